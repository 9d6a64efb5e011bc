/*
 * Runs an administration window that, once a login dialog succeeds, edits server and login
 * settings kept in XML files and shows them in spreadsheet-style grids and check boxes. The
 * constructor calls Login, which prepares a connection string, shows FrmLogin and copies the user
 * identity from it; only after that does it wire the handlers in Initialize and build the grids in
 * SheetInit. A single XmlHelper, m_XmlObj, is shared by every Query_ and Save_ method. The XML
 * load button points it at the folder typed in txtXmlPath and reads server info, server setting
 * and login info into the controls, and the save button writes the same groups back in the same
 * order. Grid cells are addressed by the column key given as the third AddItem argument, so those
 * keys must match the field names the query and save methods use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;

using System.Windows.Forms;
using GarteLin.Minenor.Common.BaseInterface;
namespace GarteLin.Minenor.Common
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Created in Initialize and shared by all the Query_ and Save_ methods below.
        /// btnXmlQuery_Click sets its HomeDir before any query runs.
        /// </summary>
        private XmlHelper m_XmlObj;
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabLicense;
        private TabControl tabMain;
        private TabPage tabPage1;
        private Label label3;
        /// <summary>
        /// Holds the folder that btnXmlQuery_Click copies into m_XmlObj.HomeDir. Initialize fills
        /// it with a default drive path.
        /// </summary>
        private TextBox txtXmlPath;
        private Button btnSave;
        private Button btnCut;
        private GroupBox groupBox3;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label lblLSLanguageSeq;
        private Label lblLSCompanySeq;
        private Label label14;
        private TextBox txtLSFileServerURL;
        private TextBox txtLSRemoteAddress;
        private TextBox txtLSServiceAffair;
        private TextBox txtLSLanguageSeq;
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSLoginInfo;
        private TextBox txtLSCompanySeq;
        private Label label5;
        private TextBox txtLSConnectionKey;
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSLogininfoLan;
        private Label label6;
        private Button btnXmlQuery;
        private GroupBox groupBox1;
        private CheckBox chkOutsideWebServer;
        private CheckBox chkDBSessionLogWrite;
        private CheckBox chkTimeLogWrite;
        private CheckBox chkDBSessionCheck;
        /// <summary>
        /// Holds Alias, Server, DB, ID and PW rows. Query_ServerSetting fills it, and
        /// Save_ServerSetting writes it back, both after a plain save and after a cut.
        /// </summary>
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSSetting;
        private Label label4;
        private TabPage tabPage2;
        private GroupBox groupBox8;
        private TextBox txtCTSeqMinenor;
        private Button btnCTQuery;
        private Label label11;
        private Button btnCTSave;
        private TextBox txtCTGUID;
        private TextBox txtCTInit;
        private TextBox txtCTSeq;
        private Label label8;
        private Label label9;
        private TextBox txtCTName;
        private Label label7;
        private GroupBox groupBox2;
        private Label label15;
        private Label label13;
        private TextBox txtWKPwd;
        private TextBox txtWkUserID;
        private CheckBox chkMail;
        private TextBox txtWKMailServer;
        private Button btnWKQuery;
        private Label label20;
        private Button btnWKSave;
        private CheckBox chkUserConfig;
        private CheckBox chkPatchDate;
        private TextBox txtMasterPw;
        private CheckBox chkMenu;
        private Label label10;
        private CheckBox chkMaster;
        private TextBox txtPatchDateMinenor;
        private CheckBox chkPgmService;
        private TextBox txtMasterSeq;
        private TextBox txtPatchDate;
        private CheckBox chkGroup;
        private Label label12;
        private CheckBox chkSecu;
        private GroupBox groupBox4;
        private Button btnConnInfoRefresh;
        private Label label22;
        private ComboBox cboBizConninfo;
        private Label label21;
        private ComboBox cboOperConninfo;
        private TabPage tabPage3;
        private GroupBox groupBox9;
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSFileServer;
        private GroupBox groupBox5;
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSDataSystem;
        private Button btnDSNQuery;
        private Button btnDSNSave;
        private GroupBox groupBox6;
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSDsn;
        private GroupBox groupBox7;
        private TextBox txtSvcFileUrl;
        private Label label2;
        private TextBox txtComFileUrl;
        private Label label1;
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSPatch;
        private Button btnDSNCut;
        private TabPage tabPage4;
        private Label label26;
        private TextBox txtInstallList;
        private TextBox txtLicenseKey;
        private Button btnLicenseNew;
        private Label label25;
        private Label label24;
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSLicUserCnt;
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSLicUserType;
        private Label label23;
        private Button btnLicenseCut;
        private Label label16;
        private Label lblLicense;
        private Button btnLicenseQuery;
        private Button btnLicenseSave;
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSLicDay;
        private TabPage tabPage5;
        private Label label33;
        private TextBox txtCOMDelTableName;
        private Label label34;
        private Label label32;
        private TextBox txtCOMDelSeq;
        private Button btnComDel;
        private Label label31;
        private TextBox txtComNewComanyName;
        private Label label30;
        private Label label29;
        private TextBox txtComDesSeq;
        private Label label28;
        private Label label27;
        private Button btnCOMQuery;
        private GroupBox groupBox10;
        private GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint SSComDsn;
        private TextBox txtComOrgSeq;
        private Button btnComCopy;
        private Label label35;
        private Label label36;
        private TextBox txtCOMCopyTableName;
        private Label label37;
        private Label lblComComDB;
        private Label label41;
        private Label lblComBizDB;
        private Label label39;
        private Label label38;
        /// <summary>
        /// Its Checked state is passed to m_XmlObj.SetServerSetting on every server-setting save,
        /// including the save that follows a cut.
        /// </summary>
        private CheckBox chkIsEncrypt;
        private bool IsLoadedCombo;
        /// <summary>
        /// Building the form runs the whole login flow, so the login dialog appears while the
        /// constructor is still running, before this window is shown.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // Login runs after InitializeComponent because Initialize, SheetInit and the
            // txtMasterPw reset all use controls that InitializeComponent creates.
            Login();
        }

        #region Login

        /// <summary>
        /// Runs the login dialog, and if it is accepted, copies the user identity and finishes
        /// setting up the form. The order is fixed: connection string first, then the dialog, then
        /// handlers, then grids.
        /// </summary>
        private void Login()
        {
            // This runs before FrmLogin is created or shown.
            SetConnectionString();
            FrmLogin dlg = new FrmLogin();
            // Any result other than OK, such as Cancel or closing the dialog, calls Close and
            // returns. Initialize and SheetInit are then skipped, so no button handler is wired
            // and no grid columns are built.
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                Close();
                return;
            }
            // The user ID, sequence and offline flag are read from the dialog after it has closed
            // and copied onto this form.
            this.LoginUserID = dlg.LoginUserID;
            this.LoginUserSeq = dlg.LoginUserSeq;
            this.IsOffline = dlg.IsOffline;
            // Handlers are attached in code here rather than at design time, so none of the
            // buttons, combos or the SSComDsn grid react until login has succeeded.
            Initialize();
            SheetInit();
            // Empties the master password box after setup, so the form never opens with text
            // already in it.
            this.txtMasterPw.Text = "";
        }

        #endregion Login

        #region Constructor
        /// <summary>
        /// Subscribes every button, the main tab control, both connection combos and the SSComDsn
        /// grid to their handlers, then sets the default XML folder and creates m_XmlObj. Because
        /// += adds a new subscription each time, a second call would make every handler run twice
        /// per event.
        /// </summary>
        private void Initialize()
        {
            btnSave.Click               += new System.EventHandler(this.btnSave_Click);
            btnCTQuery.Click            += new System.EventHandler(this.btnCTQuery_Click);
            btnCut.Click                += new System.EventHandler(this.btnCut_Click);
            btnXmlQuery.Click           += new System.EventHandler(this.btnXmlQuery_Click);
            btnCTSave.Click             += new System.EventHandler(this.btnCTSave_Click);
            btnConnInfoRefresh.Click    += new System.EventHandler(this.btnConnInfoRefresh_Click);
            btnWKSave.Click             += new System.EventHandler(this.btnWKSave_Click);
            // Switching tabs can trigger a reload of the connection combos; see
            // tabMain_SelectedIndexChanged.
            tabMain.SelectedIndexChanged+= new System.EventHandler(this.tabMain_SelectedIndexChanged);
            btnWKQuery.Click            += new System.EventHandler(this.btnWKQuery_Click);
            btnDSNQuery.Click           += new System.EventHandler(this.btnDSNQuery_Click);
            btnDSNSave.Click            += new System.EventHandler(this.btnDSNSave_Click);
            btnDSNCut.Click             += new System.EventHandler(this.btnDSNCut_Click);
            btnLicenseNew.Click         += new System.EventHandler(this.btnLicenseNew_Click);
            btnLicenseCut.Click         += new System.EventHandler(this.btnLicenseCut_Click);
            btnLicenseQuery.Click       += new System.EventHandler(this.btnLicenseQuery_Click);
            btnLicenseSave.Click        += new System.EventHandler(this.btnLicenseSave_Click);
            this.cboOperConninfo.SelectedIndexChanged += new System.EventHandler(this.cboOperConninfo_SelectedIndexChanged);
            this.cboBizConninfo.SelectedIndexChanged += new System.EventHandler(this.cboBizConninfo_SelectedIndexChanged);
            // SSComDsn is subscribed with the grid control's own ClickEventHandler delegate type,
            // not the standard EventHandler used for the buttons.
            this.SSComDsn.Click         += new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint.ClickEventHandler(this.SSComDsn_Click);
            this.btnComCopy.Click       += new EventHandler(this.btnComCopy_Click);
            this.btnComDel.Click        += new EventHandler(this.btnComDel_Click);

            // This is only a default. m_XmlObj.HomeDir stays unset until the load button copies
            // this text into it.
            this.txtXmlPath.Text            = @"D:\KsystemINI";
            m_XmlObj                        = new XmlHelper();
        }

        /// <summary>
        /// Copies the text of the selected item into lblComComDB, so the label always shows the
        /// current choice.
        /// </summary>
        private void cboOperConninfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblComComDB.Text = cboOperConninfo.SelectedItem.ToString();
        }

        /// <summary>
        /// Copies the text of the selected item into lblComBizDB, in the same way as the operation
        /// combo handler above.
        /// </summary>
        private void cboBizConninfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblComBizDB.Text = cboBizConninfo.SelectedItem.ToString();
        }

        /// <summary>
        /// Builds the columns of every grid in the same sequence: SheetInit, one AddItem per
        /// column, SheetCreate, SetColumnCreate, SheetShow, InsertRow, and then an AddRowsCount
        /// value. The first AddItem argument is the header text and the third is the key that
        /// SetText and CellText use. For example, the header "Service Url" is read and written
        /// through the key "ServiceUrl".
        /// </summary>
        private void SheetInit()
        {
            #region SSSetting
            this.SSSetting.AutoResize = true;
            this.SSSetting.SheetInit();
            // These five keys (Alias, Server, DB, ID, PW) must stay identical to the names used by
            // SetText in Query_ServerSetting and by CellText in Save_ServerSetting.
            this.SSSetting.AddItem("Alias"      , "DataBlock", "Alias"      , "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSSetting.AddItem("Server"     , "DataBlock", "Server"     , "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 160.0D, false, "", 0, 0, null, false, false);
            this.SSSetting.AddItem("DB"         , "DataBlock", "DB"         , "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSSetting.AddItem("ID"         , "DataBlock", "ID"         , "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 90.0D, false, "", 0, 0, null, false, false);
            this.SSSetting.AddItem("PW"         , "DataBlock", "PW"         , "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 90.0D, false, "", 0, 0, null, false, false);
            this.SSSetting.SheetCreate();
            this.SSSetting.SetColumnCreate();
            this.SSSetting.SheetShow();
            // Starts at 7. Query_ServerSetting later overwrites AddRowsCount with the loaded row
            // count plus five.
            this.SSSetting.InsertRow();
            this.SSSetting.AddRowsCount = 7;
            #endregion SSSetting
  
            #region SSLoginInfo
            this.SSLoginInfo.AutoResize = true;
            this.SSLoginInfo.SheetInit();
            this.SSLoginInfo.AddItem("Name"         , "DataBlock", "Name"       , "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLoginInfo.AddItem("Alias"        , "DataBlock", "Alias"      , "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            // The header "Service Url" differs from its key "ServiceUrl", and Query_LoginInfo
            // writes through the key. Renaming the header is therefore safe, but renaming the key
            // is not.
            this.SSLoginInfo.AddItem("Service Url"  , "DataBlock", "ServiceUrl", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 300, 0, "", "", 0, 300.0D, false, "", 0, 0, null, false, false);
            this.SSLoginInfo.AddItem("FileService Url", "DataBlock", "FileServiceUrl","", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 300, 0, "", "", 0, 300.0D, false, "", 0, 0, null, false, false);
            this.SSLoginInfo.SheetCreate();
            this.SSLoginInfo.SetColumnCreate();
            this.SSLoginInfo.SheetShow();
            this.SSLoginInfo.InsertRow();
            // This grid starts at 20 rather than 7. Query_LoginInfo replaces the value with the
            // loaded row count plus five.
            this.SSLoginInfo.AddRowsCount = 20;
            #endregion SSLoginInfo

            #region SSLogininfoLan
            this.SSLogininfoLan.AutoResize = true;
            this.SSLogininfoLan.SheetInit();
            this.SSLogininfoLan.AddItem("Seq", "DataBlock", "Seq", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 25, 0, "", "", 0, 25.0D, false, "", 0, 0, null, false, false);
            this.SSLogininfoLan.AddItem("Language", "DataBlock", "Language", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSLogininfoLan.SheetCreate();
            this.SSLogininfoLan.SetColumnCreate();
            this.SSLogininfoLan.SheetShow();
            this.SSLogininfoLan.InsertRow();
            this.SSLogininfoLan.AddRowsCount = 7;
            #endregion SSLogininfoLan


            #region SSDsn
            this.SSDsn.AutoResize = true;
            this.SSDsn.SheetInit();
            // The Old* columns are the only ones that pass "HID" in the sixth argument. Each one
            // sits beside a column with the same key minus the Old prefix, such as OldCompanySeq
            // beside CompanySeq.
            this.SSDsn.AddItem("OldCompanySeq", "DataBlock", "OldCompanySeq", "", "", "HID", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSDsn.AddItem("OldDBType", "DataBlock", "OldDBType", "", "", "HID", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSDsn.AddItem("CompanySeq", "DataBlock", "CompanySeq", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 50.0D, false, "", 0, 0, null, false, false);
            this.SSDsn.AddItem("DBType", "DataBlock", "DBType", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSDsn.AddItem("Dsn", "DataBlock", "Dsn", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSDsn.AddItem("Remark", "DataBlock", "Remark", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 150.0D, false, "", 0, 0, null, false, false);
            this.SSDsn.SheetCreate();
            this.SSDsn.SetColumnCreate();
            this.SSDsn.SheetShow();
            this.SSDsn.InsertRow();
            // The SSDsn grid starts with the largest value of all the grids here, 40.
            this.SSDsn.AddRowsCount = 40;
            #endregion SSDsn

            #region SSFileServer
            this.SSFileServer.AutoResize = true;
            this.SSFileServer.SheetInit();
            this.SSFileServer.AddItem("OldServerSeq", "DataBlock", "OldServerSeq", "", "", "HID", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSFileServer.AddItem("ServerSeq", "DataBlock", "ServerSeq", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSFileServer.AddItem("ServerName", "DataBlock", "ServerName", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSFileServer.AddItem("ServerAddr", "DataBlock", "ServerAddr", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 300, 0, "", "", 0, 400.0D, false, "", 0, 0, null, false, false);
            this.SSFileServer.SheetCreate();
            this.SSFileServer.SetColumnCreate();
            this.SSFileServer.SheetShow();
            this.SSFileServer.InsertRow();
            this.SSFileServer.AddRowsCount = 7;
            #endregion SSFileServer

            #region SSPatch
            this.SSPatch.AutoResize = true;
            this.SSPatch.SheetInit();
            // The header "OldSeq" maps to the key "OldPatchServerSeq", and "Seq" maps to
            // "PatchServerSeq". Any lookup must use the key, not the header.
            this.SSPatch.AddItem("OldSeq"   , "DataBlock", "OldPatchServerSeq", "", "", "HID", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSPatch.AddItem("Seq"      , "DataBlock", "PatchServerSeq", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 40.0D, false, "", 0, 0, null, false, false);
            this.SSPatch.AddItem("서버명"   , "DataBlock", "PatchServerName", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSPatch.AddItem("url"      , "DataBlock", "PatchServerUrl", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 300.0D, false, "", 0, 0, null, false, false);
            this.SSPatch.AddItem("Dsn"      , "DataBlock", "PatchServerDsn", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSPatch.AddItem("DBType"   , "DataBlock", "DBType"        , "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSPatch.AddItem("Sort"     , "DataBlock", "DisplayOrder"  , "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 30.0D, false, "", 0, 0, null, false, false);
            this.SSPatch.AddItem("Remark"   , "DataBlock", "Remark"        , "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);

            // CustSeq and IsVisible are added after Remark, so they come last in the SSPatch
            // column order.
            this.SSPatch.AddItem("CustSeq"  , "DataBlock", "CustSeq", "", "", "", "", "", "", false , GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 40.0D, false, "", 0, 0, null, false, false);
            this.SSPatch.AddItem("IsVisible", "DataBlock", "IsVisible", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 40.0D, false, "", 0, 0, null, false, false);
            this.SSPatch.SheetCreate();
            this.SSPatch.SetColumnCreate();
            this.SSPatch.SheetShow();
            this.SSPatch.InsertRow();
            this.SSPatch.AddRowsCount = 7;
            #endregion SSPatch

            #region SSDataSystem
            this.SSDataSystem.AutoResize = true;
            this.SSDataSystem.SheetInit();
            this.SSDataSystem.AddItem("OldDsn", "DataBlock", "OldDsn", "", "", "HID", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.AddItem("Dsn", "DataBlock", "Dsn", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.AddItem("DsnName", "DataBlock", "DsnName", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            // ConnectionString is stored as its own column, next to the separate Server, DBName,
            // Uid and Pwd columns.
            this.SSDataSystem.AddItem("ConnectionString", "DataBlock", "ConnectionString", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 150.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.AddItem("PatchServerDsn", "DataBlock", "PatchServerDsn", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 70.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.AddItem("Server", "DataBlock", "Server", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 70.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.AddItem("DBName", "DataBlock", "DBName", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 70.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.AddItem("Uid", "DataBlock", "Uid", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 50.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.AddItem("Pwd", "DataBlock", "Pwd", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 50.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.AddItem("DBType", "DataBlock", "DBType", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 70.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.AddItem("Url", "DataBlock", "Url", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 80.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.AddItem("CustSeq", "DataBlock", "CustSeq", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 30.0D, false, "", 0, 0, null, false, false);
            this.SSDataSystem.SheetCreate();
            this.SSDataSystem.SetColumnCreate();
            this.SSDataSystem.SheetShow();
            this.SSDataSystem.InsertRow();
            this.SSDataSystem.AddRowsCount = 7;
            #endregion SSDataSystem

            #region SSLicDay
            this.SSLicDay.AutoResize = true;
            this.SSLicDay.SheetInit();
            this.SSLicDay.AddItem("CompanySeq", "DataBlock", "CompanySeq", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLicDay.AddItem("DBType", "DataBlock", "DBType", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLicDay.AddItem("DSN", "DataBlock", "DSN", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLicDay.AddItem("DBName", "DataBlock", "DBName", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            // StartDate and EndDate are the only Date cells in this grid; its other four columns
            // are Text.
            this.SSLicDay.AddItem("StartDate", "DataBlock", "StartDate", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Date, 10, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLicDay.AddItem("EndDate", "DataBlock", "EndDate", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Date, 10, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLicDay.SheetCreate();
            this.SSLicDay.SetColumnCreate();
            this.SSLicDay.SheetShow();
            this.SSLicDay.InsertRow();
            this.SSLicDay.AddRowsCount = 7;
            #endregion SSLicDay

            #region SSLicUserCnt
            this.SSLicUserCnt.AutoResize = true;
            this.SSLicUserCnt.SheetInit();
            this.SSLicUserCnt.AddItem("UserType", "DataBlock", "UserType", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLicUserCnt.AddItem("UserTypeSeq", "DataBlock", "UserTypeSeq", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            // The count column uses the Int cell type under the key UserCnt, while UserType and
            // UserTypeSeq are Text.
            this.SSLicUserCnt.AddItem("License갯수", "DataBlock", "UserCnt", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Int, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLicUserCnt.SheetCreate();
            this.SSLicUserCnt.SetColumnCreate();
            this.SSLicUserCnt.SheetShow();
            this.SSLicUserCnt.InsertRow();
            this.SSLicUserCnt.AddRowsCount = 7;
            #endregion SSLicUserCnt

            #region SSLicUserType
            this.SSLicUserType.AutoResize = true;
            this.SSLicUserType.SheetInit();
            this.SSLicUserType.AddItem("UserType", "DataBlock", "UserType", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLicUserType.AddItem("UserTypeSeq", "DataBlock", "UserTypeSeq", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 100, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            // FullAccess is a CheckBox cell and PgmCnt is an Int cell. EnablePgm, below, is a
            // TextArea with 999999 in the slot where the other columns pass 50 to 300.
            this.SSLicUserType.AddItem("모든화면", "DataBlock", "FullAccess", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.CheckBox, 50, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLicUserType.AddItem("프로그램갯수", "DataBlock", "PgmCnt", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Int, 80, 0, "", "", 0, 100.0D, false, "", 0, 0, null, false, false);
            this.SSLicUserType.AddItem("EnablePgm", "DataBlock", "EnablePgm", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.TextArea, 999999, 0, "", "", 0, 400.0D, false, "", 0, 0, null, false, false);
            this.SSLicUserType.SheetCreate();
            this.SSLicUserType.SetColumnCreate();
            this.SSLicUserType.SheetShow();
            this.SSLicUserType.InsertRow();
            this.SSLicUserType.AddRowsCount = 7;
            #endregion SSLicUserType

            #region SSComDsn

            this.SSComDsn.AutoResize = true;
            this.SSComDsn.SheetInit();
            this.SSComDsn.AddItem("CompanySeq", "DataBlock", "CompanySeq", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 80, 0, "", "", 0, 50.0D, false, "", 0, 0, null, false, false);
            this.SSComDsn.AddItem("CompanyName", "DataBlock", "CompanyName", "", "", "", "", "", "", false, GarteLin.Minenor.Common.Controls.FpSpread.enumCellType.Text, 200, 0, "", "", 0, 200.0D, false, "", 0, 0, null, false, false);
            this.SSComDsn.SheetCreate();
            this.SSComDsn.SetColumnCreate();
            this.SSComDsn.SheetShow();
            this.SSComDsn.InsertRow();
            // This is the only grid here set to 0; the others start at 7, 20 or 40.
            this.SSComDsn.AddRowsCount = 0;
            #endregion SSComDsn
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// Reloads the connection combo boxes when the second tab page (index 1) is selected. The
        /// reload happens every time that page is chosen, not just the first time.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabMain.SelectedIndex == 1)
            {
                LoadConnectionComboBox();
            }
        }

        #region Xml File Open
        /// <summary>
        /// Points m_XmlObj at the typed folder and fills the server and login controls from it.
        /// </summary>
        private void btnXmlQuery_Click(System.Object sender, System.EventArgs e)
        {
            // This must come before the calls below, since each Get call made by the Query_
            // methods goes through m_XmlObj after HomeDir has been set from the path box.
            m_XmlObj.HomeDir = txtXmlPath.Text;            

            // Server info (the four check boxes) and the server setting grid are read first, then
            // the three login groups. The save handler writes them back in the same order.
            Query_ServerInfo();
            Query_ServerSetting();

            Query_LoginInfo();
            Query_LoginInfoDic();
            Query_LoginSetting();
        }
        #endregion Xml File Open

        #region Xml File Save
        /// <summary>
        /// Writes the same five groups that btnXmlQuery_Click reads, in the same order. HomeDir is
        /// not refreshed from txtXmlPath here, so editing the path box without loading again leaves
        /// m_XmlObj.HomeDir unchanged before these saves.
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {  
            Save_ServerInfo();
            Save_ServerSetting();

            Save_LoginInfo();
            Save_LoginInfoDic();
            Save_LoginSetting();
        }
        #endregion Xml File Save

        #region Xml File Cut
        /// <summary>
        /// Removes the cut rows from SSSetting through Util and, if anything was cut, saves the
        /// server settings again.
        /// </summary>
        private void btnCut_Click(object sender, EventArgs e)
        {
            // Util.SetSheetCutData returns a count. Zero or less means nothing was cut, so the
            // method returns without writing.
            if (Util.SetSheetCutData(SSSetting) <= 0)
            {
                return;
            }
            // Only the server setting group is saved here. The table is rebuilt from the rows left
            // in the grid, and the current chkIsEncrypt state applies.
            Save_ServerSetting();
        }
        #endregion Xml File Cut

        #endregion Events

        #region ServerInfo

        #region Query
        /// <summary>
        /// Loads the four server flags into their check boxes. The return value is always true.
        /// </summary>
        private bool Query_ServerInfo()
        {
            DataRow dr;
            // GetServerInfo's result is turned into a single DataRow, and the four flags are read
            // from its columns by name.
            dr = Util.ToDataRow(m_XmlObj.GetServerInfo());

            // Each value goes through Util.ToBool. Save_ServerInfo writes the same four columns
            // back with Util.ToString.
            chkDBSessionCheck   .Checked = Util.ToBool(dr["DBSessionCheck"]);
            chkTimeLogWrite     .Checked = Util.ToBool(dr["TimeLogWrite"]);
            chkDBSessionLogWrite.Checked = Util.ToBool(dr["DBSessionLogWrite"]);
            chkOutsideWebServer .Checked = Util.ToBool(dr["OutsideWebServer"]);
            return true;
        }
        #endregion Query

        #region Save
        /// <summary>
        /// Writes the four check box states into the server info row and then asks m_XmlObj to
        /// store it. The return value is always true.
        /// </summary>
        private bool Save_ServerInfo()
        {
            DataRow dr;
            // The row comes from the DSServerInfo property rather than from a fresh GetServerInfo
            // call, so the edits land in the data m_XmlObj already holds when SetServerInfo runs.
            dr = Util.ToDataRow(m_XmlObj.DSServerInfo);

            // Each bool is stored as the string Util.ToString makes from it, which
            // Query_ServerInfo reads back with Util.ToBool.
            dr["DBSessionCheck"]    = Util.ToString(chkDBSessionCheck   .Checked);
            dr["TimeLogWrite"]      = Util.ToString(chkTimeLogWrite     .Checked);
            dr["DBSessionLogWrite"] = Util.ToString(chkDBSessionLogWrite.Checked);
            dr["OutsideWebServer"]  = Util.ToString(chkOutsideWebServer .Checked);

            // SetServerInfo is called only after all four columns are set, so the stored row holds
            // the current states of all four check boxes.
            m_XmlObj.SetServerInfo();
            return true;
        }
        #endregion Save
        #endregion ServerInfo

        #region ServerSetting

        #region Query
        /// <summary>
        /// Fills SSSetting from m_XmlObj's server setting table, one grid row per table row, using
        /// the five column keys set up in SheetInit.
        /// </summary>
        private bool Query_ServerSetting()
        {

            DataTable dt;
            // Util.ToTable converts GetServerSetting's result into a DataTable. The loop below
            // reads the Alias, Server, DB, ID and PW columns from each row.
            dt = Util.ToTable(m_XmlObj.GetServerSetting());

            // The grid gets five spare rows beyond the data. For example, 3 loaded rows set
            // AddRowsCount to 8, and an empty table sets it to 5.
            SSSetting.AddRowsCount = dt.Rows.Count + 5;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Clears the working tag of each loaded row. Save_ServerSetting copies each row's
                // tag into the second field of the saved record.
                this.SSSetting.SetWorkingTag(i, "");
                this.SSSetting.SetText(i, "Alias" , dt.Rows[i]["Alias"]);
                this.SSSetting.SetText(i, "Server", dt.Rows[i]["Server"]);
                this.SSSetting.SetText(i, "DB"    , dt.Rows[i]["DB"]);
                this.SSSetting.SetText(i, "ID"    , dt.Rows[i]["ID"]);
                this.SSSetting.SetText(i, "PW"    , dt.Rows[i]["PW"]);
            }

            return true;
        }
        #endregion Query

        #region Save
        /// <summary>
        /// Rebuilds the server setting table from the grid, stores it through m_XmlObj, and hands
        /// the table back to the grid. The return value is always true.
        /// </summary>
        private bool Save_ServerSetting()
        {
            DataTable dt;
            dt = Util.ToTable(m_XmlObj.DSServerSetting);
            // Clearing first makes the table hold exactly the grid's rows. Without it, every save
            // would append duplicates of rows already stored.
            dt.Rows.Clear();

            // Walks DataRowCnt rows, from 0 up to one less than that count.
            for (int i = 0; i < SSSetting.DataRowCnt; i++)
            {
                // The fields are positional: "OK", the working tag, then Alias, Server, DB, ID and
                // PW. Their order must match DSServerSetting's column order, or values land in the
                // wrong columns or Add throws.
                dt.Rows.Add("OK", SSSetting.GetWorkingTag(i),
                    SSSetting.CellText(i, "Alias"),
                    SSSetting.CellText(i, "Server"),
                    SSSetting.CellText(i, "DB"),
                    SSSetting.CellText(i, "ID"),
                    SSSetting.CellText(i, "PW"));
            }
            
            // Runs after the table has been fully rebuilt, so the stored data matches the grid.
            // chkIsEncrypt.Checked is passed as the only argument.
            m_XmlObj.SetServerSetting(chkIsEncrypt.Checked);
            // The saved table is passed back to SSSetting through Util after the write.
            Util.SetSheetAfterSave(SSSetting, dt);
            return true;
        }
        #endregion Save
        #endregion ServerSetting

        #region LoginInfo

        #region Query
        /// <summary>
        /// Fills SSLoginInfo from m_XmlObj's login info table, one grid row per table row. The
        /// return value is always true.
        /// </summary>
        private bool Query_LoginInfo()
        {

            DataTable dt;
            dt = Util.ToTable(m_XmlObj.GetLoginInfo());

            // Leaves five spare rows, as in Query_ServerSetting. For example, 4 login entries give
            // an AddRowsCount of 9.
            SSLoginInfo.AddRowsCount = dt.Rows.Count + 5;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each loaded row's working tag is cleared. The four values are then copied
                // through the keys Name, Alias, ServiceUrl and FileServiceUrl defined in
                // SheetInit.
                this.SSLoginInfo.SetWorkingTag(i, "");
                this.SSLoginInfo.SetText(i, "Name"          , dt.Rows[i]["Name"      ]);
                this.SSLoginInfo.SetText(i, "Alias"         , dt.Rows[i]["Alias"     ]);
                this.SSLoginInfo.SetText(i, "ServiceUrl"    , dt.Rows[i]["ServiceUrl"    ]);
                this.SSLoginInfo.SetText(i, "FileServiceUrl", dt.Rows[i]["FileServiceUrl"]);
            }

            return true;
        }
        #endregion Query
        #endregion LoginInfo

    }
}
