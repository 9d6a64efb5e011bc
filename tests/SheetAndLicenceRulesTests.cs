/*
 * Checks two rules in isolation: sheets tag only rows a user edits through the grid, and licence
 * text decodes only with the key embedded in it.
 */
using System;
using System.Text;
using GarteLin.Minenor.Common.LicUtil;
using Xunit;

namespace GenuineSetupTools.Tests
{
    /// <summary>The rules the saves and the licence file rest on.</summary>
    public class SheetAndLicenceRulesTests
    {
        [Fact]
        public void WorkingTag_UserEditMarksNewRowsInsertAndQueriedRowsUpdate()
        {
            using (var run = new ProgramRunner())
            {
                var sheet = run.Sheet("SSDsn");
                // Tags and text set from code leave the tag empty. Edits through the grid tag a
                // row that already has text U and an empty row A, and a second edit keeps A.
                // DataRowCnt counts up to the last row with data, row 2, giving 3.
                sheet.SetWorkingTag(0, "");
                sheet.SetText(0, "Dsn", "queried");
                sheet.SetText(1, "Dsn", "from code");
                Assert.Equal("", sheet.GetWorkingTag(0));
                Assert.Equal("", sheet.GetWorkingTag(1));

                ProgramRunner.UserEdit(sheet, 0, "Remark", "changed");
                ProgramRunner.UserEdit(sheet, 2, "Dsn", "typed");
                ProgramRunner.UserEdit(sheet, 2, "Remark", "typed again");

                Assert.Equal("U", sheet.GetWorkingTag(0));
                Assert.Equal("A", sheet.GetWorkingTag(2));
                Assert.Equal(3, sheet.DataRowCnt);
            }
        }

        [Fact]
        public void LicenceText_DecodesOnlyWithTheKeyItCarries()
        {
            string key = LICUtil.GetUniqueID(string.Empty);
            Assert.Equal(20, key.Length);
            // GetUniqueID is repeatable: two calls with the same argument give the same
            // 20-character key.
            Assert.Equal(key, LICUtil.GetUniqueID(string.Empty));

            string xml = "<ROOT><Install DSN=\"SITE_OPER\" DBName=\"site_oper\">" + new string(' ', 400) + "</Install></ROOT>";
            var text = new StringBuilder(LICUtil.GetEncode(xml, key));
            // Splices the key into the encoded text in pairs: chars 0–1 at 250, chars 2–3 at 261,
            // up to chars 18–19 at 349. Since 11 − 2 = 9, nine encoded characters sit between
            // pairs. StringBuilder.Insert throws past the end, so the 400 spaces keep the encoded
            // text long enough.
            for (int i = 0; i < 10; i++) text.Insert(250 + i * 11, key.Substring(i * 2, 2));

            Assert.Equal(xml, LICUtil.GetDecode(text.ToString(), key));
            Assert.ThrowsAny<Exception>(() => LICUtil.GetDecode(text.ToString(), "00000000000000000000"));
        }
    }
}
