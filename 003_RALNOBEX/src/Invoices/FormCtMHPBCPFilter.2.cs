/*
 * Collects an amount in foreign and local currency plus filter criteria, fetches the matching
 * rows, and spreads both amounts across those rows in proportion to each row's basis amount. The
 * constructor seeds the date range, the currency and a rate of 1. Changing the currency looks up a
 * rate for the date given to the constructor, and editing the rate or the foreign amount
 * recomputes the local amount through AllowConvert. The vouchers button opens a viewer, and the
 * list chosen there is stored in Stt_CTMH_Reference and passed into the query. OK or Ctrl+Enter
 * runs AcceptData, which fills LocalTable, sets CheckAccepted and closes the form only when it
 * succeeds.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices {
    
    public class FormCtMHPBCPFilter : FormControl {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Voucher list reference, set either from the viewer's selection or from the first fetched
        /// row, and passed back into the next query.
        /// </summary>
        private object _p_Stt_CTMH_Reference;
        private bool _p_CheckAccepted;
        /// <summary>
        /// Date handed to the exchange-rate lookup whenever the currency changes.
        /// </summary>
        private object _p_Ngay_Ct;
        private DataTable _p_Table;
        /// <summary>
        /// Current rate used by AllowConvert; a lookup or a typed rate overwrites it.
        /// </summary>
        private decimal _p_ExchangeRate = 1;
        /// <summary>
        /// Chooses the conversion direction in AllowConvert: true multiplies by the rate, false
        /// divides by it.
        /// </summary>
        private bool _p_CheckSign = true;
        
        // ----------------------------------------------------------------
        // Call Constructor Method
        // ----------------------------------------------------------------
        public FormCtMHPBCPFilter(object pd_Ngay_Ct) {
            InitializeComponent();
            _p_Ngay_Ct = pd_Ngay_Ct;
            // The shared working dates are written back by AcceptData after a successful run, so
            // the next open starts with the last range used.
            ctXSoCTScustomer2.Value = EZInstance.StartWorkingDate;
            ctXSoCTScustomer3.Value = EZInstance.EndWorkingDate;
            tncurrencyid.InputMask = EZInstance.Currencies;
            tncurrencyid.Value = EZInstance.DefaultCurrency;
            // Assigned after the currency, so 1 replaces whatever rate the currency assignment
            // left in the field.
            tnExchangeRate.Value = 1;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

/// <summary>
/// Wires currency TextChanged, rate and foreign-amount Validated, and the vouchers text-box button
/// to the handlers below; tnObjectCode starts at "MS03", which selects source_amt as the allocation
/// basis.
/// </summary>
private void InitializeComponent() {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCtMHPBCPFilter));
    this.btnCancel = new RALNOBEX.Controls.BtnControl();
    this.btnViewReport = new RALNOBEX.Controls.BtnControl();
    this.ctXSoCTScustomer3 = new RALNOBEX.Controls.TextDate();
    this.label11 = new RALNOBEX.Controls.LabelControl();
    this.ctXSoCTScustomer2 = new RALNOBEX.Controls.TextDate();
    this.label12 = new RALNOBEX.Controls.LabelControl();
    this.gBoxControl1 = new RALNOBEX.Controls.GBoxControl();
    this.tnWarehouseDescription = new RALNOBEX.Controls.TextControl();
    this.tnObjectCode = new RALNOBEX.Controls.TextOption();
    this.tnWarehouseCode = new RALNOBEX.Controls.TextSearch();
    this.label17 = new RALNOBEX.Controls.LabelControl();
    this.tncurrencyid = new RALNOBEX.Controls.TextOption();
    this.tnExchangeRate = new RALNOBEX.Controls.TextNumeric();
    this.label1 = new RALNOBEX.Controls.LabelControl();
    this.label6 = new RALNOBEX.Controls.LabelControl();
    this.label7 = new RALNOBEX.Controls.LabelControl();
    this.label8 = new RALNOBEX.Controls.LabelControl();
    this.label9 = new RALNOBEX.Controls.LabelControl();
    this.tnWorking = new RALNOBEX.Controls.TextNumeric();
    this.tnNumeric = new RALNOBEX.Controls.TextNumeric();
    this.gBoxControl2 = new RALNOBEX.Controls.GBoxControl();
    this.tncustomerid = new RALNOBEX.Controls.TextControl();
    this.label15 = new RALNOBEX.Controls.LabelControl();
    this.tnReferenceAccessName3 = new RALNOBEX.Controls.TextControl();
    this.tnAccessName1 = new RALNOBEX.Controls.TextControl();
    this.tnAccessName3 = new RALNOBEX.Controls.TextControl();
    this.tnAccessName2 = new RALNOBEX.Controls.TextControl();
    this.tnAccessName4 = new RALNOBEX.Controls.TextControl();
    this.tnReferenceAccessCode3 = new RALNOBEX.Controls.TextSearch();
    this.label3 = new RALNOBEX.Controls.LabelControl();
    this.tnAccessCode1 = new RALNOBEX.Controls.TextSearch();
    this.label4 = new RALNOBEX.Controls.LabelControl();
    this.tnAccessCode3 = new RALNOBEX.Controls.TextSearch();
    this.label16 = new RALNOBEX.Controls.LabelControl();
    this.tnAccessCode2 = new RALNOBEX.Controls.TextSearch();
    this.label5 = new RALNOBEX.Controls.LabelControl();
    this.tnAccessCode4 = new RALNOBEX.Controls.TextSearch();
    this.label14 = new RALNOBEX.Controls.LabelControl();
    this.tnReference = new RALNOBEX.Controls.TextControl();
    this.label13 = new RALNOBEX.Controls.LabelControl();
    this.tnProjectCode = new RALNOBEX.Controls.TextControl();
    this.label2 = new RALNOBEX.Controls.LabelControl();
    this.gBoxControl1.SuspendLayout();
    this.gBoxControl2.SuspendLayout();
    this.SuspendLayout();
    // 
    // TextValidateLastControl
    // 
    this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    // 
    // btnCancel
    // 
    this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.btnCancel.Location = new System.Drawing.Point(634, 449);
    this.btnCancel.Name = "btnCancel";
    this.btnCancel.Size = new System.Drawing.Size(120, 23);
    this.btnCancel.TabIndex = 3;
    this.btnCancel.Text = "Cancel";
    this.btnCancel.TextStringID = 274;
    this.btnCancel.UseVisualStyleBackColor = true;
    this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
    // 
    // btnViewReport
    // 
    this.btnViewReport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this.btnViewReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.btnViewReport.Location = new System.Drawing.Point(508, 449);
    this.btnViewReport.Name = "btnViewReport";
    this.btnViewReport.Size = new System.Drawing.Size(120, 23);
    this.btnViewReport.TabIndex = 2;
    this.btnViewReport.Text = "OK";
    this.btnViewReport.TextStringID = 275;
    this.btnViewReport.UseVisualStyleBackColor = true;
    this.btnViewReport.Click += new System.EventHandler(this.btnNext_Click);
    // 
    // ctXSoCTScustomer3
    // 
    this.ctXSoCTScustomer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.ctXSoCTScustomer3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
    this.ctXSoCTScustomer3.Location = new System.Drawing.Point(310, 28);
    this.ctXSoCTScustomer3.Mask = "00/00/0000";
    this.ctXSoCTScustomer3.Name = "ctXSoCTScustomer3";
    this.ctXSoCTScustomer3.OldValue = null;
    this.ctXSoCTScustomer3.Size = new System.Drawing.Size(100, 20);
    this.ctXSoCTScustomer3.TabIndex = 1;
    this.ctXSoCTScustomer3.Value = resources.GetObject("ctXSoCTScustomer3.Value");
    // 
    // label11
    // 
    this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label11.Location = new System.Drawing.Point(222, 24);
    this.label11.Name = "label11";
    this.label11.Size = new System.Drawing.Size(82, 28);
    this.label11.TabIndex = 101;
    this.label11.Text = "To date";
    this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label11.TextStringID = 272;
    // 
    // ctXSoCTScustomer2
    // 
    this.ctXSoCTScustomer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.ctXSoCTScustomer2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
    this.ctXSoCTScustomer2.Location = new System.Drawing.Point(116, 28);
    this.ctXSoCTScustomer2.Mask = "00/00/0000";
    this.ctXSoCTScustomer2.Name = "ctXSoCTScustomer2";
    this.ctXSoCTScustomer2.OldValue = null;
    this.ctXSoCTScustomer2.Size = new System.Drawing.Size(100, 20);
    this.ctXSoCTScustomer2.TabIndex = 0;
    this.ctXSoCTScustomer2.Value = resources.GetObject("ctXSoCTScustomer2.Value");
    // 
    // label12
    // 
    this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label12.Location = new System.Drawing.Point(20, 24);
    this.label12.Name = "label12";
    this.label12.Size = new System.Drawing.Size(82, 28);
    this.label12.TabIndex = 102;
    this.label12.Text = "From date";
    this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label12.TextStringID = 273;
    // 
    // gBoxControl1
    // 
    this.gBoxControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.gBoxControl1.Controls.Add(this.tnWarehouseDescription);
    this.gBoxControl1.Controls.Add(this.tnObjectCode);
    this.gBoxControl1.Controls.Add(this.tnWarehouseCode);
    this.gBoxControl1.Controls.Add(this.label17);
    this.gBoxControl1.Controls.Add(this.tncurrencyid);
    this.gBoxControl1.Controls.Add(this.tnExchangeRate);
    this.gBoxControl1.Controls.Add(this.label1);
    this.gBoxControl1.Controls.Add(this.label6);
    this.gBoxControl1.Controls.Add(this.label7);
    this.gBoxControl1.Controls.Add(this.label8);
    this.gBoxControl1.Controls.Add(this.label9);
    this.gBoxControl1.Controls.Add(this.tnWorking);
    this.gBoxControl1.Controls.Add(this.tnNumeric);
    this.gBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.gBoxControl1.Location = new System.Drawing.Point(12, 12);
    this.gBoxControl1.Name = "gBoxControl1";
    this.gBoxControl1.Size = new System.Drawing.Size(742, 123);
    this.gBoxControl1.TabIndex = 0;
    this.gBoxControl1.TabStop = false;
    this.gBoxControl1.Text = "Allocation";
    this.gBoxControl1.TextStringID = 489;
    // 
    // tnWarehouseDescription
    // 
    this.tnWarehouseDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.tnWarehouseDescription.BackColor = System.Drawing.SystemColors.Control;
    this.tnWarehouseDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.tnWarehouseDescription.Enabled = false;
    this.tnWarehouseDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnWarehouseDescription.ForeColor = System.Drawing.Color.Blue;
    this.tnWarehouseDescription.Location = new System.Drawing.Point(222, 30);
    this.tnWarehouseDescription.Name = "tnWarehouseDescription";
    this.tnWarehouseDescription.OldValue = null;
    this.tnWarehouseDescription.Size = new System.Drawing.Size(510, 13);
    this.tnWarehouseDescription.TabIndex = 116;
    this.tnWarehouseDescription.Value = resources.GetObject("tnWarehouseDescription.Value");
    // 
    // tnObjectCode
    // 
    this.tnObjectCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnObjectCode.InputMask = "MS03";
    this.tnObjectCode.Location = new System.Drawing.Point(191, 90);
    this.tnObjectCode.Name = "tnObjectCode";
    this.tnObjectCode.OldValue = null;
    this.tnObjectCode.Size = new System.Drawing.Size(25, 20);
    this.tnObjectCode.TabIndex = 5;
    this.tnObjectCode.Text = "MS03";
    this.tnObjectCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    this.tnObjectCode.Value = "MS03";
    // 
    // tnWarehouseCode
    // 
    this.tnWarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.tnWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
    this.tnWarehouseCode.EmptyIsValid = true;
    this.tnWarehouseCode.FieldDisplay = "WarehouseName";
    this.tnWarehouseCode.FieldName = string.Empty;
    this.tnWarehouseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnWarehouseCode.FoundIsValid = true;
    this.tnWarehouseCode.Location = new System.Drawing.Point(98, 26);
    this.tnWarehouseCode.MaxLength = 32;
    this.tnWarehouseCode.Name = "tnWarehouseCode";
    this.tnWarehouseCode.OldValue = null;
    this.tnWarehouseCode.Size = new System.Drawing.Size(118, 20);
    this.tnWarehouseCode.TabIndex = 0;
    this.tnWarehouseCode.TableName = "Warehouse";
    this.tnWarehouseCode.TextDisplay = this.tnWarehouseDescription;
    this.tnWarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
    this.tnWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
    this.tnWarehouseCode.Value = resources.GetObject("tnWarehouseCode.Value");
    // 
    // label17
    // 
    this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label17.Location = new System.Drawing.Point(6, 22);
    this.label17.Name = "label17";
    this.label17.Size = new System.Drawing.Size(53, 28);
    this.label17.TabIndex = 117;
    this.label17.Text = "Warehouse";
    this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label17.TextStringID = 450;
    // 
    // tncurrencyid
    // 
    this.tncurrencyid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.tncurrencyid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tncurrencyid.InputMask = "VND";
    this.tncurrencyid.Location = new System.Drawing.Point(280, 58);
    this.tncurrencyid.Name = "tncurrencyid";
    this.tncurrencyid.OldValue = null;
    this.tncurrencyid.Size = new System.Drawing.Size(28, 20);
    this.tncurrencyid.TabIndex = 2;
    this.tncurrencyid.Text = "VND";
    this.tncurrencyid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    this.tncurrencyid.Value = "VND";
    this.tncurrencyid.TextChanged += new System.EventHandler(this.tnConvertRate_TextChanged);
    // 
    // tnExchangeRate
    // 
    this.tnExchangeRate.BackColor = System.Drawing.Color.White;
    this.tnExchangeRate.DisabledBackColor = System.Drawing.Color.Empty;
    this.tnExchangeRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnExchangeRate.ForeColor = System.Drawing.Color.Black;
    this.tnExchangeRate.Location = new System.Drawing.Point(307, 58);
    this.tnExchangeRate.Name = "tnExchangeRate";
    this.tnExchangeRate.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
    this.tnExchangeRate.OldValue = null;
    this.tnExchangeRate.Size = new System.Drawing.Size(58, 20);
    this.tnExchangeRate.TabIndex = 3;
    this.tnExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.tnExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
    this.tnExchangeRate.Value = resources.GetObject("tnExchangeRate.Value");
    this.tnExchangeRate.Validated += new System.EventHandler(this.tnLocalExchangeRate_Validated);
    // 
    // label1
    // 
    this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label1.Location = new System.Drawing.Point(222, 54);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(52, 28);
    this.label1.TabIndex = 64;
    this.label1.Text = "Currency";
    this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label1.TextStringID = 375;
    // 
    // label6
    // 
    this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label6.Location = new System.Drawing.Point(371, 54);
    this.label6.Name = "label6";
    this.label6.Size = new System.Drawing.Size(73, 28);
    this.label6.TabIndex = 1;
    this.label6.Text = "Local amount";
    this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label6.TextStringID = 337;
    // 
    // label7
    // 
    this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label7.ForeColor = System.Drawing.Color.Blue;
    this.label7.Location = new System.Drawing.Point(222, 86);
    this.label7.Name = "label7";
    this.label7.Size = new System.Drawing.Size(156, 28);
    this.label7.TabIndex = 1;
    this.label7.Text = "Allocation basis";
    this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label7.TextStringID = 491;
    // 
    // label8
    // 
    this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label8.Location = new System.Drawing.Point(6, 86);
    this.label8.Name = "label8";
    this.label8.Size = new System.Drawing.Size(168, 28);
    this.label8.TabIndex = 1;
    this.label8.Text = "Allocate by";
    this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label8.TextStringID = 490;
    // 
    // label9
    // 
    this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label9.Location = new System.Drawing.Point(6, 54);
    this.label9.Name = "label9";
    this.label9.Size = new System.Drawing.Size(86, 28);
    this.label9.TabIndex = 1;
    this.label9.Text = "Amount";
    this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label9.TextStringID = 408;
    // 
    // tnWorking
    // 
    this.tnWorking.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnWorking.Location = new System.Drawing.Point(450, 58);
    this.tnWorking.Name = "tnWorking";
    this.tnWorking.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
    this.tnWorking.OldValue = null;
    this.tnWorking.Size = new System.Drawing.Size(118, 20);
    this.tnWorking.TabIndex = 4;
    this.tnWorking.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.tnWorking.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
    this.tnWorking.Value = resources.GetObject("tnWorking.Value");
    // 
    // tnNumeric
    // 
    this.tnNumeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnNumeric.Location = new System.Drawing.Point(98, 58);
    this.tnNumeric.Name = "tnNumeric";
    this.tnNumeric.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
    this.tnNumeric.OldValue = null;
    this.tnNumeric.Size = new System.Drawing.Size(118, 20);
    this.tnNumeric.TabIndex = 1;
    this.tnNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.tnNumeric.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
    this.tnNumeric.Value = resources.GetObject("tnNumeric.Value");
    this.tnNumeric.Validated += new System.EventHandler(this.tnForeignCurrency_Validated);
    // 
    // gBoxControl2
    // 
    this.gBoxControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.gBoxControl2.Controls.Add(this.tncustomerid);
    this.gBoxControl2.Controls.Add(this.label15);
    this.gBoxControl2.Controls.Add(this.tnReferenceAccessName3);
    this.gBoxControl2.Controls.Add(this.tnAccessName1);
    this.gBoxControl2.Controls.Add(this.tnAccessName3);
    this.gBoxControl2.Controls.Add(this.tnAccessName2);
    this.gBoxControl2.Controls.Add(this.tnAccessName4);
    this.gBoxControl2.Controls.Add(this.tnReferenceAccessCode3);
    this.gBoxControl2.Controls.Add(this.label3);
    this.gBoxControl2.Controls.Add(this.tnAccessCode1);
    this.gBoxControl2.Controls.Add(this.label4);
    this.gBoxControl2.Controls.Add(this.tnAccessCode3);
    this.gBoxControl2.Controls.Add(this.label16);
    this.gBoxControl2.Controls.Add(this.tnAccessCode2);
    this.gBoxControl2.Controls.Add(this.label5);
    this.gBoxControl2.Controls.Add(this.tnAccessCode4);
    this.gBoxControl2.Controls.Add(this.label14);
    this.gBoxControl2.Controls.Add(this.tnReference);
    this.gBoxControl2.Controls.Add(this.label13);
    this.gBoxControl2.Controls.Add(this.tnProjectCode);
    this.gBoxControl2.Controls.Add(this.label2);
    this.gBoxControl2.Controls.Add(this.ctXSoCTScustomer2);
    this.gBoxControl2.Controls.Add(this.label12);
    this.gBoxControl2.Controls.Add(this.label11);
    this.gBoxControl2.Controls.Add(this.ctXSoCTScustomer3);
    this.gBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.gBoxControl2.Location = new System.Drawing.Point(12, 150);
    this.gBoxControl2.Name = "gBoxControl2";
    this.gBoxControl2.Size = new System.Drawing.Size(742, 286);
    this.gBoxControl2.TabIndex = 1;
    this.gBoxControl2.TabStop = false;
    this.gBoxControl2.Text = "Filter";
    this.gBoxControl2.TextStringID = 492;
    // 
    // tncustomerid
    // 
    this.tncustomerid.ButtonIsShowed = true;
    this.tncustomerid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.tncustomerid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tncustomerid.Location = new System.Drawing.Point(116, 252);
    this.tncustomerid.MaxLength = 128;
    this.tncustomerid.Name = "tncustomerid";
    this.tncustomerid.OldValue = null;
    this.tncustomerid.Size = new System.Drawing.Size(616, 20);
    this.tncustomerid.TabIndex = 10;
    this.tncustomerid.UserTextLength = EZInstance.TextControlLength.ItemDescription;
    this.tncustomerid.Value = resources.GetObject("tncustomerid.Value");
    this.tncustomerid.ButtonInTextboxClicked += new System.EventHandler(this.btnShowInvoices_Click);
    // 
    // label15
    // 
    this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label15.Location = new System.Drawing.Point(20, 248);
    this.label15.Name = "label15";
    this.label15.Size = new System.Drawing.Size(82, 28);
    this.label15.TabIndex = 114;
    this.label15.Text = "Vouchers";
    this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label15.TextStringID = 493;
    // 
    // tnReferenceAccessName3
    // 
    this.tnReferenceAccessName3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.tnReferenceAccessName3.BackColor = System.Drawing.SystemColors.Control;
    this.tnReferenceAccessName3.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.tnReferenceAccessName3.Enabled = false;
    this.tnReferenceAccessName3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnReferenceAccessName3.ForeColor = System.Drawing.Color.Blue;
    this.tnReferenceAccessName3.Location = new System.Drawing.Point(222, 224);
    this.tnReferenceAccessName3.Name = "tnReferenceAccessName3";
    this.tnReferenceAccessName3.OldValue = null;
    this.tnReferenceAccessName3.Size = new System.Drawing.Size(510, 13);
    this.tnReferenceAccessName3.TabIndex = 109;
    this.tnReferenceAccessName3.Value = resources.GetObject("tnReferenceAccessName3.Value");
    // 
    // tnAccessName1
    // 
    this.tnAccessName1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.tnAccessName1.BackColor = System.Drawing.SystemColors.Control;
    this.tnAccessName1.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.tnAccessName1.Enabled = false;
    this.tnAccessName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnAccessName1.ForeColor = System.Drawing.Color.Blue;
    this.tnAccessName1.Location = new System.Drawing.Point(222, 192);
    this.tnAccessName1.Name = "tnAccessName1";
    this.tnAccessName1.OldValue = null;
    this.tnAccessName1.Size = new System.Drawing.Size(510, 13);
    this.tnAccessName1.TabIndex = 109;
    this.tnAccessName1.Value = resources.GetObject("tnAccessName1.Value");
    // 
    // tnAccessName3
    // 
    this.tnAccessName3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.tnAccessName3.BackColor = System.Drawing.SystemColors.Control;
    this.tnAccessName3.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.tnAccessName3.Enabled = false;
    this.tnAccessName3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnAccessName3.ForeColor = System.Drawing.Color.Blue;
    this.tnAccessName3.Location = new System.Drawing.Point(222, 160);
    this.tnAccessName3.Name = "tnAccessName3";
    this.tnAccessName3.OldValue = null;
    this.tnAccessName3.Size = new System.Drawing.Size(510, 13);
    this.tnAccessName3.TabIndex = 109;
    this.tnAccessName3.Value = resources.GetObject("tnAccessName3.Value");
    // 
    // tnAccessName2
    // 
    this.tnAccessName2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.tnAccessName2.BackColor = System.Drawing.SystemColors.Control;
    this.tnAccessName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.tnAccessName2.Enabled = false;
    this.tnAccessName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnAccessName2.ForeColor = System.Drawing.Color.Blue;
    this.tnAccessName2.Location = new System.Drawing.Point(222, 95);
    this.tnAccessName2.Name = "tnAccessName2";
    this.tnAccessName2.OldValue = null;
    this.tnAccessName2.Size = new System.Drawing.Size(510, 13);
    this.tnAccessName2.TabIndex = 109;
    this.tnAccessName2.Value = resources.GetObject("tnAccessName2.Value");
    // 
    // tnAccessName4
    // 
    this.tnAccessName4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.tnAccessName4.BackColor = System.Drawing.SystemColors.Control;
    this.tnAccessName4.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.tnAccessName4.Enabled = false;
    this.tnAccessName4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnAccessName4.ForeColor = System.Drawing.Color.Blue;
    this.tnAccessName4.Location = new System.Drawing.Point(222, 128);
    this.tnAccessName4.Name = "tnAccessName4";
    this.tnAccessName4.OldValue = null;
    this.tnAccessName4.Size = new System.Drawing.Size(510, 13);
    this.tnAccessName4.TabIndex = 110;
    this.tnAccessName4.Value = resources.GetObject("tnAccessName4.Value");
    // 
    // tnReferenceAccessCode3
    // 
    this.tnReferenceAccessCode3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.tnReferenceAccessCode3.DisabledForeColor = System.Drawing.Color.Empty;
    this.tnReferenceAccessCode3.EmptyIsValid = true;
    this.tnReferenceAccessCode3.FieldDisplay = "ReferenceAccessName3";
    this.tnReferenceAccessCode3.FieldName = string.Empty;
    this.tnReferenceAccessCode3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnReferenceAccessCode3.Location = new System.Drawing.Point(116, 220);
    this.tnReferenceAccessCode3.MaxLength = 32;
    this.tnReferenceAccessCode3.Name = "tnReferenceAccessCode3";
    this.tnReferenceAccessCode3.OldValue = null;
    this.tnReferenceAccessCode3.Size = new System.Drawing.Size(100, 20);
    this.tnReferenceAccessCode3.TabIndex = 9;
    this.tnReferenceAccessCode3.TableName = "ReferenceAccessCode3";
    this.tnReferenceAccessCode3.TextDisplay = this.tnReferenceAccessName3;
    this.tnReferenceAccessCode3.UserTextLength = EZInstance.TextControlLength.ItemCode;
    this.tnReferenceAccessCode3.UserTrimMode = EZInstance.TextControlTrimMode.All;
    this.tnReferenceAccessCode3.Value = resources.GetObject("tnReferenceAccessCode3.Value");
    // 
    // label3
    // 
    this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label3.Location = new System.Drawing.Point(20, 216);
    this.label3.Name = "label3";
    this.label3.Size = new System.Drawing.Size(82, 28);
    this.label3.TabIndex = 112;
    this.label3.Text = "Code";
    this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label3.TextStringID = 426;
    // 
    // tnAccessCode1
    // 
    this.tnAccessCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.tnAccessCode1.DisabledForeColor = System.Drawing.Color.Empty;
    this.tnAccessCode1.EmptyIsValid = true;
    this.tnAccessCode1.FieldDisplay = "AccessName1";
    this.tnAccessCode1.FieldName = string.Empty;
    this.tnAccessCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnAccessCode1.Location = new System.Drawing.Point(116, 188);
    this.tnAccessCode1.MaxLength = 32;
    this.tnAccessCode1.Name = "tnAccessCode1";
    this.tnAccessCode1.OldValue = null;
    this.tnAccessCode1.Size = new System.Drawing.Size(100, 20);
    this.tnAccessCode1.TabIndex = 7;
    this.tnAccessCode1.TableName = "AccessCode1";
    this.tnAccessCode1.TextDisplay = this.tnAccessName1;
    this.tnAccessCode1.UserTextLength = EZInstance.TextControlLength.ItemCode;
    this.tnAccessCode1.UserTrimMode = EZInstance.TextControlTrimMode.All;
    this.tnAccessCode1.Value = resources.GetObject("tnAccessCode1.Value");
    // 
    // label4
    // 
    this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label4.Location = new System.Drawing.Point(20, 184);
    this.label4.Name = "label4";
    this.label4.Size = new System.Drawing.Size(82, 28);
    this.label4.TabIndex = 112;
    this.label4.Text = "Code";
    this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label4.TextStringID = 364;
    // 
    // tnAccessCode3
    // 
    this.tnAccessCode3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.tnAccessCode3.DisabledForeColor = System.Drawing.Color.Empty;
    this.tnAccessCode3.EmptyIsValid = true;
    this.tnAccessCode3.FieldDisplay = "AccessName3";
    this.tnAccessCode3.FieldName = string.Empty;
    this.tnAccessCode3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnAccessCode3.Location = new System.Drawing.Point(116, 156);
    this.tnAccessCode3.MaxLength = 32;
    this.tnAccessCode3.Name = "tnAccessCode3";
    this.tnAccessCode3.OldValue = null;
    this.tnAccessCode3.Size = new System.Drawing.Size(100, 20);
    this.tnAccessCode3.TabIndex = 6;
    this.tnAccessCode3.TableName = "AccessCode3";
    this.tnAccessCode3.TextDisplay = this.tnAccessName3;
    this.tnAccessCode3.UserTextLength = EZInstance.TextControlLength.ItemCode;
    this.tnAccessCode3.UserTrimMode = EZInstance.TextControlTrimMode.All;
    this.tnAccessCode3.Value = resources.GetObject("tnAccessCode3.Value");
    // 
    // label16
    // 
    this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label16.Location = new System.Drawing.Point(20, 152);
    this.label16.Name = "label16";
    this.label16.Size = new System.Drawing.Size(82, 28);
    this.label16.TabIndex = 112;
    this.label16.Text = "Code";
    this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label16.TextStringID = 325;
    // 
    // tnAccessCode2
    // 
    this.tnAccessCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.tnAccessCode2.DisabledForeColor = System.Drawing.Color.Empty;
    this.tnAccessCode2.EmptyIsValid = true;
    this.tnAccessCode2.FieldDisplay = "AccessName2";
    this.tnAccessCode2.FieldName = string.Empty;
    this.tnAccessCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnAccessCode2.Location = new System.Drawing.Point(116, 92);
    this.tnAccessCode2.MaxLength = 32;
    this.tnAccessCode2.Name = "tnAccessCode2";
    this.tnAccessCode2.OldValue = null;
    this.tnAccessCode2.Size = new System.Drawing.Size(100, 20);
    this.tnAccessCode2.TabIndex = 4;
    this.tnAccessCode2.TableName = "AccessCode2";
    this.tnAccessCode2.TextDisplay = this.tnAccessName2;
    this.tnAccessCode2.UserTextLength = EZInstance.TextControlLength.ItemCode;
    this.tnAccessCode2.UserTrimMode = EZInstance.TextControlTrimMode.All;
    this.tnAccessCode2.Value = resources.GetObject("tnAccessCode2.Value");
    // 
    // label5
    // 
    this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label5.Location = new System.Drawing.Point(20, 88);
    this.label5.Name = "label5";
    this.label5.Size = new System.Drawing.Size(82, 28);
    this.label5.TabIndex = 112;
    this.label5.Text = "Code";
    this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label5.TextStringID = 323;
    // 
    // tnAccessCode4
    // 
    this.tnAccessCode4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.tnAccessCode4.DisabledForeColor = System.Drawing.Color.Empty;
    this.tnAccessCode4.EmptyIsValid = true;
    this.tnAccessCode4.FieldDisplay = "AccessName4";
    this.tnAccessCode4.FieldName = string.Empty;
    this.tnAccessCode4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnAccessCode4.Location = new System.Drawing.Point(116, 124);
    this.tnAccessCode4.MaxLength = 32;
    this.tnAccessCode4.Name = "tnAccessCode4";
    this.tnAccessCode4.OldValue = null;
    this.tnAccessCode4.Size = new System.Drawing.Size(100, 20);
    this.tnAccessCode4.TabIndex = 5;
    this.tnAccessCode4.TableName = "AccessCode4";
    this.tnAccessCode4.TextDisplay = this.tnAccessName4;
    this.tnAccessCode4.UserTextLength = EZInstance.TextControlLength.ItemCode;
    this.tnAccessCode4.UserTrimMode = EZInstance.TextControlTrimMode.All;
    this.tnAccessCode4.Value = resources.GetObject("tnAccessCode4.Value");
    // 
    // label14
    // 
    this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label14.Location = new System.Drawing.Point(20, 120);
    this.label14.Name = "label14";
    this.label14.Size = new System.Drawing.Size(82, 28);
    this.label14.TabIndex = 111;
    this.label14.Text = "Code";
    this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label14.TextStringID = 324;
    // 
    // tnReference
    // 
    this.tnReference.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.tnReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnReference.Location = new System.Drawing.Point(310, 60);
    this.tnReference.MaxLength = 20;
    this.tnReference.Name = "tnReference";
    this.tnReference.OldValue = null;
    this.tnReference.Size = new System.Drawing.Size(100, 20);
    this.tnReference.TabIndex = 3;
    this.tnReference.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
    this.tnReference.UserTrimMode = EZInstance.TextControlTrimMode.All;
    this.tnReference.Value = resources.GetObject("tnReference.Value");
    // 
    // label13
    // 
    this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label13.Location = new System.Drawing.Point(222, 56);
    this.label13.Name = "label13";
    this.label13.Size = new System.Drawing.Size(82, 28);
    this.label13.TabIndex = 105;
    this.label13.Text = "To number";
    this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label13.TextStringID = 342;
    // 
    // tnProjectCode
    // 
    this.tnProjectCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.tnProjectCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.tnProjectCode.Location = new System.Drawing.Point(116, 60);
    this.tnProjectCode.MaxLength = 20;
    this.tnProjectCode.Name = "tnProjectCode";
    this.tnProjectCode.OldValue = null;
    this.tnProjectCode.Size = new System.Drawing.Size(100, 20);
    this.tnProjectCode.TabIndex = 2;
    this.tnProjectCode.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
    this.tnProjectCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
    this.tnProjectCode.Value = resources.GetObject("tnProjectCode.Value");
    // 
    // label2
    // 
    this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.label2.Location = new System.Drawing.Point(20, 56);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(82, 28);
    this.label2.TabIndex = 104;
    this.label2.Text = "From number";
    this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.label2.TextStringID = 341;
    // 
    // FormCtMHPBCPFilter
    // 
    this.CancelButton = this.btnCancel;
    this.ClientSize = new System.Drawing.Size(766, 484);
    this.Controls.Add(this.gBoxControl2);
    this.Controls.Add(this.gBoxControl1);
    this.Controls.Add(this.btnCancel);
    this.Controls.Add(this.btnViewReport);
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "FormCtMHPBCPFilter";
    this.Text = "Purchase cost allocation";
    this.TextStringID = 488;
    this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
    this.Controls.SetChildIndex(this.btnViewReport, 0);
    this.Controls.SetChildIndex(this.btnCancel, 0);
    this.Controls.SetChildIndex(this.gBoxControl1, 0);
    this.Controls.SetChildIndex(this.gBoxControl2, 0);
    this.gBoxControl1.ResumeLayout(false);
    this.gBoxControl1.PerformLayout();
    this.gBoxControl2.ResumeLayout(false);
    this.gBoxControl2.PerformLayout();
    this.ResumeLayout(false);
    this.PerformLayout();
}

private RALNOBEX.Controls.BtnControl btnCancel;
private RALNOBEX.Controls.BtnControl btnViewReport;
private RALNOBEX.Controls.TextDate ctXSoCTScustomer3;
private RALNOBEX.Controls.LabelControl label11;
private RALNOBEX.Controls.TextDate ctXSoCTScustomer2;
private RALNOBEX.Controls.LabelControl label12;
private RALNOBEX.Controls.GBoxControl gBoxControl1;
private RALNOBEX.Controls.LabelControl label9;
private RALNOBEX.Controls.TextNumeric tnNumeric;
private RALNOBEX.Controls.TextOption tncurrencyid;
private RALNOBEX.Controls.TextNumeric tnExchangeRate;
private RALNOBEX.Controls.LabelControl label1;
private RALNOBEX.Controls.LabelControl label6;
private RALNOBEX.Controls.TextNumeric tnWorking;
private RALNOBEX.Controls.TextOption tnObjectCode;
private RALNOBEX.Controls.LabelControl label7;
private RALNOBEX.Controls.LabelControl label8;
private RALNOBEX.Controls.GBoxControl gBoxControl2;
private RALNOBEX.Controls.TextControl tnReference;
private RALNOBEX.Controls.LabelControl label13;
private RALNOBEX.Controls.TextControl tnProjectCode;
private RALNOBEX.Controls.LabelControl label2;
private RALNOBEX.Controls.TextControl tnReferenceAccessName3;
private RALNOBEX.Controls.TextControl tnAccessName1;
private RALNOBEX.Controls.TextControl tnAccessName2;
private RALNOBEX.Controls.TextControl tnAccessName4;
private RALNOBEX.Controls.TextSearch tnReferenceAccessCode3;
private RALNOBEX.Controls.LabelControl label3;
private RALNOBEX.Controls.TextSearch tnAccessCode1;
private RALNOBEX.Controls.LabelControl label4;
private RALNOBEX.Controls.TextSearch tnAccessCode2;
private RALNOBEX.Controls.LabelControl label5;
private RALNOBEX.Controls.TextSearch tnAccessCode4;
private RALNOBEX.Controls.LabelControl label14;
private RALNOBEX.Controls.TextControl tncustomerid;
private RALNOBEX.Controls.LabelControl label15;
private RALNOBEX.Controls.TextControl tnAccessName3;
private RALNOBEX.Controls.TextSearch tnAccessCode3;
private RALNOBEX.Controls.LabelControl label16;
private RALNOBEX.Controls.TextControl tnWarehouseDescription;
private RALNOBEX.Controls.TextSearch tnWarehouseCode;
private RALNOBEX.Controls.LabelControl label17;

public object Stt_CTMH_Reference {
    get {
        return _p_Stt_CTMH_Reference;
    }
    set {
        _p_Stt_CTMH_Reference = value;
    }
}

public bool CheckAccepted {
    get {
        return _p_CheckAccepted;
    }
    set {
        _p_CheckAccepted = value;
    }
}

private object GetNgayCt() {
    return _p_Ngay_Ct;
}

private void SetNgayCt(object o) {
    _p_Ngay_Ct = o;
}

    public object LocalCurrency {
        get {
            return tncurrencyid.Value;
        }
    }

    public object LocalExchangeRate {
        get {
            return tnExchangeRate.Value;
        }
    }

    public object LocalWarehousecode {
        get {
            return tnWarehouseCode.Value;
        }
    }

    public DataTable LocalTable {
        get {
            return _p_Table;
        }
        set {
            _p_Table = value;
        }
    }
    #endregion

    /// <summary>
    /// Foreign decimals apply only when a currency is entered and it differs from the default; an
    /// empty code or the default currency uses local decimals.
    /// </summary>
    private int GetAmountDecimals() {
        // Số Lẻ
        if (tncurrencyid.Text != string.Empty && tncurrencyid.Text != EZInstance.DefaultCurrency)
            return EZInstance.FCAmountDecimals;
        else
            return EZInstance.LCAmountDecimals;
    }

    /// <summary>
    /// Returns false after a message box when a date is missing or either amount is zero, and
    /// returns false silently when the query returns null or the basis sum is zero.
    /// </summary>
    private bool AcceptData() {
        // Kiêm tra dữ liệu trên Form
        if (ctXSoCTScustomer2.Value == DBNull.Value || ctXSoCTScustomer3.Value == DBNull.Value) {
            MessageBox.Show(EZInstance.GetTextString(61), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        if (tnNumeric.NumericValue == 0 || tnWorking.NumericValue == 0) {
            MessageBox.Show(EZInstance.GetTextString(62), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        // ----------------------------------------------------------------
        // Lấy Table từ dữ liệu User nhập vào
        // ----------------------------------------------------------------
        CTMHDataAccess ctmhda = new CTMHDataAccess();
        // The object code is passed as the literal "MS03", while the loops below test
        // tnObjectCode.Text to pick the basis column.
        _p_Table = ctmhda.GetCtMHPBCPTable(EZInstance.Subsidiary, ctXSoCTScustomer2.Value, ctXSoCTScustomer3.Value, tnProjectCode.Value, tnReference.Value, "MS03", tnAccessCode2.Value, tnAccessCode4.Value, tnAccessCode3.Value, tnAccessCode1.Value, tnWarehouseCode.Value, tnReferenceAccessCode3.Value, Stt_CTMH_Reference);
        // An empty or null result resets the reference to DBNull, so a stale selection is not
        // reused.
        if (_p_Table != null && _p_Table.Rows.Count > 0) Stt_CTMH_Reference = _p_Table.Rows[0]["Stt_CT_List"]; else Stt_CTMH_Reference = DBNull.Value;
        if (_p_Table == null) return false;
        decimal sum_tg = 0;
        decimal sum_pbcp_tg = 0;
        decimal sum_pbcp_nt = 0;
        decimal maxnt_amt = 0;
        object maxnt_stt_rec = string.Empty;
        foreach (DataRow dr in _p_Table.Rows) {
            if (tnObjectCode.Text == "MS03") {
                sum_tg += (decimal)dr["source_amt"];
            }
            else {
                sum_tg += (decimal)dr["LocalGrossAmount"];
            }

        }
        // A zero basis sum with rows present would divide by zero below. An empty table passes
        // this check, skips every loop and is accepted.
        if (sum_tg == 0 && _p_Table.Rows.Count != 0) return false;
        foreach (DataRow dr in _p_Table.Rows) {
            if (tnObjectCode.Text == "MS03") {
                // Example: three rows with basis 100 each, a local total of 1000 and 0 decimals
                // give 333.33, rounded to 333 for each row, which sums to 999.
                dr["LocalTotalAmount"] = decimal.Round((decimal)dr["source_amt"] * tnWorking.NumericValue / sum_tg, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                dr["GrossAmount"] = decimal.Round((decimal)dr["source_amt"] * tnNumeric.NumericValue / sum_tg, GetAmountDecimals(), MidpointRounding.AwayFromZero);
                // Strictly greater, so on a tie the first row is kept; a row is never chosen while
                // every share is zero or negative.
                if ((decimal)dr["LocalTotalAmount"] > maxnt_amt) {
                    maxnt_amt = (decimal)dr["LocalTotalAmount"];
                    maxnt_stt_rec = dr["stt_rec"];
                }
            }
            else {
                dr["LocalTotalAmount"] = decimal.Round((decimal)dr["LocalGrossAmount"] * tnWorking.NumericValue / sum_tg, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                dr["GrossAmount"] = decimal.Round((decimal)dr["LocalGrossAmount"] * tnNumeric.NumericValue / sum_tg, GetAmountDecimals(), MidpointRounding.AwayFromZero);
                if ((decimal) dr["LocalTotalAmount"] > maxnt_amt) {
                    maxnt_amt = (decimal)dr["LocalTotalAmount"];
                    maxnt_stt_rec = dr["stt_rec"];
                }
            }
            sum_pbcp_tg += (decimal)dr["LocalTotalAmount"];
            sum_pbcp_nt += (decimal)dr["GrossAmount"];            
        }
        // Rounding leftovers are pushed onto the recorded row. In the example the first row gets
        // 1000 - 999 = 1 added and becomes 334, so the totals match the entered amounts exactly.
        if (sum_pbcp_tg != tnWorking.NumericValue || sum_pbcp_nt != tnNumeric.NumericValue) {
            foreach (DataRow dr in _p_Table.Rows) {
                if (dr["stt_rec"] == maxnt_stt_rec) {
                    dr["LocalTotalAmount"] = (decimal)dr["LocalTotalAmount"] + tnWorking.NumericValue - sum_pbcp_tg;
                    dr["GrossAmount"] = (decimal)dr["GrossAmount"] + tnNumeric.NumericValue - sum_pbcp_nt;
                }
            }
        }
        
        // ----------------------------------------------------------------
        // Lưu Lại cho lần sau.
        // ----------------------------------------------------------------
        EZInstance.StartWorkingDate = (DateTime) ctXSoCTScustomer2.Value;
        EZInstance.EndWorkingDate = (DateTime) ctXSoCTScustomer3.Value;

        // Callers read this flag after the dialog closes; Cancel leaves it false.
        CheckAccepted = true;
        return true;
    }
    
    #region Form events

private void btnNext_Click(object sender, EventArgs e) {
    if (AcceptData()) this.Close();
}

private void btnCancel_Click(object sender, EventArgs e) {
    this.Close();
}

/// <summary>
/// Ctrl+Enter behaves like OK, and the key still passes to the base handler afterward.
/// </summary>
protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
    if (keyData == (Keys.Control | Keys.Enter)) {
        if (AcceptData()) this.Close();
    }
    return base.ProcessCmdKey(ref msg, keyData);
}

private void tnConvertRate_TextChanged(object sender, EventArgs e) {
    NorvaVel.EZInvoiceLibDataAccess _da = new NorvaVel.EZInvoiceLibDataAccess();
    bool DispositionRate = true;
    // The lookup receives the flag by reference and can change it; its value then decides whether
    // AllowConvert multiplies or divides.
    _p_ExchangeRate = _da.ExchangeRate(tncurrencyid.Value, ref DispositionRate, GetNgayCt());
    _p_CheckSign = DispositionRate;
    tnExchangeRate.Value = _p_ExchangeRate;
    AllowConvert();
}
    
/// <summary>
/// Example: a foreign amount of 100 at rate 23000 gives 2300000 when multiplying, or 100 / 23000
/// rounded to local decimals when dividing.
/// </summary>
private void AllowConvert() {
    if (_p_CheckSign) {
        tnWorking.Value = decimal.Round(tnNumeric.NumericValue * _p_ExchangeRate, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
    }
    else {
        tnWorking.Value = decimal.Round(tnNumeric.NumericValue / _p_ExchangeRate, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
    }
}
private void tnForeignCurrency_Validated(object sender, EventArgs e) {
    if (tnNumeric.ValueChanged) {
        AllowConvert();
    }
}
        
/// <summary>
/// A typed rate replaces the looked-up one but keeps the direction from the last lookup.
/// </summary>
private void tnLocalExchangeRate_Validated(object sender, EventArgs e) {
    if (tnExchangeRate.ValueChanged) {
        _p_ExchangeRate = tnExchangeRate.NumericValue;
        AllowConvert();
    }
}

/// <summary>
/// The viewer runs modally; once it closes, its selected voucher keys become the reference used by
/// AcceptData, and its voucher numbers fill the display box.
/// </summary>
private void btnShowInvoices_Click(object sender, EventArgs e) {
    FormCtMHPBCPViewer frmViewer = new FormCtMHPBCPViewer(ctXSoCTScustomer2.Value, ctXSoCTScustomer3.Value, tnProjectCode.Value, tnReference.Value, tnAccessCode4.Value, tnAccessCode2.Value, tnAccessCode3.Value, tnAccessCode1.Value, tnWarehouseCode.Value, tnReferenceAccessCode3.Value);
    frmViewer.ShowDialog();
    frmViewer.TitleText = EZInstance.GetTextString(815);
    Stt_CTMH_Reference = frmViewer.Stt_CtMH_List;
    tncustomerid.Value = frmViewer.So_CtMH_List;
}
    #endregion
}
}
