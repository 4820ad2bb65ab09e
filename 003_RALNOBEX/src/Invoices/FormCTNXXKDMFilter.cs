/*
 * Collects a warehouse, an item, a unit code and a counted amount, and derives a total quantity
 * that callers read through the Local properties. Choosing an item, changing the unit code or
 * editing the count each run ResetQuantity, which finds a factor by matching the code against the
 * item's lookup fields. Entering the unit code box rebuilds its InputMask from the current item,
 * so the item has to be chosen first. The filter button and Ctrl+Enter close only after CheckRules
 * passes.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices {
    public class FormCTNXXKDMFilter : FormControl {
        private System.ComponentModel.IContainer components;
        private BtnControl btnAccept;
        private BtnControl btnClose;
        private GBoxControl gbMain;
        private TextControl txtWarehouseDescription;
        private TextOption txtControlCode;
        private TextNumeric nmQuantity;
        private TextNumeric nmCheckQuantity;
        private TextSearch txtWarehouseCode;
        private TextControl txtWarehouseDescription2;
        private TextControl txtItemDescription2;
        private LabelControl label13;
        private LabelControl label11;
        private TextSearch txtItemNumber;
        private LabelControl lbItemNumber;
        private LabelControl label12;
        private bool _CheckAccepted;

        public FormCTNXXKDMFilter() {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// btnClose's click runs the validating handler. btnAccept closes without checks, and as
        /// CancelButton it also answers Escape.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNXXKDMFilter));
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.btnClose = new RALNOBEX.Controls.BtnControl();
            this.gbMain = new RALNOBEX.Controls.GBoxControl();
            this.txtWarehouseDescription = new RALNOBEX.Controls.TextControl();
            this.txtControlCode = new RALNOBEX.Controls.TextOption();
            this.nmQuantity = new RALNOBEX.Controls.TextNumeric();
            this.nmCheckQuantity = new RALNOBEX.Controls.TextNumeric();
            this.txtWarehouseCode = new RALNOBEX.Controls.TextSearch();
            this.txtWarehouseDescription2 = new RALNOBEX.Controls.TextControl();
            this.txtItemDescription2 = new RALNOBEX.Controls.TextControl();
            this.label13 = new RALNOBEX.Controls.LabelControl();
            this.label11 = new RALNOBEX.Controls.LabelControl();
            this.txtItemNumber = new RALNOBEX.Controls.TextSearch();
            this.lbItemNumber = new RALNOBEX.Controls.LabelControl();
            this.label12 = new RALNOBEX.Controls.LabelControl();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAccept.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(472, 217);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "Đóng";
            this.btnAccept.TextStringID = 274;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnCloseForm_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(346, 217);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Lọc";
            this.btnClose.TextStringID = 275;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.txtWarehouseDescription);
            this.gbMain.Controls.Add(this.txtControlCode);
            this.gbMain.Controls.Add(this.nmQuantity);
            this.gbMain.Controls.Add(this.nmCheckQuantity);
            this.gbMain.Controls.Add(this.txtWarehouseCode);
            this.gbMain.Controls.Add(this.txtItemDescription2);
            this.gbMain.Controls.Add(this.label13);
            this.gbMain.Controls.Add(this.txtWarehouseDescription2);
            this.gbMain.Controls.Add(this.label11);
            this.gbMain.Controls.Add(this.txtItemNumber);
            this.gbMain.Controls.Add(this.lbItemNumber);
            this.gbMain.Controls.Add(this.label12);
            this.gbMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbMain.Location = new System.Drawing.Point(12, 12);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(580, 192);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "Điều kiện lọc";
            this.gbMain.TextStringID = 506;
            // 
            // txtWarehouseDescription
            // 
            this.txtWarehouseDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWarehouseDescription.BackColor = System.Drawing.SystemColors.Control;
            this.txtWarehouseDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWarehouseDescription.Enabled = false;
            this.txtWarehouseDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtWarehouseDescription.ForeColor = System.Drawing.Color.Blue;
            this.txtWarehouseDescription.Location = new System.Drawing.Point(277, 139);
            this.txtWarehouseDescription.Name = "txtWarehouseDescription";
            this.txtWarehouseDescription.OldValue = null;
            this.txtWarehouseDescription.Size = new System.Drawing.Size(111, 13);
            this.txtWarehouseDescription.TabIndex = 11;
            this.txtWarehouseDescription.Value = ((object)(resources.GetObject("txtWarehouseDescription.Value")));
            // 
            // txtControlCode
            // 
            this.txtControlCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtControlCode.InputMask = "";
            this.txtControlCode.Location = new System.Drawing.Point(109, 104);
            this.txtControlCode.Name = "txtControlCode";
            this.txtControlCode.OldValue = null;
            this.txtControlCode.Size = new System.Drawing.Size(50, 20);
            this.txtControlCode.TabIndex = 7;
            this.txtControlCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtControlCode.Value = ((object)(resources.GetObject("txtControlCode.Value")));
            this.txtControlCode.Validated += new System.EventHandler(this.txtControlCode_Validated);
            this.txtControlCode.Enter += new System.EventHandler(this.txtControlCode_Enter);
            // 
            // nmQuantity
            // 
            this.nmQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nmQuantity.Location = new System.Drawing.Point(109, 136);
            this.nmQuantity.Name = "nmQuantity";
            this.nmQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmQuantity.OldValue = null;
            this.nmQuantity.ReadOnly = true;
            this.nmQuantity.Size = new System.Drawing.Size(162, 20);
            this.nmQuantity.TabIndex = 10;
            this.nmQuantity.TextAlign = HorizontalAlignment.Right;
            this.nmQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.nmQuantity.Value = ((object)(resources.GetObject("nmQuantity.Value")));
            // 
            // nmCheckQuantity
            // 
            this.nmCheckQuantity.AllowNegative = false;
            this.nmCheckQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nmCheckQuantity.Location = new System.Drawing.Point(160, 104);
            this.nmCheckQuantity.Name = "nmCheckQuantity";
            this.nmCheckQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmCheckQuantity.OldValue = null;
            this.nmCheckQuantity.Size = new System.Drawing.Size(111, 20);
            this.nmCheckQuantity.TabIndex = 8;
            this.nmCheckQuantity.TextAlign = HorizontalAlignment.Right;
            this.nmCheckQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.nmCheckQuantity.Value = ((object)(resources.GetObject("nmCheckQuantity.Value")));
            this.nmCheckQuantity.Validated += new System.EventHandler(this.txtCheckQuantity_Validated);
            // 
            // txtWarehouseCode
            // 
            this.txtWarehouseCode.CharacterCasing = CharacterCasing.Upper;
            this.txtWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtWarehouseCode.FieldDisplay = "warehousecode";
            this.txtWarehouseCode.FieldName = "";
            this.txtWarehouseCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtWarehouseCode.Location = new System.Drawing.Point(109, 40);
            this.txtWarehouseCode.MaxLength = 32;
            this.txtWarehouseCode.Name = "txtWarehouseCode";
            this.txtWarehouseCode.OldValue = null;
            this.txtWarehouseCode.Size = new System.Drawing.Size(162, 20);
            this.txtWarehouseCode.TabIndex = 1;
            this.txtWarehouseCode.TableName = "warehouses";
            this.txtWarehouseCode.TextDisplay = this.txtWarehouseDescription2;
            this.txtWarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtWarehouseCode.Value = ((object)(resources.GetObject("txtWarehouseCode.Value")));
            // 
            // txtWarehouseDescription2
            // 
            this.txtWarehouseDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWarehouseDescription2.BackColor = System.Drawing.SystemColors.Control;
            this.txtWarehouseDescription2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWarehouseDescription2.Enabled = false;
            this.txtWarehouseDescription2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtWarehouseDescription2.ForeColor = System.Drawing.Color.Blue;
            this.txtWarehouseDescription2.Location = new System.Drawing.Point(277, 43);
            this.txtWarehouseDescription2.Name = "txtWarehouseDescription2";
            this.txtWarehouseDescription2.OldValue = null;
            this.txtWarehouseDescription2.Size = new System.Drawing.Size(287, 13);
            this.txtWarehouseDescription2.TabIndex = 2;
            this.txtWarehouseDescription2.Value = ((object)(resources.GetObject("txtWarehouseDescription2.Value")));
            // 
            // txtItemDescription2
            // 
            this.txtItemDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDescription2.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemDescription2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemDescription2.Enabled = false;
            this.txtItemDescription2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItemDescription2.ForeColor = System.Drawing.Color.Blue;
            this.txtItemDescription2.Location = new System.Drawing.Point(277, 75);
            this.txtItemDescription2.Name = "txtItemDescription2";
            this.txtItemDescription2.OldValue = null;
            this.txtItemDescription2.Size = new System.Drawing.Size(287, 13);
            this.txtItemDescription2.TabIndex = 5;
            this.txtItemDescription2.Value = ((object)(resources.GetObject("txtItemDescription2.Value")));
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label13.Location = new System.Drawing.Point(18, 100);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 28);
            this.label13.TabIndex = 6;
            this.label13.Text = "Đã soát xét";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.TextStringID = 422;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label11.Location = new System.Drawing.Point(18, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 28);
            this.label11.TabIndex = 9;
            this.label11.Text = "Kiểm tra SL";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.TextStringID = 335;
            // 
            // txtItemNumber
            // 
            this.txtItemNumber.CharacterCasing = CharacterCasing.Upper;
            this.txtItemNumber.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemNumber.FieldDisplay = "itemnumber";
            this.txtItemNumber.FieldName = "";
            this.txtItemNumber.FirstFilter = "";
            this.txtItemNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItemNumber.Location = new System.Drawing.Point(109, 72);
            this.txtItemNumber.MaxLength = 32;
            this.txtItemNumber.Name = "txtItemNumber";
            this.txtItemNumber.OldValue = null;
            this.txtItemNumber.Size = new System.Drawing.Size(162, 20);
            this.txtItemNumber.TabIndex = 4;
            this.txtItemNumber.TableName = "items";
            this.txtItemNumber.TextDisplay = this.txtItemDescription2;
            this.txtItemNumber.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemNumber.Value = ((object)(resources.GetObject("txtItemNumber.Value")));
            this.txtItemNumber.Validated += new System.EventHandler(this.txtItemNumber_Validated);
            // 
            // lbItemNumber
            // 
            this.lbItemNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbItemNumber.Location = new System.Drawing.Point(18, 68);
            this.lbItemNumber.Name = "lbItemNumber";
            this.lbItemNumber.Size = new System.Drawing.Size(85, 28);
            this.lbItemNumber.TabIndex = 3;
            this.lbItemNumber.Text = "Mã vật tư";
            this.lbItemNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbItemNumber.TextStringID = 444;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label12.Location = new System.Drawing.Point(18, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 28);
            this.label12.TabIndex = 0;
            this.label12.Text = "Kho hàng";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.TextStringID = 507;
            // 
            // FormCTNXXKDMFilter
            // 
            this.CancelButton = this.btnAccept;
            this.ClientSize = new System.Drawing.Size(604, 252);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnClose);
            this.Name = "FormCTNXXKDMFilter";
            this.Text = "Điều kiện lọc chi tiết...";
            this.TextStringID = 505;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.gbMain, 0);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// True only after CheckRules has passed on this form, so a caller can tell a filter
        /// request from a plain close.
        /// </summary>
        public bool CheckAccepted {
            get { return _CheckAccepted; }
            set { _CheckAccepted = value; }
        }
        public object LocalWarehousecode { get { return txtWarehouseCode.Value; } }
        public object LocalItemcode { get { return txtItemNumber.Value; } }
        public decimal LocalQuantity { get { return nmQuantity.NumericValue; } }
        /// <summary>
        /// Runs only on a real change. The item's itemnumber field goes into a read-only display
        /// box. The quantity is then recomputed against the existing unit code, which may not match
        /// the new item and so gives zero.
        /// </summary>
        private void txtItemNumber_Validated(object sender, EventArgs e) {
            if (!txtItemNumber.ValueChanged) return;
            txtWarehouseDescription.Value = txtItemNumber.GetFieldData("itemnumber");
            ResetQuantity();
        }

        /// <summary>
        /// With no item entered, the box keeps its previous state. If the item's warehousecode
        /// field is empty, the item code is filled in and locked. Otherwise the non-empty codes are
        /// joined with ", " and the box is unlocked. For example, an item with only itemnumber,
        /// warehousecode and itemgarea set gives "A1, BOX, PAL".
        /// </summary>
        private void txtControlCode_Enter(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(txtItemNumber.Text)) return;
            if (string.IsNullOrEmpty(txtItemNumber.GetFieldData("warehousecode").ToString())) {
                txtControlCode.Value = txtItemNumber.GetFieldData("itemnumber");
                txtControlCode.ReadOnly = true;
                return;
            }
            string mask = (string.IsNullOrEmpty(txtItemNumber.GetFieldData("itemnumber").ToString()) ? "" : txtItemNumber.GetFieldData("itemnumber").ToString()) + (string.IsNullOrEmpty(txtItemNumber.GetFieldData("warehousecode").ToString()) ? "" : ", " + txtItemNumber.GetFieldData("warehousecode").ToString()) + (string.IsNullOrEmpty(txtItemNumber.GetFieldData("itemgarea").ToString()) ? "" : ", " + txtItemNumber.GetFieldData("itemgarea").ToString()) + (string.IsNullOrEmpty(txtItemNumber.GetFieldData("itemgcode").ToString()) ? "" : ", " + txtItemNumber.GetFieldData("itemgcode").ToString()) + (string.IsNullOrEmpty(txtItemNumber.GetFieldData("itemglevel").ToString()) ? "" : ", " + txtItemNumber.GetFieldData("itemglevel").ToString());
            txtControlCode.InputMask = mask;
            txtControlCode.ReadOnly = false;
        }

        private void txtControlCode_Validated(object sender, EventArgs e) {
            if (!txtControlCode.ValueChanged) return;
            ResetQuantity();
        }

        /// <summary>
        /// This handler is wired to nmCheckQuantity's Validated event. An unchanged count skips the
        /// recompute.
        /// </summary>
        private void txtCheckQuantity_Validated(object sender, EventArgs e) {
            if (!nmCheckQuantity.ValueChanged) return;
            ResetQuantity();
        }

        /// <summary>
        /// Only the first missing input is reported. nmQuantity stays zero until an item, unit code or
        /// count change runs ResetQuantity. CheckAccepted is set only on success and never cleared
        /// here.
        /// </summary>
        private bool CheckRules() {
            if (string.IsNullOrEmpty(txtWarehouseCode.Text)) { MessageBox.Show(EZInstance.GetTextString(67), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand); return false; }
            if (string.IsNullOrEmpty(txtItemNumber.Text)) { MessageBox.Show(EZInstance.GetTextString(68), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand); return false; }
            if (nmQuantity.NumericValue <= 0) { MessageBox.Show(EZInstance.GetTextString(69), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand); return false; }
            CheckAccepted = true;
            return true;
        }

        private void btnAccept_Click(object sender, EventArgs e) {
            if (CheckRules())
                Close();
        }

        private void btnCloseForm_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Ctrl+Enter applies the same checks as the filter button. The key is still passed to the
        /// base handler afterwards, whether or not the form closed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == (Keys.Control | Keys.Enter))
                if (CheckRules())
                    Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The first comparison that matches picks the factor, so a code equal to both the item
        /// code and another code gets factor 1. A factor of zero, from no code or no match, makes
        /// the quantity 0. A positive factor multiplies the count, and a negative one divides the
        /// count by its absolute value. With a count of 12, factor 3 gives 36 and factor -4 gives
        /// 3. The result is rounded to QuantityDecimals, away from zero.
        /// </summary>
        void ResetQuantity() {
            decimal numofinner;
            if (txtControlCode.Value.Equals(DBNull.Value)) {
                numofinner = 0;
            } else if (txtControlCode.Value.Equals(txtItemNumber.GetFieldData("itemnumber"))) {
                numofinner = 1;
            } else if (txtControlCode.Value.Equals(txtItemNumber.GetFieldData("warehousecode"))) {
                // The field must hold a boxed decimal, or the cast throws InvalidCastException.
                numofinner = (decimal)txtItemNumber.GetFieldData("warehousenum");
            } else if (txtControlCode.Value.Equals(txtItemNumber.GetFieldData("itemgarea"))) {
                numofinner = (decimal)txtItemNumber.GetFieldData("itemganum");
            } else if (txtControlCode.Value.Equals(txtItemNumber.GetFieldData("itemgcode"))) {
                numofinner = (decimal)txtItemNumber.GetFieldData("itemgcodenum");
            } else if (txtControlCode.Value.Equals(txtItemNumber.GetFieldData("itemglevel"))) {
                numofinner = (decimal)txtItemNumber.GetFieldData("itemgleveln");
            } else {
                numofinner = 0;
            }
            nmQuantity.Value = numofinner == 0 ? 0m : Math.Round((numofinner > 0 ? nmCheckQuantity.NumericValue * numofinner : nmCheckQuantity.NumericValue / Math.Abs(numofinner)), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
        }
    }
}
