// Stand-in store for the site's SQL Server databases and the maker's SetupSvc databases
// (dev_oper, patch_oper, ...): one DataSet of tables per database name, kept in memory while
// the stand-in runs, seeded from seed.xml.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace SetupSvcStub
{
    public class Store
    {
        private readonly Dictionary<string, DataSet> m_Databases = new Dictionary<string, DataSet>(StringComparer.OrdinalIgnoreCase);

        public Store(string seedFile)
        {
            foreach (XElement db in XElement.Load(seedFile).Elements("Database"))
            {
                DataSet ds = Database((string)db.Attribute("Name"));
                foreach (XElement row in db.Elements())
                {
                    DataTable dt = Table(ds, row.Name.LocalName, row.Attributes().Select(a => a.Name.LocalName).ToArray());
                    DataRow dr = dt.NewRow();
                    foreach (XAttribute a in row.Attributes()) dr[a.Name.LocalName] = a.Value;
                    dt.Rows.Add(dr);
                }
            }
        }

        public DataSet Database(string name)
        {
            DataSet ds;
            if (!m_Databases.TryGetValue(name, out ds))
            {
                ds = new DataSet(name);
                m_Databases.Add(name, ds);
            }
            return ds;
        }

        /// <summary>The table, made (or widened) with these string columns when it lacks them.</summary>
        public static DataTable Table(DataSet ds, string name, params string[] columns)
        {
            DataTable dt = ds.Tables[name] ?? ds.Tables.Add(name);
            foreach (string col in columns)
            {
                if (!dt.Columns.Contains(col)) dt.Columns.Add(col, typeof(string)).DefaultValue = string.Empty;
            }
            return dt;
        }

        /// <summary>Runs a parsed call (ParseCall: procedure, then its arguments) on a database; one caller at a time.</summary>
        public DataSet Call(string database, string[] call)
        {
            Procedures.Procedure proc;
            if (!Procedures.All.TryGetValue(call[0], out proc))
            {
                throw new Exception("Could not find stored procedure '" + call[0] + "'.");
            }
            lock (this)
            {
                return proc(Database(database), call.Skip(1).ToArray());
            }
        }

        /// <summary>"proc 'a','b',@p0" -> { "proc", "a", "b", "@p0" } ('' is a quote inside a literal).</summary>
        public static string[] ParseCall(string text)
        {
            text = text.Trim();
            int space = text.IndexOf(' ');
            List<string> call = new List<string> { space < 0 ? text : text.Substring(0, space) };
            if (space < 0) return call.ToArray();
            StringBuilder sb = new StringBuilder();
            bool quoted = false;
            string rest = text.Substring(space + 1);
            for (int i = 0; i < rest.Length; i++)
            {
                char c = rest[i];
                if (c == '\'' && quoted && i + 1 < rest.Length && rest[i + 1] == '\'') { sb.Append(c); i++; }
                else if (c == '\'') quoted = !quoted;
                else if (c == ',' && !quoted) { call.Add(sb.ToString().Trim()); sb.Clear(); }
                else sb.Append(c);
            }
            call.Add(sb.ToString().Trim());
            return call.ToArray();
        }
    }
}
