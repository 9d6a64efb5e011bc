/*
 * Drives the licence tab of FrmMain through ProgramRunner and checks the grids, the written .lic
 * file and the log table in the StandIn store. Each test points tab 1 at its own temp folder,
 * connects the two site connections and sets customer number 1, then clicks licence buttons. Rows
 * flattens a sheet into colon-joined strings so that whole grids compare as arrays. The
 * constructor makes the folder and Dispose deletes it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarteLin.Minenor.Common.Controls.FpSpread;
using Xunit;

namespace GenuineSetupTools.Tests
{
    /// <summary>Tab 4: new licence, write and log, read, cut, against the stand-ins.</summary>
    public class LicenseTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own Guid-named
        /// folder, and the constructor and Dispose run around each test.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "setup-" + Guid.NewGuid().ToString("N"));

        public LicenseTests()
        {
            // The License subfolder is made up front because the save test counts the .lic files
            // in it.
            Directory.CreateDirectory(Path.Combine(m_Dir, "KsystemSvc", "License"));
            // StandIn.Start builds the store only on its first call in the process, so later tests
            // share the same tables and any rows earlier tests added.
            StandIn.Start();
        }

        /// <summary>The program with tab 1's folder queried and the site's connections typed.</summary>
        private ProgramRunner Start(bool offline)
        {
            // An offline run keeps the runner's defaults; an online run logs in as engineer, and
            // the save test needs that because it matches the log row against that user's number,
            // 1001.
            var run = offline ? new ProgramRunner() : new ProgramRunner(offline: false, userID: "engineer", password: "setup");
            run.SetText("txtXmlPath", m_Dir);
            run.Click(0, "btnXmlQuery");
            // Connect types the SITE_OPER and SITE connections into tab 1's grid and opens tab 2.
            run.Connect();
            run.SetText("txtCTSeq", "1");
            return run;
        }

        private static string[] Rows(AKSpreadFarPoint sheet, params string[] fields)
        {
            // Example: with fields DSN and DBName, a row holding SITE_OPER and site_oper gives
            // "SITE_OPER:site_oper". An empty last cell leaves a trailing colon, which the save
            // test filters on.
            return Enumerable.Range(0, sheet.DataRowCnt).Select(i => string.Join(":", fields.Select(f => sheet.CellText(i, f)))).ToArray();
        }

        [Fact]
        public void New_FillsTheGridsFromTheSiteAndTheMachinesKey()
        {
            using (var run = Start(offline: true))
            {
                run.Click(3, "btnLicenseNew");

                // Same 20-character length that the rules test checks for LICUtil.GetUniqueID.
                Assert.Equal(20, run.Get<TextBox>("txtLicenseKey").Text.Length);
                Assert.Contains("SITE_OPER:site_oper", Rows(run.Sheet("SSLicDay"), "DSN", "DBName"));
                Assert.Contains("SITE:site_bis", Rows(run.Sheet("SSLicDay"), "DSN", "DBName"));
                Assert.Equal(new[] { "일반사용자:1:10", "조회사용자:2:5" }, Rows(run.Sheet("SSLicUserCnt"), "UserType", "UserTypeSeq", "UserCnt"));
                // EnablePgm is a comma list of program numbers and PgmCnt is its count: "100,200"
                // gives 2 and "200" gives 1.
                Assert.Equal(new[] { "1:100,200:2", "2:200:1" }, Rows(run.Sheet("SSLicUserType"), "UserTypeSeq", "EnablePgm", "PgmCnt"));
            }
        }

        [Fact]
        public void Write_LogsAtThePatchService_AndTheFileReadsBackIntoTheSameRows()
        {
            using (var run = Start(offline: false))
            {
                // With the customer number cleared, save must be refused with the message checked
                // below.
                run.SetText("txtCTSeq", "");
                run.Click(3, "btnLicenseSave");
                Assert.Equal("고객번호를 조회하지 않았습니다. 이번호는 영림원으로 저장될때 사용됩니다.", run.Messages.Last());

                run.SetText("txtCTSeq", "1");
                // New refills the grids so that the rows and key captured next are what the save
                // writes.
                run.Click(3, "btnLicenseNew");
                // a DSN without an alias in tab 1 has no DBName and is left out of the licence
                string[] day = Rows(run.Sheet("SSLicDay"), "CompanySeq", "DBType", "DSN", "DBName").Where(d => !d.EndsWith(":")).ToArray();
                string[] types = Rows(run.Sheet("SSLicUserType"), "UserType", "UserTypeSeq", "FullAccess", "PgmCnt", "EnablePgm");
                string key = run.Get<TextBox>("txtLicenseKey").Text;
                run.Click(3, "btnLicenseSave");

                Assert.StartsWith("라이센스가 생성되었습니다.", run.Messages.Last());
                Assert.Single(Directory.GetFiles(Path.Combine(m_Dir, "KsystemSvc", "License"), "*.lic"));
                // The log row in patch_oper must carry the logged-in user's number and the exact
                // key shown before saving.
                Assert.Contains(StandIn.Table("patch_oper", "_TCALicenseLog").Rows.Cast<DataRow>(), r => (string)r["UserSeq"] == "1001" && (string)r["License"] == key);

                // Emptying both grids before the query means any rows seen afterwards can only
                // come from reading the file back.
                run.Sheet("SSLicDay").New();
                run.Sheet("SSLicUserType").New();
                run.Click(3, "btnLicenseQuery");
                Assert.Equal(day, Rows(run.Sheet("SSLicDay"), "CompanySeq", "DBType", "DSN", "DBName"));
                // Each day row reads back starting today and ending 99991231.
                Assert.All(Rows(run.Sheet("SSLicDay"), "StartDate", "EndDate"), d => Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + ":99991231", d));
                // the program lists of a new licence are kept: its types are not all-screen
                Assert.Equal(new[] { "일반사용자:1:0:2:100,200", "조회사용자:2:0:1:200" }, types);
                Assert.Equal(types, Rows(run.Sheet("SSLicUserType"), "UserType", "UserTypeSeq", "FullAccess", "PgmCnt", "EnablePgm"));
                // Of the two connections, only SITE_OPER is listed, followed by a comma and a
                // space.
                Assert.Equal("SITE_OPER, ", run.Get<TextBox>("txtInstallList").Text);
            }
        }

        [Fact]
        public void Cut_Offline_RemovesTheRowFromTheGridAndTheNextFile()
        {
            using (var run = Start(offline: true))
            {
                run.Click(3, "btnLicenseNew");
                // Selects row 1, the second user type, so that cut removes it and leaves the
                // first.
                ProgramRunner.UserSelect(run.Sheet("SSLicUserCnt"), 1);
                run.Click(3, "btnLicenseCut");
                Assert.Equal(new[] { "일반사용자" }, Rows(run.Sheet("SSLicUserCnt"), "UserType"));

                run.Click(3, "btnLicenseSave");
                // The grid is emptied and re-queried, so the single remaining row proves the cut
                // reached the saved file and not just the grid.
                run.Sheet("SSLicUserCnt").New();
                run.Click(3, "btnLicenseQuery");
                Assert.Equal(new[] { "일반사용자" }, Rows(run.Sheet("SSLicUserCnt"), "UserType"));
            }
        }

        public void Dispose()
        {
            // The recursive delete also removes the .lic file the tests wrote.
            Directory.Delete(m_Dir, true);
        }
    }
}
