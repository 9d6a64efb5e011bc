using System;
using System.Windows.Forms;
using System.Xml;
using GarteLin.Minenor.Common.BaseInterface;
using GarteLin.Minenor.Common.Controls.FpSpread;




namespace GarteLin.Minenor.Common
{
    /// <summary>
    /// 응용프로그램의 주 클래스
    /// </summary>
    public partial class FrmMain : Form
    {
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabLicense = new System.Windows.Forms.TabPage();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtXmlPath = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCut = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblLSLanguageSeq = new System.Windows.Forms.Label();
            this.lblLSCompanySeq = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtLSFileServerURL = new System.Windows.Forms.TextBox();
            this.txtLSRemoteAddress = new System.Windows.Forms.TextBox();
            this.txtLSServiceAffair = new System.Windows.Forms.TextBox();
            this.txtLSLanguageSeq = new System.Windows.Forms.TextBox();
            this.SSLoginInfo = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.txtLSCompanySeq = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLSConnectionKey = new System.Windows.Forms.TextBox();
            this.SSLogininfoLan = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.label6 = new System.Windows.Forms.Label();
            this.btnXmlQuery = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkOutsideWebServer = new System.Windows.Forms.CheckBox();
            this.chkDBSessionLogWrite = new System.Windows.Forms.CheckBox();
            this.chkTimeLogWrite = new System.Windows.Forms.CheckBox();
            this.chkDBSessionCheck = new System.Windows.Forms.CheckBox();
            this.SSSetting = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtCTSeqMinenor = new System.Windows.Forms.TextBox();
            this.btnCTQuery = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.btnCTSave = new System.Windows.Forms.Button();
            this.txtCTGUID = new System.Windows.Forms.TextBox();
            this.txtCTInit = new System.Windows.Forms.TextBox();
            this.txtCTSeq = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCTName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtWKPwd = new System.Windows.Forms.TextBox();
            this.txtWkUserID = new System.Windows.Forms.TextBox();
            this.chkMail = new System.Windows.Forms.CheckBox();
            this.txtWKMailServer = new System.Windows.Forms.TextBox();
            this.btnWKQuery = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.btnWKSave = new System.Windows.Forms.Button();
            this.chkUserConfig = new System.Windows.Forms.CheckBox();
            this.chkPatchDate = new System.Windows.Forms.CheckBox();
            this.txtMasterPw = new System.Windows.Forms.TextBox();
            this.chkMenu = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkMaster = new System.Windows.Forms.CheckBox();
            this.txtPatchDateMinenor = new System.Windows.Forms.TextBox();
            this.chkPgmService = new System.Windows.Forms.CheckBox();
            this.txtMasterSeq = new System.Windows.Forms.TextBox();
            this.txtPatchDate = new System.Windows.Forms.TextBox();
            this.chkGroup = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkSecu = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnConnInfoRefresh = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.cboBizConninfo = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboOperConninfo = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.SSFileServer = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.SSDataSystem = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.btnDSNQuery = new System.Windows.Forms.Button();
            this.btnDSNSave = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.SSDsn = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtSvcFileUrl = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtComFileUrl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SSPatch = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.btnDSNCut = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.txtInstallList = new System.Windows.Forms.TextBox();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.btnLicenseNew = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.SSLicUserCnt = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.SSLicUserType = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.label23 = new System.Windows.Forms.Label();
            this.btnLicenseCut = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.lblLicense = new System.Windows.Forms.Label();
            this.btnLicenseQuery = new System.Windows.Forms.Button();
            this.btnLicenseSave = new System.Windows.Forms.Button();
            this.SSLicDay = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lblComComDB = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblComBizDB = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtCOMCopyTableName = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtCOMDelTableName = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCOMDelSeq = new System.Windows.Forms.TextBox();
            this.btnComDel = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.txtComNewComanyName = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtComDesSeq = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.btnCOMQuery = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.SSComDsn = new GarteLin.Minenor.Common.Controls.FpSpread.AKSpreadFarPoint();
            this.txtComOrgSeq = new System.Windows.Forms.TextBox();
            this.btnComCopy = new System.Windows.Forms.Button();
            this.chkIsEncrypt = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabLicense.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabLicense);
            this.tabControl1.Location = new System.Drawing.Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(902, 689);
            this.tabControl1.TabIndex = 45;
            // 
            // tabLicense
            // 
            this.tabLicense.Controls.Add(this.tabMain);
            this.tabLicense.Location = new System.Drawing.Point(4, 22);
            this.tabLicense.Name = "tabLicense";
            this.tabLicense.Padding = new System.Windows.Forms.Padding(3);
            this.tabLicense.Size = new System.Drawing.Size(894, 663);
            this.tabLicense.TabIndex = 1;
            this.tabLicense.Text = "라이센스";
            this.tabLicense.UseVisualStyleBackColor = true;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage4);
            this.tabMain.Controls.Add(this.tabPage5);
            this.tabMain.Location = new System.Drawing.Point(2, 15);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(889, 641);
            this.tabMain.TabIndex = 45;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtXmlPath);
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.btnCut);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.btnXmlQuery);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(881, 615);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1-연결정보 설정";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "서버설치 폴더:";
            // 
            // txtXmlPath
            // 
            this.txtXmlPath.Location = new System.Drawing.Point(99, 10);
            this.txtXmlPath.Name = "txtXmlPath";
            this.txtXmlPath.Size = new System.Drawing.Size(776, 21);
            this.txtXmlPath.TabIndex = 11;
            this.txtXmlPath.Text = "D:\\KsystemINI";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(87, 35);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "저장";
            // 
            // btnCut
            // 
            this.btnCut.Location = new System.Drawing.Point(169, 35);
            this.btnCut.Name = "btnCut";
            this.btnCut.Size = new System.Drawing.Size(75, 23);
            this.btnCut.TabIndex = 18;
            this.btnCut.Text = "잘라내기";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.lblLSLanguageSeq);
            this.groupBox3.Controls.Add(this.lblLSCompanySeq);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtLSFileServerURL);
            this.groupBox3.Controls.Add(this.txtLSRemoteAddress);
            this.groupBox3.Controls.Add(this.txtLSServiceAffair);
            this.groupBox3.Controls.Add(this.txtLSLanguageSeq);
            this.groupBox3.Controls.Add(this.SSLoginInfo);
            this.groupBox3.Controls.Add(this.txtLSCompanySeq);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtLSConnectionKey);
            this.groupBox3.Controls.Add(this.SSLogininfoLan);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(8, 244);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(867, 365);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "초기 기본값";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(32, 341);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(86, 12);
            this.label19.TabIndex = 68;
            this.label19.Text = "FileServiceUrl:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(53, 317);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 12);
            this.label18.TabIndex = 67;
            this.label18.Text = "ServiceUrl:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(471, 293);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 12);
            this.label17.TabIndex = 66;
            this.label17.Text = "시작모듈:";
            // 
            // lblLSLanguageSeq
            // 
            this.lblLSLanguageSeq.AutoSize = true;
            this.lblLSLanguageSeq.Location = new System.Drawing.Point(353, 293);
            this.lblLSLanguageSeq.Name = "lblLSLanguageSeq";
            this.lblLSLanguageSeq.Size = new System.Drawing.Size(87, 12);
            this.lblLSLanguageSeq.TabIndex = 65;
            this.lblLSLanguageSeq.Text = "LanguageSeq:";
            // 
            // lblLSCompanySeq
            // 
            this.lblLSCompanySeq.AutoSize = true;
            this.lblLSCompanySeq.Location = new System.Drawing.Point(230, 293);
            this.lblLSCompanySeq.Name = "lblLSCompanySeq";
            this.lblLSCompanySeq.Size = new System.Drawing.Size(86, 12);
            this.lblLSCompanySeq.TabIndex = 64;
            this.lblLSCompanySeq.Text = "CompanySeq:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(83, 293);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 12);
            this.label14.TabIndex = 63;
            this.label14.Text = "Alias:";
            // 
            // txtLSFileServerURL
            // 
            this.txtLSFileServerURL.Location = new System.Drawing.Point(119, 337);
            this.txtLSFileServerURL.Name = "txtLSFileServerURL";
            this.txtLSFileServerURL.Size = new System.Drawing.Size(742, 21);
            this.txtLSFileServerURL.TabIndex = 45;
            // 
            // txtLSRemoteAddress
            // 
            this.txtLSRemoteAddress.Location = new System.Drawing.Point(119, 313);
            this.txtLSRemoteAddress.Name = "txtLSRemoteAddress";
            this.txtLSRemoteAddress.Size = new System.Drawing.Size(742, 21);
            this.txtLSRemoteAddress.TabIndex = 44;
            // 
            // txtLSServiceAffair
            // 
            this.txtLSServiceAffair.AcceptsReturn = true;
            this.txtLSServiceAffair.Location = new System.Drawing.Point(528, 289);
            this.txtLSServiceAffair.Name = "txtLSServiceAffair";
            this.txtLSServiceAffair.Size = new System.Drawing.Size(31, 21);
            this.txtLSServiceAffair.TabIndex = 43;
            // 
            // txtLSLanguageSeq
            // 
            this.txtLSLanguageSeq.Location = new System.Drawing.Point(440, 289);
            this.txtLSLanguageSeq.Name = "txtLSLanguageSeq";
            this.txtLSLanguageSeq.Size = new System.Drawing.Size(22, 21);
            this.txtLSLanguageSeq.TabIndex = 42;
            // 
            // SSLoginInfo
            // 
            this.SSLoginInfo.ActionCount = 0;
            this.SSLoginInfo.ActiveCellBackColor = 0;
            this.SSLoginInfo.ActiveCellDecimalPlaces = 0;
            this.SSLoginInfo.ActiveCellFontBold = false;
            this.SSLoginInfo.ActiveCellFontName = "Gulim";
            this.SSLoginInfo.ActiveCellFontSize = 9F;
            this.SSLoginInfo.ActiveCellForeColor = 0;
            this.SSLoginInfo.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSLoginInfo.ActiveCellHyperLink = "";
            this.SSLoginInfo.ActiveCellMaxLength = 0;
            this.SSLoginInfo.ActiveCellMultiline = false;
            this.SSLoginInfo.ActiveCellNumberMaximumValue = 0D;
            this.SSLoginInfo.ActiveCellNumberMinimumValue = 0D;
            this.SSLoginInfo.ActiveCellReadOnly = false;
            this.SSLoginInfo.ActiveCellShowSeparator = false;
            this.SSLoginInfo.ActiveCellText = "";
            this.SSLoginInfo.ActiveCellType = enumCellType.Text;
            this.SSLoginInfo.ActiveCellValue = "";
            this.SSLoginInfo.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSLoginInfo.ActiveCol = 0;
            this.SSLoginInfo.ActiveColumnName = "";
            this.SSLoginInfo.ActiveColumnVisible = false;
            this.SSLoginInfo.ActiveRow = -1;
            this.SSLoginInfo.ActiveRowVisible = false;
            this.SSLoginInfo.AddRowsCount = 20;
            this.SSLoginInfo.AutoResize = false;
            this.SSLoginInfo.BackColor = System.Drawing.Color.LightGray;
            this.SSLoginInfo.Caption = "";
            this.SSLoginInfo.ChangedColumnName = "";
            this.SSLoginInfo.ClickCol = -1;
            this.SSLoginInfo.ClickRow = -1;
            this.SSLoginInfo.CodeHelpDblClick = false;
            this.SSLoginInfo.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSLoginInfo.CodeHelpSelectedRows = 0;
            this.SSLoginInfo.CodeHelpSeq = "";
            this.SSLoginInfo.ColumnBackColor = 0;
            this.SSLoginInfo.ColumnCellType = enumCellType.Text;
            this.SSLoginInfo.ColumnCodeHelp = "";
            this.SSLoginInfo.ColumnCodeHelpDefault = "";
            this.SSLoginInfo.ColumnCodeHelpParams = null;
            this.SSLoginInfo.ColumnControlKey = "";
            this.SSLoginInfo.ColumnDataBlock = "";
            this.SSLoginInfo.ColumnDataFieldCd = "";
            this.SSLoginInfo.ColumnDataFieldName = "";
            this.SSLoginInfo.ColumnDataKey = "";
            this.SSLoginInfo.ColumnDeclength = 0;
            this.SSLoginInfo.ColumnDefault = "";
            this.SSLoginInfo.ColumnForeColor = 0;
            this.SSLoginInfo.ColumnFormula = "";
            this.SSLoginInfo.ColumnHeaderBackColor = 0;
            this.SSLoginInfo.ColumnHeaderForeColor = 0;
            this.SSLoginInfo.ColumnHeaderRowCount = 1;
            this.SSLoginInfo.ColumnHeaderRowIndex = 0;
            this.SSLoginInfo.ColumnHeaderText = "";
            this.SSLoginInfo.ColumnHeaderVisible = true;
            this.SSLoginInfo.ColumnIsCombo = false;
            this.SSLoginInfo.ColumnIsComboAndTotal = false;
            this.SSLoginInfo.ColumnMaskAndCaption = "";
            this.SSLoginInfo.ColumnMaxlength = 0;
            this.SSLoginInfo.ColumnTitle = "";
            this.SSLoginInfo.ColumnUseOldValue = false;
            this.SSLoginInfo.ColumnWidth = 0F;
            this.SSLoginInfo.CompanySeq = 1;
            this.SSLoginInfo.ControlKey = "";
            this.SSLoginInfo.ControlName = "";
            this.SSLoginInfo.ControlSeq = 0;
            this.SSLoginInfo.CryptKey = "";
            this.SSLoginInfo.CurrentCellText = "";
            this.SSLoginInfo.DataBlock = "";
            this.SSLoginInfo.DataField = "";
            this.SSLoginInfo.DateFormatType = emDateFormat.YearMonthDay;
            this.SSLoginInfo.DateSeparatorType = "-";
            this.SSLoginInfo.DblClickCol = -1;
            this.SSLoginInfo.DblClickColOld = -1;
            this.SSLoginInfo.DblClickDataChangedCheck = 0;
            this.SSLoginInfo.DblClickRow = -1;
            this.SSLoginInfo.DblClickRowOld = -1;
            this.SSLoginInfo.DefColumnHeaderHeight = 30;
            this.SSLoginInfo.DefMultiline = true;
            this.SSLoginInfo.DefOptionYN = false;
            this.SSLoginInfo.DefRowHeaderHeight = 20;
            this.SSLoginInfo.DefWordWrap = true;
            this.SSLoginInfo.EndCol = 0;
            this.SSLoginInfo.EndRow = 0;
            this.SSLoginInfo.ESecu = false;
            this.SSLoginInfo.FixMaxRows = 0;
            this.SSLoginInfo.FrozenColumnCount = 0;
            this.SSLoginInfo.FrozenRowCount = 0;
            this.SSLoginInfo.GroupingDt = null;
            this.SSLoginInfo.HeaderRowIndex = 0;
            this.SSLoginInfo.HomeDir = "";
            this.SSLoginInfo.IsBlockMode = false;
            this.SSLoginInfo.IsChangeEventSkip = false;
            this.SSLoginInfo.IsClipBoardSetLeaveCell = false;
            this.SSLoginInfo.IsClipboardSkipCangeEvent = false;
            this.SSLoginInfo.IsCodeEncryption = false;
            this.SSLoginInfo.IsCodeHelpCancelEvent = false;
            this.SSLoginInfo.IsColumnDragDropSkip = false;
            this.SSLoginInfo.IsColumnHeader = false;
            this.SSLoginInfo.IsColumnSortingSkip = false;
            this.SSLoginInfo.IsControlKey = false;
            this.SSLoginInfo.IsDataAdd = false;
            this.SSLoginInfo.IsDblClickRow = false;
            this.SSLoginInfo.IsDebug = false;
            this.SSLoginInfo.IsDisplaySheet = false;
            this.SSLoginInfo.IsEditEnterMode = false;
            this.SSLoginInfo.IsFormDateChanged = false;
            this.SSLoginInfo.IsGotFocus = false;
            this.SSLoginInfo.IsGroup = false;
            this.SSLoginInfo.IsHiddenContextMenu = false;
            this.SSLoginInfo.IsLoaded = false;
            this.SSLoginInfo.IsmenuErrorMessageViewVisible = true;
            this.SSLoginInfo.IsmenuHiddenColumnViewVisible = true;
            this.SSLoginInfo.IsmenuItemCopyVisible = true;
            this.SSLoginInfo.IsmenuItemCutVisible = true;
            this.SSLoginInfo.IsmenuItemPasteVisible = true;
            this.SSLoginInfo.IsmenuItemSortVisible = true;
            this.SSLoginInfo.IsmenuNumberIncrementVisible = true;
            this.SSLoginInfo.IsmenuNumberInsertVisible = true;
            this.SSLoginInfo.IsmenuRowInsertVisible = true;
            this.SSLoginInfo.IsmenuSelectAllVisible = true;
            this.SSLoginInfo.IsmenuSendToExcelVisible = true;
            this.SSLoginInfo.IsmenuSheetSettingInitializeVisible = true;
            this.SSLoginInfo.IsmenuSheetSettingVisible = true;
            this.SSLoginInfo.IsmenuSumVisible = true;
            this.SSLoginInfo.IsRowHeader = false;
            this.SSLoginInfo.IsRowHeaderNotChange = false;
            this.SSLoginInfo.IsSheetSettingInitialize = false;
            this.SSLoginInfo.IsShiftKey = false;
            this.SSLoginInfo.KeyCode = 0;
            this.SSLoginInfo.Language = 1;
            this.SSLoginInfo.Location = new System.Drawing.Point(6, 33);
            this.SSLoginInfo.LoginDate = "";
            this.SSLoginInfo.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSLoginInfo.MaxCols = 0;
            this.SSLoginInfo.MaxRows = 100;
            this.SSLoginInfo.menuErrorMessageViewVisible = false;
            this.SSLoginInfo.menuHiddenColumnViewVisible = false;
            this.SSLoginInfo.menuItemCopyVisible = false;
            this.SSLoginInfo.menuItemCutVisible = false;
            this.SSLoginInfo.menuItemPasteVisible = false;
            this.SSLoginInfo.menuItemSortVisible = false;
            this.SSLoginInfo.menuNumberIncrementVisible = false;
            this.SSLoginInfo.menuNumberInsertVisible = false;
            this.SSLoginInfo.menuRowInsertVisible = false;
            this.SSLoginInfo.menuSendToExcelVisible = false;
            this.SSLoginInfo.menuSheetSettingInitializeVisible = false;
            this.SSLoginInfo.menuSheetSettingVisible = false;
            this.SSLoginInfo.menuSumVisible = false;
            this.SSLoginInfo.MergeColumns = "";
            this.SSLoginInfo.MergeRows = "";
            this.SSLoginInfo.Name = "SSLoginInfo";
            this.SSLoginInfo.NemberStartValue = 0;
            this.SSLoginInfo.NotNullCheck = false;
            this.SSLoginInfo.NumPointType = ".";
            this.SSLoginInfo.NumSeparatorType = ",";
            this.SSLoginInfo.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSLoginInfo.PgmId = "";
            this.SSLoginInfo.PgmName = "";
            this.SSLoginInfo.PgmSeq = 0;
            this.SSLoginInfo.RightClickCol = -1;
            this.SSLoginInfo.RightClickRow = -1;
            this.SSLoginInfo.RowHeaderVisible = true;
            this.SSLoginInfo.Secu = "";
            this.SSLoginInfo.SelectRow = -1;
            this.SSLoginInfo.SelectRows = null;
            this.SSLoginInfo.SelectText = "";
            this.SSLoginInfo.SelectValue = "";
            this.SSLoginInfo.SheetFixCols = 0;
            this.SSLoginInfo.SheetHeaderRows = 1;
            this.SSLoginInfo.SheetTotalType = 0;
            this.SSLoginInfo.SheetType = 73001;
            this.SSLoginInfo.ShowInsertionRow = false;
            this.SSLoginInfo.Size = new System.Drawing.Size(855, 115);
            this.SSLoginInfo.StartCol = 0;
            this.SSLoginInfo.StartRow = 0;
            this.SSLoginInfo.TabIndex = 1;
            this.SSLoginInfo.UserSeq = 0;
            this.SSLoginInfo.WorkingTag = "";
            this.SSLoginInfo.ZoomFactor = 1F;
            // 
            // txtLSCompanySeq
            // 
            this.txtLSCompanySeq.Location = new System.Drawing.Point(314, 289);
            this.txtLSCompanySeq.Name = "txtLSCompanySeq";
            this.txtLSCompanySeq.Size = new System.Drawing.Size(24, 21);
            this.txtLSCompanySeq.TabIndex = 41;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(328, 12);
            this.label5.TabIndex = 26;
            this.label5.Text = "LoginInfo.Xml(사용자가 설정하는 로그인및 언어 유형이다.)";
            // 
            // txtLSConnectionKey
            // 
            this.txtLSConnectionKey.Location = new System.Drawing.Point(120, 289);
            this.txtLSConnectionKey.Name = "txtLSConnectionKey";
            this.txtLSConnectionKey.Size = new System.Drawing.Size(101, 21);
            this.txtLSConnectionKey.TabIndex = 40;
            // 
            // SSLogininfoLan
            // 
            this.SSLogininfoLan.ActionCount = 0;
            this.SSLogininfoLan.ActiveCellBackColor = 0;
            this.SSLogininfoLan.ActiveCellDecimalPlaces = 0;
            this.SSLogininfoLan.ActiveCellFontBold = false;
            this.SSLogininfoLan.ActiveCellFontName = "Gulim";
            this.SSLogininfoLan.ActiveCellFontSize = 9F;
            this.SSLogininfoLan.ActiveCellForeColor = 0;
            this.SSLogininfoLan.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSLogininfoLan.ActiveCellHyperLink = "";
            this.SSLogininfoLan.ActiveCellMaxLength = 0;
            this.SSLogininfoLan.ActiveCellMultiline = false;
            this.SSLogininfoLan.ActiveCellNumberMaximumValue = 0D;
            this.SSLogininfoLan.ActiveCellNumberMinimumValue = 0D;
            this.SSLogininfoLan.ActiveCellReadOnly = false;
            this.SSLogininfoLan.ActiveCellShowSeparator = false;
            this.SSLogininfoLan.ActiveCellText = "";
            this.SSLogininfoLan.ActiveCellType = enumCellType.Text;
            this.SSLogininfoLan.ActiveCellValue = "";
            this.SSLogininfoLan.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSLogininfoLan.ActiveCol = 0;
            this.SSLogininfoLan.ActiveColumnName = "";
            this.SSLogininfoLan.ActiveColumnVisible = false;
            this.SSLogininfoLan.ActiveRow = -1;
            this.SSLogininfoLan.ActiveRowVisible = false;
            this.SSLogininfoLan.AddRowsCount = 20;
            this.SSLogininfoLan.AutoResize = false;
            this.SSLogininfoLan.BackColor = System.Drawing.Color.LightGray;
            this.SSLogininfoLan.Caption = "";
            this.SSLogininfoLan.ChangedColumnName = "";
            this.SSLogininfoLan.ClickCol = -1;
            this.SSLogininfoLan.ClickRow = -1;
            this.SSLogininfoLan.CodeHelpDblClick = false;
            this.SSLogininfoLan.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSLogininfoLan.CodeHelpSelectedRows = 0;
            this.SSLogininfoLan.CodeHelpSeq = "";
            this.SSLogininfoLan.ColumnBackColor = 0;
            this.SSLogininfoLan.ColumnCellType = enumCellType.Text;
            this.SSLogininfoLan.ColumnCodeHelp = "";
            this.SSLogininfoLan.ColumnCodeHelpDefault = "";
            this.SSLogininfoLan.ColumnCodeHelpParams = null;
            this.SSLogininfoLan.ColumnControlKey = "";
            this.SSLogininfoLan.ColumnDataBlock = "";
            this.SSLogininfoLan.ColumnDataFieldCd = "";
            this.SSLogininfoLan.ColumnDataFieldName = "";
            this.SSLogininfoLan.ColumnDataKey = "";
            this.SSLogininfoLan.ColumnDeclength = 0;
            this.SSLogininfoLan.ColumnDefault = "";
            this.SSLogininfoLan.ColumnForeColor = 0;
            this.SSLogininfoLan.ColumnFormula = "";
            this.SSLogininfoLan.ColumnHeaderBackColor = 0;
            this.SSLogininfoLan.ColumnHeaderForeColor = 0;
            this.SSLogininfoLan.ColumnHeaderRowCount = 1;
            this.SSLogininfoLan.ColumnHeaderRowIndex = 0;
            this.SSLogininfoLan.ColumnHeaderText = "";
            this.SSLogininfoLan.ColumnHeaderVisible = true;
            this.SSLogininfoLan.ColumnIsCombo = false;
            this.SSLogininfoLan.ColumnIsComboAndTotal = false;
            this.SSLogininfoLan.ColumnMaskAndCaption = "";
            this.SSLogininfoLan.ColumnMaxlength = 0;
            this.SSLogininfoLan.ColumnTitle = "";
            this.SSLogininfoLan.ColumnUseOldValue = false;
            this.SSLogininfoLan.ColumnWidth = 0F;
            this.SSLogininfoLan.CompanySeq = 1;
            this.SSLogininfoLan.ControlKey = "";
            this.SSLogininfoLan.ControlName = "";
            this.SSLogininfoLan.ControlSeq = 0;
            this.SSLogininfoLan.CryptKey = "";
            this.SSLogininfoLan.CurrentCellText = "";
            this.SSLogininfoLan.DataBlock = "";
            this.SSLogininfoLan.DataField = "";
            this.SSLogininfoLan.DateFormatType = emDateFormat.YearMonthDay;
            this.SSLogininfoLan.DateSeparatorType = "-";
            this.SSLogininfoLan.DblClickCol = -1;
            this.SSLogininfoLan.DblClickColOld = -1;
            this.SSLogininfoLan.DblClickDataChangedCheck = 0;
            this.SSLogininfoLan.DblClickRow = -1;
            this.SSLogininfoLan.DblClickRowOld = -1;
            this.SSLogininfoLan.DefColumnHeaderHeight = 30;
            this.SSLogininfoLan.DefMultiline = true;
            this.SSLogininfoLan.DefOptionYN = false;
            this.SSLogininfoLan.DefRowHeaderHeight = 20;
            this.SSLogininfoLan.DefWordWrap = true;
            this.SSLogininfoLan.EndCol = 0;
            this.SSLogininfoLan.EndRow = 0;
            this.SSLogininfoLan.ESecu = false;
            this.SSLogininfoLan.FixMaxRows = 0;
            this.SSLogininfoLan.FrozenColumnCount = 0;
            this.SSLogininfoLan.FrozenRowCount = 0;
            this.SSLogininfoLan.GroupingDt = null;
            this.SSLogininfoLan.HeaderRowIndex = 0;
            this.SSLogininfoLan.HomeDir = "";
            this.SSLogininfoLan.IsBlockMode = false;
            this.SSLogininfoLan.IsChangeEventSkip = false;
            this.SSLogininfoLan.IsClipBoardSetLeaveCell = false;
            this.SSLogininfoLan.IsClipboardSkipCangeEvent = false;
            this.SSLogininfoLan.IsCodeEncryption = false;
            this.SSLogininfoLan.IsCodeHelpCancelEvent = false;
            this.SSLogininfoLan.IsColumnDragDropSkip = false;
            this.SSLogininfoLan.IsColumnHeader = false;
            this.SSLogininfoLan.IsColumnSortingSkip = false;
            this.SSLogininfoLan.IsControlKey = false;
            this.SSLogininfoLan.IsDataAdd = false;
            this.SSLogininfoLan.IsDblClickRow = false;
            this.SSLogininfoLan.IsDebug = false;
            this.SSLogininfoLan.IsDisplaySheet = false;
            this.SSLogininfoLan.IsEditEnterMode = false;
            this.SSLogininfoLan.IsFormDateChanged = false;
            this.SSLogininfoLan.IsGotFocus = false;
            this.SSLogininfoLan.IsGroup = false;
            this.SSLogininfoLan.IsHiddenContextMenu = false;
            this.SSLogininfoLan.IsLoaded = false;
            this.SSLogininfoLan.IsmenuErrorMessageViewVisible = true;
            this.SSLogininfoLan.IsmenuHiddenColumnViewVisible = true;
            this.SSLogininfoLan.IsmenuItemCopyVisible = true;
            this.SSLogininfoLan.IsmenuItemCutVisible = true;
            this.SSLogininfoLan.IsmenuItemPasteVisible = true;
            this.SSLogininfoLan.IsmenuItemSortVisible = true;
            this.SSLogininfoLan.IsmenuNumberIncrementVisible = true;
            this.SSLogininfoLan.IsmenuNumberInsertVisible = true;
            this.SSLogininfoLan.IsmenuRowInsertVisible = true;
            this.SSLogininfoLan.IsmenuSelectAllVisible = true;
            this.SSLogininfoLan.IsmenuSendToExcelVisible = true;
            this.SSLogininfoLan.IsmenuSheetSettingInitializeVisible = true;
            this.SSLogininfoLan.IsmenuSheetSettingVisible = true;
            this.SSLogininfoLan.IsmenuSumVisible = true;
            this.SSLogininfoLan.IsRowHeader = false;
            this.SSLogininfoLan.IsRowHeaderNotChange = false;
            this.SSLogininfoLan.IsSheetSettingInitialize = false;
            this.SSLogininfoLan.IsShiftKey = false;
            this.SSLogininfoLan.KeyCode = 0;
            this.SSLogininfoLan.Language = 1;
            this.SSLogininfoLan.Location = new System.Drawing.Point(6, 152);
            this.SSLogininfoLan.LoginDate = "";
            this.SSLogininfoLan.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSLogininfoLan.MaxCols = 0;
            this.SSLogininfoLan.MaxRows = 100;
            this.SSLogininfoLan.menuErrorMessageViewVisible = false;
            this.SSLogininfoLan.menuHiddenColumnViewVisible = false;
            this.SSLogininfoLan.menuItemCopyVisible = false;
            this.SSLogininfoLan.menuItemCutVisible = false;
            this.SSLogininfoLan.menuItemPasteVisible = false;
            this.SSLogininfoLan.menuItemSortVisible = false;
            this.SSLogininfoLan.menuNumberIncrementVisible = false;
            this.SSLogininfoLan.menuNumberInsertVisible = false;
            this.SSLogininfoLan.menuRowInsertVisible = false;
            this.SSLogininfoLan.menuSendToExcelVisible = false;
            this.SSLogininfoLan.menuSheetSettingInitializeVisible = false;
            this.SSLogininfoLan.menuSheetSettingVisible = false;
            this.SSLogininfoLan.menuSumVisible = false;
            this.SSLogininfoLan.MergeColumns = "";
            this.SSLogininfoLan.MergeRows = "";
            this.SSLogininfoLan.Name = "SSLogininfoLan";
            this.SSLogininfoLan.NemberStartValue = 0;
            this.SSLogininfoLan.NotNullCheck = false;
            this.SSLogininfoLan.NumPointType = ".";
            this.SSLogininfoLan.NumSeparatorType = ",";
            this.SSLogininfoLan.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSLogininfoLan.PgmId = "";
            this.SSLogininfoLan.PgmName = "";
            this.SSLogininfoLan.PgmSeq = 0;
            this.SSLogininfoLan.RightClickCol = -1;
            this.SSLogininfoLan.RightClickRow = -1;
            this.SSLogininfoLan.RowHeaderVisible = true;
            this.SSLogininfoLan.Secu = "";
            this.SSLogininfoLan.SelectRow = -1;
            this.SSLogininfoLan.SelectRows = null;
            this.SSLogininfoLan.SelectText = "";
            this.SSLogininfoLan.SelectValue = "";
            this.SSLogininfoLan.SheetFixCols = 0;
            this.SSLogininfoLan.SheetHeaderRows = 1;
            this.SSLogininfoLan.SheetTotalType = 0;
            this.SSLogininfoLan.SheetType = 73001;
            this.SSLogininfoLan.ShowInsertionRow = false;
            this.SSLogininfoLan.Size = new System.Drawing.Size(855, 106);
            this.SSLogininfoLan.StartCol = 0;
            this.SSLogininfoLan.StartRow = 0;
            this.SSLogininfoLan.TabIndex = 1;
            this.SSLogininfoLan.UserSeq = 0;
            this.SSLogininfoLan.WorkingTag = "";
            this.SSLogininfoLan.ZoomFactor = 1F;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 269);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(286, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "LoginSetting.Xml(사용자에게 적용되는 기본값이다)";
            // 
            // btnXmlQuery
            // 
            this.btnXmlQuery.Location = new System.Drawing.Point(8, 35);
            this.btnXmlQuery.Name = "btnXmlQuery";
            this.btnXmlQuery.Size = new System.Drawing.Size(72, 23);
            this.btnXmlQuery.TabIndex = 11;
            this.btnXmlQuery.Text = "조회";
            this.btnXmlQuery.Click += new System.EventHandler(this.btnXmlQuery_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkIsEncrypt);
            this.groupBox1.Controls.Add(this.chkOutsideWebServer);
            this.groupBox1.Controls.Add(this.chkDBSessionLogWrite);
            this.groupBox1.Controls.Add(this.chkTimeLogWrite);
            this.groupBox1.Controls.Add(this.chkDBSessionCheck);
            this.groupBox1.Controls.Add(this.SSSetting);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(8, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(867, 171);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DB연결설정";
            // 
            // chkOutsideWebServer
            // 
            this.chkOutsideWebServer.AutoSize = true;
            this.chkOutsideWebServer.Location = new System.Drawing.Point(396, 22);
            this.chkOutsideWebServer.Name = "chkOutsideWebServer";
            this.chkOutsideWebServer.Size = new System.Drawing.Size(286, 16);
            this.chkOutsideWebServer.TabIndex = 62;
            this.chkOutsideWebServer.Text = "외부서버(외부서버만 지원되는 폼설정시 사용함)";
            this.chkOutsideWebServer.UseVisualStyleBackColor = true;
            // 
            // chkDBSessionLogWrite
            // 
            this.chkDBSessionLogWrite.AutoSize = true;
            this.chkDBSessionLogWrite.Location = new System.Drawing.Point(245, 22);
            this.chkDBSessionLogWrite.Name = "chkDBSessionLogWrite";
            this.chkDBSessionLogWrite.Size = new System.Drawing.Size(72, 16);
            this.chkDBSessionLogWrite.TabIndex = 61;
            this.chkDBSessionLogWrite.Text = "세션로그";
            this.chkDBSessionLogWrite.UseVisualStyleBackColor = true;
            // 
            // chkTimeLogWrite
            // 
            this.chkTimeLogWrite.AutoSize = true;
            this.chkTimeLogWrite.Location = new System.Drawing.Point(318, 22);
            this.chkTimeLogWrite.Name = "chkTimeLogWrite";
            this.chkTimeLogWrite.Size = new System.Drawing.Size(72, 16);
            this.chkTimeLogWrite.TabIndex = 60;
            this.chkTimeLogWrite.Text = "타임로그";
            this.chkTimeLogWrite.UseVisualStyleBackColor = true;
            // 
            // chkDBSessionCheck
            // 
            this.chkDBSessionCheck.AutoSize = true;
            this.chkDBSessionCheck.Location = new System.Drawing.Point(167, 22);
            this.chkDBSessionCheck.Name = "chkDBSessionCheck";
            this.chkDBSessionCheck.Size = new System.Drawing.Size(72, 16);
            this.chkDBSessionCheck.TabIndex = 59;
            this.chkDBSessionCheck.Text = "세션체크";
            this.chkDBSessionCheck.UseVisualStyleBackColor = true;
            // 
            // SSSetting
            // 
            this.SSSetting.ActionCount = 0;
            this.SSSetting.ActiveCellBackColor = 0;
            this.SSSetting.ActiveCellDecimalPlaces = 0;
            this.SSSetting.ActiveCellFontBold = false;
            this.SSSetting.ActiveCellFontName = "Gulim";
            this.SSSetting.ActiveCellFontSize = 9F;
            this.SSSetting.ActiveCellForeColor = 0;
            this.SSSetting.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSSetting.ActiveCellHyperLink = "";
            this.SSSetting.ActiveCellMaxLength = 0;
            this.SSSetting.ActiveCellMultiline = false;
            this.SSSetting.ActiveCellNumberMaximumValue = 0D;
            this.SSSetting.ActiveCellNumberMinimumValue = 0D;
            this.SSSetting.ActiveCellReadOnly = false;
            this.SSSetting.ActiveCellShowSeparator = false;
            this.SSSetting.ActiveCellText = "";
            this.SSSetting.ActiveCellType = enumCellType.Text;
            this.SSSetting.ActiveCellValue = "";
            this.SSSetting.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSSetting.ActiveCol = 0;
            this.SSSetting.ActiveColumnName = "";
            this.SSSetting.ActiveColumnVisible = false;
            this.SSSetting.ActiveRow = -1;
            this.SSSetting.ActiveRowVisible = false;
            this.SSSetting.AddRowsCount = 20;
            this.SSSetting.AutoResize = false;
            this.SSSetting.BackColor = System.Drawing.Color.LightGray;
            this.SSSetting.Caption = "";
            this.SSSetting.ChangedColumnName = "";
            this.SSSetting.ClickCol = -1;
            this.SSSetting.ClickRow = -1;
            this.SSSetting.CodeHelpDblClick = false;
            this.SSSetting.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSSetting.CodeHelpSelectedRows = 0;
            this.SSSetting.CodeHelpSeq = "";
            this.SSSetting.ColumnBackColor = 0;
            this.SSSetting.ColumnCellType = enumCellType.Text;
            this.SSSetting.ColumnCodeHelp = "";
            this.SSSetting.ColumnCodeHelpDefault = "";
            this.SSSetting.ColumnCodeHelpParams = null;
            this.SSSetting.ColumnControlKey = "";
            this.SSSetting.ColumnDataBlock = "";
            this.SSSetting.ColumnDataFieldCd = "";
            this.SSSetting.ColumnDataFieldName = "";
            this.SSSetting.ColumnDataKey = "";
            this.SSSetting.ColumnDeclength = 0;
            this.SSSetting.ColumnDefault = "";
            this.SSSetting.ColumnForeColor = 0;
            this.SSSetting.ColumnFormula = "";
            this.SSSetting.ColumnHeaderBackColor = 0;
            this.SSSetting.ColumnHeaderForeColor = 0;
            this.SSSetting.ColumnHeaderRowCount = 1;
            this.SSSetting.ColumnHeaderRowIndex = 0;
            this.SSSetting.ColumnHeaderText = "";
            this.SSSetting.ColumnHeaderVisible = true;
            this.SSSetting.ColumnIsCombo = false;
            this.SSSetting.ColumnIsComboAndTotal = false;
            this.SSSetting.ColumnMaskAndCaption = "";
            this.SSSetting.ColumnMaxlength = 0;
            this.SSSetting.ColumnTitle = "";
            this.SSSetting.ColumnUseOldValue = false;
            this.SSSetting.ColumnWidth = 0F;
            this.SSSetting.CompanySeq = 1;
            this.SSSetting.ControlKey = "";
            this.SSSetting.ControlName = "";
            this.SSSetting.ControlSeq = 0;
            this.SSSetting.CryptKey = "";
            this.SSSetting.CurrentCellText = "";
            this.SSSetting.DataBlock = "";
            this.SSSetting.DataField = "";
            this.SSSetting.DateFormatType = emDateFormat.YearMonthDay;
            this.SSSetting.DateSeparatorType = "-";
            this.SSSetting.DblClickCol = -1;
            this.SSSetting.DblClickColOld = -1;
            this.SSSetting.DblClickDataChangedCheck = 0;
            this.SSSetting.DblClickRow = -1;
            this.SSSetting.DblClickRowOld = -1;
            this.SSSetting.DefColumnHeaderHeight = 30;
            this.SSSetting.DefMultiline = true;
            this.SSSetting.DefOptionYN = false;
            this.SSSetting.DefRowHeaderHeight = 20;
            this.SSSetting.DefWordWrap = true;
            this.SSSetting.EndCol = 0;
            this.SSSetting.EndRow = 0;
            this.SSSetting.ESecu = false;
            this.SSSetting.FixMaxRows = 0;
            this.SSSetting.FrozenColumnCount = 0;
            this.SSSetting.FrozenRowCount = 0;
            this.SSSetting.GroupingDt = null;
            this.SSSetting.HeaderRowIndex = 0;
            this.SSSetting.HomeDir = "";
            this.SSSetting.IsBlockMode = false;
            this.SSSetting.IsChangeEventSkip = false;
            this.SSSetting.IsClipBoardSetLeaveCell = false;
            this.SSSetting.IsClipboardSkipCangeEvent = false;
            this.SSSetting.IsCodeEncryption = false;
            this.SSSetting.IsCodeHelpCancelEvent = false;
            this.SSSetting.IsColumnDragDropSkip = false;
            this.SSSetting.IsColumnHeader = false;
            this.SSSetting.IsColumnSortingSkip = false;
            this.SSSetting.IsControlKey = false;
            this.SSSetting.IsDataAdd = false;
            this.SSSetting.IsDblClickRow = false;
            this.SSSetting.IsDebug = false;
            this.SSSetting.IsDisplaySheet = false;
            this.SSSetting.IsEditEnterMode = false;
            this.SSSetting.IsFormDateChanged = false;
            this.SSSetting.IsGotFocus = false;
            this.SSSetting.IsGroup = false;
            this.SSSetting.IsHiddenContextMenu = false;
            this.SSSetting.IsLoaded = false;
            this.SSSetting.IsmenuErrorMessageViewVisible = true;
            this.SSSetting.IsmenuHiddenColumnViewVisible = true;
            this.SSSetting.IsmenuItemCopyVisible = true;
            this.SSSetting.IsmenuItemCutVisible = true;
            this.SSSetting.IsmenuItemPasteVisible = true;
            this.SSSetting.IsmenuItemSortVisible = true;
            this.SSSetting.IsmenuNumberIncrementVisible = true;
            this.SSSetting.IsmenuNumberInsertVisible = true;
            this.SSSetting.IsmenuRowInsertVisible = true;
            this.SSSetting.IsmenuSelectAllVisible = true;
            this.SSSetting.IsmenuSendToExcelVisible = true;
            this.SSSetting.IsmenuSheetSettingInitializeVisible = true;
            this.SSSetting.IsmenuSheetSettingVisible = true;
            this.SSSetting.IsmenuSumVisible = true;
            this.SSSetting.IsRowHeader = false;
            this.SSSetting.IsRowHeaderNotChange = false;
            this.SSSetting.IsSheetSettingInitialize = false;
            this.SSSetting.IsShiftKey = false;
            this.SSSetting.KeyCode = 0;
            this.SSSetting.Language = 1;
            this.SSSetting.Location = new System.Drawing.Point(11, 42);
            this.SSSetting.LoginDate = "";
            this.SSSetting.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSSetting.MaxCols = 0;
            this.SSSetting.MaxRows = 100;
            this.SSSetting.menuErrorMessageViewVisible = false;
            this.SSSetting.menuHiddenColumnViewVisible = false;
            this.SSSetting.menuItemCopyVisible = false;
            this.SSSetting.menuItemCutVisible = false;
            this.SSSetting.menuItemPasteVisible = false;
            this.SSSetting.menuItemSortVisible = false;
            this.SSSetting.menuNumberIncrementVisible = false;
            this.SSSetting.menuNumberInsertVisible = false;
            this.SSSetting.menuRowInsertVisible = false;
            this.SSSetting.menuSendToExcelVisible = false;
            this.SSSetting.menuSheetSettingInitializeVisible = false;
            this.SSSetting.menuSheetSettingVisible = false;
            this.SSSetting.menuSumVisible = false;
            this.SSSetting.MergeColumns = "";
            this.SSSetting.MergeRows = "";
            this.SSSetting.Name = "SSSetting";
            this.SSSetting.NemberStartValue = 0;
            this.SSSetting.NotNullCheck = false;
            this.SSSetting.NumPointType = ".";
            this.SSSetting.NumSeparatorType = ",";
            this.SSSetting.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSSetting.PgmId = "";
            this.SSSetting.PgmName = "";
            this.SSSetting.PgmSeq = 0;
            this.SSSetting.RightClickCol = -1;
            this.SSSetting.RightClickRow = -1;
            this.SSSetting.RowHeaderVisible = true;
            this.SSSetting.Secu = "";
            this.SSSetting.SelectRow = -1;
            this.SSSetting.SelectRows = null;
            this.SSSetting.SelectText = "";
            this.SSSetting.SelectValue = "";
            this.SSSetting.SheetFixCols = 0;
            this.SSSetting.SheetHeaderRows = 1;
            this.SSSetting.SheetTotalType = 0;
            this.SSSetting.SheetType = 73001;
            this.SSSetting.ShowInsertionRow = false;
            this.SSSetting.Size = new System.Drawing.Size(850, 121);
            this.SSSetting.StartCol = 0;
            this.SSSetting.StartRow = 0;
            this.SSSetting.TabIndex = 1;
            this.SSSetting.UserSeq = 0;
            this.SSSetting.WorkingTag = "";
            this.SSSetting.ZoomFactor = 1F;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(147, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "ServerSetting, ServerInfo:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(881, 615);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2-초기 데이타 수정";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtCTSeqMinenor);
            this.groupBox8.Controls.Add(this.btnCTQuery);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.btnCTSave);
            this.groupBox8.Controls.Add(this.txtCTGUID);
            this.groupBox8.Controls.Add(this.txtCTInit);
            this.groupBox8.Controls.Add(this.txtCTSeq);
            this.groupBox8.Controls.Add(this.label8);
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Controls.Add(this.txtCTName);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Location = new System.Drawing.Point(9, 102);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(867, 132);
            this.groupBox8.TabIndex = 45;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "고객별 처리";
            // 
            // txtCTSeqMinenor
            // 
            this.txtCTSeqMinenor.Location = new System.Drawing.Point(132, 60);
            this.txtCTSeqMinenor.Name = "txtCTSeqMinenor";
            this.txtCTSeqMinenor.Size = new System.Drawing.Size(54, 21);
            this.txtCTSeqMinenor.TabIndex = 55;
            // 
            // btnCTQuery
            // 
            this.btnCTQuery.Location = new System.Drawing.Point(14, 26);
            this.btnCTQuery.Name = "btnCTQuery";
            this.btnCTQuery.Size = new System.Drawing.Size(51, 23);
            this.btnCTQuery.TabIndex = 9;
            this.btnCTQuery.Text = "조회";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(246, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 12);
            this.label11.TabIndex = 54;
            this.label11.Text = "GUID";
            // 
            // btnCTSave
            // 
            this.btnCTSave.Location = new System.Drawing.Point(69, 26);
            this.btnCTSave.Name = "btnCTSave";
            this.btnCTSave.Size = new System.Drawing.Size(50, 23);
            this.btnCTSave.TabIndex = 11;
            this.btnCTSave.Text = "저장";
            // 
            // txtCTGUID
            // 
            this.txtCTGUID.Location = new System.Drawing.Point(277, 84);
            this.txtCTGUID.Name = "txtCTGUID";
            this.txtCTGUID.Size = new System.Drawing.Size(295, 21);
            this.txtCTGUID.TabIndex = 53;
            // 
            // txtCTInit
            // 
            this.txtCTInit.Location = new System.Drawing.Point(277, 60);
            this.txtCTInit.Name = "txtCTInit";
            this.txtCTInit.Size = new System.Drawing.Size(120, 21);
            this.txtCTInit.TabIndex = 12;
            // 
            // txtCTSeq
            // 
            this.txtCTSeq.Location = new System.Drawing.Point(78, 60);
            this.txtCTSeq.Name = "txtCTSeq";
            this.txtCTSeq.Size = new System.Drawing.Size(50, 21);
            this.txtCTSeq.TabIndex = 43;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 12);
            this.label8.TabIndex = 44;
            this.label8.Text = "고객번호 :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(202, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 45;
            this.label9.Text = "사이트이니셜";
            // 
            // txtCTName
            // 
            this.txtCTName.Location = new System.Drawing.Point(446, 60);
            this.txtCTName.Name = "txtCTName";
            this.txtCTName.Size = new System.Drawing.Size(126, 21);
            this.txtCTName.TabIndex = 47;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(405, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 48;
            this.label7.Text = "고객명";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtWKPwd);
            this.groupBox2.Controls.Add(this.txtWkUserID);
            this.groupBox2.Controls.Add(this.chkMail);
            this.groupBox2.Controls.Add(this.txtWKMailServer);
            this.groupBox2.Controls.Add(this.btnWKQuery);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.btnWKSave);
            this.groupBox2.Controls.Add(this.chkUserConfig);
            this.groupBox2.Controls.Add(this.chkPatchDate);
            this.groupBox2.Controls.Add(this.txtMasterPw);
            this.groupBox2.Controls.Add(this.chkMenu);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.chkMaster);
            this.groupBox2.Controls.Add(this.txtPatchDateMinenor);
            this.groupBox2.Controls.Add(this.chkPgmService);
            this.groupBox2.Controls.Add(this.txtMasterSeq);
            this.groupBox2.Controls.Add(this.txtPatchDate);
            this.groupBox2.Controls.Add(this.chkGroup);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.chkSecu);
            this.groupBox2.Location = new System.Drawing.Point(6, 260);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(869, 332);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "위 고객 정보로 처리";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(460, 211);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 12);
            this.label15.TabIndex = 68;
            this.label15.Text = "PW:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(258, 211);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 12);
            this.label13.TabIndex = 56;
            this.label13.Text = "ID :";
            // 
            // txtWKPwd
            // 
            this.txtWKPwd.Location = new System.Drawing.Point(486, 208);
            this.txtWKPwd.Name = "txtWKPwd";
            this.txtWKPwd.Size = new System.Drawing.Size(161, 21);
            this.txtWKPwd.TabIndex = 67;
            // 
            // txtWkUserID
            // 
            this.txtWkUserID.Location = new System.Drawing.Point(285, 208);
            this.txtWkUserID.Name = "txtWkUserID";
            this.txtWkUserID.Size = new System.Drawing.Size(161, 21);
            this.txtWkUserID.TabIndex = 66;
            // 
            // chkMail
            // 
            this.chkMail.AutoSize = true;
            this.chkMail.Location = new System.Drawing.Point(17, 210);
            this.chkMail.Name = "chkMail";
            this.chkMail.Size = new System.Drawing.Size(72, 16);
            this.chkMail.TabIndex = 65;
            this.chkMail.Text = "메일서버";
            this.chkMail.UseVisualStyleBackColor = true;
            // 
            // txtWKMailServer
            // 
            this.txtWKMailServer.Location = new System.Drawing.Point(88, 208);
            this.txtWKMailServer.Name = "txtWKMailServer";
            this.txtWKMailServer.Size = new System.Drawing.Size(161, 21);
            this.txtWKMailServer.TabIndex = 64;
            // 
            // btnWKQuery
            // 
            this.btnWKQuery.Location = new System.Drawing.Point(8, 14);
            this.btnWKQuery.Name = "btnWKQuery";
            this.btnWKQuery.Size = new System.Drawing.Size(72, 23);
            this.btnWKQuery.TabIndex = 50;
            this.btnWKQuery.Text = "조회";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(623, 47);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 12);
            this.label20.TabIndex = 49;
            this.label20.Text = ")patchcommon";
            // 
            // btnWKSave
            // 
            this.btnWKSave.Location = new System.Drawing.Point(85, 14);
            this.btnWKSave.Name = "btnWKSave";
            this.btnWKSave.Size = new System.Drawing.Size(75, 23);
            this.btnWKSave.TabIndex = 63;
            this.btnWKSave.Text = "실행하기";
            // 
            // chkUserConfig
            // 
            this.chkUserConfig.AutoSize = true;
            this.chkUserConfig.Location = new System.Drawing.Point(17, 164);
            this.chkUserConfig.Name = "chkUserConfig";
            this.chkUserConfig.Size = new System.Drawing.Size(128, 16);
            this.chkUserConfig.TabIndex = 61;
            this.chkUserConfig.Text = "사용자 임시값 삭제";
            this.chkUserConfig.UseVisualStyleBackColor = true;
            // 
            // chkPatchDate
            // 
            this.chkPatchDate.AutoSize = true;
            this.chkPatchDate.Location = new System.Drawing.Point(17, 48);
            this.chkPatchDate.Name = "chkPatchDate";
            this.chkPatchDate.Size = new System.Drawing.Size(72, 16);
            this.chkPatchDate.TabIndex = 51;
            this.chkPatchDate.Text = "패치일자";
            this.chkPatchDate.UseVisualStyleBackColor = true;
            // 
            // txtMasterPw
            // 
            this.txtMasterPw.Location = new System.Drawing.Point(636, 70);
            this.txtMasterPw.Name = "txtMasterPw";
            this.txtMasterPw.Size = new System.Drawing.Size(38, 21);
            this.txtMasterPw.TabIndex = 52;
            // 
            // chkMenu
            // 
            this.chkMenu.AutoSize = true;
            this.chkMenu.Location = new System.Drawing.Point(17, 120);
            this.chkMenu.Name = "chkMenu";
            this.chkMenu.Size = new System.Drawing.Size(104, 16);
            this.chkMenu.TabIndex = 58;
            this.chkMenu.Text = "기본 메뉴 추가";
            this.chkMenu.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(254, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(190, 12);
            this.label10.TabIndex = 50;
            this.label10.Text = "를 Contoso 패치서버와 동기화하기(";
            // 
            // chkMaster
            // 
            this.chkMaster.AutoSize = true;
            this.chkMaster.Location = new System.Drawing.Point(17, 75);
            this.chkMaster.Name = "chkMaster";
            this.chkMaster.Size = new System.Drawing.Size(152, 16);
            this.chkMaster.TabIndex = 54;
            this.chkMaster.Text = "마스타 사용자 추가하기";
            this.chkMaster.UseVisualStyleBackColor = true;
            // 
            // txtPatchDateMinenor
            // 
            this.txtPatchDateMinenor.Location = new System.Drawing.Point(446, 43);
            this.txtPatchDateMinenor.Name = "txtPatchDateMinenor";
            this.txtPatchDateMinenor.Size = new System.Drawing.Size(179, 21);
            this.txtPatchDateMinenor.TabIndex = 14;
            // 
            // chkPgmService
            // 
            this.chkPgmService.AutoSize = true;
            this.chkPgmService.Location = new System.Drawing.Point(17, 186);
            this.chkPgmService.Name = "chkPgmService";
            this.chkPgmService.Size = new System.Drawing.Size(88, 16);
            this.chkPgmService.TabIndex = 60;
            this.chkPgmService.Text = "데이타 삭제";
            this.chkPgmService.UseVisualStyleBackColor = true;
            // 
            // txtMasterSeq
            // 
            this.txtMasterSeq.AcceptsReturn = true;
            this.txtMasterSeq.Location = new System.Drawing.Point(285, 71);
            this.txtMasterSeq.Name = "txtMasterSeq";
            this.txtMasterSeq.Size = new System.Drawing.Size(115, 21);
            this.txtMasterSeq.TabIndex = 55;
            // 
            // txtPatchDate
            // 
            this.txtPatchDate.Location = new System.Drawing.Point(90, 43);
            this.txtPatchDate.Name = "txtPatchDate";
            this.txtPatchDate.Size = new System.Drawing.Size(161, 21);
            this.txtPatchDate.TabIndex = 13;
            // 
            // chkGroup
            // 
            this.chkGroup.AutoSize = true;
            this.chkGroup.Location = new System.Drawing.Point(17, 142);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Size = new System.Drawing.Size(104, 16);
            this.chkGroup.TabIndex = 59;
            this.chkGroup.Text = "기본 그룹 등록";
            this.chkGroup.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(225, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 12);
            this.label12.TabIndex = 56;
            this.label12.Text = "UserSeq:";
            // 
            // chkSecu
            // 
            this.chkSecu.AutoSize = true;
            this.chkSecu.Location = new System.Drawing.Point(17, 98);
            this.chkSecu.Name = "chkSecu";
            this.chkSecu.Size = new System.Drawing.Size(152, 16);
            this.chkSecu.TabIndex = 57;
            this.chkSecu.Text = "마스타에 모든 권한주기";
            this.chkSecu.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnConnInfoRefresh);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.cboBizConninfo);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.cboOperConninfo);
            this.groupBox4.Location = new System.Drawing.Point(6, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(869, 63);
            this.groupBox4.TabIndex = 42;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "연결정보";
            // 
            // btnConnInfoRefresh
            // 
            this.btnConnInfoRefresh.Location = new System.Drawing.Point(395, 20);
            this.btnConnInfoRefresh.Name = "btnConnInfoRefresh";
            this.btnConnInfoRefresh.Size = new System.Drawing.Size(63, 23);
            this.btnConnInfoRefresh.TabIndex = 52;
            this.btnConnInfoRefresh.Text = "새로고침";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(206, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(61, 12);
            this.label22.TabIndex = 51;
            this.label22.Text = "업무Alias:";
            // 
            // cboBizConninfo
            // 
            this.cboBizConninfo.FormattingEnabled = true;
            this.cboBizConninfo.Location = new System.Drawing.Point(268, 21);
            this.cboBizConninfo.Name = "cboBizConninfo";
            this.cboBizConninfo.Size = new System.Drawing.Size(121, 20);
            this.cboBizConninfo.TabIndex = 50;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 12);
            this.label21.TabIndex = 49;
            this.label21.Text = "운영Alias:";
            // 
            // cboOperConninfo
            // 
            this.cboOperConninfo.FormattingEnabled = true;
            this.cboOperConninfo.Location = new System.Drawing.Point(69, 21);
            this.cboOperConninfo.Name = "cboOperConninfo";
            this.cboOperConninfo.Size = new System.Drawing.Size(121, 20);
            this.cboOperConninfo.TabIndex = 45;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.btnDSNQuery);
            this.tabPage3.Controls.Add(this.btnDSNSave);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.btnDSNCut);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(881, 615);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "3-Dsn정보";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.SSFileServer);
            this.groupBox9.Location = new System.Drawing.Point(10, 314);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(868, 121);
            this.groupBox9.TabIndex = 43;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "파일서버 정보(사이트: _TCAAttachFileServer)";
            // 
            // SSFileServer
            // 
            this.SSFileServer.ActionCount = 0;
            this.SSFileServer.ActiveCellBackColor = 0;
            this.SSFileServer.ActiveCellDecimalPlaces = 0;
            this.SSFileServer.ActiveCellFontBold = false;
            this.SSFileServer.ActiveCellFontName = "Gulim";
            this.SSFileServer.ActiveCellFontSize = 9F;
            this.SSFileServer.ActiveCellForeColor = 0;
            this.SSFileServer.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSFileServer.ActiveCellHyperLink = "";
            this.SSFileServer.ActiveCellMaxLength = 0;
            this.SSFileServer.ActiveCellMultiline = false;
            this.SSFileServer.ActiveCellNumberMaximumValue = 0D;
            this.SSFileServer.ActiveCellNumberMinimumValue = 0D;
            this.SSFileServer.ActiveCellReadOnly = false;
            this.SSFileServer.ActiveCellShowSeparator = false;
            this.SSFileServer.ActiveCellText = "";
            this.SSFileServer.ActiveCellType = enumCellType.Text;
            this.SSFileServer.ActiveCellValue = "";
            this.SSFileServer.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSFileServer.ActiveCol = 0;
            this.SSFileServer.ActiveColumnName = "";
            this.SSFileServer.ActiveColumnVisible = false;
            this.SSFileServer.ActiveRow = -1;
            this.SSFileServer.ActiveRowVisible = false;
            this.SSFileServer.AddRowsCount = 20;
            this.SSFileServer.AutoResize = false;
            this.SSFileServer.BackColor = System.Drawing.Color.LightGray;
            this.SSFileServer.Caption = "";
            this.SSFileServer.ChangedColumnName = "";
            this.SSFileServer.ClickCol = -1;
            this.SSFileServer.ClickRow = -1;
            this.SSFileServer.CodeHelpDblClick = false;
            this.SSFileServer.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSFileServer.CodeHelpSelectedRows = 0;
            this.SSFileServer.CodeHelpSeq = "";
            this.SSFileServer.ColumnBackColor = 0;
            this.SSFileServer.ColumnCellType = enumCellType.Text;
            this.SSFileServer.ColumnCodeHelp = "";
            this.SSFileServer.ColumnCodeHelpDefault = "";
            this.SSFileServer.ColumnCodeHelpParams = null;
            this.SSFileServer.ColumnControlKey = "";
            this.SSFileServer.ColumnDataBlock = "";
            this.SSFileServer.ColumnDataFieldCd = "";
            this.SSFileServer.ColumnDataFieldName = "";
            this.SSFileServer.ColumnDataKey = "";
            this.SSFileServer.ColumnDeclength = 0;
            this.SSFileServer.ColumnDefault = "";
            this.SSFileServer.ColumnForeColor = 0;
            this.SSFileServer.ColumnFormula = "";
            this.SSFileServer.ColumnHeaderBackColor = 0;
            this.SSFileServer.ColumnHeaderForeColor = 0;
            this.SSFileServer.ColumnHeaderRowCount = 1;
            this.SSFileServer.ColumnHeaderRowIndex = 0;
            this.SSFileServer.ColumnHeaderText = "";
            this.SSFileServer.ColumnHeaderVisible = true;
            this.SSFileServer.ColumnIsCombo = false;
            this.SSFileServer.ColumnIsComboAndTotal = false;
            this.SSFileServer.ColumnMaskAndCaption = "";
            this.SSFileServer.ColumnMaxlength = 0;
            this.SSFileServer.ColumnTitle = "";
            this.SSFileServer.ColumnUseOldValue = false;
            this.SSFileServer.ColumnWidth = 0F;
            this.SSFileServer.CompanySeq = 1;
            this.SSFileServer.ControlKey = "";
            this.SSFileServer.ControlName = "";
            this.SSFileServer.ControlSeq = 0;
            this.SSFileServer.CryptKey = "";
            this.SSFileServer.CurrentCellText = "";
            this.SSFileServer.DataBlock = "";
            this.SSFileServer.DataField = "";
            this.SSFileServer.DateFormatType = emDateFormat.YearMonthDay;
            this.SSFileServer.DateSeparatorType = "-";
            this.SSFileServer.DblClickCol = -1;
            this.SSFileServer.DblClickColOld = -1;
            this.SSFileServer.DblClickDataChangedCheck = 0;
            this.SSFileServer.DblClickRow = -1;
            this.SSFileServer.DblClickRowOld = -1;
            this.SSFileServer.DefColumnHeaderHeight = 30;
            this.SSFileServer.DefMultiline = true;
            this.SSFileServer.DefOptionYN = false;
            this.SSFileServer.DefRowHeaderHeight = 20;
            this.SSFileServer.DefWordWrap = true;
            this.SSFileServer.EndCol = 0;
            this.SSFileServer.EndRow = 0;
            this.SSFileServer.ESecu = false;
            this.SSFileServer.FixMaxRows = 0;
            this.SSFileServer.FrozenColumnCount = 0;
            this.SSFileServer.FrozenRowCount = 0;
            this.SSFileServer.GroupingDt = null;
            this.SSFileServer.HeaderRowIndex = 0;
            this.SSFileServer.HomeDir = "";
            this.SSFileServer.IsBlockMode = false;
            this.SSFileServer.IsChangeEventSkip = false;
            this.SSFileServer.IsClipBoardSetLeaveCell = false;
            this.SSFileServer.IsClipboardSkipCangeEvent = false;
            this.SSFileServer.IsCodeEncryption = false;
            this.SSFileServer.IsCodeHelpCancelEvent = false;
            this.SSFileServer.IsColumnDragDropSkip = false;
            this.SSFileServer.IsColumnHeader = false;
            this.SSFileServer.IsColumnSortingSkip = false;
            this.SSFileServer.IsControlKey = false;
            this.SSFileServer.IsDataAdd = false;
            this.SSFileServer.IsDblClickRow = false;
            this.SSFileServer.IsDebug = false;
            this.SSFileServer.IsDisplaySheet = false;
            this.SSFileServer.IsEditEnterMode = false;
            this.SSFileServer.IsFormDateChanged = false;
            this.SSFileServer.IsGotFocus = false;
            this.SSFileServer.IsGroup = false;
            this.SSFileServer.IsHiddenContextMenu = false;
            this.SSFileServer.IsLoaded = false;
            this.SSFileServer.IsmenuErrorMessageViewVisible = true;
            this.SSFileServer.IsmenuHiddenColumnViewVisible = true;
            this.SSFileServer.IsmenuItemCopyVisible = true;
            this.SSFileServer.IsmenuItemCutVisible = true;
            this.SSFileServer.IsmenuItemPasteVisible = true;
            this.SSFileServer.IsmenuItemSortVisible = true;
            this.SSFileServer.IsmenuNumberIncrementVisible = true;
            this.SSFileServer.IsmenuNumberInsertVisible = true;
            this.SSFileServer.IsmenuRowInsertVisible = true;
            this.SSFileServer.IsmenuSelectAllVisible = true;
            this.SSFileServer.IsmenuSendToExcelVisible = true;
            this.SSFileServer.IsmenuSheetSettingInitializeVisible = true;
            this.SSFileServer.IsmenuSheetSettingVisible = true;
            this.SSFileServer.IsmenuSumVisible = true;
            this.SSFileServer.IsRowHeader = false;
            this.SSFileServer.IsRowHeaderNotChange = false;
            this.SSFileServer.IsSheetSettingInitialize = false;
            this.SSFileServer.IsShiftKey = false;
            this.SSFileServer.KeyCode = 0;
            this.SSFileServer.Language = 1;
            this.SSFileServer.Location = new System.Drawing.Point(6, 15);
            this.SSFileServer.LoginDate = "";
            this.SSFileServer.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSFileServer.MaxCols = 0;
            this.SSFileServer.MaxRows = 100;
            this.SSFileServer.menuErrorMessageViewVisible = false;
            this.SSFileServer.menuHiddenColumnViewVisible = false;
            this.SSFileServer.menuItemCopyVisible = false;
            this.SSFileServer.menuItemCutVisible = false;
            this.SSFileServer.menuItemPasteVisible = false;
            this.SSFileServer.menuItemSortVisible = false;
            this.SSFileServer.menuNumberIncrementVisible = false;
            this.SSFileServer.menuNumberInsertVisible = false;
            this.SSFileServer.menuRowInsertVisible = false;
            this.SSFileServer.menuSendToExcelVisible = false;
            this.SSFileServer.menuSheetSettingInitializeVisible = false;
            this.SSFileServer.menuSheetSettingVisible = false;
            this.SSFileServer.menuSumVisible = false;
            this.SSFileServer.MergeColumns = "";
            this.SSFileServer.MergeRows = "";
            this.SSFileServer.Name = "SSFileServer";
            this.SSFileServer.NemberStartValue = 0;
            this.SSFileServer.NotNullCheck = false;
            this.SSFileServer.NumPointType = ".";
            this.SSFileServer.NumSeparatorType = ",";
            this.SSFileServer.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSFileServer.PgmId = "";
            this.SSFileServer.PgmName = "";
            this.SSFileServer.PgmSeq = 0;
            this.SSFileServer.RightClickCol = -1;
            this.SSFileServer.RightClickRow = -1;
            this.SSFileServer.RowHeaderVisible = true;
            this.SSFileServer.Secu = "";
            this.SSFileServer.SelectRow = -1;
            this.SSFileServer.SelectRows = null;
            this.SSFileServer.SelectText = "";
            this.SSFileServer.SelectValue = "";
            this.SSFileServer.SheetFixCols = 0;
            this.SSFileServer.SheetHeaderRows = 1;
            this.SSFileServer.SheetTotalType = 0;
            this.SSFileServer.SheetType = 73001;
            this.SSFileServer.ShowInsertionRow = false;
            this.SSFileServer.Size = new System.Drawing.Size(856, 97);
            this.SSFileServer.StartCol = 0;
            this.SSFileServer.StartRow = 0;
            this.SSFileServer.TabIndex = 1;
            this.SSFileServer.UserSeq = 0;
            this.SSFileServer.WorkingTag = "";
            this.SSFileServer.ZoomFactor = 1F;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.SSDataSystem);
            this.groupBox5.Location = new System.Drawing.Point(10, 177);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(868, 131);
            this.groupBox5.TabIndex = 42;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "동기화(사이트: _TCADataSystemName)";
            // 
            // SSDataSystem
            // 
            this.SSDataSystem.ActionCount = 0;
            this.SSDataSystem.ActiveCellBackColor = 0;
            this.SSDataSystem.ActiveCellDecimalPlaces = 0;
            this.SSDataSystem.ActiveCellFontBold = false;
            this.SSDataSystem.ActiveCellFontName = "Gulim";
            this.SSDataSystem.ActiveCellFontSize = 9F;
            this.SSDataSystem.ActiveCellForeColor = 0;
            this.SSDataSystem.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSDataSystem.ActiveCellHyperLink = "";
            this.SSDataSystem.ActiveCellMaxLength = 0;
            this.SSDataSystem.ActiveCellMultiline = false;
            this.SSDataSystem.ActiveCellNumberMaximumValue = 0D;
            this.SSDataSystem.ActiveCellNumberMinimumValue = 0D;
            this.SSDataSystem.ActiveCellReadOnly = false;
            this.SSDataSystem.ActiveCellShowSeparator = false;
            this.SSDataSystem.ActiveCellText = "";
            this.SSDataSystem.ActiveCellType = enumCellType.Text;
            this.SSDataSystem.ActiveCellValue = "";
            this.SSDataSystem.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSDataSystem.ActiveCol = 0;
            this.SSDataSystem.ActiveColumnName = "";
            this.SSDataSystem.ActiveColumnVisible = false;
            this.SSDataSystem.ActiveRow = -1;
            this.SSDataSystem.ActiveRowVisible = false;
            this.SSDataSystem.AddRowsCount = 20;
            this.SSDataSystem.AutoResize = false;
            this.SSDataSystem.BackColor = System.Drawing.Color.LightGray;
            this.SSDataSystem.Caption = "";
            this.SSDataSystem.ChangedColumnName = "";
            this.SSDataSystem.ClickCol = -1;
            this.SSDataSystem.ClickRow = -1;
            this.SSDataSystem.CodeHelpDblClick = false;
            this.SSDataSystem.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSDataSystem.CodeHelpSelectedRows = 0;
            this.SSDataSystem.CodeHelpSeq = "";
            this.SSDataSystem.ColumnBackColor = 0;
            this.SSDataSystem.ColumnCellType = enumCellType.Text;
            this.SSDataSystem.ColumnCodeHelp = "";
            this.SSDataSystem.ColumnCodeHelpDefault = "";
            this.SSDataSystem.ColumnCodeHelpParams = null;
            this.SSDataSystem.ColumnControlKey = "";
            this.SSDataSystem.ColumnDataBlock = "";
            this.SSDataSystem.ColumnDataFieldCd = "";
            this.SSDataSystem.ColumnDataFieldName = "";
            this.SSDataSystem.ColumnDataKey = "";
            this.SSDataSystem.ColumnDeclength = 0;
            this.SSDataSystem.ColumnDefault = "";
            this.SSDataSystem.ColumnForeColor = 0;
            this.SSDataSystem.ColumnFormula = "";
            this.SSDataSystem.ColumnHeaderBackColor = 0;
            this.SSDataSystem.ColumnHeaderForeColor = 0;
            this.SSDataSystem.ColumnHeaderRowCount = 1;
            this.SSDataSystem.ColumnHeaderRowIndex = 0;
            this.SSDataSystem.ColumnHeaderText = "";
            this.SSDataSystem.ColumnHeaderVisible = true;
            this.SSDataSystem.ColumnIsCombo = false;
            this.SSDataSystem.ColumnIsComboAndTotal = false;
            this.SSDataSystem.ColumnMaskAndCaption = "";
            this.SSDataSystem.ColumnMaxlength = 0;
            this.SSDataSystem.ColumnTitle = "";
            this.SSDataSystem.ColumnUseOldValue = false;
            this.SSDataSystem.ColumnWidth = 0F;
            this.SSDataSystem.CompanySeq = 1;
            this.SSDataSystem.ControlKey = "";
            this.SSDataSystem.ControlName = "";
            this.SSDataSystem.ControlSeq = 0;
            this.SSDataSystem.CryptKey = "";
            this.SSDataSystem.CurrentCellText = "";
            this.SSDataSystem.DataBlock = "";
            this.SSDataSystem.DataField = "";
            this.SSDataSystem.DateFormatType = emDateFormat.YearMonthDay;
            this.SSDataSystem.DateSeparatorType = "-";
            this.SSDataSystem.DblClickCol = -1;
            this.SSDataSystem.DblClickColOld = -1;
            this.SSDataSystem.DblClickDataChangedCheck = 0;
            this.SSDataSystem.DblClickRow = -1;
            this.SSDataSystem.DblClickRowOld = -1;
            this.SSDataSystem.DefColumnHeaderHeight = 30;
            this.SSDataSystem.DefMultiline = true;
            this.SSDataSystem.DefOptionYN = false;
            this.SSDataSystem.DefRowHeaderHeight = 20;
            this.SSDataSystem.DefWordWrap = true;
            this.SSDataSystem.EndCol = 0;
            this.SSDataSystem.EndRow = 0;
            this.SSDataSystem.ESecu = false;
            this.SSDataSystem.FixMaxRows = 0;
            this.SSDataSystem.FrozenColumnCount = 0;
            this.SSDataSystem.FrozenRowCount = 0;
            this.SSDataSystem.GroupingDt = null;
            this.SSDataSystem.HeaderRowIndex = 0;
            this.SSDataSystem.HomeDir = "";
            this.SSDataSystem.IsBlockMode = false;
            this.SSDataSystem.IsChangeEventSkip = false;
            this.SSDataSystem.IsClipBoardSetLeaveCell = false;
            this.SSDataSystem.IsClipboardSkipCangeEvent = false;
            this.SSDataSystem.IsCodeEncryption = false;
            this.SSDataSystem.IsCodeHelpCancelEvent = false;
            this.SSDataSystem.IsColumnDragDropSkip = false;
            this.SSDataSystem.IsColumnHeader = false;
            this.SSDataSystem.IsColumnSortingSkip = false;
            this.SSDataSystem.IsControlKey = false;
            this.SSDataSystem.IsDataAdd = false;
            this.SSDataSystem.IsDblClickRow = false;
            this.SSDataSystem.IsDebug = false;
            this.SSDataSystem.IsDisplaySheet = false;
            this.SSDataSystem.IsEditEnterMode = false;
            this.SSDataSystem.IsFormDateChanged = false;
            this.SSDataSystem.IsGotFocus = false;
            this.SSDataSystem.IsGroup = false;
            this.SSDataSystem.IsHiddenContextMenu = false;
            this.SSDataSystem.IsLoaded = false;
            this.SSDataSystem.IsmenuErrorMessageViewVisible = true;
            this.SSDataSystem.IsmenuHiddenColumnViewVisible = true;
            this.SSDataSystem.IsmenuItemCopyVisible = true;
            this.SSDataSystem.IsmenuItemCutVisible = true;
            this.SSDataSystem.IsmenuItemPasteVisible = true;
            this.SSDataSystem.IsmenuItemSortVisible = true;
            this.SSDataSystem.IsmenuNumberIncrementVisible = true;
            this.SSDataSystem.IsmenuNumberInsertVisible = true;
            this.SSDataSystem.IsmenuRowInsertVisible = true;
            this.SSDataSystem.IsmenuSelectAllVisible = true;
            this.SSDataSystem.IsmenuSendToExcelVisible = true;
            this.SSDataSystem.IsmenuSheetSettingInitializeVisible = true;
            this.SSDataSystem.IsmenuSheetSettingVisible = true;
            this.SSDataSystem.IsmenuSumVisible = true;
            this.SSDataSystem.IsRowHeader = false;
            this.SSDataSystem.IsRowHeaderNotChange = false;
            this.SSDataSystem.IsSheetSettingInitialize = false;
            this.SSDataSystem.IsShiftKey = false;
            this.SSDataSystem.KeyCode = 0;
            this.SSDataSystem.Language = 1;
            this.SSDataSystem.Location = new System.Drawing.Point(6, 17);
            this.SSDataSystem.LoginDate = "";
            this.SSDataSystem.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSDataSystem.MaxCols = 0;
            this.SSDataSystem.MaxRows = 100;
            this.SSDataSystem.menuErrorMessageViewVisible = false;
            this.SSDataSystem.menuHiddenColumnViewVisible = false;
            this.SSDataSystem.menuItemCopyVisible = false;
            this.SSDataSystem.menuItemCutVisible = false;
            this.SSDataSystem.menuItemPasteVisible = false;
            this.SSDataSystem.menuItemSortVisible = false;
            this.SSDataSystem.menuNumberIncrementVisible = false;
            this.SSDataSystem.menuNumberInsertVisible = false;
            this.SSDataSystem.menuRowInsertVisible = false;
            this.SSDataSystem.menuSendToExcelVisible = false;
            this.SSDataSystem.menuSheetSettingInitializeVisible = false;
            this.SSDataSystem.menuSheetSettingVisible = false;
            this.SSDataSystem.menuSumVisible = false;
            this.SSDataSystem.MergeColumns = "";
            this.SSDataSystem.MergeRows = "";
            this.SSDataSystem.Name = "SSDataSystem";
            this.SSDataSystem.NemberStartValue = 0;
            this.SSDataSystem.NotNullCheck = false;
            this.SSDataSystem.NumPointType = ".";
            this.SSDataSystem.NumSeparatorType = ",";
            this.SSDataSystem.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSDataSystem.PgmId = "";
            this.SSDataSystem.PgmName = "";
            this.SSDataSystem.PgmSeq = 0;
            this.SSDataSystem.RightClickCol = -1;
            this.SSDataSystem.RightClickRow = -1;
            this.SSDataSystem.RowHeaderVisible = true;
            this.SSDataSystem.Secu = "";
            this.SSDataSystem.SelectRow = -1;
            this.SSDataSystem.SelectRows = null;
            this.SSDataSystem.SelectText = "";
            this.SSDataSystem.SelectValue = "";
            this.SSDataSystem.SheetFixCols = 0;
            this.SSDataSystem.SheetHeaderRows = 1;
            this.SSDataSystem.SheetTotalType = 0;
            this.SSDataSystem.SheetType = 73001;
            this.SSDataSystem.ShowInsertionRow = false;
            this.SSDataSystem.Size = new System.Drawing.Size(856, 108);
            this.SSDataSystem.StartCol = 0;
            this.SSDataSystem.StartRow = 0;
            this.SSDataSystem.TabIndex = 1;
            this.SSDataSystem.UserSeq = 0;
            this.SSDataSystem.WorkingTag = "";
            this.SSDataSystem.ZoomFactor = 1F;
            // 
            // btnDSNQuery
            // 
            this.btnDSNQuery.Location = new System.Drawing.Point(7, 5);
            this.btnDSNQuery.Name = "btnDSNQuery";
            this.btnDSNQuery.Size = new System.Drawing.Size(72, 24);
            this.btnDSNQuery.TabIndex = 48;
            this.btnDSNQuery.Text = "조회";
            // 
            // btnDSNSave
            // 
            this.btnDSNSave.Location = new System.Drawing.Point(85, 5);
            this.btnDSNSave.Name = "btnDSNSave";
            this.btnDSNSave.Size = new System.Drawing.Size(75, 24);
            this.btnDSNSave.TabIndex = 47;
            this.btnDSNSave.Text = "저장";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.SSDsn);
            this.groupBox6.Location = new System.Drawing.Point(8, 32);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(868, 141);
            this.groupBox6.TabIndex = 43;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "DSN 정보(사이트:_TCADsnCompany)";
            // 
            // SSDsn
            // 
            this.SSDsn.ActionCount = 0;
            this.SSDsn.ActiveCellBackColor = 0;
            this.SSDsn.ActiveCellDecimalPlaces = 0;
            this.SSDsn.ActiveCellFontBold = false;
            this.SSDsn.ActiveCellFontName = "Gulim";
            this.SSDsn.ActiveCellFontSize = 9F;
            this.SSDsn.ActiveCellForeColor = 0;
            this.SSDsn.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSDsn.ActiveCellHyperLink = "";
            this.SSDsn.ActiveCellMaxLength = 0;
            this.SSDsn.ActiveCellMultiline = false;
            this.SSDsn.ActiveCellNumberMaximumValue = 0D;
            this.SSDsn.ActiveCellNumberMinimumValue = 0D;
            this.SSDsn.ActiveCellReadOnly = false;
            this.SSDsn.ActiveCellShowSeparator = false;
            this.SSDsn.ActiveCellText = "";
            this.SSDsn.ActiveCellType = enumCellType.Text;
            this.SSDsn.ActiveCellValue = "";
            this.SSDsn.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSDsn.ActiveCol = 0;
            this.SSDsn.ActiveColumnName = "";
            this.SSDsn.ActiveColumnVisible = false;
            this.SSDsn.ActiveRow = -1;
            this.SSDsn.ActiveRowVisible = false;
            this.SSDsn.AddRowsCount = 20;
            this.SSDsn.AutoResize = false;
            this.SSDsn.BackColor = System.Drawing.Color.LightGray;
            this.SSDsn.Caption = "";
            this.SSDsn.ChangedColumnName = "";
            this.SSDsn.ClickCol = -1;
            this.SSDsn.ClickRow = -1;
            this.SSDsn.CodeHelpDblClick = false;
            this.SSDsn.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSDsn.CodeHelpSelectedRows = 0;
            this.SSDsn.CodeHelpSeq = "";
            this.SSDsn.ColumnBackColor = 0;
            this.SSDsn.ColumnCellType = enumCellType.Text;
            this.SSDsn.ColumnCodeHelp = "";
            this.SSDsn.ColumnCodeHelpDefault = "";
            this.SSDsn.ColumnCodeHelpParams = null;
            this.SSDsn.ColumnControlKey = "";
            this.SSDsn.ColumnDataBlock = "";
            this.SSDsn.ColumnDataFieldCd = "";
            this.SSDsn.ColumnDataFieldName = "";
            this.SSDsn.ColumnDataKey = "";
            this.SSDsn.ColumnDeclength = 0;
            this.SSDsn.ColumnDefault = "";
            this.SSDsn.ColumnForeColor = 0;
            this.SSDsn.ColumnFormula = "";
            this.SSDsn.ColumnHeaderBackColor = 0;
            this.SSDsn.ColumnHeaderForeColor = 0;
            this.SSDsn.ColumnHeaderRowCount = 1;
            this.SSDsn.ColumnHeaderRowIndex = 0;
            this.SSDsn.ColumnHeaderText = "";
            this.SSDsn.ColumnHeaderVisible = true;
            this.SSDsn.ColumnIsCombo = false;
            this.SSDsn.ColumnIsComboAndTotal = false;
            this.SSDsn.ColumnMaskAndCaption = "";
            this.SSDsn.ColumnMaxlength = 0;
            this.SSDsn.ColumnTitle = "";
            this.SSDsn.ColumnUseOldValue = false;
            this.SSDsn.ColumnWidth = 0F;
            this.SSDsn.CompanySeq = 1;
            this.SSDsn.ControlKey = "";
            this.SSDsn.ControlName = "";
            this.SSDsn.ControlSeq = 0;
            this.SSDsn.CryptKey = "";
            this.SSDsn.CurrentCellText = "";
            this.SSDsn.DataBlock = "";
            this.SSDsn.DataField = "";
            this.SSDsn.DateFormatType = emDateFormat.YearMonthDay;
            this.SSDsn.DateSeparatorType = "-";
            this.SSDsn.DblClickCol = -1;
            this.SSDsn.DblClickColOld = -1;
            this.SSDsn.DblClickDataChangedCheck = 0;
            this.SSDsn.DblClickRow = -1;
            this.SSDsn.DblClickRowOld = -1;
            this.SSDsn.DefColumnHeaderHeight = 30;
            this.SSDsn.DefMultiline = true;
            this.SSDsn.DefOptionYN = false;
            this.SSDsn.DefRowHeaderHeight = 20;
            this.SSDsn.DefWordWrap = true;
            this.SSDsn.EndCol = 0;
            this.SSDsn.EndRow = 0;
            this.SSDsn.ESecu = false;
            this.SSDsn.FixMaxRows = 0;
            this.SSDsn.FrozenColumnCount = 0;
            this.SSDsn.FrozenRowCount = 0;
            this.SSDsn.GroupingDt = null;
            this.SSDsn.HeaderRowIndex = 0;
            this.SSDsn.HomeDir = "";
            this.SSDsn.IsBlockMode = false;
            this.SSDsn.IsChangeEventSkip = false;
            this.SSDsn.IsClipBoardSetLeaveCell = false;
            this.SSDsn.IsClipboardSkipCangeEvent = false;
            this.SSDsn.IsCodeEncryption = false;
            this.SSDsn.IsCodeHelpCancelEvent = false;
            this.SSDsn.IsColumnDragDropSkip = false;
            this.SSDsn.IsColumnHeader = false;
            this.SSDsn.IsColumnSortingSkip = false;
            this.SSDsn.IsControlKey = false;
            this.SSDsn.IsDataAdd = false;
            this.SSDsn.IsDblClickRow = false;
            this.SSDsn.IsDebug = false;
            this.SSDsn.IsDisplaySheet = false;
            this.SSDsn.IsEditEnterMode = false;
            this.SSDsn.IsFormDateChanged = false;
            this.SSDsn.IsGotFocus = false;
            this.SSDsn.IsGroup = false;
            this.SSDsn.IsHiddenContextMenu = false;
            this.SSDsn.IsLoaded = false;
            this.SSDsn.IsmenuErrorMessageViewVisible = true;
            this.SSDsn.IsmenuHiddenColumnViewVisible = true;
            this.SSDsn.IsmenuItemCopyVisible = true;
            this.SSDsn.IsmenuItemCutVisible = true;
            this.SSDsn.IsmenuItemPasteVisible = true;
            this.SSDsn.IsmenuItemSortVisible = true;
            this.SSDsn.IsmenuNumberIncrementVisible = true;
            this.SSDsn.IsmenuNumberInsertVisible = true;
            this.SSDsn.IsmenuRowInsertVisible = true;
            this.SSDsn.IsmenuSelectAllVisible = true;
            this.SSDsn.IsmenuSendToExcelVisible = true;
            this.SSDsn.IsmenuSheetSettingInitializeVisible = true;
            this.SSDsn.IsmenuSheetSettingVisible = true;
            this.SSDsn.IsmenuSumVisible = true;
            this.SSDsn.IsRowHeader = false;
            this.SSDsn.IsRowHeaderNotChange = false;
            this.SSDsn.IsSheetSettingInitialize = false;
            this.SSDsn.IsShiftKey = false;
            this.SSDsn.KeyCode = 0;
            this.SSDsn.Language = 1;
            this.SSDsn.Location = new System.Drawing.Point(6, 15);
            this.SSDsn.LoginDate = "";
            this.SSDsn.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSDsn.MaxCols = 0;
            this.SSDsn.MaxRows = 100;
            this.SSDsn.menuErrorMessageViewVisible = false;
            this.SSDsn.menuHiddenColumnViewVisible = false;
            this.SSDsn.menuItemCopyVisible = false;
            this.SSDsn.menuItemCutVisible = false;
            this.SSDsn.menuItemPasteVisible = false;
            this.SSDsn.menuItemSortVisible = false;
            this.SSDsn.menuNumberIncrementVisible = false;
            this.SSDsn.menuNumberInsertVisible = false;
            this.SSDsn.menuRowInsertVisible = false;
            this.SSDsn.menuSendToExcelVisible = false;
            this.SSDsn.menuSheetSettingInitializeVisible = false;
            this.SSDsn.menuSheetSettingVisible = false;
            this.SSDsn.menuSumVisible = false;
            this.SSDsn.MergeColumns = "";
            this.SSDsn.MergeRows = "";
            this.SSDsn.Name = "SSDsn";
            this.SSDsn.NemberStartValue = 0;
            this.SSDsn.NotNullCheck = false;
            this.SSDsn.NumPointType = ".";
            this.SSDsn.NumSeparatorType = ",";
            this.SSDsn.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSDsn.PgmId = "";
            this.SSDsn.PgmName = "";
            this.SSDsn.PgmSeq = 0;
            this.SSDsn.RightClickCol = -1;
            this.SSDsn.RightClickRow = -1;
            this.SSDsn.RowHeaderVisible = true;
            this.SSDsn.Secu = "";
            this.SSDsn.SelectRow = -1;
            this.SSDsn.SelectRows = null;
            this.SSDsn.SelectText = "";
            this.SSDsn.SelectValue = "";
            this.SSDsn.SheetFixCols = 0;
            this.SSDsn.SheetHeaderRows = 1;
            this.SSDsn.SheetTotalType = 0;
            this.SSDsn.SheetType = 73001;
            this.SSDsn.ShowInsertionRow = false;
            this.SSDsn.Size = new System.Drawing.Size(856, 118);
            this.SSDsn.StartCol = 0;
            this.SSDsn.StartRow = 0;
            this.SSDsn.TabIndex = 1;
            this.SSDsn.UserSeq = 0;
            this.SSDsn.WorkingTag = "";
            this.SSDsn.ZoomFactor = 1F;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtSvcFileUrl);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.txtComFileUrl);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.SSPatch);
            this.groupBox7.Location = new System.Drawing.Point(8, 441);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(870, 169);
            this.groupBox7.TabIndex = 45;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Contoso 패치정보(개발: _TCAPatchServer)";
            // 
            // txtSvcFileUrl
            // 
            this.txtSvcFileUrl.AcceptsReturn = true;
            this.txtSvcFileUrl.Location = new System.Drawing.Point(79, 145);
            this.txtSvcFileUrl.Name = "txtSvcFileUrl";
            this.txtSvcFileUrl.Size = new System.Drawing.Size(779, 21);
            this.txtSvcFileUrl.TabIndex = 66;
            this.txtSvcFileUrl.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 12);
            this.label2.TabIndex = 67;
            this.label2.Text = "서비스위치:";
            this.label2.Visible = false;
            // 
            // txtComFileUrl
            // 
            this.txtComFileUrl.AcceptsReturn = true;
            this.txtComFileUrl.Location = new System.Drawing.Point(79, 120);
            this.txtComFileUrl.Name = "txtComFileUrl";
            this.txtComFileUrl.Size = new System.Drawing.Size(779, 21);
            this.txtComFileUrl.TabIndex = 64;
            this.txtComFileUrl.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 12);
            this.label1.TabIndex = 65;
            this.label1.Text = "파 일 위 치:";
            this.label1.Visible = false;
            // 
            // SSPatch
            // 
            this.SSPatch.ActionCount = 0;
            this.SSPatch.ActiveCellBackColor = 0;
            this.SSPatch.ActiveCellDecimalPlaces = 0;
            this.SSPatch.ActiveCellFontBold = false;
            this.SSPatch.ActiveCellFontName = "Gulim";
            this.SSPatch.ActiveCellFontSize = 9F;
            this.SSPatch.ActiveCellForeColor = 0;
            this.SSPatch.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSPatch.ActiveCellHyperLink = "";
            this.SSPatch.ActiveCellMaxLength = 0;
            this.SSPatch.ActiveCellMultiline = false;
            this.SSPatch.ActiveCellNumberMaximumValue = 0D;
            this.SSPatch.ActiveCellNumberMinimumValue = 0D;
            this.SSPatch.ActiveCellReadOnly = false;
            this.SSPatch.ActiveCellShowSeparator = false;
            this.SSPatch.ActiveCellText = "";
            this.SSPatch.ActiveCellType = enumCellType.Text;
            this.SSPatch.ActiveCellValue = "";
            this.SSPatch.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSPatch.ActiveCol = 0;
            this.SSPatch.ActiveColumnName = "";
            this.SSPatch.ActiveColumnVisible = false;
            this.SSPatch.ActiveRow = -1;
            this.SSPatch.ActiveRowVisible = false;
            this.SSPatch.AddRowsCount = 20;
            this.SSPatch.AutoResize = false;
            this.SSPatch.BackColor = System.Drawing.Color.LightGray;
            this.SSPatch.Caption = "";
            this.SSPatch.ChangedColumnName = "";
            this.SSPatch.ClickCol = -1;
            this.SSPatch.ClickRow = -1;
            this.SSPatch.CodeHelpDblClick = false;
            this.SSPatch.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSPatch.CodeHelpSelectedRows = 0;
            this.SSPatch.CodeHelpSeq = "";
            this.SSPatch.ColumnBackColor = 0;
            this.SSPatch.ColumnCellType = enumCellType.Text;
            this.SSPatch.ColumnCodeHelp = "";
            this.SSPatch.ColumnCodeHelpDefault = "";
            this.SSPatch.ColumnCodeHelpParams = null;
            this.SSPatch.ColumnControlKey = "";
            this.SSPatch.ColumnDataBlock = "";
            this.SSPatch.ColumnDataFieldCd = "";
            this.SSPatch.ColumnDataFieldName = "";
            this.SSPatch.ColumnDataKey = "";
            this.SSPatch.ColumnDeclength = 0;
            this.SSPatch.ColumnDefault = "";
            this.SSPatch.ColumnForeColor = 0;
            this.SSPatch.ColumnFormula = "";
            this.SSPatch.ColumnHeaderBackColor = 0;
            this.SSPatch.ColumnHeaderForeColor = 0;
            this.SSPatch.ColumnHeaderRowCount = 1;
            this.SSPatch.ColumnHeaderRowIndex = 0;
            this.SSPatch.ColumnHeaderText = "";
            this.SSPatch.ColumnHeaderVisible = true;
            this.SSPatch.ColumnIsCombo = false;
            this.SSPatch.ColumnIsComboAndTotal = false;
            this.SSPatch.ColumnMaskAndCaption = "";
            this.SSPatch.ColumnMaxlength = 0;
            this.SSPatch.ColumnTitle = "";
            this.SSPatch.ColumnUseOldValue = false;
            this.SSPatch.ColumnWidth = 0F;
            this.SSPatch.CompanySeq = 1;
            this.SSPatch.ControlKey = "";
            this.SSPatch.ControlName = "";
            this.SSPatch.ControlSeq = 0;
            this.SSPatch.CryptKey = "";
            this.SSPatch.CurrentCellText = "";
            this.SSPatch.DataBlock = "";
            this.SSPatch.DataField = "";
            this.SSPatch.DateFormatType = emDateFormat.YearMonthDay;
            this.SSPatch.DateSeparatorType = "-";
            this.SSPatch.DblClickCol = -1;
            this.SSPatch.DblClickColOld = -1;
            this.SSPatch.DblClickDataChangedCheck = 0;
            this.SSPatch.DblClickRow = -1;
            this.SSPatch.DblClickRowOld = -1;
            this.SSPatch.DefColumnHeaderHeight = 30;
            this.SSPatch.DefMultiline = true;
            this.SSPatch.DefOptionYN = false;
            this.SSPatch.DefRowHeaderHeight = 20;
            this.SSPatch.DefWordWrap = true;
            this.SSPatch.EndCol = 0;
            this.SSPatch.EndRow = 0;
            this.SSPatch.ESecu = false;
            this.SSPatch.FixMaxRows = 0;
            this.SSPatch.FrozenColumnCount = 0;
            this.SSPatch.FrozenRowCount = 0;
            this.SSPatch.GroupingDt = null;
            this.SSPatch.HeaderRowIndex = 0;
            this.SSPatch.HomeDir = "";
            this.SSPatch.IsBlockMode = false;
            this.SSPatch.IsChangeEventSkip = false;
            this.SSPatch.IsClipBoardSetLeaveCell = false;
            this.SSPatch.IsClipboardSkipCangeEvent = false;
            this.SSPatch.IsCodeEncryption = false;
            this.SSPatch.IsCodeHelpCancelEvent = false;
            this.SSPatch.IsColumnDragDropSkip = false;
            this.SSPatch.IsColumnHeader = false;
            this.SSPatch.IsColumnSortingSkip = false;
            this.SSPatch.IsControlKey = false;
            this.SSPatch.IsDataAdd = false;
            this.SSPatch.IsDblClickRow = false;
            this.SSPatch.IsDebug = false;
            this.SSPatch.IsDisplaySheet = false;
            this.SSPatch.IsEditEnterMode = false;
            this.SSPatch.IsFormDateChanged = false;
            this.SSPatch.IsGotFocus = false;
            this.SSPatch.IsGroup = false;
            this.SSPatch.IsHiddenContextMenu = false;
            this.SSPatch.IsLoaded = false;
            this.SSPatch.IsmenuErrorMessageViewVisible = true;
            this.SSPatch.IsmenuHiddenColumnViewVisible = true;
            this.SSPatch.IsmenuItemCopyVisible = true;
            this.SSPatch.IsmenuItemCutVisible = true;
            this.SSPatch.IsmenuItemPasteVisible = true;
            this.SSPatch.IsmenuItemSortVisible = true;
            this.SSPatch.IsmenuNumberIncrementVisible = true;
            this.SSPatch.IsmenuNumberInsertVisible = true;
            this.SSPatch.IsmenuRowInsertVisible = true;
            this.SSPatch.IsmenuSelectAllVisible = true;
            this.SSPatch.IsmenuSendToExcelVisible = true;
            this.SSPatch.IsmenuSheetSettingInitializeVisible = true;
            this.SSPatch.IsmenuSheetSettingVisible = true;
            this.SSPatch.IsmenuSumVisible = true;
            this.SSPatch.IsRowHeader = false;
            this.SSPatch.IsRowHeaderNotChange = false;
            this.SSPatch.IsSheetSettingInitialize = false;
            this.SSPatch.IsShiftKey = false;
            this.SSPatch.KeyCode = 0;
            this.SSPatch.Language = 1;
            this.SSPatch.Location = new System.Drawing.Point(9, 20);
            this.SSPatch.LoginDate = "";
            this.SSPatch.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSPatch.MaxCols = 0;
            this.SSPatch.MaxRows = 100;
            this.SSPatch.menuErrorMessageViewVisible = false;
            this.SSPatch.menuHiddenColumnViewVisible = false;
            this.SSPatch.menuItemCopyVisible = false;
            this.SSPatch.menuItemCutVisible = false;
            this.SSPatch.menuItemPasteVisible = false;
            this.SSPatch.menuItemSortVisible = false;
            this.SSPatch.menuNumberIncrementVisible = false;
            this.SSPatch.menuNumberInsertVisible = false;
            this.SSPatch.menuRowInsertVisible = false;
            this.SSPatch.menuSendToExcelVisible = false;
            this.SSPatch.menuSheetSettingInitializeVisible = false;
            this.SSPatch.menuSheetSettingVisible = false;
            this.SSPatch.menuSumVisible = false;
            this.SSPatch.MergeColumns = "";
            this.SSPatch.MergeRows = "";
            this.SSPatch.Name = "SSPatch";
            this.SSPatch.NemberStartValue = 0;
            this.SSPatch.NotNullCheck = false;
            this.SSPatch.NumPointType = ".";
            this.SSPatch.NumSeparatorType = ",";
            this.SSPatch.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSPatch.PgmId = "";
            this.SSPatch.PgmName = "";
            this.SSPatch.PgmSeq = 0;
            this.SSPatch.RightClickCol = -1;
            this.SSPatch.RightClickRow = -1;
            this.SSPatch.RowHeaderVisible = true;
            this.SSPatch.Secu = "";
            this.SSPatch.SelectRow = -1;
            this.SSPatch.SelectRows = null;
            this.SSPatch.SelectText = "";
            this.SSPatch.SelectValue = "";
            this.SSPatch.SheetFixCols = 0;
            this.SSPatch.SheetHeaderRows = 1;
            this.SSPatch.SheetTotalType = 0;
            this.SSPatch.SheetType = 73001;
            this.SSPatch.ShowInsertionRow = false;
            this.SSPatch.Size = new System.Drawing.Size(853, 94);
            this.SSPatch.StartCol = 0;
            this.SSPatch.StartRow = 0;
            this.SSPatch.TabIndex = 1;
            this.SSPatch.UserSeq = 0;
            this.SSPatch.WorkingTag = "";
            this.SSPatch.ZoomFactor = 1F;
            // 
            // btnDSNCut
            // 
            this.btnDSNCut.Location = new System.Drawing.Point(168, 5);
            this.btnDSNCut.Name = "btnDSNCut";
            this.btnDSNCut.Size = new System.Drawing.Size(75, 24);
            this.btnDSNCut.TabIndex = 49;
            this.btnDSNCut.Text = "잘라내기";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Controls.Add(this.txtInstallList);
            this.tabPage4.Controls.Add(this.txtLicenseKey);
            this.tabPage4.Controls.Add(this.btnLicenseNew);
            this.tabPage4.Controls.Add(this.label25);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Controls.Add(this.SSLicUserCnt);
            this.tabPage4.Controls.Add(this.SSLicUserType);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.btnLicenseCut);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.lblLicense);
            this.tabPage4.Controls.Add(this.btnLicenseQuery);
            this.tabPage4.Controls.Add(this.btnLicenseSave);
            this.tabPage4.Controls.Add(this.SSLicDay);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(881, 615);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "4-라이센스관리";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(378, 48);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(73, 12);
            this.label26.TabIndex = 89;
            this.label26.Text = "설치리스트 :";
            // 
            // txtInstallList
            // 
            this.txtInstallList.AcceptsReturn = true;
            this.txtInstallList.Location = new System.Drawing.Point(454, 44);
            this.txtInstallList.Name = "txtInstallList";
            this.txtInstallList.Size = new System.Drawing.Size(410, 21);
            this.txtInstallList.TabIndex = 88;
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.AcceptsReturn = true;
            this.txtLicenseKey.Location = new System.Drawing.Point(91, 44);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(269, 21);
            this.txtLicenseKey.TabIndex = 68;
            // 
            // btnLicenseNew
            // 
            this.btnLicenseNew.Location = new System.Drawing.Point(12, 8);
            this.btnLicenseNew.Name = "btnLicenseNew";
            this.btnLicenseNew.Size = new System.Drawing.Size(49, 24);
            this.btnLicenseNew.TabIndex = 84;
            this.btnLicenseNew.Text = "신규";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 81);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(446, 12);
            this.label25.TabIndex = 80;
            this.label25.Text = "*사용기간 License 관리(종료일이 9999-12-31 이면 사용기간 체크를 Skip합니다.)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(13, 261);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(384, 12);
            this.label24.TabIndex = 79;
            this.label24.Text = "*유저수 License 관리(1,000,000 이상이면 유저수 체크를 Skip합니다.)";
            // 
            // SSLicUserCnt
            // 
            this.SSLicUserCnt.ActionCount = 0;
            this.SSLicUserCnt.ActiveCellBackColor = 0;
            this.SSLicUserCnt.ActiveCellDecimalPlaces = 0;
            this.SSLicUserCnt.ActiveCellFontBold = false;
            this.SSLicUserCnt.ActiveCellFontName = "Gulim";
            this.SSLicUserCnt.ActiveCellFontSize = 9F;
            this.SSLicUserCnt.ActiveCellForeColor = 0;
            this.SSLicUserCnt.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSLicUserCnt.ActiveCellHyperLink = "";
            this.SSLicUserCnt.ActiveCellMaxLength = 0;
            this.SSLicUserCnt.ActiveCellMultiline = false;
            this.SSLicUserCnt.ActiveCellNumberMaximumValue = 0D;
            this.SSLicUserCnt.ActiveCellNumberMinimumValue = 0D;
            this.SSLicUserCnt.ActiveCellReadOnly = false;
            this.SSLicUserCnt.ActiveCellShowSeparator = false;
            this.SSLicUserCnt.ActiveCellText = "";
            this.SSLicUserCnt.ActiveCellType = enumCellType.Text;
            this.SSLicUserCnt.ActiveCellValue = "";
            this.SSLicUserCnt.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSLicUserCnt.ActiveCol = 0;
            this.SSLicUserCnt.ActiveColumnName = "";
            this.SSLicUserCnt.ActiveColumnVisible = false;
            this.SSLicUserCnt.ActiveRow = -1;
            this.SSLicUserCnt.ActiveRowVisible = false;
            this.SSLicUserCnt.AddRowsCount = 20;
            this.SSLicUserCnt.AutoResize = false;
            this.SSLicUserCnt.BackColor = System.Drawing.Color.LightGray;
            this.SSLicUserCnt.Caption = "";
            this.SSLicUserCnt.ChangedColumnName = "";
            this.SSLicUserCnt.ClickCol = -1;
            this.SSLicUserCnt.ClickRow = -1;
            this.SSLicUserCnt.CodeHelpDblClick = false;
            this.SSLicUserCnt.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSLicUserCnt.CodeHelpSelectedRows = 0;
            this.SSLicUserCnt.CodeHelpSeq = "";
            this.SSLicUserCnt.ColumnBackColor = 0;
            this.SSLicUserCnt.ColumnCellType = enumCellType.Text;
            this.SSLicUserCnt.ColumnCodeHelp = "";
            this.SSLicUserCnt.ColumnCodeHelpDefault = "";
            this.SSLicUserCnt.ColumnCodeHelpParams = null;
            this.SSLicUserCnt.ColumnControlKey = "";
            this.SSLicUserCnt.ColumnDataBlock = "";
            this.SSLicUserCnt.ColumnDataFieldCd = "";
            this.SSLicUserCnt.ColumnDataFieldName = "";
            this.SSLicUserCnt.ColumnDataKey = "";
            this.SSLicUserCnt.ColumnDeclength = 0;
            this.SSLicUserCnt.ColumnDefault = "";
            this.SSLicUserCnt.ColumnForeColor = 0;
            this.SSLicUserCnt.ColumnFormula = "";
            this.SSLicUserCnt.ColumnHeaderBackColor = 0;
            this.SSLicUserCnt.ColumnHeaderForeColor = 0;
            this.SSLicUserCnt.ColumnHeaderRowCount = 1;
            this.SSLicUserCnt.ColumnHeaderRowIndex = 0;
            this.SSLicUserCnt.ColumnHeaderText = "";
            this.SSLicUserCnt.ColumnHeaderVisible = true;
            this.SSLicUserCnt.ColumnIsCombo = false;
            this.SSLicUserCnt.ColumnIsComboAndTotal = false;
            this.SSLicUserCnt.ColumnMaskAndCaption = "";
            this.SSLicUserCnt.ColumnMaxlength = 0;
            this.SSLicUserCnt.ColumnTitle = "";
            this.SSLicUserCnt.ColumnUseOldValue = false;
            this.SSLicUserCnt.ColumnWidth = 0F;
            this.SSLicUserCnt.CompanySeq = 1;
            this.SSLicUserCnt.ControlKey = "";
            this.SSLicUserCnt.ControlName = "";
            this.SSLicUserCnt.ControlSeq = 0;
            this.SSLicUserCnt.CryptKey = "";
            this.SSLicUserCnt.CurrentCellText = "";
            this.SSLicUserCnt.DataBlock = "";
            this.SSLicUserCnt.DataField = "";
            this.SSLicUserCnt.DateFormatType = emDateFormat.YearMonthDay;
            this.SSLicUserCnt.DateSeparatorType = "-";
            this.SSLicUserCnt.DblClickCol = -1;
            this.SSLicUserCnt.DblClickColOld = -1;
            this.SSLicUserCnt.DblClickDataChangedCheck = 0;
            this.SSLicUserCnt.DblClickRow = -1;
            this.SSLicUserCnt.DblClickRowOld = -1;
            this.SSLicUserCnt.DefColumnHeaderHeight = 30;
            this.SSLicUserCnt.DefMultiline = true;
            this.SSLicUserCnt.DefOptionYN = false;
            this.SSLicUserCnt.DefRowHeaderHeight = 20;
            this.SSLicUserCnt.DefWordWrap = true;
            this.SSLicUserCnt.EndCol = 0;
            this.SSLicUserCnt.EndRow = 0;
            this.SSLicUserCnt.ESecu = false;
            this.SSLicUserCnt.FixMaxRows = 0;
            this.SSLicUserCnt.FrozenColumnCount = 0;
            this.SSLicUserCnt.FrozenRowCount = 0;
            this.SSLicUserCnt.GroupingDt = null;
            this.SSLicUserCnt.HeaderRowIndex = 0;
            this.SSLicUserCnt.HomeDir = "";
            this.SSLicUserCnt.IsBlockMode = false;
            this.SSLicUserCnt.IsChangeEventSkip = false;
            this.SSLicUserCnt.IsClipBoardSetLeaveCell = false;
            this.SSLicUserCnt.IsClipboardSkipCangeEvent = false;
            this.SSLicUserCnt.IsCodeEncryption = false;
            this.SSLicUserCnt.IsCodeHelpCancelEvent = false;
            this.SSLicUserCnt.IsColumnDragDropSkip = false;
            this.SSLicUserCnt.IsColumnHeader = false;
            this.SSLicUserCnt.IsColumnSortingSkip = false;
            this.SSLicUserCnt.IsControlKey = false;
            this.SSLicUserCnt.IsDataAdd = false;
            this.SSLicUserCnt.IsDblClickRow = false;
            this.SSLicUserCnt.IsDebug = false;
            this.SSLicUserCnt.IsDisplaySheet = false;
            this.SSLicUserCnt.IsEditEnterMode = false;
            this.SSLicUserCnt.IsFormDateChanged = false;
            this.SSLicUserCnt.IsGotFocus = false;
            this.SSLicUserCnt.IsGroup = false;
            this.SSLicUserCnt.IsHiddenContextMenu = false;
            this.SSLicUserCnt.IsLoaded = false;
            this.SSLicUserCnt.IsmenuErrorMessageViewVisible = true;
            this.SSLicUserCnt.IsmenuHiddenColumnViewVisible = true;
            this.SSLicUserCnt.IsmenuItemCopyVisible = true;
            this.SSLicUserCnt.IsmenuItemCutVisible = true;
            this.SSLicUserCnt.IsmenuItemPasteVisible = true;
            this.SSLicUserCnt.IsmenuItemSortVisible = true;
            this.SSLicUserCnt.IsmenuNumberIncrementVisible = true;
            this.SSLicUserCnt.IsmenuNumberInsertVisible = true;
            this.SSLicUserCnt.IsmenuRowInsertVisible = true;
            this.SSLicUserCnt.IsmenuSelectAllVisible = true;
            this.SSLicUserCnt.IsmenuSendToExcelVisible = true;
            this.SSLicUserCnt.IsmenuSheetSettingInitializeVisible = true;
            this.SSLicUserCnt.IsmenuSheetSettingVisible = true;
            this.SSLicUserCnt.IsmenuSumVisible = true;
            this.SSLicUserCnt.IsRowHeader = false;
            this.SSLicUserCnt.IsRowHeaderNotChange = false;
            this.SSLicUserCnt.IsSheetSettingInitialize = false;
            this.SSLicUserCnt.IsShiftKey = false;
            this.SSLicUserCnt.KeyCode = 0;
            this.SSLicUserCnt.Language = 1;
            this.SSLicUserCnt.Location = new System.Drawing.Point(12, 276);
            this.SSLicUserCnt.LoginDate = "";
            this.SSLicUserCnt.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSLicUserCnt.MaxCols = 0;
            this.SSLicUserCnt.MaxRows = 100;
            this.SSLicUserCnt.menuErrorMessageViewVisible = false;
            this.SSLicUserCnt.menuHiddenColumnViewVisible = false;
            this.SSLicUserCnt.menuItemCopyVisible = false;
            this.SSLicUserCnt.menuItemCutVisible = false;
            this.SSLicUserCnt.menuItemPasteVisible = false;
            this.SSLicUserCnt.menuItemSortVisible = false;
            this.SSLicUserCnt.menuNumberIncrementVisible = false;
            this.SSLicUserCnt.menuNumberInsertVisible = false;
            this.SSLicUserCnt.menuRowInsertVisible = false;
            this.SSLicUserCnt.menuSendToExcelVisible = false;
            this.SSLicUserCnt.menuSheetSettingInitializeVisible = false;
            this.SSLicUserCnt.menuSheetSettingVisible = false;
            this.SSLicUserCnt.menuSumVisible = false;
            this.SSLicUserCnt.MergeColumns = "";
            this.SSLicUserCnt.MergeRows = "";
            this.SSLicUserCnt.Name = "SSLicUserCnt";
            this.SSLicUserCnt.NemberStartValue = 0;
            this.SSLicUserCnt.NotNullCheck = false;
            this.SSLicUserCnt.NumPointType = ".";
            this.SSLicUserCnt.NumSeparatorType = ",";
            this.SSLicUserCnt.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSLicUserCnt.PgmId = "";
            this.SSLicUserCnt.PgmName = "";
            this.SSLicUserCnt.PgmSeq = 0;
            this.SSLicUserCnt.RightClickCol = -1;
            this.SSLicUserCnt.RightClickRow = -1;
            this.SSLicUserCnt.RowHeaderVisible = true;
            this.SSLicUserCnt.Secu = "";
            this.SSLicUserCnt.SelectRow = -1;
            this.SSLicUserCnt.SelectRows = null;
            this.SSLicUserCnt.SelectText = "";
            this.SSLicUserCnt.SelectValue = "";
            this.SSLicUserCnt.SheetFixCols = 0;
            this.SSLicUserCnt.SheetHeaderRows = 1;
            this.SSLicUserCnt.SheetTotalType = 0;
            this.SSLicUserCnt.SheetType = 73001;
            this.SSLicUserCnt.ShowInsertionRow = false;
            this.SSLicUserCnt.Size = new System.Drawing.Size(852, 146);
            this.SSLicUserCnt.StartCol = 0;
            this.SSLicUserCnt.StartRow = 0;
            this.SSLicUserCnt.TabIndex = 1;
            this.SSLicUserCnt.UserSeq = 0;
            this.SSLicUserCnt.WorkingTag = "";
            this.SSLicUserCnt.ZoomFactor = 1F;
            // 
            // SSLicUserType
            // 
            this.SSLicUserType.ActionCount = 0;
            this.SSLicUserType.ActiveCellBackColor = 0;
            this.SSLicUserType.ActiveCellDecimalPlaces = 0;
            this.SSLicUserType.ActiveCellFontBold = false;
            this.SSLicUserType.ActiveCellFontName = "Gulim";
            this.SSLicUserType.ActiveCellFontSize = 9F;
            this.SSLicUserType.ActiveCellForeColor = 0;
            this.SSLicUserType.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSLicUserType.ActiveCellHyperLink = "";
            this.SSLicUserType.ActiveCellMaxLength = 0;
            this.SSLicUserType.ActiveCellMultiline = false;
            this.SSLicUserType.ActiveCellNumberMaximumValue = 0D;
            this.SSLicUserType.ActiveCellNumberMinimumValue = 0D;
            this.SSLicUserType.ActiveCellReadOnly = false;
            this.SSLicUserType.ActiveCellShowSeparator = false;
            this.SSLicUserType.ActiveCellText = "";
            this.SSLicUserType.ActiveCellType = enumCellType.Text;
            this.SSLicUserType.ActiveCellValue = "";
            this.SSLicUserType.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSLicUserType.ActiveCol = 0;
            this.SSLicUserType.ActiveColumnName = "";
            this.SSLicUserType.ActiveColumnVisible = false;
            this.SSLicUserType.ActiveRow = -1;
            this.SSLicUserType.ActiveRowVisible = false;
            this.SSLicUserType.AddRowsCount = 20;
            this.SSLicUserType.AutoResize = false;
            this.SSLicUserType.BackColor = System.Drawing.Color.LightGray;
            this.SSLicUserType.Caption = "";
            this.SSLicUserType.ChangedColumnName = "";
            this.SSLicUserType.ClickCol = -1;
            this.SSLicUserType.ClickRow = -1;
            this.SSLicUserType.CodeHelpDblClick = false;
            this.SSLicUserType.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSLicUserType.CodeHelpSelectedRows = 0;
            this.SSLicUserType.CodeHelpSeq = "";
            this.SSLicUserType.ColumnBackColor = 0;
            this.SSLicUserType.ColumnCellType = enumCellType.Text;
            this.SSLicUserType.ColumnCodeHelp = "";
            this.SSLicUserType.ColumnCodeHelpDefault = "";
            this.SSLicUserType.ColumnCodeHelpParams = null;
            this.SSLicUserType.ColumnControlKey = "";
            this.SSLicUserType.ColumnDataBlock = "";
            this.SSLicUserType.ColumnDataFieldCd = "";
            this.SSLicUserType.ColumnDataFieldName = "";
            this.SSLicUserType.ColumnDataKey = "";
            this.SSLicUserType.ColumnDeclength = 0;
            this.SSLicUserType.ColumnDefault = "";
            this.SSLicUserType.ColumnForeColor = 0;
            this.SSLicUserType.ColumnFormula = "";
            this.SSLicUserType.ColumnHeaderBackColor = 0;
            this.SSLicUserType.ColumnHeaderForeColor = 0;
            this.SSLicUserType.ColumnHeaderRowCount = 1;
            this.SSLicUserType.ColumnHeaderRowIndex = 0;
            this.SSLicUserType.ColumnHeaderText = "";
            this.SSLicUserType.ColumnHeaderVisible = true;
            this.SSLicUserType.ColumnIsCombo = false;
            this.SSLicUserType.ColumnIsComboAndTotal = false;
            this.SSLicUserType.ColumnMaskAndCaption = "";
            this.SSLicUserType.ColumnMaxlength = 0;
            this.SSLicUserType.ColumnTitle = "";
            this.SSLicUserType.ColumnUseOldValue = false;
            this.SSLicUserType.ColumnWidth = 0F;
            this.SSLicUserType.CompanySeq = 1;
            this.SSLicUserType.ControlKey = "";
            this.SSLicUserType.ControlName = "";
            this.SSLicUserType.ControlSeq = 0;
            this.SSLicUserType.CryptKey = "";
            this.SSLicUserType.CurrentCellText = "";
            this.SSLicUserType.DataBlock = "";
            this.SSLicUserType.DataField = "";
            this.SSLicUserType.DateFormatType = emDateFormat.YearMonthDay;
            this.SSLicUserType.DateSeparatorType = "-";
            this.SSLicUserType.DblClickCol = -1;
            this.SSLicUserType.DblClickColOld = -1;
            this.SSLicUserType.DblClickDataChangedCheck = 0;
            this.SSLicUserType.DblClickRow = -1;
            this.SSLicUserType.DblClickRowOld = -1;
            this.SSLicUserType.DefColumnHeaderHeight = 30;
            this.SSLicUserType.DefMultiline = true;
            this.SSLicUserType.DefOptionYN = false;
            this.SSLicUserType.DefRowHeaderHeight = 20;
            this.SSLicUserType.DefWordWrap = true;
            this.SSLicUserType.EndCol = 0;
            this.SSLicUserType.EndRow = 0;
            this.SSLicUserType.ESecu = false;
            this.SSLicUserType.FixMaxRows = 0;
            this.SSLicUserType.FrozenColumnCount = 0;
            this.SSLicUserType.FrozenRowCount = 0;
            this.SSLicUserType.GroupingDt = null;
            this.SSLicUserType.HeaderRowIndex = 0;
            this.SSLicUserType.HomeDir = "";
            this.SSLicUserType.IsBlockMode = false;
            this.SSLicUserType.IsChangeEventSkip = false;
            this.SSLicUserType.IsClipBoardSetLeaveCell = false;
            this.SSLicUserType.IsClipboardSkipCangeEvent = false;
            this.SSLicUserType.IsCodeEncryption = false;
            this.SSLicUserType.IsCodeHelpCancelEvent = false;
            this.SSLicUserType.IsColumnDragDropSkip = false;
            this.SSLicUserType.IsColumnHeader = false;
            this.SSLicUserType.IsColumnSortingSkip = false;
            this.SSLicUserType.IsControlKey = false;
            this.SSLicUserType.IsDataAdd = false;
            this.SSLicUserType.IsDblClickRow = false;
            this.SSLicUserType.IsDebug = false;
            this.SSLicUserType.IsDisplaySheet = false;
            this.SSLicUserType.IsEditEnterMode = false;
            this.SSLicUserType.IsFormDateChanged = false;
            this.SSLicUserType.IsGotFocus = false;
            this.SSLicUserType.IsGroup = false;
            this.SSLicUserType.IsHiddenContextMenu = false;
            this.SSLicUserType.IsLoaded = false;
            this.SSLicUserType.IsmenuErrorMessageViewVisible = true;
            this.SSLicUserType.IsmenuHiddenColumnViewVisible = true;
            this.SSLicUserType.IsmenuItemCopyVisible = true;
            this.SSLicUserType.IsmenuItemCutVisible = true;
            this.SSLicUserType.IsmenuItemPasteVisible = true;
            this.SSLicUserType.IsmenuItemSortVisible = true;
            this.SSLicUserType.IsmenuNumberIncrementVisible = true;
            this.SSLicUserType.IsmenuNumberInsertVisible = true;
            this.SSLicUserType.IsmenuRowInsertVisible = true;
            this.SSLicUserType.IsmenuSelectAllVisible = true;
            this.SSLicUserType.IsmenuSendToExcelVisible = true;
            this.SSLicUserType.IsmenuSheetSettingInitializeVisible = true;
            this.SSLicUserType.IsmenuSheetSettingVisible = true;
            this.SSLicUserType.IsmenuSumVisible = true;
            this.SSLicUserType.IsRowHeader = false;
            this.SSLicUserType.IsRowHeaderNotChange = false;
            this.SSLicUserType.IsSheetSettingInitialize = false;
            this.SSLicUserType.IsShiftKey = false;
            this.SSLicUserType.KeyCode = 0;
            this.SSLicUserType.Language = 1;
            this.SSLicUserType.Location = new System.Drawing.Point(13, 451);
            this.SSLicUserType.LoginDate = "";
            this.SSLicUserType.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSLicUserType.MaxCols = 0;
            this.SSLicUserType.MaxRows = 100;
            this.SSLicUserType.menuErrorMessageViewVisible = false;
            this.SSLicUserType.menuHiddenColumnViewVisible = false;
            this.SSLicUserType.menuItemCopyVisible = false;
            this.SSLicUserType.menuItemCutVisible = false;
            this.SSLicUserType.menuItemPasteVisible = false;
            this.SSLicUserType.menuItemSortVisible = false;
            this.SSLicUserType.menuNumberIncrementVisible = false;
            this.SSLicUserType.menuNumberInsertVisible = false;
            this.SSLicUserType.menuRowInsertVisible = false;
            this.SSLicUserType.menuSendToExcelVisible = false;
            this.SSLicUserType.menuSheetSettingInitializeVisible = false;
            this.SSLicUserType.menuSheetSettingVisible = false;
            this.SSLicUserType.menuSumVisible = false;
            this.SSLicUserType.MergeColumns = "";
            this.SSLicUserType.MergeRows = "";
            this.SSLicUserType.Name = "SSLicUserType";
            this.SSLicUserType.NemberStartValue = 0;
            this.SSLicUserType.NotNullCheck = false;
            this.SSLicUserType.NumPointType = ".";
            this.SSLicUserType.NumSeparatorType = ",";
            this.SSLicUserType.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSLicUserType.PgmId = "";
            this.SSLicUserType.PgmName = "";
            this.SSLicUserType.PgmSeq = 0;
            this.SSLicUserType.RightClickCol = -1;
            this.SSLicUserType.RightClickRow = -1;
            this.SSLicUserType.RowHeaderVisible = true;
            this.SSLicUserType.Secu = "";
            this.SSLicUserType.SelectRow = -1;
            this.SSLicUserType.SelectRows = null;
            this.SSLicUserType.SelectText = "";
            this.SSLicUserType.SelectValue = "";
            this.SSLicUserType.SheetFixCols = 0;
            this.SSLicUserType.SheetHeaderRows = 1;
            this.SSLicUserType.SheetTotalType = 0;
            this.SSLicUserType.SheetType = 73001;
            this.SSLicUserType.ShowInsertionRow = false;
            this.SSLicUserType.Size = new System.Drawing.Size(851, 149);
            this.SSLicUserType.StartCol = 0;
            this.SSLicUserType.StartRow = 0;
            this.SSLicUserType.TabIndex = 1;
            this.SSLicUserType.UserSeq = 0;
            this.SSLicUserType.WorkingTag = "";
            this.SSLicUserType.ZoomFactor = 1F;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(13, 436);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(744, 12);
            this.label23.TabIndex = 72;
            this.label23.Text = "*사용자등록 화면에서 라이센스 유형별 화면이 결정되면 이곳에서 라이센스 파일을 생성합니다(모든화면을 선택하면 체크를 skip합니다.)";
            this.label23.Visible = false;
            // 
            // btnLicenseCut
            // 
            this.btnLicenseCut.Location = new System.Drawing.Point(222, 9);
            this.btnLicenseCut.Name = "btnLicenseCut";
            this.btnLicenseCut.Size = new System.Drawing.Size(75, 24);
            this.btnLicenseCut.TabIndex = 71;
            this.btnLicenseCut.Text = "잘라내기";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(302, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(563, 12);
            this.label16.TabIndex = 70;
            this.label16.Text = "License파일은 ksystemsvc/license/ 에 생성됩니다. 이곳의 작업내역은 Contoso 본사에 기록이 됩니다.";
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.Location = new System.Drawing.Point(11, 48);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(78, 12);
            this.lblLicense.TabIndex = 69;
            this.lblLicense.Text = "Licensekey :";
            // 
            // btnLicenseQuery
            // 
            this.btnLicenseQuery.Location = new System.Drawing.Point(64, 8);
            this.btnLicenseQuery.Name = "btnLicenseQuery";
            this.btnLicenseQuery.Size = new System.Drawing.Size(49, 24);
            this.btnLicenseQuery.TabIndex = 67;
            this.btnLicenseQuery.Text = "조회";
            // 
            // btnLicenseSave
            // 
            this.btnLicenseSave.Location = new System.Drawing.Point(122, 9);
            this.btnLicenseSave.Name = "btnLicenseSave";
            this.btnLicenseSave.Size = new System.Drawing.Size(98, 24);
            this.btnLicenseSave.TabIndex = 66;
            this.btnLicenseSave.Text = "라이센스 생성";
            // 
            // SSLicDay
            // 
            this.SSLicDay.ActionCount = 0;
            this.SSLicDay.ActiveCellBackColor = 0;
            this.SSLicDay.ActiveCellDecimalPlaces = 0;
            this.SSLicDay.ActiveCellFontBold = false;
            this.SSLicDay.ActiveCellFontName = "Gulim";
            this.SSLicDay.ActiveCellFontSize = 9F;
            this.SSLicDay.ActiveCellForeColor = 0;
            this.SSLicDay.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSLicDay.ActiveCellHyperLink = "";
            this.SSLicDay.ActiveCellMaxLength = 0;
            this.SSLicDay.ActiveCellMultiline = false;
            this.SSLicDay.ActiveCellNumberMaximumValue = 0D;
            this.SSLicDay.ActiveCellNumberMinimumValue = 0D;
            this.SSLicDay.ActiveCellReadOnly = false;
            this.SSLicDay.ActiveCellShowSeparator = false;
            this.SSLicDay.ActiveCellText = "";
            this.SSLicDay.ActiveCellType = enumCellType.Text;
            this.SSLicDay.ActiveCellValue = "";
            this.SSLicDay.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSLicDay.ActiveCol = 0;
            this.SSLicDay.ActiveColumnName = "";
            this.SSLicDay.ActiveColumnVisible = false;
            this.SSLicDay.ActiveRow = -1;
            this.SSLicDay.ActiveRowVisible = false;
            this.SSLicDay.AddRowsCount = 20;
            this.SSLicDay.AutoResize = false;
            this.SSLicDay.BackColor = System.Drawing.Color.LightGray;
            this.SSLicDay.Caption = "";
            this.SSLicDay.ChangedColumnName = "";
            this.SSLicDay.ClickCol = -1;
            this.SSLicDay.ClickRow = -1;
            this.SSLicDay.CodeHelpDblClick = false;
            this.SSLicDay.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSLicDay.CodeHelpSelectedRows = 0;
            this.SSLicDay.CodeHelpSeq = "";
            this.SSLicDay.ColumnBackColor = 0;
            this.SSLicDay.ColumnCellType = enumCellType.Text;
            this.SSLicDay.ColumnCodeHelp = "";
            this.SSLicDay.ColumnCodeHelpDefault = "";
            this.SSLicDay.ColumnCodeHelpParams = null;
            this.SSLicDay.ColumnControlKey = "";
            this.SSLicDay.ColumnDataBlock = "";
            this.SSLicDay.ColumnDataFieldCd = "";
            this.SSLicDay.ColumnDataFieldName = "";
            this.SSLicDay.ColumnDataKey = "";
            this.SSLicDay.ColumnDeclength = 0;
            this.SSLicDay.ColumnDefault = "";
            this.SSLicDay.ColumnForeColor = 0;
            this.SSLicDay.ColumnFormula = "";
            this.SSLicDay.ColumnHeaderBackColor = 0;
            this.SSLicDay.ColumnHeaderForeColor = 0;
            this.SSLicDay.ColumnHeaderRowCount = 1;
            this.SSLicDay.ColumnHeaderRowIndex = 0;
            this.SSLicDay.ColumnHeaderText = "";
            this.SSLicDay.ColumnHeaderVisible = true;
            this.SSLicDay.ColumnIsCombo = false;
            this.SSLicDay.ColumnIsComboAndTotal = false;
            this.SSLicDay.ColumnMaskAndCaption = "";
            this.SSLicDay.ColumnMaxlength = 0;
            this.SSLicDay.ColumnTitle = "";
            this.SSLicDay.ColumnUseOldValue = false;
            this.SSLicDay.ColumnWidth = 0F;
            this.SSLicDay.CompanySeq = 1;
            this.SSLicDay.ControlKey = "";
            this.SSLicDay.ControlName = "";
            this.SSLicDay.ControlSeq = 0;
            this.SSLicDay.CryptKey = "";
            this.SSLicDay.CurrentCellText = "";
            this.SSLicDay.DataBlock = "";
            this.SSLicDay.DataField = "";
            this.SSLicDay.DateFormatType = emDateFormat.YearMonthDay;
            this.SSLicDay.DateSeparatorType = "-";
            this.SSLicDay.DblClickCol = -1;
            this.SSLicDay.DblClickColOld = -1;
            this.SSLicDay.DblClickDataChangedCheck = 0;
            this.SSLicDay.DblClickRow = -1;
            this.SSLicDay.DblClickRowOld = -1;
            this.SSLicDay.DefColumnHeaderHeight = 30;
            this.SSLicDay.DefMultiline = true;
            this.SSLicDay.DefOptionYN = false;
            this.SSLicDay.DefRowHeaderHeight = 20;
            this.SSLicDay.DefWordWrap = true;
            this.SSLicDay.EndCol = 0;
            this.SSLicDay.EndRow = 0;
            this.SSLicDay.ESecu = false;
            this.SSLicDay.FixMaxRows = 0;
            this.SSLicDay.FrozenColumnCount = 0;
            this.SSLicDay.FrozenRowCount = 0;
            this.SSLicDay.GroupingDt = null;
            this.SSLicDay.HeaderRowIndex = 0;
            this.SSLicDay.HomeDir = "";
            this.SSLicDay.IsBlockMode = false;
            this.SSLicDay.IsChangeEventSkip = false;
            this.SSLicDay.IsClipBoardSetLeaveCell = false;
            this.SSLicDay.IsClipboardSkipCangeEvent = false;
            this.SSLicDay.IsCodeEncryption = false;
            this.SSLicDay.IsCodeHelpCancelEvent = false;
            this.SSLicDay.IsColumnDragDropSkip = false;
            this.SSLicDay.IsColumnHeader = false;
            this.SSLicDay.IsColumnSortingSkip = false;
            this.SSLicDay.IsControlKey = false;
            this.SSLicDay.IsDataAdd = false;
            this.SSLicDay.IsDblClickRow = false;
            this.SSLicDay.IsDebug = false;
            this.SSLicDay.IsDisplaySheet = false;
            this.SSLicDay.IsEditEnterMode = false;
            this.SSLicDay.IsFormDateChanged = false;
            this.SSLicDay.IsGotFocus = false;
            this.SSLicDay.IsGroup = false;
            this.SSLicDay.IsHiddenContextMenu = false;
            this.SSLicDay.IsLoaded = false;
            this.SSLicDay.IsmenuErrorMessageViewVisible = true;
            this.SSLicDay.IsmenuHiddenColumnViewVisible = true;
            this.SSLicDay.IsmenuItemCopyVisible = true;
            this.SSLicDay.IsmenuItemCutVisible = true;
            this.SSLicDay.IsmenuItemPasteVisible = true;
            this.SSLicDay.IsmenuItemSortVisible = true;
            this.SSLicDay.IsmenuNumberIncrementVisible = true;
            this.SSLicDay.IsmenuNumberInsertVisible = true;
            this.SSLicDay.IsmenuRowInsertVisible = true;
            this.SSLicDay.IsmenuSelectAllVisible = true;
            this.SSLicDay.IsmenuSendToExcelVisible = true;
            this.SSLicDay.IsmenuSheetSettingInitializeVisible = true;
            this.SSLicDay.IsmenuSheetSettingVisible = true;
            this.SSLicDay.IsmenuSumVisible = true;
            this.SSLicDay.IsRowHeader = false;
            this.SSLicDay.IsRowHeaderNotChange = false;
            this.SSLicDay.IsSheetSettingInitialize = false;
            this.SSLicDay.IsShiftKey = false;
            this.SSLicDay.KeyCode = 0;
            this.SSLicDay.Language = 1;
            this.SSLicDay.Location = new System.Drawing.Point(8, 105);
            this.SSLicDay.LoginDate = "";
            this.SSLicDay.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSLicDay.MaxCols = 0;
            this.SSLicDay.MaxRows = 100;
            this.SSLicDay.menuErrorMessageViewVisible = false;
            this.SSLicDay.menuHiddenColumnViewVisible = false;
            this.SSLicDay.menuItemCopyVisible = false;
            this.SSLicDay.menuItemCutVisible = false;
            this.SSLicDay.menuItemPasteVisible = false;
            this.SSLicDay.menuItemSortVisible = false;
            this.SSLicDay.menuNumberIncrementVisible = false;
            this.SSLicDay.menuNumberInsertVisible = false;
            this.SSLicDay.menuRowInsertVisible = false;
            this.SSLicDay.menuSendToExcelVisible = false;
            this.SSLicDay.menuSheetSettingInitializeVisible = false;
            this.SSLicDay.menuSheetSettingVisible = false;
            this.SSLicDay.menuSumVisible = false;
            this.SSLicDay.MergeColumns = "";
            this.SSLicDay.MergeRows = "";
            this.SSLicDay.Name = "SSLicDay";
            this.SSLicDay.NemberStartValue = 0;
            this.SSLicDay.NotNullCheck = false;
            this.SSLicDay.NumPointType = ".";
            this.SSLicDay.NumSeparatorType = ",";
            this.SSLicDay.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSLicDay.PgmId = "";
            this.SSLicDay.PgmName = "";
            this.SSLicDay.PgmSeq = 0;
            this.SSLicDay.RightClickCol = -1;
            this.SSLicDay.RightClickRow = -1;
            this.SSLicDay.RowHeaderVisible = true;
            this.SSLicDay.Secu = "";
            this.SSLicDay.SelectRow = -1;
            this.SSLicDay.SelectRows = null;
            this.SSLicDay.SelectText = "";
            this.SSLicDay.SelectValue = "";
            this.SSLicDay.SheetFixCols = 0;
            this.SSLicDay.SheetHeaderRows = 1;
            this.SSLicDay.SheetTotalType = 0;
            this.SSLicDay.SheetType = 73001;
            this.SSLicDay.ShowInsertionRow = false;
            this.SSLicDay.Size = new System.Drawing.Size(856, 144);
            this.SSLicDay.StartCol = 0;
            this.SSLicDay.StartRow = 0;
            this.SSLicDay.TabIndex = 1;
            this.SSLicDay.UserSeq = 0;
            this.SSLicDay.WorkingTag = "";
            this.SSLicDay.ZoomFactor = 1F;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lblComComDB);
            this.tabPage5.Controls.Add(this.label41);
            this.tabPage5.Controls.Add(this.lblComBizDB);
            this.tabPage5.Controls.Add(this.label39);
            this.tabPage5.Controls.Add(this.label38);
            this.tabPage5.Controls.Add(this.label36);
            this.tabPage5.Controls.Add(this.txtCOMCopyTableName);
            this.tabPage5.Controls.Add(this.label37);
            this.tabPage5.Controls.Add(this.label35);
            this.tabPage5.Controls.Add(this.label33);
            this.tabPage5.Controls.Add(this.txtCOMDelTableName);
            this.tabPage5.Controls.Add(this.label34);
            this.tabPage5.Controls.Add(this.label32);
            this.tabPage5.Controls.Add(this.txtCOMDelSeq);
            this.tabPage5.Controls.Add(this.btnComDel);
            this.tabPage5.Controls.Add(this.label31);
            this.tabPage5.Controls.Add(this.txtComNewComanyName);
            this.tabPage5.Controls.Add(this.label30);
            this.tabPage5.Controls.Add(this.label29);
            this.tabPage5.Controls.Add(this.txtComDesSeq);
            this.tabPage5.Controls.Add(this.label28);
            this.tabPage5.Controls.Add(this.label27);
            this.tabPage5.Controls.Add(this.btnCOMQuery);
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.txtComOrgSeq);
            this.tabPage5.Controls.Add(this.btnComCopy);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(881, 615);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "5-법인복사";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // lblComComDB
            // 
            this.lblComComDB.AutoSize = true;
            this.lblComComDB.Location = new System.Drawing.Point(142, 243);
            this.lblComComDB.Name = "lblComComDB";
            this.lblComComDB.Size = new System.Drawing.Size(57, 12);
            this.lblComComDB.TabIndex = 82;
            this.lblComComDB.Text = "공통DB명";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(57, 243);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(81, 12);
            this.label41.TabIndex = 81;
            this.label41.Text = "*공통DB명 ->";
            // 
            // lblComBizDB
            // 
            this.lblComBizDB.AutoSize = true;
            this.lblComBizDB.Location = new System.Drawing.Point(412, 243);
            this.lblComBizDB.Name = "lblComBizDB";
            this.lblComBizDB.Size = new System.Drawing.Size(57, 12);
            this.lblComBizDB.TabIndex = 80;
            this.lblComBizDB.Text = "업무DB명";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(327, 243);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(81, 12);
            this.label39.TabIndex = 79;
            this.label39.Text = "*업무DB명 ->";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(25, 218);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(367, 12);
            this.label38.TabIndex = 78;
            this.label38.Text = "*실행되는 DB는 '2-초기 데이타 수정' 탭의 연결정보를 사용합니다.";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(518, 343);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(185, 12);
            this.label36.TabIndex = 77;
            this.label36.Text = "이다. 빈값인 경우 모두 복제한다.";
            // 
            // txtCOMCopyTableName
            // 
            this.txtCOMCopyTableName.Location = new System.Drawing.Point(288, 340);
            this.txtCOMCopyTableName.Name = "txtCOMCopyTableName";
            this.txtCOMCopyTableName.Size = new System.Drawing.Size(227, 21);
            this.txtCOMCopyTableName.TabIndex = 76;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(103, 346);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(185, 12);
            this.label37.TabIndex = 75;
            this.label37.Text = "특정 테이블만 복제시 테이블명은";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(25, 278);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(649, 12);
            this.label35.TabIndex = 74;
            this.label35.Text = "*실행시 Sp가 없다면 프로그램폴더아래 sp를 적용하세요.(CON_SCOMCompanyCopy, CON_SCOMCompanyDelete)";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(518, 447);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(185, 12);
            this.label33.TabIndex = 73;
            this.label33.Text = "이다. 빈값인 경우 모두 삭제한다.";
            // 
            // txtCOMDelTableName
            // 
            this.txtCOMDelTableName.Location = new System.Drawing.Point(288, 444);
            this.txtCOMDelTableName.Name = "txtCOMDelTableName";
            this.txtCOMDelTableName.Size = new System.Drawing.Size(227, 21);
            this.txtCOMDelTableName.TabIndex = 72;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(103, 450);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(185, 12);
            this.label34.TabIndex = 71;
            this.label34.Text = "특정 테이블만 삭제시 테이블명은";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(141, 421);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(109, 12);
            this.label32.TabIndex = 70;
            this.label32.Text = "번 법인을 삭제한다";
            // 
            // txtCOMDelSeq
            // 
            this.txtCOMDelSeq.Location = new System.Drawing.Point(105, 417);
            this.txtCOMDelSeq.Name = "txtCOMDelSeq";
            this.txtCOMDelSeq.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCOMDelSeq.Size = new System.Drawing.Size(33, 21);
            this.txtCOMDelSeq.TabIndex = 69;
            this.txtCOMDelSeq.Text = "0";
            // 
            // btnComDel
            // 
            this.btnComDel.Location = new System.Drawing.Point(22, 414);
            this.btnComDel.Name = "btnComDel";
            this.btnComDel.Size = new System.Drawing.Size(75, 24);
            this.btnComDel.TabIndex = 68;
            this.btnComDel.Text = "법인삭제";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(577, 312);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(61, 12);
            this.label31.TabIndex = 67;
            this.label31.Text = "으로 한다.";
            // 
            // txtComNewComanyName
            // 
            this.txtComNewComanyName.Location = new System.Drawing.Point(451, 309);
            this.txtComNewComanyName.Name = "txtComNewComanyName";
            this.txtComNewComanyName.Size = new System.Drawing.Size(120, 21);
            this.txtComNewComanyName.TabIndex = 66;
            this.txtComNewComanyName.Text = "새로운법인명";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(382, 313);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(69, 12);
            this.label30.TabIndex = 65;
            this.label30.Text = "법인이름은 ";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(247, 314);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(121, 12);
            this.label29.TabIndex = 64;
            this.label29.Text = "번 법인으로 복사하고";
            // 
            // txtComDesSeq
            // 
            this.txtComDesSeq.Location = new System.Drawing.Point(210, 310);
            this.txtComDesSeq.Name = "txtComDesSeq";
            this.txtComDesSeq.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtComDesSeq.Size = new System.Drawing.Size(33, 21);
            this.txtComDesSeq.TabIndex = 63;
            this.txtComDesSeq.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(141, 314);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(61, 12);
            this.label28.TabIndex = 62;
            this.label28.Text = "번 법인을 ";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(88, 18);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(389, 12);
            this.label27.TabIndex = 61;
            this.label27.Text = "1탭은 조회 ,  2번 탭은 연결정보 확인 후  법인 조회 버튼을 클릭합니다.";
            // 
            // btnCOMQuery
            // 
            this.btnCOMQuery.Location = new System.Drawing.Point(10, 12);
            this.btnCOMQuery.Name = "btnCOMQuery";
            this.btnCOMQuery.Size = new System.Drawing.Size(72, 24);
            this.btnCOMQuery.TabIndex = 60;
            this.btnCOMQuery.Text = "법인조회";
            this.btnCOMQuery.Click += new System.EventHandler(this.btnCOMQuery_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.SSComDsn);
            this.groupBox10.Location = new System.Drawing.Point(10, 56);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(868, 141);
            this.groupBox10.TabIndex = 59;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "DSN 정보(사이트:_TCADsnCompany)";
            // 
            // SSComDsn
            // 
            this.SSComDsn.ActionCount = 0;
            this.SSComDsn.ActiveCellBackColor = 0;
            this.SSComDsn.ActiveCellDecimalPlaces = 0;
            this.SSComDsn.ActiveCellFontBold = false;
            this.SSComDsn.ActiveCellFontName = "Gulim";
            this.SSComDsn.ActiveCellFontSize = 9F;
            this.SSComDsn.ActiveCellForeColor = 0;
            this.SSComDsn.ActiveCellHorizontalAlignment = enumHorizontalAlignment.General;
            this.SSComDsn.ActiveCellHyperLink = "";
            this.SSComDsn.ActiveCellMaxLength = 0;
            this.SSComDsn.ActiveCellMultiline = false;
            this.SSComDsn.ActiveCellNumberMaximumValue = 0D;
            this.SSComDsn.ActiveCellNumberMinimumValue = 0D;
            this.SSComDsn.ActiveCellReadOnly = false;
            this.SSComDsn.ActiveCellShowSeparator = false;
            this.SSComDsn.ActiveCellText = "";
            this.SSComDsn.ActiveCellType = enumCellType.Text;
            this.SSComDsn.ActiveCellValue = "";
            this.SSComDsn.ActiveCellVerticalAlignment = enumVerticalAlignment.General;
            this.SSComDsn.ActiveCol = 0;
            this.SSComDsn.ActiveColumnName = "";
            this.SSComDsn.ActiveColumnVisible = false;
            this.SSComDsn.ActiveRow = -1;
            this.SSComDsn.ActiveRowVisible = false;
            this.SSComDsn.AddRowsCount = 20;
            this.SSComDsn.AutoResize = false;
            this.SSComDsn.BackColor = System.Drawing.Color.LightGray;
            this.SSComDsn.Caption = "";
            this.SSComDsn.ChangedColumnName = "";
            this.SSComDsn.ClickCol = -1;
            this.SSComDsn.ClickRow = -1;
            this.SSComDsn.CodeHelpDblClick = false;
            this.SSComDsn.CodeHelpParams = new string[] { "", "", "", "" };
            this.SSComDsn.CodeHelpSelectedRows = 0;
            this.SSComDsn.CodeHelpSeq = "";
            this.SSComDsn.ColumnBackColor = 0;
            this.SSComDsn.ColumnCellType = enumCellType.Text;
            this.SSComDsn.ColumnCodeHelp = "";
            this.SSComDsn.ColumnCodeHelpDefault = "";
            this.SSComDsn.ColumnCodeHelpParams = null;
            this.SSComDsn.ColumnControlKey = "";
            this.SSComDsn.ColumnDataBlock = "";
            this.SSComDsn.ColumnDataFieldCd = "";
            this.SSComDsn.ColumnDataFieldName = "";
            this.SSComDsn.ColumnDataKey = "";
            this.SSComDsn.ColumnDeclength = 0;
            this.SSComDsn.ColumnDefault = "";
            this.SSComDsn.ColumnForeColor = 0;
            this.SSComDsn.ColumnFormula = "";
            this.SSComDsn.ColumnHeaderBackColor = 0;
            this.SSComDsn.ColumnHeaderForeColor = 0;
            this.SSComDsn.ColumnHeaderRowCount = 1;
            this.SSComDsn.ColumnHeaderRowIndex = 0;
            this.SSComDsn.ColumnHeaderText = "";
            this.SSComDsn.ColumnHeaderVisible = true;
            this.SSComDsn.ColumnIsCombo = false;
            this.SSComDsn.ColumnIsComboAndTotal = false;
            this.SSComDsn.ColumnMaskAndCaption = "";
            this.SSComDsn.ColumnMaxlength = 0;
            this.SSComDsn.ColumnTitle = "";
            this.SSComDsn.ColumnUseOldValue = false;
            this.SSComDsn.ColumnWidth = 0F;
            this.SSComDsn.CompanySeq = 1;
            this.SSComDsn.ControlKey = "";
            this.SSComDsn.ControlName = "";
            this.SSComDsn.ControlSeq = 0;
            this.SSComDsn.CryptKey = "";
            this.SSComDsn.CurrentCellText = "";
            this.SSComDsn.DataBlock = "";
            this.SSComDsn.DataField = "";
            this.SSComDsn.DateFormatType = emDateFormat.YearMonthDay;
            this.SSComDsn.DateSeparatorType = "-";
            this.SSComDsn.DblClickCol = -1;
            this.SSComDsn.DblClickColOld = -1;
            this.SSComDsn.DblClickDataChangedCheck = 0;
            this.SSComDsn.DblClickRow = -1;
            this.SSComDsn.DblClickRowOld = -1;
            this.SSComDsn.DefColumnHeaderHeight = 30;
            this.SSComDsn.DefMultiline = true;
            this.SSComDsn.DefOptionYN = false;
            this.SSComDsn.DefRowHeaderHeight = 20;
            this.SSComDsn.DefWordWrap = true;
            this.SSComDsn.EndCol = 0;
            this.SSComDsn.EndRow = 0;
            this.SSComDsn.ESecu = false;
            this.SSComDsn.FixMaxRows = 0;
            this.SSComDsn.FrozenColumnCount = 0;
            this.SSComDsn.FrozenRowCount = 0;
            this.SSComDsn.GroupingDt = null;
            this.SSComDsn.HeaderRowIndex = 0;
            this.SSComDsn.HomeDir = "";
            this.SSComDsn.IsBlockMode = false;
            this.SSComDsn.IsChangeEventSkip = false;
            this.SSComDsn.IsClipBoardSetLeaveCell = false;
            this.SSComDsn.IsClipboardSkipCangeEvent = false;
            this.SSComDsn.IsCodeEncryption = false;
            this.SSComDsn.IsCodeHelpCancelEvent = false;
            this.SSComDsn.IsColumnDragDropSkip = false;
            this.SSComDsn.IsColumnHeader = false;
            this.SSComDsn.IsColumnSortingSkip = false;
            this.SSComDsn.IsControlKey = false;
            this.SSComDsn.IsDataAdd = false;
            this.SSComDsn.IsDblClickRow = false;
            this.SSComDsn.IsDebug = false;
            this.SSComDsn.IsDisplaySheet = false;
            this.SSComDsn.IsEditEnterMode = false;
            this.SSComDsn.IsFormDateChanged = false;
            this.SSComDsn.IsGotFocus = false;
            this.SSComDsn.IsGroup = false;
            this.SSComDsn.IsHiddenContextMenu = false;
            this.SSComDsn.IsLoaded = false;
            this.SSComDsn.IsmenuErrorMessageViewVisible = true;
            this.SSComDsn.IsmenuHiddenColumnViewVisible = true;
            this.SSComDsn.IsmenuItemCopyVisible = true;
            this.SSComDsn.IsmenuItemCutVisible = true;
            this.SSComDsn.IsmenuItemPasteVisible = true;
            this.SSComDsn.IsmenuItemSortVisible = true;
            this.SSComDsn.IsmenuNumberIncrementVisible = true;
            this.SSComDsn.IsmenuNumberInsertVisible = true;
            this.SSComDsn.IsmenuRowInsertVisible = true;
            this.SSComDsn.IsmenuSelectAllVisible = true;
            this.SSComDsn.IsmenuSendToExcelVisible = true;
            this.SSComDsn.IsmenuSheetSettingInitializeVisible = true;
            this.SSComDsn.IsmenuSheetSettingVisible = true;
            this.SSComDsn.IsmenuSumVisible = true;
            this.SSComDsn.IsRowHeader = false;
            this.SSComDsn.IsRowHeaderNotChange = false;
            this.SSComDsn.IsSheetSettingInitialize = false;
            this.SSComDsn.IsShiftKey = false;
            this.SSComDsn.KeyCode = 0;
            this.SSComDsn.Language = 1;
            this.SSComDsn.Location = new System.Drawing.Point(7, 16);
            this.SSComDsn.LoginDate = "";
            this.SSComDsn.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.SSComDsn.MaxCols = 0;
            this.SSComDsn.MaxRows = 100;
            this.SSComDsn.menuErrorMessageViewVisible = false;
            this.SSComDsn.menuHiddenColumnViewVisible = false;
            this.SSComDsn.menuItemCopyVisible = false;
            this.SSComDsn.menuItemCutVisible = false;
            this.SSComDsn.menuItemPasteVisible = false;
            this.SSComDsn.menuItemSortVisible = false;
            this.SSComDsn.menuNumberIncrementVisible = false;
            this.SSComDsn.menuNumberInsertVisible = false;
            this.SSComDsn.menuRowInsertVisible = false;
            this.SSComDsn.menuSendToExcelVisible = false;
            this.SSComDsn.menuSheetSettingInitializeVisible = false;
            this.SSComDsn.menuSheetSettingVisible = false;
            this.SSComDsn.menuSumVisible = false;
            this.SSComDsn.MergeColumns = "";
            this.SSComDsn.MergeRows = "";
            this.SSComDsn.Name = "SSComDsn";
            this.SSComDsn.NemberStartValue = 0;
            this.SSComDsn.NotNullCheck = false;
            this.SSComDsn.NumPointType = ".";
            this.SSComDsn.NumSeparatorType = ",";
            this.SSComDsn.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            this.SSComDsn.PgmId = "";
            this.SSComDsn.PgmName = "";
            this.SSComDsn.PgmSeq = 0;
            this.SSComDsn.RightClickCol = -1;
            this.SSComDsn.RightClickRow = -1;
            this.SSComDsn.RowHeaderVisible = true;
            this.SSComDsn.Secu = "";
            this.SSComDsn.SelectRow = -1;
            this.SSComDsn.SelectRows = null;
            this.SSComDsn.SelectText = "";
            this.SSComDsn.SelectValue = "";
            this.SSComDsn.SheetFixCols = 0;
            this.SSComDsn.SheetHeaderRows = 1;
            this.SSComDsn.SheetTotalType = 0;
            this.SSComDsn.SheetType = 73001;
            this.SSComDsn.ShowInsertionRow = false;
            this.SSComDsn.Size = new System.Drawing.Size(856, 118);
            this.SSComDsn.StartCol = 0;
            this.SSComDsn.StartRow = 0;
            this.SSComDsn.TabIndex = 1;
            this.SSComDsn.UserSeq = 0;
            this.SSComDsn.WorkingTag = "";
            this.SSComDsn.ZoomFactor = 1F;
            // 
            // txtComOrgSeq
            // 
            this.txtComOrgSeq.Location = new System.Drawing.Point(105, 310);
            this.txtComOrgSeq.Name = "txtComOrgSeq";
            this.txtComOrgSeq.ReadOnly = true;
            this.txtComOrgSeq.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtComOrgSeq.Size = new System.Drawing.Size(33, 21);
            this.txtComOrgSeq.TabIndex = 58;
            this.txtComOrgSeq.Text = "0";
            // 
            // btnComCopy
            // 
            this.btnComCopy.Location = new System.Drawing.Point(22, 308);
            this.btnComCopy.Name = "btnComCopy";
            this.btnComCopy.Size = new System.Drawing.Size(75, 24);
            this.btnComCopy.TabIndex = 57;
            this.btnComCopy.Text = "법인복사";
            // 
            // chkIsEncrypt
            // 
            this.chkIsEncrypt.AutoSize = true;
            this.chkIsEncrypt.Location = new System.Drawing.Point(688, 20);
            this.chkIsEncrypt.Name = "chkIsEncrypt";
            this.chkIsEncrypt.Size = new System.Drawing.Size(84, 16);
            this.chkIsEncrypt.TabIndex = 64;
            this.chkIsEncrypt.Text = "암호화여부";
            this.chkIsEncrypt.UseVisualStyleBackColor = true;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 694);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup Tool V1.2";
            this.tabControl1.ResumeLayout(false);
            this.tabLicense.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
