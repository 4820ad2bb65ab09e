/*
 * Shows one saved record read-only: header fields at the top, a detail grid in the middle, and
 * totals and reference fields at the bottom, with a second grid stacked in the same spot and
 * hidden at first. The constructor builds the controls and then sets localized column headers
 * through EZInstance.GetTextString. The __neda8cd9c3722f7fe89949ba4 override hands both grids to
 * the base viewer. It also hides header rows, grid columns and footer fields according to
 * EZInvoiceParameters and EZInstance switches, moving the remaining controls to close the gaps.
 * OnResize splits the width between the paired text boxes, and __n7340306462049d9720e96586 copies
 * LocalMasterRow values into the controls after the base version runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Grid columns are looked up later by position, so the column order in InitializeComponent is
    /// part of the layout logic.
    /// </summary>
    public class FormCTMHViewer : FormHistoryViewer
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the columns; the headers set here
        /// then replace the placeholder text it assigned.
        /// </summary>
        public FormCTMHViewer()
        {
            InitializeComponent();
            // Joining text strings with "\r\n" stacks them as lines in one header cell. The
            // 68-pixel header height set in InitializeComponent leaves room for up to three lines.
            colItemCode.HeaderText = EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(644, true);
            colItemName.HeaderText = EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(1184, true);
            colItemType.HeaderText = EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(334, true);
            colClassification.HeaderText = EZInstance.GetTextString(365, true);
            colDepartment.HeaderText = EZInstance.GetTextString(323, true);
            colContract.HeaderText = EZInstance.GetTextString(324, true);
            colCategory.HeaderText = EZInstance.GetTextString(363, true);
            colProduct.HeaderText = EZInstance.GetTextString(463, true);
            colLotNumber.HeaderText = EZInstance.GetTextString(359, true);
            colDeadline.HeaderText = EZInstance.GetTextString(360, true);
            colQuality.HeaderText = EZInstance.GetTextString(366, true);
            colDamp.HeaderText = EZInstance.GetTextString(367, true);
            colAlcohol.HeaderText = EZInstance.GetTextString(368, true);
            colQuantity.HeaderText = EZInstance.GetTextString(335, true);
            colPrice.HeaderText = EZInstance.GetTextString(336, true);
            colAmount.HeaderText = EZInstance.GetTextString(337, true);
            colImportTax.HeaderText = EZInstance.GetTextString(483, true);
            // Rate columns take one text string as the first line and a literal "%" as the second.
            colSpecialTaxRate.HeaderText = EZInstance.GetTextString(372, false) + "\r\n%";
            colSpecialTaxAmount.HeaderText = EZInstance.GetTextString(372, false) + "\r\n" + EZInstance.GetTextString(337, true);
            colDiscountRate.HeaderText = EZInstance.GetTextString(481, false) + "\r\n%";
            colDiscountAmount.HeaderText = EZInstance.GetTextString(481, false) + "\r\n" + EZInstance.GetTextString(337, true);
            colExpenses.HeaderText = EZInstance.GetTextString(338, true);
            colVatRate.HeaderText = EZInstance.GetTextString(374, false) + "\r\n%";
            colVatAmount.HeaderText = EZInstance.GetTextString(374, false) + "\r\n" + EZInstance.GetTextString(337, true);
            colDescription.HeaderText = EZInstance.GetTextString(333, true);
            // These eight sub-grid headers each have three lines; the middle part varies by column
            // and the last part is one of two strings.
            colGoodsDebit.HeaderText = EZInstance.GetTextString(416, false) + "\r\n" + EZInstance.GetTextString(353, false) + "\r\n" + EZInstance.GetTextString(638, true);
            colGoodsCredit.HeaderText = EZInstance.GetTextString(416, false) + "\r\n" + EZInstance.GetTextString(353, false) + "\r\n" + EZInstance.GetTextString(639, true);
            colVatDebit.HeaderText = EZInstance.GetTextString(416, false) + "\r\n" + EZInstance.GetTextString(374, false) + "\r\n" + EZInstance.GetTextString(638, true);
            colVatCredit.HeaderText = EZInstance.GetTextString(416, false) + "\r\n" + EZInstance.GetTextString(374, false) + "\r\n" + EZInstance.GetTextString(639, true);
            colImportTaxDebit.HeaderText = EZInstance.GetTextString(416, false) + "\r\n" + EZInstance.GetTextString(480, false) + "\r\n" + EZInstance.GetTextString(638, true);
            colImportTaxCredit.HeaderText = EZInstance.GetTextString(416, false) + "\r\n" + EZInstance.GetTextString(480, false) + "\r\n" + EZInstance.GetTextString(639, true);
            colSpecialTaxDebit.HeaderText = EZInstance.GetTextString(416, false) + "\r\n" + EZInstance.GetTextString(372, false) + "\r\n" + EZInstance.GetTextString(638, true);
            colSpecialTaxCredit.HeaderText = EZInstance.GetTextString(416, false) + "\r\n" + EZInstance.GetTextString(372, false) + "\r\n" + EZInstance.GetTextString(639, true);
            colInsurance.HeaderText = EZInstance.GetTextString(1698, true);
            colQuantity2.HeaderText = EZInstance.GetTextString(1799, true);
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then sets layout, formats and bindings. Grid edits sit between
        /// BeginInit/EndInit and the layout between SuspendLayout/ResumeLayout, so changes apply
        /// once. Inherited controls such as txtMa_Loai1 and txtNgay_Ct only get a tab index here.
        /// Each SetChildIndex(…, 0) brings a control to the front, so the last call leaves
        /// grdDetail on top of grdSubDetail, which has the same bounds. grdDetail gets 26 columns
        /// and grdSubDetail gets 9, and __neda8cd9c3722f7fe89949ba4 refers to them by index in that
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTMHViewer));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            this.txtDescription2 = new RALNOBEX.Controls.TextControl();
            this.txtDescription = new RALNOBEX.Controls.TextControl();
            this.txtContractName = new RALNOBEX.Controls.TextControl();
            this.txtDepartmentName = new RALNOBEX.Controls.TextControl();
            this.lblDescription2 = new RALNOBEX.Controls.LabelControl();
            this.lblDescription = new RALNOBEX.Controls.LabelControl();
            this.txtContract = new RALNOBEX.Controls.TextSearch();
            this.lblContract = new RALNOBEX.Controls.LabelControl();
            this.txtDepartment = new RALNOBEX.Controls.TextSearch();
            this.lblDepartment = new RALNOBEX.Controls.LabelControl();
            this.txtCurrency = new RALNOBEX.Controls.TextOption();
            this.txtExchangeRate = new RALNOBEX.Controls.TextNumeric();
            this.txtAddress = new RALNOBEX.Controls.TextControl();
            this.txtPartnerName = new RALNOBEX.Controls.TextControl();
            this.txtJobName = new RALNOBEX.Controls.TextControl();
            this.lblCurrency = new RALNOBEX.Controls.LabelControl();
            this.txtJob = new RALNOBEX.Controls.TextSearch();
            this.lblAddress = new RALNOBEX.Controls.LabelControl();
            this.lblPartnerName = new RALNOBEX.Controls.LabelControl();
            this.lblJob = new RALNOBEX.Controls.LabelControl();
            this.txtHan_Tt = new RALNOBEX.Controls.TextDate();
            this.lblHan_Tt = new RALNOBEX.Controls.LabelControl();
            this.txtTotalAmount = new RALNOBEX.Controls.TextNumeric();
            this.lblTotalAmount = new RALNOBEX.Controls.LabelControl();
            this.lblCategory = new RALNOBEX.Controls.LabelControl();
            this.txtCategory = new RALNOBEX.Controls.TextSearch();
            this.txtCategoryName = new RALNOBEX.Controls.TextControl();
            this.lblProduct = new RALNOBEX.Controls.LabelControl();
            this.txtProduct = new RALNOBEX.Controls.TextSearch();
            this.txtProductName = new RALNOBEX.Controls.TextControl();
            this.lblQuantityTotal = new RALNOBEX.Controls.LabelControl();
            this.txtQuantityTotal = new RALNOBEX.Controls.TextNumeric();
            this.lblExpenses = new RALNOBEX.Controls.LabelControl();
            this.txtExpenses = new RALNOBEX.Controls.TextNumeric();
            this.lblSpecialTax = new RALNOBEX.Controls.LabelControl();
            this.txtSpecialTax = new RALNOBEX.Controls.TextNumeric();
            this.lblDiscount = new RALNOBEX.Controls.LabelControl();
            this.txtDiscount = new RALNOBEX.Controls.TextNumeric();
            this.lblGoodsAmount = new RALNOBEX.Controls.LabelControl();
            this.txtGoodsAmount = new RALNOBEX.Controls.TextNumeric();
            this.lblImportTax = new RALNOBEX.Controls.LabelControl();
            this.txtImportTax = new RALNOBEX.Controls.TextNumeric();
            this.lblVatAmount = new RALNOBEX.Controls.LabelControl();
            this.txtVatAmount = new RALNOBEX.Controls.TextNumeric();
            this.lblVatRate = new RALNOBEX.Controls.LabelControl();
            this.txtVatRate = new RALNOBEX.Controls.TextNumeric();
            this.lblNgay_Ct0 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct0 = new RALNOBEX.Controls.TextDate();
            this.lblSo_Ct0 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct0 = new RALNOBEX.Controls.TextControl();
            this.txtTaxType = new RALNOBEX.Controls.TextOption();
            this.lblTaxType = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Seri0 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Seri0 = new RALNOBEX.Controls.LabelControl();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.grdSubDetail = new RALNOBEX.Controls.GridDetail();
            this.txtVatCode = new RALNOBEX.Controls.TextOption();
            this.colItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInsurance = new NumericColumn();
            this.colClassification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContract = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLotNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeadline = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuality = new NumericColumn();
            this.colDamp = new NumericColumn();
            this.colAlcohol = new NumericColumn();
            this.colQuantity = new NumericColumn();
            this.colQuantity2 = new NumericColumn();
            this.colPrice = new NumericColumn();
            this.colAmount = new NumericColumn();
            this.colImportTax = new NumericColumn();
            this.colSpecialTaxRate = new NumericColumn();
            this.colSpecialTaxAmount = new NumericColumn();
            this.colDiscountRate = new NumericColumn();
            this.colDiscountAmount = new NumericColumn();
            this.colExpenses = new NumericColumn();
            this.colVatRate = new NumericColumn();
            this.colVatAmount = new NumericColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodsDebit = new SearchColumn();
            this.colGoodsCredit = new SearchColumn();
            this.colVatDebit = new SearchColumn();
            this.colVatCredit = new SearchColumn();
            this.colImportTaxDebit = new SearchColumn();
            this.colImportTaxCredit = new SearchColumn();
            this.colSpecialTaxDebit = new SearchColumn();
            this.colSpecialTaxCredit = new SearchColumn();
            ((ISupportInitialize)this.grdDetail).BeginInit();
            ((ISupportInitialize)this.grdSubDetail).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 32;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 31;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 30;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtDescription2
            // 
            this.txtDescription2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDescription2.CheckTextSearched = false;
            this.txtDescription2.Font = new Font("Tahoma", 8.25f);
            this.txtDescription2.Location = new Point(594, 210);
            this.txtDescription2.MaxLength = 254;
            this.txtDescription2.Name = "frm";
            this.txtDescription2.OldValue = null;
            this.txtDescription2.ReadOnly = true;
            this.txtDescription2.Size = new Size(400, 20);
            this.txtDescription2.TabIndex = 11;
            this.txtDescription2.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDescription2.@Value = resources.GetObject("Value");
            // 
            // txtDescription
            // 
            this.txtDescription.CheckTextSearched = false;
            this.txtDescription.Font = new Font("Tahoma", 8.25f);
            this.txtDescription.Location = new Point(99, 210);
            this.txtDescription.MaxLength = 254;
            this.txtDescription.Name = "frn";
            this.txtDescription.OldValue = null;
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new Size(400, 20);
            this.txtDescription.TabIndex = 10;
            this.txtDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDescription.@Value = resources.GetObject("Value1");
            // 
            // txtContractName
            // 
            this.txtContractName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtContractName.BackColor = SystemColors.Control;
            this.txtContractName.BorderStyle = BorderStyle.None;
            this.txtContractName.CheckTextSearched = false;
            this.txtContractName.Enabled = false;
            this.txtContractName.Font = new Font("Tahoma", 8.25f);
            this.txtContractName.ForeColor = Color.Blue;
            this.txtContractName.Location = new Point(223, 117);
            this.txtContractName.Name = "fro";
            this.txtContractName.OldValue = null;
            this.txtContractName.Size = new Size(771, 13);
            this.txtContractName.TabIndex = 86;
            this.txtContractName.@Value = resources.GetObject("fro.Value");
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDepartmentName.BackColor = SystemColors.Control;
            this.txtDepartmentName.BorderStyle = BorderStyle.None;
            this.txtDepartmentName.CheckTextSearched = false;
            this.txtDepartmentName.Enabled = false;
            this.txtDepartmentName.Font = new Font("Tahoma", 8.25f);
            this.txtDepartmentName.ForeColor = Color.Blue;
            this.txtDepartmentName.Location = new Point(223, 85);
            this.txtDepartmentName.Name = "frp";
            this.txtDepartmentName.OldValue = null;
            this.txtDepartmentName.Size = new Size(771, 13);
            this.txtDepartmentName.TabIndex = 87;
            this.txtDepartmentName.@Value = resources.GetObject("frp.Value");
            // 
            // lblDescription2
            // 
            this.lblDescription2.Font = new Font("Tahoma", 8.25f);
            this.lblDescription2.Location = new Point(508, 206);
            this.lblDescription2.Name = "frq";
            this.lblDescription2.Size = new Size(80, 28);
            this.lblDescription2.TabIndex = 80;
            this.lblDescription2.Text = "EndTrial";
            this.lblDescription2.TextAlign = ContentAlignment.MiddleRight;
            this.lblDescription2.TextStringID = 286;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new Font("Tahoma", 8.25f);
            this.lblDescription.Location = new Point(12, 206);
            this.lblDescription.Name = "frr";
            this.lblDescription.Size = new Size(80, 28);
            this.lblDescription.TabIndex = 81;
            this.lblDescription.Text = "_________";
            this.lblDescription.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDescription.TextStringID = 285;
            // 
            // txtContract
            // 
            this.txtContract.CharacterCasing = CharacterCasing.Upper;
            this.txtContract.CheckTextSearched = false;
            this.txtContract.DisabledForeColor = Color.Empty;
            this.txtContract.EmptyIsValid = true;
            this.txtContract.FieldDisplay = "Ten_Hd";
            this.txtContract.FieldName = "";
            this.txtContract.Font = new Font("Tahoma", 8.25f);
            this.txtContract.FoundIsValid = true;
            this.txtContract.Location = new Point(99, 114);
            this.txtContract.MaxLength = 32;
            this.txtContract.Name = "frs";
            this.txtContract.OldValue = null;
            this.txtContract.ReadOnly = true;
            this.txtContract.Size = new Size(118, 20);
            this.txtContract.TabIndex = 6;
            this.txtContract.TableName = "Contract";
            this.txtContract.TextDisplay = this.txtContractName;
            this.txtContract.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtContract.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtContract.@Value = resources.GetObject("frs.Value");
            // 
            // lblContract
            // 
            this.lblContract.Font = new Font("Tahoma", 8.25f);
            this.lblContract.Location = new Point(12, 110);
            this.lblContract.Name = "frt";
            this.lblContract.Size = new Size(80, 28);
            this.lblContract.TabIndex = 82;
            this.lblContract.Text = "_________";
            this.lblContract.TextAlign = ContentAlignment.MiddleLeft;
            this.lblContract.TextStringID = 324;
            // 
            // txtDepartment
            // 
            this.txtDepartment.CharacterCasing = CharacterCasing.Upper;
            this.txtDepartment.CheckTextSearched = false;
            this.txtDepartment.DisabledForeColor = Color.Empty;
            this.txtDepartment.EmptyIsValid = true;
            this.txtDepartment.FieldDisplay = "Ten_Trdv";
            this.txtDepartment.FieldName = "";
            this.txtDepartment.Font = new Font("Tahoma", 8.25f);
            this.txtDepartment.FoundIsValid = true;
            this.txtDepartment.Location = new Point(99, 82);
            this.txtDepartment.MaxLength = 32;
            this.txtDepartment.Name = "fru";
            this.txtDepartment.OldValue = null;
            this.txtDepartment.ReadOnly = true;
            this.txtDepartment.Size = new Size(118, 20);
            this.txtDepartment.TabIndex = 5;
            this.txtDepartment.TableName = "Department";
            this.txtDepartment.TextDisplay = this.txtDepartmentName;
            this.txtDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDepartment.@Value = resources.GetObject("fru.Value");
            // 
            // lblDepartment
            // 
            this.lblDepartment.Font = new Font("Tahoma", 8.25f);
            this.lblDepartment.Location = new Point(12, 78);
            this.lblDepartment.Name = "frv";
            this.lblDepartment.Size = new Size(80, 28);
            this.lblDepartment.TabIndex = 83;
            this.lblDepartment.Text = "_________";
            this.lblDepartment.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDepartment.TextStringID = 323;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCurrency.CharacterCasing = CharacterCasing.Upper;
            this.txtCurrency.CheckTextSearched = false;
            this.txtCurrency.Font = new Font("Tahoma", 8.25f);
            this.txtCurrency.InputMask = "LLL";
            this.txtCurrency.Location = new Point(909, 50);
            this.txtCurrency.Name = "frw";
            this.txtCurrency.OldValue = null;
            this.txtCurrency.ReadOnly = true;
            this.txtCurrency.Size = new Size(28, 20);
            this.txtCurrency.TabIndex = 3;
            this.txtCurrency.Text = "";
            this.txtCurrency.TextAlign = HorizontalAlignment.Center;
            this.txtCurrency.@Value = "";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtExchangeRate.BackColor = Color.White;
            this.txtExchangeRate.DisabledBackColor = Color.Empty;
            this.txtExchangeRate.Font = new Font("Tahoma", 8.25f);
            this.txtExchangeRate.ForeColor = Color.Black;
            this.txtExchangeRate.Location = new Point(936, 50);
            this.txtExchangeRate.Name = "frx";
            TextNumeric textNumeric1 = this.txtExchangeRate;
            int[] bits1 = new int[] { 0, 0, 0, 0 };
            textNumeric1.NumericValue = new Decimal(bits1);
            this.txtExchangeRate.OldValue = null;
            this.txtExchangeRate.ReadOnly = true;
            this.txtExchangeRate.Size = new Size(58, 20);
            this.txtExchangeRate.TabIndex = 4;
            this.txtExchangeRate.TextAlign = HorizontalAlignment.Right;
            this.txtExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.txtExchangeRate.@Value = resources.GetObject("frx.Value");
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtAddress.CheckTextSearched = false;
            this.txtAddress.Font = new Font("Tahoma", 8.25f);
            this.txtAddress.Location = new Point(594, 178);
            this.txtAddress.MaxLength = 128;
            this.txtAddress.Name = "fry";
            this.txtAddress.OldValue = null;
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new Size(400, 20);
            this.txtAddress.TabIndex = 9;
            this.txtAddress.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtAddress.@Value = resources.GetObject("fry.Value");
            // 
            // txtPartnerName
            // 
            this.txtPartnerName.CheckTextSearched = false;
            this.txtPartnerName.Font = new Font("Tahoma", 8.25f);
            this.txtPartnerName.Location = new Point(99, 178);
            this.txtPartnerName.MaxLength = 128;
            this.txtPartnerName.Name = "frz";
            this.txtPartnerName.OldValue = null;
            this.txtPartnerName.ReadOnly = true;
            this.txtPartnerName.Size = new Size(400, 20);
            this.txtPartnerName.TabIndex = 8;
            this.txtPartnerName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtPartnerName.@Value = resources.GetObject("frz.Value");
            // 
            // txtJobName
            // 
            this.txtJobName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtJobName.BackColor = SystemColors.Control;
            this.txtJobName.BorderStyle = BorderStyle.None;
            this.txtJobName.CheckTextSearched = false;
            this.txtJobName.Enabled = false;
            this.txtJobName.Font = new Font("Tahoma", 8.25f);
            this.txtJobName.ForeColor = Color.Blue;
            this.txtJobName.Location = new Point(223, 149);
            this.txtJobName.Name = "fsa";
            this.txtJobName.OldValue = null;
            this.txtJobName.Size = new Size(771, 13);
            this.txtJobName.TabIndex = 97;
            this.txtJobName.@Value = resources.GetObject("fsa.Value");
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new Font("Tahoma", 8.25f);
            this.lblCurrency.Location = new Point(843, 46);
            this.lblCurrency.Name = "fsb";
            this.lblCurrency.Size = new Size(60, 28);
            this.lblCurrency.TabIndex = 93;
            this.lblCurrency.Text = "__________";
            this.lblCurrency.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCurrency.TextStringID = 375;
            // 
            // txtJob
            // 
            this.txtJob.CharacterCasing = CharacterCasing.Upper;
            this.txtJob.CheckTextSearched = false;
            this.txtJob.DisabledForeColor = Color.Empty;
            this.txtJob.FieldDisplay = "Ten_Hd1";
            this.txtJob.FieldName = "";
            this.txtJob.FirstFilter = "Loai_Hd like \'2%\'";
            this.txtJob.Font = new Font("Tahoma", 8.25f);
            this.txtJob.Location = new Point(99, 146);
            this.txtJob.MaxLength = 32;
            this.txtJob.Name = "fsc";
            this.txtJob.OldValue = null;
            this.txtJob.ReadOnly = true;
            this.txtJob.Size = new Size(118, 20);
            this.txtJob.TabIndex = 7;
            this.txtJob.TableName = "Contract";
            this.txtJob.TextDisplay = this.txtJobName;
            this.txtJob.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtJob.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtJob.@Value = resources.GetObject("fsc.Value");
            // 
            // lblAddress
            // 
            this.lblAddress.Font = new Font("Tahoma", 8.25f);
            this.lblAddress.Location = new Point(508, 174);
            this.lblAddress.Name = "fsd";
            this.lblAddress.Size = new Size(80, 28);
            this.lblAddress.TabIndex = 95;
            this.lblAddress.Text = "Tel ";
            this.lblAddress.TextAlign = ContentAlignment.MiddleRight;
            this.lblAddress.TextStringID = 327;
            // 
            // lblPartnerName
            // 
            this.lblPartnerName.Font = new Font("Tahoma", 8.25f);
            this.lblPartnerName.Location = new Point(12, 174);
            this.lblPartnerName.Name = "fse";
            this.lblPartnerName.Size = new Size(80, 28);
            this.lblPartnerName.TabIndex = 96;
            this.lblPartnerName.Text = "_________";
            this.lblPartnerName.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPartnerName.TextStringID = 326;
            // 
            // lblJob
            // 
            this.lblJob.Font = new Font("Tahoma", 8.25f);
            this.lblJob.Location = new Point(12, 142);
            this.lblJob.Name = "fsf";
            this.lblJob.Size = new Size(80, 28);
            this.lblJob.TabIndex = 94;
            this.lblJob.Text = "________";
            this.lblJob.TextAlign = ContentAlignment.MiddleLeft;
            this.lblJob.TextStringID = 325;
            // 
            // txtHan_Tt
            // 
            this.txtHan_Tt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtHan_Tt.Enabled = false;
            this.txtHan_Tt.Font = new Font("Tahoma", 8.25f);
            this.txtHan_Tt.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtHan_Tt.Location = new Point(99, 565);
            this.txtHan_Tt.Mask = "00/00/0000";
            this.txtHan_Tt.Name = "txtHan_Tt";
            this.txtHan_Tt.OldValue = null;
            this.txtHan_Tt.Size = new Size(79, 20);
            this.txtHan_Tt.TabIndex = 18;
            this.txtHan_Tt.@Value = resources.GetObject("txtNgay_Ct.Value");
            // 
            // lblHan_Tt
            // 
            this.lblHan_Tt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblHan_Tt.Font = new Font("Tahoma", 8.25f);
            this.lblHan_Tt.Location = new Point(12, 561);
            this.lblHan_Tt.Name = "fsg";
            this.lblHan_Tt.Size = new Size(83, 28);
            this.lblHan_Tt.TabIndex = 99;
            this.lblHan_Tt.Text = "_________";
            this.lblHan_Tt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblHan_Tt.TextStringID = 378;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTotalAmount.BackColor = Color.White;
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Font = new Font("Tahoma", 8.25f);
            this.txtTotalAmount.ForeColor = Color.Black;
            this.txtTotalAmount.Location = new Point(886, 629);
            this.txtTotalAmount.Name = "fsh";
            TextNumeric textNumeric2 = this.txtTotalAmount;
            int[] bits2 = new int[] { 0, 0, 0, 0 };
            textNumeric2.NumericValue = new Decimal(bits2);
            this.txtTotalAmount.OldValue = null;
            this.txtTotalAmount.Size = new Size(108, 20);
            this.txtTotalAmount.TabIndex = 29;
            this.txtTotalAmount.TextAlign = HorizontalAlignment.Right;
            this.txtTotalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTotalAmount.@Value = resources.GetObject("fsh.Value");
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblTotalAmount.Font = new Font("Tahoma", 8.25f);
            this.lblTotalAmount.Location = new Point(720, 625);
            this.lblTotalAmount.Name = "fsi";
            this.lblTotalAmount.Size = new Size(160, 28);
            this.lblTotalAmount.TabIndex = 101;
            this.lblTotalAmount.Text = "___________";
            this.lblTotalAmount.TextAlign = ContentAlignment.MiddleRight;
            this.lblTotalAmount.TextStringID = 291;
            // 
            // lblCategory
            // 
            this.lblCategory.Font = new Font("Tahoma", 8.25f);
            this.lblCategory.Location = new Point(12, 238);
            this.lblCategory.Name = "fsj";
            this.lblCategory.Size = new Size(80, 28);
            this.lblCategory.TabIndex = 83;
            this.lblCategory.Text = "_________";
            this.lblCategory.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCategory.TextStringID = 363;
            // 
            // txtCategory
            // 
            this.txtCategory.CharacterCasing = CharacterCasing.Upper;
            this.txtCategory.CheckTextSearched = false;
            this.txtCategory.DisabledForeColor = Color.Empty;
            this.txtCategory.EmptyIsValid = true;
            this.txtCategory.FieldDisplay = "Ten_Ct";
            this.txtCategory.FieldName = "";
            this.txtCategory.Font = new Font("Tahoma", 8.25f);
            this.txtCategory.FoundIsValid = true;
            this.txtCategory.Location = new Point(99, 242);
            this.txtCategory.MaxLength = 32;
            this.txtCategory.Name = "fsk";
            this.txtCategory.OldValue = null;
            this.txtCategory.ReadOnly = true;
            this.txtCategory.Size = new Size(118, 20);
            this.txtCategory.TabIndex = 12;
            this.txtCategory.TableName = "Inventor";
            this.txtCategory.TextDisplay = this.txtCategoryName;
            this.txtCategory.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCategory.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCategory.@Value = resources.GetObject("fsk.Value");
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCategoryName.BackColor = SystemColors.Control;
            this.txtCategoryName.BorderStyle = BorderStyle.None;
            this.txtCategoryName.CheckTextSearched = false;
            this.txtCategoryName.Enabled = false;
            this.txtCategoryName.Font = new Font("Tahoma", 8.25f);
            this.txtCategoryName.ForeColor = Color.Blue;
            this.txtCategoryName.Location = new Point(223, 245);
            this.txtCategoryName.Name = "fsl";
            this.txtCategoryName.OldValue = null;
            this.txtCategoryName.Size = new Size(771, 13);
            this.txtCategoryName.TabIndex = 87;
            this.txtCategoryName.@Value = resources.GetObject("fsl.Value");
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new Font("Tahoma", 8.25f);
            this.lblProduct.Location = new Point(12, 270);
            this.lblProduct.Name = "fsm";
            this.lblProduct.Size = new Size(80, 28);
            this.lblProduct.TabIndex = 82;
            this.lblProduct.Text = "__________";
            this.lblProduct.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProduct.TextStringID = 364;
            // 
            // txtProduct
            // 
            this.txtProduct.CharacterCasing = CharacterCasing.Upper;
            this.txtProduct.CheckTextSearched = false;
            this.txtProduct.DisabledForeColor = Color.Empty;
            this.txtProduct.FieldDisplay = "Ten_Vt";
            this.txtProduct.FieldName = "";
            this.txtProduct.Font = new Font("Tahoma", 8.25f);
            this.txtProduct.FoundIsValid = true;
            this.txtProduct.Location = new Point(99, 274);
            this.txtProduct.MaxLength = 32;
            this.txtProduct.Name = "fsn";
            this.txtProduct.OldValue = null;
            this.txtProduct.ReadOnly = true;
            this.txtProduct.Size = new Size(118, 20);
            this.txtProduct.TabIndex = 13;
            this.txtProduct.TableName = "Inventor";
            this.txtProduct.TextDisplay = this.txtProductName;
            this.txtProduct.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtProduct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtProduct.@Value = resources.GetObject("fsn.Value");
            // 
            // txtProductName
            // 
            this.txtProductName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtProductName.BackColor = SystemColors.Control;
            this.txtProductName.BorderStyle = BorderStyle.None;
            this.txtProductName.CheckTextSearched = false;
            this.txtProductName.Enabled = false;
            this.txtProductName.Font = new Font("Tahoma", 8.25f);
            this.txtProductName.ForeColor = Color.Blue;
            this.txtProductName.Location = new Point(223, 277);
            this.txtProductName.Name = "fso";
            this.txtProductName.OldValue = null;
            this.txtProductName.Size = new Size(771, 13);
            this.txtProductName.TabIndex = 86;
            this.txtProductName.@Value = resources.GetObject("fso.Value");
            // 
            // lblQuantityTotal
            // 
            this.lblQuantityTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblQuantityTotal.Font = new Font("Tahoma", 8.25f);
            this.lblQuantityTotal.Location = new Point(12, 529);
            this.lblQuantityTotal.Name = "fsp";
            this.lblQuantityTotal.Size = new Size(83, 28);
            this.lblQuantityTotal.TabIndex = 101;
            this.lblQuantityTotal.Text = "_________";
            this.lblQuantityTotal.TextAlign = ContentAlignment.MiddleLeft;
            this.lblQuantityTotal.TextStringID = 377;
            // 
            // txtQuantityTotal
            // 
            this.txtQuantityTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtQuantityTotal.BackColor = Color.White;
            this.txtQuantityTotal.Font = new Font("Tahoma", 8.25f);
            this.txtQuantityTotal.ForeColor = Color.Black;
            this.txtQuantityTotal.Location = new Point(99, 533);
            this.txtQuantityTotal.Name = "fsq";
            TextNumeric textNumeric3 = this.txtQuantityTotal;
            int[] bits3 = new int[] { 0, 0, 0, 0 };
            textNumeric3.NumericValue = new Decimal(bits3);
            this.txtQuantityTotal.OldValue = null;
            this.txtQuantityTotal.ReadOnly = true;
            this.txtQuantityTotal.Size = new Size(108, 20);
            this.txtQuantityTotal.TabIndex = 15;
            this.txtQuantityTotal.TextAlign = HorizontalAlignment.Right;
            this.txtQuantityTotal.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtQuantityTotal.@Value = resources.GetObject("fsq.Value");
            // 
            // lblExpenses
            // 
            this.lblExpenses.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblExpenses.Font = new Font("Tahoma", 8.25f);
            this.lblExpenses.Location = new Point(720, 529);
            this.lblExpenses.Name = "fsr";
            this.lblExpenses.Size = new Size(160, 28);
            this.lblExpenses.TabIndex = 101;
            this.lblExpenses.Text = "_________";
            this.lblExpenses.TextAlign = ContentAlignment.MiddleRight;
            this.lblExpenses.TextStringID = 338;
            // 
            // txtExpenses
            // 
            this.txtExpenses.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtExpenses.BackColor = Color.White;
            this.txtExpenses.Enabled = false;
            this.txtExpenses.Font = new Font("Tahoma", 8.25f);
            this.txtExpenses.ForeColor = Color.Black;
            this.txtExpenses.Location = new Point(886, 533);
            this.txtExpenses.Name = "fss";
            TextNumeric textNumeric4 = this.txtExpenses;
            int[] bits4 = new int[] { 0, 0, 0, 0 };
            textNumeric4.NumericValue = new Decimal(bits4);
            this.txtExpenses.OldValue = null;
            this.txtExpenses.Size = new Size(108, 20);
            this.txtExpenses.TabIndex = 17;
            this.txtExpenses.TextAlign = HorizontalAlignment.Right;
            this.txtExpenses.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtExpenses.@Value = resources.GetObject("fss.Value");
            // 
            // lblSpecialTax
            // 
            this.lblSpecialTax.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblSpecialTax.Font = new Font("Tahoma", 8.25f);
            this.lblSpecialTax.Location = new Point(720, 561);
            this.lblSpecialTax.Name = "fst";
            this.lblSpecialTax.Size = new Size(160, 28);
            this.lblSpecialTax.TabIndex = 101;
            this.lblSpecialTax.Text = "___________";
            this.lblSpecialTax.TextAlign = ContentAlignment.MiddleRight;
            this.lblSpecialTax.TextStringID = 381;
            // 
            // txtSpecialTax
            // 
            this.txtSpecialTax.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtSpecialTax.BackColor = Color.White;
            this.txtSpecialTax.Enabled = false;
            this.txtSpecialTax.Font = new Font("Tahoma", 8.25f);
            this.txtSpecialTax.ForeColor = Color.Black;
            this.txtSpecialTax.Location = new Point(886, 565);
            this.txtSpecialTax.Name = "fsu";
            TextNumeric textNumeric5 = this.txtSpecialTax;
            int[] bits5 = new int[] { 0, 0, 0, 0 };
            textNumeric5.NumericValue = new Decimal(bits5);
            this.txtSpecialTax.OldValue = null;
            this.txtSpecialTax.Size = new Size(108, 20);
            this.txtSpecialTax.TabIndex = 20;
            this.txtSpecialTax.TextAlign = HorizontalAlignment.Right;
            this.txtSpecialTax.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtSpecialTax.@Value = resources.GetObject("fsu.Value");
            // 
            // lblDiscount
            // 
            this.lblDiscount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblDiscount.Font = new Font("Tahoma", 8.25f);
            this.lblDiscount.Location = new Point(720, 593);
            this.lblDiscount.Name = "fsv";
            this.lblDiscount.Size = new Size(160, 28);
            this.lblDiscount.TabIndex = 101;
            this.lblDiscount.Text = "__________";
            this.lblDiscount.TextAlign = ContentAlignment.MiddleRight;
            this.lblDiscount.TextStringID = 481;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtDiscount.BackColor = Color.White;
            this.txtDiscount.Enabled = false;
            this.txtDiscount.Font = new Font("Tahoma", 8.25f);
            this.txtDiscount.ForeColor = Color.Black;
            this.txtDiscount.Location = new Point(886, 597);
            this.txtDiscount.Name = "fsw";
            TextNumeric textNumeric6 = this.txtDiscount;
            int[] bits6 = new int[] { 0, 0, 0, 0 };
            textNumeric6.NumericValue = new Decimal(bits6);
            this.txtDiscount.OldValue = null;
            this.txtDiscount.Size = new Size(108, 20);
            this.txtDiscount.TabIndex = 25;
            this.txtDiscount.TextAlign = HorizontalAlignment.Right;
            this.txtDiscount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtDiscount.@Value = resources.GetObject("fsw.Value");
            // 
            // lblGoodsAmount
            // 
            this.lblGoodsAmount.Anchor = AnchorStyles.Bottom;
            this.lblGoodsAmount.Font = new Font("Tahoma", 8.25f);
            this.lblGoodsAmount.Location = new Point(436, 529);
            this.lblGoodsAmount.Name = "fsx";
            this.lblGoodsAmount.Size = new Size(110, 28);
            this.lblGoodsAmount.TabIndex = 101;
            this.lblGoodsAmount.Text = "___________";
            this.lblGoodsAmount.TextAlign = ContentAlignment.MiddleRight;
            this.lblGoodsAmount.TextStringID = 353;
            // 
            // txtGoodsAmount
            // 
            this.txtGoodsAmount.Anchor = AnchorStyles.Bottom;
            this.txtGoodsAmount.BackColor = Color.White;
            this.txtGoodsAmount.Enabled = false;
            this.txtGoodsAmount.Font = new Font("Tahoma", 8.25f);
            this.txtGoodsAmount.ForeColor = Color.Black;
            this.txtGoodsAmount.Location = new Point(552, 533);
            this.txtGoodsAmount.Name = "fsy";
            TextNumeric textNumeric7 = this.txtGoodsAmount;
            int[] bits7 = new int[] { 0, 0, 0, 0 };
            textNumeric7.NumericValue = new Decimal(bits7);
            this.txtGoodsAmount.OldValue = null;
            this.txtGoodsAmount.Size = new Size(108, 20);
            this.txtGoodsAmount.TabIndex = 16;
            this.txtGoodsAmount.TextAlign = HorizontalAlignment.Right;
            this.txtGoodsAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtGoodsAmount.@Value = resources.GetObject("fsy.Value");
            // 
            // lblImportTax
            // 
            this.lblImportTax.Anchor = AnchorStyles.Bottom;
            this.lblImportTax.Font = new Font("Tahoma", 8.25f);
            this.lblImportTax.Location = new Point(436, 561);
            this.lblImportTax.Name = "fsz";
            this.lblImportTax.Size = new Size(110, 28);
            this.lblImportTax.TabIndex = 101;
            this.lblImportTax.Text = "___________";
            this.lblImportTax.TextAlign = ContentAlignment.MiddleRight;
            this.lblImportTax.TextStringID = 480;
            // 
            // txtImportTax
            // 
            this.txtImportTax.Anchor = AnchorStyles.Bottom;
            this.txtImportTax.BackColor = Color.White;
            this.txtImportTax.Enabled = false;
            this.txtImportTax.Font = new Font("Tahoma", 8.25f);
            this.txtImportTax.ForeColor = Color.Black;
            this.txtImportTax.Location = new Point(552, 565);
            this.txtImportTax.Name = "fta";
            TextNumeric textNumeric8 = this.txtImportTax;
            int[] bits8 = new int[] { 0, 0, 0, 0 };
            textNumeric8.NumericValue = new Decimal(bits8);
            this.txtImportTax.OldValue = null;
            this.txtImportTax.Size = new Size(108, 20);
            this.txtImportTax.TabIndex = 19;
            this.txtImportTax.TextAlign = HorizontalAlignment.Right;
            this.txtImportTax.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtImportTax.@Value = resources.GetObject("fta.Value");
            // 
            // lblVatAmount
            // 
            this.lblVatAmount.Anchor = AnchorStyles.Bottom;
            this.lblVatAmount.Font = new Font("Tahoma", 8.25f);
            this.lblVatAmount.Location = new Point(436, 593);
            this.lblVatAmount.Name = "ftb";
            this.lblVatAmount.Size = new Size(110, 28);
            this.lblVatAmount.TabIndex = 101;
            this.lblVatAmount.Text = "__________";
            this.lblVatAmount.TextAlign = ContentAlignment.MiddleRight;
            this.lblVatAmount.TextStringID = 374;
            // 
            // txtVatAmount
            // 
            this.txtVatAmount.Anchor = AnchorStyles.Bottom;
            this.txtVatAmount.BackColor = Color.White;
            this.txtVatAmount.Font = new Font("Tahoma", 8.25f);
            this.txtVatAmount.ForeColor = Color.Black;
            this.txtVatAmount.Location = new Point(552, 597);
            this.txtVatAmount.Name = "ftc";
            TextNumeric textNumeric9 = this.txtVatAmount;
            int[] bits9 = new int[] { 0, 0, 0, 0 };
            textNumeric9.NumericValue = new Decimal(bits9);
            this.txtVatAmount.OldValue = null;
            this.txtVatAmount.ReadOnly = true;
            this.txtVatAmount.Size = new Size(108, 20);
            this.txtVatAmount.TabIndex = 24;
            this.txtVatAmount.TextAlign = HorizontalAlignment.Right;
            this.txtVatAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtVatAmount.@Value = resources.GetObject("ftc.Value");
            // 
            // lblVatRate
            // 
            this.lblVatRate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblVatRate.Font = new Font("Tahoma", 8.25f);
            this.lblVatRate.Location = new Point(12, 593);
            this.lblVatRate.Name = "ftd";
            this.lblVatRate.Size = new Size(83, 28);
            this.lblVatRate.TabIndex = 101;
            this.lblVatRate.Text = "_________";
            this.lblVatRate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblVatRate.TextStringID = 382;
            // 
            // txtVatRate
            // 
            this.txtVatRate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtVatRate.BackColor = Color.White;
            this.txtVatRate.Font = new Font("Tahoma", 8.25f);
            this.txtVatRate.ForeColor = Color.Black;
            this.txtVatRate.Location = new Point(123, 597);
            this.txtVatRate.Name = "fte";
            TextNumeric textNumeric10 = this.txtVatRate;
            int[] bits10 = new int[] { 0, 0, 0, 0 };
            textNumeric10.NumericValue = new Decimal(bits10);
            this.txtVatRate.OldValue = null;
            this.txtVatRate.ReadOnly = true;
            this.txtVatRate.Size = new Size(55, 20);
            this.txtVatRate.TabIndex = 22;
            this.txtVatRate.TextAlign = HorizontalAlignment.Right;
            this.txtVatRate.@Value = resources.GetObject("fte.Value");
            // 
            // lblNgay_Ct0
            // 
            this.lblNgay_Ct0.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblNgay_Ct0.Font = new Font("Tahoma", 8.25f);
            this.lblNgay_Ct0.Location = new Point(12, 625);
            this.lblNgay_Ct0.Name = "ftf";
            this.lblNgay_Ct0.Size = new Size(83, 28);
            this.lblNgay_Ct0.TabIndex = 99;
            this.lblNgay_Ct0.Text = "_________";
            this.lblNgay_Ct0.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNgay_Ct0.TextStringID = 385;
            // 
            // txtNgay_Ct0
            // 
            this.txtNgay_Ct0.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtNgay_Ct0.Enabled = false;
            this.txtNgay_Ct0.Font = new Font("Tahoma", 8.25f);
            this.txtNgay_Ct0.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgay_Ct0.Location = new Point(99, 629);
            this.txtNgay_Ct0.Mask = "00/00/0000";
            this.txtNgay_Ct0.Name = "txtNgay_Ct0";
            this.txtNgay_Ct0.OldValue = null;
            this.txtNgay_Ct0.Size = new Size(79, 20);
            this.txtNgay_Ct0.TabIndex = 26;
            this.txtNgay_Ct0.@Value = resources.GetObject("txtNgay_Ct0.Value");
            // 
            // lblSo_Ct0
            // 
            this.lblSo_Ct0.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblSo_Ct0.Font = new Font("Tahoma", 8.25f);
            this.lblSo_Ct0.Location = new Point(232, 625);
            this.lblSo_Ct0.Name = "ftg";
            this.lblSo_Ct0.Size = new Size(80, 28);
            this.lblSo_Ct0.TabIndex = 104;
            this.lblSo_Ct0.Text = "_________";
            this.lblSo_Ct0.TextAlign = ContentAlignment.MiddleRight;
            this.lblSo_Ct0.TextStringID = 386;
            // 
            // txtSo_Ct0
            // 
            this.txtSo_Ct0.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtSo_Ct0.CheckTextSearched = false;
            this.txtSo_Ct0.Font = new Font("Tahoma", 8.25f);
            this.txtSo_Ct0.Location = new Point(318, 629);
            this.txtSo_Ct0.Name = "txtSo_Ct0";
            this.txtSo_Ct0.OldValue = null;
            this.txtSo_Ct0.ReadOnly = true;
            this.txtSo_Ct0.Size = new Size(90, 20);
            this.txtSo_Ct0.TabIndex = 27;
            this.txtSo_Ct0.@Value = resources.GetObject("txtSo_Ct0.Value");
            // 
            // txtTaxType
            // 
            this.txtTaxType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTaxType.CharacterCasing = CharacterCasing.Upper;
            this.txtTaxType.CheckTextSearched = false;
            this.txtTaxType.Font = new Font("Tahoma", 8.25f);
            this.txtTaxType.InputMask = "LLL";
            this.txtTaxType.Location = new Point(318, 597);
            this.txtTaxType.Name = "fth";
            this.txtTaxType.OldValue = null;
            this.txtTaxType.ReadOnly = true;
            this.txtTaxType.Size = new Size(23, 20);
            this.txtTaxType.TabIndex = 23;
            this.txtTaxType.Text = "";
            this.txtTaxType.TextAlign = HorizontalAlignment.Center;
            this.txtTaxType.@Value = "";
            this.txtTaxType.Visible = false;
            // 
            // lblTaxType
            // 
            this.lblTaxType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTaxType.Font = new Font("Tahoma", 8.25f);
            this.lblTaxType.Location = new Point(232, 593);
            this.lblTaxType.Name = "fti";
            this.lblTaxType.Size = new Size(80, 28);
            this.lblTaxType.TabIndex = 104;
            this.lblTaxType.Text = "__________";
            this.lblTaxType.TextAlign = ContentAlignment.MiddleRight;
            this.lblTaxType.TextStringID = 383;
            this.lblTaxType.Visible = false;
            // 
            // txtSo_Seri0
            // 
            this.txtSo_Seri0.Anchor = AnchorStyles.Bottom;
            this.txtSo_Seri0.CharacterCasing = CharacterCasing.Upper;
            this.txtSo_Seri0.CheckTextSearched = false;
            this.txtSo_Seri0.Font = new Font("Tahoma", 8.25f);
            this.txtSo_Seri0.Location = new Point(552, 629);
            this.txtSo_Seri0.Name = "txtSo_Seri0";
            this.txtSo_Seri0.OldValue = null;
            this.txtSo_Seri0.ReadOnly = true;
            this.txtSo_Seri0.Size = new Size(108, 20);
            this.txtSo_Seri0.TabIndex = 28;
            this.txtSo_Seri0.@Value = resources.GetObject("txtSo_Seri0.Value");
            // 
            // lblSo_Seri0
            // 
            this.lblSo_Seri0.Anchor = AnchorStyles.Bottom;
            this.lblSo_Seri0.Font = new Font("Tahoma", 8.25f);
            this.lblSo_Seri0.Location = new Point(436, 625);
            this.lblSo_Seri0.Name = "ftj";
            this.lblSo_Seri0.Size = new Size(110, 28);
            this.lblSo_Seri0.TabIndex = 104;
            this.lblSo_Seri0.Text = "__________";
            this.lblSo_Seri0.TextAlign = ContentAlignment.MiddleRight;
            this.lblSo_Seri0.TextStringID = 362;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeight = 68;
            this.grdDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new DataGridViewColumn[] { this.colItemCode, this.colItemName, this.colItemType, this.colInsurance, this.colClassification, this.colDepartment, this.colContract, this.colCategory, this.colProduct, this.colLotNumber, this.colDeadline, this.colQuality, this.colDamp, this.colAlcohol, this.colQuantity, this.colQuantity2, this.colPrice, this.colAmount, this.colImportTax, this.colSpecialTaxRate, this.colSpecialTaxAmount, this.colDiscountRate, this.colDiscountAmount, this.colExpenses, this.colVatRate, this.colVatAmount });
            this.grdDetail.Font = new Font("Tahoma", 8.25f);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new Point(0, 301);
            this.grdDetail.Name = "ftk";
            this.grdDetail.Size = new Size(1006, 225);
            this.grdDetail.TabIndex = 14;
            // 
            // grdSubDetail
            // 
            this.grdSubDetail.AllowUserToAddRows = false;
            this.grdSubDetail.AllowUserToDeleteRows = false;
            this.grdSubDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdSubDetail.CheckAutoSize = true;
            this.grdSubDetail.CheckColor = false;
            this.grdSubDetail.ColumnHeadersHeight = 68;
            this.grdSubDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdSubDetail.Columns.AddRange(new DataGridViewColumn[] { this.colDescription, this.colGoodsDebit, this.colGoodsCredit, this.colVatDebit, this.colVatCredit, this.colImportTaxDebit, this.colImportTaxCredit, this.colSpecialTaxDebit, this.colSpecialTaxCredit });
            this.grdSubDetail.FirstColumnIndex = -1;
            this.grdSubDetail.Font = new Font("Tahoma", 8.25f);
            this.grdSubDetail.IsParentBrowser = false;
            this.grdSubDetail.Location = new Point(0, 301);
            this.grdSubDetail.Name = "grdSubDetail";
            this.grdSubDetail.Size = new Size(1006, 225);
            this.grdSubDetail.TabIndex = 105;
            this.grdSubDetail.Visible = false;
            // 
            // txtVatCode
            // 
            this.txtVatCode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtVatCode.CharacterCasing = CharacterCasing.Upper;
            this.txtVatCode.CheckTextSearched = false;
            this.txtVatCode.Font = new Font("Tahoma", 8.25f);
            this.txtVatCode.InputMask = "LLL";
            this.txtVatCode.Location = new Point(99, 597);
            this.txtVatCode.Name = "ftl";
            this.txtVatCode.OldValue = null;
            this.txtVatCode.ReadOnly = true;
            this.txtVatCode.Size = new Size(23, 20);
            this.txtVatCode.TabIndex = 21;
            this.txtVatCode.Text = "";
            this.txtVatCode.TextAlign = HorizontalAlignment.Center;
            this.txtVatCode.@Value = "";
            // 
            // colItemCode
            // 
            this.colItemCode.DataPropertyName = "MaVTPH";
            this.colItemCode.HeaderText = "Stt";
            this.colItemCode.Name = "ftm";
            this.colItemCode.ReadOnly = true;
            this.colItemCode.Resizable = DataGridViewTriState.True;
            this.colItemCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colItemCode.Width = 36;
            // 
            // colItemName
            // 
            this.colItemName.DataPropertyName = "TenVTPH";
            this.colItemName.HeaderText = "Commodity";
            this.colItemName.Name = "ftn";
            this.colItemName.ReadOnly = true;
            this.colItemName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colItemName.Width = 138;
            // 
            // colItemType
            // 
            this.colItemType.DataPropertyName = "LoaiVTPH";
            this.colItemType.HeaderText = "Tp";
            this.colItemType.Name = "fto";
            this.colItemType.ReadOnly = true;
            this.colItemType.Resizable = DataGridViewTriState.True;
            this.colItemType.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colItemType.Width = 23;
            // 
            // colInsurance
            // 
            this.colInsurance.DataPropertyName = "MaVTPH";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colInsurance.DefaultCellStyle = dataGridViewCellStyle1;
            this.colInsurance.HeaderText = "Q";
            this.colInsurance.Name = "ftp";
            this.colInsurance.ReadOnly = true;
            this.colInsurance.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colInsurance.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.colInsurance.Width = 21;
            this.colInsurance.ZeroIsValid = true;
            // 
            // colClassification
            // 
            this.colClassification.DataPropertyName = "PhanLoai";
            this.colClassification.HeaderText = "N";
            this.colClassification.Name = "ftq";
            this.colClassification.ReadOnly = true;
            this.colClassification.Resizable = DataGridViewTriState.True;
            this.colClassification.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colClassification.Width = 36;
            // 
            // colDepartment
            // 
            this.colDepartment.DataPropertyName = "MaDM_No";
            this.colDepartment.HeaderText = "_________";
            this.colDepartment.Name = "ftr";
            this.colDepartment.ReadOnly = true;
            this.colDepartment.Resizable = DataGridViewTriState.True;
            this.colDepartment.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colDepartment.Width = 36;
            // 
            // colContract
            // 
            this.colContract.DataPropertyName = "MaDM_Co";
            this.colContract.HeaderText = "_________";
            this.colContract.Name = "fts";
            this.colContract.ReadOnly = true;
            this.colContract.Resizable = DataGridViewTriState.True;
            this.colContract.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colContract.Width = 36;
            // 
            // colCategory
            // 
            this.colCategory.DataPropertyName = "MaKH";
            this.colCategory.HeaderText = "_________";
            this.colCategory.Name = "ftt";
            this.colCategory.ReadOnly = true;
            this.colCategory.Resizable = DataGridViewTriState.True;
            this.colCategory.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colCategory.Width = 36;
            // 
            // colProduct
            // 
            this.colProduct.DataPropertyName = "MaSP";
            this.colProduct.HeaderText = "Plant";
            this.colProduct.Name = "ftu";
            this.colProduct.ReadOnly = true;
            this.colProduct.Resizable = DataGridViewTriState.True;
            this.colProduct.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colProduct.Width = 36;
            // 
            // colLotNumber
            // 
            this.colLotNumber.DataPropertyName = "MaHangCty";
            this.colLotNumber.HeaderText = "CM";
            this.colLotNumber.Name = "ftv";
            this.colLotNumber.ReadOnly = true;
            this.colLotNumber.Resizable = DataGridViewTriState.True;
            this.colLotNumber.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colLotNumber.Width = 36;
            // 
            // colDeadline
            // 
            this.colDeadline.DataPropertyName = "LoVTPH";
            this.colDeadline.HeaderText = "Lot №";
            this.colDeadline.Name = "ftw";
            this.colDeadline.ReadOnly = true;
            this.colDeadline.Resizable = DataGridViewTriState.False;
            this.colDeadline.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colDeadline.Width = 62;
            // 
            // colQuality
            // 
            this.colQuality.DataPropertyName = "TyLeCK";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colQuality.DefaultCellStyle = dataGridViewCellStyle2;
            this.colQuality.HeaderText = "R%";
            this.colQuality.Name = "ftx";
            this.colQuality.ReadOnly = true;
            this.colQuality.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colQuality.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colQuality.Width = 19;
            // 
            // colDamp
            // 
            this.colDamp.DataPropertyName = "NangSuatBQ";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colDamp.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDamp.HeaderText = "TP";
            this.colDamp.Name = "fty";
            this.colDamp.ReadOnly = true;
            this.colDamp.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colDamp.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colDamp.Width = 19;
            // 
            // colAlcohol
            // 
            this.colAlcohol.DataPropertyName = "TyLeNK";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colAlcohol.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAlcohol.HeaderText = "Dp%";
            this.colAlcohol.Name = "ftz";
            this.colAlcohol.ReadOnly = true;
            this.colAlcohol.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colAlcohol.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colAlcohol.Width = 19;
            // 
            // colQuantity
            // 
            this.colQuantity.DataPropertyName = "SoLuong";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.colQuantity.HeaderText = "QT";
            this.colQuantity.Name = "fua";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colQuantity.Width = 36;
            // 
            // colQuantity2
            // 
            this.colQuantity2.DataPropertyName = "SoLuong";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colQuantity2.DefaultCellStyle = dataGridViewCellStyle6;
            this.colQuantity2.HeaderText = "TQ";
            this.colQuantity2.Name = "fub";
            this.colQuantity2.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colQuantity2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colQuantity2.Width = 36;
            this.colQuantity2.ZeroIsValid = true;
            // 
            // colPrice
            // 
            this.colPrice.DataPropertyName = "DonGiaQD1";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPrice.HeaderText = "ĐT";
            this.colPrice.Name = "fuc";
            this.colPrice.ReadOnly = true;
            this.colPrice.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.colPrice.Width = 38;
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "ThanhTien";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.colAmount.HeaderText = "TV";
            this.colAmount.Name = "fud";
            this.colAmount.ReadOnly = true;
            this.colAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colAmount.Width = 43;
            // 
            // colImportTax
            // 
            this.colImportTax.DataPropertyName = "ThanhTienQuyDoi";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colImportTax.DefaultCellStyle = dataGridViewCellStyle9;
            this.colImportTax.HeaderText = "TTQĐ";
            this.colImportTax.Name = "fue";
            this.colImportTax.ReadOnly = true;
            this.colImportTax.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colImportTax.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colImportTax.Width = 40;
            // 
            // colSpecialTaxRate
            // 
            this.colSpecialTaxRate.DataPropertyName = "Thue";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colSpecialTaxRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.colSpecialTaxRate.HeaderText = "T%";
            this.colSpecialTaxRate.Name = "fuf";
            this.colSpecialTaxRate.ReadOnly = true;
            this.colSpecialTaxRate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colSpecialTaxRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colSpecialTaxRate.Width = 19;
            // 
            // colSpecialTaxAmount
            // 
            this.colSpecialTaxAmount.DataPropertyName = "TienThueQuyDoi";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colSpecialTaxAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.colSpecialTaxAmount.HeaderText = "TQĐ";
            this.colSpecialTaxAmount.Name = "fug";
            this.colSpecialTaxAmount.ReadOnly = true;
            this.colSpecialTaxAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colSpecialTaxAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colSpecialTaxAmount.Width = 40;
            // 
            // colDiscountRate
            // 
            this.colDiscountRate.DataPropertyName = "TPCKhac";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colDiscountRate.DefaultCellStyle = dataGridViewCellStyle12;
            this.colDiscountRate.HeaderText = "TP%";
            this.colDiscountRate.Name = "fuh";
            this.colDiscountRate.ReadOnly = true;
            this.colDiscountRate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colDiscountRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colDiscountRate.Width = 19;
            // 
            // colDiscountAmount
            // 
            this.colDiscountAmount.DataPropertyName = "TienCKQuyDoi";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colDiscountAmount.DefaultCellStyle = dataGridViewCellStyle13;
            this.colDiscountAmount.HeaderText = "TPQĐ";
            this.colDiscountAmount.Name = "fui";
            this.colDiscountAmount.ReadOnly = true;
            this.colDiscountAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colDiscountAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colDiscountAmount.Width = 40;
            // 
            // colExpenses
            // 
            this.colExpenses.DataPropertyName = "CPKhac";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colExpenses.DefaultCellStyle = dataGridViewCellStyle14;
            this.colExpenses.HeaderText = "_________";
            this.colExpenses.Name = "fuj";
            this.colExpenses.ReadOnly = true;
            this.colExpenses.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colExpenses.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colExpenses.Width = 40;
            // 
            // colVatRate
            // 
            this.colVatRate.DataPropertyName = "TyLeSK";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colVatRate.DefaultCellStyle = dataGridViewCellStyle15;
            this.colVatRate.HeaderText = "CP%";
            this.colVatRate.Name = "fuk";
            this.colVatRate.ReadOnly = true;
            this.colVatRate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colVatRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colVatRate.Width = 19;
            // 
            // colVatAmount
            // 
            this.colVatAmount.DataPropertyName = "CPQD";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colVatAmount.DefaultCellStyle = dataGridViewCellStyle16;
            this.colVatAmount.HeaderText = "CPQĐ";
            this.colVatAmount.Name = "ful";
            this.colVatAmount.ReadOnly = true;
            this.colVatAmount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colVatAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colVatAmount.Width = 40;
            // 
            // colDescription
            // 
            this.colDescription.DataPropertyName = "TenVTPH";
            this.colDescription.HeaderText = "Trade Partner";
            this.colDescription.Name = "fum";
            this.colDescription.ReadOnly = true;
            this.colDescription.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colDescription.Width = 227;
            // 
            // colGoodsDebit
            // 
            this.colGoodsDebit.DataPropertyName = "MaVV";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colGoodsDebit.DefaultCellStyle = dataGridViewCellStyle17;
            this.colGoodsDebit.DisabledForeColor = Color.Blue;
            this.colGoodsDebit.FirstFilter = "Loai_Hd='A5'";
            this.colGoodsDebit.HeaderText = "Employee";
            this.colGoodsDebit.Name = "fun";
            this.colGoodsDebit.ReadOnly = true;
            this.colGoodsDebit.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colGoodsDebit.TableName = "Employee";
            this.colGoodsDebit.Width = 92;
            // 
            // colGoodsCredit
            // 
            this.colGoodsCredit.DataPropertyName = "MaDVTH";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colGoodsCredit.DefaultCellStyle = dataGridViewCellStyle18;
            this.colGoodsCredit.DisabledForeColor = Color.Blue;
            this.colGoodsCredit.FirstFilter = "Loai_Hd='A5'";
            this.colGoodsCredit.HeaderText = "Unit";
            this.colGoodsCredit.Name = "fuo";
            this.colGoodsCredit.ReadOnly = true;
            this.colGoodsCredit.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colGoodsCredit.TableName = "Employee";
            this.colGoodsCredit.Width = 92;
            // 
            // colVatDebit
            // 
            this.colVatDebit.DataPropertyName = "MaCauSuc";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colVatDebit.DefaultCellStyle = dataGridViewCellStyle19;
            this.colVatDebit.DisabledForeColor = Color.Blue;
            this.colVatDebit.FirstFilter = "Loai_Hd='A5'";
            this.colVatDebit.HeaderText = "Transfer Matter";
            this.colVatDebit.Name = "fup";
            this.colVatDebit.ReadOnly = true;
            this.colVatDebit.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colVatDebit.TableName = "Employee";
            this.colVatDebit.Width = 92;
            // 
            // colVatCredit
            // 
            this.colVatCredit.DataPropertyName = "MaPhanBon";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colVatCredit.DefaultCellStyle = dataGridViewCellStyle20;
            this.colVatCredit.DisabledForeColor = Color.Blue;
            this.colVatCredit.FirstFilter = "Loai_Hd='A5'";
            this.colVatCredit.HeaderText = "Fer ilizer";
            this.colVatCredit.Name = "fuq";
            this.colVatCredit.ReadOnly = true;
            this.colVatCredit.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colVatCredit.TableName = "Employee";
            this.colVatCredit.Width = 92;
            // 
            // colImportTaxDebit
            // 
            this.colImportTaxDebit.DataPropertyName = "MaDonVi";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colImportTaxDebit.DefaultCellStyle = dataGridViewCellStyle21;
            this.colImportTaxDebit.DisabledForeColor = Color.Blue;
            this.colImportTaxDebit.FirstFilter = "Loai_Hd='A5'";
            this.colImportTaxDebit.HeaderText = "Organization";
            this.colImportTaxDebit.Name = "fur";
            this.colImportTaxDebit.ReadOnly = true;
            this.colImportTaxDebit.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colImportTaxDebit.TableName = "Employee";
            this.colImportTaxDebit.Width = 92;
            // 
            // colImportTaxCredit
            // 
            this.colImportTaxCredit.DataPropertyName = "MaHopDong";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colImportTaxCredit.DefaultCellStyle = dataGridViewCellStyle22;
            this.colImportTaxCredit.DisabledForeColor = Color.Blue;
            this.colImportTaxCredit.FirstFilter = "Loai_Hd='A5'";
            this.colImportTaxCredit.HeaderText = "Contract";
            this.colImportTaxCredit.Name = "fus";
            this.colImportTaxCredit.ReadOnly = true;
            this.colImportTaxCredit.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colImportTaxCredit.TableName = "Employee";
            this.colImportTaxCredit.Width = 92;
            // 
            // colSpecialTaxDebit
            // 
            this.colSpecialTaxDebit.DataPropertyName = "MaDTPC";
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colSpecialTaxDebit.DefaultCellStyle = dataGridViewCellStyle23;
            this.colSpecialTaxDebit.DisabledForeColor = Color.Blue;
            this.colSpecialTaxDebit.FirstFilter = "Loai_Hd='A5'";
            this.colSpecialTaxDebit.HeaderText = "Loading De";
            this.colSpecialTaxDebit.Name = "fut";
            this.colSpecialTaxDebit.ReadOnly = true;
            this.colSpecialTaxDebit.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colSpecialTaxDebit.TableName = "Employee";
            this.colSpecialTaxDebit.Width = 92;
            // 
            // colSpecialTaxCredit
            // 
            this.colSpecialTaxCredit.DataPropertyName = "MaDTPC2";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colSpecialTaxCredit.DefaultCellStyle = dataGridViewCellStyle24;
            this.colSpecialTaxCredit.DisabledForeColor = Color.Blue;
            this.colSpecialTaxCredit.FirstFilter = "Loai_Hd='A5'";
            this.colSpecialTaxCredit.HeaderText = "Discharging De";
            this.colSpecialTaxCredit.Name = "fuu";
            this.colSpecialTaxCredit.ReadOnly = true;
            this.colSpecialTaxCredit.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.colSpecialTaxCredit.TableName = "Employee";
            this.colSpecialTaxCredit.Width = 92;
            // 
            // FormCTMHViewer
            // 
            this.ClientSize = new Size(1006, 688);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.txtVatCode);
            this.Controls.Add(this.txtTaxType);
            this.Controls.Add(this.lblTaxType);
            this.Controls.Add(this.lblSo_Seri0);
            this.Controls.Add(this.lblSo_Ct0);
            this.Controls.Add(this.txtSo_Seri0);
            this.Controls.Add(this.txtSo_Ct0);
            this.Controls.Add(this.txtVatRate);
            this.Controls.Add(this.lblVatRate);
            this.Controls.Add(this.txtQuantityTotal);
            this.Controls.Add(this.lblQuantityTotal);
            this.Controls.Add(this.txtVatAmount);
            this.Controls.Add(this.lblVatAmount);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.txtImportTax);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblImportTax);
            this.Controls.Add(this.txtSpecialTax);
            this.Controls.Add(this.txtGoodsAmount);
            this.Controls.Add(this.lblSpecialTax);
            this.Controls.Add(this.lblGoodsAmount);
            this.Controls.Add(this.txtExpenses);
            this.Controls.Add(this.lblExpenses);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.txtNgay_Ct0);
            this.Controls.Add(this.lblNgay_Ct0);
            this.Controls.Add(this.txtHan_Tt);
            this.Controls.Add(this.lblHan_Tt);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.txtExchangeRate);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.txtPartnerName);
            this.Controls.Add(this.txtJobName);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.txtJob);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblPartnerName);
            this.Controls.Add(this.lblJob);
            this.Controls.Add(this.txtDescription2);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtProductName);
            this.Controls.Add(this.txtContractName);
            this.Controls.Add(this.txtCategoryName);
            this.Controls.Add(this.txtDepartmentName);
            this.Controls.Add(this.lblDescription2);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.txtContract);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblContract);
            this.Controls.Add(this.txtCategory);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.txtDepartment);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.grdSubDetail);
            this.Name = "FormCTMHViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grdSubDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblDepartment, 0);
            this.Controls.SetChildIndex(this.txtDepartment, 0);
            this.Controls.SetChildIndex(this.lblCategory, 0);
            this.Controls.SetChildIndex(this.txtCategory, 0);
            this.Controls.SetChildIndex(this.lblContract, 0);
            this.Controls.SetChildIndex(this.lblProduct, 0);
            this.Controls.SetChildIndex(this.txtContract, 0);
            this.Controls.SetChildIndex(this.txtProduct, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblDescription2, 0);
            this.Controls.SetChildIndex(this.txtDepartmentName, 0);
            this.Controls.SetChildIndex(this.txtCategoryName, 0);
            this.Controls.SetChildIndex(this.txtContractName, 0);
            this.Controls.SetChildIndex(this.txtProductName, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription2, 0);
            this.Controls.SetChildIndex(this.lblJob, 0);
            this.Controls.SetChildIndex(this.lblPartnerName, 0);
            this.Controls.SetChildIndex(this.lblAddress, 0);
            this.Controls.SetChildIndex(this.txtJob, 0);
            this.Controls.SetChildIndex(this.lblCurrency, 0);
            this.Controls.SetChildIndex(this.txtJobName, 0);
            this.Controls.SetChildIndex(this.txtPartnerName, 0);
            this.Controls.SetChildIndex(this.txtAddress, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate, 0);
            this.Controls.SetChildIndex(this.txtCurrency, 0);
            this.Controls.SetChildIndex(this.lblHan_Tt, 0);
            this.Controls.SetChildIndex(this.txtHan_Tt, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct0, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct0, 0);
            this.Controls.SetChildIndex(this.lblTotalAmount, 0);
            this.Controls.SetChildIndex(this.txtTotalAmount, 0);
            this.Controls.SetChildIndex(this.lblExpenses, 0);
            this.Controls.SetChildIndex(this.txtExpenses, 0);
            this.Controls.SetChildIndex(this.lblGoodsAmount, 0);
            this.Controls.SetChildIndex(this.lblSpecialTax, 0);
            this.Controls.SetChildIndex(this.txtGoodsAmount, 0);
            this.Controls.SetChildIndex(this.txtSpecialTax, 0);
            this.Controls.SetChildIndex(this.lblImportTax, 0);
            this.Controls.SetChildIndex(this.lblDiscount, 0);
            this.Controls.SetChildIndex(this.txtImportTax, 0);
            this.Controls.SetChildIndex(this.txtDiscount, 0);
            this.Controls.SetChildIndex(this.lblVatAmount, 0);
            this.Controls.SetChildIndex(this.txtVatAmount, 0);
            this.Controls.SetChildIndex(this.lblQuantityTotal, 0);
            this.Controls.SetChildIndex(this.txtQuantityTotal, 0);
            this.Controls.SetChildIndex(this.lblVatRate, 0);
            this.Controls.SetChildIndex(this.txtVatRate, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct0, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri0, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct0, 0);
            this.Controls.SetChildIndex(this.lblSo_Seri0, 0);
            this.Controls.SetChildIndex(this.lblTaxType, 0);
            this.Controls.SetChildIndex(this.txtTaxType, 0);
            this.Controls.SetChildIndex(this.txtVatCode, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            ((ISupportInitialize)this.grdDetail).EndInit();
            ((ISupportInitialize)this.grdSubDetail).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Adapts the designer layout to the current settings before the base viewer runs, which
        /// happens in the last line. Detail column indexes run 0 item code … 3 insurance … 14
        /// quantity, 15 second quantity, 16 price … 25 the last amount. Sub-grid indexes run 0
        /// description … 8.
        /// </summary>
        internal override void __neda8cd9c3722f7fe89949ba4()
        {
            // These are assigned first because every column-hiding step below goes through
            // DetailGridBrowser and DetailSubBrowser.
            this.DetailGridBrowser = this.grdDetail;
            this.DetailSubBrowser = this.grdSubDetail;
            // num1 collects the vertical pixels freed by hidden header rows. With designer
            // positions 82, 114 and 146 for department, contract and job, each hidden row frees
            // 32.
            int num1 = 0;
            // A value of 1 shows the field in the header, 2 shows it as a grid column further
            // down, and any other value shows neither.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                num1 += this.txtContract.Top - this.txtDepartment.Top;
                this.lblDepartment.Visible = false;
                this.txtDepartment.Visible = false;
                this.txtDepartmentName.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                num1 += this.txtJob.Top - this.txtContract.Top;
                this.lblContract.Visible = false;
                this.txtContract.Visible = false;
                this.txtContractName.Visible = false;
            }
            // Rows below a hidden row move up by the total freed. With both rows hidden, num1 is
            // 64 and job moves from 146 to 82, where department was.
            if (num1 != 0)
            {
                // Contract moves only if it is still shown. If only department is hidden, contract
                // moves from 114 to 82.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    this.lblContract.Top = this.lblContract.Top - num1;
                    this.txtContract.Top = this.txtContract.Top - num1;
                    this.txtContractName.Top = this.txtContractName.Top - num1;
                }
                this.lblJob.Top = this.lblJob.Top - num1;
                this.txtJob.Top = this.txtJob.Top - num1;
                this.txtJobName.Top = this.txtJobName.Top - num1;
                this.lblPartnerName.Top = this.lblPartnerName.Top - num1;
                this.txtPartnerName.Top = this.txtPartnerName.Top - num1;
                this.lblAddress.Top = this.lblAddress.Top - num1;
                this.txtAddress.Top = this.txtAddress.Top - num1;
                this.lblDescription.Top = this.lblDescription.Top - num1;
                this.txtDescription.Top = this.txtDescription.Top - num1;
                this.lblDescription2.Top = this.lblDescription2.Top - num1;
                this.txtDescription2.Top = this.txtDescription2.Top - num1;
            }
            // Hiding category frees the distance to product (274 − 242 = 32). Otherwise category
            // moves up by whatever the rows above freed.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                num1 += this.txtProduct.Top - this.txtCategory.Top;
                this.lblCategory.Visible = false;
                this.txtCategory.Visible = false;
                this.txtCategoryName.Visible = false;
            }
            else
            {
                this.lblCategory.Top = this.lblCategory.Top - num1;
                this.txtCategory.Top = this.txtCategory.Top - num1;
                this.txtCategoryName.Top = this.txtCategoryName.Top - num1;
            }
            // The grids move up by the same amount they grow, so their bottom edge stays put. If
            // all three rows are hidden, num1 is 96, the grid top goes 301 → 205 and its height
            // 225 → 321.
            if (num1 != 0)
            {
                this.lblProduct.Top = this.lblProduct.Top - num1;
                this.txtProduct.Top = this.txtProduct.Top - num1;
                this.txtProductName.Top = this.txtProductName.Top - num1;
                this.grdDetail.Top = this.grdDetail.Top - num1;
                this.grdDetail.Height = this.grdDetail.Height + num1;
                this.grdSubDetail.Top = this.grdSubDetail.Top - num1;
                this.grdSubDetail.Height = this.grdSubDetail.Height + num1;
            }
            // With one language, the first description box stretches to the right edge of the
            // hidden second one: 594 + 400 − 99 = 895 wide. It is anchored left and right so it
            // keeps that span on resize.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                this.lblDescription2.Visible = false;
                this.txtDescription2.Visible = false;
                this.txtDescription.Width = this.txtDescription2.Left + this.txtDescription2.Width - this.txtDescription.Left;
                this.txtDescription.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            }
            // Column 3 is the insurance column. Column 4 is hidden only for invoice code "APPTT",
            // while column 8 is shown only for that code and only when product control is allowed.
            if (!EZInvoiceParameters.AllowInsurance)
                this.DetailGridBrowser.Columns[3].Visible = false;
            if (EZInvoiceParameters.InvoiceCode == "APPTT")
                this.DetailGridBrowser.Columns[4].Visible = false;
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
                this.DetailGridBrowser.Columns[5].Visible = false;
            if (EZInvoiceParameters.AllowContractControl != 2)
                this.DetailGridBrowser.Columns[6].Visible = false;
            if (EZInvoiceParameters.AllowCategoryControl != 2)
                this.DetailGridBrowser.Columns[7].Visible = false;
            if (!EZInvoiceParameters.AllowProductControl || EZInvoiceParameters.InvoiceCode != "APPTT")
                this.DetailGridBrowser.Columns[8].Visible = false;
            if (!EZInstance.LotNumberCtrl)
                this.DetailGridBrowser.Columns[9].Visible = false;
            if (!EZInstance.DeadLineCtrl)
                this.DetailGridBrowser.Columns[10].Visible = false;
            if (!EZInstance.QualityCtrl || EZInvoiceParameters.InvoiceCode == "APPOUTFAC")
                this.DetailGridBrowser.Columns[11].Visible = false;
            if (!EZInstance.DampCtrl || EZInvoiceParameters.InvoiceCode == "APPOUTFAC")
                this.DetailGridBrowser.Columns[12].Visible = false;
            if (!EZInstance.AlcoholCtrl || EZInvoiceParameters.InvoiceCode == "APPOUTFAC")
                this.DetailGridBrowser.Columns[13].Visible = false;
            // In two-quantity mode, column 14 binds to SoLuongQD and column 15 is shown. Otherwise
            // column 14 binds to SoLuong and column 15 stays hidden.
            this.DetailGridBrowser.Columns[14].DataPropertyName = EZInstance.DoubleQuantityColumns ? "SoLuongQD" : "SoLuong";
            this.DetailGridBrowser.Columns[15].Visible = EZInstance.DoubleQuantityColumns;
            // For "APPOUTFAC", both quantity columns and the price column are hidden whatever the
            // settings above chose.
            if (EZInvoiceParameters.InvoiceCode == "APPOUTFAC")
            {
                this.DetailGridBrowser.Columns[14].Visible = false;
                this.DetailGridBrowser.Columns[15].Visible = false;
                this.DetailGridBrowser.Columns[16].Visible = false;
            }
            // Each tax switch hides its columns in both grids: import tax is detail 18 and
            // sub-grid 5–6; special tax is detail 19–20 and sub-grid 7–8.
            if (!EZInvoiceParameters.AllowImportTax)
            {
                this.DetailGridBrowser.Columns[18].Visible = false;
                this.DetailSubBrowser.Columns[5].Visible = false;
                this.DetailSubBrowser.Columns[6].Visible = false;
            }
            if (!EZInvoiceParameters.AllowSpecialTax)
            {
                this.DetailGridBrowser.Columns[19].Visible = false;
                this.DetailGridBrowser.Columns[20].Visible = false;
                this.DetailSubBrowser.Columns[7].Visible = false;
                this.DetailSubBrowser.Columns[8].Visible = false;
            }
            if (!EZInvoiceParameters.AllowDiscountAndCommission)
            {
                this.DetailGridBrowser.Columns[21].Visible = false;
                this.DetailGridBrowser.Columns[22].Visible = false;
            }
            if (!EZInvoiceParameters.AllowExpensesControl)
                this.DetailGridBrowser.Columns[23].Visible = false;
            if (!EZInvoiceParameters.AllowMultiVAT)
            {
                this.DetailGridBrowser.Columns[24].Visible = false;
                this.DetailGridBrowser.Columns[25].Visible = false;
            }
            // With no free fields, the inherited txtMa_Loai1 row is not needed. Every footer
            // control is offset by the distance between txtMa_Loai1 and txtNgay_Ct0, and both
            // grids grow by that same distance so they meet the footer.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                int num2 = this.txtMa_Loai1.Top - this.txtNgay_Ct0.Top;
                this.lblQuantityTotal.Top = this.lblQuantityTotal.Top + num2;
                this.txtQuantityTotal.Top = this.txtQuantityTotal.Top + num2;
                this.lblGoodsAmount.Top = this.lblGoodsAmount.Top + num2;
                this.txtGoodsAmount.Top = this.txtGoodsAmount.Top + num2;
                this.lblExpenses.Top = this.lblExpenses.Top + num2;
                this.txtExpenses.Top = this.txtExpenses.Top + num2;
                this.lblHan_Tt.Top = this.lblHan_Tt.Top + num2;
                this.txtHan_Tt.Top = this.txtHan_Tt.Top + num2;
                this.lblImportTax.Top = this.lblImportTax.Top + num2;
                this.txtImportTax.Top = this.txtImportTax.Top + num2;
                this.lblSpecialTax.Top = this.lblSpecialTax.Top + num2;
                this.txtSpecialTax.Top = this.txtSpecialTax.Top + num2;
                this.lblVatRate.Top = this.lblVatRate.Top + num2;
                this.txtVatCode.Top = this.txtVatCode.Top + num2;
                this.txtVatRate.Top = this.txtVatRate.Top + num2;
                this.lblTaxType.Top = this.lblTaxType.Top + num2;
                this.txtTaxType.Top = this.txtTaxType.Top + num2;
                this.lblVatAmount.Top = this.lblVatAmount.Top + num2;
                this.txtVatAmount.Top = this.txtVatAmount.Top + num2;
                this.lblDiscount.Top = this.lblDiscount.Top + num2;
                this.txtDiscount.Top = this.txtDiscount.Top + num2;
                this.lblNgay_Ct0.Top = this.lblNgay_Ct0.Top + num2;
                this.txtNgay_Ct0.Top = this.txtNgay_Ct0.Top + num2;
                this.lblSo_Ct0.Top = this.lblSo_Ct0.Top + num2;
                this.txtSo_Ct0.Top = this.txtSo_Ct0.Top + num2;
                this.lblSo_Seri0.Top = this.lblSo_Seri0.Top + num2;
                this.txtSo_Seri0.Top = this.txtSo_Seri0.Top + num2;
                this.lblTotalAmount.Top = this.lblTotalAmount.Top + num2;
                this.txtTotalAmount.Top = this.txtTotalAmount.Top + num2;
                this.grdDetail.Height = this.grdDetail.Height + num2;
                this.grdSubDetail.Height = this.grdSubDetail.Height + num2;
            }
            // This runs after the free-fields offset, so its height change adds to that one. It
            // hides columns 16–25 and every amount field in the footer, but leaves the
            // txtNgay_Ct0, txtSo_Ct0 and txtSo_Seri0 row visible.
            if (!EZInvoiceParameters.AllowViewPrice)
            {
                this.DetailGridBrowser.Columns[16].Visible = false;
                this.DetailGridBrowser.Columns[17].Visible = false;
                this.DetailGridBrowser.Columns[18].Visible = false;
                this.DetailGridBrowser.Columns[19].Visible = false;
                this.DetailGridBrowser.Columns[20].Visible = false;
                this.DetailGridBrowser.Columns[21].Visible = false;
                this.DetailGridBrowser.Columns[22].Visible = false;
                this.DetailGridBrowser.Columns[23].Visible = false;
                this.DetailGridBrowser.Columns[24].Visible = false;
                this.DetailGridBrowser.Columns[25].Visible = false;
                this.lblQuantityTotal.Visible = false;
                this.txtQuantityTotal.Visible = false;
                this.lblGoodsAmount.Visible = false;
                this.txtGoodsAmount.Visible = false;
                this.lblExpenses.Visible = false;
                this.txtExpenses.Visible = false;
                this.lblHan_Tt.Visible = false;
                this.txtHan_Tt.Visible = false;
                this.lblImportTax.Visible = false;
                this.txtImportTax.Visible = false;
                this.lblSpecialTax.Visible = false;
                this.txtSpecialTax.Visible = false;
                this.lblVatRate.Visible = false;
                this.txtVatCode.Visible = false;
                this.txtVatRate.Visible = false;
                this.lblTaxType.Visible = false;
                this.txtTaxType.Visible = false;
                this.lblVatAmount.Visible = false;
                this.txtVatAmount.Visible = false;
                this.lblDiscount.Visible = false;
                this.txtDiscount.Visible = false;
                this.lblTotalAmount.Visible = false;
                this.txtTotalAmount.Visible = false;
                // The grid grows by the gap from the quantity row to the txtNgay_Ct0 row (629 −
                // 533 = 96 in the designer; the offset above moves both equally). The sub-grid
                // copies that height so both stay the same size.
                this.DetailGridBrowser.Height = this.DetailGridBrowser.Height + this.txtNgay_Ct0.Top - this.txtQuantityTotal.Top;
                this.DetailSubBrowser.Height = this.DetailGridBrowser.Height;
            }
            // Runs last, so the base sees the assigned grids and the final column visibility.
            base.__neda8cd9c3722f7fe89949ba4();
        }

        protected override void OnResize(EventArgs e)
        {
            // The guard covers resize events raised before InitializeComponent has created the
            // controls.
            base.OnResize(e);
            if (this.txtPartnerName == null)
                return;
            // 203 pixels are kept for the label columns and gaps, and the rest is split between
            // partner name and address. At width 1006: num is 803, partner name is 401 wide,
            // address starts at 99 + 401 + 92 = 592 and is 402 wide, and its label sits at 592 −
            // 80 − 6 = 506.
            int num = this.ClientSize.Width - 203;
            this.txtPartnerName.Width = num / 2;
            this.txtAddress.Left = this.txtPartnerName.Left + this.txtPartnerName.Width + 92;
            this.txtAddress.Width = num - this.txtPartnerName.Width;
            this.lblAddress.Left = this.txtAddress.Left - this.lblAddress.Width - 6;
            // EZInvoiceParameters can still be null during early resizes. When it is null or only
            // one language is used, the single description box keeps the width set in
            // __neda8cd9c3722f7fe89949ba4.
            if (EZInvoiceParameters == null || !EZInvoiceParameters.BilingualUsed)
                return;
            // In bilingual mode, the two description boxes line up with the partner-name and
            // address boxes above them.
            this.txtDescription.Width = this.txtPartnerName.Width;
            this.txtDescription2.Left = this.txtAddress.Left;
            this.txtDescription2.Width = this.txtAddress.Width;
            this.lblDescription2.Left = this.txtDescription2.Left - this.lblDescription2.Width - 6;
        }

        internal override void __n7340306462049d9720e96586()
        {
            // The base runs first, and this method then reads LocalMasterRow. Each indexer names a
            // column of that row, and the value goes into the control on the left of each line.
            base.__n7340306462049d9720e96586();
            this.txtCurrency.Value = this.LocalMasterRow["Exchange_Rate"];
            this.txtExchangeRate.Value = this.LocalMasterRow["So_Ct"];
            this.txtDepartment.Value = this.LocalMasterRow["MaDM_No"];
            this.txtDepartmentName.Value = this.LocalMasterRow["Ten_Trdv"];
            this.txtContract.Value = this.LocalMasterRow["MaDM_Co"];
            this.txtContractName.Value = this.LocalMasterRow["Ten_Hd"];
            this.txtJob.Value = this.LocalMasterRow["MaVV"];
            this.txtJobName.Value = this.LocalMasterRow["Ten_Hd1"];
            this.txtPartnerName.Value = this.LocalMasterRow["Ten_KH2"];
            this.txtAddress.Value = this.LocalMasterRow["Dia_Chi2"];
            this.txtDescription.Value = this.LocalMasterRow["Ten_KH1"];
            this.txtDescription2.Value = this.LocalMasterRow["Ten_KH"];
            this.txtCategory.Value = this.LocalMasterRow["MaKH"];
            this.txtCategoryName.Value = this.LocalMasterRow["Ten_Ct"];
            this.txtProduct.Value = this.LocalMasterRow["MaSPPH"];
            this.txtProductName.Value = this.LocalMasterRow["Ten_Vt"];
            this.txtQuantityTotal.Value = this.LocalMasterRow["SoKG"];
            this.txtGoodsAmount.Value = this.LocalMasterRow["TyLeCK"];
            this.txtExpenses.Value = this.LocalMasterRow["NangSuatBQ"];
            this.txtHan_Tt.Value = this.LocalMasterRow["HanToan"];
            this.txtImportTax.Value = this.LocalMasterRow["TyLeNK"];
            this.txtSpecialTax.Value = this.LocalMasterRow["SoKGTT"];
            this.txtVatCode.Value = this.LocalMasterRow["LoVTPH"];
            this.txtVatRate.Value = this.LocalMasterRow["TyLeSK"];
            this.txtTaxType.Value = this.LocalMasterRow["Ngay_Kiem"];
            this.txtVatAmount.Value = this.LocalMasterRow["Exchange_Rate_VAT"];
            this.txtDiscount.Value = this.LocalMasterRow["IDLink"];
            this.txtNgay_Ct0.Value = this.LocalMasterRow["Ngay_Ct0"];
            this.txtSo_Ct0.Value = this.LocalMasterRow["So_Ct0"];
            this.txtSo_Seri0.Value = this.LocalMasterRow["So_Seri0"];
            this.txtTotalAmount.Value = this.LocalMasterRow["ThanhTienQD0"];
        }

        private CTMHDataAccess dataAccess = new CTMHDataAccess();
        /// <summary>
        /// This container is the only thing Dispose releases explicitly.
        /// </summary>
        private IContainer components;
        private TextControl txtDescription2;
        private TextControl txtDescription;
        private TextControl txtContractName;
        private TextControl txtDepartmentName;
        private LabelControl lblDescription2;
        private LabelControl lblDescription;
        private TextSearch txtContract;
        private LabelControl lblContract;
        private TextSearch txtDepartment;
        private LabelControl lblDepartment;
        private TextOption txtCurrency;
        private TextNumeric txtExchangeRate;
        private TextControl txtAddress;
        private TextControl txtPartnerName;
        private TextControl txtJobName;
        private LabelControl lblCurrency;
        private TextSearch txtJob;
        private LabelControl lblAddress;
        private LabelControl lblPartnerName;
        private LabelControl lblJob;
        /// <summary>
        /// Unlike most controls here, this field, txtNgay_Ct0, txtSo_Ct0, txtSo_Seri0 and
        /// grdSubDetail are public, so code outside the form can reach them.
        /// </summary>
        public TextDate txtHan_Tt;
        private LabelControl lblHan_Tt;
        private TextNumeric txtTotalAmount;
        private LabelControl lblTotalAmount;
        private LabelControl lblCategory;
        private TextSearch txtCategory;
        private TextControl txtCategoryName;
        private LabelControl lblProduct;
        private TextSearch txtProduct;
        private TextControl txtProductName;
        private LabelControl lblQuantityTotal;
        private TextNumeric txtQuantityTotal;
        private LabelControl lblExpenses;
        private TextNumeric txtExpenses;
        private LabelControl lblSpecialTax;
        private TextNumeric txtSpecialTax;
        private LabelControl lblDiscount;
        private TextNumeric txtDiscount;
        private LabelControl lblGoodsAmount;
        private TextNumeric txtGoodsAmount;
        private LabelControl lblImportTax;
        private TextNumeric txtImportTax;
        private LabelControl lblVatAmount;
        private TextNumeric txtVatAmount;
        private LabelControl lblVatRate;
        private TextNumeric txtVatRate;
        private LabelControl lblNgay_Ct0;
        public TextDate txtNgay_Ct0;
        private LabelControl lblSo_Ct0;
        public TextControl txtSo_Ct0;
        private TextOption txtTaxType;
        private LabelControl lblTaxType;
        public TextControl txtSo_Seri0;
        private LabelControl lblSo_Seri0;
        /// <summary>
        /// Holds the 26 detail columns whose indexes __neda8cd9c3722f7fe89949ba4 uses. Reordering
        /// the AddRange list changes which column each setting hides.
        /// </summary>
        private GridDetail grdDetail;
        /// <summary>
        /// Placed at the same location and size as grdDetail but hidden at start. It receives the
        /// same height changes so the two grids stay interchangeable.
        /// </summary>
        public GridDetail grdSubDetail;
        private TextOption txtVatCode;
        /// <summary>
        /// This and the rest of the detail-grid column fields below are bound by DataPropertyName
        /// in InitializeComponent. Their visibility is changed through the grid's Columns
        /// collection by index, not through these fields.
        /// </summary>
        private DataGridViewTextBoxColumn colItemCode;
        private DataGridViewTextBoxColumn colItemName;
        private DataGridViewTextBoxColumn colItemType;
        private NumericColumn colInsurance;
        private DataGridViewTextBoxColumn colClassification;
        private DataGridViewTextBoxColumn colDepartment;
        private DataGridViewTextBoxColumn colContract;
        private DataGridViewTextBoxColumn colCategory;
        private DataGridViewTextBoxColumn colProduct;
        private DataGridViewTextBoxColumn colLotNumber;
        private DataGridViewTextBoxColumn colDeadline;
        private NumericColumn colQuality;
        private NumericColumn colDamp;
        private NumericColumn colAlcohol;
        private NumericColumn colQuantity;
        private NumericColumn colQuantity2;
        private NumericColumn colPrice;
        private NumericColumn colAmount;
        private NumericColumn colImportTax;
        private NumericColumn colSpecialTaxRate;
        private NumericColumn colSpecialTaxAmount;
        private NumericColumn colDiscountRate;
        private NumericColumn colDiscountAmount;
        private NumericColumn colExpenses;
        private NumericColumn colVatRate;
        private NumericColumn colVatAmount;
        private DataGridViewTextBoxColumn colDescription;
        /// <summary>
        /// This and the other search columns below belong to grdSubDetail. Each is read-only and
        /// filtered with Loai_Hd='A5' on the Employee table.
        /// </summary>
        private SearchColumn colGoodsDebit;
        private SearchColumn colGoodsCredit;
        private SearchColumn colVatDebit;
        private SearchColumn colVatCredit;
        private SearchColumn colImportTaxDebit;
        private SearchColumn colImportTaxCredit;
        private SearchColumn colSpecialTaxDebit;
        private SearchColumn colSpecialTaxCredit;
    }
}
