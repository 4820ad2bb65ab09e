using RALNOBEX.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
	public partial class FormUpdateLists : FormControl
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdateLists));
			this.btnOK = new BtnControl();
			this.btnCANCEL = new BtnControl();
			this.lblHOST = new LabelControl();
			this.txtHOST = new TextControl();
			this.lblPORT = new LabelControl();
			this.txtPORT2 = new TextControl();
			this.txtPORT = new TextControl();
			this.lblPORT2 = new LabelControl();
			this.txtUKey = new TextControl();
			this.lblUKey = new LabelControl();
			this.txtTKey = new TextControl();
			this.lblTKey = new LabelControl();
			this.lblTitle = new LabelControl();
			this.txtLogin = new TextControl();
			this.gbCPU_ServerListsUpdate = new GBoxControl();
			this.txtConsoleMaxLinesCount = new TextControl();
			this.txtPalletID = new TextControl();
			this.lblPlaceID = new LabelControl();
			this.lblPlagID = new LabelControl();
			this.txtPlaneID = new TextControl();
			this.lblSwitchID = new LabelControl();
			this.txtSwitchID = new TextControl();
			this.lblConsoleMaxLinesCount = new LabelControl();
			this.txtConsoleMaxLines = new TextControl();
			this.lblConsoleMaxLines = new LabelControl();
			this.gbTCP_ServserLists = new GBoxControl();
			this.lblHRInfo = new LabelControl();
			this.txtHRInfo = new TextControl();
			this.lblBRARIBEXGameRet = new LabelControl();
			this.txtBRARIBEXGameRet = new TextControl();
			this.lblStock = new LabelControl();
			this.txtFClientPort = new TextControl();
			this.lblAudit = new LabelControl();
			this.lblPrice = new LabelControl();
			this.lblBARS = new LabelControl();
			this.txtStock_LIST = new TextControl();
			this.txtAudit_LIST = new TextControl();
			this.txtSTERM_LIST = new TextControl();
			this.lblINFO = new LabelControl();
			this.lblBRANCH = new LabelControl();
			this.lblSERM = new LabelControl();
			this.lblITG = new LabelControl();
			this.lblSETTINGS = new LabelControl();
			this.txtINFO_LIST = new TextControl();
			this.txtBRANCH_LIST = new TextControl();
			this.txtITG_LIST = new TextControl();
			this.txtRoutersIP = new TextControl();
			this.txtSTopCL = new TextControl();
			this.lblSaleQueue = new LabelControl();
			this.txtBRARIBEXMoneyMaintenance = new TextControl();
			this.lblMaintenance = new LabelControl();
			this.txtSaleQueue = new TextControl();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblText00 = new LabelControl();
			this.txtBRARIBEXMoney = new TextControl();
			this.lblDivider = new System.Windows.Forms.Label();
			this.lblFCLIENT = new LabelControl();
			this.lblBRARIBEXGameRetLogs = new LabelControl();
			this.txtText01 = new TextControl();
			this.txtText02 = new TextControl();
			this.lblMESS_SERVER = new LabelControl();
			this.txtMESS_SERVER = new TextControl();
			this.lblDROPS = new LabelControl();
			this.txtFClientIP = new TextControl();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.gbCPU_ServerListsUpdate.SuspendLayout();
			this.gbTCP_ServserLists.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnOK.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(612, 501);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Тест";
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnCANCEL.Location = new System.Drawing.Point(738, 501);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(120, 23);
            this.btnCANCEL.TabIndex = 2;
            this.btnCANCEL.Text = "Отмена";
            this.btnCANCEL.TextStringID = 517;
            this.btnCANCEL.UseVisualStyleBackColor = true;
            this.btnCANCEL.Click += new System.EventHandler(this.btnCANCEL_Click);
            // 
            // lblHOST
            // 
            this.lblHOST.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblHOST.Location = new System.Drawing.Point(6, 16);
            this.lblHOST.Name = "lblHOST";
            this.lblHOST.Size = new System.Drawing.Size(400, 28);
            this.lblHOST.TabIndex = 0;
            this.lblHOST.Text = "Хост";
            this.lblHOST.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblHOST.TextStringID = 713;
            // 
            // txtHOST
            // 
            this.txtHOST.ButtonIsShowed = true;
            this.txtHOST.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtHOST.Location = new System.Drawing.Point(9, 44);
            this.txtHOST.Name = "txtHOST";
            this.txtHOST.OldValue = null;
            this.txtHOST.Size = new System.Drawing.Size(397, 20);
            this.txtHOST.TabIndex = 2;
            this.txtHOST.Value = resources.GetObject("txtHOST.Value");
            this.txtHOST.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblPORT
            // 
            this.lblPORT.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPORT.Location = new System.Drawing.Point(6, 76);
            this.lblPORT.Name = "lblPORT";
            this.lblPORT.Size = new System.Drawing.Size(400, 28);
            this.lblPORT.TabIndex = 3;
            this.lblPORT.Text = "Порт";
            this.lblPORT.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblPORT.TextStringID = 714;
            // 
            // txtPORT2
            // 
            this.txtPORT2.ButtonIsShowed = true;
            this.txtPORT2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtPORT2.Location = new System.Drawing.Point(9, 104);
            this.txtPORT2.Name = "txtPORT2";
            this.txtPORT2.OldValue = null;
            this.txtPORT2.Size = new System.Drawing.Size(397, 20);
            this.txtPORT2.TabIndex = 5;
            this.txtPORT2.Value = resources.GetObject("txtPORT2.Value");
            this.txtPORT2.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // txtPORT
            // 
            this.txtPORT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPORT.ButtonIsShowed = true;
            this.txtPORT.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtPORT.Location = new System.Drawing.Point(9, 42);
            this.txtPORT.Name = "txtPORT";
            this.txtPORT.OldValue = null;
            this.txtPORT.Size = new System.Drawing.Size(397, 20);
            this.txtPORT.TabIndex = 2;
            this.txtPORT.Value = resources.GetObject("txtPORT.Value");
            this.txtPORT.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblPORT2
            // 
            this.lblPORT2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPORT2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPORT2.Location = new System.Drawing.Point(6, 14);
            this.lblPORT2.Name = "lblPORT2";
            this.lblPORT2.Size = new System.Drawing.Size(400, 28);
            this.lblPORT2.TabIndex = 0;
            this.lblPORT2.Text = "Порт";
            this.lblPORT2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblPORT2.TextStringID = 715;
            // 
            // txtUKey
            // 
            this.txtUKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUKey.ButtonIsShowed = true;
            this.txtUKey.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtUKey.Location = new System.Drawing.Point(9, 164);
            this.txtUKey.Name = "txtUKey";
            this.txtUKey.OldValue = null;
            this.txtUKey.Size = new System.Drawing.Size(397, 20);
            this.txtUKey.TabIndex = 8;
            this.txtUKey.Value = resources.GetObject("txtUKey.Value");
            this.txtUKey.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblUKey
            // 
            this.lblUKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUKey.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblUKey.Location = new System.Drawing.Point(6, 136);
            this.lblUKey.Name = "lblUKey";
            this.lblUKey.Size = new System.Drawing.Size(400, 28);
            this.lblUKey.TabIndex = 6;
            this.lblUKey.Text = "UKey";
            this.lblUKey.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblUKey.TextStringID = 716;
            // 
            // txtTKey
            // 
            this.txtTKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTKey.ButtonIsShowed = true;
            this.txtTKey.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTKey.Location = new System.Drawing.Point(9, 224);
            this.txtTKey.Name = "txtTKey";
            this.txtTKey.OldValue = null;
            this.txtTKey.Size = new System.Drawing.Size(397, 20);
            this.txtTKey.TabIndex = 11;
            this.txtTKey.Value = resources.GetObject("txtTKey.Value");
            this.txtTKey.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblTKey
            // 
            this.lblTKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTKey.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTKey.Location = new System.Drawing.Point(6, 196);
            this.lblTKey.Name = "lblTKey";
            this.lblTKey.Size = new System.Drawing.Size(400, 28);
            this.lblTKey.TabIndex = 9;
            this.lblTKey.Text = "TKey";
            this.lblTKey.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTKey.TextStringID = 717;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTitle.Location = new System.Drawing.Point(10, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(400, 28);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Логин";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTitle.TextStringID = 718;
            // 
            // txtLogin
            // 
            this.txtLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogin.ButtonIsShowed = true;
            this.txtLogin.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtLogin.Location = new System.Drawing.Point(13, 37);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.OldValue = resources.GetObject("txtLogin.OldValue");
            this.txtLogin.Size = new System.Drawing.Size(397, 20);
            this.txtLogin.TabIndex = 1;
            this.txtLogin.Value = resources.GetObject("txtLogin.Value");
            this.txtLogin.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // gbCPU_ServerListsUpdate
            // 
            this.gbCPU_ServerListsUpdate.Controls.Add(this.txtConsoleMaxLinesCount);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.txtPalletID);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.lblPlaceID);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.lblPlagID);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.lblHOST);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.txtHOST);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.txtPlaneID);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.lblSwitchID);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.txtSwitchID);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.lblConsoleMaxLinesCount);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.txtConsoleMaxLines);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.lblConsoleMaxLines);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.txtPORT2);
            this.gbCPU_ServerListsUpdate.Controls.Add(this.lblPORT);
            this.gbCPU_ServerListsUpdate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.gbCPU_ServerListsUpdate.Location = new System.Drawing.Point(8, 12);
            this.gbCPU_ServerListsUpdate.Name = "gbCPU_ServerListsUpdate";
            this.gbCPU_ServerListsUpdate.Size = new System.Drawing.Size(412, 433);
            this.gbCPU_ServerListsUpdate.TabIndex = 0;
            this.gbCPU_ServerListsUpdate.TabStop = false;
            this.gbCPU_ServerListsUpdate.Text = "Опция обновления списка CPU";
            this.gbCPU_ServerListsUpdate.TextStringID = 659;
            // 
            // txtConsoleMaxLinesCount
            // 
            this.txtConsoleMaxLinesCount.ButtonIsShowed = true;
            this.txtConsoleMaxLinesCount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtConsoleMaxLinesCount.Location = new System.Drawing.Point(9, 344);
            this.txtConsoleMaxLinesCount.Name = "txtConsoleMaxLinesCount";
            this.txtConsoleMaxLinesCount.OldValue = null;
            this.txtConsoleMaxLinesCount.Size = new System.Drawing.Size(397, 20);
            this.txtConsoleMaxLinesCount.TabIndex = 17;
            this.txtConsoleMaxLinesCount.Value = resources.GetObject("txtConsoleMaxLinesCount.Value");
            this.txtConsoleMaxLinesCount.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // txtPalletID
            // 
            this.txtPalletID.ButtonIsShowed = true;
            this.txtPalletID.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtPalletID.Location = new System.Drawing.Point(9, 404);
            this.txtPalletID.Name = "txtPalletID";
            this.txtPalletID.OldValue = null;
            this.txtPalletID.Size = new System.Drawing.Size(397, 20);
            this.txtPalletID.TabIndex = 20;
            this.txtPalletID.Value = resources.GetObject("txtPalletID.Value");
            this.txtPalletID.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblPlaceID
            // 
            this.lblPlaceID.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPlaceID.Location = new System.Drawing.Point(6, 316);
            this.lblPlaceID.Name = "lblPlaceID";
            this.lblPlaceID.Size = new System.Drawing.Size(400, 28);
            this.lblPlaceID.TabIndex = 15;
            this.lblPlaceID.Text = "ИД помещения игрового зала";
            this.lblPlaceID.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblPlaceID.TextStringID = 1852;
            // 
            // lblPlagID
            // 
            this.lblPlagID.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPlagID.Location = new System.Drawing.Point(6, 376);
            this.lblPlagID.Name = "lblPlagID";
            this.lblPlagID.Size = new System.Drawing.Size(400, 28);
            this.lblPlagID.TabIndex = 18;
            this.lblPlagID.Text = "Количество помещений игрового зала";
            this.lblPlagID.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblPlagID.TextStringID = 1785;
            // 
            // txtPlaneID
            // 
            this.txtPlaneID.ButtonIsShowed = true;
            this.txtPlaneID.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtPlaneID.Location = new System.Drawing.Point(9, 284);
            this.txtPlaneID.Name = "txtPlaneID";
            this.txtPlaneID.OldValue = null;
            this.txtPlaneID.Size = new System.Drawing.Size(397, 20);
            this.txtPlaneID.TabIndex = 14;
            this.txtPlaneID.Value = resources.GetObject("txtPlaneID.Value");
            this.txtPlaneID.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblSwitchID
            // 
            this.lblSwitchID.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSwitchID.Location = new System.Drawing.Point(6, 256);
            this.lblSwitchID.Name = "lblSwitchID";
            this.lblSwitchID.Size = new System.Drawing.Size(400, 28);
            this.lblSwitchID.TabIndex = 12;
            this.lblSwitchID.Text = "ИД этажа игрового зала";
            this.lblSwitchID.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSwitchID.TextStringID = 1704;
            // 
            // txtSwitchID
            // 
            this.txtSwitchID.ButtonIsShowed = true;
            this.txtSwitchID.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSwitchID.Location = new System.Drawing.Point(9, 224);
            this.txtSwitchID.Name = "txtSwitchID";
            this.txtSwitchID.OldValue = null;
            this.txtSwitchID.Size = new System.Drawing.Size(397, 20);
            this.txtSwitchID.TabIndex = 11;
            this.txtSwitchID.Value = resources.GetObject("txtSwitchID.Value");
            this.txtSwitchID.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblConsoleMaxLinesCount
            // 
            this.lblConsoleMaxLinesCount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblConsoleMaxLinesCount.Location = new System.Drawing.Point(6, 196);
            this.lblConsoleMaxLinesCount.Name = "lblConsoleMaxLinesCount";
            this.lblConsoleMaxLinesCount.Size = new System.Drawing.Size(400, 28);
            this.lblConsoleMaxLinesCount.TabIndex = 9;
            this.lblConsoleMaxLinesCount.Text = "ИД зала игрового зала";
            this.lblConsoleMaxLinesCount.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblConsoleMaxLinesCount.TextStringID = 1703;
            // 
            // txtConsoleMaxLines
            // 
            this.txtConsoleMaxLines.ButtonIsShowed = true;
            this.txtConsoleMaxLines.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtConsoleMaxLines.Location = new System.Drawing.Point(9, 164);
            this.txtConsoleMaxLines.Name = "txtConsoleMaxLines";
            this.txtConsoleMaxLines.OldValue = null;
            this.txtConsoleMaxLines.Size = new System.Drawing.Size(397, 20);
            this.txtConsoleMaxLines.TabIndex = 8;
            this.txtConsoleMaxLines.Value = resources.GetObject("txtConsoleMaxLines.Value");
            this.txtConsoleMaxLines.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblConsoleMaxLines
            // 
            this.lblConsoleMaxLines.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblConsoleMaxLines.Location = new System.Drawing.Point(6, 136);
            this.lblConsoleMaxLines.Name = "lblConsoleMaxLines";
            this.lblConsoleMaxLines.Size = new System.Drawing.Size(400, 28);
            this.lblConsoleMaxLines.TabIndex = 6;
            this.lblConsoleMaxLines.Text = "ИД клуба игрового зала";
            this.lblConsoleMaxLines.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblConsoleMaxLines.TextStringID = 1702;
            // 
            // gbTCP_ServserLists
            // 
            this.gbTCP_ServserLists.Controls.Add(this.lblHRInfo);
            this.gbTCP_ServserLists.Controls.Add(this.txtHRInfo);
            this.gbTCP_ServserLists.Controls.Add(this.lblBRARIBEXGameRet);
            this.gbTCP_ServserLists.Controls.Add(this.txtBRARIBEXGameRet);
            this.gbTCP_ServserLists.Controls.Add(this.lblPORT2);
            this.gbTCP_ServserLists.Controls.Add(this.lblTKey);
            this.gbTCP_ServserLists.Controls.Add(this.lblUKey);
            this.gbTCP_ServserLists.Controls.Add(this.txtTKey);
            this.gbTCP_ServserLists.Controls.Add(this.txtPORT);
            this.gbTCP_ServserLists.Controls.Add(this.txtUKey);
            this.gbTCP_ServserLists.Controls.Add(this.lblStock);
            this.gbTCP_ServserLists.Controls.Add(this.txtFClientPort);
            this.gbTCP_ServserLists.Font = new System.Drawing.Font("Arial", 8.25F);
            this.gbTCP_ServserLists.Location = new System.Drawing.Point(426, 12);
            this.gbTCP_ServserLists.Name = "gbTCP_ServserLists";
            this.gbTCP_ServserLists.Size = new System.Drawing.Size(412, 433);
            this.gbTCP_ServserLists.TabIndex = 1;
            this.gbTCP_ServserLists.TabStop = false;
            this.gbTCP_ServserLists.Text = "Опция обновления списка за";
            this.gbTCP_ServserLists.TextStringID = 1712;
            // 
            // lblHRInfo
            // 
            this.lblHRInfo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblHRInfo.Location = new System.Drawing.Point(6, 316);
            this.lblHRInfo.Name = "lblHRInfo";
            this.lblHRInfo.Size = new System.Drawing.Size(400, 28);
            this.lblHRInfo.TabIndex = 15;
            this.lblHRInfo.Text = "HR-информация";
            this.lblHRInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtHRInfo
            // 
            this.txtHRInfo.ButtonIsShowed = true;
            this.txtHRInfo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtHRInfo.Location = new System.Drawing.Point(9, 344);
            this.txtHRInfo.Name = "txtHRInfo";
            this.txtHRInfo.OldValue = null;
            this.txtHRInfo.Size = new System.Drawing.Size(397, 20);
            this.txtHRInfo.TabIndex = 17;
            this.txtHRInfo.Value = resources.GetObject("txtHRInfo.Value");
            this.txtHRInfo.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblBRARIBEXGameRet
            // 
            this.lblBRARIBEXGameRet.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblBRARIBEXGameRet.Location = new System.Drawing.Point(6, 256);
            this.lblBRARIBEXGameRet.Name = "lblBRARIBEXGameRet";
            this.lblBRARIBEXGameRet.Size = new System.Drawing.Size(400, 28);
            this.lblBRARIBEXGameRet.TabIndex = 12;
            this.lblBRARIBEXGameRet.Text = "Информация о сервере игрового логотипа BRARIBEX";
            this.lblBRARIBEXGameRet.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBRARIBEXGameRet.TextStringID = 1877;
            // 
            // txtBRARIBEXGameRet
            // 
            this.txtBRARIBEXGameRet.ButtonIsShowed = true;
            this.txtBRARIBEXGameRet.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtBRARIBEXGameRet.Location = new System.Drawing.Point(9, 284);
            this.txtBRARIBEXGameRet.Name = "txtBRARIBEXGameRet";
            this.txtBRARIBEXGameRet.OldValue = null;
            this.txtBRARIBEXGameRet.Size = new System.Drawing.Size(397, 20);
            this.txtBRARIBEXGameRet.TabIndex = 14;
            this.txtBRARIBEXGameRet.Value = resources.GetObject("txtBRARIBEXGameRet.Value");
            this.txtBRARIBEXGameRet.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblStock
            // 
            this.lblStock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStock.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblStock.Location = new System.Drawing.Point(6, 76);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(400, 28);
            this.lblStock.TabIndex = 3;
            this.lblStock.Text = "Склад IP";
            this.lblStock.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblStock.TextStringID = 1777;
            // 
            // txtFClientPort
            // 
            this.txtFClientPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFClientPort.ButtonIsShowed = true;
            this.txtFClientPort.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtFClientPort.Location = new System.Drawing.Point(9, 104);
            this.txtFClientPort.Name = "txtFClientPort";
            this.txtFClientPort.OldValue = null;
            this.txtFClientPort.Size = new System.Drawing.Size(397, 20);
            this.txtFClientPort.TabIndex = 5;
            this.txtFClientPort.Value = resources.GetObject("txtFClientPort.Value");
            this.txtFClientPort.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblAudit
            // 
            this.lblAudit.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblAudit.Location = new System.Drawing.Point(434, 174);
            this.lblAudit.Name = "lblAudit";
            this.lblAudit.Size = new System.Drawing.Size(400, 28);
            this.lblAudit.TabIndex = 22;
            this.lblAudit.Text = "Аудит";
            this.lblAudit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblAudit.TextStringID = 1720;
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPrice.Location = new System.Drawing.Point(434, 64);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(400, 28);
            this.lblPrice.TabIndex = 18;
            this.lblPrice.Text = "Цены";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblPrice.TextStringID = 1711;
            // 
            // lblBARS
            // 
            this.lblBARS.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblBARS.Location = new System.Drawing.Point(10, 394);
            this.lblBARS.Name = "lblBARS";
            this.lblBARS.Size = new System.Drawing.Size(400, 28);
            this.lblBARS.TabIndex = 14;
            this.lblBARS.Text = "Ориентиры IP";
            this.lblBARS.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBARS.TextStringID = 1710;
            // 
            // txtStock_LIST
            // 
            this.txtStock_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStock_LIST.ButtonIsShowed = true;
            this.txtStock_LIST.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtStock_LIST.Location = new System.Drawing.Point(437, 202);
            this.txtStock_LIST.Name = "txtStock_LIST";
            this.txtStock_LIST.OldValue = null;
            this.txtStock_LIST.Size = new System.Drawing.Size(397, 20);
            this.txtStock_LIST.TabIndex = 23;
            this.txtStock_LIST.Value = resources.GetObject("txtStock_LIST.Value");
            this.txtStock_LIST.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // txtAudit_LIST
            // 
            this.txtAudit_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAudit_LIST.ButtonIsShowed = true;
            this.txtAudit_LIST.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtAudit_LIST.Location = new System.Drawing.Point(437, 92);
            this.txtAudit_LIST.Name = "txtAudit_LIST";
            this.txtAudit_LIST.OldValue = null;
            this.txtAudit_LIST.Size = new System.Drawing.Size(397, 20);
            this.txtAudit_LIST.TabIndex = 19;
            this.txtAudit_LIST.Value = resources.GetObject("txtAudit_LIST.Value");
            this.txtAudit_LIST.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // txtSTERM_LIST
            // 
            this.txtSTERM_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSTERM_LIST.ButtonIsShowed = true;
            this.txtSTERM_LIST.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSTERM_LIST.Location = new System.Drawing.Point(11, 422);
            this.txtSTERM_LIST.Name = "txtSTERM_LIST";
            this.txtSTERM_LIST.OldValue = null;
            this.txtSTERM_LIST.Size = new System.Drawing.Size(397, 20);
            this.txtSTERM_LIST.TabIndex = 15;
            this.txtSTERM_LIST.Value = resources.GetObject("txtSTERM_LIST.Value");
            this.txtSTERM_LIST.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblINFO
            // 
            this.lblINFO.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblINFO.Location = new System.Drawing.Point(10, 119);
            this.lblINFO.Name = "lblINFO";
            this.lblINFO.Size = new System.Drawing.Size(400, 28);
            this.lblINFO.TabIndex = 4;
            this.lblINFO.Text = "Обновление списка информации";
            this.lblINFO.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblINFO.TextStringID = 1705;
            // 
            // lblBRANCH
            // 
            this.lblBRANCH.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblBRANCH.Location = new System.Drawing.Point(10, 339);
            this.lblBRANCH.Name = "lblBRANCH";
            this.lblBRANCH.Size = new System.Drawing.Size(400, 28);
            this.lblBRANCH.TabIndex = 12;
            this.lblBRANCH.Text = "Обновите список филиалов";
            this.lblBRANCH.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBRANCH.TextStringID = 1709;
            // 
            // lblSERM
            // 
            this.lblSERM.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSERM.Location = new System.Drawing.Point(10, 229);
            this.lblSERM.Name = "lblSERM";
            this.lblSERM.Size = new System.Drawing.Size(400, 28);
            this.lblSERM.TabIndex = 8;
            this.lblSERM.Text = "Обновление списка экономических блоков";
            this.lblSERM.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSERM.TextStringID = 1707;
            // 
            // lblITG
            // 
            this.lblITG.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblITG.Location = new System.Drawing.Point(10, 284);
            this.lblITG.Name = "lblITG";
            this.lblITG.Size = new System.Drawing.Size(400, 28);
            this.lblITG.TabIndex = 10;
            this.lblITG.Text = "Обновление списка услуг интернет-оплаты";
            this.lblITG.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblITG.TextStringID = 1708;
            // 
            // lblSETTINGS
            // 
            this.lblSETTINGS.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSETTINGS.Location = new System.Drawing.Point(10, 174);
            this.lblSETTINGS.Name = "lblSETTINGS";
            this.lblSETTINGS.Size = new System.Drawing.Size(400, 28);
            this.lblSETTINGS.TabIndex = 6;
            this.lblSETTINGS.Text = "Обновление списка системных настроек";
            this.lblSETTINGS.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSETTINGS.TextStringID = 1706;
            // 
            // txtINFO_LIST
            // 
            this.txtINFO_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtINFO_LIST.ButtonIsShowed = true;
            this.txtINFO_LIST.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtINFO_LIST.Location = new System.Drawing.Point(13, 367);
            this.txtINFO_LIST.Name = "txtINFO_LIST";
            this.txtINFO_LIST.OldValue = null;
            this.txtINFO_LIST.Size = new System.Drawing.Size(397, 20);
            this.txtINFO_LIST.TabIndex = 13;
            this.txtINFO_LIST.Value = resources.GetObject("txtINFO_LIST.Value");
            this.txtINFO_LIST.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // txtBRANCH_LIST
            // 
            this.txtBRANCH_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBRANCH_LIST.ButtonIsShowed = true;
            this.txtBRANCH_LIST.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtBRANCH_LIST.Location = new System.Drawing.Point(13, 257);
            this.txtBRANCH_LIST.Name = "txtBRANCH_LIST";
            this.txtBRANCH_LIST.OldValue = null;
            this.txtBRANCH_LIST.Size = new System.Drawing.Size(397, 20);
            this.txtBRANCH_LIST.TabIndex = 9;
            this.txtBRANCH_LIST.Value = resources.GetObject("txtBRANCH_LIST.Value");
            this.txtBRANCH_LIST.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // txtITG_LIST
            // 
            this.txtITG_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtITG_LIST.ButtonIsShowed = true;
            this.txtITG_LIST.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtITG_LIST.Location = new System.Drawing.Point(13, 147);
            this.txtITG_LIST.Name = "txtITG_LIST";
            this.txtITG_LIST.OldValue = null;
            this.txtITG_LIST.Size = new System.Drawing.Size(397, 20);
            this.txtITG_LIST.TabIndex = 5;
            this.txtITG_LIST.Value = resources.GetObject("txtITG_LIST.Value");
            this.txtITG_LIST.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // txtRoutersIP
            // 
            this.txtRoutersIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRoutersIP.ButtonIsShowed = true;
            this.txtRoutersIP.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtRoutersIP.Location = new System.Drawing.Point(13, 312);
            this.txtRoutersIP.Name = "txtRoutersIP";
            this.txtRoutersIP.OldValue = null;
            this.txtRoutersIP.Size = new System.Drawing.Size(397, 20);
            this.txtRoutersIP.TabIndex = 11;
            this.txtRoutersIP.Value = resources.GetObject("txtRoutersIP.Value");
            this.txtRoutersIP.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // txtSTopCL
            // 
            this.txtSTopCL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSTopCL.ButtonIsShowed = true;
            this.txtSTopCL.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSTopCL.Location = new System.Drawing.Point(13, 202);
            this.txtSTopCL.Name = "txtSTopCL";
            this.txtSTopCL.OldValue = null;
            this.txtSTopCL.Size = new System.Drawing.Size(397, 20);
            this.txtSTopCL.TabIndex = 7;
            this.txtSTopCL.Value = resources.GetObject("txtSTopCL.Value");
            this.txtSTopCL.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblSaleQueue
            // 
            this.lblSaleQueue.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSaleQueue.Location = new System.Drawing.Point(434, 339);
            this.lblSaleQueue.Name = "lblSaleQueue";
            this.lblSaleQueue.Size = new System.Drawing.Size(400, 28);
            this.lblSaleQueue.TabIndex = 28;
            this.lblSaleQueue.Text = "Теги роли-продажи";
            this.lblSaleQueue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSaleQueue.TextStringID = 1779;
            // 
            // txtBRARIBEXMoneyMaintenance
            // 
            this.txtBRARIBEXMoneyMaintenance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBRARIBEXMoneyMaintenance.ButtonIsShowed = true;
            this.txtBRARIBEXMoneyMaintenance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtBRARIBEXMoneyMaintenance.Location = new System.Drawing.Point(437, 367);
            this.txtBRARIBEXMoneyMaintenance.Name = "txtBRARIBEXMoneyMaintenance";
            this.txtBRARIBEXMoneyMaintenance.OldValue = resources.GetObject("txtBRARIBEXMoneyMaintenance.OldValue");
            this.txtBRARIBEXMoneyMaintenance.Size = new System.Drawing.Size(397, 20);
            this.txtBRARIBEXMoneyMaintenance.TabIndex = 29;
            this.txtBRARIBEXMoneyMaintenance.Value = resources.GetObject("txtBRARIBEXMoneyMaintenance.Value");
            this.txtBRARIBEXMoneyMaintenance.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblMaintenance
            // 
            this.lblMaintenance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMaintenance.Location = new System.Drawing.Point(434, 390);
            this.lblMaintenance.Name = "lblMaintenance";
            this.lblMaintenance.Size = new System.Drawing.Size(400, 28);
            this.lblMaintenance.TabIndex = 30;
            this.lblMaintenance.Text = "Используйте роли";
            this.lblMaintenance.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblMaintenance.TextStringID = 1780;
            // 
            // txtSaleQueue
            // 
            this.txtSaleQueue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaleQueue.ButtonIsShowed = true;
            this.txtSaleQueue.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSaleQueue.Location = new System.Drawing.Point(437, 422);
            this.txtSaleQueue.Name = "txtSaleQueue";
            this.txtSaleQueue.OldValue = null;
            this.txtSaleQueue.Size = new System.Drawing.Size(397, 20);
            this.txtSaleQueue.TabIndex = 31;
            this.txtSaleQueue.Value = resources.GetObject("txtSaleQueue.Value");
            this.txtSaleQueue.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(9, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(853, 478);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbCPU_ServerListsUpdate);
            this.tabPage1.Controls.Add(this.gbTCP_ServserLists);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(845, 452);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Подключение к серверам";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblText00);
            this.tabPage2.Controls.Add(this.txtBRARIBEXMoney);
            this.tabPage2.Controls.Add(this.lblDivider);
            this.tabPage2.Controls.Add(this.lblFCLIENT);
            this.tabPage2.Controls.Add(this.lblBRARIBEXGameRetLogs);
            this.tabPage2.Controls.Add(this.txtText01);
            this.tabPage2.Controls.Add(this.txtText02);
            this.tabPage2.Controls.Add(this.lblMESS_SERVER);
            this.tabPage2.Controls.Add(this.txtMESS_SERVER);
            this.tabPage2.Controls.Add(this.lblDROPS);
            this.tabPage2.Controls.Add(this.txtFClientIP);
            this.tabPage2.Controls.Add(this.lblMaintenance);
            this.tabPage2.Controls.Add(this.lblAudit);
            this.tabPage2.Controls.Add(this.lblSaleQueue);
            this.tabPage2.Controls.Add(this.lblPrice);
            this.tabPage2.Controls.Add(this.txtStock_LIST);
            this.tabPage2.Controls.Add(this.txtSaleQueue);
            this.tabPage2.Controls.Add(this.txtAudit_LIST);
            this.tabPage2.Controls.Add(this.txtBRARIBEXMoneyMaintenance);
            this.tabPage2.Controls.Add(this.lblTitle);
            this.tabPage2.Controls.Add(this.txtSTopCL);
            this.tabPage2.Controls.Add(this.lblBARS);
            this.tabPage2.Controls.Add(this.txtRoutersIP);
            this.tabPage2.Controls.Add(this.txtITG_LIST);
            this.tabPage2.Controls.Add(this.txtSTERM_LIST);
            this.tabPage2.Controls.Add(this.txtBRANCH_LIST);
            this.tabPage2.Controls.Add(this.lblINFO);
            this.tabPage2.Controls.Add(this.txtINFO_LIST);
            this.tabPage2.Controls.Add(this.txtLogin);
            this.tabPage2.Controls.Add(this.lblBRANCH);
            this.tabPage2.Controls.Add(this.lblSETTINGS);
            this.tabPage2.Controls.Add(this.lblSERM);
            this.tabPage2.Controls.Add(this.lblITG);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(845, 452);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Подключение к серверам 2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblText00
            // 
            this.lblText00.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblText00.Location = new System.Drawing.Point(434, 119);
            this.lblText00.Name = "lblText00";
            this.lblText00.Size = new System.Drawing.Size(400, 28);
            this.lblText00.TabIndex = 20;
            this.lblText00.Text = "ПП пополнения BRARIBEX через мобильное приложение";
            this.lblText00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblText00.TextStringID = 2347;
            // 
            // txtBRARIBEXMoney
            // 
            this.txtBRARIBEXMoney.ButtonIsShowed = true;
            this.txtBRARIBEXMoney.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtBRARIBEXMoney.Location = new System.Drawing.Point(437, 147);
            this.txtBRARIBEXMoney.Name = "txtBRARIBEXMoney";
            this.txtBRARIBEXMoney.OldValue = null;
            this.txtBRARIBEXMoney.Size = new System.Drawing.Size(397, 20);
            this.txtBRARIBEXMoney.TabIndex = 21;
            this.txtBRARIBEXMoney.Value = resources.GetObject("txtBRARIBEXMoney.Value");
            this.txtBRARIBEXMoney.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblDivider
            // 
            this.lblDivider.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDivider.Location = new System.Drawing.Point(423, 0);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(1, 453);
            this.lblDivider.TabIndex = 60;
            // 
            // lblFCLIENT
            // 
            this.lblFCLIENT.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFCLIENT.Location = new System.Drawing.Point(434, 284);
            this.lblFCLIENT.Name = "lblFCLIENT";
            this.lblFCLIENT.Size = new System.Drawing.Size(400, 28);
            this.lblFCLIENT.TabIndex = 26;
            this.lblFCLIENT.Text = "BRARIBEX Money IPS ( IP-адрес и порт )";
            this.lblFCLIENT.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblFCLIENT.TextStringID = 1881;
            // 
            // lblBRARIBEXGameRetLogs
            // 
            this.lblBRARIBEXGameRetLogs.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblBRARIBEXGameRetLogs.Location = new System.Drawing.Point(434, 229);
            this.lblBRARIBEXGameRetLogs.Name = "lblBRARIBEXGameRetLogs";
            this.lblBRARIBEXGameRetLogs.Size = new System.Drawing.Size(400, 28);
            this.lblBRARIBEXGameRetLogs.TabIndex = 24;
            this.lblBRARIBEXGameRetLogs.Text = "Информация о сервере игрового логотипа BRARIBEX";
            this.lblBRARIBEXGameRetLogs.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBRARIBEXGameRetLogs.TextStringID = 1880;
            // 
            // txtText01
            // 
            this.txtText01.ButtonIsShowed = true;
            this.txtText01.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtText01.Location = new System.Drawing.Point(437, 312);
            this.txtText01.Name = "txtText01";
            this.txtText01.OldValue = null;
            this.txtText01.Size = new System.Drawing.Size(397, 20);
            this.txtText01.TabIndex = 27;
            this.txtText01.Value = resources.GetObject("txtText01.Value");
            this.txtText01.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // txtText02
            // 
            this.txtText02.ButtonIsShowed = true;
            this.txtText02.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtText02.Location = new System.Drawing.Point(437, 257);
            this.txtText02.Name = "txtText02";
            this.txtText02.OldValue = null;
            this.txtText02.Size = new System.Drawing.Size(397, 20);
            this.txtText02.TabIndex = 25;
            this.txtText02.Value = resources.GetObject("txtText02.Value");
            this.txtText02.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblMESS_SERVER
            // 
            this.lblMESS_SERVER.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMESS_SERVER.Location = new System.Drawing.Point(434, 9);
            this.lblMESS_SERVER.Name = "lblMESS_SERVER";
            this.lblMESS_SERVER.Size = new System.Drawing.Size(400, 28);
            this.lblMESS_SERVER.TabIndex = 16;
            this.lblMESS_SERVER.Text = "";
            this.lblMESS_SERVER.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblMESS_SERVER.TextStringID = 1879;
            // 
            // txtMESS_SERVER
            // 
            this.txtMESS_SERVER.ButtonIsShowed = true;
            this.txtMESS_SERVER.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMESS_SERVER.Location = new System.Drawing.Point(437, 37);
            this.txtMESS_SERVER.Name = "txtMESS_SERVER";
            this.txtMESS_SERVER.OldValue = null;
            this.txtMESS_SERVER.Size = new System.Drawing.Size(397, 20);
            this.txtMESS_SERVER.TabIndex = 17;
            this.txtMESS_SERVER.Value = resources.GetObject("txtMESS_SERVER.Value");
            this.txtMESS_SERVER.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // lblDROPS
            // 
            this.lblDROPS.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDROPS.Location = new System.Drawing.Point(10, 64);
            this.lblDROPS.Name = "lblDROPS";
            this.lblDROPS.Size = new System.Drawing.Size(400, 28);
            this.lblDROPS.TabIndex = 2;
            this.lblDROPS.Text = "IP-адреса BRARIBEX Money IPS";
            this.lblDROPS.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblDROPS.TextStringID = 1878;
            // 
            // txtFClientIP
            // 
            this.txtFClientIP.ButtonIsShowed = true;
            this.txtFClientIP.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtFClientIP.Location = new System.Drawing.Point(13, 92);
            this.txtFClientIP.Name = "txtFClientIP";
            this.txtFClientIP.OldValue = null;
            this.txtFClientIP.Size = new System.Drawing.Size(397, 20);
            this.txtFClientIP.TabIndex = 3;
            this.txtFClientIP.Value = resources.GetObject("txtFClientIP.Value");
            this.txtFClientIP.ButtonInTextboxClicked += new System.EventHandler(this.EditValue_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(27, 505);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(83, 13);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FormUpdateLists
            // 
            this.CancelButton = this.btnCANCEL;
            this.ClientSize = new System.Drawing.Size(870, 536);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateLists";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCANCEL, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            this.gbCPU_ServerListsUpdate.ResumeLayout(false);
            this.gbCPU_ServerListsUpdate.PerformLayout();
            this.gbTCP_ServserLists.ResumeLayout(false);
            this.gbTCP_ServserLists.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

#region Поля

        private BtnControl btnOK;
        private BtnControl btnCANCEL;
        private LabelControl lblHOST;
        private TextControl txtHOST;
        private LabelControl lblPORT;
        private TextControl txtPORT2;
        private TextControl txtPORT;
        private LabelControl lblPORT2;
        private TextControl txtUKey;
        private LabelControl lblUKey;
        private TextControl txtTKey;
        private LabelControl lblTKey;
        private LabelControl lblTitle;
        private TextControl txtLogin;
        private GBoxControl gbCPU_ServerListsUpdate;
        private GBoxControl gbTCP_ServserLists;
        private TextControl txtMESS_SERVER;
        private LabelControl lblMESS_SERVER;
        private LabelControl lblStock;
        private LabelControl lblAudit;
        private LabelControl lblPrice;
        private TextControl txtStock_LIST;
        private TextControl txtAudit_LIST;
        private TextControl txtSTERM_LIST;
        private TextControl txtITG_LIST;
        private LabelControl lblINFO;
        private LabelControl lblBRANCH;
        private LabelControl lblSERM;
        private LabelControl lblITG;
        private LabelControl lblSETTINGS;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblDivider;
        private TextControl txtINFO_LIST;
        private TextControl txtBRANCH_LIST;
        private TextControl txtSTopCL;
        private LabelControl lblSaleQueue;
        private LabelControl lblMaintenance;
        private LabelControl lblHRInfo;
        private LabelControl lblBRARIBEXGameRetLogs;
        private TextControl txtSaleQueue;
        private LabelControl lblBRARIBEXGameRet;
        private LabelControl lblDROPS;
        private LabelControl lblBARS;
        private LabelControl lblFCLIENT;
        private LabelControl lblText00;
        private TextControl txtBRARIBEXMoney;
        private TextControl txtText01;
        private TextControl txtText02;
        private TextControl txtBRARIBEXMoneyMaintenance;
        private TextControl txtHRInfo;
        private TextControl txtBRARIBEXGameRet;
        private TextControl txtFClientIP;
        private TextControl txtRoutersIP;
        private TextControl txtFClientPort;
        private TextControl txtConsoleMaxLinesCount;
        private TextControl txtPalletID;
        private LabelControl lblPlagID;
        private LabelControl lblPlaceID;
        private TextControl txtPlaneID;
        private LabelControl lblSwitchID;
        private TextControl txtSwitchID;
        private LabelControl lblConsoleMaxLinesCount;
        private TextControl txtConsoleMaxLines;
        private LabelControl lblConsoleMaxLines;
        private System.Windows.Forms.LinkLabel linkLabel1;
#endregion
    }
}
