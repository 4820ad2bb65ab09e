/*
 * Runs a report viewer whose filter panel takes a date range, a currency option and three lookup
 * codes for employee, item group and customer, while a further set of filters lives in fields
 * edited through a separate dialog. OnMakeReport saves the chosen dates as the shared working
 * period and passes the panel values and the field filters to ReportDataAccess.VCT00HD_Get,
 * storing the rows in LocalTable before the base class continues. OnGenerateColumns supplies the
 * header text and number formats. OnSendParameters writes each filter that is set into the report
 * as a labelled string. OnExpression copies every field filter into the dialog and back again
 * after it closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Fills the FormReportViewer hooks. The designer setup also adds one dynamic font rule: any
	/// row where QPH_SO_LUONG times QPH_SO_LUONG_CU is below zero is drawn in bold black on white.
	/// </summary>
	public class FormVCT00HDViewer : RALNOBEX.Controls.FormReportViewer
	{
		//Form Variables
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.TextDate TextBox_DateTo;
		private RALNOBEX.Controls.LabelControl TextBox_DateToLabel;
		private RALNOBEX.Controls.TextDate TextBox_DateFrom;
		private RALNOBEX.Controls.LabelControl TextBox_DateFromLabel;
		private RALNOBEX.Controls.TextControl TextBox_EMP_DescE;
		/// <summary>
		/// Looks up codes in SetEmployee, shows the matching display field in TextBox_EMP_DescE,
		/// and accepts an empty value, so it can be left blank.
		/// </summary>
		private RALNOBEX.Controls.TextSearch TextBox_EMP_ID;
		private RALNOBEX.Controls.LabelControl TextBox_EMP_IDLabel;
		private RALNOBEX.Controls.TextControl TextBox_ITEM_DescE;
		/// <summary>
		/// Looks up codes in SetItemGroup and shows the matching name in TextBox_ITEM_DescE; its
		/// value goes to the query alongside the separate Ma_Nh_Vt field filter.
		/// </summary>
		private RALNOBEX.Controls.TextSearch TextBox_ITEM_ID;
		private RALNOBEX.Controls.LabelControl TextBox_ITEM_IDLabel;
		private RALNOBEX.Controls.TextControl TextBox_CUSTOMER_DescE;
		/// <summary>
		/// Looks up codes in SetCustomer and shows Ten_Km in TextBox_CUSTOMER_DescE; an empty code
		/// is valid.
		/// </summary>
		private RALNOBEX.Controls.TextSearch TextBox_CUSTOMER_ID;
		private RALNOBEX.Controls.LabelControl TextBox_CUSTOMER_IDLabel;
		private RALNOBEX.Controls.LabelControl TextBox_Label2;
		/// <summary>
		/// Starts as a single space and is restricted by its input mask; its value goes to
		/// VCT00HD_Get unchanged as the currency argument.
		/// </summary>
		private RALNOBEX.Controls.TextOption TextBox_Currency;
		private RALNOBEX.Controls.LabelControl TextBox_CurrencyLabel;

		//Query Variables
		object Ma_Ct_List = System.DBNull.Value; //Loại chứng từ
		/// <summary>
		/// Every field filter starts as DBNull.Value and changes only through OnExpression, so a
		/// filter the dialog never set reaches the query as DBNull.
		/// </summary>
		object So_Ct1 = System.DBNull.Value; //Từ số chứng từ
		object So_Ct2 = System.DBNull.Value; //Đến số chứng từ
		object TTien_Nt1 = System.DBNull.Value; //Từ số tiền ng.tệ
		object TTien_Nt2 = System.DBNull.Value; //Đến số tiền ng.tệ
		object Ma_Bp = System.DBNull.Value; //Mã bộ phận
		object Ten_Bp = System.DBNull.Value; //Tên bộ phận
		object Ma_NVBH = System.DBNull.Value; //Mã NVBH
		object Ten_NVBH = System.DBNull.Value; //Tên NVBH
		object Ma_NVGH = System.DBNull.Value; //Mã NVGH
		object Ten_NVGH = System.DBNull.Value; //Tên NVGH
		object Ma_Hd = System.DBNull.Value; //Mã hoá đơn
		object Ten_Hd = System.DBNull.Value; //Tên hoá đơn
		object Ma_Nh_Dt = System.DBNull.Value; //Mã nhóm đối tượng
		object Ten_Nh_Dt = System.DBNull.Value; //Tên nhóm đối tượng
		/// <summary>
		/// Passed to the query as its own argument, separate from TextBox_CUSTOMER_ID.Value.
		/// </summary>
		object Ma_Km = System.DBNull.Value; //Mã khách hàng
		object Ten_Km = System.DBNull.Value; //Tên khách hàng
		object Ma_Nx = System.DBNull.Value; //Mã nhà xe
		object Ten_Nx = System.DBNull.Value; //Tên nhà xe
		/// <summary>
		/// Item group chosen in the dialog, reported under I_Ma_Nh_Vt, while the panel's item group
		/// is reported under I_Ma_Nh_Vt_1.
		/// </summary>
		object Ma_Nh_Vt = System.DBNull.Value; //Mã nhóm vật tư
		object Ten_Nh_Vt = System.DBNull.Value; //Tên nhóm vật tư
		object Ten_Nh_Vt_E = System.DBNull.Value; //Tên nhóm vật tư (tiếng nước ngoài)
		object Tk_No = System.DBNull.Value; //Tài khoản nợ
		object Ten_Tk_No = System.DBNull.Value; //Tên tài khoản nợ
		object Tk_Co = System.DBNull.Value; //Tài khoản có
		object Ten_Tk_Co = System.DBNull.Value; //Tên tài khoản có
		object Dien_Giai = System.DBNull.Value; //Diễn giải
		object Desc_EN = System.DBNull.Value; //Mô tả tiếng nước ngoài
		object Ong_Ba = System.DBNull.Value; //Ông bà

		/// <summary>
		/// Constructor
		/// </summary>
		public FormVCT00HDViewer()
		{
			InitializeComponent();
			// These assignments run after InitializeComponent, so they replace the date values the
			// designer loaded from resources. OnMakeReport writes the dates back to these same
			// properties, so the next viewer opens on the last range used.
			TextBox_DateFrom.Value = EZInstance.StartWorkingDate;
			TextBox_DateTo.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose; the base class is called
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT00HDViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextBox_DateTo = new RALNOBEX.Controls.TextDate();
            this.TextBox_DateToLabel = new RALNOBEX.Controls.LabelControl();
            this.TextBox_DateFrom = new RALNOBEX.Controls.TextDate();
            this.TextBox_DateFromLabel = new RALNOBEX.Controls.LabelControl();
            this.TextBox_EMP_DescE = new RALNOBEX.Controls.TextControl();
            this.TextBox_EMP_ID = new RALNOBEX.Controls.TextSearch();
            this.TextBox_EMP_IDLabel = new RALNOBEX.Controls.LabelControl();
            this.TextBox_ITEM_DescE = new RALNOBEX.Controls.TextControl();
            this.TextBox_ITEM_ID = new RALNOBEX.Controls.TextSearch();
            this.TextBox_ITEM_IDLabel = new RALNOBEX.Controls.LabelControl();
            this.TextBox_Label2 = new RALNOBEX.Controls.LabelControl();
            this.TextBox_CUSTOMER_DescE = new RALNOBEX.Controls.TextControl();
            this.TextBox_CUSTOMER_ID = new RALNOBEX.Controls.TextSearch();
            this.TextBox_CUSTOMER_IDLabel = new RALNOBEX.Controls.LabelControl();
            this.TextBox_Currency = new RALNOBEX.Controls.TextOption();
            this.TextBox_CurrencyLabel = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_CUSTOMER_IDLabel);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_Currency);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_CurrencyLabel);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_ITEM_DescE);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_ITEM_ID);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_ITEM_IDLabel);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_EMP_DescE);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_EMP_ID);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_EMP_IDLabel);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_DateTo);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_DateToLabel);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_DateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_DateFromLabel);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_CUSTOMER_DescE);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_CUSTOMER_ID);
            this.ReportContainer.Panel1.Controls.Add(this.TextBox_Label2);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // TextBox_DateTo
            // 
            this.TextBox_DateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextBox_DateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_DateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextBox_DateTo.Location = new System.Drawing.Point(351, 10);
            this.TextBox_DateTo.Mask = "##/##/####";
            this.TextBox_DateTo.Name = "TextBox_DateTo";
            this.TextBox_DateTo.OldValue = null;
            this.TextBox_DateTo.Size = new System.Drawing.Size(100, 20);
            this.TextBox_DateTo.TabIndex = 3;
            this.TextBox_DateTo.Value = resources.GetObject("TextBox_DateTo.Value");
            // 
            // TextBox_DateToLabel
            // 
            this.TextBox_DateToLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_DateToLabel.Location = new System.Drawing.Point(245, 6);
            this.TextBox_DateToLabel.Name = "TextBox_DateToLabel";
            this.TextBox_DateToLabel.Size = new System.Drawing.Size(100, 28);
            this.TextBox_DateToLabel.TabIndex = 2;
            this.TextBox_DateToLabel.Text = "Denngay";
            this.TextBox_DateToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TextBox_DateToLabel.TextStringID = 272;
            // 
            // TextBox_DateFrom
            // 
            this.TextBox_DateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextBox_DateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_DateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextBox_DateFrom.Location = new System.Drawing.Point(123, 10);
            this.TextBox_DateFrom.Mask = "##/##/####";
            this.TextBox_DateFrom.Name = "TextBox_DateFrom";
            this.TextBox_DateFrom.OldValue = null;
            this.TextBox_DateFrom.Size = new System.Drawing.Size(100, 20);
            this.TextBox_DateFrom.TabIndex = 1;
            this.TextBox_DateFrom.Value = resources.GetObject("TextBox_DateFrom.Value");
            // 
            // TextBox_DateFromLabel
            // 
            this.TextBox_DateFromLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_DateFromLabel.Location = new System.Drawing.Point(12, 6);
            this.TextBox_DateFromLabel.Name = "TextBox_DateFromLabel";
            this.TextBox_DateFromLabel.Size = new System.Drawing.Size(100, 28);
            this.TextBox_DateFromLabel.TabIndex = 0;
            this.TextBox_DateFromLabel.Text = "Tungay";
            this.TextBox_DateFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextBox_DateFromLabel.TextStringID = 273;
            // 
            // TextBox_EMP_DescE
            // 
            this.TextBox_EMP_DescE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox_EMP_DescE.BackColor = System.Drawing.SystemColors.Control;
            this.TextBox_EMP_DescE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_EMP_DescE.CheckTextSearched = false;
            this.TextBox_EMP_DescE.Enabled = false;
            this.TextBox_EMP_DescE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_EMP_DescE.ForeColor = System.Drawing.Color.Blue;
            this.TextBox_EMP_DescE.Location = new System.Drawing.Point(229, 142);
            this.TextBox_EMP_DescE.Name = "TextBox_EMP_DescE";
            this.TextBox_EMP_DescE.OldValue = null;
            this.TextBox_EMP_DescE.Size = new System.Drawing.Size(670, 13);
            this.TextBox_EMP_DescE.TabIndex = 15;
            this.TextBox_EMP_DescE.UserTextLength = EZInstance.TextControlLength.None;
            this.TextBox_EMP_DescE.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextBox_EMP_DescE.Value = resources.GetObject("TextBox_EMP_DescE.Value");
            // 
            // TextBox_EMP_ID
            // 
            this.TextBox_EMP_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBox_EMP_ID.CheckTextSearched = false;
            this.TextBox_EMP_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextBox_EMP_ID.EmptyIsValid = true;
            this.TextBox_EMP_ID.FieldDisplay = "Ten_Nh_Vt";
            this.TextBox_EMP_ID.FieldName = "";
            this.TextBox_EMP_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_EMP_ID.FoundIsValid = true;
            this.TextBox_EMP_ID.Location = new System.Drawing.Point(123, 138);
            this.TextBox_EMP_ID.MaxLength = 32;
            this.TextBox_EMP_ID.Name = "TextBox_EMP_ID";
            this.TextBox_EMP_ID.OldValue = null;
            this.TextBox_EMP_ID.Size = new System.Drawing.Size(100, 20);
            this.TextBox_EMP_ID.TabIndex = 14;
            this.TextBox_EMP_ID.TableName = "SetEmployee";
            this.TextBox_EMP_ID.TextDisplay = this.TextBox_EMP_DescE;
            this.TextBox_EMP_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextBox_EMP_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextBox_EMP_ID.Value = resources.GetObject("TextBox_EMP_ID.Value");
            // 
            // TextBox_EMP_IDLabel
            // 
            this.TextBox_EMP_IDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_EMP_IDLabel.Location = new System.Drawing.Point(12, 134);
            this.TextBox_EMP_IDLabel.Name = "TextBox_EMP_IDLabel";
            this.TextBox_EMP_IDLabel.Size = new System.Drawing.Size(100, 28);
            this.TextBox_EMP_IDLabel.TabIndex = 13;
            this.TextBox_EMP_IDLabel.Text = "NVBH";
            this.TextBox_EMP_IDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextBox_EMP_IDLabel.TextStringID = 427;
            // 
            // TextBox_ITEM_DescE
            // 
            this.TextBox_ITEM_DescE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox_ITEM_DescE.BackColor = System.Drawing.SystemColors.Control;
            this.TextBox_ITEM_DescE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_ITEM_DescE.CheckTextSearched = false;
            this.TextBox_ITEM_DescE.Enabled = false;
            this.TextBox_ITEM_DescE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_ITEM_DescE.ForeColor = System.Drawing.Color.Blue;
            this.TextBox_ITEM_DescE.Location = new System.Drawing.Point(229, 78);
            this.TextBox_ITEM_DescE.Name = "TextBox_ITEM_DescE";
            this.TextBox_ITEM_DescE.OldValue = null;
            this.TextBox_ITEM_DescE.Size = new System.Drawing.Size(670, 13);
            this.TextBox_ITEM_DescE.TabIndex = 9;
            this.TextBox_ITEM_DescE.UserTextLength = EZInstance.TextControlLength.None;
            this.TextBox_ITEM_DescE.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextBox_ITEM_DescE.Value = resources.GetObject("TextBox_ITEM_DescE.Value");
            // 
            // TextBox_ITEM_ID
            // 
            this.TextBox_ITEM_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBox_ITEM_ID.CheckTextSearched = false;
            this.TextBox_ITEM_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextBox_ITEM_ID.EmptyIsValid = true;
            this.TextBox_ITEM_ID.FieldDisplay = "Ten_Nh_Vt";
            this.TextBox_ITEM_ID.FieldName = "";
            this.TextBox_ITEM_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_ITEM_ID.FoundIsValid = true;
            this.TextBox_ITEM_ID.Location = new System.Drawing.Point(123, 74);
            this.TextBox_ITEM_ID.MaxLength = 32;
            this.TextBox_ITEM_ID.Name = "TextBox_ITEM_ID";
            this.TextBox_ITEM_ID.OldValue = null;
            this.TextBox_ITEM_ID.Size = new System.Drawing.Size(100, 20);
            this.TextBox_ITEM_ID.TabIndex = 8;
            this.TextBox_ITEM_ID.TableName = "SetItemGroup";
            this.TextBox_ITEM_ID.TextDisplay = this.TextBox_ITEM_DescE;
            this.TextBox_ITEM_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextBox_ITEM_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextBox_ITEM_ID.Value = resources.GetObject("TextBox_ITEM_ID.Value");
            // 
            // TextBox_ITEM_IDLabel
            // 
            this.TextBox_ITEM_IDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_ITEM_IDLabel.Location = new System.Drawing.Point(12, 70);
            this.TextBox_ITEM_IDLabel.Name = "TextBox_ITEM_IDLabel";
            this.TextBox_ITEM_IDLabel.Size = new System.Drawing.Size(100, 28);
            this.TextBox_ITEM_IDLabel.TabIndex = 7;
            this.TextBox_ITEM_IDLabel.Text = "NhomVT";
            this.TextBox_ITEM_IDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextBox_ITEM_IDLabel.TextStringID = 425;
            // 
            // TextBox_Label2
            // 
            this.TextBox_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_Label2.Location = new System.Drawing.Point(12, 102);
            this.TextBox_Label2.Name = "TextBox_Label2";
            this.TextBox_Label2.Size = new System.Drawing.Size(100, 28);
            this.TextBox_Label2.TabIndex = 10;
            this.TextBox_Label2.Text = "Khachhang";
            this.TextBox_Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextBox_Label2.TextStringID = 332;
            // 
            // TextBox_CUSTOMER_DescE
            // 
            this.TextBox_CUSTOMER_DescE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox_CUSTOMER_DescE.BackColor = System.Drawing.SystemColors.Control;
            this.TextBox_CUSTOMER_DescE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_CUSTOMER_DescE.CheckTextSearched = false;
            this.TextBox_CUSTOMER_DescE.Enabled = false;
            this.TextBox_CUSTOMER_DescE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_CUSTOMER_DescE.ForeColor = System.Drawing.Color.Blue;
            this.TextBox_CUSTOMER_DescE.Location = new System.Drawing.Point(229, 110);
            this.TextBox_CUSTOMER_DescE.Name = "TextBox_CUSTOMER_DescE";
            this.TextBox_CUSTOMER_DescE.OldValue = null;
            this.TextBox_CUSTOMER_DescE.Size = new System.Drawing.Size(670, 13);
            this.TextBox_CUSTOMER_DescE.TabIndex = 12;
            this.TextBox_CUSTOMER_DescE.UserTextLength = EZInstance.TextControlLength.None;
            this.TextBox_CUSTOMER_DescE.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextBox_CUSTOMER_DescE.Value = resources.GetObject("TextBox_CUSTOMER_DescE.Value");
            // 
            // TextBox_CUSTOMER_ID
            // 
            this.TextBox_CUSTOMER_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBox_CUSTOMER_ID.CheckTextSearched = false;
            this.TextBox_CUSTOMER_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextBox_CUSTOMER_ID.EmptyIsValid = true;
            this.TextBox_CUSTOMER_ID.FieldDisplay = "Ten_Km";
            this.TextBox_CUSTOMER_ID.FieldName = "";
            this.TextBox_CUSTOMER_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_CUSTOMER_ID.FoundIsValid = true;
            this.TextBox_CUSTOMER_ID.Location = new System.Drawing.Point(123, 106);
            this.TextBox_CUSTOMER_ID.MaxLength = 32;
            this.TextBox_CUSTOMER_ID.Name = "TextBox_CUSTOMER_ID";
            this.TextBox_CUSTOMER_ID.OldValue = null;
            this.TextBox_CUSTOMER_ID.Size = new System.Drawing.Size(100, 20);
            this.TextBox_CUSTOMER_ID.TabIndex = 11;
            this.TextBox_CUSTOMER_ID.TableName = "SetCustomer";
            this.TextBox_CUSTOMER_ID.TextDisplay = this.TextBox_CUSTOMER_DescE;
            this.TextBox_CUSTOMER_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextBox_CUSTOMER_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextBox_CUSTOMER_ID.Value = resources.GetObject("TextBox_CUSTOMER_ID.Value");
            // 
            // TextBox_CUSTOMER_IDLabel
            // 
            this.TextBox_CUSTOMER_IDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox_CUSTOMER_IDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_CUSTOMER_IDLabel.ForeColor = System.Drawing.Color.Blue;
            this.TextBox_CUSTOMER_IDLabel.Location = new System.Drawing.Point(151, 38);
            this.TextBox_CUSTOMER_IDLabel.Name = "TextBox_CUSTOMER_IDLabel";
            this.TextBox_CUSTOMER_IDLabel.Size = new System.Drawing.Size(840, 28);
            this.TextBox_CUSTOMER_IDLabel.TabIndex = 6;
            this.TextBox_CUSTOMER_IDLabel.Text = resources.GetString("TextBox_CUSTOMER_IDLabel.Text");
            this.TextBox_CUSTOMER_IDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextBox_CUSTOMER_IDLabel.TextStringID = 1846;
            // 
            // TextBox_Currency
            // 
            this.TextBox_Currency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBox_Currency.CheckTextSearched = false;
            this.TextBox_Currency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_Currency.InputMask = "(NT)?(VND)?";
            this.TextBox_Currency.Location = new System.Drawing.Point(123, 42);
            this.TextBox_Currency.Name = "TextBox_Currency";
            this.TextBox_Currency.OldValue = null;
            this.TextBox_Currency.Size = new System.Drawing.Size(22, 20);
            this.TextBox_Currency.TabIndex = 5;
            this.TextBox_Currency.Text = " ";
            this.TextBox_Currency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextBox_Currency.UserTextLength = EZInstance.TextControlLength.None;
            this.TextBox_Currency.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextBox_Currency.Value = " ";
            // 
            // TextBox_CurrencyLabel
            // 
            this.TextBox_CurrencyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBox_CurrencyLabel.Location = new System.Drawing.Point(12, 38);
            this.TextBox_CurrencyLabel.Name = "TextBox_CurrencyLabel";
            this.TextBox_CurrencyLabel.Size = new System.Drawing.Size(100, 28);
            this.TextBox_CurrencyLabel.TabIndex = 4;
            this.TextBox_CurrencyLabel.Text = "Tiente";
            this.TextBox_CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextBox_CurrencyLabel.TextStringID = 1835;
            // 
            // FormVCT00HDViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "[QPH_SO_LUONG].Text*[QPH_SO_LUONG_CU].Text < 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVCT00HDViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Khởi tạo tên các cột ngôn ngữ sử dụng
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Cleared first so that calling this method again does not stack up duplicate language
			// entries.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Kh"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Kh_E"));

			// Each of the 31 rows holds the column name, the header text, a second key string and
			// either an EZInstance.TextNumericFormat or null. Two-part headers are joined by
			// ".Vi", for example GetTextString(495, false) + ".Vi" + GetTextString(284, true) for
			// Ten_Bp.
			object[][] LanguageCols = new object[31][];
			LanguageCols[0] = new object[]{"Ma_Bp", EZInstance.GetTextString(496, true), "Ma_Nh_Vt_Code", null};
			LanguageCols[1] = new object[]{"Ten_Bp", EZInstance.GetTextString(495, false) + ".Vi" + EZInstance.GetTextString(284, true), "Ten_Bp_Code", null};
			LanguageCols[2] = new object[]{"Ten_Bp_E", EZInstance.GetTextString(495, false) + ".Vi" + EZInstance.GetTextString(270, true), "Ten_Bp_Code", null};
			LanguageCols[3] = new object[]{"ITEM_ID", EZInstance.GetTextString(325, false) + ".Vi" + EZInstance.GetTextString(644, true), "Ten_Bp_Code", null};
			LanguageCols[4] = new object[]{"Ten_Nh_Vt", EZInstance.GetTextString(325, false) + ".Vi" + EZInstance.GetTextString(1184, true), "Ten_Bp_Code", null};
			LanguageCols[5] = new object[]{"Ten_Kh", EZInstance.GetTextString(345, false) + ".Vi" + EZInstance.GetTextString(622, true), "Ma_Kh_Code", null};
			LanguageCols[6] = new object[]{"Ten_Kh_E", EZInstance.GetTextString(345, false) + ".Vi" + EZInstance.GetTextString(623, true), "Ma_Kh_Code", null};
			LanguageCols[7] = new object[]{"EMP_ID", EZInstance.GetTextString(365, true), "Ten_Bp_Code", null};
			LanguageCols[8] = new object[]{"Ten_NVBH", EZInstance.GetTextString(340, false) + ".Vi" + EZInstance.GetTextString(644, true), "Ten_Bp_Code", null};
			LanguageCols[9] = new object[]{"Ten_NVBH_E", EZInstance.GetTextString(340, false) + ".Vi" + EZInstance.GetTextString(334, true), "Ten_Bp_Code", null};
			LanguageCols[10] = new object[]{"Ten_NVGH", EZInstance.GetTextString(1279, false) + ".Vi" + EZInstance.GetTextString(638, true), "Ten_Bp_Code", null};
			LanguageCols[11] = new object[]{"Ten_NVGH_E", EZInstance.GetTextString(1279, false) + ".Vi" + EZInstance.GetTextString(639, true), "Ten_Bp_Code", null};
			LanguageCols[12] = new object[]{"Ten_Nx", EZInstance.GetTextString(1280, false) + ".Vi" + EZInstance.GetTextString(638, true), "Ten_Bp_Code", null};
			LanguageCols[13] = new object[]{"Ten_Nx_E", EZInstance.GetTextString(1280, false) + ".Vi" + EZInstance.GetTextString(639, true), "Ten_Bp_Code", null};
			// From here to row 22 the columns are numeric, so the fourth slot names the quantity,
			// price, amount or integer format instead of null.
			LanguageCols[14] = new object[]{"SO_LUONG_NHAP", EZInstance.GetTextString(335, false) + ".Vi" + EZInstance.GetTextString(1799, true), "Ma_Nh_Vt", EZInstance.TextNumericFormat.Quantity};
			LanguageCols[15] = new object[]{"SO_LUONG_XUAT", EZInstance.GetTextString(335, false) + ".Vi" + EZInstance.GetTextString(335, true), "Ma_Nh_Vt", EZInstance.TextNumericFormat.Quantity};
			LanguageCols[16] = new object[]{"DON_GIA_NHAP", EZInstance.GetTextString(403, false) + ".Vi" + EZInstance.GetTextString(336, true), "Ma_Nh_Vt", EZInstance.TextNumericFormat.LocalPrice};
			LanguageCols[17] = new object[]{"Tien_Nhap", EZInstance.GetTextString(403, false) + ".Vi" + EZInstance.GetTextString(337, true), "Ma_Nh_Vt", EZInstance.TextNumericFormat.LocalAmount};
			LanguageCols[18] = new object[]{"DON_GIA_XUAT", EZInstance.GetTextString(1371, false) + ".Vi" + EZInstance.GetTextString(336, true), "Ma_Nh_Vt", EZInstance.TextNumericFormat.LocalPrice};
			LanguageCols[19] = new object[]{"TIEN_XUAT", EZInstance.GetTextString(1371, false) + ".Vi" + EZInstance.GetTextString(337, true), "Ma_Nh_Vt", EZInstance.TextNumericFormat.LocalAmount};
			LanguageCols[20] = new object[]{"LAI_TRENGOP", EZInstance.GetTextString(570, true), "Ma_Nh_Vt", EZInstance.TextNumericFormat.LocalAmount};
			LanguageCols[21] = new object[]{"LAI_TRENSO", EZInstance.GetTextString(291, true), "Ma_Nh_Vt", EZInstance.TextNumericFormat.LocalAmount};
			LanguageCols[22] = new object[]{"TIEN_TL_HH", EZInstance.GetTextString(1698, true), "Ma_Nh_Vt", EZInstance.TextNumericFormat.IntNumber};
			LanguageCols[23] = new object[]{"Tk_No", EZInstance.GetTextString(359, true), "Ten_Bp_Code", null};
			LanguageCols[24] = new object[]{"Tk_Co", EZInstance.GetTextString(360, true), "Ma_Nh_Vt_Code", null};
			LanguageCols[25] = new object[]{"Ma_Bp", EZInstance.GetTextString(1920, false) + ".Vi" + EZInstance.GetTextString(562, true), "Ten_Bp_Code", null};
			LanguageCols[26] = new object[]{"Ten_Bp", EZInstance.GetTextString(1920, false) + ".Vi" + EZInstance.GetTextString(284, true), "Ma_Nh_Vt_Code", null};
			LanguageCols[27] = new object[]{"Ten_Bp_E", EZInstance.GetTextString(1920, false) + ".Vi" + EZInstance.GetTextString(270, true), "Ten_Bp_Code", null};
			// The date-part columns build their header from text 271 plus a fixed suffix that
			// matches the column name.
			LanguageCols[28] = new object[]{"Ngay_Ct", EZInstance.GetTextString(271, false) + ".Ngay_Ct", "Ten_Bp_Code", null};
			LanguageCols[29] = new object[]{"Thang1", EZInstance.GetTextString(271, false) + ".Thang1", "Ten_Bp_Code", null};
			LanguageCols[30] = new object[]{"Nam", EZInstance.GetTextString(271, false) + ".Nam", "Ten_Bp_Code", null};

			// LocalColNames is assigned before the base call so the base call runs with this table
			// in place.
			LocalColNames = LanguageCols;
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Gọi procedure kết xuất dữ liệu
		/// </summary>
		protected override void OnMakeReport()
		{
			// The casts require both date boxes to hold a DateTime; any other value throws
			// InvalidCastException before a query is made.
			EZInstance.StartWorkingDate = (DateTime)TextBox_DateFrom.Value;
			EZInstance.EndWorkingDate = (DateTime)TextBox_DateTo.Value;
			// Builds label=dd/MM/yyyy=label=dd/MM/yyyy, alternating the two report labels with the
			// two formatted dates; OnSendParameters later sends it as lblDateTime.
			DateTimeString = EZInstance.GetReportString(273) + "=" + string.Format("{0:dd/MM/yyyy}", TextBox_DateFrom.Value)
				+ "=" + EZInstance.GetReportString(1322) + "=" + string.Format("{0:dd/MM/yyyy}", TextBox_DateTo.Value);

			ReportDataAccess DA = new ReportDataAccess();
			// All arguments are positional objects, so their order must match the VCT00HD_Get
			// parameter list exactly. Panel controls supply the dates, employee, item group,
			// customer and currency, and the dialog fields supply the rest.
			LocalTable = DA.VCT00HD_Get(EZInstance.Subsidiaries, '2', Ma_Ct_List, TextBox_DateFrom.Value, TextBox_DateTo.Value,
				So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, TextBox_EMP_ID.Value, Dien_Giai, Desc_EN,
				Ma_Nh_Vt, TextBox_ITEM_ID.Value, TextBox_CUSTOMER_ID.Value, Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Hd, Ma_Km,
				Ma_Nx, Tk_No, Tk_Co, Ong_Ba, TextBox_Currency.Value, EZInstance.DefLanguage);
			// Called last, so LocalTable already holds the new rows when the base class runs.
			base.OnMakeReport();
		}

		/// <summary>
		/// Gửi thông số ra báo cáo
		/// </summary>
		protected override void OnSendParameters()
		{
			StimulReport["lblDateTime"] = DateTimeString;
			// A parameter is written only when its code is non-empty; DBNull.ToString() returns an
			// empty string, so unset dialog filters are skipped too. Each value takes the form
			// label=name;Ten_Nh_Vt.Code=code;, for example ending ";Ten_Nh_Vt.Code=A01;" for code
			// A01.
			if (!string.IsNullOrEmpty(TextBox_ITEM_ID.Value.ToString()))
				StimulReport["I_Ma_Nh_Vt_1"] = EZInstance.GetReportString(325) + "=" + EZInstance.MergeReportString(TextBox_ITEM_DescE.Value, TextBox_ITEM_ID.GetFieldData(""))
					+ ";Ten_Nh_Vt.Code=" + TextBox_ITEM_ID.Value + ";";
			// The dialog's item group merges its two stored names, whereas the panel version above
			// merges the description box with GetFieldData("").
			if (!string.IsNullOrEmpty(Ma_Nh_Vt.ToString()))
				StimulReport["I_Ma_Nh_Vt"] = EZInstance.GetReportString(426) + "=" + EZInstance.MergeReportString(Ten_Nh_Vt, Ten_Nh_Vt_E)
					+ ";Ten_Nh_Vt.Code=" + Ma_Nh_Vt + ";";
			if (!string.IsNullOrEmpty(TextBox_EMP_ID.Value.ToString()))
				StimulReport["I_Ma_NVBH_1"] = EZInstance.GetReportString(365) + "=" + EZInstance.MergeReportString(TextBox_EMP_DescE.Value, TextBox_EMP_ID.GetFieldData(""))
					+ ";Ten_Nh_Vt.Code=" + TextBox_EMP_ID.Value + ";";
			if (!string.IsNullOrEmpty(TextBox_CUSTOMER_ID.Value.ToString()))
				StimulReport["I_Ma_Kh_1"] = EZInstance.GetReportString(340) + "=" + EZInstance.MergeReportString(TextBox_CUSTOMER_DescE.Value, TextBox_CUSTOMER_ID.GetFieldData(""))
					+ ";Ten_Nh_Vt.Code=" + TextBox_CUSTOMER_ID.Value + ";";
			// From here on the name field is added as it is, with no merge of a second-language
			// name.
			if (!string.IsNullOrEmpty(Ma_Bp.ToString()))
				StimulReport["I_Ma_Bp_1"] = EZInstance.GetReportString(323) + "=" + Ten_Bp
					+ ";Ten_Nh_Vt.Code=" + Ma_Bp + ";";
			if (!string.IsNullOrEmpty(Ma_Hd.ToString()))
				StimulReport["I_Ma_Hd"] = EZInstance.GetReportString(324) + "=" + Ten_Hd
					+ ";Ten_Nh_Vt.Code=" + Ma_Hd + ";";
			if (!string.IsNullOrEmpty(Ma_NVBH.ToString()))
				StimulReport["I_Ma_NVBH"] = EZInstance.GetReportString(2079) + "=" + Ten_NVBH
					+ ";Ten_Nh_Vt.Code=" + Ma_NVBH + ";";
			if (!string.IsNullOrEmpty(Ma_NVGH.ToString()))
				StimulReport["I_Ma_NVGH"] = EZInstance.GetReportString(2080) + "=" + Ten_NVGH
					+ ";Ten_Nh_Vt.Code=" + Ma_NVGH + ";";
		}

		/// <summary>
		/// Nạp lại dữ liệu vào Expression
		/// </summary>
		protected override void OnExpression()
		{
			// The base expression handling runs before the dialog opens.
			base.OnExpression();
			// Each field filter goes into the dialog so it opens on the current values.
			FormVCT00HDExpress DlgSub = new FormVCT00HDExpress();
			DlgSub.Ma_Ct_List = Ma_Ct_List;
			DlgSub.So_Ct1 = So_Ct1;
			DlgSub.So_Ct2 = So_Ct2;
			DlgSub.TTien_Nt1 = TTien_Nt1;
			DlgSub.TTien_Nt2 = TTien_Nt2;
			DlgSub.Ma_Bp = Ma_Bp;
			DlgSub.Ten_Bp = Ten_Bp;
			DlgSub.Ma_NVBH = Ma_NVBH;
			DlgSub.Ten_NVBH = Ten_NVBH;
			DlgSub.Ma_NVGH = Ma_NVGH;
			DlgSub.Ten_NVGH = Ten_NVGH;
			DlgSub.Ma_Hd = Ma_Hd;
			DlgSub.Ten_Hd = Ten_Hd;
			DlgSub.Ma_Nh_Dt = Ma_Nh_Dt;
			DlgSub.Ten_Nh_Dt = Ten_Nh_Dt;
			DlgSub.Ma_Km = Ma_Km;
			DlgSub.Ten_Km = Ten_Km;
			DlgSub.Ma_Nx = Ma_Nx;
			DlgSub.Ten_Nx = Ten_Nx;
			DlgSub.Ma_Nh_Vt = Ma_Nh_Vt;
			DlgSub.Ten_Nh_Vt = Ten_Nh_Vt;
			DlgSub.Ten_Nh_Vt_E = Ten_Nh_Vt_E;
			DlgSub.Tk_No = Tk_No;
			DlgSub.Ten_Tk_No = Ten_Tk_No;
			DlgSub.Tk_Co = Tk_Co;
			DlgSub.Ten_Tk_Co = Ten_Tk_Co;
			DlgSub.Dien_Giai = Dien_Giai;
			DlgSub.Desc_EN = Desc_EN;
			DlgSub.Ong_Ba = Ong_Ba;
			// The dialog's result is not checked, so the values below are copied back whether the
			// user confirms or cancels; what they hold then depends on the dialog.
			DlgSub.ShowDialog();
			// These copied values take effect at the next OnMakeReport and OnSendParameters.
			Ma_Ct_List = DlgSub.Ma_Ct_List;
			So_Ct1 = DlgSub.So_Ct1;
			So_Ct2 = DlgSub.So_Ct2;
			TTien_Nt1 = DlgSub.TTien_Nt1;
			TTien_Nt2 = DlgSub.TTien_Nt2;
			Ma_Bp = DlgSub.Ma_Bp;
			Ten_Bp = DlgSub.Ten_Bp;
			Ma_NVBH = DlgSub.Ma_NVBH;
			Ten_NVBH = DlgSub.Ten_NVBH;
			Ma_NVGH = DlgSub.Ma_NVGH;
			Ten_NVGH = DlgSub.Ten_NVGH;
			Ma_Hd = DlgSub.Ma_Hd;
			Ten_Hd = DlgSub.Ten_Hd;
			Ma_Nh_Dt = DlgSub.Ma_Nh_Dt;
			Ten_Nh_Dt = DlgSub.Ten_Nh_Dt;
			Ma_Km = DlgSub.Ma_Km;
			Ten_Km = DlgSub.Ten_Km;
			Ma_Nx = DlgSub.Ma_Nx;
			Ten_Nx = DlgSub.Ten_Nx;
			Ma_Nh_Vt = DlgSub.Ma_Nh_Vt;
			Ten_Nh_Vt = DlgSub.Ten_Nh_Vt;
			Ten_Nh_Vt_E = DlgSub.Ten_Nh_Vt_E;
			Tk_No = DlgSub.Tk_No;
			Ten_Tk_No = DlgSub.Ten_Tk_No;
			Tk_Co = DlgSub.Tk_Co;
			Ten_Tk_Co = DlgSub.Ten_Tk_Co;
			Dien_Giai = DlgSub.Dien_Giai;
			Desc_EN = DlgSub.Desc_EN;
			Ong_Ba = DlgSub.Ong_Ba;
		}
	}
}
