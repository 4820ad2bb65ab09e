/*
 * Shows a two-tab dialog. The Export tab fetches rows for a voucher date, number and book and
 * writes them to a new Excel workbook: a two-row header, then one detail row per record across
 * columns A to AE. The Import tab reads such a workbook row by row, turns each row into a
 * delimited text record, appends SQL text and passes the whole payload to the data access import
 * call. The Accept button and Ctrl+Enter both pick export or import from the selected tab. While
 * Excel is in use, both paths switch the thread culture to en-GB with fixed separators and restore
 * the saved settings in a finally block.
 */
namespace RALNOBEX.SystemForms
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Globalization;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Threading;
	using Microsoft.Office.Interop.Excel;
	using NorvaVel;
	using RALNOBEX.Controls;

	/// <summary>
	/// Import - Export Excel file form
	/// </summary>
	public class FormUpdate_TT_45_2013 : FormControl
	{
		/// <summary>
		/// Designer component container; Dispose releases it only on an explicit dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private BtnControl btCancel;
		private BtnControl btAccept;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private LabelControl lblFromBook;
		/// <summary>
		/// Book search box: its FirstFilter limits choices to book codes found in EZV_HD_ADVANCE
		/// for the subsidiary, and the matching name is shown in txtBookName.
		/// </summary>
		private TextSearch txtFromBook;
		private TextControl txtBookName;
		private TextControl txtFromNo;
		private LabelControl lblFromNo;
		private TextDate txtFrVoucherDate;
		private LabelControl lblFromDate;
		private LabelControl lblFromAddress;
		/// <summary>
		/// Export target path, filled by the save dialog that opens when the box is clicked.
		/// </summary>
		private TextControl txtDMTSFilePath;
		/// <summary>
		/// Option value passed to the export query; at value 0 the export also requires a voucher
		/// number.
		/// </summary>
		private GBoxControl grpOption_VND;
		private RdioControl rdVND;
		private RdioControl rdUSD;
		/// <summary>
		/// Option value passed to the export query; at value 0 the export requires both a voucher
		/// number and a book.
		/// </summary>
		private GBoxControl grpTotalType;
		private RdioControl rbTotalDetail;
		private RdioControl rbTotalAmount;
		private LabelControl lblToBook;
		private TextControl txtToBook;
		private TextDate txtToDate;
		private LabelControl lblToDate;
		private LabelControl lblToNo;
		/// <summary>
		/// Holds the path of the workbook to import; its inner button opens the open-file dialog.
		/// </summary>
		private TextControl txtToNo;
		/// <summary>
		/// At value 0 the generated INSERT also lists the per-voucher detail columns and two NULLs.
		/// </summary>
		private GBoxControl grpToOption_VND;
		private RdioControl rdToVND;
		private RdioControl rdToUSD;

		/// <summary>
		/// Constructor
		/// </summary>
		public FormUpdate_TT_45_2013() 
		{ 
			// The designer runs first and loads date values from resources, so the assignments
			// below replace them with today's date.
			InitializeComponent(); 

			// Default values for date fields
			txtFrVoucherDate.Value = DateTime.Today;
			txtToDate.Value = DateTime.Today;
			return;
		}

		/// <summary>
		/// Cleaning up any resources being used.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from the finalizer
			// path.
			if (disposing && components != null) 
				components.Dispose();

			base.Dispose(disposing);
			return;
		}

		#region Form Designer

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdate_TT_45_2013));
			this.btCancel = new RALNOBEX.Controls.BtnControl();
			this.btAccept = new RALNOBEX.Controls.BtnControl();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lblFromBook = new RALNOBEX.Controls.LabelControl();
			this.txtFromBook = new RALNOBEX.Controls.TextSearch();
			this.txtBookName = new RALNOBEX.Controls.TextControl();
			this.txtFromNo = new RALNOBEX.Controls.TextControl();
			this.lblFromNo = new RALNOBEX.Controls.LabelControl();
			this.txtFrVoucherDate = new RALNOBEX.Controls.TextDate();
			this.lblFromDate = new RALNOBEX.Controls.LabelControl();
			this.lblFromAddress = new RALNOBEX.Controls.LabelControl();
			this.txtDMTSFilePath = new RALNOBEX.Controls.TextControl();
			this.grpOption_VND = new RALNOBEX.Controls.GBoxControl();
			this.rdVND = new RALNOBEX.Controls.RdioControl();
			this.rdUSD = new RALNOBEX.Controls.RdioControl();
			this.grpTotalType = new RALNOBEX.Controls.GBoxControl();
			this.rbTotalDetail = new RALNOBEX.Controls.RdioControl();
			this.rbTotalAmount = new RALNOBEX.Controls.RdioControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblToBook = new RALNOBEX.Controls.LabelControl();
			this.txtToBook = new RALNOBEX.Controls.TextControl();
			this.txtToDate = new RALNOBEX.Controls.TextDate();
			this.lblToDate = new RALNOBEX.Controls.LabelControl();
			this.lblToNo = new RALNOBEX.Controls.LabelControl();
			this.txtToNo = new RALNOBEX.Controls.TextControl();
			this.grpToOption_VND = new RALNOBEX.Controls.GBoxControl();
			this.rdToVND = new RALNOBEX.Controls.RdioControl();
			this.rdToUSD = new RALNOBEX.Controls.RdioControl();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.grpOption_VND.SuspendLayout();
			this.grpTotalType.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.grpToOption_VND.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
			// 
			// btCancel
			// 
			this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Font = new System.Drawing.Font("Arial", 8.25F);
			this.btCancel.Location = new System.Drawing.Point(320, 285);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(94, 23);
			this.btCancel.TabIndex = 13;
			this.btCancel.Text = "CloseXZX";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// btAccept
			// 
			this.btAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btAccept.Font = new System.Drawing.Font("Arial", 8.25F);
			this.btAccept.Location = new System.Drawing.Point(220, 285);
			this.btAccept.Name = "btAccept";
			this.btAccept.Size = new System.Drawing.Size(94, 23);
			this.btAccept.TabIndex = 12;
			this.btAccept.Text = "AcceptXZX";
			this.btAccept.UseVisualStyleBackColor = true;
			this.btAccept.Click += new System.EventHandler(this.btAccept_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(6, 6);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(415, 267);
			this.tabControl1.TabIndex = 14;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lblFromBook);
			this.tabPage1.Controls.Add(this.txtFromBook);
			this.tabPage1.Controls.Add(this.txtBookName);
			this.tabPage1.Controls.Add(this.txtFromNo);
			this.tabPage1.Controls.Add(this.lblFromNo);
			this.tabPage1.Controls.Add(this.txtFrVoucherDate);
			this.tabPage1.Controls.Add(this.lblFromAddress);
			this.tabPage1.Controls.Add(this.lblFromDate);
			this.tabPage1.Controls.Add(this.txtDMTSFilePath);
			this.tabPage1.Controls.Add(this.grpOption_VND);
			this.tabPage1.Controls.Add(this.grpTotalType);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(407, 241);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Export";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// lblFromBook
			// 
			this.lblFromBook.AutoSize = true;
			this.lblFromBook.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblFromBook.Location = new System.Drawing.Point(16, 34);
			this.lblFromBook.Name = "lblFromBook";
			this.lblFromBook.Size = new System.Drawing.Size(67, 14);
			this.lblFromBook.TabIndex = 14;
			this.lblFromBook.Text = "Book from:";
			// 
			// txtFromBook
			// 
			this.txtFromBook.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFromBook.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtFromBook.EmptyIsValid = true;
			this.txtFromBook.FieldDisplay = "HD_ADV.cBookCode";
			this.txtFromBook.FieldName = "";
			this.txtFromBook.FirstFilter = "cBookCode in (Select distinct cBookCode from EZV_HD_ADVANCE Where cSubsidiary =" +
				" \'$0\')";
			this.txtFromBook.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtFromBook.FoundIsValid = true;
			this.txtFromBook.Location = new System.Drawing.Point(102, 52);
			this.txtFromBook.MaxLength = 32;
			this.txtFromBook.Name = "txtFromBook";
			this.txtFromBook.OldValue = null;
			this.txtFromBook.Size = new System.Drawing.Size(100, 20);
			this.txtFromBook.TabIndex = 17;
			this.txtFromBook.TableName = "";
			this.txtFromBook.TextDisplay = this.txtBookName;
			this.txtFromBook.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtFromBook.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtFromBook.Value = resources.GetObject("txtFromBook.Value");
			// 
			// txtBookName
			// 
			this.txtBookName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtBookName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBookName.Enabled = false;
			this.txtBookName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtBookName.ForeColor = System.Drawing.Color.Blue;
			this.txtBookName.Location = new System.Drawing.Point(208, 55);
			this.txtBookName.Name = "txtBookName";
			this.txtBookName.OldValue = null;
			this.txtBookName.Size = new System.Drawing.Size(191, 13);
			this.txtBookName.TabIndex = 18;
			this.txtBookName.Value = resources.GetObject("txtBookName.Value");
			// 
			// txtFromNo
			// 
			this.txtFromNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFromNo.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtFromNo.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtFromNo.Location = new System.Drawing.Point(102, 31);
			this.txtFromNo.MaxLength = 20;
			this.txtFromNo.Name = "txtFromNo";
			this.txtFromNo.OldValue = null;
			this.txtFromNo.Size = new System.Drawing.Size(100, 20);
			this.txtFromNo.TabIndex = 15;
			this.txtFromNo.UserTextLength = EZInstance.TextControlLength.ItemUnit;
			this.txtFromNo.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtFromNo.Value = resources.GetObject("txtFromNo.Value");
			// 
			// lblFromNo
			// 
			this.lblFromNo.AutoSize = true;
			this.lblFromNo.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblFromNo.Location = new System.Drawing.Point(16, 55);
			this.lblFromNo.Name = "lblFromNo";
			this.lblFromNo.Size = new System.Drawing.Size(76, 14);
			this.lblFromNo.TabIndex = 16;
			this.lblFromNo.Text = "Voucher No:";
			// 
			// txtFrVoucherDate
			// 
			this.txtFrVoucherDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtFrVoucherDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtFrVoucherDate.Location = new System.Drawing.Point(102, 10);
			this.txtFrVoucherDate.Mask = "00/00/0000";
			this.txtFrVoucherDate.Name = "txtFrVoucherDate";
			this.txtFrVoucherDate.OldValue = null;
			this.txtFrVoucherDate.Size = new System.Drawing.Size(100, 20);
			this.txtFrVoucherDate.TabIndex = 13;
			this.txtFrVoucherDate.Value = resources.GetObject("txtFrVoucherDate.Value");
			// 
			// lblFromDate
			// 
			this.lblFromDate.AutoSize = true;
			this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblFromDate.Location = new System.Drawing.Point(16, 13);
			this.lblFromDate.Name = "lblFromDate";
			this.lblFromDate.Size = new System.Drawing.Size(32, 14);
			this.lblFromDate.TabIndex = 12;
			this.lblFromDate.Text = "From:";
			// 
			// lblFromAddress
			// 
			this.lblFromAddress.AutoSize = true;
			this.lblFromAddress.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblFromAddress.Location = new System.Drawing.Point(8, 212);
			this.lblFromAddress.Name = "lblFromAddress";
			this.lblFromAddress.Size = new System.Drawing.Size(62, 14);
			this.lblFromAddress.TabIndex = 21;
			this.lblFromAddress.Text = "Save to file:";
			// 
			// txtDMTSFilePath
			// 
			this.txtDMTSFilePath.ButtonIsShowed = true;
			this.txtDMTSFilePath.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtDMTSFilePath.Location = new System.Drawing.Point(76, 209);
			this.txtDMTSFilePath.Name = "txtDMTSFilePath";
			this.txtDMTSFilePath.OldValue = null;
			this.txtDMTSFilePath.Size = new System.Drawing.Size(323, 20);
			this.txtDMTSFilePath.TabIndex = 22;
			this.txtDMTSFilePath.Value = resources.GetObject("txtDMTSFilePath.Value");
			this.txtDMTSFilePath.Click += new System.EventHandler(this.txtDMTSFilePath_Click);
			// 
			// grpOption_VND
			// 
			this.grpOption_VND.Controls.Add(this.rdVND);
			this.grpOption_VND.Controls.Add(this.rdUSD);
			this.grpOption_VND.Font = new System.Drawing.Font("Arial", 8.25F);
			this.grpOption_VND.Location = new System.Drawing.Point(8, 86);
			this.grpOption_VND.Name = "grpOption_VND";
			this.grpOption_VND.OptionBox = true;
			this.grpOption_VND.Size = new System.Drawing.Size(391, 52);
			this.grpOption_VND.TabIndex = 19;
			this.grpOption_VND.TabStop = false;
			this.grpOption_VND.Text = "Exchange rate:";
			this.grpOption_VND.Value = 1;
			// 
			// rdVND
			// 
			this.rdVND.AutoSize = true;
			this.rdVND.Checked = true;
			this.rdVND.Font = new System.Drawing.Font("Arial", 8.25F);
			this.rdVND.Location = new System.Drawing.Point(237, 21);
			this.rdVND.Name = "rdVND";
			this.rdVND.Size = new System.Drawing.Size(56, 18);
			this.rdVND.TabIndex = 1;
			this.rdVND.TabStop = true;
			this.rdVND.Text = "VND";
			this.rdVND.TextStringID = -1;
			this.rdVND.UseVisualStyleBackColor = true;
			// 
			// rdUSD
			// 
			this.rdUSD.AutoSize = true;
			this.rdUSD.Font = new System.Drawing.Font("Arial", 8.25F);
			this.rdUSD.Location = new System.Drawing.Point(53, 21);
			this.rdUSD.Name = "rdUSD";
			this.rdUSD.Size = new System.Drawing.Size(38, 18);
			this.rdUSD.TabIndex = 0;
			this.rdUSD.Text = "LC";
			this.rdUSD.TextStringID = -1;
			this.rdUSD.UseVisualStyleBackColor = true;
			// 
			// grpTotalType
			// 
			this.grpTotalType.Controls.Add(this.rbTotalDetail);
			this.grpTotalType.Controls.Add(this.rbTotalAmount);
			this.grpTotalType.Font = new System.Drawing.Font("Arial", 8.25F);
			this.grpTotalType.Location = new System.Drawing.Point(8, 144);
			this.grpTotalType.Name = "grpTotalType";
			this.grpTotalType.OptionBox = true;
			this.grpTotalType.Size = new System.Drawing.Size(391, 52);
			this.grpTotalType.TabIndex = 20;
			this.grpTotalType.TabStop = false;
			this.grpTotalType.Text = "Option:";
			this.grpTotalType.Value = 1;
			// 
			// rbTotalDetail
			// 
			this.rbTotalDetail.AutoSize = true;
			this.rbTotalDetail.Checked = true;
			this.rbTotalDetail.Font = new System.Drawing.Font("Arial", 8.25F);
			this.rbTotalDetail.Location = new System.Drawing.Point(237, 21);
			this.rbTotalDetail.Name = "rbTotalDetail";
			this.rbTotalDetail.Size = new System.Drawing.Size(56, 18);
			this.rbTotalDetail.TabIndex = 1;
			this.rbTotalDetail.TabStop = true;
			this.rbTotalDetail.Text = "VND";
			this.rbTotalDetail.TextStringID = -1;
			this.rbTotalDetail.UseVisualStyleBackColor = true;
			// 
			// rbTotalAmount
			// 
			this.rbTotalAmount.AutoSize = true;
			this.rbTotalAmount.Font = new System.Drawing.Font("Arial", 8.25F);
			this.rbTotalAmount.Location = new System.Drawing.Point(53, 21);
			this.rbTotalAmount.Name = "rbTotalAmount";
			this.rbTotalAmount.Size = new System.Drawing.Size(38, 18);
			this.rbTotalAmount.TabIndex = 0;
			this.rbTotalAmount.Text = "LC";
			this.rbTotalAmount.TextStringID = -1;
			this.rbTotalAmount.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.lblToBook);
			this.tabPage2.Controls.Add(this.txtToBook);
			this.tabPage2.Controls.Add(this.txtToDate);
			this.tabPage2.Controls.Add(this.lblToDate);
			this.tabPage2.Controls.Add(this.lblToNo);
			this.tabPage2.Controls.Add(this.txtToNo);
			this.tabPage2.Controls.Add(this.grpToOption_VND);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(407, 241);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Import";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// lblToBook
			// 
			this.lblToBook.AutoSize = true;
			this.lblToBook.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblToBook.Location = new System.Drawing.Point(16, 34);
			this.lblToBook.Name = "lblToBook";
			this.lblToBook.Size = new System.Drawing.Size(67, 14);
			this.lblToBook.TabIndex = 14;
			this.lblToBook.Text = "Book from:";
			// 
			// txtToBook
			// 
			this.txtToBook.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtToBook.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtToBook.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtToBook.Location = new System.Drawing.Point(102, 31);
			this.txtToBook.MaxLength = 20;
			this.txtToBook.Name = "txtToBook";
			this.txtToBook.OldValue = null;
			this.txtToBook.Size = new System.Drawing.Size(100, 20);
			this.txtToBook.TabIndex = 15;
			this.txtToBook.UserTextLength = EZInstance.TextControlLength.ItemUnit;
			this.txtToBook.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtToBook.Value = resources.GetObject("txtToBook.Value");
			// 
			// txtToDate
			// 
			this.txtToDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtToDate.Location = new System.Drawing.Point(102, 10);
			this.txtToDate.Mask = "00/00/0000";
			this.txtToDate.Name = "txtToDate";
			this.txtToDate.OldValue = null;
			this.txtToDate.Size = new System.Drawing.Size(100, 20);
			this.txtToDate.TabIndex = 13;
			this.txtToDate.Value = resources.GetObject("txtToDate.Value");
			// 
			// lblToDate
			// 
			this.lblToDate.AutoSize = true;
			this.lblToDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblToDate.Location = new System.Drawing.Point(16, 13);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(32, 14);
			this.lblToDate.TabIndex = 12;
			this.lblToDate.Text = "From:";
			// 
			// lblToNo
			// 
			this.lblToNo.AutoSize = true;
			this.lblToNo.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblToNo.Location = new System.Drawing.Point(8, 212);
			this.lblToNo.Name = "lblToNo";
			this.lblToNo.Size = new System.Drawing.Size(62, 14);
			this.lblToNo.TabIndex = 21;
			this.lblToNo.Text = "Save to file:";
			// 
			// txtToNo
			// 
			this.txtToNo.ButtonIsShowed = true;
			this.txtToNo.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtToNo.Location = new System.Drawing.Point(76, 209);
			this.txtToNo.Name = "txtToNo";
			this.txtToNo.OldValue = null;
			this.txtToNo.Size = new System.Drawing.Size(323, 20);
			this.txtToNo.TabIndex = 22;
			this.txtToNo.Value = resources.GetObject("txtToNo.Value");
			this.txtToNo.ButtonInTextboxClicked += new System.EventHandler(this.txtFilePath_Click);
			// 
			// grpToOption_VND
			// 
			this.grpToOption_VND.Controls.Add(this.rdToVND);
			this.grpToOption_VND.Controls.Add(this.rdToUSD);
			this.grpToOption_VND.Font = new System.Drawing.Font("Arial", 8.25F);
			this.grpToOption_VND.Location = new System.Drawing.Point(8, 144);
			this.grpToOption_VND.Name = "grpToOption_VND";
			this.grpToOption_VND.OptionBox = true;
			this.grpToOption_VND.Size = new System.Drawing.Size(391, 52);
			this.grpToOption_VND.TabIndex = 19;
			this.grpToOption_VND.TabStop = false;
			this.grpToOption_VND.Text = "Exchange rate:";
			this.grpToOption_VND.Value = 1;
			// 
			// rdToVND
			// 
			this.rdToVND.AutoSize = true;
			this.rdToVND.Checked = true;
			this.rdToVND.Font = new System.Drawing.Font("Arial", 8.25F);
			this.rdToVND.Location = new System.Drawing.Point(237, 21);
			this.rdToVND.Name = "rdToVND";
			this.rdToVND.Size = new System.Drawing.Size(56, 18);
			this.rdToVND.TabIndex = 1;
			this.rdToVND.TabStop = true;
			this.rdToVND.Text = "VND";
			this.rdToVND.TextStringID = -1;
			this.rdToVND.UseVisualStyleBackColor = true;
			// 
			// rdToUSD
			// 
			this.rdToUSD.AutoSize = true;
			this.rdToUSD.Font = new System.Drawing.Font("Arial", 8.25F);
			this.rdToUSD.Location = new System.Drawing.Point(53, 21);
			this.rdToUSD.Name = "rdToUSD";
			this.rdToUSD.Size = new System.Drawing.Size(38, 18);
			this.rdToUSD.TabIndex = 0;
			this.rdToUSD.Text = "LC";
			this.rdToUSD.TextStringID = -1;
			this.rdToUSD.UseVisualStyleBackColor = true;
			// 
			// FormUpdate_TT_45_2013
			// 
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(426, 320);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btAccept);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormUpdate_TT_45_2013";
			this.Text = "Update TT45 2013 XZX";
			this.Controls.SetChildIndex(this.btAccept, 0);
			this.Controls.SetChildIndex(this.btCancel, 0);
			this.Controls.SetChildIndex(this.tabControl1, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.grpOption_VND.ResumeLayout(false);
			this.grpOption_VND.PerformLayout();
			this.grpTotalType.ResumeLayout(false);
			this.grpTotalType.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.grpToOption_VND.ResumeLayout(false);
			this.grpToOption_VND.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Event handlers

		/// <summary>
		/// Respond to a Click event of the btAccept button
		/// </summary>
		private void btAccept_Click()
		{
			// Validate
			if (txtFrVoucherDate.Value == DBNull.Value)
			{
				MessageBox.Show("Missing from voucher date.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// A voucher number is required whenever either option group is at value 0.
			if (grpOption_VND.Value == 0 || grpTotalType.Value == 0)
			{
				if (string.IsNullOrEmpty(txtFromNo.Text))
				{
					MessageBox.Show("Missing from voucher number.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			// A book is required only when the total-type option is 0.
			if (grpTotalType.Value == 0 && string.IsNullOrEmpty(txtFromBook.Text))
			{
				MessageBox.Show("Missing from book.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (string.IsNullOrEmpty(txtDMTSFilePath.Text))
			{
				MessageBox.Show("Please enter path for DMTS file.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Path.GetDirectoryName of a bare file name gives an empty string, which
			// Directory.Exists rejects, so the path must include an existing folder.
			if (!Directory.Exists(Path.GetDirectoryName(txtDMTSFilePath.Text)))
			{
				MessageBox.Show("Please enter correct path for DMTS file.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

            // Get data
            var dmts = new DmTsDataAccess();
            // Returns a DataTable whose named columns are read by name further down; reading a
            // missing column by name throws.
            var dtExport = dmts.Export_DMTS_45_2013(EZInstance.Subsidiary, txtFrVoucherDate.Value, txtFromNo.Value,
                txtFromBook.Value, grpTotalType.Value, grpOption_VND.Value, EZInstance.UserName);
            // Stops before Excel is started when nothing matches, so no empty file is written.
            if (dtExport == null || dtExport.Rows.Count == 0)
            {
                MessageBox.Show("No data to add. Please check voucher number or voucher type.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Saves the current culture object and its separators so the finally block can put
            // them back after the temporary switch to en-GB.
            string dateSep = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string decSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string grpSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string negSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int negPattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string curDec = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string curSep = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            var culInfo = Thread.CurrentThread.CurrentCulture;
            _Application excel = null;
            try
            {
            // A CultureInfo created with new is writable, which is what allows the separator
            // assignments that follow.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

            // Create excel file
            excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // Type.Missing makes Excel create a workbook with its default sheets; the first one
            // (Excel indexes from 1) becomes the template sheet.
            _Workbook workbook = excel.Workbooks.Add(Type.Missing);
            _Worksheet worksheet;

            worksheet = (_Worksheet)workbook.Worksheets.get_Item(1);
            worksheet.Name = "Template";

            // Rows 1 and 2 hold the header; the detail loop increments before writing, so the
            // first record lands on row 3.
            var row = 2;

            // Column layout
            string[] columns = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P",
                "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z", "AA", "AB", "AC", "AD", "AE" };
            // The number of digits and the decimal places come from EZInstance settings; see
            // GetFormatNumber for a worked example of the mask.
            string quantityFormat = GetFormatNumber(EZInstance.NumberDigits, EZInstance.QuantityDecimals);
            string amountFormat = GetFormatNumber(EZInstance.NumberDigits, EZInstance.LCAmountDecimals);
            string dateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string[] formats = new string[columns.Length];
            for (int col = 0; col < columns.Length; col++)
                formats[col] = "@";
            formats[6] = quantityFormat;
            formats[8] = dateFormat;
            formats[19] = amountFormat;
            formats[20] = amountFormat;
            formats[21] = amountFormat;
            formats[22] = amountFormat;
            formats[24] = dateFormat;
            formats[26] = amountFormat;

            foreach (string column in columns)
                ((Range)worksheet.Columns[column, Type.Missing]).ColumnWidth = 10;
            for (int col = 0; col < columns.Length; col++)
                ((Range)worksheet.Columns[columns[col], Type.Missing]).NumberFormat = formats[col];
            ((Range)worksheet.Columns["O", Type.Missing]).Font.Color = ColorTranslator.ToOle(Color.Red);
            ((Range)worksheet.Columns["P", Type.Missing]).Font.Color = ColorTranslator.ToOle(Color.Red);

            // Both header rows get the same height, centring, wrapping and font size before any
            // text is written into them.
            for (int headerRow = 1; headerRow <= 2; headerRow++)
            {
                Range headerRange = (Range)worksheet.Rows[headerRow, Type.Missing];
                headerRange.RowHeight = 20;
                headerRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                headerRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                headerRange.WrapText = true;
                headerRange.Font.Size = 9;
            }

            // Header
            string[] headers = new string[] {
                "Mã sổ", "Ngày chứng từ", "Số chứng từ", "Mã tỉnh", "Mã quận/huyện", "Số tham chiếu", "Mã OCOP", "Mã loại hóa đơn",
                "Ký hiệu hóa đơn", "Số hóa đơn", "Ngày hóa đơn", "Mã bên bán", "Tên bên bán", "MST bên bán", "Địa chỉ bên bán", null,
                "Column 17", "Column 18", "Column 19", "Column 20 - 23", null, null, null,
                "Column 24", "Column 25", "Column 26", "Column 27", "Column 28", "Column 29", "Column 30", "Column 31" };
            // Columns are 1-based for Excel and 0-based for the arrays. A null header entry (P, U,
            // V, W) belongs to a group title one cell to its left and is skipped.
            for (int col = 1; col <= columns.Length; col++)
            {
                if (headers[col - 1] == null)
                    continue;
                worksheet.Cells[1, col] = headers[col - 1];
                // O and T are not merged down, because their titles span several columns across
                // row 1 and have sub-headers in row 2.
                if (col == 15 || col == 20)
                    continue;
                worksheet.get_Range(columns[col - 1] + "1", columns[col - 1] + "2").Merge(false);
            }
            worksheet.get_Range("O1", "P1").Merge(false);
            worksheet.get_Range("O1", "P1").HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // Row-2 sub-headers sit under the horizontally merged O1:P1 and T1:W1 groups.
            worksheet.Cells[2, 15] = "Column 15";
            worksheet.Cells[2, 16] = "Column 16";
            worksheet.get_Range("T1", "W1").Merge(false);
            worksheet.get_Range("T1", "W1").HorizontalAlignment = XlHAlign.xlHAlignCenter;
            worksheet.Cells[2, 20] = "Column 20";
            worksheet.Cells[2, 21] = "Column 21";
            worksheet.Cells[2, 22] = "Column 22";
            worksheet.Cells[2, 23] = "Column 23";

            // Detail
            foreach (DataRow dr in dtExport.Rows)
            {
                // Each DataRow becomes one sheet row; column 16 (P) is not filled for detail rows.
                row = row + 1;
                ((Range)worksheet.Rows[row, Type.Missing]).RowHeight = 15;
                ((Range)worksheet.Rows[row, Type.Missing]).Font.Size = 9;

                worksheet.Cells[row, 1] = dr["cBookCode"].ToString();
                worksheet.Cells[row, 2] = dr["dxVoucherDate"].ToString();
                worksheet.Cells[row, 3] = dr["cVoucherNo"].ToString();
                worksheet.Cells[row, 4] = dr["MaTinh"].ToString();
                worksheet.Cells[row, 5] = dr["MaQuan"].ToString();
                worksheet.Cells[row, 6] = dr["SoThamChieu"].ToString();
                worksheet.Cells[row, 7] = dr["OcopCode"].ToString();
                worksheet.Cells[row, 8] = dr["MaLoaiHD"].ToString();
                worksheet.Cells[row, 9] = ((DateTime)dr["KyHieuHD"]).ToString("yyyy-MM-dd");
                worksheet.Cells[row, 10] = dr["SoHD"].ToString();
                worksheet.Cells[row, 11] = dr["NgayHD"].ToString();
                worksheet.Cells[row, 12] = dr["cCRFCode"].ToString();
                worksheet.Cells[row, 13] = dr["cCRFName"].ToString();
                worksheet.Cells[row, 14] = dr["cCRFVatCode"].ToString();
                worksheet.Cells[row, 15] = dr["cCRFAdd"].ToString();
                worksheet.Cells[row, 17] = dr["Column17"].ToString();
                worksheet.Cells[row, 18] = dr["Column18"].ToString();
                worksheet.Cells[row, 19] = dr["Column19"].ToString();
                worksheet.Cells[row, 20] = dr["Column20"].ToString();
                worksheet.Cells[row, 21] = dr["Column21"].ToString();
                worksheet.Cells[row, 22] = dr["Column22"].ToString();
                worksheet.Cells[row, 23] = dr["Column23"].ToString();
                worksheet.Cells[row, 24] = dr["Column24"].ToString();
                // A DBNull value leaves the cell empty; any other value is written as yyyy-MM-dd
                // text.
                worksheet.Cells[row, 25] = dr["Column25"] != DBNull.Value ? ((DateTime)dr["Column25"]).ToString("yyyy-MM-dd") : null;
                worksheet.Cells[row, 26] = dr["Column26"].ToString();
                worksheet.Cells[row, 27] = dr["Column27"].ToString();
                worksheet.Cells[row, 28] = dr["Column28"].ToString();
                worksheet.Cells[row, 29] = dr["Column29"].ToString();
                worksheet.Cells[row, 30] = dr["Column30"].ToString();
                worksheet.Cells[row, 31] = dr["Column31"].ToString();
            }

            // The worksheet RCW is released before SaveAs; the workbook is released only after it
            // has been saved.
            Marshal.ReleaseComObject(worksheet);
            // Saves under the chosen path with shared access mode; all other SaveAs arguments use
            // Excel defaults.
            workbook.SaveAs(txtDMTSFilePath.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlShared, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Marshal.ReleaseComObject(workbook);
            }
            finally
            {
            // Runs even if building or saving the workbook throws, so the thread never stays on
            // the temporary en-GB settings.
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = decSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = grpSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = negPattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = curDec;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = curSep;
            Thread.CurrentThread.CurrentCulture = culInfo;
            // excel is still null if creating the Excel instance failed, so there is nothing to
            // close.
            if (excel != null)
            {
                // With alerts off, closing the workbooks does not stop to ask about unsaved
                // changes.
                excel.DisplayAlerts = false;
                excel.Workbooks.Close();
                excel.Quit();
                // ReleaseComObject returns the remaining reference count; looping until it reaches
                // zero drops every reference this process holds to the Excel instance.
                while (true)
                    if (Marshal.ReleaseComObject(excel) <= 0) break;
            }
            }

            // Reached only when the try block completed; an exception passes up after the finally
            // block, and the form stays open.
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);

			Close();

			return;
		}

		/// <summary>
		/// Import the selected Excel file
		/// </summary>
		private void txtFilePath_Click()
		{
			// The import path is read from txtToNo, which the open-file dialog fills.
			if (string.IsNullOrEmpty(txtToNo.Text))
			{
				MessageBox.Show("Please enter path for DMTS file.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (!File.Exists(txtToNo.Text))
			{
				MessageBox.Show("File does not exists. Please check.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			_Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
			if (excel == null)
			{
				MessageBox.Show("Invalid file. Please download new file to use.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// Clone infor
			String dateSep = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
			String decSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			String grpSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
			String negSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
			int negPattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
			String curDec = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
			String curSep = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;

			var culInfo = Thread.CurrentThread.CurrentCulture;

			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
			// Fixes dd/MM/yyyy for this thread, so Convert.ToDateTime parses and ToShortDateString
			// writes the date columns in that order.
			Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
			Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
			Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
			Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
			Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
			Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
			Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

			// Despite its name, this accumulates the whole import payload: a header, then one
			// record per sheet row, then the SQL text.
			string strVoucherNo = "";
			var bExit = true;
			// Starts at 2 and increments before each read, so the first row read is 3, just below
			// the two header rows.
			int rowIndex = 2;
			// Counts rows read, including the row that stops the loop; a count of 1 means the
			// first data row was already blank.
			int rows = 0;
			Range oRng = null;
			System.Array oArray = null;

			// One slot per column A to AE, reused for every row. Starting empty lets the catch
			// block tell a failure before any cell was converted from one inside a row.
			string[] values = new string[31];
			for (int col = 0; col < values.Length; col++)
				values[col] = string.Empty;

			try
			{
				Workbook oWB = excel.Workbooks.Open(txtToNo.Text);
				Sheets sheets = oWB.Sheets;
				Worksheet oWS = (Worksheet)sheets.get_Item(1);

				// The payload opens with a fixed marker and "3" on one line; each data row is
				// later preceded by a "10" line.
				strVoucherNo = strVoucherNo + "Create_DMTS_TT200_REQ_Excel";
				strVoucherNo = strVoucherNo + "3" + EZInstance.RowSeparator;

				while (bExit == true)
				{
					rowIndex++;
					rows++;
					// Reads A to AE in one call; get_Value returns a 1-based two-dimensional
					// array, hence GetValue(1, col).
					oRng = oWS.get_Range("A" + rowIndex, "AE" + rowIndex);
					oArray = (Array)oRng.Cells.get_Value();

					// Stop at the first row without column 1 or column 4
					if (oArray.GetValue(1, 1) == null || string.IsNullOrEmpty(oArray.GetValue(1, 1).ToString().Trim()) || oArray.GetValue(1, 4) == null || string.IsNullOrEmpty(oArray.GetValue(1, 4).ToString().Trim()))
					{
						// The import runs only if at least one data row was collected; a sheet
						// with no data rows just ends the loop.
						if (rows != 1)
						{
							// Call update
							Import_DMTS_MOFI_TT200(strVoucherNo);
						}

						bExit = false;
						break;
					}

					// Detail columns: dates, plain numbers or quoted text
					for (int col = 1; col <= values.Length; col++)
					{
						object cell = oArray.GetValue(1, col);
						if (cell == null || string.IsNullOrEmpty(cell.ToString().Trim()))
							values[col - 1] = "NULL";
						else if (col == 9 || col == 25)
							values[col - 1] = "\"" + Convert.ToDateTime(cell.ToString()).ToShortDateString() + "\"";
						else if (col == 7 || (col >= 20 && col <= 23) || col == 26 || col == 27)
							values[col - 1] = Convert.ToDecimal(cell is string ? ((string)cell).Trim() : cell, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
						else
							values[col - 1] = EZInstance.UseDoubleQuote + cell.ToString().Trim().Replace("\"", "\"\"") + "\"";
					}

					// Each row adds a "10" line and then its 31 values joined by
					// EZInstance.Separator.
					strVoucherNo = strVoucherNo + "10" + EZInstance.RowSeparator;
					strVoucherNo = strVoucherNo + string.Join(EZInstance.Separator, values) + EZInstance.RowSeparator;
				}
			}
			catch
			{
				// A non-empty first slot means conversion had begun on some row, so the message
				// names the row number and that row's column A value.
				if (!string.IsNullOrEmpty(values[0]))
				{
					MessageBox.Show("Invalid number format on row: " + rowIndex.ToString() + ". Please check cell: " + oArray.GetValue(1, 1).ToString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// The failure came before any cell was converted, such as while opening the
				// workbook or its first sheet.
				MessageBox.Show("Invalid file. Please download new file to use.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			finally
			{
				// Restore info
				excel.Workbooks.Close();
				// Closing and quitting run whether the loop ended normally or through the catch
				// block, before the saved culture settings are put back.
				excel.Quit();
				Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = dateSep;
				Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = decSep;
				Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = grpSep;
				Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negSign;
				Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = negPattern;
				Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = curDec;
				Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = curSep;
				Thread.CurrentThread.CurrentCulture = culInfo;
			}

            // Reached only on success; both catch branches return before this point.
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();

			return;
		}

		/// <summary>
		/// Import file excel
		/// </summary>
		/// <param name="strSourceString"></param>
		private void Import_DMTS_MOFI_TT200(string strSourceString)
		{
			// String / SubDetails
			strSourceString = strSourceString + "UPDATE EZV_DM_GROUP_EASYHOUSE" + EZInstance.RowSeparator;
			// The UPDATE carries no WHERE clause, so it sets lPublished to '0' and lDeleted to '1'
			// on every row of the table.
			strSourceString = strSourceString + "SET lPublished = '0', lDeleted = '1'" + EZInstance.RowSeparator;

			strSourceString = strSourceString + "INSERT INTO EZV_DM_GROUP_EASYHOUSE" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "SELECT a.cBookCode" + EZInstance.RowSeparator;
			// Numbers rows within each book code, ordered by voucher date and nLabel; rows that
			// tie share the same rank.
			strSourceString = strSourceString + ", RANK() OVER (PARTITION BY a.cBookCode ORDER BY a.cBookCode, a.dxVoucherDate, a.nLabel ASC) AS nStt" + EZInstance.RowSeparator;
			strSourceString = strSourceString + ", '0'" + EZInstance.RowSeparator;
			strSourceString = strSourceString + ", '1'" + EZInstance.RowSeparator;
			strSourceString = strSourceString + ", (Select FechaHora = GetDate()" + EZInstance.RowSeparator;
			strSourceString = strSourceString + ", UserID = Case WHEN cUserID='' THEN cUpdateUserID ELSE cUserID END" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "From EZV_HD_ADVANCE" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "Where EZV_HD_ADVANCE.cBookCode = a.cBookCode and EZV_HD_ADVANCE.cSubsidiary = '" + EZInstance.Subsidiary + "'";
			strSourceString = strSourceString + " and EZV_HD_ADVANCE.dxVoucherDate= a.dxVoucherDate and EZV_HD_ADVANCE.cVoucherNo = a.cVoucherNo)" + EZInstance.RowSeparator;
			strSourceString = strSourceString + ", a.cBookCode" + EZInstance.RowSeparator;
			strSourceString = strSourceString + ", a.dxVoucherDate" + EZInstance.RowSeparator;
			strSourceString = strSourceString + ", a.cVoucherNo" + EZInstance.RowSeparator;
			// Only option value 0 adds the detail column list ending in two NULLs; otherwise the
			// SELECT stops after the voucher number.
			if (grpToOption_VND.Value == 0)
			{
				strSourceString = strSourceString + ", a.CodeTinh" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", a.CodeHuyen" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", a.CodeGD" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", a.ReceiptType" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", a.Serial" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", a.BillNumber" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", a.BillDate" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", a.BankId" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", a.BankName" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", a.BankTaxCode" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", a.BankAddr" + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", NULL " + EZInstance.RowSeparator;
				strSourceString = strSourceString + ", NULL " + EZInstance.RowSeparator;
			}

			// Rows come from EZV_TEMP_EXCELEXPORT, keeping only those with nerror '0' and non-null
			// book, date and number.
			strSourceString = strSourceString + "FROM (" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "SELECT" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "a.*" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "FROM EZV_TEMP_EXCELEXPORT a" + EZInstance.RowSeparator;
			strSourceString = strSourceString + ") a" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "WHERE a.nerror = '0'" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "and a.cBookCode is not null" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "and a.dxVoucherDate is not null" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "and a.cVoucherNo is not null" + EZInstance.RowSeparator;
			// Skips any book, date and voucher number combination already present in
			// EZV_DM_GROUP_EASYHOUSE, so rerunning the import does not insert it twice.
			strSourceString = strSourceString + "and not exists" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "(" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "Select 1" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "From EZV_DM_GROUP_EASYHOUSE" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "WHERE EZV_DM_GROUP_EASYHOUSE.cBookCode = a.cBookCode" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "AND EZV_DM_GROUP_EASYHOUSE.dxVoucherDate = a.dxVoucherDate" + EZInstance.RowSeparator;
			strSourceString = strSourceString + "AND EZV_DM_GROUP_EASYHOUSE.cVoucherNo = a.cVoucherNo" + EZInstance.RowSeparator;
			strSourceString = strSourceString + ")" + EZInstance.RowSeparator;

			// Call
			DmTsDataAccess dmts = new DmTsDataAccess();
			// The payload, with the record lines built by the caller plus this SQL text, is passed
			// in one call together with the subsidiary, target date, target book and user name.
			dmts.Import_DMTS_45_2013(EZInstance.Subsidiary, txtToDate.Value, txtToBook.Value, EZInstance.UserName, strSourceString);
		}

		/// <summary>
		/// Respond to a CmdKey event of the form
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Ctrl+Enter runs the same tab-based choice as the Accept button.
			if (keyData == (Keys.Control | Keys.Enter))
			{
				if (tabControl1.SelectedTab == tabPage1)
				    btAccept_Click();
				else
				    txtFilePath_Click();
			}

			// The key is still passed on to the base class after the action has run.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Respond to a Click event of the btAccept button
		/// </summary>
		private void btAccept_Click(object sender, EventArgs e) 
		{
			// The selected tab decides the action: the first tab exports, any other tab imports.
			if (tabControl1.SelectedTab == tabPage1)
				btAccept_Click();
			else
				txtFilePath_Click();
			return;
		}

		/// <summary>
		/// Respond to a Click event of the btCancel button
		/// </summary>
		private void btCancel_Click(object sender, EventArgs e) 
		{
			// Pressing Escape gives the same result, because this button is also the form's
			// CancelButton and has DialogResult Cancel.
			Close();
			return;
		}

		/// <summary>
		/// Respond to a Click event of the txtDMTSFilePath button 
		/// </summary>
		private void txtDMTSFilePath_Click(object sender, EventArgs e)
		{
			// Offers only .xls names and asks before overwriting; the result of ShowDialog is not
			// checked.
			var fd = new SaveFileDialog();
			fd.InitialDirectory = "";
			fd.Filter = "Excel Files (*.xls)|*.xls";
			fd.OverwritePrompt = true;
			fd.ShowDialog();
			// If the dialog is cancelled, FileName stays at its empty default and the path box is
			// cleared.
			txtDMTSFilePath.Text = fd.FileName;
			return;
		}

		/// <summary>
		/// Respond to a Click event of the txtToNo button 
		/// </summary>
		private void txtFilePath_Click(object sender, EventArgs e)
		{
			// Same pattern for the import path; a cancelled dialog also leaves the box empty.
			var fd = new OpenFileDialog();
			fd.InitialDirectory = "";
			fd.Filter = "Excel Files (*.xls)|*.xls";
			fd.ShowDialog();
			txtToNo.Text = fd.FileName;
			return;
		}
		
		/// <summary>
		/// Formatting Excel cells
		/// <param name="number"></param>
		/// <param name="decimals"></param>
		/// </summary>
		private String GetFormatNumber(Decimal number, int decimals) 
		{
			// Builds an Excel number mask from EZInstance.NumberDigits minus the decimal count,
			// using that many integer places; the number argument is not read.
			var stb = new System.Text.StringBuilder();
			int loop = 1;
			Int64 Remainder = 0;

			// Integer places are prepended from the right: the first is '0' and the rest are '#'.
			// With NumberDigits 7 and 2 decimals, five places give "##,##0".
			for (loop = 1; loop <= EZInstance.NumberDigits - decimals; loop++)
			{
				if (loop == 1)
				{
					stb.Insert(0, '0');
				}
				else
				{
					stb.Insert(0, '#');
				}

				// After every third place, a comma is prepended if more places follow, so exactly
				// three places produce no leading comma.
				Math.DivRem(loop, 3, out Remainder);
				if (Remainder == 0 && loop + 1 <= EZInstance.NumberDigits - decimals)
				{
					stb.Insert(0, ',');
				}
			}
			// Add Decimal digits
			loop = 1;
			// With decimals 2, ".00" is appended, giving "##,##0.00" in the example; with 0
			// decimals no point is added.
			if (decimals > 0)
			{
				stb.Append('.');
				for (; loop <= decimals; loop++)
				{
					stb.Append('0');
				}
			}

			// If NumberDigits does not exceed decimals, the integer part is empty and the mask is
			// only the decimal part, such as ".00".
			return stb.ToString();
		}

		#endregion
	}
}
