/*
 * Checks tab 1, which reads and writes four XML setting files in one folder. Each test instance
 * writes all four files into a fresh temp folder, encrypting the connection strings with the
 * program's own AESEncrypt called through reflection, and types that folder into the path box. The
 * tests then click query, save or cut and check the form's controls or the file text. Setting
 * reads ServerSetting.xml again on each access, so it always shows the file's current contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GarteLin.Minenor.Common;
using Xunit;

namespace GenuineSetupTools.Tests
{
    /// <summary>Tab 1: the server's setting files.</summary>
    public class SettingFilesTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "setup-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The runner is built as a field so it exists before the constructor body types the path;
        /// Dispose closes it before deleting the folder.
        /// </summary>
        private readonly ProgramRunner m_Run = new ProgramRunner();

        /// <summary>
        /// Calls the static Cryptography.AESEncrypt(string) in the program's assembly through
        /// reflection. The save test compares the file with a fresh Encrypt result, which relies on
        /// the same text always encrypting to the same string.
        /// </summary>
        public static string Encrypt(string text)
        {
            return (string)typeof(FrmMain).Assembly.GetType("GarteLin.Minenor.Common.Cryptography")
                .GetMethod("AESEncrypt", new[] { typeof(string) }).Invoke(null, new object[] { text });
        }

        public SettingFilesTests()
        {
            Directory.CreateDirectory(Path.Combine(m_Dir, "FileService", "SetupClient"));
            // DBSessionCheck "1" and DBSessionLogWrite "True" must both read as ticked and
            // TimeLogWrite "0" as unticked, as the query test checks.
            File.WriteAllText(Path.Combine(m_Dir, "ServerInfo.xml"),
                "<ROOT><ServerInfo><Info DBSessionCheck=\"1\" TimeLogWrite=\"0\" DBSessionLogWrite=\"True\" OutsideWebServer=\"0\" /></ServerInfo></ROOT>");
            // Encrypt 1 marks the connection strings as encrypted; the query must decrypt them and
            // split them into columns, so PW reads pw1 and pw2.
            File.WriteAllText(Path.Combine(m_Dir, "ServerSetting.xml"),
                "<ROOT><ServerInfo><Info><RunMode>1</RunMode><Encrypt>1</Encrypt></Info>"
                + "<ConnectionInfo ConnectionKey=\"SITE_OPER\" ConnectionString=\"" + Encrypt("server=127.0.0.1;database=site_oper;uid=sa;pwd=pw1") + "\" />"
                + "<ConnectionInfo ConnectionKey=\"SITE\" ConnectionString=\"" + Encrypt("server=127.0.0.1;database=site_bis;uid=sa;pwd=pw2") + "\" />"
                + "</ServerInfo></ROOT>");
            // One connection key with its service and file URLs, plus two languages in order:
            // Korean as row 0 and English as row 1.
            File.WriteAllText(Path.Combine(m_Dir, "FileService", "SetupClient", "LoginInfo.xml"),
                "<ROOT><ConnectionKeys><ConnectionKey name=\"운영\" value=\"SITE_OPER\" url=\"http://erp/svc\" FileServerURL=\"http://erp/file\" /></ConnectionKeys>"
                + "<Languages><Language name=\"Korean\" value=\"1\" /><Language name=\"English\" value=\"2\" /></Languages></ROOT>");
            // A single Info block whose CompanySeq of 3 is expected back in txtLSCompanySeq.
            File.WriteAllText(Path.Combine(m_Dir, "FileService", "SetupClient", "LoginSetting.xml"),
                "<ROOT><ServerInfo><Info><ConnectionKey>SITE_OPER</ConnectionKey><CompanySeq>3</CompanySeq><LanguageSeq>2</LanguageSeq>"
                + "<ServiceAffair>1</ServiceAffair><RemoteAddress>http://erp/remote</RemoteAddress><FileServerURL>http://erp/files</FileServerURL></Info></ServerInfo></ROOT>");
            // Only the path is set; each test decides when to query.
            m_Run.SetText("txtXmlPath", m_Dir);
        }

        private string Setting { get { return File.ReadAllText(Path.Combine(m_Dir, "ServerSetting.xml")); } }

        [Fact]
        public void Query_ReadsTheFourFiles()
        {
            m_Run.Click(0, "btnXmlQuery");

            Assert.True(m_Run.Get<System.Windows.Forms.CheckBox>("chkDBSessionCheck").Checked);
            Assert.True(m_Run.Get<System.Windows.Forms.CheckBox>("chkDBSessionLogWrite").Checked);
            Assert.False(m_Run.Get<System.Windows.Forms.CheckBox>("chkTimeLogWrite").Checked);
            var setting = m_Run.Sheet("SSSetting");
            // One grid row for each of the two ConnectionInfo elements.
            Assert.Equal(2, setting.DataRowCnt);
            Assert.Equal("site_oper", setting.CellText(0, "DB"));
            Assert.Equal("pw2", setting.CellText(1, "PW"));
            Assert.Equal("http://erp/file", m_Run.Sheet("SSLoginInfo").CellText(0, "FileServiceUrl"));
            Assert.Equal("English", m_Run.Sheet("SSLogininfoLan").CellText(1, "Language"));
            Assert.Equal("3", m_Run.Get<System.Windows.Forms.TextBox>("txtLSCompanySeq").Text);
            Assert.Equal("http://erp/remote", m_Run.Get<System.Windows.Forms.TextBox>("txtLSRemoteAddress").Text);
        }

        [Fact]
        public void Save_WritesBack_EncryptedOnlyWhenTicked()
        {
            m_Run.Click(0, "btnXmlQuery");
            // Edits through the grid as a user would, so the sheet tags the row for saving.
            ProgramRunner.UserEdit(m_Run.Sheet("SSSetting"), 1, "PW", "newpw");
            m_Run.SetText("txtLSCompanySeq", "5");
            m_Run.Get<System.Windows.Forms.CheckBox>("chkTimeLogWrite").Checked = true;

            // With encryption unticked, the save writes the connection string as plain text, with
            // pwd= and Encrypt 0.
            m_Run.Get<System.Windows.Forms.CheckBox>("chkIsEncrypt").Checked = false;
            m_Run.Click(0, "btnSave");
            Assert.Contains("pwd=newpw", Setting);
            Assert.Contains("<Encrypt>0</Encrypt>", Setting);

            // Once ticked, the plain pwd= text disappears and the string is rebuilt as server,
            // database, uid, pwd and encrypted, so it matches Encrypt of that exact text.
            m_Run.Get<System.Windows.Forms.CheckBox>("chkIsEncrypt").Checked = true;
            m_Run.Click(0, "btnSave");
            Assert.DoesNotContain("pwd=", Setting);
            Assert.Contains(Encrypt("server=127.0.0.1;database=site_bis;uid=sa;pwd=newpw"), Setting);

            // A second runner reads the files from scratch, so these checks prove the saved values
            // round-trip and the untouched language rows survive.
            using (var again = new ProgramRunner())
            {
                again.SetText("txtXmlPath", m_Dir);
                again.Click(0, "btnXmlQuery");
                Assert.Equal("newpw", again.Sheet("SSSetting").CellText(1, "PW"));
                Assert.Equal("5", again.Get<System.Windows.Forms.TextBox>("txtLSCompanySeq").Text);
                Assert.True(again.Get<System.Windows.Forms.CheckBox>("chkTimeLogWrite").Checked);
                Assert.Equal("Korean", again.Sheet("SSLogininfoLan").CellText(0, "Language"));
            }
        }

        [Fact]
        public void Cut_RemovesTheSelectedConnection()
        {
            m_Run.Click(0, "btnXmlQuery");
            // Row 0 is SITE_OPER; cut writes the file itself, as no save is clicked before the
            // file is checked.
            ProgramRunner.UserSelect(m_Run.Sheet("SSSetting"), 0);
            m_Run.Click(0, "btnCut");

            Assert.DoesNotContain("SITE_OPER", Setting);
            Assert.Contains("ConnectionKey=\"SITE\"", Setting);
            Assert.Equal(1, m_Run.Sheet("SSSetting").DataRowCnt);
            Assert.Equal("SITE", m_Run.Sheet("SSSetting").CellText(0, "Alias"));
        }

        [Fact]
        public void Save_IntoAMissingFolder_ReportsEachFileAndKeepsTheRowsTagged()
        {
            // The query on a folder that does not exist finds no files, so the rows are then typed
            // by hand.
            m_Run.SetText("txtXmlPath", Path.Combine(m_Dir, "missing"));
            m_Run.Click(0, "btnXmlQuery");
            ProgramRunner.UserEdit(m_Run.Sheet("SSSetting"), 0, "Alias", "SITE_OPER");
            ProgramRunner.UserEdit(m_Run.Sheet("SSLoginInfo"), 0, "Name", "운영");
            // The tags are captured before saving so they can be compared after the failed save.
            string[] tags = { m_Run.Sheet("SSSetting").GetWorkingTag(0), m_Run.Sheet("SSLoginInfo").GetWorkingTag(0) };
            m_Run.Click(0, "btnSave");

            // ServerInfo and LoginSetting say the error; the three sheets say it through SetSheetAfterSave
            Assert.Equal(5, m_Run.Messages.Count);
            // Three of the five messages begin with the save-error text followed by a newline.
            Assert.Equal(3, m_Run.Messages.Count(m => m.StartsWith("저장시 오류가 발생하였습니다.\n")));
            // A typed row carries a tag, and the failed save leaves both tags unchanged, so a
            // later save still picks those rows up.
            Assert.NotEqual("", tags[0]);
            Assert.Equal(tags, new[] { m_Run.Sheet("SSSetting").GetWorkingTag(0), m_Run.Sheet("SSLoginInfo").GetWorkingTag(0) });
        }

        public void Dispose()
        {
            m_Run.Dispose();
            // The runner is disposed before the recursive delete removes the temp folder.
            Directory.Delete(m_Dir, true);
        }
    }
}
