/*
 * Handles the main form's button events for editing local XML settings and for customer,
 * patch-work, DSN and license maintenance against the site and remote services. Grid-backed data
 * follows one pattern. A Query method loads rows into a sheet with blank working tags, usually
 * leaving spare rows. A Save method rebuilds a table from the sheet, with each row starting with
 * "OK" and the row's working tag, then persists it and brings the sheet in step with
 * Util.SetSheetAfterSave. IsOffline decides throughout whether remote calls are made. The customer
 * boxes filled by the customer lookup supply the customer numbers that the patch-work, license and
 * log steps read, so that lookup normally comes first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;

using GarteLin.Minenor.Common.BaseWCF;
using GarteLin.Minenor.Common.LicUtil;

namespace GarteLin.Minenor.Common
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Rebuilds the login-info table from SSLoginInfo, persists it through m_XmlObj and then
        /// syncs the sheet; it always returns true.
        /// </summary>
        private bool Save_LoginInfo()
        {
            // The table's rows are cleared before refilling, so the saved data holds only the rows
            // now in the sheet; a row deleted from the sheet is simply not re-added.
            DataTable dt = Util.ToTable(m_XmlObj.DSLoginInfo);
            dt.Rows.Clear();
            // DataRowCnt bounds the loop, so blank trailing rows of the sheet are not copied.
            for (int i = 0; i < SSLoginInfo.DataRowCnt; i++)
            {
                // Values are placed by position, so this order ("OK", working tag, Name, Alias,
                // ServiceUrl, FileServiceUrl) must match the column order of the login-info table.
                object[] objRow = new object[]{"OK",SSLoginInfo.GetWorkingTag(i),    
                                                 SSLoginInfo.CellText(i,"Name"),
                                                 SSLoginInfo.CellText(i,"Alias"),
                                                 SSLoginInfo.CellText(i,"ServiceUrl"),
                                                 SSLoginInfo.CellText(i,"FileServiceUrl")    };
                dt.Rows.Add(objRow);
            }
            // Runs only after every sheet row has been added; SetLoginInfo takes no arguments and
            // works from the data held by m_XmlObj.
            m_XmlObj.SetLoginInfo();
            // Called last, so the sheet is synced against the final table contents.
            Util.SetSheetAfterSave(SSLoginInfo, dt);
            return true;
        }


        /// <summary>
        /// Loads the language list into SSLogininfoLan; unlike Query_DSN and the license queries,
        /// it does not call New() on the sheet first.
        /// </summary>
        private bool Query_LoginInfoDic()
        {
            DataTable dt = Util.ToTable(m_XmlObj.GetLoginInfoDic());

            // Sizes the sheet to the loaded rows plus five blank rows for new entries; for
            // example, 3 languages give 8 rows.
            SSLogininfoLan.AddRowsCount = dt.Rows.Count + 5;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each loaded row starts with an empty working tag; Save_LoginInfoDic later copies
                // whatever tag each row holds into the saved table.
                SSLogininfoLan.SetWorkingTag(i, "");
                SSLogininfoLan.SetText(i, "Seq", dt.Rows[i]["Seq"]);
                SSLogininfoLan.SetText(i, "Language", dt.Rows[i]["Language"]);
            }

            return true;
        }
        /// <summary>
        /// Same rebuild, persist and sync order as Save_LoginInfo, for the language table.
        /// </summary>
        private bool Save_LoginInfoDic()
        {
            DataTable dt = Util.ToTable(m_XmlObj.DSLoginInfoDic);
            dt.Rows.Clear();
            for (int i = 0; i < SSLogininfoLan.DataRowCnt; i++)
            {
                // Column order here is "OK", working tag, Seq, Language, and it must match the
                // language table.
                object[] objRow = new object[]{"OK",SSLogininfoLan.GetWorkingTag(i),    
                                                 SSLogininfoLan.CellText(i,"Seq"),
                                                 SSLogininfoLan.CellText(i,"Language")    };
                dt.Rows.Add(objRow);
            }
            // Persisting follows the loop, and the sheet sync follows persisting.
            m_XmlObj.SetLoginInfoDic();
            Util.SetSheetAfterSave(SSLogininfoLan, dt);
            return true;
        }

        /// <summary>
        /// Copies the one login-setting row into the LS text boxes, passing each value through
        /// Util.ToString before display.
        /// </summary>
        private bool Query_LoginSetting()
        {
            DataRow dr = Util.ToDataRow(m_XmlObj.GetLoginSetting());

            this.txtLSConnectionKey.Text = Util.ToString(dr["ConnectionKey"]);
            this.txtLSCompanySeq.Text = Util.ToString(dr["CompanySeq"]);
            this.txtLSLanguageSeq.Text = Util.ToString(dr["LanguageSeq"]);
            this.txtLSServiceAffair.Text = Util.ToString(dr["ServiceAffair"]);
            this.txtLSRemoteAddress.Text = Util.ToString(dr["RemoteAddress"]);
            this.txtLSFileServerURL.Text = Util.ToString(dr["FileServerURL"]);

            return true;
        }
        private bool Save_LoginSetting()
        {
            // Writes the text boxes back into the same six columns Query_LoginSetting reads;
            // values go in as typed text, with no numeric check on CompanySeq or LanguageSeq here.
            DataRow dr = Util.ToDataRow(m_XmlObj.DSLoginSetting);
            dr["ConnectionKey"] = this.txtLSConnectionKey.Text;
            dr["CompanySeq"] = this.txtLSCompanySeq.Text;
            dr["LanguageSeq"] = this.txtLSLanguageSeq.Text;
            dr["ServiceAffair"] = this.txtLSServiceAffair.Text;
            dr["RemoteAddress"] = this.txtLSRemoteAddress.Text;
            dr["FileServerURL"] = this.txtLSFileServerURL.Text;
            // Comes after all six assignments, so the persisted row includes every field.
            m_XmlObj.SetLoginSetting();
            return true;
        }
        #region 이벤트

        
        /// <summary>
        /// Clears IsLoadedCombo before calling LoadConnectionComboBox, so the reload runs with the
        /// flag false.
        /// </summary>
        private void btnConnInfoRefresh_Click(object sender, EventArgs e)
        {
            IsLoadedCombo = false;
            LoadConnectionComboBox();
        }

        /// <summary>
        /// Looks up the customer at the site and, when online, in the remote customer registry,
        /// then fills the CT boxes according to where the customer was found.
        /// </summary>
        private void btnCTQuery_Click(object sender, EventArgs e)
        {
            DataRow drCust = null;
            DataRow drMinenorCust = null;

            string strSiteInit = string.Empty;

            // 사이트 정보 조회
            drCust = GetCustInfo();
            // Without a site row there is nothing to compare, so the boxes are reset and the
            // method ends.
            if (drCust == null)
            {
                ClearCustControl();
                return;
            }
            // SiteInit from the site row is both the remote lookup key and the "INI" test below.
            strSiteInit = Util.ToString(drCust, "SiteInit");

            // weltero 고객정보 조회
            if (!IsOffline)
            {
                // Offline, drMinenorCust stays null and only the site row feeds the checks below.
                drMinenorCust = GetMinenorCustInfo(strSiteInit);
            }
            // 일련번호 체크
            string strCustSeq = Util.ToZeroIsEmpty(Util.ToString(drCust, "CustSeq"));
            // Both sequences pass through Util.ToZeroIsEmpty, and an empty result counts as not
            // registered in the checks that follow.
            string strCustSeqMinenor = Util.ToZeroIsEmpty(Util.ToString(drMinenorCust, "CustSeq"));
            // Neither side registered, for example a site CustSeq of "0" with no remote row, so
            // the boxes are cleared after the message.
            if (strCustSeq == string.Empty && strCustSeqMinenor == string.Empty)
            {
                Util.MsgBox("weltero 및 사이트에 등록되지 않았습니다");
                ClearCustControl();
                return;
            }

            // 사이트 조회시 
            if (strSiteInit.ToUpper() == "INI" || (strCustSeq != string.Empty && strCustSeqMinenor == string.Empty))
            {
                // Reached when SiteInit is "INI" in any letter case, or when only the site
                // sequence is present. The remote sequence box is left empty, and all other values
                // come from the site row.
                Util.MsgBox("영림원에 없고 사이트만 등록되어 있습니다.");
                SetCustControl("", Util.ToString(drCust, "CustSeq"), Util.ToString(drCust, "CustName"), Util.ToString(drCust, "SiteInit"), Util.ToString(drCust, "GUID"));
                return;
            }
            Util.MsgBox("영림원과 사이트모두 조회되었습니다.");

            // Both were found. The remote sequence goes into txtCTSeqMinenor and the site sequence
            // into txtCTSeq, while name, SiteInit and GUID come from the remote row.
            SetCustControl(strCustSeqMinenor, strCustSeq, Util.ToString(drMinenorCust, "CustName"), Util.ToString(drMinenorCust, "SiteInit"), Util.ToString(drMinenorCust, "GUID"));
        }

        /// <summary>
        /// Saves the customer remotely first when online, then at the site, passing the values the
        /// remote save returned so both sides get the same name, SiteInit, sequence and GUID.
        /// </summary>
        private void btnCTSave_Click(object sender, EventArgs e)
        {
            DataRow drMinenorCust = null;
            string strSiteInit = string.Empty;
            string strCustName = string.Empty;
            string strCustSeq = string.Empty;
            string strGUID = string.Empty;
            string strCustSeqSite = string.Empty;

            // weltero 사이트 저장
            if (!IsOffline)
            {
                drMinenorCust = SetMinenorCustInfo(txtCTInit.Text, txtCTName.Text, txtCTSeqMinenor.Text, txtCTGUID.Text);
                // A failed remote save clears the boxes and stops before the site is touched.
                if (!Util.SaveCheckMessage(drMinenorCust)) { ClearCustControl(); return; }

                strSiteInit = Util.ToString(drMinenorCust, "SiteInit");
                strCustName = Util.ToString(drMinenorCust, "CustName");
                strCustSeq = Util.ToString(drMinenorCust, "CustSeq");
                strGUID = Util.ToString(drMinenorCust, "GUID");
                // The site's own sequence always comes from txtCTSeq, online or offline.
                strCustSeqSite = txtCTSeq.Text;
            }
            else
            {
                // Offline, the boxes are used as entered, and strCustSeq takes txtCTSeq rather
                // than txtCTSeqMinenor.
                strSiteInit = txtCTInit.Text;
                strCustName = txtCTName.Text;
                strCustSeq = txtCTSeq.Text;
                strGUID = txtCTGUID.Text;
                strCustSeqSite = txtCTSeq.Text;
            }

            // 사이트 고객정보 저장
            DataRow drCust = SetCustInfo(strSiteInit, strCustName, strCustSeq, strGUID, strCustSeqSite);
            // A failed site save also clears the boxes; a remote save that already succeeded is
            // not undone.
            if (!Util.SaveCheckMessage(drCust)) { ClearCustControl(); return; }

            // After a successful site save, both sequence boxes show the CustSeq the site
            // returned.
            SetCustControl(Util.ToString(drCust, "CustSeq"), Util.ToString(drCust, "CustSeq"), Util.ToString(drCust, "CustName"), Util.ToString(drCust, "SiteInit"), Util.ToString(drCust, "GUID"));
        }

        /// <summary>
        /// Arguments are positional, in the order remote sequence, site sequence, name, SiteInit,
        /// GUID; swapping the first two puts the numbers in the wrong boxes.
        /// </summary>
        private void SetCustControl(string strCustSeqMinenor, string strCustSeq, string strCustName, string strSiteInit, string strGUID)
        {
            txtCTSeqMinenor.Text = strCustSeqMinenor;
            txtCTSeq.Text = strCustSeq;
            txtCTName.Text = strCustName;
            txtCTInit.Text = strSiteInit;
            txtCTGUID.Text = strGUID;
        }

        /// <summary>
        /// Resets the customer boxes; the two sequence boxes get "0" rather than an empty string.
        /// </summary>
        private void ClearCustControl()
        {
            txtCTSeqMinenor.Text = "0";
            txtCTSeq.Text = "0";
            txtCTName.Text = "";
            txtCTInit.Text = "";
            txtCTGUID.Text = "";
        }

        /// <summary>
        /// Wraps Query_Work so any exception shows as a message box instead of escaping the event
        /// handler; the success box appears only when it returns true.
        /// </summary>
        private void btnWKQuery_Click(object sender, EventArgs e)
        {
            try
            {
                if (Query_Work())
                    MessageBox.Show("조회 되었습니다.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same wrapper for Save_Work: the success box on true, the exception text on any throw.
        /// </summary>
        private void btnWKSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Save_Work())
                    MessageBox.Show("처리되었습니다.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the site's patch-work settings for the remote customer number and patch date and
        /// fills the WK boxes, then asks the patch server for its patch date for the same customer.
        /// </summary>
        private bool Query_Work()
        {
            DataRow drSite = null;

            drSite = GetPatchWorkInfo(txtCTSeqMinenor.Text, txtPatchDate.Text);
            // With no row it returns false without touching the boxes, so the click handler shows
            // nothing.
            if (drSite == null)
                return false;
            txtPatchDate.Text = Util.ToString(drSite, "PatchDate");
            txtMasterSeq.Text = Util.ToString(drSite, "LoginSeq");
            // An empty LoginSeq is shown as "0".
            if (txtMasterSeq.Text == string.Empty)
                txtMasterSeq.Text = "0";
            txtMasterPw.Text = Util.ToString(drSite, "LoginPwd");
            txtWKMailServer.Text = Util.ToString(drSite, "DefSMTPServerAddress");
            txtWkUserID.Text = Util.ToString(drSite, "AdminMailUserId");
            txtWKPwd.Text = Util.ToString(drSite, "AdminMailPassword");

            // The eight flags follow the order Save_Work uses: patch date, mail, program service,
            // menu, user config, master, group, security. Only the patch-date flag is "1" here.
            // The call reads the mail boxes and txtPatchDate, so it must follow the assignments
            // above.
            DataRow drPatch = PatchDateQuery("1", "0", "0", "0", "0", "0", "0", "0", txtWKMailServer.Text, txtWkUserID.Text, txtWKPwd.Text, txtPatchDate.Text, txtCTSeqMinenor.Text);
            if (drPatch == null)
            {
                // On failure, the remote date box is emptied so an old value is not left beside
                // the site date.
                txtPatchDateMinenor.Text = string.Empty;
                MessageBox.Show("패치서버에 적용시 오류가 발생하였습니다.");
                return false;
            }
            txtPatchDateMinenor.Text = Util.ToString(drPatch, "PatchDate");
            return true;
        }

        /// <summary>
        /// Applies the checked work items in three steps: the patch server (only when chkPatchDate
        /// is checked), the site operation server, then the site business server. Any step that
        /// returns null ends the method with false, and earlier steps are not undone.
        /// </summary>
        private bool Save_Work()
        {
            // Each checkbox state becomes a string through Util.ToString and is passed in the same
            // position to all three save calls.
            string strPatchDate = Util.ToString(this.chkPatchDate.Checked);
            string strMaster = Util.ToString(this.chkMaster.Checked);
            string strGroup = Util.ToString(this.chkGroup.Checked);
            string strUserConfig = Util.ToString(this.chkUserConfig.Checked);
            string strPgmService = Util.ToString(this.chkPgmService.Checked);
            string strMail = Util.ToString(this.chkMail.Checked);
            string strSecu = Util.ToString(this.chkSecu.Checked);
            string strMenu = Util.ToString(this.chkMenu.Checked);

            DataRow drPatch = null;

            if (this.chkPatchDate.Checked == true)
            {
                // The same argument layout as PatchDateQuery, but carrying the real checkbox
                // flags.
                drPatch = PatchDateSave(strPatchDate, strMail, strPgmService, strMenu, strUserConfig, strMaster, strGroup, strSecu, txtWKMailServer.Text, txtWkUserID.Text, txtWKPwd.Text, txtPatchDate.Text, txtCTSeqMinenor.Text);
                if (drPatch == null)
                {
                    txtPatchDateMinenor.Text = string.Empty;
                    MessageBox.Show("패치서버에 적용시 오류가 발생하였습니다.");
                    return false;
                }
                txtPatchDateMinenor.Text = Util.ToString(drPatch, "PatchDate");

                // A date mismatch only warns; the method goes on using the patch server's date.
                if (txtPatchDate.Text.Trim() != txtPatchDateMinenor.Text.Trim())
                {
                    MessageBox.Show("사이트와 패치서버의 패치일자가 같지 않습니다. 확인해주십시요.");
                }
            }

            // Passes txtPatchDateMinenor: the patch server's date from the step above, or from the
            // last Query_Work when chkPatchDate is unchecked.
            DataSet dsTemp = SetWorkSiteOperSave(strPatchDate, strMail, strPgmService, strMenu, strUserConfig, strMaster, strGroup, strSecu, txtWKMailServer.Text, txtWkUserID.Text, txtWKPwd.Text, txtPatchDateMinenor.Text, txtCTSeqMinenor.Text);
            if (dsTemp == null)
            {
                // On failure, the mail server, user and password boxes are cleared before the
                // message.
                txtWKMailServer.Text = string.Empty;
                txtWkUserID.Text = string.Empty;
                txtWKPwd.Text = string.Empty;
                MessageBox.Show("사이트 운영서버에 적용시 오류가 발생하였습니다.");
                return false;
            }
            // The fifth table of the result may carry the master user; when it has a row, its
            // UserSeq replaces txtMasterSeq.
            if (dsTemp.Tables[4].Rows.Count > 0)
            {
                txtMasterSeq.Text = Util.ToString(dsTemp.Tables[4].Rows[0]["UserSeq"]);
            }




            // Runs only after the operation-server save succeeded, with the same arguments.
            dsTemp = SetWorkSiteBizSave(strPatchDate, strMail, strPgmService, strMenu, strUserConfig, strMaster, strGroup, strSecu, txtWKMailServer.Text, txtWkUserID.Text, txtWKPwd.Text, txtPatchDateMinenor.Text, txtCTSeqMinenor.Text);
            if (dsTemp == null)
            {
                // Failure here clears the same three mail boxes as the operation-server step.
                txtWKMailServer.Text = string.Empty;
                txtWkUserID.Text = string.Empty;
                txtWKPwd.Text = string.Empty;
               
                MessageBox.Show("사이트 운영서버에 적용시 오류가 발생하였습니다.");
                return false;
            }
            return true;
        }

        private void btnDSNQuery_Click(object sender, EventArgs e)
        {
            try
            {
                Query_DSN();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDSNSave_Click(object sender, EventArgs e)
        {
            try
            {
                Save_DSN();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the non-short-circuit &amp; so SetSheetCutData runs on all four sheets, and returns
        /// early only when every call gives 0 or less. For example, 2 rows cut from SSDsn and 0
        /// elsewhere make the condition false, so Save_DSN runs.
        /// </summary>
        private void btnDSNCut_Click(object sender, EventArgs e)
        {
            if (
                Util.SetSheetCutData(this.SSDsn) <= 0 &
                Util.SetSheetCutData(this.SSFileServer) <= 0 &
                Util.SetSheetCutData(this.SSPatch) <= 0 &
                Util.SetSheetCutData(this.SSDataSystem) <= 0) return;

            Save_DSN();
        }

        /// <summary>
        /// Fills the DSN, file-server and data-system sheets from tables 0, 1 and 3 of GetDsnInfo,
        /// and the patch sheet from a separate remote call when online; table 2 is not read here.
        /// </summary>
        private bool Query_DSN()
        {
            DataSet ds = GetDsnInfo();

            DataTable dtDsn = ds.Tables[0];
            DataTable dtServer = ds.Tables[1];
            DataTable dtDataSystem = ds.Tables[3];

            // All four sheets are reset first, so offline the patch sheet is left empty.
            SSDsn.New();
            SSFileServer.New();
            SSPatch.New();
            SSDataSystem.New();

            // Each sheet gets five spare rows beyond the loaded data.
            SSDsn.AddRowsCount = dtDsn.Rows.Count + 5;
            SSFileServer.AddRowsCount = dtServer.Rows.Count + 5;
            SSDataSystem.AddRowsCount = dtDataSystem.Rows.Count + 5;

            for (int i = 0; i < dtDsn.Rows.Count; i++)
            {
                SSDsn.SetWorkingTag(i, "");
                SSDsn.SetText(i, "OldCompanySeq", dtDsn.Rows[i]["OldCompanySeq"]);
                SSDsn.SetText(i, "OldDBType", dtDsn.Rows[i]["OldDBType"]);
                SSDsn.SetText(i, "CompanySeq", dtDsn.Rows[i]["CompanySeq"]);
                SSDsn.SetText(i, "DBType", dtDsn.Rows[i]["DBType"]);
                SSDsn.SetText(i, "Dsn", dtDsn.Rows[i]["Dsn"]);
                SSDsn.SetText(i, "Remark", dtDsn.Rows[i]["Remark"]);
            }
            for (int i = 0; i < dtServer.Rows.Count; i++)
            {
                SSFileServer.SetWorkingTag(i, "");
                SSFileServer.SetText(i, "OldServerSeq", dtServer.Rows[i]["OldServerSeq"]);
                SSFileServer.SetText(i, "ServerSeq", dtServer.Rows[i]["ServerSeq"]);
                SSFileServer.SetText(i, "ServerName", dtServer.Rows[i]["ServerName"]);
                SSFileServer.SetText(i, "ServerAddr", dtServer.Rows[i]["ServerAddr"]);
            }
            // Patch servers come from the remote side, so they are loaded only online.
            if (IsOffline == false)
            {
                DataTable dtPatch = Util.ToTable(GetMinenorPatchInfo());

                SSPatch.AddRowsCount = dtPatch.Rows.Count + 5;

                for (int i = 0; i < dtPatch.Rows.Count; i++)
                {
                    SSPatch.SetWorkingTag(i, "");
                    SSPatch.SetText(i, "OldPatchServerSeq", dtPatch.Rows[i]["OldPatchServerSeq"]);
                    SSPatch.SetText(i, "PatchServerSeq", dtPatch.Rows[i]["PatchServerSeq"]);
                    SSPatch.SetText(i, "PatchServerName", dtPatch.Rows[i]["PatchServerName"]);
                    SSPatch.SetText(i, "PatchServerUrl", dtPatch.Rows[i]["PatchServerUrl"]);
                    SSPatch.SetText(i, "PatchServerDsn", dtPatch.Rows[i]["PatchServerDsn"]);
                    SSPatch.SetText(i, "DBType", dtPatch.Rows[i]["DBType"]);
                    SSPatch.SetText(i, "DisplayOrder", dtPatch.Rows[i]["DisplayOrder"]);
                    SSPatch.SetText(i, "Remark", dtPatch.Rows[i]["Remark"]);
                    SSPatch.SetText(i, "CustSeq", dtPatch.Rows[i]["CustSeq"]);
                    SSPatch.SetText(i, "IsVisible", dtPatch.Rows[i]["IsVisible"]);
                }
            }

            for (int i = 0; i < dtDataSystem.Rows.Count; i++)
            {
                SSDataSystem.SetWorkingTag(i, "");
                SSDataSystem.SetText(i, "OldDsn", dtDataSystem.Rows[i]["OldDsn"]);
                SSDataSystem.SetText(i, "Dsn", dtDataSystem.Rows[i]["Dsn"]);
                SSDataSystem.SetText(i, "DsnName", dtDataSystem.Rows[i]["DsnName"]);
                SSDataSystem.SetText(i, "ConnectionString", dtDataSystem.Rows[i]["ConnectionString"]);
                SSDataSystem.SetText(i, "Server", dtDataSystem.Rows[i]["Server"]);
                SSDataSystem.SetText(i, "DBName", dtDataSystem.Rows[i]["DBName"]);
                SSDataSystem.SetText(i, "Uid", dtDataSystem.Rows[i]["Uid"]);
                SSDataSystem.SetText(i, "Pwd", dtDataSystem.Rows[i]["Pwd"]);
                SSDataSystem.SetText(i, "DBType", dtDataSystem.Rows[i]["DBType"]);
                SSDataSystem.SetText(i, "Url", dtDataSystem.Rows[i]["Url"]);
                SSDataSystem.SetText(i, "CustSeq", dtDataSystem.Rows[i]["CustSeq"]);
            }

            return true;
        }
        /// <summary>
        /// Saves the site DSN data and, when online, the patch-server data, then checks each result
        /// against its sheet using the old-key columns listed for that sheet.
        /// </summary>
        private bool Save_DSN()
        {
            DataSet ds = SetDsnInfo();
            DataSet dsResult = null;

            if (IsOffline == false)
            {
                dsResult = SetMinenorPatchInfo();
            }

            // && stops at the first failed check, so later sheets are not checked and the success
            // box is not shown. Offline, IsOffline short-circuits the patch check, which also
            // keeps dsResult, still null there, from being read.
            if (Util.SaveCheckMessage(ds.Tables[0], SSDsn, new string[] { "OldCompanySeq", "OldDBType" })
                 && Util.SaveCheckMessage(ds.Tables[1], SSFileServer, new string[] { "OldServerSeq" })
                 && (IsOffline || Util.SaveCheckMessage(dsResult.Tables[0], SSPatch, new string[] { "OldPatchServerSeq" }))
                 && Util.SaveCheckMessage(ds.Tables[3], SSDataSystem, new string[] { "OldDsn" })
                    )
                MessageBox.Show("저장되었습니다.");

            // Returns true whatever the checks found; both callers ignore the value.
            return true;
        }

        /// <summary>
        /// Exceptions from Query_LicenseNew are shown as a message box.
        /// </summary>
        private void btnLicenseNew_Click(object sender, EventArgs e)
        {
            try
            {
                Query_LicenseNew();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnLicenseQuery_Click(object sender, EventArgs e)
        {
            try
            {
                Query_LicenseFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnLicenseSave_Click(object sender, EventArgs e)
        {
            try
            {
                Save_LicenseFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same all-sheets &amp; test as btnDSNCut; when something was cut, each license
        /// sheet is refreshed by its working tags rather than saved.
        /// </summary>
        private void btnLicenseCut_Click(object sender, EventArgs e)
        {
            if (
                Util.SetSheetCutData(this.SSLicDay) <= 0 &
                Util.SetSheetCutData(this.SSLicUserCnt) <= 0 &
                Util.SetSheetCutData(this.SSLicUserType) <= 0
                ) return;

            Util.SetSheetByWorkingTag(SSLicDay);
            Util.SetSheetByWorkingTag(SSLicUserCnt);
            Util.SetSheetByWorkingTag(SSLicUserType);
        }

        /// <summary>
        /// Loads the stored license for the selected connection into the three license sheets,
        /// after putting the key from LICUtil.GetUniqueID into txtLicenseKey.
        /// </summary>
        private bool Query_LicenseFile()
        {
            DataSet dsResult;
            txtLicenseKey.Text = LICUtil.GetUniqueID(string.Empty);

            // A key that is not exactly 20 characters stops the load with a message and leaves the
            // sheets untouched.
            if (txtLicenseKey.Text.Length != 20)
            {
                MessageBox.Show("라이센스가 올바르지 않습니다. 관련팀에 문의해주십시요.");
                return false;
            }

            // A connection must be selected; with nothing selected, ToString on the null item
            // throws, and the click handler shows the exception text.
            string strConninfo = cboOperConninfo.SelectedItem.ToString();

            {
                string strDBName = GetDBNameByConninfo(cboOperConninfo);

                string strInstallList;
                // GetLicense returns a DataSet whose tables are read by name below, and reports
                // the install list through the out parameter.
                dsResult = m_XmlObj.GetLicense(strConninfo,
                                                strDBName,
                                                txtLicenseKey.Text, out strInstallList);
                txtInstallList.Text = strInstallList;

                DataTable dtDay = dsResult.Tables["LicDay"];
                DataTable dtCnt = dsResult.Tables["LicUserCnt"];
                DataTable dtUserType = dsResult.Tables["LicUserType"];

                SSLicDay.New();
                SSLicUserCnt.New();
                SSLicUserType.New();


                SSLicDay.AddRowsCount = dtDay.Rows.Count + 5;
                SSLicUserCnt.AddRowsCount = dtCnt.Rows.Count + 5;
                SSLicUserType.AddRowsCount = dtUserType.Rows.Count + 5;

                for (int i = 0; i < dtDay.Rows.Count; i++)
                {
                    SSLicDay.SetWorkingTag(i, "");
                    SSLicDay.SetText(i, "CompanySeq", dtDay.Rows[i]["CompanySeq"]);
                    SSLicDay.SetText(i, "DBType", dtDay.Rows[i]["DBType"]);
                    SSLicDay.SetText(i, "DSN", dtDay.Rows[i]["DSN"]);
                    SSLicDay.SetText(i, "DBName", dtDay.Rows[i]["DBName"]);


                    // An empty StartDate is shown as today's date in yyyyMMdd form; a stored date
                    // is shown unchanged.
                    if (dtDay.Rows[i]["StartDate"].ToString() == string.Empty)
                    {
                        SSLicDay.SetText(i, "StartDate", DateTime.Now.ToString("yyyyMMdd"));
                    }
                    else
                    {
                        SSLicDay.SetText(i, "StartDate", dtDay.Rows[i]["StartDate"]);
                    }
                    SSLicDay.SetText(i, "EndDate", dtDay.Rows[i]["EndDate"]);
                }

                for (int i = 0; i < dtCnt.Rows.Count; i++)
                {
                    SSLicUserCnt.SetWorkingTag(i, "");
                    SSLicUserCnt.SetText(i, "UserType", dtCnt.Rows[i]["UserType"]);

                    SSLicUserCnt.SetText(i, "UserTypeSeq", dtCnt.Rows[i]["UserTypeSeq"]);
                    SSLicUserCnt.SetText(i, "UserCnt", dtCnt.Rows[i]["UserCnt"]);

                }

                for (int i = 0; i < dtUserType.Rows.Count; i++)
                {
                    SSLicUserType.SetWorkingTag(i, "");
                    SSLicUserType.SetText(i, "UserType", dtUserType.Rows[i]["UserType"]);

                    SSLicUserType.SetText(i, "UserTypeSeq", dtUserType.Rows[i]["UserTypeSeq"]);
                    SSLicUserType.SetText(i, "FullAccess", dtUserType.Rows[i]["FullAccess"]);
                    SSLicUserType.SetText(i, "PgmCnt", dtUserType.Rows[i]["PgmCnt"]);
                    SSLicUserType.SetText(i, "EnablePgm", dtUserType.Rows[i]["EnablePgm"]);
                }

            }
            return true;
        }

        /// <summary>
        /// Rebuilds the three license tables from the sheets, writes the license for the selected
        /// connection, syncs the sheets, then logs the result; each failure returns false.
        /// </summary>
        private bool Save_LicenseFile()
        {
            // A customer number must have been looked up first; SaveWriteLicenseLog writes it into
            // the log.
            if (txtCTSeq.Text.Trim() == string.Empty)
            {
                MessageBox.Show("고객번호를 조회하지 않았습니다. 이번호는 영림원으로 저장될때 사용됩니다.");
                return false;
            }

            DataSet dsLic = m_XmlObj.DSLicense;
            // The table references are taken before dsLic.Clear(). DataSet.Clear removes the rows
            // but keeps the tables, so these references stay usable afterwards.
            DataTable dtDay = dsLic.Tables["LicDay"];
            DataTable dtCnt = dsLic.Tables["LicUserCnt"];
            DataTable dtUserType = dsLic.Tables["LicUserType"];

            dsLic.Clear();


            for (int i = 0; i < SSLicDay.DataRowCnt; i++)
            {
                // Rows without a DBName are removed from the sheet, not just skipped. i is
                // decremented so the next pass reads the row that now sits at the same index.
                if (SSLicDay.CellText(i, "DBName").Trim() == string.Empty) { SSLicDay.RemoveRows(i--); continue; }
                object[] objrow = { "OK",SSLicDay.GetWorkingTag(i)
                                    ,SSLicDay.CellText(i,"CompanySeq")
                                    ,SSLicDay.CellText(i,"DBType")
                                    ,SSLicDay.CellText(i,"DSN")
                                    ,SSLicDay.CellText(i,"DBName")
                                    ,SSLicDay.CellText(i,"StartDate")
                                    ,SSLicDay.CellText(i,"EndDate")};
                dtDay.Rows.Add(objrow);
            }

            for (int i = 0; i < SSLicUserCnt.DataRowCnt; i++)
            {
                object[] objrow = { "OK",SSLicUserCnt.GetWorkingTag(i)
                                    ,SSLicUserCnt.CellText(i,"UserType")
                                    ,SSLicUserCnt.CellText(i,"UserTypeSeq")
                                    ,SSLicUserCnt.CellText(i,"UserCnt")};
                dtCnt.Rows.Add(objrow);
            }

            for (int i = 0; i < SSLicUserType.DataRowCnt; i++)
            {
                string strEnablePgm = string.Empty;
                // EnablePgm is saved only when FullAccess is "0"; for any other value it is stored
                // empty.
                if (SSLicUserType.CellText(i, "FullAccess") == "0")
                {
                    strEnablePgm = SSLicUserType.CellText(i, "EnablePgm");
                }
                object[] objrow = { "OK",SSLicUserType.GetWorkingTag(i)
                                    ,SSLicUserType.CellText(i,"UserType")
                                    ,SSLicUserType.CellText(i,"UserTypeSeq")
                                    ,SSLicUserType.CellText(i,"FullAccess")
                                    ,SSLicUserType.CellText(i,"PgmCnt")
                                    ,strEnablePgm};
                dtUserType.Rows.Add(objrow);
            }
            string strConninfo = cboOperConninfo.SelectedItem.ToString();

            string strDBName = GetDBNameByConninfo(cboOperConninfo);
            {
                // Uses the key in txtLicenseKey, so a license query or new-license load must have
                // filled it first.
                m_XmlObj.SetLicense(strConninfo, strDBName, txtLicenseKey.Text);
            }
            // The sheets are synced in turn, and a false result stops before the remaining sheets
            // and the log.
            if (Util.SetSheetAfterSave(SSLicDay, dtDay) == false) return false;
            if (Util.SetSheetAfterSave(SSLicUserCnt, dtCnt) == false) return false;
            if (Util.SetSheetAfterSave(SSLicUserType, dtUserType) == false) return false;

            // The log runs after the license is written, so a log failure leaves the license in
            // place and is reported with its own message.
            if (SaveWriteLicenseLog(dtDay, dtCnt, dtUserType) == false)
            {
                MessageBox.Show("라이센스는 정상으로 생성되었지만 영림원에 등록시 오류가 발생하였습니다.");
                return false;
            }
            MessageBox.Show("라이센스가 생성되었습니다.\n http://서비스주소/KSystemSvc/web/pagLicense.aspx 페이지로 라이센스를 확인할 수 있습니다.");

            return true;
        }

        /// <summary>
        /// Builds an XML string from the customer number, the local IP addresses, the license key
        /// and the three license tables. When online it sends the string with LoginUserSeq through
        /// PatchWriteLogLicenseSave; offline it returns true without sending.
        /// </summary>
        private bool SaveWriteLicenseLog(System.Data.DataTable dtDay, System.Data.DataTable dtCnt, System.Data.DataTable dtUserType)
        {
            StringBuilder sb = new StringBuilder();
            // Every address of the local host is listed, each followed by a comma, so the string
            // ends with a trailing comma.
            System.Net.IPHostEntry IPEntry = System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName());
            string strIP = string.Empty;
            foreach (System.Net.IPAddress address in IPEntry.AddressList)
            {
                strIP = strIP + address + ",";
            }

            sb.Append("<ROOT>");
            sb.Append("<DataBlock1>");
            sb.Append("<CustSeq>" + this.txtCTSeq.Text + "</CustSeq>");
            sb.Append("<ServerIP>" + strIP + "</ServerIP>");
            sb.Append("<Lisense>" + this.txtLicenseKey.Text + "</Lisense>");
            sb.Append("</DataBlock1>");

            // One DataBlock2 is written per license-day row, one DataBlock3 per user-count row and
            // one DataBlock4 per user-type row, in table order.
            for (int i = 0; i < dtDay.Rows.Count; i++)
            {
                sb.Append("<DataBlock2>");
                sb.Append("<CompanySeq>" + Util.ToString(dtDay.Rows[i]["CompanySeq"]) + "</CompanySeq>");
                sb.Append("<DBType>" + Util.ToString(dtDay.Rows[i]["DBType"]) + "</DBType>");
                sb.Append("<Dsn>" + Util.ToString(dtDay.Rows[i]["Dsn"]) + "</Dsn>");
                sb.Append("<DBName>" + Util.ToString(dtDay.Rows[i]["DBName"]) + "</DBName>");
                sb.Append("<StartDate>" + Util.ToString(dtDay.Rows[i]["StartDate"]) + "</StartDate>");
                sb.Append("<EndDate>" + Util.ToString(dtDay.Rows[i]["EndDate"]) + "</EndDate>");
                sb.Append("</DataBlock2>");
            }

            for (int i = 0; i < dtCnt.Rows.Count; i++)
            {
                sb.Append("<DataBlock3>");
                sb.Append("<UserType>" + Util.ToString(dtCnt.Rows[i]["UserType"]) + "</UserType>");
                sb.Append("<UserTypeSeq>" + Util.ToString(dtCnt.Rows[i]["UserTypeSeq"]) + "</UserTypeSeq>");
                // UserCnt is sent under the element name LicenseCnt.
                sb.Append("<LicenseCnt>" + Util.ToString(dtCnt.Rows[i]["UserCnt"]) + "</LicenseCnt>");
                sb.Append("</DataBlock3>");
            }

            for (int i = 0; i < dtUserType.Rows.Count; i++)
            {
                sb.Append("<DataBlock4>");
                sb.Append("<UserType>" + Util.ToString(dtUserType.Rows[i]["UserType"]) + "</UserType>");
                sb.Append("<UserTypeSeq>" + Util.ToString(dtUserType.Rows[i]["UserTypeSeq"]) + "</UserTypeSeq>");
                sb.Append("<FullAccess>" + Util.ToString(dtUserType.Rows[i]["FullAccess"]) + "</FullAccess>");
                // PgmCnt is likewise sent as LicenseCnt, inside DataBlock4.
                sb.Append("<LicenseCnt>" + Util.ToString(dtUserType.Rows[i]["PgmCnt"]) + "</LicenseCnt>");
                sb.Append("<EnablePgm>" + Util.ToString(dtUserType.Rows[i]["EnablePgm"]) + "</EnablePgm>");
                sb.Append("</DataBlock4>");
            }

            sb.Append("</ROOT>");

            if (!IsOffline)
            {
                // A null result counts as failure; any other result counts as saved.
                if (PatchWriteLogLicenseSave(sb.ToString(), LoginUserSeq.ToString()) == null)
                {
                    MessageBox.Show("라이센스정보를 영림웬서버에 저장시 오류가 발생하였습니다.");
                    return false;
                }
                return true;
            }
            else return true;
        }

        /// <summary>
        /// Returns the DB cell of the first SSSetting row whose Alias equals the DSN, ignoring
        /// case, or an empty string when none match; for example, DSN "main" matches alias "MAIN".
        /// </summary>
        private string FindDBName(string strDSN)
        {
            for (int i = 0; i < SSSetting.DataRowCnt; i++)
            {
                if (SSSetting.CellText(i, "Alias").ToUpper() == strDSN.ToUpper())
                {

                    return SSSetting.CellText(i, "DB");
                }
            }
            return "";
        }

        /// <summary>
        /// Builds a fresh license from GetLicenseNewInfo (DSN rows, user types and per-type
        /// programs) and fills the three license sheets from it, after the same 20-character key
        /// check as Query_LicenseFile.
        /// </summary>
        private bool Query_LicenseNew()
        {
            txtLicenseKey.Text = LICUtil.GetUniqueID(string.Empty);

            if (txtLicenseKey.Text.Length != 20)
            {
                MessageBox.Show("라이센스가 올바르지 않습니다. 관련팀에 문의해주십시요.");
                return false;
            }


            DataSet dsResult = GetLicenseNewInfo();
            DataTable dtDsn = dsResult.Tables[0];
            DataTable dtType = dsResult.Tables[1];
            DataTable dtPgm = dsResult.Tables[2];

            SSLicDay.New();
            SSLicUserCnt.New();
            SSLicUserType.New();

            // Unlike the other queries, no spare rows are added, so each sheet is sized to its
            // data.
            SSLicDay.AddRowsCount = dtDsn.Rows.Count;
            SSLicUserCnt.AddRowsCount = dtType.Rows.Count;
            SSLicUserType.AddRowsCount = dtPgm.Rows.Count;
            for (int i = 0; i < dtDsn.Rows.Count; i++)
            {
                SSLicDay.SetWorkingTag(i, "");
                SSLicDay.SetText(i, "CompanySeq", dtDsn.Rows[i]["CompanySeq"]);
                SSLicDay.SetText(i, "DBType", dtDsn.Rows[i]["DBType"]);
                SSLicDay.SetText(i, "DSN", dtDsn.Rows[i]["Dsn"]);
                SSLicDay.SetText(i, "DBName", dtDsn.Rows[i]["DBName"]);
                SSLicDay.SetText(i, "StartDate", dtDsn.Rows[i]["StartDate"]);
                SSLicDay.SetText(i, "EndDate", dtDsn.Rows[i]["EndDate"]);
            }

            bool blnFlag = false;
            // Each DBName is replaced with the one found in SSSetting. A DSN with no matching
            // alias gets an empty DBName, and Save_LicenseFile later drops that row.
            for (int i = 0; i < SSLicDay.DataRowCnt; i++)
            {
                string strSetDBName = this.FindDBName(SSLicDay.CellText(i, "DSN"));
                if (strSetDBName == string.Empty)
                {
                    blnFlag = true;
                }
                SSLicDay.SetText(i, "DBName", strSetDBName);
            }
            // The warning is shown once, however many DSNs had no match.
            if (blnFlag == true)
                MessageBox.Show("DBName이 없는 Dsn은 ServerSetting.xml에 없기 때문입니다. \n\n  해당 Dsn은 라이센스에서 제외됩니다.");

            // User types fill SSLicUserCnt and SSLicUserType at the same row index, so
            // SSLicUserType's rows line up with dtType.
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                SSLicUserCnt.SetWorkingTag(i, "");
                SSLicUserCnt.SetText(i, "UserType", dtType.Rows[i]["UserType"]);

                SSLicUserCnt.SetText(i, "UserTypeSeq", dtType.Rows[i]["UserTypeSeq"]);
                SSLicUserCnt.SetText(i, "UserCnt", dtType.Rows[i]["UserCnt"]);

                SSLicUserType.SetText(i, "UserType", dtType.Rows[i]["UserType"]);

                SSLicUserType.SetText(i, "UserTypeSeq", dtType.Rows[i]["UserTypeSeq"]);
            }
            for (int i = 0; i < SSLicUserType.DataRowCnt; i++)
            {
                // Rows whose FullAccess is "1" keep their settings; only the others get a program
                // list.
                if (SSLicUserType.CellText(i, "FullAccess") == "1")
                {
                    continue;
                }

                string strTypeSeq = SSLicUserType.CellText(i, "UserTypeSeq");
                // Selects programs whose LicenseType equals the row's UserTypeSeq, sorted by
                // program sequence. The value is placed straight into the filter text, so an empty
                // UserTypeSeq leaves an incomplete expression and Select throws.
                DataRow[] drs = dtPgm.Select("LicenseType=" + strTypeSeq, "pgmseq");

                int PgmSeqIdx = dtPgm.Columns.IndexOf("PgmSeq");

                // If the program table has no PgmSeq column, the row is left as it was.
                if (PgmSeqIdx >= 0)
                {
                    StringBuilder sb = new StringBuilder();
                    int intPgmCnt = 0;
                    // Joins the program sequences with commas. For example, matches 101, 102 and
                    // 105 give "101,102,105" once the trailing comma is trimmed, and a PgmCnt of
                    // 3. No matches give an empty list and a count of 0.
                    for (intPgmCnt = 0; intPgmCnt < drs.Length; intPgmCnt++)
                    {
                        sb.Append(drs[intPgmCnt][PgmSeqIdx] + ",");
                    }

                    SSLicUserType.SetWorkingTag(i, "");
                    SSLicUserType.SetText(i, "FullAccess", "0");
                    SSLicUserType.SetText(i, "EnablePgm", sb.ToString().TrimEnd(','));
                    SSLicUserType.SetText(i, "PgmCnt", intPgmCnt);
                    sb = null;
                }
            }
            return true;
        }

        #endregion
    }
}
