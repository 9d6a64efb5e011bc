/*
 * Runs stored procedures three ways and returns their results as a DataSet. ExecuteCommand builds
 * a positional call with parameters @p0..@pN and runs it on one of two cached SqlConnections.
 * IsOper picks which one, and each is reopened only when its connection string has changed or the
 * connection is closed. ExecuteCommandMinenor and ExecuteCommandPatch instead inline quoted values
 * into the call text and send it to a service object created on first use, using the development
 * or patch connection strings. They then rename and merge the returned tables through ToKDataSet.
 * The connection strings, remote addresses, AssemblyDir and ServiceType must be set before the
 * first call, since each service object is built once and then kept.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace GarteLin.Minenor.Common
{
    class Data
    {
        #region Member
        /// <summary>
        /// Cached connections reused across calls; each is replaced only inside its own
        /// GetConnection method.
        /// </summary>
        private static SqlConnection m_ConnectionOper = null;
        private static SqlConnection m_ConnectionBiz = null;
        private static string m_ConnectionStringOper = String.Empty;
        /// <summary>
        /// Connection string the current m_ConnectionOper was opened with; any mismatch with
        /// m_ConnectionStringOper forces a new connection on the next call (the Biz pair below
        /// works the same way).
        /// </summary>
        private static string m_LastConnectionStringOper = String.Empty;
        private static string m_ConnectionStringBiz = string.Empty;
        private static string m_LastConnectionStringBiz = string.Empty;

        public static string ConnectionStringOper
        {
            get { return m_ConnectionStringOper; }
            set { m_ConnectionStringOper = value; }
        }

        public static string ConnectionStringBiz
        {
            get { return m_ConnectionStringBiz; }
            set { m_ConnectionStringBiz = value; }
        }

        #region 개발
        public static string ConnectionStringDevOper { get; set; }
        public static string ConnectionStringDevBiz { get; set; }
        #endregion

        #region 패치
        public static string ConnectionStringPatchOper { get; set; }
        public static string ConnectionStringPatchBiz { get; set; }
        #endregion

        /// <summary>
        /// Created on first use by ExecuteCommandMinenor and ExecuteCommandPatch; later changes to
        /// RemoteAddress or RemoteAddressPatch do not reach a client that already exists.
        /// </summary>
        private static WCFBaseService m_BasSvc = null;
        private static WCFBaseService m_BasPatchSvc = null;

        #region 개발
        //개발 서비스
        public static string RemoteAddress { get; set; }
        #endregion

        #region 패치
        public static string RemoteAddressPatch { get; set; }
        #endregion

        private static string m_RemoteAddress = string.Empty;

        public static string AssemblyDir { get; set; }
        private static string m_AssemblyDir = string.Empty;

        public static emumServiceType ServiceType { get; set; }
        private static emumServiceType m_ServiceType = emumServiceType.Wcf;
        #endregion

        #region private method
        /// <summary>
        /// Returns the cached connection when the string is unchanged and the connection is not
        /// Closed; otherwise it disposes the old one, opens a new one and records the string used.
        /// The Application Name prefix is written back into m_ConnectionStringOper before opening,
        /// so the recorded string matches on the next call and the connection is reused; setting
        /// ConnectionStringOper again without the prefix makes the strings differ and opens a new
        /// connection.
        /// </summary>
        private static SqlConnection GetConnectionOper()
        {
            if (m_ConnectionStringOper == m_LastConnectionStringOper)
            {
                if (m_ConnectionOper != null)
                {
                    if (m_ConnectionOper.State != ConnectionState.Closed)
                    {
                        return m_ConnectionOper;
                    }
                }
            }

            //변경된 Connection String을 이용하여 Connection을 만든다.
            if (m_ConnectionStringOper.IndexOf("Application Name") < 0)
            {
                // Prefixed only when no Application Name entry is present, so repeated calls do
                // not stack it.
                m_ConnectionStringOper = "Application Name=SetUpTool;" + m_ConnectionStringOper;
            }

            try
            {
                if (m_ConnectionOper != null) { m_ConnectionOper.Dispose(); }
                m_ConnectionOper = new SqlConnection(m_ConnectionStringOper);
                m_ConnectionOper.Open();
                
                // Recorded only after Open succeeds; a failed open leaves a Closed connection in
                // the field, so the next call tries again.
                m_LastConnectionStringOper = m_ConnectionStringOper;

                return m_ConnectionOper;
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is carried into the new one.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same caching and reopening rules as GetConnectionOper, applied to the Biz connection
        /// string and connection.
        /// </summary>
        private static SqlConnection GetConnectionBiz()
        {
            if (m_ConnectionStringBiz == m_LastConnectionStringBiz)
            {
                if (m_ConnectionBiz != null)
                {
                    if (m_ConnectionBiz.State != ConnectionState.Closed)
                    {
                        return m_ConnectionBiz;
                    }
                }
            }

            //변경된 Connection String을 이용하여 Connection을 만든다.
            if (m_ConnectionStringBiz.IndexOf("Application Name") < 0)
            {
                m_ConnectionStringBiz = "Application Name=SetUpTool;" + m_ConnectionStringBiz;
            }

            try
            {
                if (m_ConnectionBiz != null) { m_ConnectionBiz.Dispose(); }
                m_ConnectionBiz = new SqlConnection(m_ConnectionStringBiz);
                m_ConnectionBiz.Open();

                m_LastConnectionStringBiz = m_ConnectionStringBiz;

                return m_ConnectionBiz;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 서비스의 결과를 ExecuteCommand 의 Fill 처럼 alias 이름(alias, alias1, ...)으로 dsKDataSet 에 담는다.
        /// </summary>
        private static DataSet ToKDataSet(DataSet dsResult, string alias, DataSet dsKDataSet)
        {
            // With a nonempty alias the tables are renamed alias, alias1, alias2 and so on: for
            // alias Q and three tables the names become Q, Q1, Q2.
            if (alias != string.Empty)
            {
                for (int i = 0; i < dsResult.Tables.Count; i++)
                {
                    dsResult.Tables[i].TableName = alias + (i == 0 ? "" : i.ToString());
                }
            }

            // Without a target DataSet the renamed result itself is returned; otherwise
            // DataSet.Merge adds its tables to dsKDataSet, merging rows into any table that
            // already has the same name.
            if (dsKDataSet == null)
            {
                return dsResult;
            }

            dsKDataSet.Merge(dsResult);
            return dsKDataSet;
        }
        #endregion

        #region function
        /// <summary>
        /// Runs spName on the Oper connection when IsOper is true, else on the Biz connection,
        /// passing each array element as a positional parameter, and fills the results into
        /// dsKDataSet or into a new DataSet.
        /// </summary>
        internal static DataSet ExecuteCommand(bool IsOper, string spName, string[] sqlParameters, string alias, DataSet dsKDataSet, int commandTimeout)
        {
            SqlDataAdapter da = null;

            try
            {
                System.Text.StringBuilder sbQuery = new System.Text.StringBuilder(spName + " ");
                // For two parameters the text becomes "spName @p0,@p1"; with none it is the
                // procedure name followed by a space.
                for (int i = 0; i < sqlParameters.Length; i++)
                {
                    if (i >= sqlParameters.Length - 1)
                    {
                        sbQuery.Append("@p" + i);
                    }
                    else
                    {
                        sbQuery.Append("@p" + i + ",");
                    }
                }

                //프로시져실행용 SQL문을 실행한다.
                da = new SqlDataAdapter(sbQuery.ToString(), (IsOper ? GetConnectionOper() : GetConnectionBiz()));
                // Text rather than StoredProcedure, because the command holds the call together
                // with its parameter list, not a bare procedure name.
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandTimeout = commandTimeout;
                for (int i = 0; i < sqlParameters.Length; i++)
                {
                    // Each value is sent as a string parameter, so any conversion to the
                    // procedure's parameter types happens on the server.
                    da.SelectCommand.Parameters.AddWithValue("@p" + i, sqlParameters[i]);
                }

                if (dsKDataSet == null)
                {
                    dsKDataSet = new DataSet();
                }

                // With an alias, Fill names the first table alias and the rest alias1, alias2,
                // matching ToKDataSet; without one it uses Table, Table1 and so on.
                if (alias != string.Empty)
                {
                    da.Fill(dsKDataSet, alias);
                }
                else
                {
                    da.Fill(dsKDataSet);
                }

                return dsKDataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Only the adapter is disposed; the connection stays open in its cached field for
                // the next call.
                if (da != null)
                {
                    da.Dispose();
                    da = null;
                }
            }
        }

        /// <summary>
        /// Sends the call as one text string to the development service with the Oper or Biz
        /// development connection string. Unlike ExecuteCommand, values are inlined as quoted
        /// literals with each single quote doubled, e.g. it's becomes 'it''s'.
        /// </summary>
        public static DataSet ExecuteCommandMinenor(bool IsOper, string spName, string[] sqlParameters, string alias, DataSet dsKDataSet, int commandTimeout)
        {
            if (m_BasSvc == null)
            {
                m_BasSvc = new WCFBaseService(RemoteAddress, "GarteLin.Minenor.Common.BisBaseService", "GarteLin.Minenor.Common.BisBaseService", AssemblyDir, ServiceType);
            }

            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder(spName + " ");
            for (int i = 0; i < sqlParameters.Length; i++)
            {
                if (i >= sqlParameters.Length - 1)
                {
                    sbQuery.Append("'" + sqlParameters[i].Replace("'", "''") + "'");
                }
                else
                {
                    sbQuery.Append("'" + sqlParameters[i].Replace("'", "''") + "',");
                }
            }

            // Exceptions from the service call reach the caller; results are renamed by alias and
            // merged through ToKDataSet.
            return ToKDataSet(m_BasSvc.ExecuteDs((IsOper ? ConnectionStringDevOper : ConnectionStringDevBiz), sbQuery.ToString(), commandTimeout), alias, dsKDataSet);
        }

        /// <summary>
        /// Same query building as ExecuteCommandMinenor, but uses the patch service and the patch
        /// connection strings.
        /// </summary>
        public static DataSet ExecuteCommandPatch(bool IsOper, string spName, string[] sqlParameters, string alias, DataSet dsKDataSet, int commandTimeout)
        {
            if (m_BasPatchSvc == null)
            {
                m_BasPatchSvc = new WCFBaseService(RemoteAddressPatch, "GarteLin.Minenor.Common.BisBaseService", "GarteLin.Minenor.Common.BisBaseService", AssemblyDir, ServiceType);
            }

            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder(spName + " ");
            for (int i = 0; i < sqlParameters.Length; i++)
            {
                if (i >= sqlParameters.Length - 1)
                {
                    sbQuery.Append("'" + sqlParameters[i].Replace("'", "''") + "'");
                }
                else
                {
                    sbQuery.Append("'" + sqlParameters[i].Replace("'", "''") + "',");
                }
            }

            try
            {
                return ToKDataSet(m_BasPatchSvc.ExecuteDs((IsOper ? ConnectionStringPatchOper : ConnectionStringPatchBiz), sbQuery.ToString(), commandTimeout), alias, dsKDataSet);
            }
            catch (Exception)
            {
                // Any failure in the service call or the merge yields null instead of an
                // exception.
                return null;
            }
        }
        #endregion
    }
}
