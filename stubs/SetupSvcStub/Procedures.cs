// Stand-in for the ERP's and the maker's stored procedures that the program calls, each a small
// function (database, arguments) -> DataSet doing its work on the stand-in store. Shapes are
// read from the callers in src/.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace SetupSvcStub
{
    public static class Procedures
    {
        public delegate DataSet Procedure(DataSet db, string[] args);

        public static readonly Dictionary<string, Procedure> All = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase)
        {
            { "_SCMSetup_Login", Login },
            { "_SCMSetup_CompanyQuery", CompanyQuery },
            { "_SCMSetup_Cust", Cust },
            { "_SCMSetup_WorkInfo", WorkInfo },
            { "_SCMSetup_Dsn", Dsn },
            { "_SCMSetup_License", License },
            { "_SCAWriteLogLicense", WriteLogLicense },
            { "CON_SCOMCompanyCopy", CompanyCopy },
            { "CON_SCOMCompanyDelete", CompanyDelete },
        };

        private static readonly string[] CustColumns = { "CustSeq", "CustName", "SiteInit", "GUID" };
        private static readonly string[] PatchServerColumns = { "PatchServerSeq", "PatchServerName", "PatchServerUrl", "PatchServerDsn", "DBType", "DisplayOrder", "Remark", "CustSeq", "IsVisible" };
        private static readonly string[] DataSystemColumns = { "Dsn", "DsnName", "ConnectionString", "Server", "DBName", "Uid", "Pwd", "DBType", "Url", "CustSeq" };

        #region helpers
        private static DataTable Result(DataSet ds, params string[] columns)
        {
            DataTable dt = ds.Tables.Add();
            foreach (string col in columns) dt.Columns.Add(col, typeof(string));
            return dt;
        }

        private static DataSet Status(string result, params object[] values)
        {
            DataSet ds = new DataSet();
            DataTable dt = Result(ds, "Status", "Result");
            dt.Rows.Add(result == null ? "OK" : "NG", result ?? string.Empty);
            for (int i = 0; i < values.Length; i += 2)
            {
                dt.Columns.Add((string)values[i], typeof(string));
                dt.Rows[0][(string)values[i]] = values[i + 1];
            }
            return ds;
        }

        private static IEnumerable<DataRow> Rows(DataSet db, string table, params string[] columns)
        {
            return Store.Table(db, table, columns).Rows.Cast<DataRow>().ToList();
        }

        private static string NextSeq(DataTable dt, string column)
        {
            return (dt.Rows.Cast<DataRow>().Select(r => { int n; int.TryParse(r[column].ToString(), out n); return n; }).DefaultIfEmpty(0).Max() + 1).ToString();
        }

        /// <summary>Copies the rows into a result set: key columns again as Old*, then the columns.</summary>
        private static void Query(DataSet ds, IEnumerable<DataRow> rows, string[] keys, string[] columns)
        {
            DataTable dt = Result(ds, keys.Select(k => "Old" + k).Concat(columns).ToArray());
            foreach (DataRow row in rows)
            {
                dt.Rows.Add(keys.Concat(columns).Select(c => (object)row[c].ToString()).ToArray());
            }
        }

        /// <summary>
        /// Applies DataBlock rows by WorkingTag: A inserts, U updates the row found by its Old* key,
        /// D deletes it. Answers a row per sent row, last sent first, with the new key as Old*.
        /// </summary>
        private static void Apply(DataSet ds, DataTable table, IEnumerable<XElement> rows, string[] keys, Func<DataRow, bool> scope)
        {
            DataTable result = Result(ds, new[] { "Status", "Result" }.Concat(keys.Select(k => "Old" + k)).ToArray());
            List<object[]> answers = new List<object[]>();
            List<DataRow> added = new List<DataRow>();
            foreach (XElement row in rows)
            {
                string tag = (string)row.Attribute("WorkingTag");
                Func<string, DataRow> find = prefix => table.Rows.Cast<DataRow>().FirstOrDefault(r => scope(r) && keys.All(k => r[k].ToString() == ((string)row.Attribute(prefix + k) ?? string.Empty)));
                DataRow old = tag == "A" ? null : find("Old");
                DataRow same = find(string.Empty);
                // the procedure checks keys against the table as it was; a key sent twice in one call reaches the primary key
                if (tag == "A" && added.Contains(same)) throw new Exception("Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object '" + table.TableName + "'.");
                string error = null;
                if (tag != "A" && old == null) error = "데이터가 없습니다. (" + string.Join(",", keys.Select(k => (string)row.Attribute("Old" + k))) + ")";
                else if (tag != "D" && same != null && same != old) error = "이미 등록된 키입니다. (" + string.Join(",", keys.Select(k => (string)row.Attribute(k))) + ")";
                else if (tag == "D") table.Rows.Remove(old);
                else
                {
                    DataRow target = old ?? table.Rows.Add();
                    if (old == null) added.Add(target);
                    foreach (XAttribute a in row.Attributes().Where(a => table.Columns.Contains(a.Name.LocalName))) target[a.Name.LocalName] = a.Value;
                }
                answers.Add(new object[] { error == null ? "OK" : "NG", error ?? string.Empty }
                    .Concat(keys.Select(k => (object)(string)row.Attribute(error == null ? k : "Old" + k))).ToArray());
            }
            answers.Reverse();
            foreach (object[] answer in answers) result.Rows.Add(answer);
        }
        #endregion

        /// <summary>dev_oper: (user ID, password) -> Status, UserSeq / Result</summary>
        private static DataSet Login(DataSet db, string[] args)
        {
            DataRow user = Rows(db, "_TCAUser", "UserId", "Password", "UserSeq").FirstOrDefault(r => string.Equals(r["UserId"].ToString(), args[0], StringComparison.OrdinalIgnoreCase));
            if (user == null) return Status("등록되지 않은 사용자입니다.");
            if (user["Password"].ToString() != args[1]) return Status("비밀번호가 일치하지 않습니다.");
            return Status(null, "UserSeq", user["UserSeq"]);
        }

        /// <summary>("0") -> CompanySeq, CompanyName</summary>
        private static DataSet CompanyQuery(DataSet db, string[] args)
        {
            DataSet ds = new DataSet();
            DataTable dt = Result(ds, "CompanySeq", "CompanyName");
            foreach (DataRow r in Rows(db, "_TCACompany", "CompanySeq", "CompanyName").OrderBy(r => int.Parse(r["CompanySeq"].ToString())))
            {
                dt.Rows.Add(r["CompanySeq"], r["CompanyName"]);
            }
            return ds;
        }

        /// <summary>
        /// Q0 dev_oper (site initial), S0 dev_oper (site initial, name, CustSeq, GUID),
        /// Q1 site (), S1 site (site initial, name, CustSeq, GUID, old CustSeq)
        /// </summary>
        private static DataSet Cust(DataSet db, string[] args)
        {
            DataTable cust = Store.Table(db, "_TDEVCust", CustColumns);
            DataSet ds = new DataSet();
            if (args[0] == "Q0" || args[0] == "Q1")
            {
                Query(ds, cust.Rows.Cast<DataRow>().Where(r => args[0] == "Q1" || r["SiteInit"].ToString() == args[5]), new string[0], CustColumns);
                return ds;
            }
            string siteInit = args[5], name = args[6], custSeq = ZeroIsEmpty(args[7]), guid = args[8];
            if (siteInit.Trim() == string.Empty) return Status("사이트 이니셜을 입력하세요.");
            if (custSeq == string.Empty) custSeq = NextSeq(cust, "CustSeq");
            if (guid == string.Empty) guid = Guid.NewGuid().ToString().ToUpper();
            if (cust.Rows.Cast<DataRow>().Any(r => r["SiteInit"].ToString() == siteInit && r["CustSeq"].ToString() != custSeq && (args[0] == "S0" || r["CustSeq"].ToString() != args[9])))
            {
                return Status("이미 등록된 사이트 이니셜입니다. (" + siteInit + ")");
            }
            foreach (DataRow r in cust.Rows.Cast<DataRow>().Where(r => r["CustSeq"].ToString() == custSeq || (args[0] == "S1" && r["CustSeq"].ToString() == args[9])).ToList())
            {
                cust.Rows.Remove(r);
            }
            cust.Rows.Add(custSeq, name, siteInit, guid);
            return Status(null, "CustSeq", custSeq, "CustName", name, "SiteInit", siteInit, "GUID", guid);
        }

        private static string ZeroIsEmpty(string value)
        {
            return (value ?? string.Empty).Trim() == "0" ? string.Empty : (value ?? string.Empty).Trim();
        }

        /// <summary>
        /// (mode, 1, 1, 1, CustSeq, ticks PatchDate Mail PgmService Menu UserConfig Master Group Secu,
        /// mail server, mail ID, mail password, patch date)
        /// Q0 site: what the site holds; P0/P1 patch_oper: the patch server's date; W0 site oper, W1 site biz: the work steps
        /// </summary>
        private static DataSet WorkInfo(DataSet db, string[] args)
        {
            string custSeq = args[4];
            Func<int, bool> tick = i => args[i] == "1";
            DataTable patch = Store.Table(db, "_TDEVDBPatchLast", "CustSeq", "PatchDate");
            DataTable env = Store.Table(db, "_TCAEnv", "DefSMTPServerAddress", "AdminMailUserId", "AdminMailPassword");
            DataTable user = Store.Table(db, "_TCAUser", "UserSeq", "UserId", "LoginPwd");
            DataRow patchRow = args[0].StartsWith("P") ? patch.Rows.Cast<DataRow>().FirstOrDefault(r => r["CustSeq"].ToString() == custSeq) : patch.Rows.Cast<DataRow>().FirstOrDefault();
            DataRow envRow = env.Rows.Count > 0 ? env.Rows[0] : env.Rows.Add();
            DataRow master = user.Rows.Cast<DataRow>().FirstOrDefault(r => r["UserId"].ToString() == "master");
            DataSet ds = new DataSet();
            switch (args[0])
            {
                case "Q0":
                    Result(ds, "PatchDate", "LoginSeq", "LoginPwd", "DefSMTPServerAddress", "AdminMailUserId", "AdminMailPassword").Rows.Add(
                        patchRow == null ? "" : patchRow["PatchDate"], master == null ? "" : master["UserSeq"], master == null ? "" : master["LoginPwd"],
                        envRow["DefSMTPServerAddress"], envRow["AdminMailUserId"], envRow["AdminMailPassword"]);
                    return ds;
                case "P0":
                    Result(ds, "PatchDate").Rows.Add(patchRow == null ? "" : patchRow["PatchDate"]);
                    return ds;
                case "P1":
                    if (ZeroIsEmpty(custSeq) == string.Empty) return Status("고객번호가 없습니다.");
                    if (patchRow == null) patchRow = patch.Rows.Add(custSeq);
                    patchRow["PatchDate"] = args[16];
                    envRow.ItemArray = new object[] { args[13], args[14], args[15] };
                    return Status(null, "PatchDate", args[16]);
            }
            DataSet result = Status(null);
            if (args[0] == "W1")
            {
                // 업무DB: 데이타 삭제 (법인 외 법인별 데이터), 사용자 임시값 삭제
                if (tick(7)) CompanyTables(db, "").Where(t => t.TableName != "_TCACompany").ToList().ForEach(t => t.Rows.Clear());
                if (tick(9)) Store.Table(db, "_TCAUserTempValue").Rows.Clear();
                return result;
            }
            // 운영DB: 체크된 작업 (패치일자, 메일, 마스타 사용자, 메뉴, 그룹, 권한)
            DataTable pgm = Store.Table(db, "_TCAPgm", "PgmSeq", "PgmName");
            DataTable menu = Store.Table(db, "_TCAMenu", "PgmSeq");
            DataTable group = Store.Table(db, "_TCAUserGroup", "GroupSeq", "UserSeq");
            DataTable auth = Store.Table(db, "_TCAUserPgmAuth", "UserSeq", "PgmSeq");
            if (tick(5)) (patchRow ?? patch.Rows.Add(custSeq))["PatchDate"] = args[16];
            if (tick(6)) envRow.ItemArray = new object[] { args[13], args[14], args[15] };
            if (tick(10) && master == null) master = user.Rows.Add(NextSeq(user, "UserSeq"), "master", "master");
            foreach (DataRow p in pgm.Rows)
            {
                if (tick(8)) AddMissing(menu, p["PgmSeq"]);
                if (tick(12) && master != null) AddMissing(auth, master["UserSeq"], p["PgmSeq"]);
            }
            if (tick(11) && master != null) AddMissing(group, "1", master["UserSeq"]);
            result.Merge(menu.Copy());
            result.Merge(group.Copy());
            result.Merge(auth.Copy());
            DataTable userSeq = Result(result, "UserSeq");
            if (tick(10)) userSeq.Rows.Add(master["UserSeq"]);
            return result;
        }

        private static void AddMissing(DataTable dt, params object[] values)
        {
            if (!dt.Rows.Cast<DataRow>().Any(r => r.ItemArray.Select(v => v.ToString()).SequenceEqual(values.Select(v => v.ToString())))) dt.Rows.Add(values);
        }

        /// <summary>
        /// (mode, 1, 1, 1, 0, CustSeq, CustSeq, XML)
        /// Q0/S0 site oper: DSN, file server, patch server, data system; Q1/S1 dev_oper: the maker's patch servers
        /// </summary>
        private static DataSet Dsn(DataSet db, string[] args)
        {
            string custSeq = args[5];
            DataTable dsn = Store.Table(db, "_TCADsn", "CompanySeq", "DBType", "Dsn", "Remark", "StartDate", "EndDate");
            DataTable server = Store.Table(db, "_TCAFileServer", "ServerSeq", "ServerName", "ServerAddr");
            DataTable patch = Store.Table(db, args[0].EndsWith("1") ? "_TDEVPatchServer" : "_TCAPatchServer", PatchServerColumns);
            DataTable system = Store.Table(db, "_TCADataSystem", DataSystemColumns);
            Func<DataRow, bool> all = r => true;
            Func<DataRow, bool> ofCust = r => !args[0].EndsWith("1") || r["CustSeq"].ToString() == custSeq;
            DataSet ds = new DataSet();
            if (args[0].StartsWith("Q"))
            {
                if (args[0] == "Q0")
                {
                    Query(ds, dsn.Rows.Cast<DataRow>(), new[] { "CompanySeq", "DBType" }, new[] { "CompanySeq", "DBType", "Dsn", "Remark" });
                    Query(ds, server.Rows.Cast<DataRow>(), new[] { "ServerSeq" }, new[] { "ServerSeq", "ServerName", "ServerAddr" });
                }
                Query(ds, patch.Rows.Cast<DataRow>().Where(ofCust), new[] { "PatchServerSeq" }, PatchServerColumns);
                if (args[0] == "Q0") Query(ds, system.Rows.Cast<DataRow>(), new[] { "Dsn" }, DataSystemColumns);
                return ds;
            }
            XElement root = XElement.Parse(args[7]);
            IEnumerable<XElement> patchRows = root.Elements("DataBlock3");
            if (args[0] == "S1")
            {
                Apply(ds, patch, patchRows, new[] { "PatchServerSeq" }, ofCust);
                return ds;
            }
            Apply(ds, dsn, root.Elements("DataBlock1"), new[] { "CompanySeq", "DBType" }, all);
            Apply(ds, server, root.Elements("DataBlock2"), new[] { "ServerSeq" }, all);
            Apply(ds, patch, patchRows, new[] { "PatchServerSeq" }, all);
            Apply(ds, system, root.Elements("DataBlock5"), new[] { "Dsn" }, all);
            foreach (XElement url in root.Elements("DataBlock4"))
            {
                foreach (DataRow r in Rows(db, "_TDEVCust", CustColumns.Concat(new[] { "ComFileUrl", "SvcFileUrl" }).ToArray()).Where(r => r["CustSeq"].ToString() == (string)url.Attribute("CustSeq")))
                {
                    r["ComFileUrl"] = (string)url.Attribute("ComFileUrl");
                    r["SvcFileUrl"] = (string)url.Attribute("SvcFileUrl");
                }
            }
            return ds;
        }

        /// <summary>Q0 site oper: the DSNs, the licence user types and the programs per type</summary>
        private static DataSet License(DataSet db, string[] args)
        {
            DataSet ds = new DataSet();
            DataTable day = Result(ds, "CompanySeq", "DBType", "Dsn", "DBName", "StartDate", "EndDate");
            foreach (DataRow r in Rows(db, "_TCADsn", "CompanySeq", "DBType", "Dsn", "StartDate", "EndDate"))
            {
                day.Rows.Add(r["CompanySeq"], r["DBType"], r["Dsn"], "", r["StartDate"], r["EndDate"]);
            }
            ds.Merge(Store.Table(db, "_TCAUserType", "UserType", "UserTypeSeq", "UserCnt").Copy());
            ds.Merge(Store.Table(db, "_TCAPgmLicense", "LicenseType", "PgmSeq").Copy());
            return ds;
        }

        /// <summary>patch_oper: (log XML, 2, 0, "", 1, 0, user number, 0) -> Status</summary>
        private static DataSet WriteLogLicense(DataSet db, string[] args)
        {
            XElement log;
            try
            {
                log = XElement.Parse(args[0]);
            }
            catch (Exception ex)
            {
                return Status("라이센스 로그를 읽을 수 없습니다. " + ex.Message);
            }
            DataTable dt = Store.Table(db, "_TCALicenseLog", "LogSeq", "UserSeq", "CustSeq", "License", "LogXml");
            dt.Rows.Add(NextSeq(dt, "LogSeq"), args[6], (string)log.Element("DataBlock1").Element("CustSeq"), (string)log.Element("DataBlock1").Element("Lisense"), args[0]);
            return Status(null);
        }

        /// <summary>The tables a company copy or delete works on: the named one, or every table with a CompanySeq.</summary>
        private static List<DataTable> CompanyTables(DataSet db, string table)
        {
            return db.Tables.Cast<DataTable>().Where(t => t.Columns.Contains("CompanySeq") && (table.Trim() == string.Empty || string.Equals(t.TableName, table.Trim(), StringComparison.OrdinalIgnoreCase))).ToList();
        }

        private static bool HasCompany(IEnumerable<DataTable> tables, string companySeq)
        {
            return tables.Any(t => t.Rows.Cast<DataRow>().Any(r => r["CompanySeq"].ToString() == companySeq));
        }

        /// <summary>("", from CompanySeq, to CompanySeq, new company name, table name) -> Status</summary>
        private static DataSet CompanyCopy(DataSet db, string[] args)
        {
            List<DataTable> tables = CompanyTables(db, args[4]);
            if (!HasCompany(tables, args[1])) return Status(args[1] + "번 법인이 없습니다.");
            if (HasCompany(tables, args[2])) return Status(args[2] + "번 법인이 이미 있습니다.");
            foreach (DataTable t in tables)
            {
                foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => r["CompanySeq"].ToString() == args[1]).ToList())
                {
                    DataRow copy = t.Rows.Add(r.ItemArray);
                    copy["CompanySeq"] = args[2];
                    if (t.Columns.Contains("CompanyName")) copy["CompanyName"] = args[3];
                }
            }
            return Status(null);
        }

        /// <summary>(CompanySeq, table name) -> Status</summary>
        private static DataSet CompanyDelete(DataSet db, string[] args)
        {
            List<DataTable> tables = CompanyTables(db, args[1]);
            if (!HasCompany(tables, args[0])) return Status(args[0] + "번 법인이 없습니다.");
            foreach (DataTable t in tables)
            {
                foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => r["CompanySeq"].ToString() == args[0]).ToList()) t.Rows.Remove(r);
            }
            return Status(null);
        }
    }
}
