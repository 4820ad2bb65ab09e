/*
 * Presents a fixed-size dialog where the user sets voucher filter criteria: date and number
 * ranges, lookup codes, description and note text, three type lookups and three option groups.
 * Callers set and read the criteria through public properties, each forwarding to one control's
 * Value. The Chon button and Ctrl+Enter mark the dialog accepted and close it, while Huy and
 * Escape only close it, so callers read CheckAccepted after the dialog closes to tell the two
 * apart. The two date properties share state with EZInstance: reading them stores the chosen dates
 * there, and setting them to null or DBNull falls back to those stored dates.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// <para> FormCTTPFilter : Điều kiện lọc sơ bộ chứng từ.</para>
	/// </summary>
	public class FormCTTPFilter : FormControl
	{
		private System.ComponentModel.IContainer components;
		private LabelControl label1;
		private TextDate txtNgay_Ct1;
		private LabelControl label2;
		private TextDate txtNgay_Ct2;
		private TextControl txtSo_Ct1;
		private TextControl txtSo_Ct2;
		private LabelControl label3;
		private LabelControl label4;
		/// <summary>
		/// Option group read and written through the FilterByUser property.
		/// </summary>
		private GBoxControl PostedType;
		private RdioControl Unposted;
		private RdioControl rdoPosted;
		private GBoxControl UserType;
		private RdioControl AdvanceOnly;
		private RdioControl NoAdvance;
		private RdioControl AutoType;
		/// <summary>
		/// Option group whose Name is "FilterByUser" but which backs the Posted property.
		/// </summary>
		private GBoxControl grpPosted;
		private RdioControl YesItem;
		private RdioControl NoItem;
		private RdioControl OtherItem;
		private RdioControl AllItem;
		private LabelControl label5;
		/// <summary>
		/// Each lookup box is paired through TextDisplay with a disabled, borderless text box
		/// beside it that shows the looked-up description.
		/// </summary>
		private TextSearch Ma_Kho;
		private TextControl TextWarehouse;
		private LabelControl label6;
		private TextSearch Ma_Dt;
		private TextControl TextCustomer;
		private LabelControl label7;
		private TextSearch Ma_NVien;
		private TextControl TextEmployee;
		private LabelControl label8;
		private TextSearch txtMa_NN;
		private TextControl TextOrder;
		private LabelControl label9;
		private TextControl txtDien_Giai;
		private LabelControl label10;
		private TextControl txtGhi_Chu;
		private LabelControl label11;
		private TextSearch txtMa_Loai1;
		private TextSearch txtMa_Loai2;
		private TextSearch So_Dh;
		private BtnControl Chon;
		private BtnControl Huy;
		private TextControl textCurrency;
		private TextSearch Ma_NT;
		private LabelControl label13;
		private LabelControl label12;
		private TextSearch ma_ku;
		private TextControl TextShelves;
		private LabelControl label14;
		private TextSearch ma_ke;
		private TextControl TextShelves1;
		/// <summary>
		/// Becomes true only through the accept path, the Huy_Click overload without arguments; no
		/// code in this class sets it back to false.
		/// </summary>
		private bool bAccepted;
		/// <summary>
		/// <para> Methods: FormCTTPFilter : Khởi tạo form lọc.</para>
		/// </summary>
		public FormCTTPFilter()
		{
			InitializeComponent();
		}
		/// <summary>
		/// <para> Methods: Dispose : Giải phóng tài nguyên.</para>
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on explicit disposal; the base form is disposed
			// in both cases.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		///	<para> Methods: InitializeComponent : Khởi tạo FormCTTPFilter.</para>
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTTPFilter));
			this.label1 = new RALNOBEX.Controls.LabelControl();
			this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
			this.label2 = new RALNOBEX.Controls.LabelControl();
			this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
			this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
			this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
			this.label3 = new RALNOBEX.Controls.LabelControl();
			this.label4 = new RALNOBEX.Controls.LabelControl();
			this.PostedType = new RALNOBEX.Controls.GBoxControl();
			this.Unposted = new RALNOBEX.Controls.RdioControl();
			this.rdoPosted = new RALNOBEX.Controls.RdioControl();
			this.UserType = new RALNOBEX.Controls.GBoxControl();
			this.AdvanceOnly = new RALNOBEX.Controls.RdioControl();
			this.NoAdvance = new RALNOBEX.Controls.RdioControl();
			this.AutoType = new RALNOBEX.Controls.RdioControl();
			this.grpPosted = new RALNOBEX.Controls.GBoxControl();
			this.YesItem = new RALNOBEX.Controls.RdioControl();
			this.NoItem = new RALNOBEX.Controls.RdioControl();
			this.OtherItem = new RALNOBEX.Controls.RdioControl();
			this.AllItem = new RALNOBEX.Controls.RdioControl();
			this.label5 = new RALNOBEX.Controls.LabelControl();
			this.Ma_Kho = new RALNOBEX.Controls.TextSearch();
			this.TextWarehouse = new RALNOBEX.Controls.TextControl();
			this.label6 = new RALNOBEX.Controls.LabelControl();
			this.Ma_Dt = new RALNOBEX.Controls.TextSearch();
			this.TextCustomer = new RALNOBEX.Controls.TextControl();
			this.label7 = new RALNOBEX.Controls.LabelControl();
			this.Ma_NVien = new RALNOBEX.Controls.TextSearch();
			this.TextEmployee = new RALNOBEX.Controls.TextControl();
			this.label8 = new RALNOBEX.Controls.LabelControl();
			this.txtMa_NN = new RALNOBEX.Controls.TextSearch();
			this.TextOrder = new RALNOBEX.Controls.TextControl();
			this.label9 = new RALNOBEX.Controls.LabelControl();
			this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
			this.label10 = new RALNOBEX.Controls.LabelControl();
			this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
			this.label11 = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Loai1 = new RALNOBEX.Controls.TextSearch();
			this.txtMa_Loai2 = new RALNOBEX.Controls.TextSearch();
			this.So_Dh = new RALNOBEX.Controls.TextSearch();
			this.Chon = new RALNOBEX.Controls.BtnControl();
			this.Huy = new RALNOBEX.Controls.BtnControl();
			this.textCurrency = new RALNOBEX.Controls.TextControl();
			this.Ma_NT = new RALNOBEX.Controls.TextSearch();
			this.label13 = new RALNOBEX.Controls.LabelControl();
			this.label12 = new RALNOBEX.Controls.LabelControl();
			this.ma_ku = new RALNOBEX.Controls.TextSearch();
			this.TextShelves = new RALNOBEX.Controls.TextControl();
			this.label14 = new RALNOBEX.Controls.LabelControl();
			this.ma_ke = new RALNOBEX.Controls.TextSearch();
			this.TextShelves1 = new RALNOBEX.Controls.TextControl();
			this.PostedType.SuspendLayout();
			this.UserType.SuspendLayout();
			this.grpPosted.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 28);
			this.label1.TabIndex = 0;
			this.label1.Text = "Từ ngày ct1:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.TextStringID = 273;
			// 
			// txtNgay_Ct1
			// 
			this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtNgay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct1.Location = new System.Drawing.Point(108, 19);
			this.txtNgay_Ct1.Mask = "99/99/9999";
			this.txtNgay_Ct1.Name = "Ngay_Ct1";
			this.txtNgay_Ct1.OldValue = null;
			this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
			this.txtNgay_Ct1.TabIndex = 0;
			this.txtNgay_Ct1.Value = ((object)(resources.GetObject("Ngay_Ct1.Value")));
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label2.Location = new System.Drawing.Point(222, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 28);
			this.label2.TabIndex = 0;
			this.label2.Text = "Đến ngày ct2:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label2.TextStringID = 272;
			// 
			// txtNgay_Ct2
			// 
			this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtNgay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct2.Location = new System.Drawing.Point(316, 19);
			this.txtNgay_Ct2.Mask = "99/99/9999";
			this.txtNgay_Ct2.Name = "Ngay_Ct2";
			this.txtNgay_Ct2.OldValue = null;
			this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
			this.txtNgay_Ct2.TabIndex = 1;
			this.txtNgay_Ct2.Value = ((object)(resources.GetObject("Ngay_Ct2.Value")));
			// 
			// txtSo_Ct1
			// 
			this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSo_Ct1.CheckTextSearched = false;
			this.txtSo_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtSo_Ct1.Location = new System.Drawing.Point(108, 51);
			this.txtSo_Ct1.MaxLength = 20;
			this.txtSo_Ct1.Name = "So_Ct1";
			this.txtSo_Ct1.OldValue = null;
			this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
			this.txtSo_Ct1.TabIndex = 2;
			this.txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSo_Ct1.Value = ((object)(resources.GetObject("So_Ct1.Value")));
			// 
			// txtSo_Ct2
			// 
			this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSo_Ct2.CheckTextSearched = false;
			this.txtSo_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtSo_Ct2.Location = new System.Drawing.Point(316, 51);
			this.txtSo_Ct2.MaxLength = 20;
			this.txtSo_Ct2.Name = "So_Ct2";
			this.txtSo_Ct2.OldValue = null;
			this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
			this.txtSo_Ct2.TabIndex = 3;
			this.txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSo_Ct2.Value = ((object)(resources.GetObject("So_Ct2.Value")));
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label3.Location = new System.Drawing.Point(12, 47);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 28);
			this.label3.TabIndex = 0;
			this.label3.Text = "Từ số ct1:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.TextStringID = 341;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label4.Location = new System.Drawing.Point(222, 47);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 28);
			this.label4.TabIndex = 0;
			this.label4.Text = "Đến số ct2:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label4.TextStringID = 342;
			// 
			// PostedType
			// 
			this.PostedType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PostedType.Controls.Add(this.Unposted);
			this.PostedType.Controls.Add(this.rdoPosted);
			this.PostedType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.PostedType.Location = new System.Drawing.Point(15, 405);
			this.PostedType.Name = "PostedType";
			this.PostedType.OptionBox = true;
			this.PostedType.Size = new System.Drawing.Size(221, 67);
			this.PostedType.TabIndex = 16;
			this.PostedType.TabStop = false;
			this.PostedType.Text = "Trạng thái";
			this.PostedType.TextStringID = 346;
			// 
			// Unposted
			// 
			this.Unposted.AutoSize = true;
			this.Unposted.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.Unposted.Location = new System.Drawing.Point(116, 19);
			this.Unposted.Name = "Unposted";
			this.Unposted.Size = new System.Drawing.Size(38, 18);
			this.Unposted.TabIndex = 1;
			this.Unposted.TabStop = true;
			this.Unposted.Text = "Sửa";
			this.Unposted.TextStringID = 347;
			this.Unposted.UseVisualStyleBackColor = true;
			// 
			// rdoPosted
			// 
			this.rdoPosted.AutoSize = true;
			this.rdoPosted.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.rdoPosted.Location = new System.Drawing.Point(6, 19);
			this.rdoPosted.Name = "Posted";
			this.rdoPosted.Size = new System.Drawing.Size(56, 18);
			this.rdoPosted.TabIndex = 0;
			this.rdoPosted.TabStop = true;
			this.rdoPosted.Text = "Hạch";
			this.rdoPosted.TextStringID = 348;
			this.rdoPosted.UseVisualStyleBackColor = true;
			// 
			// UserType
			// 
			this.UserType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.UserType.Controls.Add(this.AdvanceOnly);
			this.UserType.Controls.Add(this.NoAdvance);
			this.UserType.Controls.Add(this.AutoType);
			this.UserType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.UserType.Location = new System.Drawing.Point(505, 405);
			this.UserType.Name = "UserType";
			this.UserType.OptionBox = true;
			this.UserType.Size = new System.Drawing.Size(221, 67);
			this.UserType.TabIndex = 18;
			this.UserType.TabStop = false;
			this.UserType.Text = "Hình thức nhập";
			this.UserType.TextStringID = 263;
			// 
			// AdvanceOnly
			// 
			this.AdvanceOnly.AutoSize = true;
			this.AdvanceOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.AdvanceOnly.Location = new System.Drawing.Point(6, 19);
			this.AdvanceOnly.Name = "AdvanceOnly";
			this.AdvanceOnly.Size = new System.Drawing.Size(40, 18);
			this.AdvanceOnly.TabIndex = 0;
			this.AdvanceOnly.TabStop = true;
			this.AdvanceOnly.Text = "Phiếu";
			this.AdvanceOnly.TextStringID = 264;
			this.AdvanceOnly.UseVisualStyleBackColor = true;
			// 
			// NoAdvance
			// 
			this.NoAdvance.AutoSize = true;
			this.NoAdvance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.NoAdvance.Location = new System.Drawing.Point(6, 43);
			this.NoAdvance.Name = "NoAdvance";
			this.NoAdvance.Size = new System.Drawing.Size(50, 18);
			this.NoAdvance.TabIndex = 1;
			this.NoAdvance.TabStop = true;
			this.NoAdvance.Text = "Hạch toán";
			this.NoAdvance.TextStringID = 263;
			this.NoAdvance.UseVisualStyleBackColor = true;
			// 
			// AutoType
			// 
			this.AutoType.AutoSize = true;
			this.AutoType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.AutoType.Location = new System.Drawing.Point(116, 43);
			this.AutoType.Name = "AutoType";
			this.AutoType.Size = new System.Drawing.Size(55, 18);
			this.AutoType.TabIndex = 2;
			this.AutoType.TabStop = true;
			this.AutoType.Text = "Tất cả";
			this.AutoType.TextStringID = 350;
			this.AutoType.UseVisualStyleBackColor = true;
			// 
			// grpPosted
			// 
			this.grpPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.grpPosted.Controls.Add(this.YesItem);
			this.grpPosted.Controls.Add(this.NoItem);
			this.grpPosted.Controls.Add(this.OtherItem);
			this.grpPosted.Controls.Add(this.AllItem);
			this.grpPosted.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.grpPosted.Location = new System.Drawing.Point(259, 405);
			this.grpPosted.Name = "FilterByUser";
			this.grpPosted.OptionBox = true;
			this.grpPosted.Size = new System.Drawing.Size(221, 67);
			this.grpPosted.TabIndex = 17;
			this.grpPosted.TabStop = false;
			this.grpPosted.Text = "Xem của người thực hiện";
			this.grpPosted.TextStringID = 349;
			// 
			// YesItem
			// 
			this.YesItem.AutoSize = true;
			this.YesItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.YesItem.Location = new System.Drawing.Point(6, 19);
			this.YesItem.Name = "YesItem";
			this.YesItem.Size = new System.Drawing.Size(44, 18);
			this.YesItem.TabIndex = 0;
			this.YesItem.TabStop = true;
			this.YesItem.Text = "Phiếu";
			this.YesItem.TextStringID = 265;
			this.YesItem.UseVisualStyleBackColor = true;
			// 
			// NoItem
			// 
			this.NoItem.AutoSize = true;
			this.NoItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.NoItem.Location = new System.Drawing.Point(116, 19);
			this.NoItem.Name = "NoItem";
			this.NoItem.Size = new System.Drawing.Size(53, 18);
			this.NoItem.TabIndex = 2;
			this.NoItem.TabStop = true;
			this.NoItem.Text = "Hạch toán";
			this.NoItem.TextStringID = 267;
			this.NoItem.UseVisualStyleBackColor = true;
			// 
			// OtherItem
			// 
			this.OtherItem.AutoSize = true;
			this.OtherItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.OtherItem.Location = new System.Drawing.Point(6, 43);
			this.OtherItem.Name = StringDecryptor.Get(-1796325693);
			this.OtherItem.Size = new System.Drawing.Size(55, 18);
			this.OtherItem.TabIndex = 1;
			this.OtherItem.TabStop = true;
			this.OtherItem.Text = StringDecryptor.Get(-1796283758);
			this.OtherItem.TextStringID = 266;
			this.OtherItem.UseVisualStyleBackColor = true;
			// 
			// AllItem
			// 
			this.AllItem.AutoSize = true;
			this.AllItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.AllItem.Location = new System.Drawing.Point(116, 43);
			this.AllItem.Name = StringDecryptor.Get(-1796325650);
			this.AllItem.Size = new System.Drawing.Size(55, 18);
			this.AllItem.TabIndex = 3;
			this.AllItem.TabStop = true;
			this.AllItem.Text = "Tất cả";
			this.AllItem.TextStringID = 350;
			this.AllItem.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label5.Location = new System.Drawing.Point(12, 143);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 28);
			this.label5.TabIndex = 78;
			this.label5.Text = "Từ kho:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.TextStringID = 323;
			// 
			// Ma_Kho
			// 
			this.Ma_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Ma_Kho.CheckTextSearched = false;
			this.Ma_Kho.DisabledForeColor = System.Drawing.Color.Empty;
			this.Ma_Kho.EmptyIsValid = true;
			this.Ma_Kho.FieldDisplay = "Ten_Kho";
			this.Ma_Kho.FieldName = "";
			this.Ma_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.Ma_Kho.FoundIsValid = true;
			this.Ma_Kho.Location = new System.Drawing.Point(108, 147);
			this.Ma_Kho.MaxLength = 32;
			this.Ma_Kho.Name = "Ma_Kho";
			this.Ma_Kho.OldValue = null;
			this.Ma_Kho.Size = new System.Drawing.Size(100, 20);
			this.Ma_Kho.TabIndex = 6;
			this.Ma_Kho.TableName = "A60-SC_CacKho";
			this.Ma_Kho.TextDisplay = this.TextWarehouse;
			this.Ma_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.Ma_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.Ma_Kho.Value = ((object)(resources.GetObject("Ma_Kho.Value")));
			// 
			// TextWarehouse
			// 
			this.TextWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextWarehouse.BackColor = System.Drawing.SystemColors.Control;
			this.TextWarehouse.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextWarehouse.CheckTextSearched = false;
			this.TextWarehouse.Enabled = false;
			this.TextWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.TextWarehouse.ForeColor = System.Drawing.Color.Blue;
			this.TextWarehouse.Location = new System.Drawing.Point(214, 151);
			this.TextWarehouse.Name = "TextWarehouse";
			this.TextWarehouse.OldValue = null;
			this.TextWarehouse.Size = new System.Drawing.Size(512, 13);
			this.TextWarehouse.TabIndex = 79;
			this.TextWarehouse.UserTextLength = EZInstance.TextControlLength.None;
			this.TextWarehouse.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextWarehouse.Value = ((object)(resources.GetObject("TextWarehouse.Value")));
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label6.Location = new System.Drawing.Point(12, 175);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 28);
			this.label6.TabIndex = 78;
			this.label6.Text = "Đến kho:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label6.TextStringID = 324;
			// 
			// Ma_Dt
			// 
			this.Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Ma_Dt.CheckTextSearched = false;
			this.Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.Ma_Dt.EmptyIsValid = true;
			this.Ma_Dt.FieldDisplay = "Ten_Kho";
			this.Ma_Dt.FieldName = "";
			this.Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.Ma_Dt.FoundIsValid = true;
			this.Ma_Dt.Location = new System.Drawing.Point(108, 179);
			this.Ma_Dt.MaxLength = 32;
			this.Ma_Dt.Name = "Ma_Dt";
			this.Ma_Dt.OldValue = null;
			this.Ma_Dt.Size = new System.Drawing.Size(100, 20);
			this.Ma_Dt.TabIndex = 7;
			this.Ma_Dt.TableName = "A60-SC_CacKho";
			this.Ma_Dt.TextDisplay = this.TextCustomer;
			this.Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.Ma_Dt.Value = ((object)(resources.GetObject("Ma_Dt.Value")));
			// 
			// TextCustomer
			// 
			this.TextCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextCustomer.BackColor = System.Drawing.SystemColors.Control;
			this.TextCustomer.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextCustomer.CheckTextSearched = false;
			this.TextCustomer.Enabled = false;
			this.TextCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.TextCustomer.ForeColor = System.Drawing.Color.Blue;
			this.TextCustomer.Location = new System.Drawing.Point(214, 183);
			this.TextCustomer.Name = "TextCustomer";
			this.TextCustomer.OldValue = null;
			this.TextCustomer.Size = new System.Drawing.Size(512, 13);
			this.TextCustomer.TabIndex = 79;
			this.TextCustomer.UserTextLength = EZInstance.TextControlLength.None;
			this.TextCustomer.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextCustomer.Value = ((object)(resources.GetObject("TextCustomer.Value")));
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label7.Location = new System.Drawing.Point(12, 79);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 28);
			this.label7.TabIndex = 78;
			this.label7.Text = "Từ nhân viên:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.TextStringID = 508;
			// 
			// Ma_NVien
			// 
			this.Ma_NVien.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Ma_NVien.CheckTextSearched = false;
			this.Ma_NVien.DisabledForeColor = System.Drawing.Color.Empty;
			this.Ma_NVien.EmptyIsValid = true;
			this.Ma_NVien.FieldDisplay = "Ten_Kho";
			this.Ma_NVien.FieldName = "";
			this.Ma_NVien.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.Ma_NVien.FoundIsValid = true;
			this.Ma_NVien.Location = new System.Drawing.Point(108, 83);
			this.Ma_NVien.MaxLength = 32;
			this.Ma_NVien.Name = "Ma_NVien";
			this.Ma_NVien.OldValue = null;
			this.Ma_NVien.Size = new System.Drawing.Size(100, 20);
			this.Ma_NVien.TabIndex = 4;
			this.Ma_NVien.TableName = "A60-SC_CacKho";
			this.Ma_NVien.TextDisplay = this.TextEmployee;
			this.Ma_NVien.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.Ma_NVien.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.Ma_NVien.Value = ((object)(resources.GetObject("Ma_NVien.Value")));
			// 
			// TextEmployee
			// 
			this.TextEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextEmployee.BackColor = System.Drawing.SystemColors.Control;
			this.TextEmployee.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextEmployee.CheckTextSearched = false;
			this.TextEmployee.Enabled = false;
			this.TextEmployee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.TextEmployee.ForeColor = System.Drawing.Color.Blue;
			this.TextEmployee.Location = new System.Drawing.Point(214, 87);
			this.TextEmployee.Name = "TextEmployee";
			this.TextEmployee.OldValue = null;
			this.TextEmployee.Size = new System.Drawing.Size(512, 13);
			this.TextEmployee.TabIndex = 79;
			this.TextEmployee.UserTextLength = EZInstance.TextControlLength.None;
			this.TextEmployee.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextEmployee.Value = ((object)(resources.GetObject("TextEmployee.Value")));
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label8.Location = new System.Drawing.Point(12, 111);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 28);
			this.label8.TabIndex = 78;
			this.label8.Text = "Đến nhân viên:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label8.TextStringID = 509;
			// 
			// txtMa_NN
			// 
			this.txtMa_NN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_NN.CheckTextSearched = false;
			this.txtMa_NN.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_NN.EmptyIsValid = true;
			this.txtMa_NN.FieldDisplay = "Ten_Kho";
			this.txtMa_NN.FieldName = "";
			this.txtMa_NN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtMa_NN.FoundIsValid = true;
			this.txtMa_NN.Location = new System.Drawing.Point(108, 115);
			this.txtMa_NN.MaxLength = 32;
			this.txtMa_NN.Name = "Ma_YC";
			this.txtMa_NN.OldValue = null;
			this.txtMa_NN.Size = new System.Drawing.Size(100, 20);
			this.txtMa_NN.TabIndex = 5;
			this.txtMa_NN.TableName = "A60-SC_CacKho";
			this.txtMa_NN.TextDisplay = this.TextOrder;
			this.txtMa_NN.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_NN.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_NN.Value = ((object)(resources.GetObject("Ma_YC.Value")));
			// 
			// TextOrder
			// 
			this.TextOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextOrder.BackColor = System.Drawing.SystemColors.Control;
			this.TextOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextOrder.CheckTextSearched = false;
			this.TextOrder.Enabled = false;
			this.TextOrder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.TextOrder.ForeColor = System.Drawing.Color.Blue;
			this.TextOrder.Location = new System.Drawing.Point(214, 119);
			this.TextOrder.Name = "TextOrder";
			this.TextOrder.OldValue = null;
			this.TextOrder.Size = new System.Drawing.Size(512, 13);
			this.TextOrder.TabIndex = 79;
			this.TextOrder.UserTextLength = EZInstance.TextControlLength.None;
			this.TextOrder.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextOrder.Value = ((object)(resources.GetObject("TextOrder.Value")));
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label9.Location = new System.Drawing.Point(12, 303);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(88, 28);
			this.label9.TabIndex = 0;
			this.label9.Text = "Diễn giải:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label9.TextStringID = 345;
			// 
			// txtDien_Giai
			// 
			this.txtDien_Giai.CheckTextSearched = false;
			this.txtDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtDien_Giai.Location = new System.Drawing.Point(108, 307);
			this.txtDien_Giai.MaxLength = 254;
			this.txtDien_Giai.Name = "Dien_Giai";
			this.txtDien_Giai.OldValue = null;
			this.txtDien_Giai.Size = new System.Drawing.Size(618, 20);
			this.txtDien_Giai.TabIndex = 11;
			this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtDien_Giai.Value = ((object)(resources.GetObject("Dien_Giai.Value")));
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label10.Location = new System.Drawing.Point(12, 335);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(88, 28);
			this.label10.TabIndex = 0;
			this.label10.Text = "Ghi chú:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label10.TextStringID = 330;
			// 
			// txtGhi_Chu
			// 
			this.txtGhi_Chu.CheckTextSearched = false;
			this.txtGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtGhi_Chu.Location = new System.Drawing.Point(108, 339);
			this.txtGhi_Chu.MaxLength = 254;
			this.txtGhi_Chu.Name = "Ghi_Chu";
			this.txtGhi_Chu.OldValue = null;
			this.txtGhi_Chu.Size = new System.Drawing.Size(618, 20);
			this.txtGhi_Chu.TabIndex = 12;
			this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.None;
			this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtGhi_Chu.Value = ((object)(resources.GetObject("Ghi_Chu.Value")));
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label11.Location = new System.Drawing.Point(12, 367);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(88, 28);
			this.label11.TabIndex = 78;
			this.label11.Text = "Phân loại:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label11.TextStringID = 271;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Loai1.CheckTextSearched = false;
			this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Loai1.EmptyIsValid = true;
			this.txtMa_Loai1.FieldName = "";
			this.txtMa_Loai1.FirstFilter = "Action = \'8030\'";
			this.txtMa_Loai1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtMa_Loai1.FoundIsValid = true;
			this.txtMa_Loai1.Location = new System.Drawing.Point(108, 371);
			this.txtMa_Loai1.MaxLength = 32;
			this.txtMa_Loai1.Name = "Ma_Loai1";
			this.txtMa_Loai1.OldValue = null;
			this.txtMa_Loai1.Size = new System.Drawing.Size(205, 20);
			this.txtMa_Loai1.TabIndex = 13;
			this.txtMa_Loai1.TableName = "A60-DM_CacTableIDAction";
			this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Loai1.Value = ((object)(resources.GetObject("Ma_Loai1.Value")));
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Loai2.CheckTextSearched = false;
			this.txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Loai2.EmptyIsValid = true;
			this.txtMa_Loai2.FieldName = "";
			this.txtMa_Loai2.FirstFilter = "Action = \'8031\'";
			this.txtMa_Loai2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtMa_Loai2.FoundIsValid = true;
			this.txtMa_Loai2.Location = new System.Drawing.Point(314, 371);
			this.txtMa_Loai2.MaxLength = 32;
			this.txtMa_Loai2.Name = "Ma_Loai2";
			this.txtMa_Loai2.OldValue = null;
			this.txtMa_Loai2.Size = new System.Drawing.Size(206, 20);
			this.txtMa_Loai2.TabIndex = 14;
			this.txtMa_Loai2.TableName = "A60-DM_CacTableIDAction";
			this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Loai2.Value = ((object)(resources.GetObject("Ma_Loai2.Value")));
			// 
			// So_Dh
			// 
			this.So_Dh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.So_Dh.CheckTextSearched = false;
			this.So_Dh.DisabledForeColor = System.Drawing.Color.Empty;
			this.So_Dh.EmptyIsValid = true;
			this.So_Dh.FieldName = "";
			this.So_Dh.FirstFilter = "Action = \'8032\'";
			this.So_Dh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.So_Dh.FoundIsValid = true;
			this.So_Dh.Location = new System.Drawing.Point(521, 371);
			this.So_Dh.MaxLength = 32;
			this.So_Dh.Name = "So_Dh";
			this.So_Dh.OldValue = null;
			this.So_Dh.Size = new System.Drawing.Size(205, 20);
			this.So_Dh.TabIndex = 15;
			this.So_Dh.TableName = "A60-DM_CacTableIDAction";
			this.So_Dh.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.So_Dh.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.So_Dh.Value = ((object)(resources.GetObject("So_Dh.Value")));
			// 
			// Chon
			// 
			this.Chon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Chon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.Chon.Location = new System.Drawing.Point(480, 485);
			this.Chon.Name = "Chon";
			this.Chon.Size = new System.Drawing.Size(120, 23);
			this.Chon.TabIndex = 19;
			this.Chon.Text = "Chọn";
			this.Chon.TextStringID = 275;
			this.Chon.UseVisualStyleBackColor = true;
			this.Chon.Click += new System.EventHandler(this.Chon_Click);
			// 
			// Huy
			// 
			this.Huy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Huy.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Huy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.Huy.Location = new System.Drawing.Point(606, 485);
			this.Huy.Name = "Huy";
			this.Huy.Size = new System.Drawing.Size(120, 23);
			this.Huy.TabIndex = 20;
			this.Huy.Text = "Hủy";
			this.Huy.TextStringID = 274;
			this.Huy.UseVisualStyleBackColor = true;
			this.Huy.Click += new System.EventHandler(this.Huy_Click);
			// 
			// textCurrency
			// 
			this.textCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textCurrency.BackColor = System.Drawing.SystemColors.Control;
			this.textCurrency.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textCurrency.CheckTextSearched = false;
			this.textCurrency.Enabled = false;
			this.textCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.textCurrency.ForeColor = System.Drawing.Color.Blue;
			this.textCurrency.Location = new System.Drawing.Point(214, 279);
			this.textCurrency.Name = "textCurrency";
			this.textCurrency.OldValue = null;
			this.textCurrency.Size = new System.Drawing.Size(512, 13);
			this.textCurrency.TabIndex = 92;
			this.textCurrency.UserTextLength = EZInstance.TextControlLength.None;
			this.textCurrency.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.textCurrency.Value = ((object)(resources.GetObject("textCurrency.Value")));
			// 
			// Ma_NT
			// 
			this.Ma_NT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Ma_NT.CheckTextSearched = false;
			this.Ma_NT.DisabledForeColor = System.Drawing.Color.Empty;
			this.Ma_NT.EmptyIsValid = true;
			this.Ma_NT.FieldDisplay = "Ten_Kho";
			this.Ma_NT.FieldName = "";
			this.Ma_NT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.Ma_NT.FoundIsValid = true;
			this.Ma_NT.Location = new System.Drawing.Point(108, 275);
			this.Ma_NT.MaxLength = 32;
			this.Ma_NT.Name = "Ma_NT";
			this.Ma_NT.OldValue = null;
			this.Ma_NT.Size = new System.Drawing.Size(100, 20);
			this.Ma_NT.TabIndex = 10;
			this.Ma_NT.TableName = "A60-SC_CacKho";
			this.Ma_NT.TextDisplay = this.textCurrency;
			this.Ma_NT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.Ma_NT.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.Ma_NT.Value = ((object)(resources.GetObject("Ma_NT.Value")));
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label13.Location = new System.Drawing.Point(12, 271);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(88, 28);
			this.label13.TabIndex = 91;
			this.label13.Text = "Đồng hệ số:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label13.TextStringID = 344;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label12.Location = new System.Drawing.Point(12, 207);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(88, 28);
			this.label12.TabIndex = 78;
			this.label12.Text = "Số kiện:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label12.TextStringID = 463;
			// 
			// ma_ku
			// 
			this.ma_ku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ma_ku.CheckTextSearched = false;
			this.ma_ku.DisabledForeColor = System.Drawing.Color.Empty;
			this.ma_ku.EmptyIsValid = true;
			this.ma_ku.FieldDisplay = "Ten_Kho";
			this.ma_ku.FieldName = "";
			this.ma_ku.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ma_ku.FoundIsValid = true;
			this.ma_ku.Location = new System.Drawing.Point(108, 211);
			this.ma_ku.MaxLength = 32;
			this.ma_ku.Name = "ma_ku";
			this.ma_ku.OldValue = null;
			this.ma_ku.Size = new System.Drawing.Size(100, 20);
			this.ma_ku.TabIndex = 8;
			this.ma_ku.TableName = "A60-Buyer";
			this.ma_ku.TextDisplay = this.TextShelves;
			this.ma_ku.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_ku.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ma_ku.Value = ((object)(resources.GetObject("ma_ku.Value")));
			// 
			// TextShelves
			// 
			this.TextShelves.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextShelves.BackColor = System.Drawing.SystemColors.Control;
			this.TextShelves.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextShelves.CheckTextSearched = false;
			this.TextShelves.Enabled = false;
			this.TextShelves.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.TextShelves.ForeColor = System.Drawing.Color.Blue;
			this.TextShelves.Location = new System.Drawing.Point(214, 215);
			this.TextShelves.Name = "TextShelves";
			this.TextShelves.OldValue = null;
			this.TextShelves.Size = new System.Drawing.Size(512, 13);
			this.TextShelves.TabIndex = 79;
			this.TextShelves.UserTextLength = EZInstance.TextControlLength.None;
			this.TextShelves.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextShelves.Value = ((object)(resources.GetObject("TextShelves.Value")));
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label14.Location = new System.Drawing.Point(12, 239);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(88, 28);
			this.label14.TabIndex = 78;
			this.label14.Text = "Số dòng:";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label14.TextStringID = 504;
			// 
			// ma_ke
			// 
			this.ma_ke.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ma_ke.CheckTextSearched = false;
			this.ma_ke.DisabledForeColor = System.Drawing.Color.Empty;
			this.ma_ke.EmptyIsValid = true;
			this.ma_ke.FieldDisplay = "Ten_Kho";
			this.ma_ke.FieldName = "";
			this.ma_ke.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ma_ke.FoundIsValid = true;
			this.ma_ke.Location = new System.Drawing.Point(108, 243);
			this.ma_ke.MaxLength = 32;
			this.ma_ke.Name = "ma_ke";
			this.ma_ke.OldValue = null;
			this.ma_ke.Size = new System.Drawing.Size(100, 20);
			this.ma_ke.TabIndex = 9;
			this.ma_ke.TableName = "A60-Shelves";
			this.ma_ke.TextDisplay = this.TextShelves1;
			this.ma_ke.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_ke.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ma_ke.Value = ((object)(resources.GetObject("ma_ke.Value")));
			// 
			// TextShelves1
			// 
			this.TextShelves1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextShelves1.BackColor = System.Drawing.SystemColors.Control;
			this.TextShelves1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextShelves1.CheckTextSearched = false;
			this.TextShelves1.Enabled = false;
			this.TextShelves1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.TextShelves1.ForeColor = System.Drawing.Color.Blue;
			this.TextShelves1.Location = new System.Drawing.Point(214, 247);
			this.TextShelves1.Name = "TextShelves1";
			this.TextShelves1.OldValue = null;
			this.TextShelves1.Size = new System.Drawing.Size(512, 13);
			this.TextShelves1.TabIndex = 79;
			this.TextShelves1.UserTextLength = EZInstance.TextControlLength.None;
			this.TextShelves1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextShelves1.Value = ((object)(resources.GetObject("TextShelves1.Value")));
			// 
			// FormCTTPFilter
			// 
			this.CancelButton = this.Huy;
			this.ClientSize = new System.Drawing.Size(738, 520);
			this.Controls.Add(this.textCurrency);
			this.Controls.Add(this.Ma_NT);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.Huy);
			this.Controls.Add(this.Chon);
			this.Controls.Add(this.TextOrder);
			this.Controls.Add(this.TextEmployee);
			this.Controls.Add(this.TextShelves1);
			this.Controls.Add(this.TextShelves);
			this.Controls.Add(this.TextCustomer);
			this.Controls.Add(this.TextWarehouse);
			this.Controls.Add(this.txtMa_NN);
			this.Controls.Add(this.Ma_NVien);
			this.Controls.Add(this.ma_ke);
			this.Controls.Add(this.ma_ku);
			this.Controls.Add(this.Ma_Dt);
			this.Controls.Add(this.Ma_Kho);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.So_Dh);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.txtMa_Loai2);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.txtMa_Loai1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.txtSo_Ct2);
			this.Controls.Add(this.txtGhi_Chu);
			this.Controls.Add(this.txtDien_Giai);
			this.Controls.Add(this.txtSo_Ct1);
			this.Controls.Add(this.txtNgay_Ct2);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txtNgay_Ct1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.UserType);
			this.Controls.Add(this.grpPosted);
			this.Controls.Add(this.PostedType);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCTTPFilter";
			this.Text = "Lọc bộ chứng từ mua hàng";
			this.TextStringID = 276;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.PostedType, 0);
			this.Controls.SetChildIndex(this.grpPosted, 0);
			this.Controls.SetChildIndex(this.UserType, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct1, 0);
			this.Controls.SetChildIndex(this.label9, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.label10, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct2, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai, 0);
			this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.label12, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.label14, 0);
			this.Controls.SetChildIndex(this.So_Dh, 0);
			this.Controls.SetChildIndex(this.label7, 0);
			this.Controls.SetChildIndex(this.label8, 0);
			this.Controls.SetChildIndex(this.Ma_Kho, 0);
			this.Controls.SetChildIndex(this.Ma_Dt, 0);
			this.Controls.SetChildIndex(this.ma_ku, 0);
			this.Controls.SetChildIndex(this.ma_ke, 0);
			this.Controls.SetChildIndex(this.Ma_NVien, 0);
			this.Controls.SetChildIndex(this.txtMa_NN, 0);
			this.Controls.SetChildIndex(this.TextWarehouse, 0);
			this.Controls.SetChildIndex(this.TextCustomer, 0);
			this.Controls.SetChildIndex(this.TextShelves, 0);
			this.Controls.SetChildIndex(this.TextShelves1, 0);
			this.Controls.SetChildIndex(this.TextEmployee, 0);
			this.Controls.SetChildIndex(this.TextOrder, 0);
			this.Controls.SetChildIndex(this.Chon, 0);
			this.Controls.SetChildIndex(this.Huy, 0);
			this.Controls.SetChildIndex(this.label13, 0);
			this.Controls.SetChildIndex(this.Ma_NT, 0);
			this.Controls.SetChildIndex(this.textCurrency, 0);
			this.PostedType.ResumeLayout(false);
			this.PostedType.PerformLayout();
			this.UserType.ResumeLayout(false);
			this.UserType.PerformLayout();
			this.grpPosted.ResumeLayout(false);
			this.grpPosted.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// <para> Properties: CheckAccepted </para>
		/// </summary>
		public bool CheckAccepted
		{
			get { return bAccepted; }
			set { bAccepted = value; }
		}
		/// <summary>
		/// <para> Properties: Ngay_Ct1 </para>
		/// </summary>
		public object Ngay_Ct1
		{
			get 
			{
				// An empty date box holds DBNull; the getter then returns DBNull and leaves the
				// shared start date unchanged.
				if (this.txtNgay_Ct1.Value != System.DBNull.Value)
				{
					// Side effect of reading: the chosen date overwrites
					// EZInstance.StartWorkingDate, which the setter below falls back on.
					EZInstance.StartWorkingDate = (System.DateTime)this.txtNgay_Ct1.Value;
					return EZInstance.StartWorkingDate;
				}
				return System.DBNull.Value;
			}
			set
			{
				// Null and DBNull are treated alike, so the box is refilled with the shared start
				// date rather than left empty.
				if (value == System.DBNull.Value || value == null)
				{
					value = EZInstance.StartWorkingDate;
				}
				this.txtNgay_Ct1.Value = value;
			}
		}
		/// <summary>
		/// <para> Properties: Ngay_Ct2 </para>
		/// </summary>
		public object Ngay_Ct2
		{
			get 
			{
				if (this.txtNgay_Ct2.Value != System.DBNull.Value)
				{
					// Same write-back as Ngay_Ct1, but to EZInstance.EndWorkingDate.
					EZInstance.EndWorkingDate = (System.DateTime)this.txtNgay_Ct2.Value;
					return EZInstance.EndWorkingDate;
				}
				return System.DBNull.Value;
			}
			set
			{
				// Falls back to the shared end date, mirroring the Ngay_Ct1 setter.
				if (value == System.DBNull.Value || value == null)
				{
					value = EZInstance.EndWorkingDate;
				}
				this.txtNgay_Ct2.Value = value;
			}
		}
		/// <summary>
		/// <para> Properties: So_Ct1 </para>
		/// </summary>
		public object So_Ct1
		{
			get { return this.txtSo_Ct1.Value; }
			set { this.txtSo_Ct1.Value = value; }
		}
		/// <summary>
		/// <para> Properties: So_Ct2 </para>
		/// </summary>
		public object So_Ct2
		{
			get { return this.txtSo_Ct2.Value; }
			set { this.txtSo_Ct2.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ma_Bp </para>
		/// </summary>
		public object Ma_Bp
		{
			// These pass-through properties forward to the control named in the body, not to one
			// of the same name: Ma_Bp to Ma_Kho, Ma_Hd to Ma_Dt, Ma_YC to Ma_NVien, Ma_Sp to
			// ma_ku, Ma_Yt to ma_ke, Ma_Vt to Ma_NT, Ma_Loai3 to So_Dh.
			get { return this.Ma_Kho.Value; }
			set { this.Ma_Kho.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ma_Hd </para>
		/// </summary>
		public object Ma_Hd
		{
			get { return this.Ma_Dt.Value; }
			set { this.Ma_Dt.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ma_YC </para>
		/// </summary>
		public object Ma_YC
		{
			get { return this.Ma_NVien.Value; }
			set { this.Ma_NVien.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ma_NN </para>
		/// </summary>
		public object Ma_NN
		{
			get { return this.txtMa_NN.Value; }
			set { this.txtMa_NN.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ma_Sp </para>
		/// </summary>
		public object Ma_Sp
		{
			get { return this.ma_ku.Value; }
			set { this.ma_ku.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ma_Yt </para>
		/// </summary>
		public object Ma_Yt
		{
			get { return this.ma_ke.Value; }
			set { this.ma_ke.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ma_Vt </para>
		/// </summary>
		public object Ma_Vt
		{
			get { return this.Ma_NT.Value; }
			set { this.Ma_NT.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Dien_Giai </para>
		/// </summary>
		public object Dien_Giai
		{
			get { return this.txtDien_Giai.Value; }
			set { this.txtDien_Giai.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ghi_Chu </para>
		/// </summary>
		public object Ghi_Chu
		{
			get { return this.txtGhi_Chu.Value; }
			set { this.txtGhi_Chu.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ma_Loai1 </para>
		/// </summary>
		public object Ma_Loai1
		{
			get { return this.txtMa_Loai1.Value; }
			set { this.txtMa_Loai1.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ma_Loai2 </para>
		/// </summary>
		public object Ma_Loai2
		{
			get { return this.txtMa_Loai2.Value; }
			set { this.txtMa_Loai2.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Ma_Loai3 </para>
		/// </summary>
		public object Ma_Loai3
		{
			get { return this.So_Dh.Value; }
			set { this.So_Dh.Value = value; }
		}
		/// <summary>
		/// <para> Properties: FilterByUser </para>
		/// </summary>
		public int FilterByUser
		{
			// Returns the integer Value of the PostedType group, not of the group whose Name is
			// FilterByUser.
			get { return this.PostedType.Value; }
			set { this.PostedType.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Posted </para>
		/// </summary>
		public int Posted
		{
			get { return this.grpPosted.Value; }
			set { this.grpPosted.Value = value; }
		}
		/// <summary>
		/// <para> Properties: Locked </para>
		/// </summary>
		public int Locked
		{
			get { return this.UserType.Value; }
			set { this.UserType.Value = value; }
		}
		/// <summary>
		/// <para> Methods: ProcessCmdKey : Bấm Ctrl + Enter để chấp nhận.</para>
		/// </summary>
		/// <param name="keyData"></param>
		/// <param name="msg"></param>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			 
			// Keys.LButton, MButton and Back are the values 1, 4 and 8, so together they make 13,
			// the value of Keys.Enter; adding Control makes this match Ctrl+Enter.
			if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
			{
				 // Calls the overload without arguments, which is the accept path, not the Huy
				 // button's cancel handler.
				 this.Huy_Click();
				// Returning true keeps the keystroke from reaching the focused control.
				return true;
			}
			else
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
		}
		/// <summary>
		/// <para> Methods: Kiem tra OK </para>
		/// </summary>
		private void Huy_Click()
		{
			// The flag is set before Close, so it is already true when the caller resumes after
			// the dialog.
			this.CheckAccepted = true;
			this.Close();
		}

		private void Chon_Click(object sender, System.EventArgs e)
		{
			// Chon shares the accept path with Ctrl+Enter.
			Huy_Click();
		}

		private void Huy_Click(object sender, System.EventArgs e)
		{
			// Cancel path: CheckAccepted is left as it is. Huy is the form's CancelButton and has
			// DialogResult Cancel, so Escape also reaches this handler.
			this.Close();
		}
		

	}
}
