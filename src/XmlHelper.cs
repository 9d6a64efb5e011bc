/*
 * Keeps six XML configuration and license files under a home directory in step with in-memory
 * DataSets, one per file. Each DataSet is built lazily by its property through a Create method
 * that fixes its columns, and these same objects are shared by every Get and Set call. A Get
 * method reads the file, or a built-in template when the file is missing, and copies values into
 * the matching DataSet. The Set method reads the file or template again, rewrites only its own
 * section from the DataSet, and saves it, so the file is created on first save. The two login
 * DataSets share one physical file, and the license file is decoded on read and encoded on write
 * with a caller-supplied key string.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using GarteLin.Minenor.Common.LicUtil;
using System.Xml.Linq;

namespace GarteLin.Minenor.Common
{
    /// <summary>
    /// Stateful helper: HomeDir must be set before any Get or Set call, because every file path is
    /// built from it when the path is read, not when the object is created.
    /// </summary>
    class XmlHelper
    {
        /// <summary>
        /// Base directory for all six file paths; it starts empty, so paths begin with a backslash
        /// until a caller assigns it.
        /// </summary>
        private string m_HomeDir = string.Empty;
        public string HomeDir
        {
            get
            {
                return m_HomeDir;
            }
            set
            {
                m_HomeDir = value;
            }
        }
        /// <summary>
        /// Backing field for the single-row server info table, created on first read of
        /// DSServerInfo.
        /// </summary>
        private DataSet m_DSServerInfo;
        /// <summary>
        /// The getter builds the schema only when the field is null, so assigning null through the
        /// setter makes the next read rebuild the default row.
        /// </summary>
        public DataSet DSServerInfo
        {
            get
            {
                if (m_DSServerInfo == null)
                {
                    m_DSServerInfo = CreateDSServerInfo();
                }
                return m_DSServerInfo;
            }
            set
            {
                m_DSServerInfo = value;
            }
        }

        /// <summary>
        /// Backing field for the connection list table, which starts with no rows.
        /// </summary>
        private DataSet m_DSServerSetting;
        /// <summary>
        /// Same lazy pattern as DSServerInfo; GetServerSetting refills this object in place, so
        /// references held by callers see the new rows.
        /// </summary>
        public DataSet DSServerSetting
        {
            get
            {
                if (m_DSServerSetting == null)
                {
                    m_DSServerSetting = CreateDSServerSetting();
                }
                return m_DSServerSetting;
            }
            set
            {
                m_DSServerSetting = value;
            }
        }

        /// <summary>
        /// Backing field for the connection-key list read from the shared login file.
        /// </summary>
        private DataSet m_DSLoginInfo;
        public DataSet DSLoginInfo
        {
            get
            {
                if (m_DSLoginInfo == null)
                {
                    m_DSLoginInfo = CreateDSLoginInfo();
                }
                return m_DSLoginInfo;
            }
            set
            {
                m_DSLoginInfo = value;
            }
        }

        /// <summary>
        /// Backing field for the language list read from the second section of the shared login
        /// file.
        /// </summary>
        private DataSet m_DSLoginInfoDic;
        public DataSet DSLoginInfoDic
        {
            get
            {
                if (m_DSLoginInfoDic == null)
                {
                    m_DSLoginInfoDic = CreateDSLoginInfoDic();
                }
                return m_DSLoginInfoDic;
            }
            set
            {
                m_DSLoginInfoDic = value;
            }
        }

        /// <summary>
        /// Backing field for the single-row login setting table.
        /// </summary>
        private DataSet m_DSLoginSetting;
        public DataSet DSLoginSetting
        {
            get
            {
                if (m_DSLoginSetting == null)
                {
                    m_DSLoginSetting = CreateDSLoginSetting();
                }
                return m_DSLoginSetting;
            }
            set
            {
                m_DSLoginSetting = value;
            }
        }

        /// <summary>
        /// Backing field for the three license tables; GetLicense clears it before each load.
        /// </summary>
        private DataSet m_DSLicense;
        public DataSet DSLicense
        {
            get
            {
                if (m_DSLicense == null)
                {
                    m_DSLicense = CreateDSLicense();
                }
                return m_DSLicense;
            }
            set
            {
                m_DSLicense = value;
            }
        }
       

        /// <summary>
        /// Plain concatenation, so a HomeDir of C:\App gives C:\App\ServerInfo.xml, and a HomeDir
        /// that already ends in a backslash gives a doubled separator.
        /// </summary>
        string ServerInfoFileName
        {
            get
            {
                return m_HomeDir + @"\ServerInfo.xml";
            }
        }

        string ServerSettingFileName
        {
            get
            {
                return m_HomeDir + @"\ServerSetting.xml";
            }
        }

        string LoginInfoFileName
        {
            get
            {
                return m_HomeDir + @"\FileService\SetupClient\LoginInfo.xml";
            }
        }

        /// <summary>
        /// Resolves to the same path as LoginInfoFileName, so GetLoginInfo and GetLoginInfoDic read
        /// different sections of one file, and each Set method re-reads that file before saving so
        /// it keeps the other section's latest saved content.
        /// </summary>
        string LoginInfoDicFileName
        {
            get
            {
                return m_HomeDir + @"\FileService\SetupClient\LoginInfo.xml";
            }
        }

        string LoginSettingFileName
        {
            get
            {
                return m_HomeDir + @"\FileService\SetupClient\LoginSetting.xml";
            }
        }

        /// <summary>
        /// The name ends in a hyphen, the machine name from the COMPUTERNAME environment variable
        /// and .lic, so each machine reads and writes its own license file; if the variable is
        /// unset, C# concatenation treats the null as empty and the name ends in "-.lic".
        /// </summary>
        string LicenseFileName
        {
            get
            {
                return m_HomeDir + @"\KsystemSvc\License\Gartelin.Minenor.License.Ksystem" + "-" + System.Environment.GetEnvironmentVariable("COMPUTERNAME") + ".lic";
            }
        }
        
        /// <summary>
        /// Builds the one-row table that GetServerInfo and SetServerInfo address as Rows[0];
        /// without that row both methods would fail on the index.
        /// </summary>
        private DataSet CreateDSServerInfo()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            ds.Tables[0].Columns.Add("Status", typeof(string));
            ds.Tables[0].Columns.Add("WorkingTag", typeof(string));
            ds.Tables[0].Columns.Add("DBSessionCheck", typeof(string));
            ds.Tables[0].Columns.Add("TimeLogWrite", typeof(string));
            ds.Tables[0].Columns.Add("DBSessionLogWrite", typeof(string));
            ds.Tables[0].Columns.Add("OutsideWebServer", typeof(string));
            ds.Tables[0].Columns.Add("NetTcpServer", typeof(string));
            ds.Tables[0].Columns.Add("HttpServer", typeof(string));
            ds.Tables[0].Columns.Add("NetTcpLoginUserId", typeof(string));
            ds.Tables[0].Columns.Add("NetTcpLoginUserPwd", typeof(string));
            ds.Tables[0].Columns.Add("NetTcpLoginUserDomain", typeof(string));
            ds.Tables[0].TableName = "ServerInfo";
            // Values follow column order: empty Status, WorkingTag "A", the four flag columns at
            // "0", and the server addresses and login fields empty.
            ds.Tables[0].Rows.Add(new object[] { "", "A", "0", "0", "0", "0", "", "", "", "", "" });
            return ds;
        }

        /// <summary>
        /// No default row is added; rows come only from the ConnectionInfo elements that
        /// GetServerSetting finds.
        /// </summary>
        private DataSet CreateDSServerSetting()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            ds.Tables[0].Columns.Add("Status", typeof(string));
            ds.Tables[0].Columns.Add("WorkingTag", typeof(string));
            ds.Tables[0].Columns.Add("Alias", typeof(string));
            ds.Tables[0].Columns.Add("Server", typeof(string));
            ds.Tables[0].Columns.Add("DB", typeof(string));
            ds.Tables[0].Columns.Add("ID", typeof(string));
            ds.Tables[0].Columns.Add("PW", typeof(string));
            ds.Tables[0].TableName = "ServerSetting";
            return ds;
        }

        /// <summary>
        /// Columns 0 and 1 are Status and WorkingTag, as in every table here; GetLoginInfo fills
        /// from index 2 and leaves those two null.
        /// </summary>
        private DataSet CreateDSLoginInfo()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            ds.Tables[0].Columns.Add("Status", typeof(string));
            ds.Tables[0].Columns.Add("WorkingTag", typeof(string));
            ds.Tables[0].Columns.Add("Name", typeof(string));
            ds.Tables[0].Columns.Add("Alias", typeof(string));
            ds.Tables[0].Columns.Add("ServiceUrl", typeof(string));
            ds.Tables[0].Columns.Add("FileServiceUrl", typeof(string));
            ds.Tables[0].TableName = "LoginInfo";
            return ds;
        }

        /// <summary>
        /// Seq and Language receive the value and name attributes of each Language element.
        /// </summary>
        private DataSet CreateDSLoginInfoDic()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            ds.Tables[0].Columns.Add("Status", typeof(string));
            ds.Tables[0].Columns.Add("WorkingTag", typeof(string));
            ds.Tables[0].Columns.Add("Seq", typeof(string));
            ds.Tables[0].Columns.Add("Language", typeof(string));
            ds.Tables[0].TableName = "LoginInfoDic";
            return ds;
        }

        /// <summary>
        /// Like the server info table, this keeps exactly one row that both login setting methods
        /// address as Rows[0].
        /// </summary>
        private DataSet CreateDSLoginSetting()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            ds.Tables[0].Columns.Add("Status", typeof(string));
            ds.Tables[0].Columns.Add("WorkingTag", typeof(string));
            ds.Tables[0].Columns.Add("ConnectionKey", typeof(string));
            ds.Tables[0].Columns.Add("CompanySeq", typeof(string));
            ds.Tables[0].Columns.Add("LanguageSeq", typeof(string));
            ds.Tables[0].Columns.Add("ServiceAffair", typeof(string));
            ds.Tables[0].Columns.Add("RemoteAddress", typeof(string));
            ds.Tables[0].Columns.Add("FileServerURL", typeof(string));
            ds.Tables[0].TableName = "LoginSetting";
            // CompanySeq and LanguageSeq start at "1"; every other value column starts empty.
            ds.Tables[0].Rows.Add(new object[] { "", "A", "", "1", "1", "", "", "" });
            return ds;
        }


        /// <summary>
        /// The table names LicDay, LicUserCnt and LicUserType match the element names under an
        /// Install node, because GetLicense locates a target table by looking up the element name.
        /// </summary>
        private DataSet CreateDSLicense()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            ds.Tables[0].Columns.Add("Status", typeof(string));
            ds.Tables[0].Columns.Add("WorkingTag", typeof(string));
            ds.Tables[0].Columns.Add("CompanySeq", typeof(string));
            ds.Tables[0].Columns.Add("DBType", typeof(string));
             ds.Tables[0].Columns.Add("Dsn", typeof(string));
            ds.Tables[0].Columns.Add("DBName", typeof(string));
            ds.Tables[0].Columns.Add("StartDate", typeof(string));
            ds.Tables[0].Columns.Add("EndDate", typeof(string));
            ds.Tables[0].TableName = "LicDay";

            ds.Tables.Add();
            ds.Tables[1].Columns.Add("Status", typeof(string));
            ds.Tables[1].Columns.Add("WorkingTag", typeof(string));
            ds.Tables[1].Columns.Add("UserType", typeof(string));
            ds.Tables[1].Columns.Add("UserTypeSeq", typeof(string));
            ds.Tables[1].Columns.Add("UserCnt", typeof(string));
            ds.Tables[1].TableName = "LicUserCnt";

            ds.Tables.Add();
            ds.Tables[2].Columns.Add("Status", typeof(string));
            ds.Tables[2].Columns.Add("WorkingTag", typeof(string));
            ds.Tables[2].Columns.Add("UserType", typeof(string));
            ds.Tables[2].Columns.Add("UserTypeSeq", typeof(string));
            ds.Tables[2].Columns.Add("FullAccess", typeof(string));
            ds.Tables[2].Columns.Add("PgmCnt", typeof(string));
            ds.Tables[2].Columns.Add("EnablePgm", typeof(string));
            ds.Tables[2].TableName = "LicUserType";
            return ds;
        }

        /// <summary>
        /// Returns the shared DSServerInfo with row 0 refreshed from the attributes of the first
        /// grandchild of the root, or null if anything throws, so callers must check for null.
        /// </summary>
        public DataSet GetServerInfo()
        {
            string strXml;

            try
            {
                strXml = string.Empty;
                // With no file on disk, the template text is parsed, so the values come from the
                // template rather than staying at the table defaults.
                if (!File.Exists(ServerInfoFileName))
                {
                    strXml = XmlTemplate.ServerInfoXml;
                }
                else
                {
                    strXml = File.ReadAllText(ServerInfoFileName);
                }

                XmlDocument doc = new XmlDocument();
                // Clearing the resolver keeps LoadXml from fetching any external DTD or entity
                // that the file text refers to.
                doc.XmlResolver = null;
                doc.LoadXml(strXml);


                XmlElement rootEle = doc.DocumentElement;
                // An empty root or empty first section returns the DataSet unchanged, which leaves
                // the defaults from CreateDSServerInfo or any earlier values in row 0.
                if (rootEle.ChildNodes.Count == 0)
                {
                    return DSServerInfo;
                }

                XmlNode infoNode = rootEle.ChildNodes[0];
                if (infoNode.ChildNodes.Count == 0)
                {
                    return DSServerInfo;
                }

                // Only the first child element of the first section is read; any further children
                // are ignored.
                XmlNode node = infoNode.ChildNodes[0];

                // Each column gets the attribute of the same name; the last argument matches the
                // table's defaults, "0" for the four flags and empty for the rest.
                DSServerInfo.Tables[0].Rows[0]["DBSessionCheck"] = Util.GetAttributeValue(doc, node, "DBSessionCheck", "0");
                DSServerInfo.Tables[0].Rows[0]["TimeLogWrite"] = Util.GetAttributeValue(doc, node, "TimeLogWrite", "0");
                DSServerInfo.Tables[0].Rows[0]["DBSessionLogWrite"] = Util.GetAttributeValue(doc, node, "DBSessionLogWrite", "0");
                DSServerInfo.Tables[0].Rows[0]["OutsideWebServer"] = Util.GetAttributeValue(doc, node, "OutsideWebServer", "0");
                DSServerInfo.Tables[0].Rows[0]["NetTcpServer"] = Util.GetAttributeValue(doc, node, "NetTcpServer", "");
                DSServerInfo.Tables[0].Rows[0]["HttpServer"] = Util.GetAttributeValue(doc, node, "HttpServer", "");
                DSServerInfo.Tables[0].Rows[0]["NetTcpLoginUserId"] = Util.GetAttributeValue(doc, node, "NetTcpLoginUserId", "");
                DSServerInfo.Tables[0].Rows[0]["NetTcpLoginUserPwd"] = Util.GetAttributeValue(doc, node, "NetTcpLoginUserPwd", "");
                DSServerInfo.Tables[0].Rows[0]["NetTcpLoginUserDomain"] = Util.GetAttributeValue(doc, node, "NetTcpLoginUserDomain", "");
                return DSServerInfo;
            }
            catch (Exception)
            {
                // The error is swallowed without a message, so a malformed file looks the same to
                // the caller as any other failure.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes row 0 of DSServerInfo back onto the same element GetServerInfo reads, keeping
        /// every other node of the file as it was loaded.
        /// </summary>
        public void SetServerInfo()
        {
            try
            {
                string strXml = string.Empty;
                if (!File.Exists(ServerInfoFileName))
                {
                    strXml = XmlTemplate.ServerInfoXml;
                }
                else
                {
                    strXml = File.ReadAllText(ServerInfoFileName);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;
                // Unlike the Get method, an empty structure is an error here, because there is no
                // element to carry the attributes.
                if (rootEle.ChildNodes.Count == 0)
                {
                    throw new Exception("SetServerInfo1에서 오류가 발생하였습니다. 기술개발팀에 문의해주세요.");
                }

                XmlNode infoNode = rootEle.ChildNodes[0];
                if (infoNode.ChildNodes.Count == 0)
                {
                    throw new Exception("SetServerInfo2에서 오류가 발생하였습니다. 기술개발팀에 문의해주세요.");
                }
                XmlNode node = infoNode.ChildNodes[0];

                // Util.ToString converts each cell before writing; the Status and WorkingTag
                // columns are never written to the file.
                Util.SetAttributeValue(doc, node, "DBSessionCheck", Util.ToString(DSServerInfo.Tables[0].Rows[0]["DBSessionCheck"]));
                Util.SetAttributeValue(doc, node, "TimeLogWrite", Util.ToString(DSServerInfo.Tables[0].Rows[0]["TimeLogWrite"]));
                Util.SetAttributeValue(doc, node, "DBSessionLogWrite", Util.ToString(DSServerInfo.Tables[0].Rows[0]["DBSessionLogWrite"]));
                Util.SetAttributeValue(doc, node, "OutsideWebServer", Util.ToString(DSServerInfo.Tables[0].Rows[0]["OutsideWebServer"]));
                Util.SetAttributeValue(doc, node, "NetTcpServer", Util.ToString(DSServerInfo.Tables[0].Rows[0]["NetTcpServer"]));
                Util.SetAttributeValue(doc, node, "HttpServer", Util.ToString(DSServerInfo.Tables[0].Rows[0]["HttpServer"]));
                Util.SetAttributeValue(doc, node, "NetTcpLoginUserId", Util.ToString(DSServerInfo.Tables[0].Rows[0]["NetTcpLoginUserId"]));
                Util.SetAttributeValue(doc, node, "NetTcpLoginUserPwd", Util.ToString(DSServerInfo.Tables[0].Rows[0]["NetTcpLoginUserPwd"]));
                Util.SetAttributeValue(doc, node, "NetTcpLoginUserDomain", Util.ToString(DSServerInfo.Tables[0].Rows[0]["NetTcpLoginUserDomain"]));
                // Save writes the whole document, so when only the template was available this
                // call creates the file.
                doc.Save(ServerInfoFileName);
            }
            catch (Exception ex)
            {
                // Failures reach the user only as a message box; nothing is returned or rethrown,
                // so the caller cannot tell whether the save happened.
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
        }

        //0 비암호화, 1 EncryptString 암호화, 2 Encrypt 암호화
        int GetIsEncrypt(XElement ele)
        {
            // Any missing Info or Encrypt element raises a null reference, and non-numeric text
            // fails to parse; both land in the catch and count as not encrypted.
            try
            {
                // The caller passes the ServerInfo child of the root, so the path read is
                // root/ServerInfo/Info/Encrypt.
                return Int32.Parse(ele.Element("Info").Element("Encrypt").Value);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Rebuilds the DSServerSetting rows from every ConnectionInfo element in the first
        /// section, splitting each connection string into server, database, user and password
        /// columns.
        /// </summary>
        public DataSet GetServerSetting()
        {
            string strXml;

            try
            {
                strXml = string.Empty;
                if (!File.Exists(ServerSettingFileName))
                {
                    strXml = XmlTemplate.ServerSettingXml;
                }
                else
                {
                    strXml = File.ReadAllText(ServerSettingFileName);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;
                if (rootEle.ChildNodes.Count == 0)
                {
                    return DSServerSetting;
                }

                XmlNode infoNode = rootEle.ChildNodes[0];
                if (infoNode.ChildNodes.Count == 0)
                {
                    return DSServerSetting;
                }

                // The same text is parsed a second time with LINQ to XML only to read the
                // encryption mode; the connection data itself comes from the XmlDocument.
                XElement xEle = XElement.Parse(strXml);
                int Encrypt = GetIsEncrypt(xEle.Element("ServerInfo"));

                // Rows are cleared only after the structure checks pass, so a file with an empty
                // section returns whatever rows the table already held.
                DSServerSetting.Tables[0].Clear();
                for (int i = 0; i < infoNode.ChildNodes.Count; i++)
                {
                    XmlNode node = infoNode.ChildNodes[i];

                    // The name check is case-insensitive, and other children, such as the Info
                    // element that holds the Encrypt flag, are skipped.
                    if (node.Name.ToUpper() != "CONNECTIONINFO")
                    {
                        continue;
                    }

                    // Seven slots match the seven columns; Status and WorkingTag stay null, Alias
                    // takes ConnectionKey, and slots 3 to 6 are filled from the parsed string.
                    object[] obj = new object[7];
                    obj[2] = Util.GetAttributeValue(doc, node, "ConnectionKey", "");

                    string connectionString = Util.GetAttributeValue(doc, node, "ConnectionString", "");
                    // Mode 1 uses the one-argument AESDecrypt, the counterpart of the AESEncrypt
                    // call in SetServerSetting, while mode 2 uses the two-argument overload; any
                    // other value leaves the text as stored.
                    if(Encrypt==1)
                        connectionString = Cryptography.AESDecrypt(connectionString);
                    else if(Encrypt==2)
                        connectionString = Cryptography.AESDecrypt(connectionString,"");

                    // Splitting on both '=' and ';' yields alternating keys and values; for
                    // example, "server=S1;database=D1;uid=u;pwd=p" becomes server, S1, database,
                    // D1, uid, u, pwd, p, so each key is followed by its value.
                    string[] strTemp = connectionString.Split("=;".ToCharArray());
                    for (int index = 0; index < strTemp.Length; index++)
                    {
                        // Each match advances index past the value, and the next if tests the
                        // token at the new index, so a value spelled like a later key, for example
                        // a database named "uid", is taken as that key; keys other than the four
                        // listed leave their columns null.
                        if (strTemp[index].ToUpper() == "SERVER")
                        {
                            obj[3] = strTemp[++index];
                        }
                        if (strTemp[index].ToUpper() == "DATABASE")
                        {
                            obj[4] = strTemp[++index];
                        }
                        if (strTemp[index].ToUpper() == "UID")
                        {
                            obj[5] = strTemp[++index];
                        }
                        if (strTemp[index].ToUpper() == "PWD")
                        {
                            obj[6] = strTemp[++index];
                        }
                    }
                    // One row is added per ConnectionInfo element, even if none of the four keys
                    // were found in its string.
                    DSServerSetting.Tables[0].Rows.Add(obj);
                }
                return DSServerSetting;
            }
            catch (Exception ex)
            {
                // Unlike the other Get methods, this one shows the error text before returning
                // null.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Replaces every ConnectionInfo element in the first section with one element per live row
        /// of DSServerSetting, and records in the Info element whether the strings were encrypted,
        /// so that GetServerSetting can decode them.
        /// </summary>
        public void SetServerSetting(bool isEncrypt)
        {
            try
            {
                string strXml = string.Empty;
                if (!File.Exists(ServerSettingFileName))
                {
                    strXml = XmlTemplate.ServerSettingXml;
                }
                else
                {
                    strXml = File.ReadAllText(ServerSettingFileName);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;
                if (rootEle.ChildNodes.Count == 0)
                {
                    throw new Exception("SetServerSetting1에서 오류가 발생하였습니다. 개발팀에 문의해주세요.");
                }

                XmlNode infoNode = rootEle.ChildNodes[0];
                if (infoNode.ChildNodes.Count == 0)
                {
                    throw new Exception("SetServerSetting2에서 오류가 발생하였습니다. 개발팀에 문의해주세요.");
                }

                // Removing from the last index down keeps the indexes of nodes not yet visited
                // stable; walking forward would skip the node after each removed one.
                for (int i = infoNode.ChildNodes.Count - 1; i >= 0; i--)
                {
                    XmlNode node = infoNode.ChildNodes[i];
                    if (node.Name.ToUpper() == "CONNECTIONINFO")
                    {
                        infoNode.RemoveChild(node);
                    }
                }

                DataTable dt = Util.ToTable(DSServerSetting);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string WorkingTag = Util.GetWorkingTag(dt.Rows[i]);
                    // Rows tagged as cut or deleted are dropped from the file simply by not being
                    // rewritten, yet they stay in the table with an OK status.
                    if (WorkingTag == CONT.SS_CUT || WorkingTag == CONT.SS_DELETE)
                    {
                        dt.Rows[i][CONT.COLSTATUS] = CONT.RTNOK;
                        continue;
                    }

                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "ConnectionInfo", "");
                    // Builds the format that GetServerSetting splits; Server S1, DB D1, ID u and
                    // PW p give "server=S1;database=D1;uid=u;pwd=p".
                    string str = "server=" + Util.ToString(dt.Rows[i]["Server"])
                        + ";database=" + Util.ToString(dt.Rows[i]["DB"])
                        + ";uid=" + Util.ToString(dt.Rows[i]["ID"])
                        + ";pwd=" + Util.ToString(dt.Rows[i]["PW"]);
                    Util.SetAttributeValue(doc, node, "ConnectionKey", Util.ToString(dt.Rows[i]["Alias"]));
                    // The whole string, not each part, is encrypted and stored as the
                    // ConnectionString attribute, while ConnectionKey always stays plain.
                    if (isEncrypt)
                    {
                        Util.SetAttributeValue(doc, node, "ConnectionString", Cryptography.AESEncrypt(str));
                    }
                    else
                    {
                        Util.SetAttributeValue(doc, node, "ConnectionString", str);
                    }
                    infoNode.AppendChild(node);
                    // Written rows are retagged with the query tag, which marks them as saved for
                    // the next save.
                    dt.Rows[i][CONT.COLWORK] = CONT.SS_QUERY;
                    dt.Rows[i][CONT.COLSTATUS] = CONT.RTNOK;
                }

                // Only the first Info element is updated; if the section has none, no Encrypt flag
                // is written, and GetIsEncrypt will then report 0.
                for (int i = 0; i < infoNode.ChildNodes.Count; i++)
                {
                    XmlNode node = infoNode.ChildNodes[i];
                    if (node.Name.ToUpper() == "INFO")
                    {
                        bool isFind = false;
                        foreach (XmlNode childNode in node.ChildNodes)
                        {
                            if (childNode.Name.ToUpper() == "ENCRYPT")
                            {
                                childNode.InnerText = isEncrypt?"1":"0";
                                isFind = true;
                            }
                        }

                        // Both branches stop after the first Info element; a missing Encrypt child
                        // is created with the same "1" or "0" text.
                        if (isFind)
                        {
                            break;
                        }
                        else
                        {
                            XmlNode innerNode = doc.CreateNode(XmlNodeType.Element, "Encrypt", "");
                            innerNode.InnerText = isEncrypt ? "1" : "0";
                            node.AppendChild(innerNode);
                            break;
                        }
                    }
                }
                
                // Reaching here means every row was written; an exception before this point leaves
                // the old file untouched, because nothing is saved until the end.
                doc.Save(ServerSettingFileName);
            }
            catch (Exception ex)
            {
                // 저장하지 못한 행은 오류를 상태로 남겨 SetSheetAfterSave 가 알린다
                foreach (DataRow dr in Util.ToTable(DSServerSetting).Rows) dr[CONT.COLSTATUS] = ex.Message;
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Reads the ConnectionKey elements of the first section of the shared login file into
        /// DSLoginInfo, mapping name, value, url and FileServerURL to Name, Alias, ServiceUrl and
        /// FileServiceUrl.
        /// </summary>
        public DataSet GetLoginInfo()
        {
            string strXml;

            try
            {
                strXml = string.Empty;
                if (!File.Exists(LoginInfoFileName))
                {
                    strXml = XmlTemplate.LoginInfoXml;
                }
                else
                {
                    strXml = File.ReadAllText(LoginInfoFileName);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;
                // The root must hold at least two sections, since the language list in the same
                // file is expected as the second; with fewer, the table is returned unchanged.
                if (rootEle.ChildNodes.Count < 2)
                {
                    return DSLoginInfo;
                }

                XmlNode infoNode = rootEle.ChildNodes[0];
                // The first section must also be named ConnectionKeys, in any letter case, or
                // nothing is loaded.
                if (infoNode.ChildNodes.Count == 0 || infoNode.Name.ToUpper()!="CONNECTIONKEYS")
                {
                    return DSLoginInfo;
                }

                // Clearing here, after the checks, makes repeated calls replace the rows rather
                // than append duplicates.
                DSLoginInfo.Tables[0].Clear();
                for (int i = 0; i < infoNode.ChildNodes.Count; i++)
                {
                    XmlNode node = infoNode.ChildNodes[i];

                    if (node.Name.ToUpper() != "CONNECTIONKEY")
                    {
                        continue;
                    }

                    // Six slots match the six columns; Status and WorkingTag stay null.
                    object[] obj = new object[6];
                    obj[2] = Util.GetAttributeValue(doc, node, "name", "");
                    obj[3] = Util.GetAttributeValue(doc, node, "value", "");
                    obj[4] = Util.GetAttributeValue(doc, node, "url", "");
                    obj[5] = Util.GetAttributeValue(doc, node, "FileServerURL", "");
                    DSLoginInfo.Tables[0].Rows.Add(obj);
                }
                return DSLoginInfo;
            }
            catch (Exception)
            {
                // Returns null silently on any error, including a malformed file or a root without
                // a document element.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rewrites the ConnectionKey elements of the first section from DSLoginInfo, leaving the
        /// language section and any other children in place.
        /// </summary>
        public void SetLoginInfo()
        {
            try
            {
                string strXml = string.Empty;
                if (!File.Exists(LoginInfoFileName))
                {
                    strXml = XmlTemplate.LoginInfoXml;
                }
                else
                {
                    strXml = File.ReadAllText(LoginInfoFileName);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;
                // The check here only needs one section and does not verify its name, so it is
                // looser than the one in GetLoginInfo.
                if (rootEle.ChildNodes.Count == 0)
                {
                    throw new Exception("SetLoginInfo1에서 오류가 발생하였습니다. 개발팀에 문의해주세요.");
                }

                XmlNode infoNode = rootEle.ChildNodes[0];
                if (infoNode.ChildNodes.Count == 0)
                {
                    throw new Exception("SetLoginInfo2에서 오류가 발생하였습니다. 개발팀에 문의해주세요.");
                }
                // Backward removal for the same index-shift reason as in SetServerSetting.
                for (int i = infoNode.ChildNodes.Count - 1; i >= 0; i--)
                {
                    XmlNode node = infoNode.ChildNodes[i];
                    if (node.Name.ToUpper() == "CONNECTIONKEY")
                    {
                        infoNode.RemoveChild(node);
                    }
                }

                DataTable dt = Util.ToTable(DSLoginInfo);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string WorkingTag = Util.GetWorkingTag(dt.Rows[i]);
                    // Cut and deleted rows are marked OK and left out of the file.
                    if (WorkingTag == CONT.SS_CUT || WorkingTag == CONT.SS_DELETE)
                    {
                        dt.Rows[i][CONT.COLSTATUS] = CONT.RTNOK;
                        continue;
                    }

                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "ConnectionKey", "");
                    Util.SetAttributeValue(doc, node, "name", Util.ToString(dt.Rows[i]["Name"]));
                    Util.SetAttributeValue(doc, node, "value", Util.ToString(dt.Rows[i]["Alias"]));
                    Util.SetAttributeValue(doc, node, "url", Util.ToString(dt.Rows[i]["ServiceUrl"]));
                    Util.SetAttributeValue(doc, node, "FileServerURL", Util.ToString(dt.Rows[i]["FileServiceUrl"]));
                    infoNode.AppendChild(node);
                    dt.Rows[i][CONT.COLWORK] = CONT.SS_QUERY;
                    dt.Rows[i][CONT.COLSTATUS] = CONT.RTNOK;
                }
                // Saves the whole shared file, including the language section exactly as it was
                // read at the start of this call.
                doc.Save(LoginInfoFileName);
            }
            catch (Exception ex)
            {
                // 저장하지 못한 행은 오류를 상태로 남겨 SetSheetAfterSave 가 알린다
                foreach (DataRow dr in Util.ToTable(DSLoginInfo).Rows) dr[CONT.COLSTATUS] = ex.Message;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the Language elements of the second section of the shared login file into
        /// DSLoginInfoDic, mapping value to Seq and name to Language.
        /// </summary>
        public DataSet GetLoginInfoDic()
        {
            string strXml;

            try
            {
                strXml = string.Empty;
                if (!File.Exists(LoginInfoDicFileName))
                {
                    strXml = XmlTemplate.LoginInfoDicXml;
                }
                else
                {
                    strXml = File.ReadAllText(LoginInfoDicFileName);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;
                if (rootEle.ChildNodes.Count < 2)
                {
                    return DSLoginInfoDic;
                }

                // Index 1 is used because this list sits after the connection keys in the same
                // file.
                XmlNode infoNode = rootEle.ChildNodes[1];
                if (infoNode.ChildNodes.Count == 0 || infoNode.Name.ToUpper() != "LANGUAGES")
                {
                    return DSLoginInfoDic;
                }

                DSLoginInfoDic.Tables[0].Clear();
                for (int i = 0; i < infoNode.ChildNodes.Count; i++)
                {
                    XmlNode node = infoNode.ChildNodes[i];

                    if (node.Name.ToUpper() != "LANGUAGE")
                    {
                        continue;
                    }

                    // Four slots: Status and WorkingTag null, then Seq and Language.
                    object[] obj = new object[4];
                    obj[2] = Util.GetAttributeValue(doc, node, "value", "");
                    obj[3] = Util.GetAttributeValue(doc, node, "name", "");
                    DSLoginInfoDic.Tables[0].Rows.Add(obj);
                }
                return DSLoginInfoDic;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rewrites the Language elements of the second section from DSLoginInfoDic and saves the
        /// shared file with its connection keys kept as read.
        /// </summary>
        public void SetLoginInfoDic()
        {
            try
            {
                string strXml = string.Empty;
                if (!File.Exists(LoginInfoDicFileName))
                {
                    strXml = XmlTemplate.LoginInfoDicXml;
                }
                else
                {
                    strXml = File.ReadAllText(LoginInfoDicFileName);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;
                // Both sections must exist; a file with only the connection keys is an error.
                if (rootEle.ChildNodes.Count < 2)
                {
                    throw new Exception("SetLoginInfoDic1에서 오류가 발생하였습니다. 개발팀에 문의해주세요.");
                }

                XmlNode infoNode = rootEle.ChildNodes[1];
                if (infoNode.ChildNodes.Count == 0)
                {
                    throw new Exception("SetLoginInfoDic2에서 오류가 발생하였습니다. 개발팀에 문의해주세요.");
                }
                for (int i = infoNode.ChildNodes.Count - 1; i >= 0; i--)
                {
                    XmlNode node = infoNode.ChildNodes[i];
                    if (node.Name.ToUpper() == "LANGUAGE")
                    {
                        infoNode.RemoveChild(node);
                    }
                }

                DataTable dt = Util.ToTable(DSLoginInfoDic);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string WorkingTag = Util.GetWorkingTag(dt.Rows[i]);
                    if (WorkingTag == CONT.SS_CUT || WorkingTag == CONT.SS_DELETE)
                    {
                        dt.Rows[i][CONT.COLSTATUS] = CONT.RTNOK;
                        continue;
                    }

                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "Language", "");
                    Util.SetAttributeValue(doc, node, "value", Util.ToString(dt.Rows[i]["Seq"]));
                    Util.SetAttributeValue(doc, node, "name", Util.ToString(dt.Rows[i]["Language"]));
                    infoNode.AppendChild(node);
                    dt.Rows[i][CONT.COLWORK] = CONT.SS_QUERY;
                    dt.Rows[i][CONT.COLSTATUS] = CONT.RTNOK;
                }
                // Overwrites the shared login file, so a pending SetLoginInfo change must be saved
                // first, or it is lost when the two run from different in-memory copies.
                doc.Save(LoginInfoDicFileName);
            }
            catch (Exception ex)
            {
                // 저장하지 못한 행은 오류를 상태로 남겨 SetSheetAfterSave 가 알린다
                foreach (DataRow dr in Util.ToTable(DSLoginInfoDic).Rows) dr[CONT.COLSTATUS] = ex.Message;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies child element text, not attributes, of the first element of the first section
        /// into row 0 of DSLoginSetting.
        /// </summary>
        public DataSet GetLoginSetting()
        {
            string strXml;

            try
            {
                strXml = string.Empty;
                if (!File.Exists(LoginSettingFileName))
                {
                    strXml = XmlTemplate.LoginSettingXml;
                }
                else
                {
                    strXml = File.ReadAllText(LoginSettingFileName);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;
                if (rootEle.ChildNodes.Count == 0)
                {
                    return DSLoginSetting;
                }

                XmlNode infoNode = rootEle.ChildNodes[0];
                if (infoNode.ChildNodes.Count == 0)
                {
                    return DSLoginSetting;
                }

                XmlNode node = infoNode.ChildNodes[0];
                // Each column reads the child element of the same name; CompanySeq and LanguageSeq
                // pass "1" and ServiceAffair passes "0" as the last argument.
                DSLoginSetting.Tables[0].Rows[0]["ConnectionKey"] = Util.GetElementValue(doc, node, "ConnectionKey", "");
                DSLoginSetting.Tables[0].Rows[0]["CompanySeq"] = Util.GetElementValue(doc, node, "CompanySeq", "1");
                DSLoginSetting.Tables[0].Rows[0]["LanguageSeq"] = Util.GetElementValue(doc, node, "LanguageSeq", "1");
                DSLoginSetting.Tables[0].Rows[0]["ServiceAffair"] = Util.GetElementValue(doc, node, "ServiceAffair", "0");
                DSLoginSetting.Tables[0].Rows[0]["RemoteAddress"] = Util.GetElementValue(doc, node, "RemoteAddress", "");
                DSLoginSetting.Tables[0].Rows[0]["FileServerURL"] = Util.GetElementValue(doc, node, "FileServerURL", "");
                return DSLoginSetting;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes row 0 back as child element text of the same element GetLoginSetting reads, then
        /// saves the file.
        /// </summary>
        public void SetLoginSetting()
        {
            try
            {
                string strXml = string.Empty;
                if (!File.Exists(LoginSettingFileName))
                {
                    strXml = XmlTemplate.LoginSettingXml;
                }
                else
                {
                    strXml = File.ReadAllText(LoginSettingFileName);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;
                if (rootEle.ChildNodes.Count == 0)
                {
                    throw new Exception("SetLoginSetting1에서 오류가 발생하였습니다. 기술개발팀에 문의해주세요.");
                }

                XmlNode infoNode = rootEle.ChildNodes[0];
                if (infoNode.ChildNodes.Count == 0)
                {
                    throw new Exception("SetLoginSetting2에서 오류가 발생하였습니다. 기술개발팀에 문의해주세요.");
                }

                XmlNode node = infoNode.ChildNodes[0];
                // SetElementValue is the element-text counterpart of SetAttributeValue used by the
                // server info methods.
                Util.SetElementValue(doc, node, "ConnectionKey", Util.ToString(DSLoginSetting.Tables[0].Rows[0]["ConnectionKey"]));
                Util.SetElementValue(doc, node, "CompanySeq", Util.ToString(DSLoginSetting.Tables[0].Rows[0]["CompanySeq"]));
                Util.SetElementValue(doc, node, "LanguageSeq", Util.ToString(DSLoginSetting.Tables[0].Rows[0]["LanguageSeq"]));
                Util.SetElementValue(doc, node, "ServiceAffair", Util.ToString(DSLoginSetting.Tables[0].Rows[0]["ServiceAffair"]));
                Util.SetElementValue(doc, node, "RemoteAddress", Util.ToString(DSLoginSetting.Tables[0].Rows[0]["RemoteAddress"]));
                Util.SetElementValue(doc, node, "FileServerURL", Util.ToString(DSLoginSetting.Tables[0].Rows[0]["FileServerURL"]));
                doc.Save(LoginSettingFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the license rows for one DSN and database name into the cleared DSLicense, and
        /// returns through strInstallList the DSN of every Install entry found in the file.
        /// </summary>
        public DataSet GetLicense(string strDsn, string strDBName, string strEncrypt, out string strInstallList)
        {
            string strXml;

            try
            {
                // The out parameter is assigned before any return path, and again in the catch, as
                // C# requires.
                strInstallList = "";
                strXml = string.Empty;
                // Clearing the whole DataSet empties all three tables, so a lookup that finds
                // nothing returns empty tables rather than rows from an earlier call.
                DSLicense.Clear();
                if (!File.Exists(LicenseFileName))
                {
                    strXml = XmlTemplate.LicenseXml;
                }
                else
                {
                    // The file text is decoded with the caller's key before parsing; a wrong key
                    // produces text that LoadXml rejects, and the method then returns null.
                    strXml = LICUtil.GetDecode(File.ReadAllText(LicenseFileName), strEncrypt);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;
                if (rootEle.ChildNodes.Count == 0)
                {
                    return DSLicense;
                }

                XmlNode infoNode = null;
                bool isFind = false;
                if (rootEle.ChildNodes.Count == 0)
                {
                    return DSLicense;
                }
                for (int i = 0; i < rootEle.ChildNodes.Count; i++)
                {
                    XmlNode node = rootEle.ChildNodes[i];


                    string dsn = Util.GetAttributeValue(doc, node, "DSN", "");
                    string dbname = Util.GetAttributeValue(doc, node, "DBName", "");

                    // Each entry adds its DSN followed by ", ", so DSNs A and B give "A, B, " with
                    // a trailing separator.
                    strInstallList += dsn + ", ";
                    // Both DSN and database name are compared case-insensitively, and the loop
                    // does not break, so when several entries match, the last one is loaded.
                    if (strDsn.ToUpper() == dsn.ToUpper() && dbname.ToUpper() == strDBName.ToUpper())
                    {
                        isFind = true;
                        infoNode = node;
                    }
                }

                // An unmatched DSN and database pair returns the empty DataSet together with the
                // install list.
                if (!isFind)
                {
                    return DSLicense;
                }

                XmlNode cNode = null;
                if (infoNode.ChildNodes.Count == 0)
                {
                    return DSLicense;
                }
                for (int i = 0; i < infoNode.ChildNodes.Count; i++)
                {
                    cNode = infoNode.ChildNodes[i];
                    // The child's element name selects the target table; the first name that
                    // matches no table ends the load, so children LicDay, Other, LicUserCnt load
                    // only the LicDay rows.
                    int tblId = DSLicense.Tables.IndexOf(cNode.Name);
                    if (tblId < 0)
                    {
                        return DSLicense;
                    }

                    // Each branch copies the attributes of every child element into columns 2
                    // onward, leaving Status and WorkingTag null.
                    if (cNode.Name.ToUpper() == "LicDay".ToUpper())
                    {
                        for (int j = 0; j < cNode.ChildNodes.Count; j++)
                        {
                            XmlNode node = cNode.ChildNodes[j];
                            object[] obj = new object[8];
                            obj[2] = Util.GetAttributeValue(doc, node, "CompanySeq", "");
                            obj[3] = Util.GetAttributeValue(doc, node, "DBType", "");
                            obj[4] = Util.GetAttributeValue(doc, node, "DSN", "");
                            obj[5] = Util.GetAttributeValue(doc, node, "DBName", "");
                            obj[6] = Util.GetAttributeValue(doc, node, "StartDate", "");
                            obj[7] = Util.GetAttributeValue(doc, node, "EndDate", "");
                            DSLicense.Tables[tblId].Rows.Add(obj);
                        }
                    }
                    else if (cNode.Name.ToUpper() == "LicUserCnt".ToUpper())
                    {
                        for (int j = 0; j < cNode.ChildNodes.Count; j++)
                        {
                            XmlNode node = cNode.ChildNodes[j];
                            object[] obj = new object[5];
                            obj[2] = Util.GetAttributeValue(doc, node, "UserType", "");
                            obj[3] = Util.GetAttributeValue(doc, node, "UserTypeSeq", "");
                            obj[4] = Util.GetAttributeValue(doc, node, "UserCnt", "");
                            DSLicense.Tables[tblId].Rows.Add(obj);
                        }
                    }
                    else if (cNode.Name.ToUpper() == "LicUserType".ToUpper())
                    {
                        for (int j = 0; j < cNode.ChildNodes.Count; j++)
                        {
                            XmlNode node = cNode.ChildNodes[j];
                            object[] obj = new object[7];
                            obj[2] = Util.GetAttributeValue(doc, node, "UserType", "");
                            obj[3] = Util.GetAttributeValue(doc, node, "UserTypeSeq", "");
                            obj[4] = Util.GetAttributeValue(doc, node, "FullAccess", "");
                            obj[5] = Util.GetAttributeValue(doc, node, "PgmCnt", "");
                            obj[6] = Util.GetAttributeValue(doc, node, "EnablePgm", "");
                            DSLicense.Tables[tblId].Rows.Add(obj);
                        }
                    }
                }
                return DSLicense;
            }
            catch (Exception)
            {
                // Any error clears the install list and returns null, whatever the partial result.
                strInstallList = "";
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the Install entry for one DSN and database name from the three DSLicense
        /// tables, and writes the whole document back to the license file as an encoded string.
        /// </summary>
        public void SetLicense(string strDsn, string strDBName, string strEncrypt)
        {
            try
            {
                string strXml = string.Empty;

                if (!File.Exists(LicenseFileName))
                {
                    strXml = XmlTemplate.LicenseXml;
                }
                else
                {
                    
                    // The current file is copied to a time-stamped name before it is read; the
                    // copy does not overwrite, so an existing file with the same name throws and
                    // the method stops before any change.
                    File.Copy(LicenseFileName, LicenseFileName + "_" + DateTime.Now.ToString("yyyy-MM-ddh hmmssfff"));
                    
                    strXml = LICUtil.GetDecode(File.ReadAllText(LicenseFileName), strEncrypt);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXml);

                XmlElement rootEle = doc.DocumentElement;

                XmlNode infoNode = null;
                bool isFind = false;
                // Unlike GetLicense, the first matching entry is used; without a match, infoNode
                // is left at the last child until the new Install node replaces it.
                if (rootEle.ChildNodes.Count != 0)
                {
                    for (int i = 0; i < rootEle.ChildNodes.Count; i++)
                    {
                        infoNode = rootEle.ChildNodes[i];

                        string dsn = Util.GetAttributeValue(doc, infoNode, "DSN", "");
                        string dbname = Util.GetAttributeValue(doc, infoNode, "DBName", "");
                        if (strDsn.ToUpper() == dsn.ToUpper() && dbname.ToUpper() == strDBName.ToUpper())
                        {
                                isFind = true;
                                break;
                        }
                    }
                }

                // A new Install element carries the DSN and DBName attributes that GetLicense
                // matches on later.
                if (!isFind)
                {
                    infoNode = doc.CreateNode(XmlNodeType.Element, "Install", "");
                    Util.SetAttributeValue(doc, infoNode, "DSN", strDsn);
                    Util.SetAttributeValue(doc, infoNode, "DBName", strDBName);
                    rootEle.AppendChild(infoNode);
                }
                else
                {
                    // A matched entry keeps its own attributes, but all of its children are
                    // removed, so the three tables fully replace its previous content.
                    for (int i = infoNode.ChildNodes.Count - 1; i >= 0; i--)
                    {
                        infoNode.RemoveChild(infoNode.ChildNodes[i]);
                    }
                }

                // The section names must match the DSLicense table names, because GetLicense maps
                // each element back to a table by its name.
                XmlNode lDayNode = doc.CreateNode(XmlNodeType.Element, "LicDay", "");
                XmlNode lUserCntNode = doc.CreateNode(XmlNodeType.Element, "LicUserCnt", "");
                XmlNode lUserTypeNode = doc.CreateNode(XmlNodeType.Element, "LicUserType", "");

                infoNode.AppendChild(lDayNode);
                infoNode.AppendChild(lUserCntNode);
                infoNode.AppendChild(lUserTypeNode);

                DataTable dtDay = DSLicense.Tables["LicDay"];
                DataTable dtUserCnt = DSLicense.Tables["LicUserCnt"];
                DataTable dtUserType = DSLicense.Tables["LicUserType"];


                for (int i = 0; i < dtDay.Rows.Count; i++)
                {
                    string WorkingTag = Util.GetWorkingTag(dtDay.Rows[i]);
                    // Tags "X" and "D" skip the row and set column 1 to "OK"; the row stays in the
                    // table but is not written to the file.
                    if (WorkingTag == "X" || WorkingTag == "D")
                    {
                        dtDay.Rows[i][1] = "OK";
                        continue;
                    }

                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "LicInfo", "");

                    string str1 = string.Empty;
                    string str2 = string.Empty;
                    // An empty StartDate becomes today's date in yyyyMMdd form, and an empty
                    // EndDate becomes the fixed open-ended value written below.
                    if (Util.ToString(dtDay.Rows[i]["StartDate"]) == string.Empty)
                    {
                        str1 = DateTime.Now.ToString("yyyyMMdd");
                    }
                    else{
                        str1 = Util.ToString(dtDay.Rows[i]["StartDate"]);
                    }
                    if (Util.ToString(dtDay.Rows[i]["EndDate"])== string.Empty)
                    {
                        str2="99991231";
                    }
                    else
                    {
                        str2 = Util.ToString(dtDay.Rows[i]["EndDate"]);
                    }
                    
                    Util.SetAttributeValue(doc, node, "CompanySeq", Util.ToString(dtDay.Rows[i]["CompanySeq"]));
                    Util.SetAttributeValue(doc, node, "DBType", Util.ToString(dtDay.Rows[i]["DBType"]));
                    Util.SetAttributeValue(doc, node, "DSN", Util.ToString(dtDay.Rows[i]["DSN"]));
                    Util.SetAttributeValue(doc, node, "DBName", Util.ToString(dtDay.Rows[i]["DBName"]));
                    Util.SetAttributeValue(doc, node, "StartDate", str1);
                    Util.SetAttributeValue(doc, node, "EndDate", str2);
                    lDayNode.AppendChild(node);
                    // Columns 0 and 1 are set to an empty string and "OK", and the filled-in dates
                    // are copied back, so the table shows what was actually saved.
                    dtDay.Rows[i][0] = "";
                    dtDay.Rows[i][1] = "OK";
                    dtDay.Rows[i]["StartDate"] = str1;
                    dtDay.Rows[i]["EndDate"] = str2;
                }

                for (int i = 0; i < dtUserCnt.Rows.Count; i++)
                {
                    string WorkingTag = Util.GetWorkingTag(dtUserCnt.Rows[i]);
                    if (WorkingTag == "X" || WorkingTag == "D")
                    {
                        dtUserCnt.Rows[i][1] = "OK";
                        continue;
                    }

                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "LicInfo", "");
                    Util.SetAttributeValue(doc, node, "UserType", Util.ToString(dtUserCnt.Rows[i]["UserType"]));
                    Util.SetAttributeValue(doc, node, "UserTypeSeq", Util.ToString(dtUserCnt.Rows[i]["UserTypeSeq"]));
                    Util.SetAttributeValue(doc, node, "UserCnt", Util.ToString(dtUserCnt.Rows[i]["UserCnt"]));
                    lUserCntNode.AppendChild(node);
                    dtUserCnt.Rows[i][0] = "";
                    dtUserCnt.Rows[i][1] = "OK";
                }

                for (int i = 0; i < dtUserType.Rows.Count; i++)
                {
                    string WorkingTag = Util.GetWorkingTag(dtUserType.Rows[i]);
                    if (WorkingTag == "X" || WorkingTag == "D")
                    {
                        dtUserType.Rows[i][1] = "OK";
                        continue;
                    }

                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "LicInfo", "");

                    string str1 = Util.ToString(dtUserType.Rows[i]["FullAccess"]);
                    string str2 = string.Empty;
                    // EnablePgm is written only when FullAccess is not "1"; with FullAccess "1"
                    // the attribute is saved empty, while the table cell keeps its value.
                    if (str1 != "1")
                    {
                        str2 = Util.ToString(dtUserType.Rows[i]["EnablePgm"]);
                    }
                    
                    Util.SetAttributeValue(doc, node, "UserType", Util.ToString(dtUserType.Rows[i]["UserType"]));
                    Util.SetAttributeValue(doc, node, "UserTypeSeq", Util.ToString(dtUserType.Rows[i]["UserTypeSeq"]));
                    Util.SetAttributeValue(doc, node, "FullAccess", Util.ToString(dtUserType.Rows[i]["FullAccess"]));
                    Util.SetAttributeValue(doc, node, "PgmCnt", Util.ToString(dtUserType.Rows[i]["PgmCnt"]));
                    Util.SetAttributeValue(doc, node, "EnablePgm", str2);
                    lUserTypeNode.AppendChild(node);
                    dtUserType.Rows[i][0] = "";
                    dtUserType.Rows[i][1] = "OK";
                }

                // After encoding, ten two-character slices of strEncrypt are spliced in at 250,
                // 261, and so on up to 349; each insert adds two characters, so nine encoded
                // characters separate each slice.
                StringBuilder enCode = new StringBuilder(LICUtil.GetEncode(doc.OuterXml, strEncrypt));
                int iStartPosition = 250;
                // strEncrypt must be at least 20 characters long, and the encoded text at least
                // 331 characters long so that the last insert at 349 stays within the builder's
                // length; otherwise the call throws and the message box reports it.
                for (int i = 0; i < 10; i++)
                {
                    enCode.Insert(iStartPosition + (i * 11), strEncrypt.Substring((i * 2), 2));
                }
                // WriteAllText replaces the license file; its earlier content survives only in the
                // copy made at the start of the method.
                File.WriteAllText(LicenseFileName, enCode.ToString());
            }
            catch (Exception ex)
            {
                // Errors from the copy, the decode, parsing or encoding are shown to the user, and
                // the tables may already hold the OK marks set before the failure.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
