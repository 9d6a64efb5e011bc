/*
 * Backs the main setup form with its data access. It fills two connection pickers from the
 * settings grid, turns the chosen aliases and fixed strings into connection strings on the shared
 * Data object, and wraps stored-procedure calls for customer, patch-date, DSN, license and company
 * work. Each wrapper calls SetConnectionString first, so Data holds strings built from the current
 * combo selections before ExecuteCommand, ExecuteCommandMinenor or ExecuteCommandPatch runs.
 * Parameters go as positional string arrays, and most of them start with a short code such as Q0,
 * S0, P1 or W1 that sets apart calls to the same procedure. Save paths build an XML payload from
 * grid rows that carry a working tag, and Program.Main starts the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GarteLin.Minenor.Common;
using GarteLin.Minenor.Common.Controls.FpSpread;
using System.Xml;

namespace GarteLin.Minenor.Common
{
    public partial class FrmMain : Form
    {
        public string LoginUserID { get; set; }
        public int LoginUserSeq { get; set; }
        public bool IsOffline { get; set; }

        /// <summary>
        /// Fills both connection combos with every Alias in SSSetting, in row order, and picks a
        /// default for each. The oper combo gets the first alias whose upper-cased text contains
        /// _OPER, and the biz combo gets the first alias that does not. Example: rows "A_BIZ" and
        /// "a_oper" give biz index 0 and oper index 1, because "a_oper".ToUpper() is "A_OPER".
        /// </summary>
        private void LoadConnectionComboBox()
        {
            // Once IsLoadedCombo is true, later calls keep the existing items and selections, so a
            // refill needs the flag cleared first.
            if (IsLoadedCombo == true)
            {
                return;
            }

            // Clearing first keeps combo item i in step with SSSetting row i, which the
            // SelectedIndex = i assignments below depend on.
            cboOperConninfo.Items.Clear();
            cboBizConninfo.Items.Clear();

            for (int i = 0; i < SSSetting.DataRowCnt; i++)
            {
                string strAlias = SSSetting.CellText(i, "Alias");
                
                cboOperConninfo.Items.Add(strAlias);
                cboBizConninfo.Items.Add(strAlias);
                
                // Select index 가 없을 경우 처음 기본으로 셋팅
                if (cboOperConninfo.SelectedIndex < 0)
                {
                    // The SelectedIndex < 0 guards mean only the first matching row is chosen. If
                    // no alias contains _OPER, the oper combo stays unselected and
                    // GetConnectionString returns an empty string for it.
                    if (strAlias.ToUpper().IndexOf("_OPER") >= 0)
                        cboOperConninfo.SelectedIndex = i;
                }
                if (cboBizConninfo.SelectedIndex < 0)
                {
                    if (strAlias.ToUpper().IndexOf("_OPER") < 0)
                        cboBizConninfo.SelectedIndex = i;
                }
            }

            IsLoadedCombo = true;
        }

        /// <summary>
        /// Returns a fixed pipe-delimited string. Only its first field changes: dev_oper when
        /// IsOper is true, dev_bis otherwise. The DBType field is dev_bis in both cases.
        /// </summary>
        internal static string GetMinenorConnectionString(bool IsOper)
        {
            string strDBName = "";
            if (IsOper)
            {
                strDBName = "dev_oper";
            }
            else
            {
                strDBName = "dev_bis";
            }

            string DBType = "dev_bis";

            return strDBName + @"|1|18|1|1|174641|SETUPTOOL|2011032813314128318|" + DBType + @"|dev_bpm/13/20/71/13/0/1/1/D:\GarteLin\/dev_oper/True/True/"; 
        }

        /// <summary>
        /// Same shape as GetMinenorConnectionString. The first field is patch_oper or patch_bis,
        /// and the DBType field stays patch_bis in both cases.
        /// </summary>
        internal static string GetPatchConnectionString(bool IsOper)
        {
            string strDBName = "";
            if (IsOper)
            {
                strDBName = "patch_oper";
            }
            else
            {
                strDBName = "patch_bis";
            }
            string DBType = "patch_bis";

            return strDBName + @"|1|18|1|1|174641|SETUPTOOL|2011032813314128318|" + DBType + @"|dev_bpm/13/20/71/13/0/1/1/D:\GarteLin\/dev_oper/True/True/"; 
        }


        /// <summary>
        /// 연결 문자열을 설정한다.
        /// </summary>
        public void SetConnectionString()
        {
            // 콤보박스에 입력된 값에 따라서 ConnectionString 을 변경한다.
            Data.ConnectionStringOper = GetConnectionString(cboOperConninfo);
            Data.ConnectionStringBiz = GetConnectionString(cboBizConninfo);

            // These four strings do not depend on any UI state. They are rebuilt on every call,
            // like the combo-based strings above.
            Data.ConnectionStringDevOper = FrmMain.GetMinenorConnectionString(true);
            Data.ConnectionStringDevBiz = FrmMain.GetMinenorConnectionString(false);
            Data.ConnectionStringPatchOper = FrmMain.GetPatchConnectionString(true);
            Data.ConnectionStringPatchBiz = FrmMain.GetPatchConnectionString(false);
 
            // The remote addresses, assembly folder and service type are constants reassigned on
            // every call. They overwrite any other value put on Data in the meantime.
            Data.RemoteAddress = "http://devout.setupservice.example:8080/SetupSvc/";
            Data.RemoteAddressPatch = "http://patch.setupservice.example/setupsvc/";
            Data.AssemblyDir = @"D:\GarteLin\Bin\Common\Bis\";

            // ServiceType is set to emumServiceType.CodeSentence on every call.
            Data.ServiceType = emumServiceType.CodeSentence;
        }

        /// <summary>
        /// oper 접속에 대해서 Connection String 을 설정함
        /// </summary>
        /// <param name="strConnInfo">oper의 ConnectionString &lt;= cmboper.SelectedText</param>
        public void SetOperConnectionString(string strConnInfo)
        {
            // Only the oper string changes here. Every query wrapper in this class calls
            // SetConnectionString first, and that replaces this value with the one built from
            // cboOperConninfo.
            Data.ConnectionStringOper = strConnInfo;
        }

        /// <summary>
        /// 콤보박스의 DB 명으로 ConnectionString 을 만들어서 반환한다.
        /// </summary>
        public string GetConnectionString(ComboBox cboConninfo)
        {
            // Finds the first SSSetting row whose Alias equals the selected item and builds the
            // string from its Server, DB, ID and PW cells. Example: Server s1, DB d1, ID u, PW p
            // gives "server=s1;database=d1;uid=u;pwd=p". The result is empty when nothing is
            // selected or no row matches.
            string strRetConnectionString = string.Empty;
            if (cboConninfo.SelectedItem != null)
            {
                string strselectalias = cboConninfo.SelectedItem.ToString();
                for (int i = 0; i < SSSetting.DataRowCnt; i++)
                {
                    if (strselectalias == SSSetting.CellText(i, "Alias"))
                    {
                        strRetConnectionString = "server=" + SSSetting.CellText(i, "Server") + ";database=" + SSSetting.CellText(i, "DB") + ";uid=" + SSSetting.CellText(i, "ID") + ";pwd=" + SSSetting.CellText(i, "PW");
                        break;
                    }
                }
            }
            return strRetConnectionString;
        }

        /// <summary>
        /// 콤보박스의 DB 명을 반환한다.
        /// </summary>
        public string GetDBNameByConninfo(ComboBox cboConninfo)
        {
            // Uses the same alias lookup as GetConnectionString but returns only the DB cell. It
            // is empty when nothing is selected or no alias matches.
            string strRetDBName = string.Empty;
            if (cboConninfo.SelectedItem != null)
            {
                string strselectalias = cboConninfo.SelectedItem.ToString();
                for (int i = 0; i < SSSetting.DataRowCnt; i++)
                {
                    if (strselectalias == SSSetting.CellText(i, "Alias"))
                    {
                        strRetDBName = SSSetting.CellText(i, "DB");
                        break;
                    }
                }
            }
            return strRetDBName;
        }

        /// <summary>
        /// [개발서버]
        /// 고객 정보를 조회한다.
        /// </summary>
        private DataRow GetMinenorCustInfo(string strSiteInit)
        {
            // Runs _SCMSetup_Cust in Q0 mode through ExecuteCommandMinenor, with the site init in
            // slot 5, and reduces the result set with Util.ToDataRow.
            try
            {
                SetConnectionString();

                string[] strArray ={"Q0", "1", "1", "1", "0", strSiteInit};
                return Util.ToDataRow(Data.ExecuteCommandMinenor(true, "_SCMSetup_Cust", strArray, "", null, 30));
            }
            catch (Exception ex)
            {
                // The catch adds no handling, so any exception from the connection setup or the
                // call still reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// [개발서버]
        /// 고객 정보를 입력한다.
        /// </summary>
        private DataRow SetMinenorCustInfo(string strSiteInit, string strCustName, string strCustSeq, string strGuid)
        {
            try
            {
                SetConnectionString();
                // S0 save: the site init, name, customer seq and guid fill slots 5 to 8. The row
                // is returned only when Util.SaveCheckMessage accepts it, otherwise the method
                // returns null.
                string[] strArray = { "S0", "1", "1", "1", "0", strSiteInit , strCustName , strCustSeq , strGuid };
                DataSet ds = Data.ExecuteCommandMinenor(true, "_SCMSetup_Cust", strArray, "", null, 30);
                if (Util.SaveCheckMessage(Util.ToDataRow(ds)))
                    return Util.ToDataRow(ds);
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// [운영사이트]
        /// 고객 정보를 조회한다.
        /// </summary>
        private DataRow GetCustInfo()
        {
            try
            {
                SetConnectionString();

                // Q1 query with an empty site init, sent through ExecuteCommand with true as the
                // first argument.
                string[] strArray ={"Q1", "1", "1", "1", "0", ""};
                DataSet ds = Data.ExecuteCommand(true, "_SCMSetup_Cust", strArray, "", null, 30);

                // More than one row shows a message naming the table and returns null. With zero
                // rows the result is whatever Util.ToDataRow gives for an empty set.
                if (Util.ToTable(ds).Rows.Count > 1)
                {
                    Util.MsgBox("고객정보가 한건 이상 있습니다. 테이블(_TDEVCust)을 확인해보세요.");
                    return null;
                }

                return Util.ToDataRow(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// [운영사이트]
        /// 고객 정보를 등록한다.
        /// </summary>
        private DataRow SetCustInfo(string strSiteInit, string strCustName, string strCustSeq, string strGuid, string strCustSeqOld)
        {
            try
            {
                SetConnectionString();
                // S1 save: the same first nine slots as the S0 array, plus the old customer seq in
                // slot 9. Unlike SetMinenorCustInfo, the row is returned without a
                // SaveCheckMessage check.
                string[] strArray = { "S1", "1", "1", "1", "0", strSiteInit, strCustName, strCustSeq, strGuid, strCustSeqOld };
                return Util.ToDataRow(Data.ExecuteCommand(true, "_SCMSetup_Cust", strArray, "", null, 30));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// [운영사이트]
        /// 패치 작업 정보를 읽어온다.
        /// </summary>
        private DataRow GetPatchWorkInfo(string strCustSeq, string strPatchDate)
        {
            try
            {
                SetConnectionString();

                // The 17 slots match the P0, P1, W0 and W1 arrays below: customer seq in slot 4,
                // flags in slots 5 to 12, mail server, ID and password in slots 13 to 15, and
                // patch date in slot 16. Here slots 5 to 15 hold "0" and "" placeholders.
                string[] strArray = { "Q0", "1", "1", "1", strCustSeq, "0", "0", "0", "0", "0", "", "", "", "", "", "", strPatchDate };

                DataSet ds = Data.ExecuteCommand(true, "_SCMSetup_WorkInfo", strArray, "", null, 30);
                // More than one patch row shows a message and returns null instead of picking a
                // row.
                if (Util.ToTable(ds).Rows.Count > 1)
                {
                    Util.MsgBox("사이트에 패치정보가 한건 이상 있습니다. 테이블(_TDEVDBPatchLast)을 확인해보세요.");
                    return null;
                }

                return Util.ToDataRow(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// [운영패치서버]
        /// 일자 설정 조회
        /// </summary>
        private DataRow PatchDateQuery(string chPatchDate, string chMail, string chPgmservice, string chMenu, string chUserConfig, string chMaster, string chGroup, string chSecu, string strMailServer, string strMailID, string strMailPwd, string strPatchDate, string strCustSeq)
        {
            try
            {
                SetConnectionString();

                // P0 query goes to the patch server through ExecuteCommandPatch. It passes all
                // flag and mail values even though it is a query, and more than one row returns
                // null after a message.
                string[] strArray = { "P0", "1", "1", "1", strCustSeq, chPatchDate, chMail, chPgmservice, chMenu, chUserConfig, chMaster, chGroup, chSecu, strMailServer, strMailID, strMailPwd, strPatchDate };

                DataSet ds = Data.ExecuteCommandPatch(true, "_SCMSetup_WorkInfo", strArray, "", null, 30);
                if (Util.ToTable(ds).Rows.Count > 1)
                {
                    Util.MsgBox("패치서버에 고객정보가 한건 이상 있습니다. 테이블(_TDEVCust)을 확인해보세요.");
                    return null;
                }

                return Util.ToDataRow(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// [운영패치서버]
        /// 일자 설정 저장
        /// </summary>
        private DataRow PatchDateSave(string chPatchDate,string chMail, string chPgmservice, string chMenu, string chUserConfig, string chMaster, string chGroup, string chSecu,string strMailServer, string strMailID, string strMailPwd, string strPatchDate, string strCustSeq)
        {
            try
            {
                SetConnectionString();

                // P1 uses the same array as PatchDateQuery. The row is returned only if
                // Util.SaveCheckMessage accepts it.
                string[] strArray = { "P1", "1", "1", "1", strCustSeq, chPatchDate, chMail, chPgmservice, chMenu, chUserConfig, chMaster, chGroup, chSecu, strMailServer, strMailID, strMailPwd, strPatchDate };

                DataSet ds = Data.ExecuteCommandPatch(true, "_SCMSetup_WorkInfo", strArray, "", null, 30);
                if (Util.SaveCheckMessage(Util.ToDataRow(ds)))
                    return Util.ToDataRow(ds);
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// [운영패치서버]
        /// 로그정보 저장
        /// </summary>
        private DataSet PatchWriteLogLicenseSave(string strXmlDocument, string strUserSeq)
        {
            try
            {
                SetConnectionString();

                // This array has no mode code: the XML document is in slot 0 and the user seq in
                // slot 6. The whole DataSet is returned when its first row passes
                // Util.SaveCheckMessage, otherwise null.
                string[] strArray = { strXmlDocument, "2", "0", "", "1", "0", strUserSeq, "0" };

                DataSet ds = Data.ExecuteCommandPatch(true, "_SCAWriteLogLicense", strArray, "", null, 30);
                if (Util.SaveCheckMessage(Util.ToDataRow(ds)))
                    return ds;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// [운영서버]
        /// 일자 설정 저장
        /// </summary>
        private DataSet SetWorkSiteOperSave(string chPatchDate, string chMail, string chPgmservice, string chMenu, string chUserConfig, string chMaster, string chGroup, string chSecu, string strMailServer, string strMailID, string strMailPwd, string strPatchDate, string strCustSeq)
        {
            try
            {
                SetConnectionString();

                // W0 uses the same 17-slot layout as P0 and P1 but goes through ExecuteCommand
                // with true. The whole DataSet is returned when its first row passes the check.
                string[] strArray = { "W0", "1", "1", "1", strCustSeq, chPatchDate, chMail, chPgmservice, chMenu, chUserConfig, chMaster, chGroup, chSecu, strMailServer, strMailID, strMailPwd, strPatchDate };

                DataSet ds = Data.ExecuteCommand(true, "_SCMSetup_WorkInfo", strArray, "", null, 30);
                if (Util.SaveCheckMessage(Util.ToDataRow(ds)))
                    return ds;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// [업무서버]
        /// 일자 설정 저장
        /// </summary>
        private DataSet SetWorkSiteBizSave(string chPatchDate, string chMail, string chPgmservice, string chMenu, string chUserConfig, string chMaster, string chGroup, string chSecu, string strMailServer, string strMailID, string strMailPwd, string strPatchDate, string strCustSeq)
        {
            try
            {
                SetConnectionString();

                // Besides the W1 code, the only difference from SetWorkSiteOperSave is the false
                // first argument to ExecuteCommand.
                string[] strArray = { "W1", "1", "1", "1", strCustSeq, chPatchDate, chMail, chPgmservice, chMenu, chUserConfig, chMaster, chGroup, chSecu, strMailServer, strMailID, strMailPwd, strPatchDate };

                DataSet ds = Data.ExecuteCommand(false, "_SCMSetup_WorkInfo", strArray, "", null, 30);
                if (Util.SaveCheckMessage(Util.ToDataRow(ds)))
                    return ds;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        private DataSet GetDsnInfo()
        {
            try
            {
                SetConnectionString();
                // Slots 5 and 6 both carry txtCTSeq.Text, and slot 7 is empty. SetDsnInfo sends
                // the same layout with its XML in slot 7.
                string[] strArray = { "Q0", "1", "1", "1", "0", txtCTSeq.Text, txtCTSeq.Text, "" };
                return Data.ExecuteCommand(true, "_SCMSetup_Dsn", strArray, "", null, 30);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataSet GetLicenseNewInfo()
        {
            try
            {
                SetConnectionString();
                string[] strArray = { "Q0", "1", "1", "1", "0", txtCTSeq.Text, txtCTSeq.Text, "" };
                // Same array as GetDsnInfo, sent to _SCMSetup_License.
                return Data.ExecuteCommand(true, "_SCMSetup_License", strArray, "", null, 30);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataSet GetMinenorPatchInfo()
        {
            try
            {
                SetConnectionString();
                // Q1 against _SCMSetup_Dsn through ExecuteCommandMinenor. It reads what
                // SetMinenorPatchInfo writes with S1.
                string[] strArray = { "Q1", "1", "1", "1", "0", txtCTSeq.Text, txtCTSeq.Text, "" };
                return Data.ExecuteCommandMinenor(true, "_SCMSetup_Dsn", strArray, "", null, 30);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataSet SetDsnInfo()
        {
            try
            {
                SetConnectionString();
                // Builds one ROOT element from four grids and the URL text boxes, in the order
                // DataBlock1, 2, 3, 4, 5. Grid rows with an empty working tag are skipped, so only
                // tagged rows are sent. Example: SSDsn rows tagged "", "U" yield one DataBlock1.
                StringBuilder sbXml = new StringBuilder();
                sbXml.Append("<ROOT>");


                #region SSDsn 에 대한 Xml 생성

                for (int i = 0; i < SSDsn.DataRowCnt; i++)
                {
                    string chStatus = SSDsn.GetWorkingTag(i);
                    if (chStatus != "")
                    {
                        // Status and DBTypeSeq are always written empty. Dsn and Remark go through
                        // Util.CheckXml, and the seq and DBType cells are inserted as read.
                        sbXml.Append(@"<DataBlock1 "
                            + @" WorkingTag=""" + chStatus + @""""
                            + @" Status=""""" 
                            + @" OldCompanySeq=""" + SSDsn.CellText(i, "OldCompanySeq") + @""""
                            + @" OldDBType=""" + SSDsn.CellText(i, "OldDBType") + @""""
                            + @" CompanySeq=""" + SSDsn.CellText(i, "CompanySeq") + @""""
                            + @" DBType=""" + SSDsn.CellText(i, "DBType") + @""""
                            + @" Dsn=""" + Util.CheckXml(SSDsn.CellText(i, "Dsn")) + @""""
                            + @" Remark=""" + Util.CheckXml(SSDsn.CellText(i, "Remark")) + @""""
                            + @" DBTypeSeq="""
                            + @"""></DataBlock1>");
                    }
                }
                #endregion

                #region SSFileServer 에 대한 Xml 생성

                for (int i = 0; i < SSFileServer.DataRowCnt; i++)
                {
                    string chStatus = SSFileServer.GetWorkingTag(i);
                    if (chStatus != "")
                    {
                        // File-server rows become DataBlock2 elements. ServerName and ServerAddr
                        // go through Util.CheckXml.
                        sbXml.Append(@"<DataBlock2 "
                            + @" WorkingTag=""" + chStatus + @""""
                            + @" Status=""""" 
                            + @" OldServerSeq=""" + SSFileServer.CellText(i, "OldServerSeq") + @""""
                            + @" ServerSeq=""" + SSFileServer.CellText(i, "ServerSeq") + @""""
                            + @" ServerName=""" + Util.CheckXml(SSFileServer.CellText(i, "ServerName")) + @""""
                            + @" ServerAddr=""" + Util.CheckXml(SSFileServer.CellText(i, "ServerAddr")) + @""""
                            + @"></DataBlock2>");
                    }
                }
                #endregion

                #region SSPatch 에 대한 Xml 생성

                for (int i = 0; i < SSPatch.DataRowCnt; i++)
                {
                    string chStatus = SSPatch.GetWorkingTag(i);
                    if (chStatus != "")
                    {
                        // This DataBlock3 text is built the same way as in SetMinenorPatchInfo, so
                        // a change to one should match the other.
                        sbXml.Append(@"<DataBlock3 "
                            + @" WorkingTag=""" + chStatus + @""""
                            + @" Status=""""" 
                            + @" OldPatchServerSeq=""" + SSPatch.CellText(i, "OldPatchServerSeq") + @""""
                            + @" PatchServerSeq=""" + SSPatch.CellText(i, "PatchServerSeq") + @""""
                            + @" PatchServerName=""" + Util.CheckXml(SSPatch.CellText(i, "PatchServerName")) + @""""
                            + @" PatchServerUrl=""" + Util.CheckXml(SSPatch.CellText(i, "PatchServerUrl")) + @""""
                            + @" PatchServerDsn=""" + Util.CheckXml(SSPatch.CellText(i, "PatchServerDsn")) + @""""
                            + @" DBType=""" + Util.CheckXml(SSPatch.CellText(i, "DBType")) + @""""
                            + @" DisplayOrder=""" + Util.CheckXml(SSPatch.CellText(i, "DisplayOrder")) + @""""
                            + @" Remark=""" + Util.CheckXml(SSPatch.CellText(i, "Remark")) + @""""
                            + @" CustSeq=""" + SSPatch.CellText(i, "CustSeq") + @""""
                            + @" IsVisible=""" + SSPatch.CellText(i, "IsVisible") + @""""
                            + @"></DataBlock3>");
                    }
                }
                #endregion

                #region 사이트의 ComFIleUrl, SvcFileUrl 에 대한 Xml 생성
                // Exactly one DataBlock4 is always added, tagged U, for the customer in txtCTSeq.
                // So the payload is never just an empty ROOT, even when no grid row is tagged.
                sbXml.Append(@"<DataBlock4 " 
                            + @" WorkingTag=""U"""
                            + @" Status="""""
                            + @" CustSeq=""" + txtCTSeq.Text + @""""
                            + @" ComFileUrl=""" + Util.CheckXml(txtComFileUrl.Text) + @""""
                            + @" SvcFileUrl=""" + Util.CheckXml(txtSvcFileUrl.Text) + @""""
                            + @"></DataBlock4>");
                #endregion

                #region SSDataSystem 에 대한 Xml 생성

                for (int i = 0; i < SSDataSystem.DataRowCnt; i++)
                {
                    string chStatus = SSDataSystem.GetWorkingTag(i);
                    if (chStatus != "")
                    {
                        // Data-system rows become DataBlock5 elements. Every text cell, including
                        // Uid and Pwd, goes through Util.CheckXml, and CustSeq is inserted as
                        // read.
                        sbXml.Append(@"<DataBlock5 "
                            + @" WorkingTag=""" + chStatus + @""""
                            + @" Status=""""" 
                            + @" OldDsn=""" + Util.CheckXml(SSDataSystem.CellText(i, "OldDsn")) + @""""
                            + @" Dsn=""" + Util.CheckXml(SSDataSystem.CellText(i, "Dsn")) + @""""
                            + @" DsnName=""" + Util.CheckXml(SSDataSystem.CellText(i, "DsnName")) + @""""
                            + @" ConnectionString=""" + Util.CheckXml(SSDataSystem.CellText(i, "ConnectionString")) + @""""
                            + @" Server=""" + Util.CheckXml(SSDataSystem.CellText(i, "Server")) + @""""
                            + @" DBName=""" + Util.CheckXml(SSDataSystem.CellText(i, "DBName")) + @""""
                            + @" Uid=""" + Util.CheckXml(SSDataSystem.CellText(i, "Uid")) + @""""
                            + @" Pwd=""" + Util.CheckXml(SSDataSystem.CellText(i, "Pwd")) + @""""
                            + @" DBType=""" + Util.CheckXml(SSDataSystem.CellText(i, "DBType")) + @""""
                            + @" Url=""" + Util.CheckXml(SSDataSystem.CellText(i, "Url")) + @""""
                            + @" CustSeq=""" + SSDataSystem.CellText(i, "CustSeq") + @""""
                            + @"></DataBlock5>");
                    }
                }
                #endregion

                sbXml.Append("</ROOT>");

                // S0 uses the same eight-slot layout as GetDsnInfo, with the finished XML in slot
                // 7.
                string[] strArray = { "S0", "1", "1", "1", "0", txtCTSeq.Text, txtCTSeq.Text, sbXml.ToString() };

                return Data.ExecuteCommand(true, "_SCMSetup_Dsn", strArray, "", null, 30);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataSet SetMinenorPatchInfo()
        {
            try
            {
                SetConnectionString();
                // Sends only the tagged SSPatch rows as DataBlock3. If no row is tagged, the
                // payload is "<ROOT></ROOT>" and the S1 call still runs.
                StringBuilder sbXml = new StringBuilder();
                sbXml.Append("<ROOT>");

                #region SSPatch 에 대한 Xml 생성

                for (int i = 0; i < SSPatch.DataRowCnt; i++)
                {
                    string chStatus = SSPatch.GetWorkingTag(i);
                    if (chStatus != "")
                    {
                        sbXml.Append(@"<DataBlock3 "
                            + @" WorkingTag=""" + chStatus + @""""
                            + @" Status=""""" 
                            + @" OldPatchServerSeq=""" + SSPatch.CellText(i, "OldPatchServerSeq") + @""""
                            + @" PatchServerSeq=""" + SSPatch.CellText(i, "PatchServerSeq") + @""""
                            + @" PatchServerName=""" + Util.CheckXml(SSPatch.CellText(i, "PatchServerName")) + @""""
                            + @" PatchServerUrl=""" + Util.CheckXml(SSPatch.CellText(i, "PatchServerUrl")) + @""""
                            + @" PatchServerDsn=""" + Util.CheckXml(SSPatch.CellText(i, "PatchServerDsn")) + @""""
                            + @" DBType=""" + Util.CheckXml(SSPatch.CellText(i, "DBType")) + @""""
                            + @" DisplayOrder=""" + Util.CheckXml(SSPatch.CellText(i, "DisplayOrder")) + @""""
                            + @" Remark=""" + Util.CheckXml(SSPatch.CellText(i, "Remark")) + @""""
                            + @" CustSeq=""" + SSPatch.CellText(i, "CustSeq") + @""""
                            + @" IsVisible=""" + SSPatch.CellText(i, "IsVisible") + @""""
                            + @"></DataBlock3>");
                    }
                }
                #endregion

                sbXml.Append("</ROOT>");
                string[] strArray = { "S1", "1", "1", "1", "0", txtCTSeq.Text, txtCTSeq.Text, sbXml.ToString() };

                return Data.ExecuteCommandMinenor(true, "_SCMSetup_Dsn", strArray, "", null, 30);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataSet GetCompanyInfo()
        {
            try
            {
                SetConnectionString();

                // The only argument is "0".
                string[] strArray ={"0"};
                return Data.ExecuteCommand(true, "_SCMSetup_CompanyQuery", strArray, "", null, 30);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataRow SetCompanyCopy(int intFrCompanySeq, int intToCompanySeq, string strCompanyName, string strTableName)
        {
            try
            {
                SetConnectionString();

                // Slot 0 is empty, and the company seqs are sent as decimal text. The procedure
                // first runs with true and, only when that row passes Util.SaveCheckMessage, runs
                // again with the same array and false. The method returns null if either run fails
                // the check, and the second run's row otherwise.
                string[] strArray ={"", intFrCompanySeq.ToString(), intToCompanySeq.ToString(), strCompanyName, strTableName};
                DataSet ds = Data.ExecuteCommand(true, "CON_SCOMCompanyCopy", strArray, "", null, 30);
                if (Util.SaveCheckMessage(Util.ToDataRow(ds)))
                {
                    ds = Data.ExecuteCommand(false, "CON_SCOMCompanyCopy", strArray, "", null, 30);
                    if (Util.SaveCheckMessage(Util.ToDataRow(ds)))
                        return Util.ToDataRow(ds);
                    else
                        return null;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataRow SetCompanyDelete(int intToCompanySeq, string strTableName)
        {
            try
            {
                SetConnectionString();

                // Same two-step pattern as SetCompanyCopy. The false run happens only after the
                // true run passes, and the second row is returned.
                string[] strArray ={intToCompanySeq.ToString(), strTableName};
                DataSet ds = Data.ExecuteCommand(true, "CON_SCOMCompanyDelete", strArray, "", null, 30);
                if (Util.SaveCheckMessage(Util.ToDataRow(ds)))
                {
                    ds = Data.ExecuteCommand(false, "CON_SCOMCompanyDelete", strArray, "", null, 30);
                    if (Util.SaveCheckMessage(Util.ToDataRow(ds)))
                        return Util.ToDataRow(ds);
                    else
                        return null;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Entry point: it starts FrmMain and reports exceptions that escape the message loop.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This runs before any window is created, because Windows Forms rejects the call once
            // a window exists.
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Blocks until the main form closes. An exception raised inside the loop and not
                // handled elsewhere lands in the catch below.
                Application.Run(new FrmMain());
            }
            catch (Exception E)
            {
                // A message containing the text FrmMain' is dropped silently, and any other
                // message is shown in a box. Either way Main then returns and the program ends.
                if (E.Message.IndexOf("FrmMain'") < 0)
                {
                    System.Windows.Forms.MessageBox.Show(E.Message);
                }
            }
        }
    }
}
