/*
 * A dialog that holds a user's barcode printing choices (printer, label size, price flag, margin
 * and several lookup filters), keyed by the current user name through NorvaVel user variables. The
 * constructor builds the controls and then fills them from the stored values. Continue and
 * Ctrl+Enter write every control back through the parameterless btnCancel_Click overload and
 * close. The Cancel button's click handler only closes, so edits made since opening are discarded.
 * The load and the save use the same key for each control, so a value saved here comes back into
 * the same control the next time the form opens.
 */
using System;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.SystemForms {
    public class FormBarcodeMemvars : RALNOBEX.Controls.FormControl {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.BtnControl btnContinue;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.GBoxControl gbxBarcodeSize;
        private RALNOBEX.Controls.RdioControl rdo40x80;
        private RALNOBEX.Controls.RdioControl rdo50x100;
        private RALNOBEX.Controls.RdioControl rdo80x120;
        private RALNOBEX.Controls.GBoxControl gbxPrinter;
        private RALNOBEX.Controls.RdioControl rdoPostScript;
        private RALNOBEX.Controls.RdioControl rdoESCP;
        private RALNOBEX.Controls.TextControl txtItemDescription;
        private RALNOBEX.Controls.TextSearch txtItemCode;
        private RALNOBEX.Controls.LabelControl lblDocumentDetail;
        private RALNOBEX.Controls.TextControl txtDepartment;
        private RALNOBEX.Controls.TextControl txtClass;
        private RALNOBEX.Controls.TextControl txtType;
        private RALNOBEX.Controls.TextControl txtColor;
        private RALNOBEX.Controls.TextControl txtSize;
        private RALNOBEX.Controls.TextControl txtFamily;
        private RALNOBEX.Controls.LabelControl lblClass;
        private RALNOBEX.Controls.LabelControl lblDepartment;
        private RALNOBEX.Controls.TextSearch txtDepartmentCode;
        private RALNOBEX.Controls.LabelControl lblType;
        private RALNOBEX.Controls.TextSearch txtClassCode;
        private RALNOBEX.Controls.LabelControl lblColor;
        private RALNOBEX.Controls.LabelControl lblSize;
        private RALNOBEX.Controls.TextSearch txtTypeCode;
        private RALNOBEX.Controls.TextSearch txtColorDescription;
        private RALNOBEX.Controls.LabelControl lblFamily;
        private RALNOBEX.Controls.LabelControl lblRange;
        private RALNOBEX.Controls.TextSearch txtRangeCode;
        private RALNOBEX.Controls.TextControl txtRange;
        private RALNOBEX.Controls.GBoxControl gbxFilter;
        private RALNOBEX.Controls.ChkControl chkPrintPrice;
        private RALNOBEX.Controls.TextNumeric txtMargin;
        private RALNOBEX.Controls.LabelControl lbl;
        /// <summary>
        /// Stored values are applied after InitializeComponent, so they override the designer
        /// defaults such as the checked ESC/P and 80X120 options.
        /// </summary>
        public FormBarcodeMemvars() {
            InitializeComponent();

            // All reads share one try with an empty catch. If any read or parse throws, the
            // assignments after it are skipped and those controls keep their designer values.
            try {
                // Función que obtiene los parámetros guardados
                gbxPrinter.Value = (short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "CBARCODE_TYPE_PRINTER").ToString()));
                gbxBarcodeSize.Value = (short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "CBARCODE_TYPE_SIZE").ToString()));
                // Stored as "1" or "0" by the save method. The designer leaves the box checked, so
                // loading "0" changes it and raises CheckedChanged, which makes the margin
                // read-only. Loading "1" leaves it unchanged and raises no event.
                chkPrintPrice.Checked = short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName,"CBARCODE_PRINT_PRICE").ToString()) == 1;
                txtMargin.Value = Convert.ToDecimal(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "CARTICULOS_MARGEN_GANANCIA").ToString());
                txtColorDescription.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "CBARCODE_DEPARTMENT").ToString(); 
                txtClassCode.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "CBARCODE_CLASS").ToString();
                txtItemCode.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "ARTICULO").ToString();
                txtClass.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "CBARCODE_TYPE").ToString();
                txtDepartment.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "CBARCODECOLOR_DESCRIP").ToString();
                txtTypeCode.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "CBARCODE_COLOR").ToString();
                txtDepartmentCode.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "TALLA").ToString();
                txtRangeCode.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "RANGE_BARCODE_CLASS").ToString();

                }

            catch {
            }

        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each TextSearch box is bound to a table through TableName and sends its lookup result to
        /// a disabled, blue TextControl through TextDisplay. txtClass and txtDepartment point at
        /// each other as translator targets.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBarcodeMemvars));
            this.btnContinue = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.gbxBarcodeSize = new RALNOBEX.Controls.GBoxControl();
            this.rdo40x80 = new RALNOBEX.Controls.RdioControl();
            this.rdo50x100 = new RALNOBEX.Controls.RdioControl();
            this.rdo80x120 = new RALNOBEX.Controls.RdioControl();
            this.gbxPrinter = new RALNOBEX.Controls.GBoxControl();
            this.rdoPostScript = new RALNOBEX.Controls.RdioControl();
            this.rdoESCP = new RALNOBEX.Controls.RdioControl();
            this.txtItemDescription = new RALNOBEX.Controls.TextControl();
            this.txtItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblDocumentDetail = new RALNOBEX.Controls.LabelControl();
            this.txtDepartment = new RALNOBEX.Controls.TextControl();
            this.txtClass = new RALNOBEX.Controls.TextControl();
            this.txtType = new RALNOBEX.Controls.TextControl();
            this.txtColor = new RALNOBEX.Controls.TextControl();
            this.txtSize = new RALNOBEX.Controls.TextControl();
            this.txtFamily = new RALNOBEX.Controls.TextControl();
            this.lblClass = new RALNOBEX.Controls.LabelControl();
            this.lblDepartment = new RALNOBEX.Controls.LabelControl();
            this.txtDepartmentCode = new RALNOBEX.Controls.TextSearch();
            this.lblType = new RALNOBEX.Controls.LabelControl();
            this.txtClassCode = new RALNOBEX.Controls.TextSearch();
            this.lblColor = new RALNOBEX.Controls.LabelControl();
            this.lblSize = new RALNOBEX.Controls.LabelControl();
            this.txtTypeCode = new RALNOBEX.Controls.TextSearch();
            this.txtColorDescription = new RALNOBEX.Controls.TextSearch();
            this.lblFamily = new RALNOBEX.Controls.LabelControl();
            this.lblRange = new RALNOBEX.Controls.LabelControl();
            this.txtRangeCode = new RALNOBEX.Controls.TextSearch();
            this.txtRange = new RALNOBEX.Controls.TextControl();
            this.gbxFilter = new RALNOBEX.Controls.GBoxControl();
            this.txtMargin = new RALNOBEX.Controls.TextNumeric();
            this.lbl = new RALNOBEX.Controls.LabelControl();
            this.chkPrintPrice = new RALNOBEX.Controls.ChkControl();
            this.gbxBarcodeSize.SuspendLayout();
            this.gbxPrinter.SuspendLayout();
            this.gbxFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // btnContinue
            // 
            this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnContinue.Location = new System.Drawing.Point(464, 468);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(120, 23);
            this.btnContinue.TabIndex = 11;
            this.btnContinue.Text = "C&ontinuar";
            this.btnContinue.TextStringID = 275;
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(590, 468);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&Cancelar";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbxBarcodeSize
            // 
            this.gbxBarcodeSize.Controls.Add(this.rdo40x80);
            this.gbxBarcodeSize.Controls.Add(this.rdo50x100);
            this.gbxBarcodeSize.Controls.Add(this.rdo80x120);
            this.gbxBarcodeSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbxBarcodeSize.Location = new System.Drawing.Point(272, 12);
            this.gbxBarcodeSize.Name = "gbxBarcodeSize";
            this.gbxBarcodeSize.OptionBox = true;
            this.gbxBarcodeSize.Size = new System.Drawing.Size(255, 82);
            this.gbxBarcodeSize.TabIndex = 1;
            this.gbxBarcodeSize.TabStop = false;
            this.gbxBarcodeSize.Text = "Printer";
            this.gbxBarcodeSize.TextStringID = 596;
            // 
            // rdo40x80
            // 
            this.rdo40x80.AutoSize = true;
            this.rdo40x80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdo40x80.Location = new System.Drawing.Point(17, 58);
            this.rdo40x80.Name = "rdo40x80";
            this.rdo40x80.Size = new System.Drawing.Size(100, 18);
            this.rdo40x80.TabIndex = 2;
            this.rdo40x80.Text = "40X80 (mm)";
            this.rdo40x80.TextStringID = 599;
            this.rdo40x80.UseVisualStyleBackColor = true;
            // 
            // rdo50x100
            // 
            this.rdo50x100.AutoSize = true;
            this.rdo50x100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdo50x100.Location = new System.Drawing.Point(17, 38);
            this.rdo50x100.Name = "rdo50x100";
            this.rdo50x100.Size = new System.Drawing.Size(100, 18);
            this.rdo50x100.TabIndex = 1;
            this.rdo50x100.Text = "50X100 (mm)";
            this.rdo50x100.TextStringID = 278;
            this.rdo50x100.UseVisualStyleBackColor = true;
            // 
            // rdo80x120
            // 
            this.rdo80x120.AutoSize = true;
            this.rdo80x120.Checked = true;
            this.rdo80x120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdo80x120.Location = new System.Drawing.Point(17, 18);
            this.rdo80x120.Name = "rdo80x120";
            this.rdo80x120.Size = new System.Drawing.Size(44, 18);
            this.rdo80x120.TabIndex = 0;
            this.rdo80x120.TabStop = true;
            this.rdo80x120.Text = "80X120 (mm)";
            this.rdo80x120.TextStringID = 265;
            this.rdo80x120.UseVisualStyleBackColor = true;
            // 
            // gbxPrinter
            // 
            this.gbxPrinter.Controls.Add(this.rdoPostScript);
            this.gbxPrinter.Controls.Add(this.rdoESCP);
            this.gbxPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbxPrinter.Location = new System.Drawing.Point(12, 12);
            this.gbxPrinter.Name = "gbxPrinter";
            this.gbxPrinter.OptionBox = true;
            this.gbxPrinter.Size = new System.Drawing.Size(254, 82);
            this.gbxPrinter.TabIndex = 0;
            this.gbxPrinter.TabStop = false;
            this.gbxPrinter.Text = "Barcode Size";
            this.gbxPrinter.TextStringID = 595;
            // 
            // rdoPostScript
            // 
            this.rdoPostScript.AutoSize = true;
            this.rdoPostScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPostScript.Location = new System.Drawing.Point(17, 38);
            this.rdoPostScript.Name = "rdoPostScript";
            this.rdoPostScript.Size = new System.Drawing.Size(50, 18);
            this.rdoPostScript.TabIndex = 1;
            this.rdoPostScript.Text = "Host";
            this.rdoPostScript.TextStringID = 263;
            this.rdoPostScript.UseVisualStyleBackColor = true;
            // 
            // rdoESCP
            // 
            this.rdoESCP.AutoSize = true;
            this.rdoESCP.Checked = true;
            this.rdoESCP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoESCP.Location = new System.Drawing.Point(17, 18);
            this.rdoESCP.Name = "rdoESCP";
            this.rdoESCP.Size = new System.Drawing.Size(40, 18);
            this.rdoESCP.TabIndex = 0;
            this.rdoESCP.TabStop = true;
            this.rdoESCP.Text = "ESC/P";
            this.rdoESCP.TextStringID = 264;
            this.rdoESCP.UseVisualStyleBackColor = true;
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDescription.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemDescription.Enabled = false;
            this.txtItemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemDescription.ForeColor = System.Drawing.Color.Blue;
            this.txtItemDescription.Location = new System.Drawing.Point(238, 183);
            this.txtItemDescription.Name = "txtItemDescription";
            this.txtItemDescription.OldValue = null;
            this.txtItemDescription.Size = new System.Drawing.Size(472, 13);
            this.txtItemDescription.TabIndex = 116;
            this.txtItemDescription.TargetTranslatorTextBox = null;
            this.txtItemDescription.Value = ((object)(resources.GetObject("txtItemDescription.Value")));
            // 
            // txtItemCode
            // 
            this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCode.FieldDisplay = "Documentode_Venta";
            this.txtItemCode.FieldName = "";
            this.txtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCode.Location = new System.Drawing.Point(114, 179);
            this.txtItemCode.MaxLength = 32;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size(118, 20);
            this.txtItemCode.TabIndex = 5;
            this.txtItemCode.TableName = "CARTICULOS";
            this.txtItemCode.TargetTranslatorTextBox = null;
            this.txtItemCode.TextDisplay = this.txtItemDescription;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = ((object)(resources.GetObject("txtItemCode.Value")));
            // 
            // lblDocumentDetail
            // 
            this.lblDocumentDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDocumentDetail.Location = new System.Drawing.Point(17, 175);
            this.lblDocumentDetail.Name = "lblDocumentDetail";
            this.lblDocumentDetail.Size = new System.Drawing.Size(91, 28);
            this.lblDocumentDetail.TabIndex = 115;
            this.lblDocumentDetail.Text = "Artículo";
            this.lblDocumentDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocumentDetail.TextStringID = 325;
            // 
            // txtDepartment
            // 
            this.txtDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepartment.ButtonTranslatorIsShowed = true;
            this.txtDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDepartment.Location = new System.Drawing.Point(114, 243);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.OldValue = null;
            this.txtDepartment.Size = new System.Drawing.Size(596, 20);
            this.txtDepartment.TabIndex = 7;
            this.txtDepartment.TargetTranslatorTextBox = this.txtClass;
            this.txtDepartment.TranslatorReversed = true;
            this.txtDepartment.Value = ((object)(resources.GetObject("txtDepartment.Value")));
            // 
            // txtClass
            // 
            this.txtClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClass.ButtonTranslatorIsShowed = true;
            this.txtClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtClass.Location = new System.Drawing.Point(114, 211);
            this.txtClass.Name = "txtClass";
            this.txtClass.OldValue = null;
            this.txtClass.Size = new System.Drawing.Size(596, 20);
            this.txtClass.TabIndex = 6;
            this.txtClass.TargetTranslatorTextBox = this.txtDepartment;
            this.txtClass.Value = ((object)(resources.GetObject("txtClass.Value")));
            // 
            // txtType
            // 
            this.txtType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtType.BackColor = System.Drawing.SystemColors.Control;
            this.txtType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtType.Enabled = false;
            this.txtType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtType.ForeColor = System.Drawing.Color.Blue;
            this.txtType.Location = new System.Drawing.Point(238, 311);
            this.txtType.Name = "txtType";
            this.txtType.OldValue = null;
            this.txtType.Size = new System.Drawing.Size(472, 13);
            this.txtType.TabIndex = 112;
            this.txtType.TargetTranslatorTextBox = null;
            this.txtType.Value = ((object)(resources.GetObject("txtType.Value")));
            // 
            // txtColor
            // 
            this.txtColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColor.BackColor = System.Drawing.SystemColors.Control;
            this.txtColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtColor.Enabled = false;
            this.txtColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtColor.ForeColor = System.Drawing.Color.Blue;
            this.txtColor.Location = new System.Drawing.Point(238, 151);
            this.txtColor.Name = "txtColor";
            this.txtColor.OldValue = null;
            this.txtColor.Size = new System.Drawing.Size(472, 13);
            this.txtColor.TabIndex = 111;
            this.txtColor.TargetTranslatorTextBox = null;
            this.txtColor.Value = ((object)(resources.GetObject("txtColor.Value")));
            // 
            // txtSize
            // 
            this.txtSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSize.BackColor = System.Drawing.SystemColors.Control;
            this.txtSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSize.Enabled = false;
            this.txtSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSize.ForeColor = System.Drawing.Color.Blue;
            this.txtSize.Location = new System.Drawing.Point(238, 279);
            this.txtSize.Name = "txtSize";
            this.txtSize.OldValue = null;
            this.txtSize.Size = new System.Drawing.Size(472, 13);
            this.txtSize.TabIndex = 114;
            this.txtSize.TargetTranslatorTextBox = null;
            this.txtSize.Value = ((object)(resources.GetObject("txtSize.Value")));
            // 
            // txtFamily
            // 
            this.txtFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFamily.BackColor = System.Drawing.SystemColors.Control;
            this.txtFamily.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFamily.Enabled = false;
            this.txtFamily.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFamily.ForeColor = System.Drawing.Color.Blue;
            this.txtFamily.Location = new System.Drawing.Point(238, 119);
            this.txtFamily.Name = "txtFamily";
            this.txtFamily.OldValue = null;
            this.txtFamily.Size = new System.Drawing.Size(472, 13);
            this.txtFamily.TabIndex = 113;
            this.txtFamily.TargetTranslatorTextBox = null;
            this.txtFamily.Value = ((object)(resources.GetObject("txtFamily.Value")));
            // 
            // lblClass
            // 
            this.lblClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblClass.Location = new System.Drawing.Point(17, 239);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(91, 28);
            this.lblClass.TabIndex = 105;
            this.lblClass.Text = "Clase";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblClass.TextStringID = 286;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDepartment.Location = new System.Drawing.Point(17, 207);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(91, 28);
            this.lblDepartment.TabIndex = 106;
            this.lblDepartment.Text = "Departamento";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDepartment.TextStringID = 285;
            // 
            // txtDepartmentCode
            // 
            this.txtDepartmentCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartmentCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDepartmentCode.FieldDisplay = "Subcin";
            this.txtDepartmentCode.FieldName = "";
            this.txtDepartmentCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDepartmentCode.FoundIsValid = true;
            this.txtDepartmentCode.Location = new System.Drawing.Point(114, 307);
            this.txtDepartmentCode.MaxLength = 32;
            this.txtDepartmentCode.Name = "txtDepartmentCode";
            this.txtDepartmentCode.OldValue = null;
            this.txtDepartmentCode.Size = new System.Drawing.Size(118, 20);
            this.txtDepartmentCode.TabIndex = 9;
            this.txtDepartmentCode.TableName = "CLINEAS";
            this.txtDepartmentCode.TargetTranslatorTextBox = null;
            this.txtDepartmentCode.TextDisplay = this.txtType;
            this.txtDepartmentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDepartmentCode.Value = ((object)(resources.GetObject("txtDepartmentCode.Value")));
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblType.Location = new System.Drawing.Point(17, 303);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(91, 28);
            this.lblType.TabIndex = 108;
            this.lblType.Text = "Tipo";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblType.TextStringID = 364;
            // 
            // txtClassCode
            // 
            this.txtClassCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClassCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtClassCode.EmptyIsValid = true;
            this.txtClassCode.FieldDisplay = "Subcod";
            this.txtClassCode.FieldName = "";
            this.txtClassCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtClassCode.FoundIsValid = true;
            this.txtClassCode.Location = new System.Drawing.Point(114, 147);
            this.txtClassCode.MaxLength = 32;
            this.txtClassCode.Name = "txtClassCode";
            this.txtClassCode.OldValue = null;
            this.txtClassCode.Size = new System.Drawing.Size(118, 20);
            this.txtClassCode.TabIndex = 4;
            this.txtClassCode.TableName = "CSUBCL";
            this.txtClassCode.TargetTranslatorTextBox = null;
            this.txtClassCode.TextDisplay = this.txtColor;
            this.txtClassCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtClassCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtClassCode.Value = ((object)(resources.GetObject("txtClassCode.Value")));
            // 
            // lblColor
            // 
            this.lblColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColor.Location = new System.Drawing.Point(17, 143);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(91, 28);
            this.lblColor.TabIndex = 107;
            this.lblColor.Text = "Color";
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblColor.TextStringID = 324;
            // 
            // lblSize
            // 
            this.lblSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSize.Location = new System.Drawing.Point(17, 271);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(91, 28);
            this.lblSize.TabIndex = 110;
            this.lblSize.Text = "Talla";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSize.TextStringID = 363;
            // 
            // txtTypeCode
            // 
            this.txtTypeCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTypeCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTypeCode.EmptyIsValid = true;
            this.txtTypeCode.FieldDisplay = "Codigo";
            this.txtTypeCode.FieldName = "";
            this.txtTypeCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTypeCode.FoundIsValid = true;
            this.txtTypeCode.Location = new System.Drawing.Point(114, 275);
            this.txtTypeCode.MaxLength = 32;
            this.txtTypeCode.Name = "txtTypeCode";
            this.txtTypeCode.OldValue = null;
            this.txtTypeCode.Size = new System.Drawing.Size(118, 20);
            this.txtTypeCode.TabIndex = 8;
            this.txtTypeCode.TableName = "CTALLA";
            this.txtTypeCode.TargetTranslatorTextBox = null;
            this.txtTypeCode.TextDisplay = this.txtSize;
            this.txtTypeCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTypeCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTypeCode.Value = ((object)(resources.GetObject("txtTypeCode.Value")));
            // 
            // txtColorDescription
            // 
            this.txtColorDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColorDescription.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtColorDescription.EmptyIsValid = true;
            this.txtColorDescription.FieldDisplay = "Familia";
            this.txtColorDescription.FieldName = "";
            this.txtColorDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtColorDescription.FoundIsValid = true;
            this.txtColorDescription.Location = new System.Drawing.Point(114, 115);
            this.txtColorDescription.MaxLength = 32;
            this.txtColorDescription.Name = "txtColorDescription";
            this.txtColorDescription.OldValue = null;
            this.txtColorDescription.Size = new System.Drawing.Size(118, 20);
            this.txtColorDescription.TabIndex = 3;
            this.txtColorDescription.TableName = "CFAMILIA";
            this.txtColorDescription.TargetTranslatorTextBox = null;
            this.txtColorDescription.TextDisplay = this.txtFamily;
            this.txtColorDescription.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtColorDescription.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtColorDescription.Value = ((object)(resources.GetObject("txtColorDescription.Value")));
            // 
            // lblFamily
            // 
            this.lblFamily.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFamily.Location = new System.Drawing.Point(17, 111);
            this.lblFamily.Name = "lblFamily";
            this.lblFamily.Size = new System.Drawing.Size(91, 28);
            this.lblFamily.TabIndex = 109;
            this.lblFamily.Text = "Familia";
            this.lblFamily.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFamily.TextStringID = 323;
            // 
            // lblRange
            // 
            this.lblRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblRange.Location = new System.Drawing.Point(17, 335);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(91, 28);
            this.lblRange.TabIndex = 108;
            this.lblRange.Text = "Rango";
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRange.TextStringID = 598;
            // 
            // txtRangeCode
            // 
            this.txtRangeCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRangeCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtRangeCode.EmptyIsValid = true;
            this.txtRangeCode.FieldDisplay = "Descripcion";
            this.txtRangeCode.FieldName = "";
            this.txtRangeCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtRangeCode.FoundIsValid = true;
            this.txtRangeCode.Location = new System.Drawing.Point(114, 339);
            this.txtRangeCode.MaxLength = 32;
            this.txtRangeCode.Name = "txtRangeCode";
            this.txtRangeCode.OldValue = null;
            this.txtRangeCode.Size = new System.Drawing.Size(118, 20);
            this.txtRangeCode.TabIndex = 10;
            this.txtRangeCode.TableName = "CRANGOS";
            this.txtRangeCode.TargetTranslatorTextBox = null;
            this.txtRangeCode.TextDisplay = this.txtRange;
            this.txtRangeCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtRangeCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtRangeCode.Value = ((object)(resources.GetObject("txtRangeCode.Value")));
            // 
            // txtRange
            // 
            this.txtRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRange.BackColor = System.Drawing.SystemColors.Control;
            this.txtRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRange.Enabled = false;
            this.txtRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtRange.ForeColor = System.Drawing.Color.Blue;
            this.txtRange.Location = new System.Drawing.Point(238, 343);
            this.txtRange.Name = "txtRange";
            this.txtRange.OldValue = null;
            this.txtRange.Size = new System.Drawing.Size(472, 13);
            this.txtRange.TabIndex = 112;
            this.txtRange.TargetTranslatorTextBox = null;
            this.txtRange.Value = ((object)(resources.GetObject("txtRange.Value")));
            // 
            // gbxFilter
            // 
            this.gbxFilter.Controls.Add(this.txtMargin);
            this.gbxFilter.Controls.Add(this.lbl);
            this.gbxFilter.Controls.Add(this.chkPrintPrice);
            this.gbxFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbxFilter.Location = new System.Drawing.Point(533, 12);
            this.gbxFilter.Name = "gbxFilter";
            this.gbxFilter.Size = new System.Drawing.Size(177, 82);
            this.gbxFilter.TabIndex = 2;
            this.gbxFilter.TabStop = false;
            // 
            // txtMargin
            // 
            this.txtMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMargin.Location = new System.Drawing.Point(77, 37);
            this.txtMargin.Name = "txtMargin";
            this.txtMargin.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMargin.OldValue = null;
            this.txtMargin.Size = new System.Drawing.Size(79, 20);
            this.txtMargin.TabIndex = 2;
            this.txtMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargin.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtMargin.Value = ((object)(resources.GetObject("txtMargin.Value")));
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl.Location = new System.Drawing.Point(17, 40);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(51, 14);
            this.lbl.TabIndex = 1;
            this.lbl.Text = "Margen:";
            this.lbl.TextStringID = 597;
            // 
            // chkPrintPrice
            // 
            this.chkPrintPrice.AutoSize = true;
            this.chkPrintPrice.Checked = true;
            this.chkPrintPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkPrintPrice.ForeColor = System.Drawing.Color.Blue;
            this.chkPrintPrice.Location = new System.Drawing.Point(12, -1);
            this.chkPrintPrice.Name = "chkPrintPrice";
            this.chkPrintPrice.Size = new System.Drawing.Size(76, 18);
            this.chkPrintPrice.TabIndex = 0;
            this.chkPrintPrice.Text = "Imprimir precio";
            this.chkPrintPrice.TextStringID = 354;
            this.chkPrintPrice.UseVisualStyleBackColor = true;
            this.chkPrintPrice.CheckedChanged += new System.EventHandler(this.chkPrintPrice_CheckedChanged);
            // 
            // FormBarcodeMemvars
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(722, 503);
            this.Controls.Add(this.txtItemDescription);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.lblDocumentDetail);
            this.Controls.Add(this.txtDepartment);
            this.Controls.Add(this.txtClass);
            this.Controls.Add(this.txtRange);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.txtColor);
            this.Controls.Add(this.txtSize);
            this.Controls.Add(this.txtFamily);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.txtRangeCode);
            this.Controls.Add(this.txtDepartmentCode);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.txtClassCode);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.txtTypeCode);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.txtColorDescription);
            this.Controls.Add(this.lblFamily);
            this.Controls.Add(this.gbxFilter);
            this.Controls.Add(this.gbxBarcodeSize);
            this.Controls.Add(this.gbxPrinter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnContinue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBarcodeMemvars";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Impresión de Códigos de Barra";
            this.TextStringID = 594;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.btnContinue, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.gbxPrinter, 0);
            this.Controls.SetChildIndex(this.gbxBarcodeSize, 0);
            this.Controls.SetChildIndex(this.gbxFilter, 0);
            this.Controls.SetChildIndex(this.lblFamily, 0);
            this.Controls.SetChildIndex(this.txtColorDescription, 0);
            this.Controls.SetChildIndex(this.lblSize, 0);
            this.Controls.SetChildIndex(this.txtTypeCode, 0);
            this.Controls.SetChildIndex(this.lblColor, 0);
            this.Controls.SetChildIndex(this.lblType, 0);
            this.Controls.SetChildIndex(this.txtClassCode, 0);
            this.Controls.SetChildIndex(this.lblRange, 0);
            this.Controls.SetChildIndex(this.txtDepartmentCode, 0);
            this.Controls.SetChildIndex(this.txtRangeCode, 0);
            this.Controls.SetChildIndex(this.lblDepartment, 0);
            this.Controls.SetChildIndex(this.lblClass, 0);
            this.Controls.SetChildIndex(this.txtFamily, 0);
            this.Controls.SetChildIndex(this.txtSize, 0);
            this.Controls.SetChildIndex(this.txtColor, 0);
            this.Controls.SetChildIndex(this.txtType, 0);
            this.Controls.SetChildIndex(this.txtRange, 0);
            this.Controls.SetChildIndex(this.txtClass, 0);
            this.Controls.SetChildIndex(this.txtDepartment, 0);
            this.Controls.SetChildIndex(this.lblDocumentDetail, 0);
            this.Controls.SetChildIndex(this.txtItemCode, 0);
            this.Controls.SetChildIndex(this.txtItemDescription, 0);
            this.gbxBarcodeSize.ResumeLayout(false);
            this.gbxBarcodeSize.PerformLayout();
            this.gbxPrinter.ResumeLayout(false);
            this.gbxPrinter.PerformLayout();
            this.gbxFilter.ResumeLayout(false);
            this.gbxFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The margin can only be edited while price printing is on, for example unchecked gives
        /// ReadOnly true.
        /// </summary>
        private void chkPrintPrice_CheckedChanged(object sender, System.EventArgs e) {
            txtMargin.ReadOnly=!chkPrintPrice.Checked;
        }
        /// <summary>
        /// This is the Click handler. It closes without saving.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e) {
            Close();
        }
        private void btnContinue_Click(object sender, System.EventArgs e) {
            // This calls the parameterless overload, which saves, and not the Click handler above.
            btnCancel_Click();
            Close();
        }
        /// <summary>
        /// Ctrl+Enter does the same as Continue. Returning true stops the key from reaching the
        /// focused control; other keys go to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == (Keys.Control | Keys.Enter)) {
                btnCancel_Click();
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Writes each control back under the key it was loaded from. Search boxes save their Text,
        /// which the constructor later reads back into Value.
        /// </summary>
        private void btnCancel_Click() {
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "CBARCODE_TYPE_PRINTER", gbxPrinter.Value.ToString());
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "CBARCODE_TYPE_SIZE", gbxBarcodeSize.Value.ToString());
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "CBARCODE_PRINT_PRICE", chkPrintPrice.Checked ? "1" : "0");
            // An empty margin (DBNull) is saved as "0", so the Convert.ToDecimal call in the
            // constructor can read it back.
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "CARTICULOS_MARGEN_GANANCIA", txtMargin.Value == DBNull.Value ? "0" : txtMargin.Value.ToString());
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "CBARCODE_DEPARTMENT", txtColorDescription.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "CBARCODE_CLASS", txtClassCode.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "ARTICULO", txtItemCode.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "CBARCODE_TYPE", txtClass.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "CBARCODECOLOR_DESCRIP", txtDepartment.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "CBARCODE_COLOR", txtTypeCode.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "TALLA", txtDepartmentCode.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, "RANGE_BARCODE_CLASS", txtRangeCode.Text);
        }
    }
}
