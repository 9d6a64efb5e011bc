using System.Data;
using System.Linq;
using GarteLin.Minenor.Common.Controls.FpSpread;
using Xunit;

namespace GenuineSetupTools.Tests
{
    /// <summary>Tab 3: DSN, file server, patch server and data system rows, against the stand-ins.</summary>
    public class DsnTests
    {
        private static string[] Keys(string database, string table, params string[] columns)
        {
            return StandIn.Table(database, table).Rows.Cast<DataRow>().Select(r => string.Join(":", columns.Select(c => r[c]))).ToArray();
        }

        /// <summary>
        /// Writes into row index DataRowCnt, the first row past the grid's data, so every call adds
        /// one new row. Arguments go field, value, field, value, and an odd count reads past the
        /// end of the array.
        /// </summary>
        private static void Type(AKSpreadFarPoint sheet, params string[] fieldsAndValues)
        {
            int row = sheet.DataRowCnt;
            for (int i = 0; i < fieldsAndValues.Length; i += 2) ProgramRunner.UserEdit(sheet, row, fieldsAndValues[i], fieldsAndValues[i + 1]);
        }

        private static ProgramRunner Online()
        {
            StandIn.Start();
            var run = new ProgramRunner(offline: false, userID: "engineer", password: "setup");
            run.Connect();
            run.SetText("txtCTSeq", "1");
            return run;
        }

        [Fact]
        public void Query_ShowsTheSiteAndTheMakersRows()
        {
            using (var run = Online())
            {
                run.Click(2, "btnDSNQuery");

                // Each SSDsn row is read as OldCompanySeq:DBType:Dsn, so this passes when any
                // queried row carries 1, 2 and SITE.
                Assert.Contains("1:2:SITE", Enumerable.Range(0, run.Sheet("SSDsn").DataRowCnt).Select(i => run.Sheet("SSDsn").CellText(i, "OldCompanySeq") + ":" + run.Sheet("SSDsn").CellText(i, "DBType") + ":" + run.Sheet("SSDsn").CellText(i, "Dsn")));
                Assert.Equal("http://erp/FileService", run.Sheet("SSFileServer").CellText(0, "ServerAddr"));
                Assert.Equal("patch_oper", run.Sheet("SSPatch").CellText(0, "PatchServerDsn"));
                Assert.Equal("site_oper", run.Sheet("SSDataSystem").CellText(0, "DBName"));
                // A queried row keeps an empty working tag, while the duplicate test shows that a
                // typed row whose save fails keeps tag A.
                Assert.Equal("", run.Sheet("SSDsn").GetWorkingTag(0));
            }
        }

        [Fact]
        public void Save_StoresTypedRowsAtTheSiteAndTheMaker_AndAChangedKeyUpdatesTheRow()
        {
            using (var run = Online())
            {
                run.Click(2, "btnDSNQuery");
                // Each Type call adds one row to its grid, and the single save click below writes
                // all four grids.
                Type(run.Sheet("SSDsn"), "CompanySeq", "5", "DBType", "1", "Dsn", "NEW_DSN");
                Type(run.Sheet("SSFileServer"), "ServerSeq", "5", "ServerName", "새파일서버", "ServerAddr", "http://new/file");
                Type(run.Sheet("SSPatch"), "PatchServerSeq", "5", "PatchServerName", "새패치", "CustSeq", "1", "IsVisible", "1");
                // The Url holds ? and &, and the assert below expects it stored unchanged.
                Type(run.Sheet("SSDataSystem"), "Dsn", "NEW_DSN", "DBName", "new_db", "Url", "http://new/ds?a=1&b=2");
                run.Click(2, "btnDSNSave");

                Assert.Equal("저장되었습니다.", run.Messages.Last());
                Assert.Contains("5:1:NEW_DSN", Keys("site_oper", "_TCADsn", "CompanySeq", "DBType", "Dsn"));
                Assert.Contains("5:http://new/file", Keys("site_oper", "_TCAFileServer", "ServerSeq", "ServerAddr"));
                Assert.Contains("5:새패치", Keys("site_oper", "_TCAPatchServer", "PatchServerSeq", "PatchServerName"));
                // The patch row is also expected in the maker's dev_oper database, with the typed
                // CustSeq 1.
                Assert.Contains("5:새패치:1", Keys("dev_oper", "_TDEVPatchServer", "PatchServerSeq", "PatchServerName", "CustSeq"));
                Assert.Contains("NEW_DSN:new_db:http://new/ds?a=1&b=2", Keys("site_oper", "_TCADataSystem", "Dsn", "DBName", "Url"));

                var dsn = run.Sheet("SSDsn");
                // The typed DSN row is the last one. After the save, its tag is cleared and
                // OldCompanySeq holds the saved CompanySeq 5.
                int row = dsn.DataRowCnt - 1;
                Assert.Equal("", dsn.GetWorkingTag(row));
                Assert.Equal("5", dsn.CellText(row, "OldCompanySeq"));
                // Changing CompanySeq from 5 to 6 and saving again must update the stored row in
                // place, so 6:1:NEW_DSN appears and 5:1:NEW_DSN is gone.
                ProgramRunner.UserEdit(dsn, row, "CompanySeq", "6");
                run.Click(2, "btnDSNSave");

                Assert.Equal("", dsn.GetWorkingTag(row));
                Assert.Contains("6:1:NEW_DSN", Keys("site_oper", "_TCADsn", "CompanySeq", "DBType", "Dsn"));
                Assert.DoesNotContain("5:1:NEW_DSN", Keys("site_oper", "_TCADsn", "CompanySeq", "DBType", "Dsn"));
            }
        }

        [Fact]
        public void Save_ADuplicateKeyShowsTheServersMessageAndKeepsTheRowTagged()
        {
            using (var run = Online())
            {
                run.Click(2, "btnDSNQuery");
                var dsn = run.Sheet("SSDsn");
                // Company 1 with DBType 1 is expected to exist already, so the save is refused
                // with the server's message naming the key (1,1).
                Type(dsn, "CompanySeq", "1", "DBType", "1", "Dsn", "TWICE");
                run.Click(2, "btnDSNSave");

                Assert.Equal("이미 등록된 키입니다. (1,1)", run.Messages.Last());
                // The refused row stays tagged A, and nothing with Dsn TWICE is stored.
                Assert.Equal("A", dsn.GetWorkingTag(dsn.DataRowCnt - 1));
                Assert.DoesNotContain("1:1:TWICE", Keys("site_oper", "_TCADsn", "CompanySeq", "DBType", "Dsn"));
            }
        }

        [Fact]
        public void Cut_Offline_DeletesTheSelectedRowsAndLeavesThePatchGridOut()
        {
            // Rows.Add fills columns by position, so the first three values land in CompanySeq,
            // DBType and Dsn as Keys reads them. The row is added before the runner starts, so the
            // query below finds it.
            StandIn.Table("site_oper", "_TCADsn").Rows.Add("9", "3", "CUT_ME", "", "", "");
            // The parameterless runner works offline, and offline the patch grid is expected to
            // stay empty after a query.
            using (var run = new ProgramRunner())
            {
                run.Connect();
                run.Click(2, "btnDSNQuery");
                Assert.Equal(0, run.Sheet("SSPatch").DataRowCnt);
                var dsn = run.Sheet("SSDsn");
                // Single fails the test unless exactly one grid row has Dsn CUT_ME.
                int row = Enumerable.Range(0, dsn.DataRowCnt).Single(i => dsn.CellText(i, "Dsn") == "CUT_ME");
                int count = dsn.DataRowCnt;

                ProgramRunner.UserSelect(dsn, row);
                run.Click(2, "btnDSNCut");

                Assert.DoesNotContain("9:3:CUT_ME", Keys("site_oper", "_TCADsn", "CompanySeq", "DBType", "Dsn"));
                Assert.Equal(count - 1, dsn.DataRowCnt);
                Assert.DoesNotContain(Enumerable.Range(0, dsn.DataRowCnt), i => dsn.CellText(i, "Dsn") == "CUT_ME");
            }
        }
    }
}
