/*
 * Lets the user pick a received data file and choose which dictionaries and document types to
 * import, over which date range, with which options and which receive method. The constructor
 * restores those choices from EZSendReceiveSettings. The accept button or Ctrl+Enter calls
 * SaveAndAccepted, which checks the file and server and saves the choices back. It then unpacks
 * the file into the common application data folder and validates its header rows against the
 * current subsidiary. Finally it backs up the database and calls btnReceiveData_Click, which turns
 * the checked items into semicolon-delimited code lists for DBReceiveDataAccess.DataReceive. The
 * form closes only when SaveAndAccepted returns true.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
	public class FormReceiveData : FormControl
	{
		private System.ComponentModel.IContainer components;
		private LViewControl lstDictionary;
		private LViewControl lstDataInvoice;
		private LabelControl labelLine;
		private LabelControl labelLine2;
		private LabelControl labelLine1;
		private BtnControl btnAccepted;
		private BtnControl btnAbort;
		private LabelControl labelGuide;
		/// <summary>
		/// These three boxes are hidden and disabled. Their values are restored from
		/// EZUserDefine1-3, saved back from Text and passed as Value to DataReceive.
		/// </summary>
		public TextSearch txtMa_Loai3;
		public TextSearch txtMa_Loai2;
		public TextSearch txtMa_Loai1;
		private LabelControl labelLine3;
		private TextDate txtEndDate;
		private LabelControl lblToDate;
		private TextDate txtStartDate;
		private LabelControl lblFromDate;
		private ChkControl chkOpeningAccount;
		/// <summary>
		/// Load and save pair this box with the EZOpeningInventory setting, and its state is the
		/// ninth argument of DataReceive.
		/// </summary>
		private ChkControl chkDataDictionary;
		private ChkControl chkCategoryCount;
		private ChkControl chkInvoice;
		private ChkControl chkAccount;
		private ChkControl chkSubAccount;
		private ColumnHeader headerAccountName;
		private ColumnHeader header2;
		private ChkControl chkPartName;
		private GBoxControl gbReceiveMethod;
		private ChkControl chkOpeningWarehouse;
		private TextControl txtFileDataReceive;
		private LabelControl lblFileName;
		private LabelControl lblMessage1;
		private RdioControl rdoOverwrite;
		private RdioControl rdoUpdateChange;
		/// <summary>
		/// Set to true once the file and server checks pass, before the import runs. It is never
		/// set back to false here, so it stays true even when a later step of SaveAndAccepted
		/// returns false.
		/// </summary>
		private bool _checkAccepted;

		public FormReceiveData()
		{
			// InitializeComponent must run first because it creates every control that the
			// following lines write to.
			InitializeComponent();
			// The dates are not kept in the settings, so each opening starts from the EZInstance
			// working dates; SaveAndAccepted writes the chosen dates back to EZInstance.
			txtStartDate.Value = EZInstance.StartWorkingDate;
			txtEndDate.Value = EZInstance.EndWorkingDate;
			// FormLoad replaces the designer's blank list items and overwrites the other option
			// controls with stored settings.
			FormLoad();
		}

		/// <summary>
		/// Dispose
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && ((components != null)))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("");
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("");
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("");
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("");
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("");
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReceiveData));
			this.lstDictionary = new RALNOBEX.Controls.LViewControl();
			this.headerAccountName = new System.Windows.Forms.ColumnHeader();
			this.lstDataInvoice = new RALNOBEX.Controls.LViewControl();
			this.header2 = new System.Windows.Forms.ColumnHeader();
			this.labelLine = new RALNOBEX.Controls.LabelControl();
			this.labelLine2 = new RALNOBEX.Controls.LabelControl();
			this.labelLine1 = new RALNOBEX.Controls.LabelControl();
			this.btnAccepted = new RALNOBEX.Controls.BtnControl();
			this.btnAbort = new RALNOBEX.Controls.BtnControl();
			this.labelGuide = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Loai3 = new RALNOBEX.Controls.TextSearch();
			this.txtMa_Loai2 = new RALNOBEX.Controls.TextSearch();
			this.txtMa_Loai1 = new RALNOBEX.Controls.TextSearch();
			this.labelLine3 = new RALNOBEX.Controls.LabelControl();
			this.txtEndDate = new RALNOBEX.Controls.TextDate();
			this.lblToDate = new RALNOBEX.Controls.LabelControl();
			this.txtStartDate = new RALNOBEX.Controls.TextDate();
			this.lblFromDate = new RALNOBEX.Controls.LabelControl();
			this.chkOpeningAccount = new RALNOBEX.Controls.ChkControl();
			this.chkDataDictionary = new RALNOBEX.Controls.ChkControl();
			this.chkCategoryCount = new RALNOBEX.Controls.ChkControl();
			this.chkInvoice = new RALNOBEX.Controls.ChkControl();
			this.chkAccount = new RALNOBEX.Controls.ChkControl();
			this.chkSubAccount = new RALNOBEX.Controls.ChkControl();
			this.chkPartName = new RALNOBEX.Controls.ChkControl();
			this.gbReceiveMethod = new RALNOBEX.Controls.GBoxControl();
			this.rdoUpdateChange = new RALNOBEX.Controls.RdioControl();
			this.rdoOverwrite = new RALNOBEX.Controls.RdioControl();
			this.chkOpeningWarehouse = new RALNOBEX.Controls.ChkControl();
			this.txtFileDataReceive = new RALNOBEX.Controls.TextControl();
			this.lblFileName = new RALNOBEX.Controls.LabelControl();
			this.lblMessage1 = new RALNOBEX.Controls.LabelControl();
			this.gbReceiveMethod.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
			// 
			// lstDictionary
			// 
			this.lstDictionary.CheckBoxes = true;
			this.lstDictionary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.headerAccountName});
			this.lstDictionary.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lstDictionary.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			listViewItem1.StateImageIndex = 0;
			listViewItem2.StateImageIndex = 0;
			listViewItem3.StateImageIndex = 0;
			this.lstDictionary.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
			this.lstDictionary.Location = new System.Drawing.Point(12, 75);
			this.lstDictionary.Name = "lstDictionary";
			this.lstDictionary.Size = new System.Drawing.Size(256, 411);
			this.lstDictionary.TabIndex = 3;
			this.lstDictionary.UseCompatibleStateImageBehavior = false;
			this.lstDictionary.View = System.Windows.Forms.View.Details;
			// 
			// headerAccountName
			// 
			this.headerAccountName.Width = 252;
			// 
			// lstDataInvoice
			// 
			this.lstDataInvoice.CheckBoxes = true;
			this.lstDataInvoice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header2});
			this.lstDataInvoice.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lstDataInvoice.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			listViewItem4.StateImageIndex = 0;
			listViewItem5.StateImageIndex = 0;
			listViewItem6.StateImageIndex = 0;
			listViewItem7.StateImageIndex = 0;
			this.lstDataInvoice.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7});
			this.lstDataInvoice.Location = new System.Drawing.Point(526, 75);
			this.lstDataInvoice.Name = "lstDataInvoice";
			this.lstDataInvoice.Size = new System.Drawing.Size(256, 411);
			this.lstDataInvoice.TabIndex = 12;
			this.lstDataInvoice.UseCompatibleStateImageBehavior = false;
			this.lstDataInvoice.View = System.Windows.Forms.View.Details;
			// 
			// header2
			// 
			this.header2.Width = 252;
			// 
			// labelLine
			// 
			this.labelLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelLine.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelLine.Location = new System.Drawing.Point(280, 63);
			this.labelLine.Name = "labelLine";
			this.labelLine.Size = new System.Drawing.Size(2, 436);
			this.labelLine.TabIndex = 1;
			// 
			// labelLine2
			// 
			this.labelLine2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelLine2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelLine2.Location = new System.Drawing.Point(0, 62);
			this.labelLine2.Name = "labelLine2";
			this.labelLine2.Size = new System.Drawing.Size(795, 2);
			this.labelLine2.TabIndex = 2;
			// 
			// labelLine1
			// 
			this.labelLine1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelLine1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelLine1.Location = new System.Drawing.Point(513, 63);
			this.labelLine1.Name = "labelLine1";
			this.labelLine1.Size = new System.Drawing.Size(2, 436);
			this.labelLine1.TabIndex = 3;
			// 
			// btnAccepted
			// 
			this.btnAccepted.Font = new System.Drawing.Font("Arial", 8.25F);
			this.btnAccepted.Location = new System.Drawing.Point(530, 20);
			this.btnAccepted.Name = "btnAccepted";
			this.btnAccepted.Size = new System.Drawing.Size(120, 23);
			this.btnAccepted.TabIndex = 18;
			this.btnAccepted.Text = "Tiến hành nhận";
			this.btnAccepted.UseVisualStyleBackColor = true;
			this.btnAccepted.Click += new System.EventHandler(this.btnAccepted_Click);
			// 
			// btnAbort
			// 
			this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAbort.Font = new System.Drawing.Font("Arial", 8.25F);
			this.btnAbort.Location = new System.Drawing.Point(656, 20);
			this.btnAbort.Name = "btnAbort";
			this.btnAbort.Size = new System.Drawing.Size(120, 23);
			this.btnAbort.TabIndex = 19;
			this.btnAbort.Text = "Kết thúc công việc";
			this.btnAbort.UseVisualStyleBackColor = true;
			this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
			// 
			// labelGuide
			// 
			this.labelGuide.AutoSize = true;
			this.labelGuide.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelGuide.Location = new System.Drawing.Point(12, 473);
			this.labelGuide.Name = "labelGuide";
			this.labelGuide.Size = new System.Drawing.Size(50, 14);
			this.labelGuide.TabIndex = 5;
			this.labelGuide.Text = "Ghi chú:";
			this.labelGuide.Visible = false;
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Loai3.EmptyIsValid = true;
			this.txtMa_Loai3.Enabled = false;
			this.txtMa_Loai3.FieldName = string.Empty;
			this.txtMa_Loai3.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Loai3.Location = new System.Drawing.Point(553, 470);
			this.txtMa_Loai3.MaxLength = 32;
			this.txtMa_Loai3.Name = "txtMa_Loai3";
			this.txtMa_Loai3.OldValue = null;
			this.txtMa_Loai3.Size = new System.Drawing.Size(229, 20);
			this.txtMa_Loai3.TabIndex = 15;
			this.txtMa_Loai3.TableName = "DM_PROPERTY";
			this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Loai3.Value = resources.GetObject("txtMa_Loai3.Value");
			this.txtMa_Loai3.Visible = false;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Loai2.EmptyIsValid = true;
			this.txtMa_Loai2.Enabled = false;
			this.txtMa_Loai2.FieldName = string.Empty;
			this.txtMa_Loai2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Loai2.Location = new System.Drawing.Point(321, 470);
			this.txtMa_Loai2.MaxLength = 32;
			this.txtMa_Loai2.Name = "txtMa_Loai2";
			this.txtMa_Loai2.OldValue = null;
			this.txtMa_Loai2.Size = new System.Drawing.Size(229, 20);
			this.txtMa_Loai2.TabIndex = 14;
			this.txtMa_Loai2.TableName = "DM_PROPERTY";
			this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Loai2.Value = resources.GetObject("txtMa_Loai2.Value");
			this.txtMa_Loai2.Visible = false;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Loai1.EmptyIsValid = true;
			this.txtMa_Loai1.Enabled = false;
			this.txtMa_Loai1.FieldName = string.Empty;
			this.txtMa_Loai1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtMa_Loai1.Location = new System.Drawing.Point(89, 470);
			this.txtMa_Loai1.MaxLength = 32;
			this.txtMa_Loai1.Name = "txtMa_Loai1";
			this.txtMa_Loai1.OldValue = null;
			this.txtMa_Loai1.Size = new System.Drawing.Size(229, 20);
			this.txtMa_Loai1.TabIndex = 13;
			this.txtMa_Loai1.TableName = "DM_PROPERTY";
			this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Loai1.Value = resources.GetObject("txtMa_Loai1.Value");
			this.txtMa_Loai1.Visible = false;
			// 
			// labelLine3
			// 
			this.labelLine3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelLine3.Font = new System.Drawing.Font("Arial", 8.25F);
			this.labelLine3.Location = new System.Drawing.Point(0, 462);
			this.labelLine3.Name = "labelLine3";
			this.labelLine3.Size = new System.Drawing.Size(795, 2);
			this.labelLine3.TabIndex = 42;
			this.labelLine3.Visible = false;
			// 
			// txtEndDate
			// 
			this.txtEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtEndDate.Location = new System.Drawing.Point(90, 33);
			this.txtEndDate.Mask = "00/00/0000";
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.OldValue = null;
			this.txtEndDate.Size = new System.Drawing.Size(100, 20);
			this.txtEndDate.TabIndex = 1;
			this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
			// 
			// lblToDate
			// 
			this.lblToDate.AutoSize = true;
			this.lblToDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblToDate.Location = new System.Drawing.Point(14, 37);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(54, 14);
			this.lblToDate.TabIndex = 101;
			this.lblToDate.Text = "Đến ngày:";
			// 
			// txtStartDate
			// 
			this.txtStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtStartDate.Location = new System.Drawing.Point(90, 10);
			this.txtStartDate.Mask = "00/00/0000";
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.OldValue = null;
			this.txtStartDate.Size = new System.Drawing.Size(100, 20);
			this.txtStartDate.TabIndex = 0;
			this.txtStartDate.Value = resources.GetObject("txtStartDate.Value");
			// 
			// lblFromDate
			// 
			this.lblFromDate.AutoSize = true;
			this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblFromDate.Location = new System.Drawing.Point(14, 13);
			this.lblFromDate.Name = "lblFromDate";
			this.lblFromDate.Size = new System.Drawing.Size(47, 14);
			this.lblFromDate.TabIndex = 102;
			this.lblFromDate.Text = "Từ ngày:";
			// 
			// chkOpeningAccount
			// 
			this.chkOpeningAccount.AutoSize = true;
			this.chkOpeningAccount.Font = new System.Drawing.Font("Arial", 8.25F);
			this.chkOpeningAccount.Location = new System.Drawing.Point(288, 99);
			this.chkOpeningAccount.Name = "chkOpeningAccount";
			this.chkOpeningAccount.Size = new System.Drawing.Size(136, 18);
			this.chkOpeningAccount.TabIndex = 5;
			this.chkOpeningAccount.Text = "Hoạch toán số liệu đầu";
			this.chkOpeningAccount.UseVisualStyleBackColor = true;
			// 
			// chkDataDictionary
			// 
			this.chkDataDictionary.AutoSize = true;
			this.chkDataDictionary.Font = new System.Drawing.Font("Arial", 8.25F);
			this.chkDataDictionary.Location = new System.Drawing.Point(288, 123);
			this.chkDataDictionary.Name = "chkDataDictionary";
			this.chkDataDictionary.Size = new System.Drawing.Size(137, 18);
			this.chkDataDictionary.TabIndex = 6;
			this.chkDataDictionary.Text = "Thiết lập dữ liệu từ điển:";
			this.chkDataDictionary.UseVisualStyleBackColor = true;
			// 
			// chkCategoryCount
			// 
			this.chkCategoryCount.AutoSize = true;
			this.chkCategoryCount.Font = new System.Drawing.Font("Arial", 8.25F);
			this.chkCategoryCount.Location = new System.Drawing.Point(288, 171);
			this.chkCategoryCount.Name = "chkCategoryCount";
			this.chkCategoryCount.Size = new System.Drawing.Size(141, 18);
			this.chkCategoryCount.TabIndex = 8;
			this.chkCategoryCount.Text = "Hoàn thành kiểm kê VT";
			this.chkCategoryCount.UseVisualStyleBackColor = true;
			// 
			// chkInvoice
			// 
			this.chkInvoice.AutoSize = true;
			this.chkInvoice.Font = new System.Drawing.Font("Arial", 8.25F);
			this.chkInvoice.Location = new System.Drawing.Point(288, 195);
			this.chkInvoice.Name = "chkInvoice";
			this.chkInvoice.Size = new System.Drawing.Size(142, 18);
			this.chkInvoice.TabIndex = 9;
			this.chkInvoice.Text = "Chứng từ đóng/đã xóa";
			this.chkInvoice.UseVisualStyleBackColor = true;
			// 
			// chkAccount
			// 
			this.chkAccount.AutoSize = true;
			this.chkAccount.Font = new System.Drawing.Font("Arial", 8.25F);
			this.chkAccount.Location = new System.Drawing.Point(288, 219);
			this.chkAccount.Name = "chkAccount";
			this.chkAccount.Size = new System.Drawing.Size(162, 18);
			this.chkAccount.TabIndex = 10;
			this.chkAccount.Text = "Phân bổ chi phí tài khoản 6";
			this.chkAccount.UseVisualStyleBackColor = true;
			// 
			// chkSubAccount
			// 
			this.chkSubAccount.AutoSize = true;
			this.chkSubAccount.Font = new System.Drawing.Font("Arial", 8.25F);
			this.chkSubAccount.Location = new System.Drawing.Point(288, 243);
			this.chkSubAccount.Name = "chkSubAccount";
			this.chkSubAccount.Size = new System.Drawing.Size(147, 18);
			this.chkSubAccount.TabIndex = 11;
			this.chkSubAccount.Text = "Phân bổ chi phí tài khoản 8";
			this.chkSubAccount.UseVisualStyleBackColor = true;
			// 
			// chkPartName
			// 
			this.chkPartName.AutoSize = true;
			this.chkPartName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.chkPartName.Location = new System.Drawing.Point(288, 75);
			this.chkPartName.Name = "chkPartName";
			this.chkPartName.Size = new System.Drawing.Size(122, 18);
			this.chkPartName.TabIndex = 4;
			this.chkPartName.Text = "Danh sách linh kiện thay";
			this.chkPartName.UseVisualStyleBackColor = true;
			// 
			// gbReceiveMethod
			// 
			this.gbReceiveMethod.Controls.Add(this.rdoUpdateChange);
			this.gbReceiveMethod.Controls.Add(this.rdoOverwrite);
			this.gbReceiveMethod.Font = new System.Drawing.Font("Arial", 8.25F);
			this.gbReceiveMethod.Location = new System.Drawing.Point(227, 3);
			this.gbReceiveMethod.Name = "gbReceiveMethod";
			this.gbReceiveMethod.OptionBox = true;
			this.gbReceiveMethod.Size = new System.Drawing.Size(273, 50);
			this.gbReceiveMethod.TabIndex = 2;
			this.gbReceiveMethod.TabStop = false;
			this.gbReceiveMethod.Text = "Phương pháp nhận";
			// 
			// rdoUpdateChange
			// 
			this.rdoUpdateChange.AutoSize = true;
			this.rdoUpdateChange.Font = new System.Drawing.Font("Arial", 8.25F);
			this.rdoUpdateChange.Location = new System.Drawing.Point(160, 22);
			this.rdoUpdateChange.Name = "rdoUpdateChange";
			this.rdoUpdateChange.Size = new System.Drawing.Size(82, 18);
			this.rdoUpdateChange.TabIndex = 1;
			this.rdoUpdateChange.Text = "Cập nhật";
			this.rdoUpdateChange.TextStringID = -1;
			this.rdoUpdateChange.UseVisualStyleBackColor = true;
			// 
			// rdoOverwrite
			// 
			this.rdoOverwrite.AutoSize = true;
			this.rdoOverwrite.Checked = true;
			this.rdoOverwrite.Font = new System.Drawing.Font("Arial", 8.25F);
			this.rdoOverwrite.Location = new System.Drawing.Point(22, 22);
			this.rdoOverwrite.Name = "rdoOverwrite";
			this.rdoOverwrite.Size = new System.Drawing.Size(96, 18);
			this.rdoOverwrite.TabIndex = 0;
			this.rdoOverwrite.TabStop = true;
			this.rdoOverwrite.Text = "Ghi đè/nhận";
			this.rdoOverwrite.TextStringID = -1;
			this.rdoOverwrite.UseVisualStyleBackColor = true;
			// 
			// chkOpeningWarehouse
			// 
			this.chkOpeningWarehouse.AutoSize = true;
			this.chkOpeningWarehouse.Font = new System.Drawing.Font("Arial", 8.25F);
			this.chkOpeningWarehouse.Location = new System.Drawing.Point(288, 147);
			this.chkOpeningWarehouse.Name = "chkOpeningWarehouse";
			this.chkOpeningWarehouse.Size = new System.Drawing.Size(167, 18);
			this.chkOpeningWarehouse.TabIndex = 7;
			this.chkOpeningWarehouse.Text = "Hoạch toán số liệu đầu kho";
			this.chkOpeningWarehouse.UseVisualStyleBackColor = true;
			// 
			// txtFileDataReceive
			// 
			this.txtFileDataReceive.ButtonIsShowed = true;
			this.txtFileDataReceive.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFileDataReceive.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtFileDataReceive.Location = new System.Drawing.Point(89, 506);
			this.txtFileDataReceive.Name = "txtFileDataReceive";
			this.txtFileDataReceive.OldValue = null;
			this.txtFileDataReceive.ReadOnly = true;
			this.txtFileDataReceive.Size = new System.Drawing.Size(693, 20);
			this.txtFileDataReceive.TabIndex = 16;
			this.txtFileDataReceive.Value = resources.GetObject("txtFileDataReceive.Value");
			this.txtFileDataReceive.ButtonInTextboxClicked += new System.EventHandler(this.txtFileDataReceive_ButtonInTextboxClicked);
			// 
			// lblFileName
			// 
			this.lblFileName.AutoSize = true;
			this.lblFileName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblFileName.Location = new System.Drawing.Point(12, 509);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Size = new System.Drawing.Size(62, 14);
			this.lblFileName.TabIndex = 103;
			this.lblFileName.Text = "Tên tệp tin:";
			// 
			// lblMessage1
			// 
			this.lblMessage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMessage1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblMessage1.Location = new System.Drawing.Point(0, 497);
			this.lblMessage1.Name = "lblMessage1";
			this.lblMessage1.Size = new System.Drawing.Size(795, 2);
			this.lblMessage1.TabIndex = 106;
			// 
			// FormReceiveData
			// 
			this.CancelButton = this.btnAbort;
			this.ClientSize = new System.Drawing.Size(794, 532);
			this.Controls.Add(this.lblMessage1);
			this.Controls.Add(this.txtFileDataReceive);
			this.Controls.Add(this.lblFileName);
			this.Controls.Add(this.chkOpeningWarehouse);
			this.Controls.Add(this.gbReceiveMethod);
			this.Controls.Add(this.chkSubAccount);
			this.Controls.Add(this.chkAccount);
			this.Controls.Add(this.chkInvoice);
			this.Controls.Add(this.chkCategoryCount);
			this.Controls.Add(this.chkDataDictionary);
			this.Controls.Add(this.chkPartName);
			this.Controls.Add(this.chkOpeningAccount);
			this.Controls.Add(this.txtEndDate);
			this.Controls.Add(this.lblToDate);
			this.Controls.Add(this.txtStartDate);
			this.Controls.Add(this.lblFromDate);
			this.Controls.Add(this.labelLine3);
			this.Controls.Add(this.txtMa_Loai3);
			this.Controls.Add(this.txtMa_Loai2);
			this.Controls.Add(this.txtMa_Loai1);
			this.Controls.Add(this.labelGuide);
			this.Controls.Add(this.btnAbort);
			this.Controls.Add(this.btnAccepted);
			this.Controls.Add(this.labelLine1);
			this.Controls.Add(this.labelLine);
			this.Controls.Add(this.labelLine2);
			this.Controls.Add(this.lstDataInvoice);
			this.Controls.Add(this.lstDictionary);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormReceiveData";
			this.Text = "Nhận dữ liệu dạng File";
			this.Controls.SetChildIndex(this.lstDictionary, 0);
			this.Controls.SetChildIndex(this.lstDataInvoice, 0);
			this.Controls.SetChildIndex(this.labelLine2, 0);
			this.Controls.SetChildIndex(this.labelLine, 0);
			this.Controls.SetChildIndex(this.labelLine1, 0);
			this.Controls.SetChildIndex(this.btnAccepted, 0);
			this.Controls.SetChildIndex(this.btnAbort, 0);
			this.Controls.SetChildIndex(this.labelGuide, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.labelLine3, 0);
			this.Controls.SetChildIndex(this.lblFromDate, 0);
			this.Controls.SetChildIndex(this.txtStartDate, 0);
			this.Controls.SetChildIndex(this.lblToDate, 0);
			this.Controls.SetChildIndex(this.txtEndDate, 0);
			this.Controls.SetChildIndex(this.chkOpeningAccount, 0);
			this.Controls.SetChildIndex(this.chkPartName, 0);
			this.Controls.SetChildIndex(this.chkDataDictionary, 0);
			this.Controls.SetChildIndex(this.chkCategoryCount, 0);
			this.Controls.SetChildIndex(this.chkInvoice, 0);
			this.Controls.SetChildIndex(this.chkAccount, 0);
			this.Controls.SetChildIndex(this.chkSubAccount, 0);
			this.Controls.SetChildIndex(this.gbReceiveMethod, 0);
			this.Controls.SetChildIndex(this.chkOpeningWarehouse, 0);
			this.Controls.SetChildIndex(this.lblFileName, 0);
			this.Controls.SetChildIndex(this.txtFileDataReceive, 0);
			this.Controls.SetChildIndex(this.lblMessage1, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.gbReceiveMethod.ResumeLayout(false);
			this.gbReceiveMethod.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Get value Accepted
		/// </summary>
		/// <value><c>true</c> if accepted; otherwise, <c>false</c>.</value>
		public bool CheckAccepted
		{
			get { return _checkAccepted; }
			set { _checkAccepted = value; }
		}
		/// <summary>
		/// Ngày bắt đầu nhận số liệu.
		/// </summary>
		/// <value>The start working date.</value>
		public DateTime StartWorkingDate
		{
			// The control's Value is unboxed directly, so the cast throws if it does not hold a
			// DateTime.
			get { return (DateTime)txtStartDate.Value; }
		}
		/// <summary>
		/// Ngày cuối cùng nhận số liệu.
		/// </summary>
		/// <value>The end working date.</value>
		public DateTime EndWorkingDate
		{
			get { return (DateTime)txtEndDate.Value; }
		}
		/// <summary>
		/// FormLoad
		/// </summary>
		private void FormLoad()
		{
			// The document-type list comes from the first table of DmCtDataAccess.GetDataSet and
			// the dictionary list from DmFileDataAccess.GetTable. Each row becomes one list item.
			var dmCtDataAccess = new DmCtDataAccess();
			var dmFileDataAccess = new DmFileDataAccess();
			var categoryDataTable = dmCtDataAccess.GetDataSet().Tables[0];
			var fileDataTable = dmFileDataAccess.GetTable();

			// Clear removes the blank placeholder items that InitializeComponent added to both
			// lists.
			lstDataInvoice.Items.Clear();
			foreach (DataRow dataRow in categoryDataTable.Rows)
			{
				// Column 0 holds LOAI_CT, which btnReceiveData_Click switches on. Subitem 1 holds
				// MA_CT, the code that is saved and sent. A DBNull in any of these columns makes
				// the string cast throw.
				var listItem = new ListViewItem((string)dataRow["LOAI_CT"]);
				listItem.SubItems.Add((string)dataRow["MA_CT"]);
				listItem.SubItems.Add((string)dataRow["TEN_CT"]);
				// Stored lists have the form ";A01;B02;", so wrapping the code in semicolons
				// matches whole codes only: ";B02;" is found, while "B0" alone would not match.
				if (Properties.EZSendReceiveSettings.Default.EZInvoiceList.Contains(";" + (string)dataRow["MA_CT"] + ";"))
				{
					listItem.Checked = true;
				}
				lstDataInvoice.Items.Add(listItem);
			}
			lstDictionary.Items.Clear();
			foreach (DataRow dataRow in fileDataTable.Rows)
			{
				var listItem = new ListViewItem((string)dataRow["STT"]);
				listItem.SubItems.Add((string)dataRow["MA_FILE"]);
				listItem.SubItems.Add((string)dataRow["TEN_FILE"]);
				if (Properties.EZSendReceiveSettings.Default.EZDictionaryList.Contains(";" + (string)dataRow["MA_FILE"] + ";"))
				{
					listItem.Checked = true;
				}
				lstDictionary.Items.Add(listItem);
			}
			chkOpeningAccount.Checked = Properties.EZSendReceiveSettings.Default.EZOpeningAccount;
			chkDataDictionary.Checked = Properties.EZSendReceiveSettings.Default.EZOpeningInventory;
			chkCategoryCount.Checked = Properties.EZSendReceiveSettings.Default.EZClosingConstruction;
			chkInvoice.Checked = Properties.EZSendReceiveSettings.Default.EZClosingProduct;
			chkAccount.Checked = Properties.EZSendReceiveSettings.Default.EZProductAllocation;
			chkSubAccount.Checked = Properties.EZSendReceiveSettings.Default.EZFixassetAllocation;
			chkPartName.Checked = Properties.EZSendReceiveSettings.Default.EZProductNorm;
			chkOpeningWarehouse.Checked = Properties.EZSendReceiveSettings.Default.EZOpeningWarehouse;
			// The receive method value is copied between the option group box and the settings
			// without conversion, both here and in SaveAndAccepted.
			gbReceiveMethod.Value = Properties.EZSendReceiveSettings.Default.EZReceiveMethod;
			txtMa_Loai1.Value = Properties.EZSendReceiveSettings.Default.EZUserDefine1;
			txtMa_Loai2.Value = Properties.EZSendReceiveSettings.Default.EZUserDefine2;
			txtMa_Loai3.Value = Properties.EZSendReceiveSettings.Default.EZUserDefine3;
		}
		/// <summary>
		/// Save setting and receive
		/// </summary>
		private bool SaveAndAccepted()
		{
			// The file check comes before the server check, and either failure returns false so
			// the form stays open for correction.
			if (!File.Exists(txtFileDataReceive.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(UIMessage.REQUIRE_GIVE_FILE), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (!EZInstance.CheckServer())
			{
				MessageBox.Show(EZInstance.GetTextString(UIMessage.FAIL_CONNECT_TO_DATABASE), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			CheckAccepted = true;
			// The chosen dates become the global working dates before any import work starts.
			EZInstance.StartWorkingDate = (DateTime)txtStartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)txtEndDate.Value;

			// Builds the same ";code;" format that FormLoad searches. For example, checking A and
			// C gives ";A;C;", and checking nothing leaves ";".
			var dictionaryCodeList = ";";
			foreach (ListViewItem listItem in lstDictionary.Items)
			{
				if (listItem.Checked)
				{
					dictionaryCodeList += listItem.SubItems[1].Text + ";";
				}
			}
			var invoiceCodeList = ";";
			foreach (ListViewItem listItem in lstDataInvoice.Items)
			{
				if (listItem.Checked)
				{
					invoiceCodeList += listItem.SubItems[1].Text + ";";
				}
			}

			Properties.EZSendReceiveSettings.Default.EZDictionaryList = dictionaryCodeList;
			Properties.EZSendReceiveSettings.Default.EZInvoiceList = invoiceCodeList;
			Properties.EZSendReceiveSettings.Default.EZOpeningAccount = chkOpeningAccount.Checked;
			Properties.EZSendReceiveSettings.Default.EZOpeningInventory = chkDataDictionary.Checked;
			Properties.EZSendReceiveSettings.Default.EZClosingConstruction = chkCategoryCount.Checked;
			Properties.EZSendReceiveSettings.Default.EZClosingProduct = chkInvoice.Checked;
			Properties.EZSendReceiveSettings.Default.EZProductAllocation = chkAccount.Checked;
			Properties.EZSendReceiveSettings.Default.EZFixassetAllocation = chkSubAccount.Checked;
			Properties.EZSendReceiveSettings.Default.EZProductNorm = chkPartName.Checked;
			Properties.EZSendReceiveSettings.Default.EZOpeningWarehouse = chkOpeningWarehouse.Checked;
			Properties.EZSendReceiveSettings.Default.EZReceiveMethod = gbReceiveMethod.Value;
			Properties.EZSendReceiveSettings.Default.EZUserDefine1 = txtMa_Loai1.Text;
			Properties.EZSendReceiveSettings.Default.EZUserDefine2 = txtMa_Loai2.Text;
			Properties.EZSendReceiveSettings.Default.EZUserDefine3 = txtMa_Loai3.Text;
			// Settings are persisted here, so they are kept even if reading or validating the file
			// fails below.
			Properties.EZSendReceiveSettings.Default.Save();

			// Tạo table đọc thông tin file
			var dataTable = new DataTable("TblFileInfomation");
			// ReadXml fills these columns by name, and the three DateTime columns allow the direct
			// casts in the summary message below.
			var dataColumn1 = new DataColumn();
			{
				dataColumn1.ColumnName = "DATA_CODE";
				dataColumn1.DataType = Type.GetType("System.String");
			}
			var dataColumn2 = new DataColumn();
			{
				dataColumn2.ColumnName = "DATA_DATE";
				dataColumn2.DataType = Type.GetType("System.DateTime");
			}
			var dataColumn3 = new DataColumn();
			{
				dataColumn3.ColumnName = "START_PERIOD_DATE";
				dataColumn3.DataType = Type.GetType("System.DateTime");
			}
			var dataColumn4 = new DataColumn();
			{
				dataColumn4.ColumnName = "END_PERIOD_DATE";
				dataColumn4.DataType = Type.GetType("System.DateTime");
			}
			var dataColumn5 = new DataColumn();
			{
				dataColumn5.ColumnName = "COMPANY_CODE";
				dataColumn5.DataType = Type.GetType("System.String");
			}
			var dataColumn6 = new DataColumn();
			{
				dataColumn6.ColumnName = "COMPANY_NAME";
				dataColumn6.DataType = Type.GetType("System.String");
			}
			var dataColumn7 = new DataColumn();
			{
				dataColumn7.ColumnName = "SYSTEM_CODE";
				dataColumn7.DataType = Type.GetType("System.String");
			}
			dataTable.Columns.Add(dataColumn1);
			dataTable.Columns.Add(dataColumn2);
			dataTable.Columns.Add(dataColumn3);
			dataTable.Columns.Add(dataColumn4);
			dataTable.Columns.Add(dataColumn5);
			dataTable.Columns.Add(dataColumn6);
			dataTable.Columns.Add(dataColumn7);

			try
			{
				// Emptying DM_SHTT and deleting the temporary files before extraction ensures that
				// a DM_SHTT.xml from an earlier run is never read. File.Delete does not throw when
				// a file is absent.
				NorvaVel.NorvaVel.RunSQLCommand("truncate table DM_SHTT");
				File.Delete(Application.CommonAppDataPath + "\\DM_SHTT.xml");
				File.Delete(Application.CommonAppDataPath + "\\DM_SHTT.zip");
				File.Delete(Application.CommonAppDataPath + "\\tempsend.xml");
				File.Delete(Application.CommonAppDataPath + "\\tempsend.zip");
				var sys = new FileInfo(txtFileDataReceive.Text);
				// Decompress receives the chosen file's folder, the common application data folder
				// and the file name. The next step expects DM_SHTT.xml to be in the common
				// application data folder.
				GZipClass.Decompress(sys.DirectoryName, Application.CommonAppDataPath, sys.Name);
				// With DTD processing prohibited, a file containing a DTD makes the reader throw,
				// which lands in the catch below. A null resolver means no external resources are
				// fetched.
				var xmlSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				using (var xmlReader = XmlReader.Create(Application.CommonAppDataPath + "\\DM_SHTT.xml", xmlSettings))
				{
					dataTable.ReadXml(xmlReader);
				}
			}
			catch
			{
				// Any exception from truncation, deletion, extraction or reading ends here, and
				// the extracted files are left in place.
				MessageBox.Show(EZInstance.GetTextString(UIMessage.READ_FILE_FAIL), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// Only the first row is examined. The short-circuit order keeps Rows[0] from being
			// read when the table is empty, and an empty table is treated like a file for another
			// company.
			if (dataTable.Rows.Count == 0 || dataTable.Rows[0]["COMPANY_CODE"].ToString() != EZInstance.Subsidiary)
			{
				MessageBox.Show(EZInstance.GetTextString(UIMessage.FILE_NOT_COMPANY), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				File.Delete(Application.CommonAppDataPath + "\\DM_SHTT.xml");
				File.Delete(Application.CommonAppDataPath + "\\DM_SHTT.zip");
				File.Delete(Application.CommonAppDataPath + "\\tempsend.xml");
				File.Delete(Application.CommonAppDataPath + "\\tempsend.zip");
				return false;
			}
			// The first row's SYSTEM_CODE is compared with the value NorvaVel.NorvaVel.W_ID
			// returns for the current subsidiary. On a match the file is refused: the message
			// tells the user that the software is connected to the sender and must be connected to
			// the receiver.
			if (dataTable.Rows[0]["SYSTEM_CODE"].ToString() == NorvaVel.NorvaVel.W_ID(EZInstance.Subsidiary))
			{
				MessageBox.Show("Phần mềm đang kết nối với người gửi dữ liệu, vui lòng kết nối phần mềm đến người nhận dữ liệu!", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				File.Delete(Application.CommonAppDataPath + "\\DM_SHTT.xml");
				File.Delete(Application.CommonAppDataPath + "\\DM_SHTT.zip");
				File.Delete(Application.CommonAppDataPath + "\\tempsend.xml");
				File.Delete(Application.CommonAppDataPath + "\\tempsend.zip");
				return false;
			}
			MessageBox.Show
				(
				EZInstance.GetTextString(UIMessage.COMPANY_NAME)
				+ ": " + dataTable.Rows[0]["COMPANY_CODE"]
				+ " - " + dataTable.Rows[0]["COMPANY_NAME"]
				+ "\n" + EZInstance.GetTextString(UIMessage.START_PERIOD_DATE)
				+ " " + ((DateTime)dataTable.Rows[0]["START_PERIOD_DATE"]).ToShortDateString()
				+ " " + EZInstance.GetTextString(UIMessage.END_PERIOD_DATE)
				+ " " + ((DateTime)dataTable.Rows[0]["END_PERIOD_DATE"]).ToShortDateString()
				+ "\n" + EZInstance.GetTextString(UIMessage.FILE_CODE)
				+ ": " + dataTable.Rows[0]["DATA_CODE"]
				+ "\n" + EZInstance.GetTextString(UIMessage.DATE_COMPLETE_FILE)
				+ ": " + ((DateTime)dataTable.Rows[0]["DATA_DATE"]).ToString()
				, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information
				);
			// Repaints the form after the dialog closes and before the backup and import begin.
			Refresh();

			NorvaVel.NorvaVel.RunSQLCommand("truncate table DM_SHTT");
			// Writes a backup of the EZAPP database to EZAPP.bak in the common application data
			// folder before the import changes anything. INIT replaces earlier backup sets in that
			// file, and STATS=10 reports progress in ten percent steps. The database name here is
			// fixed, while DataReceive uses EZInstance.DatabaseName.
			NorvaVel.NorvaVel.RunSQLCommand
			  (
				"BACKUP DATABASE [EZAPP] TO  DISK = N'"
				+ Application.CommonAppDataPath + "\\EZAPP.bak' WITH NOFORMAT, INIT,  NAME = N'"
				+ Application.CommonAppDataPath + "\\EZAPP - Backup', DESCRIPTION = N'"
				+ Application.CommonAppDataPath + "', SKIP, NOREWIND, NOUNLOAD,  STATS = 10"
			  );

			// Any exception from the import propagates out of SaveAndAccepted after the backup. In
			// that case the temporary files below are not deleted.
			btnReceiveData_Click();

			// Xóa các tệp tạm
			File.Delete(Application.CommonAppDataPath + "\\DM_SHTT.xml");
			// Together with the line above, only DM_SHTT.xml and tempsend.zip are removed here.
			// The other two temporary files remain until the cleanup at the start of the next run.
			File.Delete(Application.CommonAppDataPath + "\\tempsend.zip");

			MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return true;
		}
		/// <summary>
		/// Cancel
		/// </summary>
		private void btnAbort_Click(object sender, EventArgs e)
		{
			// The same button is the form's CancelButton, so pressing Escape also reaches this
			// handler.
			Close();
		}
		/// <summary>
		/// Accepted
		/// </summary>
		private void btnAccepted_Click(object sender, EventArgs e)
		{
			// On a false result the form stays open and keeps the user's choices.
			if (SaveAndAccepted())
			{
				Close();
			}
		}
		/// <summary>
		/// Process Key
		/// </summary>
		/// <param name="msg">The MSG.</param>
		/// <param name="keyData">The key data.</param>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+Enter behaves like the accept button. Returning true even after a failed
			// attempt marks the key as handled, so the base class never sees it.
			if (keyData == (Keys.Control | Keys.Enter))
			{
				if (SaveAndAccepted())
				{
					Close();
				}
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Builds one list for the dictionary view and twelve lists for the document view. Each
		/// list starts as ";" and gains "code;" for every checked item, so it matches the format
		/// stored in the settings.
		/// </summary>
		private void btnReceiveData_Click()
		{
			var dictionaryString = ";";
			var categorySizeString = ";";
			var costCenterString = ";";
			var costIdString = ";";
			var customerString = ";";
			var personsString = ";";
			var colorString = ";";
			var subAccountString = ";";
			var exchangeRateString = ";";
			var partNameString = ";";
			var mainDmString = ";";
			var invoiceString = ";";
			var categoryString = ";";

			// Reads the same dictionary view that SaveAndAccepted just saved, so both produce
			// identical lists.
			foreach (ListViewItem listItem in lstDictionary.Items)
			{
				if (listItem.Checked)
				{
					dictionaryString = dictionaryString + listItem.SubItems[1].Text + ";";
				}
			}
			// Column 0 is the LOAI_CT value and subitem 1 is the MA_CT code, both filled in by
			// FormLoad.
			foreach (ListViewItem listItem in lstDataInvoice.Items)
			{
				if (listItem.Checked)
				{
					// Checked items are routed by the text of their first column. An item whose
					// value has no case here is left out of every list.
					switch (listItem.SubItems[0].Text.ToUpper())
					{
						case "VT": categorySizeString = categorySizeString + listItem.SubItems[1].Text + ";"; break;
						case "BOM": costCenterString = costCenterString + listItem.SubItems[1].Text + ";"; break;
						case "CWORK": costIdString = costIdString + listItem.SubItems[1].Text + ";"; break;
						case "DVCS": customerString = customerString + listItem.SubItems[1].Text + ";"; break;
						case "GT": personsString = personsString + listItem.SubItems[1].Text + ";"; break;
						case "ITEM": colorString = colorString + listItem.SubItems[1].Text + ";"; break;
						case "NT": subAccountString = subAccountString + listItem.SubItems[1].Text + ";"; break;
						case "NV": exchangeRateString = exchangeRateString + listItem.SubItems[1].Text + ";"; break;
						case "PROCESS": partNameString = partNameString + listItem.SubItems[1].Text + ";"; break;
						case "BOM0": mainDmString = mainDmString + listItem.SubItems[1].Text + ";"; break;
						case "CT": invoiceString = invoiceString + listItem.SubItems[1].Text + ";"; break;
						case "LB": categoryString = categoryString + listItem.SubItems[1].Text + ";"; break;
						default: break;
					}
				}
			}
			// A length of 1 means nothing was appended after the leading ";". Such lists become
			// null, so ";" turns into null while ";CT01;" is passed unchanged.
			dictionaryString = (dictionaryString.Length == 1 ? null : dictionaryString);
			categorySizeString = (categorySizeString.Length == 1 ? null : categorySizeString);
			costCenterString = (costCenterString.Length == 1 ? null : costCenterString);
			costIdString = (costIdString.Length == 1 ? null : costIdString);
			customerString = (customerString.Length == 1 ? null : customerString);
			personsString = (personsString.Length == 1 ? null : personsString);
			colorString = (colorString.Length == 1 ? null : colorString);
			subAccountString = (subAccountString.Length == 1 ? null : subAccountString);
			exchangeRateString = (exchangeRateString.Length == 1 ? null : exchangeRateString);
			partNameString = (partNameString.Length == 1 ? null : partNameString);
			mainDmString = (mainDmString.Length == 1 ? null : mainDmString);
			invoiceString = (invoiceString.Length == 1 ? null : invoiceString);
			categoryString = (categoryString.Length == 1 ? null : categoryString);

			// ChangeCollationProcedure receives the server name, credentials and database name,
			// and runs before DataReceive on the same instance.
			var dbProcessAccess = new DBReceiveDataAccess();
			dbProcessAccess.ChangeCollationProcedure(
										EZInstance.ServerName,
										EZInstance.ServerUserName,
										EZInstance.ServerPassword,
										EZInstance.DatabaseName
									);
			// Arguments are positional. The lists are passed in a different order from their
			// declarations, exchange rate through subaccount, so any reordering must follow
			// DataReceive's signature. The three user-defined boxes pass Value here, while the
			// settings stored their Text.
			dbProcessAccess.DataReceive(
										EZInstance.DatabaseName,
										EZInstance.Subsidiary,
										txtStartDate.Value,
										txtEndDate.Value,
										gbReceiveMethod.Value,
										dictionaryString,
										chkPartName.Checked,
										chkOpeningAccount.Checked,
										chkDataDictionary.Checked,
										chkOpeningWarehouse.Checked,
										chkCategoryCount.Checked,
										categorySizeString,
										costCenterString,
										costIdString,
										customerString,
										personsString,
										colorString,
										exchangeRateString,
										partNameString,
										mainDmString,
										categoryString,
										invoiceString,
										subAccountString,
										chkInvoice.Checked,
										chkAccount.Checked,
										chkSubAccount.Checked,
										txtMa_Loai1.Value,
										txtMa_Loai2.Value,
										txtMa_Loai3.Value,
										EZInstance.UserName
									);
		}
		/// <summary>
		/// Open file
		/// </summary>
		private void txtFileDataReceive_ButtonInTextboxClicked(object sender, EventArgs e)
		{
			// The path box is read-only, and this handler is the only place in this form that sets
			// its text.
			var openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = string.Empty;
			openFileDialog1.Filter = "EzData Receive File (*.ezdata;*.zip;*.rar)|*.ezdata;*.zip;*.rar";
			openFileDialog1.CheckFileExists = true;
			// The dialog result is not checked, so FileName is copied however the dialog closes. A
			// path that is not an existing file is later rejected by the File.Exists check in
			// SaveAndAccepted.
			openFileDialog1.ShowDialog();
			txtFileDataReceive.Text = openFileDialog1.FileName;
		}
	}
}
