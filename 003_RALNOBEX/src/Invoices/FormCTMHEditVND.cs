/*
 * Lets the user edit an invoice's master totals and spreads each change back over the detail rows
 * in proportion. The constructor copies master fields into pairs of boxes, binds the caller's
 * detail table to the grid, and hides grid columns and locks boxes according to the invoice
 * parameters. The refresh button runs five rescaling passes, one per amount column. Each pass
 * reads a base box and a target box, rewrites its column in the shared detail table, and then sets
 * the base equal to the target. Accept or Ctrl+Enter sets CheckAccepted before closing so the
 * caller can tell the outcome; cancel only closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Dialog over one invoice: the master row supplies the starting totals, and the detail table
    /// is edited in place.
    /// </summary>
    public class FormCTMHEditVND : FormControl
    {
        private System.ComponentModel.IContainer components;
        private BtnControl btn_Cancel;
        private BtnControl btn_Accept;
        private TextNumeric txt_SubTotalForeign;
        private TextNumeric txt_TotalForeign;
        private LabelControl lbl_SubTotalForeign;
        private LabelControl lbl_TotalForeign;
        private GBoxControl box_DocumentAmt;
        private TextNumeric txt_TotalLocal;
        private TextNumeric txt_TaxExemptLocal;
        private TextNumeric txt_TurnoverTaxLocal;
        private TextNumeric txt_ServicesLocal;
        private LabelControl lbl_ServicesLocal;
        private TextControl txt_LocalCurrency;
        private TextControl txt_ForeignCurrency;
        private TextNumeric txt_SpecialTaxLocal;
        private TextNumeric txt_VatLocal;
        private TextNumeric txt_ExpensesLocal;
        private TextNumeric txt_SubTotalLocal;
        private TextNumeric txt_DiscountLocal;
        private TextNumeric txt_TurnoverTaxForeign;
        private LabelControl lbl_TurnoverTaxLocal;
        private LabelControl lbl_DiscountLocal;
        private BtnControl btn_Refresh;
        private GridControl GridData;
        private TextNumeric txt_SpecialTaxForeign;
        private TextNumeric txt_VatForeign;
        private TextNumeric txt_ServicesForeign;
        private LabelControl lbl_SpecialTaxLocal;
        private DataGridViewTextBoxColumn AccountNumber;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Amount;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn AmountTaxPayable;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn ExpenseAmt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn DiscountAmt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn TurnoverTaxAmt;
        /// <summary>
        /// Starts false and becomes true only on accept; the caller reads it through CheckAccepted
        /// after the form closes.
        /// </summary>
        private bool pbo_CheckAccepted;

        /// <summary>
        /// The same DataTable object the grid is bound to, so rows rescaled here show up in the
        /// grid and in the caller's table without copying.
        /// </summary>
        private DataTable pdt_DetailRows;

        /// <summary>
        /// Class constructor
        /// </summary>
        public FormCTMHEditVND(EZInvoiceLib po_EZInvoiceParameters, DataRow po_MasterRow, DataTable po_DetailTable, string ps_Ma_Tte)
        {
            // Must run first, because every control field is null until the designer code creates
            // it.
            InitializeComponent();

            // The title is a localized string followed by the currency code passed in. The two
            // caption boxes then replace their designer text with localized captions.
            Text = EZInstance.GetTextString(407) + "   " + ps_Ma_Tte;
            txt_LocalCurrency.Text = EZInstance.GetTextString(409, true);
            txt_ForeignCurrency.Text = EZInstance.GetTextString(410, true);

            // Kept so CalculateGridRows can walk the rows; without it the refresh pass would have
            // no table to iterate.
            DT_DetailRows_Set(po_DetailTable);

            // Initialize top tax controls
            //
            txt_TotalForeign.Value = po_MasterRow["T_Amt"];
            // Each pair of boxes starts from the same master field. The read-only box keeps the
            // total last applied as the base, and the editable box takes the new total. Until the user
            // changes the editable one, refresh leaves that column alone.
            txt_TotalLocal.Value = po_MasterRow["T_Sck"];
            // txt_TotalLocal is the read-only base and txt_SubTotalLocal the editable target of
            // the pass that rescales T_TT_Nt.
            txt_SubTotalLocal.Value = po_MasterRow["T_Sck"];

            txt_SubTotalForeign.Value = po_MasterRow["T_TTGTGT"];
            txt_ServicesForeign.Value = po_MasterRow["T_XDCM"];
            // Base txt_ServicesForeign and target txt_TaxExemptLocal drive the T_TT_Nt_CL pass.
            txt_TaxExemptLocal.Value = po_MasterRow["T_XDCM"];

            // This box belongs to no rescaling pair; it only shows the master value.
            txt_ExpensesLocal.Value = po_MasterRow["T_TTGTGT_CL"];

            txt_TurnoverTaxLocal.Value = po_MasterRow["T_CKTM"];
            // Base txt_TurnoverTaxLocal and target txt_DiscountLocal drive the T_TTGTGT_Nt pass.
            txt_DiscountLocal.Value = po_MasterRow["T_CKTM"];
            // Shown only; no pass reads this box.
            txt_ServicesLocal.Value = po_MasterRow["T_TTDB"];

            txt_VatLocal.Value = po_MasterRow["T_TN"];
            // Base txt_VatLocal and target txt_SpecialTaxLocal drive the T_Tien_Nt pass.
            txt_SpecialTaxLocal.Value = po_MasterRow["T_TN"];

            txt_SpecialTaxForeign.Value = po_MasterRow[StringDecryptor.Get(-1796327163)];
            txt_TurnoverTaxForeign.Value = po_MasterRow[StringDecryptor.Get(-1796327115)];
            // Base txt_TurnoverTaxForeign and target txt_VatForeign both read one master field and
            // drive the T_TienTN_Nt pass.
            txt_VatForeign.Value = po_MasterRow[StringDecryptor.Get(-1796327115)];

            // Initialize the grid
            //
            BindingSource bsi_BindingSource = new BindingSource();
            // The BindingSource wraps the caller's table itself, so grid edits and
            // CalculateGridRows changes land in the same rows.
            bsi_BindingSource.DataSource = po_DetailTable;

            // With auto-generation off, only the six designer columns appear, bound by
            // DataPropertyName. This keeps the column indexes used below fixed at 0 to 5.
            GridData.AutoGenerateColumns = false;
            GridData.DataSource = bsi_BindingSource;

            // Apply settings of the top tax controls -> reflect to the grid
            //
            if (!po_EZInvoiceParameters.AllowExpensesControl)
            {
                // Column 2 shows T_TT_Nt_CL, whose pass targets txt_TaxExemptLocal, so that box is
                // locked along with the hidden column.
                GridData.Columns[2].Visible = false;
                txt_TaxExemptLocal.ReadOnly = true;
            }

            // Column 3 is the column of the pass whose target is txt_DiscountLocal, and column 4
            // (commission) that of txt_SpecialTaxLocal, so hiding each and locking its box go
            // together.
            if (!po_EZInvoiceParameters.AllowDiscountAndCommission)
            {
                GridData.Columns[3].Visible = false;
                txt_DiscountLocal.ReadOnly = true;
                GridData.Columns[4].Visible = false;
                txt_SpecialTaxLocal.ReadOnly = true;
            }

            if (!po_EZInvoiceParameters.AllowSpecialTax)
            {
                // Column 5 shows T_TienTN_Nt, whose pass targets txt_VatForeign. Locking that box
                // means its pass never fires while the column is hidden.
                GridData.Columns[5].Visible = false;
                txt_VatForeign.ReadOnly = true;
            }

            // Set grid's headers
            //
            AccountNumber.HeaderText = EZInstance.GetTextString(333, true);
            // Headers set here override the designer's fixed captions with localized text.
            Amount.HeaderText = EZInstance.GetTextString(353, true);
            AmountTaxPayable.HeaderText = EZInstance.GetTextString(338, true);
            ExpenseAmt.HeaderText = EZInstance.GetTextString(481, true);
            DiscountAmt.HeaderText = EZInstance.GetTextString(374, true);
            TurnoverTaxAmt.HeaderText = EZInstance.GetTextString(372, true);
        }

        /// <summary>
        /// Standard designer disposal: components owned through the container are released before
        /// the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The order of the GridData.Columns.AddRange call fixes the column
        /// indexes the constructor hides by number, so reordering it changes which columns the
        /// parameter checks affect.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.Invoices.FormCTMHEditVND));
            System.Windows.Forms.DataGridViewCellStyle Cell_Style1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Cell_Style2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Cell_Style3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Cell_Style4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Cell_Style5 = new System.Windows.Forms.DataGridViewCellStyle();
            btn_Cancel = new RALNOBEX.Controls.BtnControl();
            btn_Accept = new RALNOBEX.Controls.BtnControl();
            txt_SubTotalForeign = new RALNOBEX.Controls.TextNumeric();
            txt_TotalForeign = new RALNOBEX.Controls.TextNumeric();
            lbl_SubTotalForeign = new RALNOBEX.Controls.LabelControl();
            lbl_TotalForeign = new RALNOBEX.Controls.LabelControl();
            box_DocumentAmt = new RALNOBEX.Controls.GBoxControl();
            txt_DiscountLocal = new RALNOBEX.Controls.TextNumeric();
            txt_SubTotalLocal = new RALNOBEX.Controls.TextNumeric();
            txt_TurnoverTaxLocal = new RALNOBEX.Controls.TextNumeric();
            txt_TotalLocal = new RALNOBEX.Controls.TextNumeric();
            txt_ExpensesLocal = new RALNOBEX.Controls.TextNumeric();
            txt_SpecialTaxLocal = new RALNOBEX.Controls.TextNumeric();
            txt_VatLocal = new RALNOBEX.Controls.TextNumeric();
            txt_TaxExemptLocal = new RALNOBEX.Controls.TextNumeric();
            txt_ServicesLocal = new RALNOBEX.Controls.TextNumeric();
            txt_TurnoverTaxForeign = new RALNOBEX.Controls.TextNumeric();
            txt_SpecialTaxForeign = new RALNOBEX.Controls.TextNumeric();
            txt_VatForeign = new RALNOBEX.Controls.TextNumeric();
            txt_ServicesForeign = new RALNOBEX.Controls.TextNumeric();
            txt_LocalCurrency = new RALNOBEX.Controls.TextControl();
            txt_ForeignCurrency = new RALNOBEX.Controls.TextControl();
            lbl_ServicesLocal = new RALNOBEX.Controls.LabelControl();
            lbl_TurnoverTaxLocal = new RALNOBEX.Controls.LabelControl();
            lbl_DiscountLocal = new RALNOBEX.Controls.LabelControl();
            lbl_SpecialTaxLocal = new RALNOBEX.Controls.LabelControl();
            btn_Refresh = new RALNOBEX.Controls.BtnControl();
            GridData = new RALNOBEX.Controls.GridControl();
            AccountNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            AmountTaxPayable = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ExpenseAmt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            DiscountAmt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            TurnoverTaxAmt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            box_DocumentAmt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GridData)).BeginInit();
            SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // btn_Cancel
            // 
            btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btn_Cancel.Location = new System.Drawing.Point(545, 390);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new System.Drawing.Size(120, 23);
            btn_Cancel.TabIndex = 4;
            btn_Cancel.Text = "&Hủy bỏ";
            btn_Cancel.TextStringID = 274;
            btn_Cancel.UseVisualStyleBackColor = true;
            btn_Cancel.Click += new System.EventHandler(Me_ClickCancel);
            // 
            // btn_Accept
            // 
            btn_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btn_Accept.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btn_Accept.Location = new System.Drawing.Point(419, 390);
            btn_Accept.Name = "btn_Accept";
            btn_Accept.Size = new System.Drawing.Size(120, 23);
            btn_Accept.TabIndex = 3;
            btn_Accept.Text = "Chấp &Nhận";
            btn_Accept.TextStringID = 275;
            btn_Accept.UseVisualStyleBackColor = true;
            btn_Accept.Click += new System.EventHandler(Me_ClickAccept);
            // 
            // txt_SubTotalForeign
            // 
            txt_SubTotalForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_SubTotalForeign.Location = new System.Drawing.Point(6, 59);
            txt_SubTotalForeign.Name = "txt_SubTotalForeign";
            txt_SubTotalForeign.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_SubTotalForeign.OldValue = null;
            txt_SubTotalForeign.ReadOnly = true;
            txt_SubTotalForeign.Size = new System.Drawing.Size(120, 20);
            txt_SubTotalForeign.TabIndex = 3;
            txt_SubTotalForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_SubTotalForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            txt_SubTotalForeign.Value = resources.GetObject("txt_SubTotalForeign.Value");
            // 
            // txt_TotalForeign
            // 
            txt_TotalForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_TotalForeign.Location = new System.Drawing.Point(6, 26);
            txt_TotalForeign.Name = "txt_TotalForeign";
            txt_TotalForeign.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_TotalForeign.OldValue = null;
            txt_TotalForeign.ReadOnly = true;
            txt_TotalForeign.Size = new System.Drawing.Size(120, 20);
            txt_TotalForeign.TabIndex = 0;
            txt_TotalForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_TotalForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            txt_TotalForeign.Value = resources.GetObject("txt_TotalForeign.Value");
            // 
            // lbl_SubTotalForeign
            // 
            lbl_SubTotalForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lbl_SubTotalForeign.Location = new System.Drawing.Point(12, 72);
            lbl_SubTotalForeign.Name = "lbl_SubTotalForeign";
            lbl_SubTotalForeign.Size = new System.Drawing.Size(75, 28);
            lbl_SubTotalForeign.TabIndex = 40;
            lbl_SubTotalForeign.Text = "Thành tiền";
            lbl_SubTotalForeign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_SubTotalForeign.TextStringID = 338;
            // 
            // lbl_TotalForeign
            // 
            lbl_TotalForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lbl_TotalForeign.Location = new System.Drawing.Point(12, 39);
            lbl_TotalForeign.Name = "lbl_TotalForeign";
            lbl_TotalForeign.Size = new System.Drawing.Size(75, 28);
            lbl_TotalForeign.TabIndex = 36;
            lbl_TotalForeign.Text = "Trị giá hóa đơn";
            lbl_TotalForeign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_TotalForeign.TextStringID = 353;
            // 
            // box_DocumentAmt
            // 
            box_DocumentAmt.Controls.Add(txt_VatForeign);
            box_DocumentAmt.Controls.Add(txt_DiscountLocal);
            box_DocumentAmt.Controls.Add(txt_SubTotalLocal);
            box_DocumentAmt.Controls.Add(txt_TurnoverTaxForeign);
            box_DocumentAmt.Controls.Add(txt_TurnoverTaxLocal);
            box_DocumentAmt.Controls.Add(txt_SpecialTaxForeign);
            box_DocumentAmt.Controls.Add(txt_TotalLocal);
            box_DocumentAmt.Controls.Add(txt_ExpensesLocal);
            box_DocumentAmt.Controls.Add(txt_TotalForeign);
            box_DocumentAmt.Controls.Add(txt_SpecialTaxLocal);
            box_DocumentAmt.Controls.Add(txt_VatLocal);
            box_DocumentAmt.Controls.Add(txt_TaxExemptLocal);
            box_DocumentAmt.Controls.Add(txt_ServicesLocal);
            box_DocumentAmt.Controls.Add(txt_ServicesForeign);
            box_DocumentAmt.Controls.Add(txt_SubTotalForeign);
            box_DocumentAmt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            box_DocumentAmt.Location = new System.Drawing.Point(87, 17);
            box_DocumentAmt.Name = "box_DocumentAmt";
            box_DocumentAmt.Size = new System.Drawing.Size(376, 188);
            box_DocumentAmt.TabIndex = 0;
            box_DocumentAmt.TabStop = false;
            box_DocumentAmt.Text = "Trị giá hóa đơn";
            box_DocumentAmt.TextStringID = 408;
            // 
            // txt_DiscountLocal
            // 
            txt_DiscountLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_DiscountLocal.Location = new System.Drawing.Point(250, 92);
            txt_DiscountLocal.Name = "txt_DiscountLocal";
            txt_DiscountLocal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_DiscountLocal.OldValue = null;
            txt_DiscountLocal.Size = new System.Drawing.Size(120, 20);
            txt_DiscountLocal.TabIndex = 8;
            txt_DiscountLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_DiscountLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txt_DiscountLocal.Value = resources.GetObject("txt_DiscountLocal.Value");
            // 
            // txt_SubTotalLocal
            // 
            txt_SubTotalLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_SubTotalLocal.Location = new System.Drawing.Point(250, 26);
            txt_SubTotalLocal.Name = "txt_SubTotalLocal";
            txt_SubTotalLocal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_SubTotalLocal.OldValue = null;
            txt_SubTotalLocal.Size = new System.Drawing.Size(120, 20);
            txt_SubTotalLocal.TabIndex = 2;
            txt_SubTotalLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_SubTotalLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txt_SubTotalLocal.Value = resources.GetObject("txt_SubTotalLocal.Value");
            // 
            // txt_TurnoverTaxLocal
            // 
            txt_TurnoverTaxLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_TurnoverTaxLocal.Location = new System.Drawing.Point(128, 92);
            txt_TurnoverTaxLocal.Name = "txt_TurnoverTaxLocal";
            txt_TurnoverTaxLocal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_TurnoverTaxLocal.OldValue = null;
            txt_TurnoverTaxLocal.ReadOnly = true;
            txt_TurnoverTaxLocal.Size = new System.Drawing.Size(120, 20);
            txt_TurnoverTaxLocal.TabIndex = 7;
            txt_TurnoverTaxLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_TurnoverTaxLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txt_TurnoverTaxLocal.Value = resources.GetObject("txt_TurnoverTaxLocal.Value");
            // 
            // txt_TotalLocal
            // 
            txt_TotalLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_TotalLocal.Location = new System.Drawing.Point(128, 26);
            txt_TotalLocal.Name = "txt_TotalLocal";
            txt_TotalLocal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_TotalLocal.OldValue = null;
            txt_TotalLocal.ReadOnly = true;
            txt_TotalLocal.Size = new System.Drawing.Size(120, 20);
            txt_TotalLocal.TabIndex = 1;
            txt_TotalLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_TotalLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txt_TotalLocal.Value = resources.GetObject("txt_TotalLocal.Value");
            // 
            // txt_ExpensesLocal
            // 
            txt_ExpensesLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_ExpensesLocal.Location = new System.Drawing.Point(6, 92);
            txt_ExpensesLocal.Name = "txt_ExpensesLocal";
            txt_ExpensesLocal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_ExpensesLocal.OldValue = null;
            txt_ExpensesLocal.ReadOnly = true;
            txt_ExpensesLocal.Size = new System.Drawing.Size(120, 20);
            txt_ExpensesLocal.TabIndex = 6;
            txt_ExpensesLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_ExpensesLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            txt_ExpensesLocal.Value = resources.GetObject("txt_ExpensesLocal.Value");
            // 
            // txt_SpecialTaxLocal
            // 
            txt_SpecialTaxLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_SpecialTaxLocal.Location = new System.Drawing.Point(250, 125);
            txt_SpecialTaxLocal.Name = "txt_SpecialTaxLocal";
            txt_SpecialTaxLocal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_SpecialTaxLocal.OldValue = null;
            txt_SpecialTaxLocal.Size = new System.Drawing.Size(120, 20);
            txt_SpecialTaxLocal.TabIndex = 11;
            txt_SpecialTaxLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_SpecialTaxLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txt_SpecialTaxLocal.Value = resources.GetObject("txt_SpecialTaxLocal.Value");
            // 
            // txt_VatLocal
            // 
            txt_VatLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_VatLocal.Location = new System.Drawing.Point(128, 125);
            txt_VatLocal.Name = "txt_VatLocal";
            txt_VatLocal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_VatLocal.OldValue = null;
            txt_VatLocal.ReadOnly = true;
            txt_VatLocal.Size = new System.Drawing.Size(120, 20);
            txt_VatLocal.TabIndex = 10;
            txt_VatLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_VatLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txt_VatLocal.Value = resources.GetObject("txt_VatLocal.Value");
            // 
            // txt_TaxExemptLocal
            // 
            txt_TaxExemptLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_TaxExemptLocal.Location = new System.Drawing.Point(250, 59);
            txt_TaxExemptLocal.Name = "txt_TaxExemptLocal";
            txt_TaxExemptLocal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_TaxExemptLocal.OldValue = null;
            txt_TaxExemptLocal.Size = new System.Drawing.Size(120, 20);
            txt_TaxExemptLocal.TabIndex = 5;
            txt_TaxExemptLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_TaxExemptLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txt_TaxExemptLocal.Value = resources.GetObject("txt_TaxExemptLocal.Value");
            // 
            // txt_ServicesLocal
            // 
            txt_ServicesLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_ServicesLocal.Location = new System.Drawing.Point(6, 125);
            txt_ServicesLocal.Name = "txt_ServicesLocal";
            txt_ServicesLocal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_ServicesLocal.OldValue = null;
            txt_ServicesLocal.ReadOnly = true;
            txt_ServicesLocal.Size = new System.Drawing.Size(120, 20);
            txt_ServicesLocal.TabIndex = 9;
            txt_ServicesLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_ServicesLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            txt_ServicesLocal.Value = resources.GetObject("txt_ServicesLocal.Value");
            // 
            // txt_TurnoverTaxForeign
            // 
            txt_TurnoverTaxForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_TurnoverTaxForeign.Location = new System.Drawing.Point(128, 158);
            txt_TurnoverTaxForeign.Name = "txt_TurnoverTaxForeign";
            txt_TurnoverTaxForeign.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_TurnoverTaxForeign.OldValue = null;
            txt_TurnoverTaxForeign.ReadOnly = true;
            txt_TurnoverTaxForeign.Size = new System.Drawing.Size(120, 20);
            txt_TurnoverTaxForeign.TabIndex = 13;
            txt_TurnoverTaxForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_TurnoverTaxForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txt_TurnoverTaxForeign.Value = resources.GetObject("txt_TurnoverTaxForeign.Value");
            // 
            // txt_SpecialTaxForeign
            // 
            txt_SpecialTaxForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_SpecialTaxForeign.Location = new System.Drawing.Point(6, 158);
            txt_SpecialTaxForeign.Name = "txt_SpecialTaxForeign";
            txt_SpecialTaxForeign.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_SpecialTaxForeign.OldValue = null;
            txt_SpecialTaxForeign.ReadOnly = true;
            txt_SpecialTaxForeign.Size = new System.Drawing.Size(120, 20);
            txt_SpecialTaxForeign.TabIndex = 12;
            txt_SpecialTaxForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_SpecialTaxForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            txt_SpecialTaxForeign.Value = resources.GetObject("txt_SpecialTaxForeign.Value");
            // 
            // txt_VatForeign
            // 
            txt_VatForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_VatForeign.Location = new System.Drawing.Point(250, 158);
            txt_VatForeign.Name = "txt_VatForeign";
            txt_VatForeign.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_VatForeign.OldValue = null;
            txt_VatForeign.Size = new System.Drawing.Size(120, 20);
            txt_VatForeign.TabIndex = 14;
            txt_VatForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_VatForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txt_VatForeign.Value = resources.GetObject("txt_VatForeign.Value");
            // 
            // txt_ServicesForeign
            // 
            txt_ServicesForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_ServicesForeign.Location = new System.Drawing.Point(128, 59);
            txt_ServicesForeign.Name = "txt_ServicesForeign";
            txt_ServicesForeign.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txt_ServicesForeign.OldValue = null;
            txt_ServicesForeign.ReadOnly = true;
            txt_ServicesForeign.Size = new System.Drawing.Size(120, 20);
            txt_ServicesForeign.TabIndex = 4;
            txt_ServicesForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_ServicesForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txt_ServicesForeign.Value = resources.GetObject("txt_ServicesForeign.Value");
            // 
            // txt_LocalCurrency
            // 
            txt_LocalCurrency.BackColor = System.Drawing.SystemColors.Control;
            txt_LocalCurrency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_LocalCurrency.CheckTextSearched = false;
            txt_LocalCurrency.Enabled = false;
            txt_LocalCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_LocalCurrency.Location = new System.Drawing.Point(230, 10);
            txt_LocalCurrency.Multiline = true;
            txt_LocalCurrency.Name = "txt_LocalCurrency";
            txt_LocalCurrency.OldValue = null;
            txt_LocalCurrency.Size = new System.Drawing.Size(90, 29);
            txt_LocalCurrency.TabIndex = 15;
            txt_LocalCurrency.Text = "VNĐ";
            txt_LocalCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_LocalCurrency.UserTextLength = EZInstance.TextControlLength.None;
            txt_LocalCurrency.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txt_LocalCurrency.Value = "VNĐ";
            // 
            // txt_ForeignCurrency
            // 
            txt_ForeignCurrency.BackColor = System.Drawing.SystemColors.Control;
            txt_ForeignCurrency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_ForeignCurrency.CheckTextSearched = false;
            txt_ForeignCurrency.Enabled = false;
            txt_ForeignCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txt_ForeignCurrency.Location = new System.Drawing.Point(352, 10);
            txt_ForeignCurrency.Multiline = true;
            txt_ForeignCurrency.Name = "txt_ForeignCurrency";
            txt_ForeignCurrency.OldValue = null;
            txt_ForeignCurrency.Size = new System.Drawing.Size(90, 29);
            txt_ForeignCurrency.TabIndex = 15;
            txt_ForeignCurrency.Text = "ALL";
            txt_ForeignCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_ForeignCurrency.UserTextLength = EZInstance.TextControlLength.None;
            txt_ForeignCurrency.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txt_ForeignCurrency.Value = "ALL";
            // 
            // lbl_ServicesLocal
            // 
            lbl_ServicesLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            lbl_ServicesLocal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_ServicesLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lbl_ServicesLocal.Location = new System.Drawing.Point(12, 377);
            lbl_ServicesLocal.Name = "lbl_ServicesLocal";
            lbl_ServicesLocal.Size = new System.Drawing.Size(653, 2);
            lbl_ServicesLocal.TabIndex = 41;
            // 
            // lbl_TurnoverTaxLocal
            // 
            lbl_TurnoverTaxLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lbl_TurnoverTaxLocal.Location = new System.Drawing.Point(12, 105);
            lbl_TurnoverTaxLocal.Name = "lbl_TurnoverTaxLocal";
            lbl_TurnoverTaxLocal.Size = new System.Drawing.Size(75, 28);
            lbl_TurnoverTaxLocal.TabIndex = 36;
            lbl_TurnoverTaxLocal.Text = "Thuế suất thuế GTGT";
            lbl_TurnoverTaxLocal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_TurnoverTaxLocal.TextStringID = 481;
            // 
            // lbl_DiscountLocal
            // 
            lbl_DiscountLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lbl_DiscountLocal.Location = new System.Drawing.Point(12, 138);
            lbl_DiscountLocal.Name = "lbl_DiscountLocal";
            lbl_DiscountLocal.Size = new System.Drawing.Size(75, 28);
            lbl_DiscountLocal.TabIndex = 40;
            lbl_DiscountLocal.Text = "Thành tiền";
            lbl_DiscountLocal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DiscountLocal.TextStringID = 374;
            // 
            // btn_Refresh
            // 
            btn_Refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btn_Refresh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btn_Refresh.Location = new System.Drawing.Point(506, 100);
            btn_Refresh.Name = "btn_Refresh";
            btn_Refresh.Size = new System.Drawing.Size(131, 23);
            btn_Refresh.TabIndex = 1;
            btn_Refresh.Text = "&Cập nhật";
            btn_Refresh.TextStringID = 1151;
            btn_Refresh.UseVisualStyleBackColor = true;
            btn_Refresh.Click += new System.EventHandler(Me_ClickCalculate);
            // 
            // GridData
            // 
            GridData.AllowUserToAddRows = false;
            GridData.AllowUserToDeleteRows = false;
            GridData.AllowUserToOrderColumns = true;
            GridData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            GridData.CheckAutoSize = true;
            GridData.CheckColor = false;
            GridData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            AccountNumber,
            Amount,
            AmountTaxPayable,
            ExpenseAmt,
            DiscountAmt,
            TurnoverTaxAmt});
            GridData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            GridData.IsParentBrowser = false;
            GridData.Location = new System.Drawing.Point(0, 211);
            GridData.Name = "GridData";
            GridData.Size = new System.Drawing.Size(677, 154);
            GridData.TabIndex = 2;
            // 
            // lbl_SpecialTaxLocal
            // 
            lbl_SpecialTaxLocal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lbl_SpecialTaxLocal.Location = new System.Drawing.Point(12, 171);
            lbl_SpecialTaxLocal.Name = "lbl_SpecialTaxLocal";
            lbl_SpecialTaxLocal.Size = new System.Drawing.Size(75, 28);
            lbl_SpecialTaxLocal.TabIndex = 45;
            lbl_SpecialTaxLocal.Text = "Tiền thuế GTGT";
            lbl_SpecialTaxLocal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_SpecialTaxLocal.TextStringID = 372;
            // 
            // AccountNumber
            // 
            AccountNumber.DataPropertyName = "MaTKThue";
            AccountNumber.HeaderText = "Số tài khoản";
            AccountNumber.Name = "AccountNumber";
            AccountNumber.ReadOnly = true;
            AccountNumber.Width = 238;
            // 
            // Amount
            // 
            Amount.DataPropertyName = "T_TT_Nt";
            Cell_Style1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Amount.DefaultCellStyle = Cell_Style1;
            Amount.HeaderText = "Trị giá hóa đơn";
            Amount.Name = "Amount";
            Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Amount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            Amount.Width = 99;
            Amount.ZeroIsValid = true;
            // 
            // AmountTaxPayable
            // 
            AmountTaxPayable.DataPropertyName = "T_TT_Nt_CL";
            Cell_Style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            AmountTaxPayable.DefaultCellStyle = Cell_Style2;
            AmountTaxPayable.HeaderText = "Thành tiền";
            AmountTaxPayable.Name = "AmountTaxPayable";
            AmountTaxPayable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            AmountTaxPayable.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            AmountTaxPayable.Width = 99;
            AmountTaxPayable.ZeroIsValid = true;
            // 
            // ExpenseAmt
            // 
            ExpenseAmt.DataPropertyName = "T_TTGTGT_Nt";
            Cell_Style3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ExpenseAmt.DefaultCellStyle = Cell_Style3;
            ExpenseAmt.HeaderText = "Thuế suất thuế GTGT";
            ExpenseAmt.Name = "ExpenseAmt";
            ExpenseAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            ExpenseAmt.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            ExpenseAmt.Width = 99;
            ExpenseAmt.ZeroIsValid = true;
            // 
            // DiscountAmt
            // 
            DiscountAmt.DataPropertyName = "T_Tien_Nt";
            Cell_Style4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DiscountAmt.DefaultCellStyle = Cell_Style4;
            DiscountAmt.HeaderText = "Thành tiền";
            DiscountAmt.Name = "DiscountAmt";
            DiscountAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            DiscountAmt.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            DiscountAmt.Width = 99;
            DiscountAmt.ZeroIsValid = true;
            // 
            // TurnoverTaxAmt
            // 
            TurnoverTaxAmt.DataPropertyName = "T_TienTN_Nt";
            Cell_Style5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            TurnoverTaxAmt.DefaultCellStyle = Cell_Style5;
            TurnoverTaxAmt.HeaderText = "Tiền thuế GTGT";
            TurnoverTaxAmt.Name = "TurnoverTaxAmt";
            TurnoverTaxAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            TurnoverTaxAmt.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            TurnoverTaxAmt.Width = 99;
            TurnoverTaxAmt.ZeroIsValid = true;
            // 
            // FormCTMHEditVND
            // 
            CancelButton = btn_Cancel;
            ClientSize = new System.Drawing.Size(677, 425);
            Controls.Add(lbl_SpecialTaxLocal);
            Controls.Add(btn_Refresh);
            Controls.Add(GridData);
            Controls.Add(txt_LocalCurrency);
            Controls.Add(txt_ForeignCurrency);
            Controls.Add(lbl_ServicesLocal);
            Controls.Add(box_DocumentAmt);
            Controls.Add(lbl_DiscountLocal);
            Controls.Add(lbl_SubTotalForeign);
            Controls.Add(lbl_TurnoverTaxLocal);
            Controls.Add(lbl_TotalForeign);
            Controls.Add(btn_Cancel);
            Controls.Add(btn_Accept);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCTMHEditVND";
            Text = "Bảng phân bổ cho hóa đơn";
            Controls.SetChildIndex(btn_Accept, 0);
            Controls.SetChildIndex(btn_Cancel, 0);
            Controls.SetChildIndex(lbl_TotalForeign, 0);
            Controls.SetChildIndex(lbl_TurnoverTaxLocal, 0);
            Controls.SetChildIndex(lbl_SubTotalForeign, 0);
            Controls.SetChildIndex(lbl_DiscountLocal, 0);
            Controls.SetChildIndex(box_DocumentAmt, 0);
            Controls.SetChildIndex(lbl_ServicesLocal, 0);
            Controls.SetChildIndex(txt_ForeignCurrency, 0);
            Controls.SetChildIndex(txt_LocalCurrency, 0);
            Controls.SetChildIndex(GridData, 0);
            Controls.SetChildIndex(btn_Refresh, 0);
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(lbl_SpecialTaxLocal, 0);
            box_DocumentAmt.ResumeLayout(false);
            box_DocumentAmt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(GridData)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Get/set whether the form was closed by accepting
        /// </summary>
        public bool CheckAccepted
        {
            // Set to true only by the accept button and the Ctrl+Enter shortcut; every other way
            // of closing leaves it false.
            get { return pbo_CheckAccepted; }
            set { pbo_CheckAccepted = value; }
        }

        /// <summary>
        /// Get detail table rows
        /// </summary>
        private DataTable DT_DetailRows
        {
            // Read-only view of the table stored by DT_DetailRows_Set; it is null if that setter
            // has not run.
            get { return pdt_DetailRows; }
        }

        /// <summary>
        /// Private method: set detail data table
        /// </summary>
        private void DT_DetailRows_Set(DataTable po_DetailTable)
        {
            pdt_DetailRows = po_DetailTable;
        }

        /// <summary>
        /// Private method: calculate the grid's rows
        /// </summary>
        private void CalculateGridRows()
        {
            // Rescale each amount column of the detail rows to the edited total
            //
            decimal ld_TotalAmountTaxed = 0;
            // Largest rescaled value seen so far. It starts at zero, so only rows above zero can
            // become the row that absorbs the rounding remainder.
            decimal ld_MaximumTaxedAmount = 0;

            // STT_RowID of the largest row; the correction loop finds the row again by this id
            // rather than by its position.
            object lo_MaximumTaxedOrder = null;
            // First pass: the base is the total last applied to T_TT_Nt, and the target is the
            // total the user typed.
            decimal ld_DocumentAmount = txt_TotalLocal.NumericValue;
            decimal ld_TotalAmount = txt_SubTotalLocal.NumericValue;

            // A zero base is skipped, which prevents division by zero. An unchanged target is
            // skipped too, so the column stays untouched until its box is edited.
            if (ld_DocumentAmount != 0 && ld_DocumentAmount != ld_TotalAmount)
            {
                // The base takes the new total before the loop, so pressing refresh again without
                // further edits skips this pass instead of scaling a second time.
                txt_TotalLocal.NumericValue = ld_TotalAmount;
                foreach (DataRow lo_Row in DT_DetailRows.Rows)
                {
                    if (lo_Row.RowState != DataRowState.Deleted)
                    {
                        // Each value scales by target/base and is rounded to the local decimals.
                        // For example, base 300, target 200, rows 100/100/100 at 0 decimals: each
                        // row becomes 66.67 rounded to 67, and the rows sum to 201.
                        lo_Row["T_TT_Nt"] = decimal.Round(((decimal)lo_Row["T_TT_Nt"] * ld_TotalAmount / ld_DocumentAmount), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        ld_TotalAmountTaxed += (decimal)lo_Row["T_TT_Nt"];
                        // The comparison is strictly greater, so on ties the first row reached
                        // keeps the remainder. In the example, the first 67 is chosen.
                        if ((decimal)lo_Row["T_TT_Nt"] > ld_MaximumTaxedAmount)
                        {
                            ld_MaximumTaxedAmount = (decimal)lo_Row["T_TT_Nt"];
                            lo_MaximumTaxedOrder = lo_Row["STT_RowID"];
                        }
                    }
                }

                // The rounded rows can miss the target. The whole gap goes to one row, so the
                // column sums exactly to the target: 67 + 200 − 201 gives 66, and 67/67/66 sums to
                // 200.
                if (ld_TotalAmountTaxed != ld_TotalAmount)
                {
                    foreach (DataRow lo_Row in DT_DetailRows.Rows)
                    {
                        // If no row rose above zero, the saved id is still null and no row's id
                        // equals it, so the gap stays unassigned.
                        if (lo_Row.RowState != DataRowState.Deleted && Equals(lo_Row["STT_RowID"], lo_MaximumTaxedOrder))
                        {
                            lo_Row["T_TT_Nt"] = decimal.Round(((decimal)lo_Row["T_TT_Nt"] + ld_TotalAmount - ld_TotalAmountTaxed), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            break;
                        }
                    }
                }
            }
            // Second pass repeats the same algorithm for T_TT_Nt_CL, with base txt_ServicesForeign
            // and target txt_TaxExemptLocal. The accumulators reset so the first pass's sums
            // cannot leak in.
            ld_TotalAmountTaxed = 0;
            ld_MaximumTaxedAmount = 0;
            lo_MaximumTaxedOrder = null;
            ld_DocumentAmount = txt_ServicesForeign.NumericValue;
            ld_TotalAmount = txt_TaxExemptLocal.NumericValue;

            if (ld_DocumentAmount != 0 && ld_DocumentAmount != ld_TotalAmount)
            {
                txt_ServicesForeign.NumericValue = ld_TotalAmount;
                foreach (DataRow lo_Row in DT_DetailRows.Rows)
                {
                    if (lo_Row.RowState != DataRowState.Deleted)
                    {
                        lo_Row["T_TT_Nt_CL"] = decimal.Round(((decimal)lo_Row["T_TT_Nt_CL"] * ld_TotalAmount / ld_DocumentAmount), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        ld_TotalAmountTaxed += (decimal)lo_Row["T_TT_Nt_CL"];
                        if ((decimal)lo_Row["T_TT_Nt_CL"] > ld_MaximumTaxedAmount)
                        {
                            ld_MaximumTaxedAmount = (decimal)lo_Row["T_TT_Nt_CL"];
                            lo_MaximumTaxedOrder = lo_Row["STT_RowID"];
                        }
                    }
                }

                if (ld_TotalAmountTaxed != ld_TotalAmount)
                {
                    foreach (DataRow lo_Row in DT_DetailRows.Rows)
                    {
                        if (lo_Row.RowState != DataRowState.Deleted && Equals(lo_Row["STT_RowID"], lo_MaximumTaxedOrder))
                        {
                            lo_Row["T_TT_Nt_CL"] = decimal.Round(((decimal)lo_Row["T_TT_Nt_CL"] + ld_TotalAmount - ld_TotalAmountTaxed), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            break;
                        }
                    }
                }
            }

            // Third pass: T_TTGTGT_Nt, base txt_TurnoverTaxLocal, target txt_DiscountLocal.
            ld_TotalAmountTaxed = 0;
            ld_MaximumTaxedAmount = 0;
            lo_MaximumTaxedOrder = null;
            ld_DocumentAmount = txt_TurnoverTaxLocal.NumericValue;
            ld_TotalAmount = txt_DiscountLocal.NumericValue;

            if (ld_DocumentAmount != 0 && ld_DocumentAmount != ld_TotalAmount)
            {
                txt_TurnoverTaxLocal.NumericValue = ld_TotalAmount;
                foreach (DataRow lo_Row in DT_DetailRows.Rows)
                {
                    if (lo_Row.RowState != DataRowState.Deleted)
                    {
                        lo_Row["T_TTGTGT_Nt"] = decimal.Round(((decimal)lo_Row["T_TTGTGT_Nt"] * ld_TotalAmount / ld_DocumentAmount), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        ld_TotalAmountTaxed += (decimal)lo_Row["T_TTGTGT_Nt"];
                        if ((decimal)lo_Row["T_TTGTGT_Nt"] > ld_MaximumTaxedAmount)
                        {
                            ld_MaximumTaxedAmount = (decimal)lo_Row["T_TTGTGT_Nt"];
                            lo_MaximumTaxedOrder = lo_Row["STT_RowID"];
                        }
                    }
                }

                if (ld_TotalAmountTaxed != ld_TotalAmount)
                {
                    foreach (DataRow lo_Row in DT_DetailRows.Rows)
                    {
                        if (lo_Row.RowState != DataRowState.Deleted && Equals(lo_Row["STT_RowID"], lo_MaximumTaxedOrder))
                        {
                            lo_Row["T_TTGTGT_Nt"] = decimal.Round(((decimal)lo_Row["T_TTGTGT_Nt"] + ld_TotalAmount - ld_TotalAmountTaxed), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            break;
                        }
                    }
                }
            }

            // Fourth pass: T_Tien_Nt, base txt_VatLocal, target txt_SpecialTaxLocal.
            ld_TotalAmountTaxed = 0;
            ld_MaximumTaxedAmount = 0;
            lo_MaximumTaxedOrder = null;
            ld_DocumentAmount = txt_VatLocal.NumericValue;
            ld_TotalAmount = txt_SpecialTaxLocal.NumericValue;

            if (ld_DocumentAmount != 0 && ld_DocumentAmount != ld_TotalAmount)
            {
                txt_VatLocal.NumericValue = ld_TotalAmount;
                foreach (DataRow lo_Row in DT_DetailRows.Rows)
                {
                    if (lo_Row.RowState != DataRowState.Deleted)
                    {
                        lo_Row["T_Tien_Nt"] = decimal.Round(((decimal)lo_Row["T_Tien_Nt"] * ld_TotalAmount / ld_DocumentAmount), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        ld_TotalAmountTaxed += (decimal)lo_Row["T_Tien_Nt"];
                        if ((decimal)lo_Row["T_Tien_Nt"] > ld_MaximumTaxedAmount)
                        {
                            ld_MaximumTaxedAmount = (decimal)lo_Row["T_Tien_Nt"];
                            lo_MaximumTaxedOrder = lo_Row["STT_RowID"];
                        }
                    }
                }

                if (ld_TotalAmountTaxed != ld_TotalAmount)
                {
                    foreach (DataRow lo_Row in DT_DetailRows.Rows)
                    {
                        if (lo_Row.RowState != DataRowState.Deleted && Equals(lo_Row["STT_RowID"], lo_MaximumTaxedOrder))
                        {
                            lo_Row["T_Tien_Nt"] = decimal.Round(((decimal)lo_Row["T_Tien_Nt"] + ld_TotalAmount - ld_TotalAmountTaxed), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            break;
                        }
                    }
                }
            }

            // Fifth pass: T_TienTN_Nt, base txt_TurnoverTaxForeign, target txt_VatForeign. Each
            // pass is independent, so any subset of the five can apply in one click.
            ld_TotalAmountTaxed = 0;
            ld_MaximumTaxedAmount = 0;
            lo_MaximumTaxedOrder = null;
            ld_DocumentAmount = txt_TurnoverTaxForeign.NumericValue;
            ld_TotalAmount = txt_VatForeign.NumericValue;

            if (ld_DocumentAmount != 0 && ld_DocumentAmount != ld_TotalAmount)
            {
                txt_TurnoverTaxForeign.NumericValue = ld_TotalAmount;
                foreach (DataRow lo_Row in DT_DetailRows.Rows)
                {
                    if (lo_Row.RowState != DataRowState.Deleted)
                    {
                        lo_Row["T_TienTN_Nt"] = decimal.Round(((decimal)lo_Row["T_TienTN_Nt"] * ld_TotalAmount / ld_DocumentAmount), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        ld_TotalAmountTaxed += (decimal)lo_Row["T_TienTN_Nt"];
                        if ((decimal)lo_Row["T_TienTN_Nt"] > ld_MaximumTaxedAmount)
                        {
                            ld_MaximumTaxedAmount = (decimal)lo_Row["T_TienTN_Nt"];
                            lo_MaximumTaxedOrder = lo_Row["STT_RowID"];
                        }
                    }
                }

                if (ld_TotalAmountTaxed != ld_TotalAmount)
                {
                    foreach (DataRow lo_Row in DT_DetailRows.Rows)
                    {
                        if (lo_Row.RowState != DataRowState.Deleted && Equals(lo_Row["STT_RowID"], lo_MaximumTaxedOrder))
                        {
                            lo_Row["T_TienTN_Nt"] = decimal.Round(((decimal)lo_Row["T_TienTN_Nt"] + ld_TotalAmount - ld_TotalAmountTaxed), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            break;
                        }
                    }
                }
            }
        }

        private void Me_ClickCalculate(object sender, System.EventArgs e)
        {
            // Only the refresh button triggers rescaling; editing a target box alone changes no
            // rows.
            CalculateGridRows();
        }

        private void Me_ClickAccept(object sender, System.EventArgs e)
        {
            // The flag must be set before Close, because the caller reads it once the form has
            // closed.
            CheckAccepted = true;
            Close();
        }

        private void Me_ClickCancel(object sender, System.EventArgs e)
        {
            // btn_Cancel is also the form's CancelButton, so Esc reaches this same path and leaves
            // CheckAccepted false.
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The combined key value equals Ctrl+Enter, which accepts the form exactly as the
            // accept button does.
            if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
            {
                CheckAccepted = true;
                Close();
            }
            // The key still goes to the base handler even after closing, and its result is
            // returned unchanged.
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
