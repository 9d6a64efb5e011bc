using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteLin.Minenor.Common;
using Xunit;

namespace GenuineSetupTools.Tests
{
    /// <summary>Tab 2: connections, customer and work steps, against the stand-ins.</summary>
    public class InitialDataTests
    {
        private static DataRow[] Rows(string database, string table)
        {
            DataTable dt = StandIn.Table(database, table);
            return dt == null ? new DataRow[0] : dt.Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void Connections_RefreshPicksUpAliasesTypedAfterTheTabWasOpened()
        {
            using (var run = new ProgramRunner())
            {
                // The tab is selected before Connect, and DoEvents lets the selection's handlers
                // run. This way the alias combo is checked empty while there is no connection.
                run.Get<TabControl>("tabMain").SelectedIndex = 1;
                Application.DoEvents();
                Assert.Empty(run.Get<ComboBox>("cboOperConninfo").Items);

                run.Connect();
                // A refresh after connecting must fill both combos, select SITE_OPER and SITE, and
                // show them in the two labels.
                run.Click(1, "btnConnInfoRefresh");

                Assert.Equal("SITE_OPER", run.Get<ComboBox>("cboOperConninfo").SelectedItem);
                Assert.Equal("SITE", run.Get<ComboBox>("cboBizConninfo").SelectedItem);
                Assert.Equal("SITE_OPER", run.Get<Label>("lblComComDB").Text);
                Assert.Equal("SITE", run.Get<Label>("lblComBizDB").Text);
            }
        }

        [Fact]
        public void Connections_AnotherAliasClosesTheConnectionOfTheLastOne()
        {
            using (var run = new ProgramRunner())
            {
                run.Connect();
                run.Click(1, "btnCTQuery");
                // m_ConnectionOper is a private static field, hence NonPublic | Static and
                // GetValue(null). After the first query it holds an open connection.
                var field = typeof(FrmMain).Assembly.GetType("GarteLin.Minenor.Common.Data").GetField("m_ConnectionOper", BindingFlags.NonPublic | BindingFlags.Static);
                var last = (SqlConnection)field.GetValue(null);
                Assert.Equal(ConnectionState.Open, last.State);

                // Switching to another alias and querying again must put in a new connection
                // object and close the previous one.
                run.Get<ComboBox>("cboOperConninfo").SelectedItem = "SITE";
                run.Click(1, "btnCTQuery");
                Assert.NotSame(last, field.GetValue(null));
                Assert.Equal(ConnectionState.Closed, last.State);
            }
        }

        [Fact]
        public void Customer_OnlineSaveCreatesItAtTheMakerAndTheSite_AndQueryFindsBoth()
        {
            StandIn.Start();
            using (var run = new ProgramRunner(offline: false, userID: "engineer", password: "setup"))
            {
                run.Connect();
                run.Click(1, "btnCTQuery");
                // txtCTSeqMinenor is 0 before saving. After the save, txtCTSeq holds the
                // customer's sequence, which the dev_oper row and the site_oper row must both
                // carry.
                run.SetText("txtCTInit", "ONL");
                run.SetText("txtCTName", "온라인고객");
                run.SetText("txtCTSeqMinenor", "0");
                run.Click(1, "btnCTSave");

                string custSeq = run.Get<TextBox>("txtCTSeq").Text;
                Assert.NotEqual("", custSeq);
                Assert.Contains(Rows("dev_oper", "_TDEVCust"), r => (string)r["SiteInit"] == "ONL" && (string)r["CustSeq"] == custSeq);
                // Equal against a one-element array means site_oper's customer table must hold
                // exactly this row, read as CustSeq:SiteInit:CustName.
                Assert.Equal(new[] { custSeq + ":ONL:온라인고객" }, Rows("site_oper", "_TDEVCust").Select(r => r["CustSeq"] + ":" + r["SiteInit"] + ":" + r["CustName"]));

                // Clearing the name and querying again must bring the name back and fill
                // txtCTSeqMinenor with the same sequence.
                run.SetText("txtCTName", "");
                run.Click(1, "btnCTQuery");
                Assert.Equal("영림원과 사이트모두 조회되었습니다.", run.Messages.Last());
                Assert.Equal("온라인고객", run.Get<TextBox>("txtCTName").Text);
                Assert.Equal(custSeq, run.Get<TextBox>("txtCTSeqMinenor").Text);
            }
        }

        [Fact]
        public void Customer_OfflineSaveWritesOnlyTheSite()
        {
            using (var run = new ProgramRunner())
            {
                run.Connect();
                run.Click(1, "btnCTQuery");
                run.SetText("txtCTInit", "OFF");
                run.SetText("txtCTName", "오프라인고객");
                run.Click(1, "btnCTSave");

                // Offline, the save lands only in site_oper, again as that table's only row, and
                // dev_oper gets no OFF customer.
                Assert.Equal(new[] { "OFF:오프라인고객" }, Rows("site_oper", "_TDEVCust").Select(r => r["SiteInit"] + ":" + r["CustName"]));
                Assert.DoesNotContain(Rows("dev_oper", "_TDEVCust"), r => (string)r["SiteInit"] == "OFF");
            }
        }

        [Fact]
        public void Work_PatchDateAndMasterUser_AreStoredAndQueriedBack()
        {
            StandIn.Start();
            using (var run = new ProgramRunner(offline: false, userID: "engineer", password: "setup"))
            {
                run.Connect();
                // The first save has the patch date box checked before this test types any date or
                // maker customer sequence, and it is expected to end in the patch server's error
                // message.
                run.Get<CheckBox>("chkPatchDate").Checked = true;
                run.Click(1, "btnWKSave");
                Assert.Equal("패치서버에 적용시 오류가 발생하였습니다.", run.Messages.Last());

                // With maker customer 77, date 20261201 and the master box checked, the save must
                // write the date to patch_oper's _TDEVDBPatchLast for customer 77. It must also
                // copy the date to txtPatchDateMinenor and show the sequence of site_oper's master
                // user.
                run.SetText("txtCTSeqMinenor", "77");
                run.SetText("txtPatchDate", "20261201");
                run.Get<CheckBox>("chkMaster").Checked = true;
                run.Click(1, "btnWKSave");

                Assert.Equal("처리되었습니다.", run.Messages.Last());
                Assert.Equal("20261201", run.Get<TextBox>("txtPatchDateMinenor").Text);
                Assert.Contains(Rows("patch_oper", "_TDEVDBPatchLast"), r => (string)r["CustSeq"] == "77" && (string)r["PatchDate"] == "20261201");
                // Single fails unless site_oper holds exactly one user with UserId master.
                DataRow master = Rows("site_oper", "_TCAUser").Single(r => (string)r["UserId"] == "master");
                Assert.Equal((string)master["UserSeq"], run.Get<TextBox>("txtMasterSeq").Text);

                // All three boxes are cleared, so the query has to refill each of them from the
                // stores.
                run.SetText("txtPatchDate", "");
                run.SetText("txtPatchDateMinenor", "");
                run.SetText("txtMasterSeq", "");
                run.Click(1, "btnWKQuery");
                Assert.Equal("조회 되었습니다.", run.Messages.Last());
                Assert.Equal("20261201", run.Get<TextBox>("txtPatchDate").Text);
                Assert.Equal("20261201", run.Get<TextBox>("txtPatchDateMinenor").Text);
                Assert.Equal((string)master["UserSeq"], run.Get<TextBox>("txtMasterSeq").Text);
            }
        }
    }
}
