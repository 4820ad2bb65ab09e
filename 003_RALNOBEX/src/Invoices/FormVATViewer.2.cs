/*
 * A read-only WinForms window that shows one history entry of a VAT invoice. InitializeComponent
 * builds the labels and fields, and every value field is disabled or read-only. A caller sets
 * InvoiceLogOrder, and optionally EZInvoiceParameters or TransactionType, and then calls LoadData.
 * LoadData asks EZInvoiceParameters.EZInvoiceMethod for the master history row, keeps it in
 * LocalMasterRow and copies its columns into the fields. It then calls SetLocalMasterRowValueToUI,
 * which reads the same row to fill the status and code boxes. Pressing Escape closes the window.
 */
namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Xem chi tiết diễn biến hóa đơn (mẫu hóa đơn giá trị gia tăng)
	/// </summary>
	public class FormVATViewer : RALNOBEX.Controls.FormControl
	{	
	#region < FormIndex >
		#region < Variable >
		/// <summary>
		/// Container for designer components; Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region < Method >
		/// <summary>
		/// Hàm dựng
		/// </summary>
		public FormVATViewer()
		{
			// LoadData writes into the controls created here, so it can only run after
			// construction.
			InitializeComponent();
		}

		/// <summary>
		/// Giải phóng bộ nhớ
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed resources are released only on an explicit Dispose, and the null check
			// covers a container that was never created.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	#endregion

	#region < FormDesigner >
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVATViewer));
			this.txtNgay_Ct = new RALNOBEX.Controls.TextDate();
			this.txtNgay_Ps = new RALNOBEX.Controls.TextDate();
			this.labelControl3 = new RALNOBEX.Controls.LabelControl();
			this.labelControl4 = new RALNOBEX.Controls.LabelControl();
			this.labelControl5 = new RALNOBEX.Controls.LabelControl();
			this.txtType = new RALNOBEX.Controls.TextControl();
			this.txtSo_Ct = new RALNOBEX.Controls.TextControl();
			this.txtInvoice_Form = new RALNOBEX.Controls.TextControl();
			this.grbVoice = new RALNOBEX.Controls.GBoxControl();
			this.txtTax_Exemption = new RALNOBEX.Controls.TextOption();
			this.labelControl12 = new RALNOBEX.Controls.LabelControl();
			this.labelControl13 = new RALNOBEX.Controls.LabelControl();
			this.labelControl15 = new RALNOBEX.Controls.LabelControl();
			this.txtA_Tax_Amount = new RALNOBEX.Controls.TextNumeric();
			this.txtThue_Suat = new RALNOBEX.Controls.TextNumeric();
			this.labelControl17 = new RALNOBEX.Controls.LabelControl();
			this.txtTong_Tien_TT = new RALNOBEX.Controls.TextNumeric();
			this.labelControl19 = new RALNOBEX.Controls.LabelControl();
			this.txtProduct2 = new RALNOBEX.Controls.TextOption();
			this.txtProduct1 = new RALNOBEX.Controls.TextOption();
			this.txtProduct5 = new RALNOBEX.Controls.TextOption();
			this.txtProduct4 = new RALNOBEX.Controls.TextOption();
			this.txtProduct6 = new RALNOBEX.Controls.TextOption();
			this.txtProduct3 = new RALNOBEX.Controls.TextOption();
			this.txtProduct7 = new RALNOBEX.Controls.TextOption();
			this.txtSearch4 = new RALNOBEX.Controls.TextControl();
			this.txtSearch3 = new RALNOBEX.Controls.TextControl();
			this.txtSearch2 = new RALNOBEX.Controls.TextControl();
			this.txtSearch1 = new RALNOBEX.Controls.TextControl();
			this.labelControl31 = new RALNOBEX.Controls.LabelControl();
			this.labelControl32 = new RALNOBEX.Controls.LabelControl();
			this.txtVAN = new RALNOBEX.Controls.TextSearch();
			this.txtMan = new RALNOBEX.Controls.TextSearch();
			this.labelControl41 = new RALNOBEX.Controls.LabelControl();
			this.labelControl40 = new RALNOBEX.Controls.LabelControl();
			this.labelControl39 = new RALNOBEX.Controls.LabelControl();
			this.labelControl38 = new RALNOBEX.Controls.LabelControl();
			this.txtVan_Chuyen = new RALNOBEX.Controls.TextSearch();
			this.labelControl36 = new RALNOBEX.Controls.LabelControl();
			this.labelControl35 = new RALNOBEX.Controls.LabelControl();
			this.labelControl34 = new RALNOBEX.Controls.LabelControl();
			this.txtCustomer = new RALNOBEX.Controls.TextSearch();
			this.labelControl33 = new RALNOBEX.Controls.LabelControl();
			this.labelControl30 = new RALNOBEX.Controls.LabelControl();
			this.labelControl28 = new RALNOBEX.Controls.LabelControl();
			this.labelControl26 = new RALNOBEX.Controls.LabelControl();
			this.labelControl24 = new RALNOBEX.Controls.LabelControl();
			this.labelControl29 = new RALNOBEX.Controls.LabelControl();
			this.txtSo_Seri0 = new RALNOBEX.Controls.TextControl();
			this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
			this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
			this.txtMa_DtGTGT = new RALNOBEX.Controls.TextControl();
			this.txtTen_DtGTGT = new RALNOBEX.Controls.TextControl();
			this.labelControl9 = new RALNOBEX.Controls.LabelControl();
			this.txtProduct8 = new RALNOBEX.Controls.TextOption();
			this.labelControl6 = new RALNOBEX.Controls.LabelControl();
			this.txtCurrencyCode = new RALNOBEX.Controls.TextSearchCustomControl();
			this.labelControl8 = new RALNOBEX.Controls.LabelControl();
			this.txtCurrencyRate = new RALNOBEX.Controls.TextSearchCustomControl();
			this.labelControl10 = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// txtNgay_Ct
			// 
			this.txtNgay_Ct.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtNgay_Ct.Enabled = false;
			this.txtNgay_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtNgay_Ct.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct.Location = new System.Drawing.Point(99, 52);
			this.txtNgay_Ct.Mask = "00/00/0000";
			this.txtNgay_Ct.Name = "txtNgay_Ct";
			this.txtNgay_Ct.OldValue = null;
			this.txtNgay_Ct.Size = new System.Drawing.Size(79, 20);
			this.txtNgay_Ct.TabIndex = 5;
			this.txtNgay_Ct.Value = resources.GetObject("txtNgay_Ct.Value");
			// 
			// txtNgay_Ps
			// 
			this.txtNgay_Ps.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtNgay_Ps.Enabled = false;
			this.txtNgay_Ps.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtNgay_Ps.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ps.Location = new System.Drawing.Point(99, 10);
			this.txtNgay_Ps.Mask = "00/00/0000";
			this.txtNgay_Ps.Name = "txtNgay_Ps";
			this.txtNgay_Ps.OldValue = null;
			this.txtNgay_Ps.Size = new System.Drawing.Size(79, 20);
			this.txtNgay_Ps.TabIndex = 1;
			this.txtNgay_Ps.Value = resources.GetObject("txtNgay_Ps.Value");
			// 
			// labelControl3
			// 
			this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl3.Location = new System.Drawing.Point(184, 48);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(83, 28);
			this.labelControl3.TabIndex = 6;
			this.labelControl3.Text = "No (journal)";
			this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl3.TextStringID = 270;
			// 
			// labelControl4
			// 
			this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl4.Location = new System.Drawing.Point(12, 48);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(83, 28);
			this.labelControl4.TabIndex = 4;
			this.labelControl4.Text = "Date (journal)";
			this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl4.TextStringID = 385;
			// 
			// labelControl5
			// 
			this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl5.Location = new System.Drawing.Point(12, 6);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(83, 28);
			this.labelControl5.TabIndex = 0;
			this.labelControl5.Text = "Posted date";
			this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl5.TextStringID = 564;
			// 
			// txtType
			// 
			this.txtType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtType.BackColor = System.Drawing.Color.Aquamarine;
			this.txtType.CheckTextSearched = false;
			this.txtType.Enabled = false;
			this.txtType.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtType.Location = new System.Drawing.Point(845, 10);
			this.txtType.Name = "txtType";
			this.txtType.OldValue = null;
			this.txtType.Size = new System.Drawing.Size(80, 20);
			this.txtType.TabIndex = 2;
			this.txtType.Text = "New";
			this.txtType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtType.UserTextLength = EZInstance.TextControlLength.None;
			this.txtType.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtType.Value = "New";
			// 
			// txtSo_Ct
			// 
			this.txtSo_Ct.CheckTextSearched = false;
			this.txtSo_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSo_Ct.Location = new System.Drawing.Point(273, 52);
			this.txtSo_Ct.Name = "txtSo_Ct";
			this.txtSo_Ct.OldValue = null;
			this.txtSo_Ct.ReadOnly = true;
			this.txtSo_Ct.Size = new System.Drawing.Size(90, 20);
			this.txtSo_Ct.TabIndex = 7;
			this.txtSo_Ct.UserTextLength = EZInstance.TextControlLength.None;
			this.txtSo_Ct.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSo_Ct.Value = resources.GetObject("txtSo_Ct.Value");
			// 
			// txtInvoice_Form
			// 
			this.txtInvoice_Form.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtInvoice_Form.BackColor = System.Drawing.Color.Aquamarine;
			this.txtInvoice_Form.CheckTextSearched = false;
			this.txtInvoice_Form.Enabled = false;
			this.txtInvoice_Form.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtInvoice_Form.Location = new System.Drawing.Point(924, 10);
			this.txtInvoice_Form.Name = "txtInvoice_Form";
			this.txtInvoice_Form.OldValue = null;
			this.txtInvoice_Form.Size = new System.Drawing.Size(80, 20);
			this.txtInvoice_Form.TabIndex = 3;
			this.txtInvoice_Form.Text = "Invoice";
			this.txtInvoice_Form.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtInvoice_Form.UserTextLength = EZInstance.TextControlLength.None;
			this.txtInvoice_Form.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtInvoice_Form.Value = "Invoice";
			// 
			// grbVoice
			// 
			this.grbVoice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grbVoice.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.grbVoice.Location = new System.Drawing.Point(-5, 35);
			this.grbVoice.Name = "grbVoice";
			this.grbVoice.Size = new System.Drawing.Size(1026, 7);
			this.grbVoice.TabIndex = 23;
			this.grbVoice.TabStop = false;
			this.grbVoice.TextStringID = -1;
			// 
			// txtTax_Exemption
			// 
			this.txtTax_Exemption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTax_Exemption.CheckTextSearched = false;
			this.txtTax_Exemption.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTax_Exemption.InputMask = "L";
			this.txtTax_Exemption.Location = new System.Drawing.Point(99, 532);
			this.txtTax_Exemption.Name = "txtTax_Exemption";
			this.txtTax_Exemption.OldValue = null;
			this.txtTax_Exemption.ReadOnly = true;
			this.txtTax_Exemption.Size = new System.Drawing.Size(18, 20);
			this.txtTax_Exemption.TabIndex = 48;
			this.txtTax_Exemption.Text = "C";
			this.txtTax_Exemption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTax_Exemption.UserTextLength = EZInstance.TextControlLength.None;
			this.txtTax_Exemption.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtTax_Exemption.Value = "C";
			// 
			// labelControl12
			// 
			this.labelControl12.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl12.ForeColor = System.Drawing.Color.Blue;
			this.labelControl12.Location = new System.Drawing.Point(126, 586);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(157, 28);
			this.labelControl12.TabIndex = 52;
			this.labelControl12.Text = "GTGT";
			this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl12.TextStringID = 577;
			// 
			// labelControl13
			// 
			this.labelControl13.AutoSize = true;
			this.labelControl13.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl13.ForeColor = System.Drawing.Color.Blue;
			this.labelControl13.Location = new System.Drawing.Point(122, 535);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(151, 42);
			this.labelControl13.TabIndex = 49;
			this.labelControl13.Text = "GTGT";
			// 
			// labelControl15
			// 
			this.labelControl15.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl15.Location = new System.Drawing.Point(12, 528);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(83, 28);
			this.labelControl15.TabIndex = 47;
			this.labelControl15.Text = "Tax exemption";
			this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl15.TextStringID = 575;
			// 
			// txtA_Tax_Amount
			// 
			this.txtA_Tax_Amount.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtA_Tax_Amount.Location = new System.Drawing.Point(99, 372);
			this.txtA_Tax_Amount.Name = "txtA_Tax_Amount";
			this.txtA_Tax_Amount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtA_Tax_Amount.OldValue = null;
			this.txtA_Tax_Amount.ReadOnly = true;
			this.txtA_Tax_Amount.Size = new System.Drawing.Size(90, 20);
			this.txtA_Tax_Amount.TabIndex = 38;
			this.txtA_Tax_Amount.Text = "0.00";
			this.txtA_Tax_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtA_Tax_Amount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtA_Tax_Amount.Value = resources.GetObject("txtA_Tax_Amount.Value");
			this.txtA_Tax_Amount.ZeroIsShown = true;
			// 
			// txtThue_Suat
			// 
			this.txtThue_Suat.AllowNegative = false;
			this.txtThue_Suat.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtThue_Suat.Location = new System.Drawing.Point(116, 340);
			this.txtThue_Suat.Name = "txtThue_Suat";
			this.txtThue_Suat.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtThue_Suat.OldValue = null;
			this.txtThue_Suat.ReadOnly = true;
			this.txtThue_Suat.Size = new System.Drawing.Size(73, 20);
			this.txtThue_Suat.TabIndex = 36;
			this.txtThue_Suat.Text = "0.00";
			this.txtThue_Suat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtThue_Suat.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtThue_Suat.Value = resources.GetObject("txtThue_Suat.Value");
			this.txtThue_Suat.ZeroIsShown = true;
			// 
			// labelControl17
			// 
			this.labelControl17.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl17.Location = new System.Drawing.Point(12, 368);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(83, 28);
			this.labelControl17.TabIndex = 37;
			this.labelControl17.Text = "VAT rate";
			this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl17.TextStringID = 570;
			// 
			// txtTong_Tien_TT
			// 
			this.txtTong_Tien_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTong_Tien_TT.Location = new System.Drawing.Point(99, 308);
			this.txtTong_Tien_TT.Name = "txtTong_Tien_TT";
			this.txtTong_Tien_TT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTong_Tien_TT.OldValue = null;
			this.txtTong_Tien_TT.ReadOnly = true;
			this.txtTong_Tien_TT.Size = new System.Drawing.Size(90, 20);
			this.txtTong_Tien_TT.TabIndex = 33;
			this.txtTong_Tien_TT.Text = "0.00";
			this.txtTong_Tien_TT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTong_Tien_TT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtTong_Tien_TT.Value = resources.GetObject("txtTong_Tien_TT.Value");
			this.txtTong_Tien_TT.ZeroIsShown = true;
			// 
			// labelControl19
			// 
			this.labelControl19.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl19.Location = new System.Drawing.Point(12, 304);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(83, 28);
			this.labelControl19.TabIndex = 32;
			this.labelControl19.Text = "Payment amount";
			this.labelControl19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl19.TextStringID = 353;
			// 
			// txtProduct2
			// 
			this.txtProduct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProduct2.CheckTextSearched = false;
			this.txtProduct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProduct2.InputMask = "L";
			this.txtProduct2.Location = new System.Drawing.Point(99, 500);
			this.txtProduct2.Name = "txtProduct2";
			this.txtProduct2.OldValue = null;
			this.txtProduct2.ReadOnly = true;
			this.txtProduct2.Size = new System.Drawing.Size(18, 20);
			this.txtProduct2.TabIndex = 46;
			this.txtProduct2.Text = "C";
			this.txtProduct2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProduct2.UserTextLength = EZInstance.TextControlLength.None;
			this.txtProduct2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtProduct2.Value = "C";
			// 
			// txtProduct1
			// 
			this.txtProduct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProduct1.CheckTextSearched = false;
			this.txtProduct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProduct1.InputMask = "L";
			this.txtProduct1.Location = new System.Drawing.Point(99, 590);
			this.txtProduct1.Name = "txtProduct1";
			this.txtProduct1.OldValue = null;
			this.txtProduct1.ReadOnly = true;
			this.txtProduct1.Size = new System.Drawing.Size(18, 20);
			this.txtProduct1.TabIndex = 51;
			this.txtProduct1.Text = "C";
			this.txtProduct1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProduct1.UserTextLength = EZInstance.TextControlLength.None;
			this.txtProduct1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtProduct1.Value = "C";
			// 
			// txtProduct5
			// 
			this.txtProduct5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProduct5.CheckTextSearched = false;
			this.txtProduct5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProduct5.InputMask = "L";
			this.txtProduct5.Location = new System.Drawing.Point(99, 468);
			this.txtProduct5.Name = "txtProduct5";
			this.txtProduct5.OldValue = null;
			this.txtProduct5.ReadOnly = true;
			this.txtProduct5.Size = new System.Drawing.Size(18, 20);
			this.txtProduct5.TabIndex = 44;
			this.txtProduct5.Text = "C";
			this.txtProduct5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProduct5.UserTextLength = EZInstance.TextControlLength.None;
			this.txtProduct5.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtProduct5.Value = "C";
			// 
			// txtProduct4
			// 
			this.txtProduct4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProduct4.CheckTextSearched = false;
			this.txtProduct4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProduct4.InputMask = "L";
			this.txtProduct4.Location = new System.Drawing.Point(99, 436);
			this.txtProduct4.Name = "txtProduct4";
			this.txtProduct4.OldValue = null;
			this.txtProduct4.ReadOnly = true;
			this.txtProduct4.Size = new System.Drawing.Size(18, 20);
			this.txtProduct4.TabIndex = 42;
			this.txtProduct4.Text = "C";
			this.txtProduct4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProduct4.UserTextLength = EZInstance.TextControlLength.None;
			this.txtProduct4.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtProduct4.Value = "C";
			// 
			// txtProduct6
			// 
			this.txtProduct6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProduct6.CheckTextSearched = false;
			this.txtProduct6.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProduct6.InputMask = "L";
			this.txtProduct6.Location = new System.Drawing.Point(99, 404);
			this.txtProduct6.Name = "txtProduct6";
			this.txtProduct6.OldValue = null;
			this.txtProduct6.ReadOnly = true;
			this.txtProduct6.Size = new System.Drawing.Size(18, 20);
			this.txtProduct6.TabIndex = 40;
			this.txtProduct6.Text = "C";
			this.txtProduct6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProduct6.UserTextLength = EZInstance.TextControlLength.None;
			this.txtProduct6.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtProduct6.Value = "C";
			// 
			// txtProduct3
			// 
			this.txtProduct3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProduct3.CheckTextSearched = false;
			this.txtProduct3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProduct3.InputMask = "L";
			this.txtProduct3.Location = new System.Drawing.Point(99, 340);
			this.txtProduct3.Name = "txtProduct3";
			this.txtProduct3.OldValue = null;
			this.txtProduct3.ReadOnly = true;
			this.txtProduct3.Size = new System.Drawing.Size(18, 20);
			this.txtProduct3.TabIndex = 35;
			this.txtProduct3.Text = "C";
			this.txtProduct3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProduct3.UserTextLength = EZInstance.TextControlLength.None;
			this.txtProduct3.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtProduct3.Value = "C";
			// 
			// txtProduct7
			// 
			this.txtProduct7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProduct7.CheckTextSearched = false;
			this.txtProduct7.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProduct7.InputMask = "C000-LLC";
			this.txtProduct7.Location = new System.Drawing.Point(99, 84);
			this.txtProduct7.Name = "txtProduct7";
			this.txtProduct7.OldValue = null;
			this.txtProduct7.ReadOnly = true;
			this.txtProduct7.Size = new System.Drawing.Size(18, 20);
			this.txtProduct7.TabIndex = 15;
			this.txtProduct7.Text = "L150722X";
			this.txtProduct7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProduct7.UserTextLength = EZInstance.TextControlLength.None;
			this.txtProduct7.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtProduct7.Value = "L150722X";
			// 
			// txtSearch4
			// 
			this.txtSearch4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearch4.BackColor = System.Drawing.SystemColors.Control;
			this.txtSearch4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSearch4.CheckTextSearched = false;
			this.txtSearch4.Enabled = false;
			this.txtSearch4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSearch4.ForeColor = System.Drawing.Color.Blue;
			this.txtSearch4.Location = new System.Drawing.Point(195, 657);
			this.txtSearch4.Name = "txtSearch4";
			this.txtSearch4.OldValue = null;
			this.txtSearch4.Size = new System.Drawing.Size(809, 13);
			this.txtSearch4.TabIndex = 58;
			this.txtSearch4.UserTextLength = EZInstance.TextControlLength.None;
			this.txtSearch4.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSearch4.Value = resources.GetObject("txtSearch4.Value");
			// 
			// txtSearch3
			// 
			this.txtSearch3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearch3.BackColor = System.Drawing.SystemColors.Control;
			this.txtSearch3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSearch3.CheckTextSearched = false;
			this.txtSearch3.Enabled = false;
			this.txtSearch3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSearch3.ForeColor = System.Drawing.Color.Blue;
			this.txtSearch3.Location = new System.Drawing.Point(195, 151);
			this.txtSearch3.Name = "txtSearch3";
			this.txtSearch3.OldValue = null;
			this.txtSearch3.Size = new System.Drawing.Size(809, 13);
			this.txtSearch3.TabIndex = 23;
			this.txtSearch3.UserTextLength = EZInstance.TextControlLength.None;
			this.txtSearch3.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSearch3.Value = resources.GetObject("txtSearch3.Value");
			// 
			// txtSearch2
			// 
			this.txtSearch2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearch2.BackColor = System.Drawing.SystemColors.Control;
			this.txtSearch2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSearch2.CheckTextSearched = false;
			this.txtSearch2.Enabled = false;
			this.txtSearch2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSearch2.ForeColor = System.Drawing.Color.Blue;
			this.txtSearch2.Location = new System.Drawing.Point(195, 119);
			this.txtSearch2.Name = "txtSearch2";
			this.txtSearch2.OldValue = null;
			this.txtSearch2.Size = new System.Drawing.Size(809, 13);
			this.txtSearch2.TabIndex = 20;
			this.txtSearch2.UserTextLength = EZInstance.TextControlLength.None;
			this.txtSearch2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSearch2.Value = resources.GetObject("txtSearch2.Value");
			// 
			// txtSearch1
			// 
			this.txtSearch1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearch1.BackColor = System.Drawing.SystemColors.Control;
			this.txtSearch1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSearch1.CheckTextSearched = false;
			this.txtSearch1.Enabled = false;
			this.txtSearch1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSearch1.ForeColor = System.Drawing.Color.Blue;
			this.txtSearch1.Location = new System.Drawing.Point(195, 87);
			this.txtSearch1.Name = "txtSearch1";
			this.txtSearch1.OldValue = null;
			this.txtSearch1.Size = new System.Drawing.Size(809, 13);
			this.txtSearch1.TabIndex = 17;
			this.txtSearch1.UserTextLength = EZInstance.TextControlLength.None;
			this.txtSearch1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSearch1.Value = resources.GetObject("txtSearch1.Value");
			// 
			// labelControl31
			// 
			this.labelControl31.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl31.Location = new System.Drawing.Point(12, 496);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(83, 28);
			this.labelControl31.TabIndex = 45;
			this.labelControl31.Text = "VAT amount";
			this.labelControl31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl31.TextStringID = 574;
			// 
			// labelControl32
			// 
			this.labelControl32.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl32.Location = new System.Drawing.Point(12, 586);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(83, 28);
			this.labelControl32.TabIndex = 50;
			this.labelControl32.Text = "Invoice type";
			this.labelControl32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl32.TextStringID = 576;
			// 
			// txtVAN
			// 
			this.txtVAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtVAN.CheckTextSearched = false;
			this.txtVAN.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtVAN.EmptyIsValid = true;
			this.txtVAN.FieldDisplay = "VAN_Description";
			this.txtVAN.FieldName = "";
			this.txtVAN.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtVAN.FoundIsValid = true;
			this.txtVAN.Location = new System.Drawing.Point(99, 654);
			this.txtVAN.MaxLength = 32;
			this.txtVAN.Name = "txtVAN";
			this.txtVAN.OldValue = null;
			this.txtVAN.ReadOnly = true;
			this.txtVAN.Size = new System.Drawing.Size(90, 20);
			this.txtVAN.TabIndex = 57;
			this.txtVAN.TableName = "EZV_AO004";
			this.txtVAN.TextDisplay = this.txtSearch4;
			this.txtVAN.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtVAN.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtVAN.Value = resources.GetObject("txtVAN.Value");
			// 
			// txtMan
			// 
			this.txtMan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMan.CheckTextSearched = false;
			this.txtMan.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMan.EmptyIsValid = true;
			this.txtMan.FieldDisplay = "Man_Description";
			this.txtMan.FieldName = "";
			this.txtMan.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtMan.FoundIsValid = true;
			this.txtMan.Location = new System.Drawing.Point(99, 148);
			this.txtMan.MaxLength = 32;
			this.txtMan.Name = "txtMan";
			this.txtMan.OldValue = null;
			this.txtMan.ReadOnly = true;
			this.txtMan.Size = new System.Drawing.Size(90, 20);
			this.txtMan.TabIndex = 22;
			this.txtMan.TableName = "EZV_AO003";
			this.txtMan.TextDisplay = this.txtSearch3;
			this.txtMan.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMan.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMan.Value = resources.GetObject("txtMan.Value");
			// 
			// labelControl41
			// 
			this.labelControl41.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl41.Location = new System.Drawing.Point(12, 650);
			this.labelControl41.Name = "labelControl41";
			this.labelControl41.Size = new System.Drawing.Size(83, 28);
			this.labelControl41.TabIndex = 56;
			this.labelControl41.Text = "VAN code";
			this.labelControl41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl41.TextStringID = 578;
			// 
			// labelControl40
			// 
			this.labelControl40.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl40.Location = new System.Drawing.Point(12, 464);
			this.labelControl40.Name = "labelControl40";
			this.labelControl40.Size = new System.Drawing.Size(83, 28);
			this.labelControl40.TabIndex = 43;
			this.labelControl40.Text = "Increase";
			this.labelControl40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl40.TextStringID = 573;
			// 
			// labelControl39
			// 
			this.labelControl39.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl39.Location = new System.Drawing.Point(12, 144);
			this.labelControl39.Name = "labelControl39";
			this.labelControl39.Size = new System.Drawing.Size(83, 28);
			this.labelControl39.TabIndex = 21;
			this.labelControl39.Text = "Man code";
			this.labelControl39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl39.TextStringID = 427;
			// 
			// labelControl38
			// 
			this.labelControl38.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl38.Location = new System.Drawing.Point(12, 432);
			this.labelControl38.Name = "labelControl38";
			this.labelControl38.Size = new System.Drawing.Size(83, 28);
			this.labelControl38.TabIndex = 41;
			this.labelControl38.Text = "Decrease";
			this.labelControl38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl38.TextStringID = 572;
			// 
			// txtVan_Chuyen
			// 
			this.txtVan_Chuyen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtVan_Chuyen.CheckTextSearched = false;
			this.txtVan_Chuyen.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtVan_Chuyen.FieldDisplay = "Customer_Description";
			this.txtVan_Chuyen.FieldName = "";
			this.txtVan_Chuyen.FirstFilter = "WHERE Is_Van=1";
			this.txtVan_Chuyen.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtVan_Chuyen.FoundIsValid = true;
			this.txtVan_Chuyen.Location = new System.Drawing.Point(99, 116);
			this.txtVan_Chuyen.MaxLength = 32;
			this.txtVan_Chuyen.Name = "txtVan_Chuyen";
			this.txtVan_Chuyen.OldValue = null;
			this.txtVan_Chuyen.ReadOnly = true;
			this.txtVan_Chuyen.Size = new System.Drawing.Size(90, 20);
			this.txtVan_Chuyen.TabIndex = 19;
			this.txtVan_Chuyen.TableName = "EZV_AO004";
			this.txtVan_Chuyen.TextDisplay = this.txtSearch2;
			this.txtVan_Chuyen.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtVan_Chuyen.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtVan_Chuyen.Value = resources.GetObject("txtVan_Chuyen.Value");
			// 
			// labelControl36
			// 
			this.labelControl36.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl36.Location = new System.Drawing.Point(12, 400);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(83, 28);
			this.labelControl36.TabIndex = 39;
			this.labelControl36.Text = "None";
			this.labelControl36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl36.TextStringID = 571;
			// 
			// labelControl35
			// 
			this.labelControl35.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl35.Location = new System.Drawing.Point(12, 112);
			this.labelControl35.Name = "labelControl35";
			this.labelControl35.Size = new System.Drawing.Size(83, 28);
			this.labelControl35.TabIndex = 18;
			this.labelControl35.Text = "Shipping code";
			this.labelControl35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl35.TextStringID = 565;
			// 
			// labelControl34
			// 
			this.labelControl34.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl34.Location = new System.Drawing.Point(12, 336);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new System.Drawing.Size(83, 28);
			this.labelControl34.TabIndex = 34;
			this.labelControl34.Text = "Replace";
			this.labelControl34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl34.TextStringID = 569;
			// 
			// txtCustomer
			// 
			this.txtCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCustomer.CheckTextSearched = false;
			this.txtCustomer.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtCustomer.FieldDisplay = "Customer_Description";
			this.txtCustomer.FieldName = "";
			this.txtCustomer.FirstFilter = "WHERE Is_Van=1";
			this.txtCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtCustomer.FoundIsValid = true;
			this.txtCustomer.Location = new System.Drawing.Point(116, 84);
			this.txtCustomer.MaxLength = 32;
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.OldValue = null;
			this.txtCustomer.ReadOnly = true;
			this.txtCustomer.Size = new System.Drawing.Size(73, 20);
			this.txtCustomer.TabIndex = 16;
			this.txtCustomer.TableName = "EZV_AO004";
			this.txtCustomer.TextDisplay = this.txtSearch1;
			this.txtCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtCustomer.Value = resources.GetObject("txtCustomer.Value");
			// 
			// labelControl33
			// 
			this.labelControl33.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl33.Location = new System.Drawing.Point(12, 80);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(83, 28);
			this.labelControl33.TabIndex = 14;
			this.labelControl33.Text = "Customer code";
			this.labelControl33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl33.TextStringID = 416;
			// 
			// labelControl30
			// 
			this.labelControl30.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl30.Location = new System.Drawing.Point(377, 48);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(83, 28);
			this.labelControl30.TabIndex = 8;
			this.labelControl30.Text = "Symbol";
			this.labelControl30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl30.TextStringID = 562;
			// 
			// labelControl29
			// 
			this.labelControl29.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl29.Location = new System.Drawing.Point(12, 272);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(83, 28);
			this.labelControl29.TabIndex = 30;
			this.labelControl29.Text = "Transaction note";
			this.labelControl29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl29.TextStringID = 330;
			// 
			// labelControl28
			// 
			this.labelControl28.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl28.Location = new System.Drawing.Point(12, 240);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(83, 28);
			this.labelControl28.TabIndex = 28;
			this.labelControl28.Text = "Journal remark";
			this.labelControl28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl28.TextStringID = 568;
			// 
			// labelControl26
			// 
			this.labelControl26.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl26.Location = new System.Drawing.Point(12, 208);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(83, 28);
			this.labelControl26.TabIndex = 26;
			this.labelControl26.Text = "VAT remark";
			this.labelControl26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl26.TextStringID = 567;
			// 
			// labelControl24
			// 
			this.labelControl24.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl24.Location = new System.Drawing.Point(12, 176);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(83, 28);
			this.labelControl24.TabIndex = 24;
			this.labelControl24.Text = "VAT name";
			this.labelControl24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl24.TextStringID = 566;
			// 
			// txtSo_Seri0
			// 
			this.txtSo_Seri0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSo_Seri0.CheckTextSearched = false;
			this.txtSo_Seri0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSo_Seri0.Location = new System.Drawing.Point(466, 52);
			this.txtSo_Seri0.MaxLength = 20;
			this.txtSo_Seri0.Name = "txtSo_Seri0";
			this.txtSo_Seri0.OldValue = null;
			this.txtSo_Seri0.ReadOnly = true;
			this.txtSo_Seri0.Size = new System.Drawing.Size(90, 20);
			this.txtSo_Seri0.TabIndex = 9;
			this.txtSo_Seri0.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtSo_Seri0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSo_Seri0.Value = resources.GetObject("txtSo_Seri0.Value");
			// 
			// txtGhi_Chu
			// 
			this.txtGhi_Chu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtGhi_Chu.CheckTextSearched = false;
			this.txtGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtGhi_Chu.Location = new System.Drawing.Point(99, 276);
			this.txtGhi_Chu.MaxLength = 254;
			this.txtGhi_Chu.Name = "txtGhi_Chu";
			this.txtGhi_Chu.OldValue = null;
			this.txtGhi_Chu.ReadOnly = true;
			this.txtGhi_Chu.Size = new System.Drawing.Size(905, 20);
			this.txtGhi_Chu.TabIndex = 31;
			this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtGhi_Chu.Value = resources.GetObject("txtGhi_Chu.Value");
			// 
			// txtDien_Giai
			// 
			this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDien_Giai.CheckTextSearched = false;
			this.txtDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtDien_Giai.Location = new System.Drawing.Point(99, 244);
			this.txtDien_Giai.MaxLength = 254;
			this.txtDien_Giai.Name = "txtDien_Giai";
			this.txtDien_Giai.OldValue = null;
			this.txtDien_Giai.ReadOnly = true;
			this.txtDien_Giai.Size = new System.Drawing.Size(905, 20);
			this.txtDien_Giai.TabIndex = 29;
			this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
			// 
			// txtMa_DtGTGT
			// 
			this.txtMa_DtGTGT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtMa_DtGTGT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_DtGTGT.CheckTextSearched = false;
			this.txtMa_DtGTGT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtMa_DtGTGT.Location = new System.Drawing.Point(99, 212);
			this.txtMa_DtGTGT.MaxLength = 20;
			this.txtMa_DtGTGT.Name = "txtMa_DtGTGT";
			this.txtMa_DtGTGT.OldValue = null;
			this.txtMa_DtGTGT.ReadOnly = true;
			this.txtMa_DtGTGT.Size = new System.Drawing.Size(905, 20);
			this.txtMa_DtGTGT.TabIndex = 27;
			this.txtMa_DtGTGT.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtMa_DtGTGT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtMa_DtGTGT.Value = resources.GetObject("txtMa_DtGTGT.Value");
			// 
			// txtTen_DtGTGT
			// 
			this.txtTen_DtGTGT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_DtGTGT.CheckTextSearched = false;
			this.txtTen_DtGTGT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTen_DtGTGT.Location = new System.Drawing.Point(99, 180);
			this.txtTen_DtGTGT.MaxLength = 128;
			this.txtTen_DtGTGT.Name = "txtTen_DtGTGT";
			this.txtTen_DtGTGT.OldValue = null;
			this.txtTen_DtGTGT.ReadOnly = true;
			this.txtTen_DtGTGT.Size = new System.Drawing.Size(905, 20);
			this.txtTen_DtGTGT.TabIndex = 25;
			this.txtTen_DtGTGT.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTen_DtGTGT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtTen_DtGTGT.Value = resources.GetObject("txtTen_DtGTGT.Value");
			// 
			// labelControl9
			// 
			this.labelControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl9.ForeColor = System.Drawing.Color.Blue;
			this.labelControl9.Location = new System.Drawing.Point(126, 618);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(329, 28);
			this.labelControl9.TabIndex = 55;
			this.labelControl9.Text = "No";
			this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl9.TextStringID = 1695;
			// 
			// txtProduct8
			// 
			this.txtProduct8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProduct8.CheckTextSearched = false;
			this.txtProduct8.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProduct8.InputMask = "L";
			this.txtProduct8.Location = new System.Drawing.Point(99, 622);
			this.txtProduct8.Name = "txtProduct8";
			this.txtProduct8.OldValue = null;
			this.txtProduct8.ReadOnly = true;
			this.txtProduct8.Size = new System.Drawing.Size(18, 20);
			this.txtProduct8.TabIndex = 54;
			this.txtProduct8.Text = "C";
			this.txtProduct8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProduct8.UserTextLength = EZInstance.TextControlLength.None;
			this.txtProduct8.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtProduct8.Value = "C";
			// 
			// labelControl6
			// 
			this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl6.Location = new System.Drawing.Point(12, 618);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(83, 28);
			this.labelControl6.TabIndex = 53;
			this.labelControl6.Text = "No";
			this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl6.TextStringID = 1694;
			// 
			// txtCurrencyCode
			// 
			this.txtCurrencyCode.CheckTextSearched = false;
			this.txtCurrencyCode.FieldName = "Currency_Code";
			this.txtCurrencyCode.FieldOrders = "Currency_Code";
			this.txtCurrencyCode.FilterFieldList = "Currency_Code";
			this.txtCurrencyCode.FirstFilter = "WHERE Status = \'1\'";
			this.txtCurrencyCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtCurrencyCode.Location = new System.Drawing.Point(663, 52);
			this.txtCurrencyCode.MaxLength = 20;
			this.txtCurrencyCode.Name = "txtCurrencyCode";
			this.txtCurrencyCode.OldValue = null;
			this.txtCurrencyCode.ReadOnly = true;
			this.txtCurrencyCode.Size = new System.Drawing.Size(90, 20);
			this.txtCurrencyCode.SQLSelectCommand = "SELECT Description FROM EV0001 WHERE Code = @Code";
			this.txtCurrencyCode.TabIndex = 11;
			this.txtCurrencyCode.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtCurrencyCode.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtCurrencyCode.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtCurrencyCode.Value = resources.GetObject("txtCurrencyCode.Value");
			// 
			// labelControl8
			// 
			this.labelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl8.Location = new System.Drawing.Point(570, 48);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(87, 28);
			this.labelControl8.TabIndex = 10;
			this.labelControl8.Text = "Currency";
			this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl8.TextStringID = 561;
			// 
			// txtCurrencyRate
			// 
			this.txtCurrencyRate.CheckTextSearched = false;
			this.txtCurrencyRate.FieldName = "Exchange_Rate";
			this.txtCurrencyRate.FieldOrders = "Exchange_Rate";
			this.txtCurrencyRate.FilterFieldList = "Exchange_Rate";
			this.txtCurrencyRate.FirstFilter = "WHERE Code = \'VND\'";
			this.txtCurrencyRate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtCurrencyRate.Location = new System.Drawing.Point(914, 52);
			this.txtCurrencyRate.MaxLength = 20;
			this.txtCurrencyRate.Name = "txtCurrencyRate";
			this.txtCurrencyRate.OldValue = null;
			this.txtCurrencyRate.ReadOnly = true;
			this.txtCurrencyRate.Size = new System.Drawing.Size(90, 20);
			this.txtCurrencyRate.SQLSelectCommand = "SELECT Exchange_Rate FROM EV0001 WHERE Code = @Code";
			this.txtCurrencyRate.TabIndex = 13;
			this.txtCurrencyRate.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtCurrencyRate.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtCurrencyRate.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtCurrencyRate.Value = resources.GetObject("txtCurrencyRate.Value");
			// 
			// labelControl10
			// 
			this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl10.Location = new System.Drawing.Point(827, 48);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(83, 28);
			this.labelControl10.TabIndex = 12;
			this.labelControl10.Text = "Rate";
			this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl10.TextStringID = 1433;
			// 
			// FormVATViewer
			// 
			this.ClientSize = new System.Drawing.Size(1016, 712);
			this.Controls.Add(this.txtCurrencyCode);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.txtCurrencyRate);
			this.Controls.Add(this.labelControl10);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.txtProduct8);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.txtTax_Exemption);
			this.Controls.Add(this.labelControl12);
			this.Controls.Add(this.labelControl13);
			this.Controls.Add(this.labelControl15);
			this.Controls.Add(this.txtThue_Suat);
			this.Controls.Add(this.txtA_Tax_Amount);
			this.Controls.Add(this.labelControl17);
			this.Controls.Add(this.txtTong_Tien_TT);
			this.Controls.Add(this.labelControl19);
			this.Controls.Add(this.txtProduct2);
			this.Controls.Add(this.txtProduct1);
			this.Controls.Add(this.txtProduct5);
			this.Controls.Add(this.txtProduct4);
			this.Controls.Add(this.txtProduct6);
			this.Controls.Add(this.txtProduct3);
			this.Controls.Add(this.txtProduct7);
			this.Controls.Add(this.txtSearch4);
			this.Controls.Add(this.txtSearch3);
			this.Controls.Add(this.txtSearch2);
			this.Controls.Add(this.txtSearch1);
			this.Controls.Add(this.labelControl31);
			this.Controls.Add(this.labelControl32);
			this.Controls.Add(this.txtVAN);
			this.Controls.Add(this.txtMan);
			this.Controls.Add(this.labelControl41);
			this.Controls.Add(this.labelControl40);
			this.Controls.Add(this.labelControl39);
			this.Controls.Add(this.labelControl38);
			this.Controls.Add(this.txtVan_Chuyen);
			this.Controls.Add(this.labelControl36);
			this.Controls.Add(this.labelControl35);
			this.Controls.Add(this.labelControl34);
			this.Controls.Add(this.txtCustomer);
			this.Controls.Add(this.labelControl33);
			this.Controls.Add(this.labelControl30);
			this.Controls.Add(this.labelControl29);
			this.Controls.Add(this.labelControl28);
			this.Controls.Add(this.labelControl26);
			this.Controls.Add(this.labelControl24);
			this.Controls.Add(this.txtSo_Seri0);
			this.Controls.Add(this.txtGhi_Chu);
			this.Controls.Add(this.txtDien_Giai);
			this.Controls.Add(this.txtMa_DtGTGT);
			this.Controls.Add(this.txtTen_DtGTGT);
			this.Controls.Add(this.txtNgay_Ct);
			this.Controls.Add(this.txtNgay_Ps);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.txtType);
			this.Controls.Add(this.txtSo_Ct);
			this.Controls.Add(this.txtInvoice_Form);
			this.Controls.Add(this.grbVoice);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1022, 737);
			this.Name = "FormVATViewer";
			this.Text = "VAT amount";
			this.TextStringID = 574;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.grbVoice, 0);
			this.Controls.SetChildIndex(this.txtInvoice_Form, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct, 0);
			this.Controls.SetChildIndex(this.txtType, 0);
			this.Controls.SetChildIndex(this.labelControl5, 0);
			this.Controls.SetChildIndex(this.labelControl4, 0);
			this.Controls.SetChildIndex(this.labelControl3, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
			this.Controls.SetChildIndex(this.txtTen_DtGTGT, 0);
			this.Controls.SetChildIndex(this.txtMa_DtGTGT, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai, 0);
			this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
			this.Controls.SetChildIndex(this.txtSo_Seri0, 0);
			this.Controls.SetChildIndex(this.labelControl24, 0);
			this.Controls.SetChildIndex(this.labelControl26, 0);
			this.Controls.SetChildIndex(this.labelControl28, 0);
			this.Controls.SetChildIndex(this.labelControl29, 0);
			this.Controls.SetChildIndex(this.labelControl30, 0);
			this.Controls.SetChildIndex(this.labelControl33, 0);
			this.Controls.SetChildIndex(this.txtCustomer, 0);
			this.Controls.SetChildIndex(this.labelControl34, 0);
			this.Controls.SetChildIndex(this.labelControl35, 0);
			this.Controls.SetChildIndex(this.labelControl36, 0);
			this.Controls.SetChildIndex(this.txtVan_Chuyen, 0);
			this.Controls.SetChildIndex(this.labelControl38, 0);
			this.Controls.SetChildIndex(this.labelControl39, 0);
			this.Controls.SetChildIndex(this.labelControl40, 0);
			this.Controls.SetChildIndex(this.labelControl41, 0);
			this.Controls.SetChildIndex(this.txtMan, 0);
			this.Controls.SetChildIndex(this.txtVAN, 0);
			this.Controls.SetChildIndex(this.labelControl32, 0);
			this.Controls.SetChildIndex(this.labelControl31, 0);
			this.Controls.SetChildIndex(this.txtSearch1, 0);
			this.Controls.SetChildIndex(this.txtSearch2, 0);
			this.Controls.SetChildIndex(this.txtSearch3, 0);
			this.Controls.SetChildIndex(this.txtSearch4, 0);
			this.Controls.SetChildIndex(this.txtProduct7, 0);
			this.Controls.SetChildIndex(this.txtProduct3, 0);
			this.Controls.SetChildIndex(this.txtProduct6, 0);
			this.Controls.SetChildIndex(this.txtProduct4, 0);
			this.Controls.SetChildIndex(this.txtProduct5, 0);
			this.Controls.SetChildIndex(this.txtProduct1, 0);
			this.Controls.SetChildIndex(this.txtProduct2, 0);
			this.Controls.SetChildIndex(this.labelControl19, 0);
			this.Controls.SetChildIndex(this.txtTong_Tien_TT, 0);
			this.Controls.SetChildIndex(this.labelControl17, 0);
			this.Controls.SetChildIndex(this.txtA_Tax_Amount, 0);
			this.Controls.SetChildIndex(this.txtThue_Suat, 0);
			this.Controls.SetChildIndex(this.labelControl15, 0);
			this.Controls.SetChildIndex(this.labelControl13, 0);
			this.Controls.SetChildIndex(this.labelControl12, 0);
			this.Controls.SetChildIndex(this.txtTax_Exemption, 0);
			this.Controls.SetChildIndex(this.labelControl6, 0);
			this.Controls.SetChildIndex(this.txtProduct8, 0);
			this.Controls.SetChildIndex(this.labelControl9, 0);
			this.Controls.SetChildIndex(this.labelControl10, 0);
			this.Controls.SetChildIndex(this.txtCurrencyRate, 0);
			this.Controls.SetChildIndex(this.labelControl8, 0);
			this.Controls.SetChildIndex(this.txtCurrencyCode, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	
		#region < IControlFormAccess >
		#region < Property >
		private string invoiceTransactionType = string.Empty;
		/// <summary>
		/// Mã loại hóa đơn.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Category("History viewer properties")]
		[System.ComponentModel.Description("The transaction type.")]
		[System.ComponentModel.Browsable(false)]
		public string TransactionType
		{
			get
			{
				// A null or empty local value falls back to the parameters object, so assigning
				// null or "" restores that fallback.
				if (string.IsNullOrEmpty(invoiceTransactionType))
				{
					// Reading this property can create an EZInvoiceLib through the lazy getter of
					// EZInvoiceParameters.
					return EZInvoiceParameters.TransactionType;
				}
				else
				{
					return invoiceTransactionType;
				}
			}
			set
			{
				// The assignment is skipped when the value is unchanged; nothing else reacts to
				// the change.
				if (invoiceTransactionType != value)
				{
					invoiceTransactionType = value;
				}
			}
		}

		/// <summary>
		/// Starts as DBNull and is passed unchanged to GetMasterHistoryDataRow, so LoadData needs
		/// it set beforehand to select a real entry.
		/// </summary>
		private object invoiceLogOrder = System.DBNull.Value;
		/// <summary>
		/// Số thứ tự diễn biến.
		/// </summary>
		[System.ComponentModel.Category("History viewer properties")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Description("The history invoice order.")]
		[System.ComponentModel.Browsable(false)]
		public object InvoiceLogOrder
		{
			get
			{
				return invoiceLogOrder;
			}
			set
			{
				invoiceLogOrder = value;
			}
		}
		
		private EZInvoiceLib invoiceParameters = null;
		/// <summary>
		/// Thuộc tính của hóa đơn.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("History viewer properties")]
		[System.ComponentModel.Description("The parameters that declare by system, user, invoice code.")]
		public EZInvoiceLib EZInvoiceParameters
		{
			get
			{
				// Lazy creation goes through the property setter, so the first read always returns
				// a non-null object unless a caller later assigns null.
				if (invoiceParameters == null)
				{
					EZInvoiceParameters = new EZInvoiceLib();
				}
				return invoiceParameters;
			}
			set
			{
				invoiceParameters = value;
			}
		}

		private System.Data.DataRow localMasterRow = null;
		/// <summary>
		/// Dòng dữ liệu của chứng từ.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("History viewer properties")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Description("The master row.")]
		public System.Data.DataRow LocalMasterRow
		{
			get
			{
				return localMasterRow;
			}
			set
			{
				localMasterRow = value;
			}
		}
		#endregion

	#region < LoadData >
		/// <summary>
		/// Load dữ liệu lên màn hình
		/// </summary>
        internal virtual void LoadData()
		{
			// If this call returns null, the first column read below throws a
			// NullReferenceException, and any column name missing from the row's table makes the
			// DataRow indexer throw.
			LocalMasterRow = EZInvoiceParameters.EZInvoiceMethod.GetMasterHistoryDataRow(EZInvoiceParameters.HistoryType, this.InvoiceLogOrder);

            txtNgay_Ps.Value = LocalMasterRow["Ngay_Ps"];
            txtNgay_Ct.Value = LocalMasterRow["Ngay_Ct"];
            txtSo_Ct.Value = LocalMasterRow["So_Ct"];
            txtSo_Seri0.Value = LocalMasterRow["So_Seri0"];

            // Values are copied as raw column objects, including DBNull, and each control's own
            // Value handling decides how they are shown.
            txtProduct7.Value = LocalMasterRow["Product_Form"];
            // Each lookup code and its description are filled from separate columns, so the
            // description boxes show stored text rather than a fresh lookup.
            txtCustomer.Value = LocalMasterRow["Customer"];
            txtSearch1.Value = LocalMasterRow["Customer_Description"];
            txtVan_Chuyen.Value = LocalMasterRow["Shipping"];
            txtSearch2.Value = LocalMasterRow["Shipping_Description"];
            txtMan.Value = LocalMasterRow["Man"];
            txtSearch3.Value = LocalMasterRow["Man_Description"];
            txtVAN.Value = LocalMasterRow["VAN"];
            txtSearch4.Value = LocalMasterRow["VAN_Description"];

            txtTen_DtGTGT.Value = LocalMasterRow["Customer_Name"];
			txtMa_DtGTGT.Value = LocalMasterRow["Customer_Number"];
			// Column-to-field pairing does not follow the field names, so check the column names
			// here before renaming either side.
			txtDien_Giai.Value = LocalMasterRow["Ten_Van"];
			txtGhi_Chu.Value = LocalMasterRow["Mes_Van"];
			txtCurrencyCode.Value = LocalMasterRow["Currency_Code"];
			txtCurrencyRate.Value = LocalMasterRow["Exchange_Rate"];

			// The percent and amount formats come from the designer settings of these numeric
			// boxes and not from the row.
			txtThue_Suat.Value = LocalMasterRow["Rate_Van"];
			txtA_Tax_Amount.Value = LocalMasterRow["Amount_Van_M"];
			
			txtTong_Tien_TT.Value = LocalMasterRow["Payment_M"];
			
			// The single-letter option boxes each receive one flag column; their designer default
			// "C" shows only if the row is never loaded.
			txtProduct1.Value = LocalMasterRow["Edit"];
			txtProduct2.Value = LocalMasterRow["Check_Van"];
			txtProduct3.Value = LocalMasterRow["Change"];
			txtProduct4.Value = LocalMasterRow["Increment"];
			txtProduct5.Value = LocalMasterRow["Decrement"];
			txtProduct6.Value = LocalMasterRow["Receipt"];
			
			txtTax_Exemption.Value = LocalMasterRow["Tax_Exemption"];
			
			// The Invoice_Id column goes into a box whose designer mask is "L".
			txtProduct8.Value = LocalMasterRow["Invoice_Id"];
			
            // This must stay after the fetch above, because it reads the LocalMasterRow stored
            // there.
            SetLocalMasterRowValueToUI();
		}

		//Chạy sau LoadData, đổ lại dữ liệu cho textcode hóa đơn
        private void SetLocalMasterRowValueToUI()
        {
			// IsOpen is optional. When the column is absent, txtType keeps its designer text
			// "New". When the column is present, a DBNull value makes the bool cast throw.
			if (LocalMasterRow.Table.Columns.Contains("IsOpen"))
			{
				// True shows text string 263 and false shows text string 264.
				txtType.Value = ((bool)LocalMasterRow["IsOpen"] ? EZInstance.GetTextString(263) : EZInstance.GetTextString(264));
			}
			// Unlike IsOpen, the Code column is read without a presence check.
			txtInvoice_Form.Value = LocalMasterRow["Code"];
		}
		#endregion

		#region < ProcessCmdKey_Escape >
		/// <summary>
		/// Xử lý nút Escape trên màn hình.
		/// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Escape closes the window and returns true to mark the key handled. Every other key
			// goes to the base handler.
			switch (keyData)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Close();
					return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
	#endregion

	#region < Variable Defination >
		/// <summary>
		/// These date, number and remark fields are public, so other code can read them after
		/// LoadData; the remaining controls are private.
		/// </summary>
		public RALNOBEX.Controls.TextDate txtNgay_Ct;
		public RALNOBEX.Controls.TextDate txtNgay_Ps;
		RALNOBEX.Controls.LabelControl labelControl3;
		RALNOBEX.Controls.LabelControl labelControl4;
		RALNOBEX.Controls.LabelControl labelControl5;
		RALNOBEX.Controls.TextControl txtType;
		public RALNOBEX.Controls.TextControl txtSo_Ct;
		RALNOBEX.Controls.TextControl txtInvoice_Form;
		RALNOBEX.Controls.GBoxControl grbVoice;
		RALNOBEX.Controls.TextOption txtTax_Exemption;
		RALNOBEX.Controls.LabelControl labelControl12;
		RALNOBEX.Controls.LabelControl labelControl13;
		RALNOBEX.Controls.LabelControl labelControl15;
		RALNOBEX.Controls.TextNumeric txtA_Tax_Amount;
		RALNOBEX.Controls.TextNumeric txtThue_Suat;
		RALNOBEX.Controls.LabelControl labelControl17;
		RALNOBEX.Controls.TextNumeric txtTong_Tien_TT;
		RALNOBEX.Controls.LabelControl labelControl19;
		RALNOBEX.Controls.TextOption txtProduct2;
		RALNOBEX.Controls.TextOption txtProduct1;
		RALNOBEX.Controls.TextOption txtProduct5;
		RALNOBEX.Controls.TextOption txtProduct4;
		RALNOBEX.Controls.TextOption txtProduct6;
		RALNOBEX.Controls.TextOption txtProduct3;
		RALNOBEX.Controls.TextOption txtProduct7;
		RALNOBEX.Controls.TextControl txtSearch4;
		RALNOBEX.Controls.TextControl txtSearch3;
		RALNOBEX.Controls.TextControl txtSearch2;
		RALNOBEX.Controls.TextControl txtSearch1;
		RALNOBEX.Controls.LabelControl labelControl31;
		RALNOBEX.Controls.LabelControl labelControl32;
		RALNOBEX.Controls.TextSearch txtVAN;
		RALNOBEX.Controls.TextSearch txtMan;
		RALNOBEX.Controls.LabelControl labelControl41;
		RALNOBEX.Controls.LabelControl labelControl40;
		RALNOBEX.Controls.LabelControl labelControl39;
		RALNOBEX.Controls.LabelControl labelControl38;
		RALNOBEX.Controls.TextSearch txtVan_Chuyen;
		RALNOBEX.Controls.LabelControl labelControl36;
		RALNOBEX.Controls.LabelControl labelControl35;
		RALNOBEX.Controls.LabelControl labelControl34;
		RALNOBEX.Controls.TextSearch txtCustomer;
		RALNOBEX.Controls.LabelControl labelControl33;
		RALNOBEX.Controls.LabelControl labelControl30;
		RALNOBEX.Controls.LabelControl labelControl28;
		RALNOBEX.Controls.LabelControl labelControl26;
		RALNOBEX.Controls.LabelControl labelControl24;
		RALNOBEX.Controls.LabelControl labelControl29;
		public RALNOBEX.Controls.TextControl txtSo_Seri0;
		public RALNOBEX.Controls.TextControl txtGhi_Chu;
		public RALNOBEX.Controls.TextControl txtDien_Giai;
		public RALNOBEX.Controls.TextControl txtMa_DtGTGT;
		public RALNOBEX.Controls.TextControl txtTen_DtGTGT;
		RALNOBEX.Controls.LabelControl labelControl9;
		RALNOBEX.Controls.TextOption txtProduct8;
		RALNOBEX.Controls.LabelControl labelControl6;
		RALNOBEX.Controls.TextSearchCustomControl txtCurrencyCode;
		RALNOBEX.Controls.LabelControl labelControl8;
		RALNOBEX.Controls.TextSearchCustomControl txtCurrencyRate;
		RALNOBEX.Controls.LabelControl labelControl10;
	#endregion
	}
}
