/*
 * Checks the login paths and the company tab. The online login tests let ProgramRunner's timer
 * answer the login dialog. The cancel test runs the program's entry point itself, with its own
 * timer that cancels every open form. The company tests connect, click the tab 5 buttons and read
 * the _TCACompany tables of site_oper and site_bis straight from the StandIn store.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace GenuineSetupTools.Tests
{
    /// <summary>Online login and tab 5, companies, against the stand-ins.</summary>
    public class LoginAndCompanyTests
    {
        private static string[] Companies(string database)
        {
            // Each company row becomes "CompanySeq:CompanyName", for example "7:" followed by the
            // name, so that tests can look up a row as one string.
            return StandIn.Table(database, "_TCACompany").Rows.Cast<DataRow>().Select(r => r["CompanySeq"] + ":" + r["CompanyName"]).ToArray();
        }

        [Fact]
        public void Login_Online_OpensTheMainWindowWithTheEngineersNumber()
        {
            StandIn.Start();
            using (var run = new ProgramRunner(offline: false, userID: "engineer", password: "setup"))
            {
                Assert.False(run.Form.IsDisposed);
                Assert.False(run.Form.IsOffline);
                // 1001 is the number the server returns for engineer; the licence save test
                // matches its log row against it.
                Assert.Equal(1001, run.Form.LoginUserSeq);
            }
        }

        [Fact]
        public void Login_Cancel_EndsTheProgramWithoutAMessage()
        {
            var shown = new System.Collections.Generic.List<string>();
            // A Windows Forms timer ticks on the UI message loop, so it keeps firing inside the
            // login dialog's modal loop while Main is blocked in it.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first because setting DialogResult can close
                // a form and change OpenForms while it is being looped over.
                foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                {
                    shown.Add(f.GetType().Name);
                    f.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            };
            timer.Start();
            // Runs the program's Main on the test thread with no arguments; the call returns only
            // once the cancelled login lets Main end.
            typeof(GarteLin.Minenor.Common.FrmMain).Assembly.EntryPoint.Invoke(null, null);
            timer.Stop();

            // FrmLogin must be the only form type ever seen, so neither a message box nor the main
            // window appeared.
            Assert.Equal("FrmLogin", shown.Distinct().Single());
        }

        [Fact]
        public void Login_WrongPassword_KeepsTheDialogOpenWithTheServersMessage()
        {
            StandIn.Start();
            using (var run = new ProgramRunner(offline: false, userID: "engineer", password: "wrong"))
            {
                // The runner fills the login dialog once, so the refusal message is the only one
                // captured.
                Assert.Equal(new[] { "비밀번호가 일치하지 않습니다." }, run.Messages);
                // After a message, the runner cancels the login dialog that is still open and
                // records it here; the main form then ends up disposed.
                Assert.NotNull(run.LoginLeftOpen);
                Assert.True(run.Form.IsDisposed);
            }
        }

        [Fact]
        public void CompanyQuery_ListsTheSiteCompanies_AndAClickFillsTheNumbers()
        {
            using (var run = new ProgramRunner())
            {
                run.Connect();
                run.Click(4, "btnCOMQuery");

                var sheet = run.Sheet("SSComDsn");
                Assert.Equal("1", sheet.CellText(0, "CompanySeq"));
                Assert.Equal("해외법인", sheet.CellText(1, "CompanyName"));
                // Clicks row 1, column 1, the second company. Its number 3 goes to both the
                // copy-origin and delete boxes, and the two connection aliases show in the labels.
                ProgramRunner.UserClick(sheet, 1, 1);
                Assert.Equal("3", run.Get<System.Windows.Forms.TextBox>("txtComOrgSeq").Text);
                Assert.Equal("3", run.Get<System.Windows.Forms.TextBox>("txtCOMDelSeq").Text);
                Assert.Equal("SITE_OPER", run.Get<System.Windows.Forms.Label>("lblComComDB").Text);
                Assert.Equal("SITE", run.Get<System.Windows.Forms.Label>("lblComBizDB").Text);
            }
        }

        [Fact]
        public void CompanyCopy_CopiesInBothDatabases_AndRefusesAnExistingNumber()
        {
            using (var run = new ProgramRunner())
            {
                run.Connect();
                run.SetText("txtComOrgSeq", "1");
                run.SetText("txtComDesSeq", "3");
                run.SetText("txtComNewComanyName", "신규법인");
                run.Click(4, "btnComCopy");
                // Number 3 already exists, so the copy is refused and no row is added under it.
                Assert.Equal("3번 법인이 이미 있습니다.", run.Messages.Last());
                Assert.DoesNotContain("3:신규법인", Companies("site_oper"));

                run.SetText("txtComDesSeq", "2");
                run.Click(4, "btnComCopy");
                Assert.Equal("법인복제가 완료되었습니다.", run.Messages.Last());
                Assert.Contains("2:신규법인", Companies("site_oper"));
                Assert.Contains("2:신규법인", Companies("site_bis"));
                // The copy also duplicates business rows such as _TDAItem under the new number 2.
                Assert.Contains(StandIn.Table("site_bis", "_TDAItem").Rows.Cast<DataRow>(), r => (string)r["CompanySeq"] == "2" && (string)r["ItemName"] == "원재료");

                run.Click(4, "btnCOMQuery");
                Assert.Equal("신규법인", run.Sheet("SSComDsn").CellText(1, "CompanyName"));
            }
        }

        [Fact]
        public void CompanyDelete_RemovesItFromBothDatabases()
        {
            // The rows are added directly to both tables before the runner starts, so the delete
            // has a company 7 to remove on each side; StandIn.Table starts the store if needed.
            StandIn.Table("site_oper", "_TCACompany").Rows.Add("7", "폐업법인");
            StandIn.Table("site_bis", "_TCACompany").Rows.Add("7", "폐업법인");
            using (var run = new ProgramRunner())
            {
                run.Connect();
                run.SetText("txtCOMDelSeq", "7");
                run.Click(4, "btnComDel");

                Assert.Equal("법인삭제가 완료되었습니다.", run.Messages.Last());
                Assert.DoesNotContain("7:폐업법인", Companies("site_oper"));
                Assert.DoesNotContain("7:폐업법인", Companies("site_bis"));
            }
        }
    }
}
