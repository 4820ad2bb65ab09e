/*
 * A dialog that lets the user pick one report from a caller-supplied DataTable. Each selection
 * copies that row's file, serial and two title columns into editable text boxes and presets a Y/N
 * price-printing option from the serial. The caller reads the public properties after the form
 * closes, so they return whatever the boxes hold at that moment. The OK path (button or
 * Ctrl+Enter) sets CheckAccepted to true; Cancel or Esc leaves it false.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
namespace RALNOBEX.Controls
{
    public class FormInvoicePCollection : FormControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays false unless the OK path runs, which lets the caller tell an accepted dialog from
        /// a cancelled one.
        /// </summary>
        private bool fb_CheckAccepted = false;

        private BtnControl btnOk;
        private GBoxControl grpPrintInfo;
        private CBoxControl cboReport;
        private TextControl txtReportSerial;
        private TextControl txtReportFile;
        private LabelControl lblReportSerial;
        private LabelControl lblReportFile;
        private TextControl txtReportTitleE;
        private LabelControl lblReportTitleE;
        private TextControl txtReportTitle;
        private LabelControl lblReportTitle;
        private LabelControl lblPrintedPrice;
        private TextOption txtPrintedPrice;
        private LabelControl lblPrintedPriceNote;
        private BtnControl btnCancel;

        public FormInvoicePCollection(DataTable po_ReportCollection)
        {
            this.InitializeComponent();

            // The list shows column EZ1, and the selection handler reads EZ2, EZ3, EZ6 and EZ7
            // from the same rows, so the table must carry all five columns.
            this.cboReport.DataSource = po_ReportCollection;
            this.cboReport.DisplayMember = "EZ1";
            this.cboReport.ValueMember = "EZ2";
        }

        public bool CheckAccepted
        {
            get { return this.fb_CheckAccepted; }
            set { this.fb_CheckAccepted = value; }
        }

        public bool PrintedPrice
        {
            // Only an exact "Y" counts as true. The control uppercases typed input, so a typed "y"
            // also reads as true.
            get { return txtPrintedPrice.Text == "Y"; }
        }

        public string ReportFile
        {
            get { return this.txtReportFile.Text; }
        }

        public string ReportSerial
        {
            get { return this.txtReportSerial.Text; }
        }

        public string ReportTitle
        {
            get { return this.txtReportTitle.Text; }
        }

        public string ReportTitle_E
        {
            get { return this.txtReportTitleE.Text; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts from whichever control has focus, and the key is then still
            // passed to the base handler.
            if (keyData == (Keys.Control | Keys.Enter)) btnOk_Click();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.btnOk_Click();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click()
        {
            this.CheckAccepted = true;
            this.Close();
        }

        private void cboReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtReportFile.Value = ((DataRowView)this.cboReport.SelectedItem).Row["EZ2"];
            this.txtReportSerial.Value = ((DataRowView)this.cboReport.SelectedItem).Row["EZ3"];
            // Column EZ7 fills the title box and EZ6 fills the English-title box.
            this.txtReportTitle.Value = ((DataRowView)this.cboReport.SelectedItem).Row["EZ7"];
            this.txtReportTitleE.Value = ((DataRowView)this.cboReport.SelectedItem).Row["EZ6"];

            // The last two characters are compared case-insensitively. For example, "INV-PI" sets
            // N, while "INV-P2" or the one-character "P" sets Y.
            if (this.txtReportSerial.Text.Length >= 2 && this.txtReportSerial.Text.Substring(this.txtReportSerial.Text.Length - 2).ToUpper() == "PI")
                this.txtPrintedPrice.Value = "N";
            else
                this.txtPrintedPrice.Value = "Y";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel is the form's CancelButton, so Esc closes the form through btnExit_Click
        /// without accepting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInvoicePCollection));
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.grpPrintInfo = new RALNOBEX.Controls.GBoxControl();
            this.lblPrintedPrice = new RALNOBEX.Controls.LabelControl();
            this.txtPrintedPrice = new RALNOBEX.Controls.TextOption();
            this.lblPrintedPriceNote = new RALNOBEX.Controls.LabelControl();
            this.txtReportSerial = new RALNOBEX.Controls.TextControl();
            this.txtReportFile = new RALNOBEX.Controls.TextControl();
            this.lblReportSerial = new RALNOBEX.Controls.LabelControl();
            this.lblReportFile = new RALNOBEX.Controls.LabelControl();
            this.txtReportTitleE = new RALNOBEX.Controls.TextControl();
            this.lblReportTitleE = new RALNOBEX.Controls.LabelControl();
            this.txtReportTitle = new RALNOBEX.Controls.TextControl();
            this.lblReportTitle = new RALNOBEX.Controls.LabelControl();
            this.cboReport = new RALNOBEX.Controls.CBoxControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.grpPrintInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(254, 215);
            this.btnOk.Name = "EZ2411001";
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "확인(&O)";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grpPrintInfo
            // 
            this.grpPrintInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPrintInfo.Controls.Add(this.lblPrintedPrice);
            this.grpPrintInfo.Controls.Add(this.txtPrintedPrice);
            this.grpPrintInfo.Controls.Add(this.lblPrintedPriceNote);
            this.grpPrintInfo.Controls.Add(this.txtReportSerial);
            this.grpPrintInfo.Controls.Add(this.txtReportFile);
            this.grpPrintInfo.Controls.Add(this.lblReportSerial);
            this.grpPrintInfo.Controls.Add(this.lblReportFile);
            this.grpPrintInfo.Controls.Add(this.txtReportTitleE);
            this.grpPrintInfo.Controls.Add(this.lblReportTitleE);
            this.grpPrintInfo.Controls.Add(this.txtReportTitle);
            this.grpPrintInfo.Controls.Add(this.lblReportTitle);
            this.grpPrintInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpPrintInfo.Location = new System.Drawing.Point(12, 42);
            this.grpPrintInfo.Name = "BtnExit";
            this.grpPrintInfo.Size = new System.Drawing.Size(488, 152);
            this.grpPrintInfo.TabIndex = 1;
            this.grpPrintInfo.TabStop = false;
            this.grpPrintInfo.Text = "인쇄 정보";
            this.grpPrintInfo.TextStringID = 1544;
            // 
            // lblPrintedPrice
            // 
            this.lblPrintedPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPrintedPrice.ForeColor = System.Drawing.Color.Blue;
            this.lblPrintedPrice.Location = new System.Drawing.Point(149, 18);
            this.lblPrintedPrice.Name = "EZ104";
            this.lblPrintedPrice.Size = new System.Drawing.Size(250, 28);
            this.lblPrintedPrice.TabIndex = 36;
            this.lblPrintedPrice.Text = "단가 출력";
            this.lblPrintedPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrintedPrice.TextStringID = 314;
            // 
            // txtPrintedPrice
            // 
            this.txtPrintedPrice.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrintedPrice.CheckTextSearched = false;
            this.txtPrintedPrice.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPrintedPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPrintedPrice.InputMask = "[(Y/N)]";
            this.txtPrintedPrice.Location = new System.Drawing.Point(120, 22);
            this.txtPrintedPrice.Name = "EZ103";
            this.txtPrintedPrice.OldValue = null;
            this.txtPrintedPrice.Size = new System.Drawing.Size(23, 20);
            this.txtPrintedPrice.TabIndex = 0;
            this.txtPrintedPrice.Text = "Y";
            this.txtPrintedPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrintedPrice.Value = "Y";
            // 
            // lblPrintedPriceNote
            // 
            this.lblPrintedPriceNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPrintedPriceNote.Location = new System.Drawing.Point(6, 18);
            this.lblPrintedPriceNote.Name = "bte1";
            this.lblPrintedPriceNote.Size = new System.Drawing.Size(108, 28);
            this.lblPrintedPriceNote.TabIndex = 34;
            this.lblPrintedPriceNote.Text = "단가 출력 여부";
            this.lblPrintedPriceNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrintedPriceNote.TextStringID = 309;
            // 
            // txtReportSerial
            // 
            this.txtReportSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReportSerial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReportSerial.CheckTextSearched = false;
            this.txtReportSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtReportSerial.Location = new System.Drawing.Point(332, 54);
            this.txtReportSerial.MaxLength = 32;
            this.txtReportSerial.Name = "EZ101";
            this.txtReportSerial.OldValue = null;
            this.txtReportSerial.Size = new System.Drawing.Size(150, 20);
            this.txtReportSerial.TabIndex = 3;
            this.txtReportSerial.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtReportSerial.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtReportSerial.Value = ((object)(resources.GetObject("EZ101.Value")));
            // 
            // txtReportFile
            // 
            this.txtReportFile.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReportFile.CheckTextSearched = false;
            this.txtReportFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtReportFile.Location = new System.Drawing.Point(120, 54);
            this.txtReportFile.MaxLength = 32;
            this.txtReportFile.Name = "EZ102";
            this.txtReportFile.OldValue = null;
            this.txtReportFile.Size = new System.Drawing.Size(150, 20);
            this.txtReportFile.TabIndex = 2;
            this.txtReportFile.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtReportFile.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtReportFile.Value = ((object)(resources.GetObject("EZ102.Value")));
            // 
            // lblReportSerial
            // 
            this.lblReportSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReportSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblReportSerial.Location = new System.Drawing.Point(253, 50);
            this.lblReportSerial.Name = "EZ91";
            this.lblReportSerial.Size = new System.Drawing.Size(73, 28);
            this.lblReportSerial.TabIndex = 8;
            this.lblReportSerial.Text = "영문명";
            this.lblReportSerial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblReportSerial.TextStringID = 313;
            // 
            // lblReportFile
            // 
            this.lblReportFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblReportFile.Location = new System.Drawing.Point(6, 50);
            this.lblReportFile.Name = "bte7";
            this.lblReportFile.Size = new System.Drawing.Size(108, 28);
            this.lblReportFile.TabIndex = 7;
            this.lblReportFile.Text = "파일명";
            this.lblReportFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportFile.TextStringID = 310;
            // 
            // txtReportTitleE
            // 
            this.txtReportTitleE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReportTitleE.CheckTextSearched = false;
            this.txtReportTitleE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtReportTitleE.Location = new System.Drawing.Point(120, 118);
            this.txtReportTitleE.MaxLength = 128;
            this.txtReportTitleE.Name = "EZ97";
            this.txtReportTitleE.OldValue = null;
            this.txtReportTitleE.Size = new System.Drawing.Size(362, 20);
            this.txtReportTitleE.TabIndex = 5;
            this.txtReportTitleE.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtReportTitleE.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtReportTitleE.Value = ((object)(resources.GetObject("EZ97.Value")));
            // 
            // lblReportTitleE
            // 
            this.lblReportTitleE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblReportTitleE.Location = new System.Drawing.Point(6, 114);
            this.lblReportTitleE.Name = "EZ71";
            this.lblReportTitleE.Size = new System.Drawing.Size(108, 28);
            this.lblReportTitleE.TabIndex = 5;
            this.lblReportTitleE.Text = "영문 타이틀";
            this.lblReportTitleE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportTitleE.TextStringID = 312;
            // 
            // txtReportTitle
            // 
            this.txtReportTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReportTitle.CheckTextSearched = false;
            this.txtReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtReportTitle.Location = new System.Drawing.Point(120, 86);
            this.txtReportTitle.MaxLength = 128;
            this.txtReportTitle.Name = "EZ93";
            this.txtReportTitle.OldValue = null;
            this.txtReportTitle.Size = new System.Drawing.Size(362, 20);
            this.txtReportTitle.TabIndex = 4;
            this.txtReportTitle.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtReportTitle.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtReportTitle.Value = ((object)(resources.GetObject("EZ93.Value")));
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblReportTitle.Location = new System.Drawing.Point(6, 82);
            this.lblReportTitle.Name = "Label15";
            this.lblReportTitle.Size = new System.Drawing.Size(108, 28);
            this.lblReportTitle.TabIndex = 4;
            this.lblReportTitle.Text = "타이틀";
            this.lblReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportTitle.TextStringID = 311;
            // 
            // cboReport
            // 
            this.cboReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboReport.FormattingEnabled = true;
            this.cboReport.Location = new System.Drawing.Point(12, 12);
            this.cboReport.Name = "EZ10";
            this.cboReport.Size = new System.Drawing.Size(488, 22);
            this.cboReport.TabIndex = 0;
            this.cboReport.SelectedIndexChanged += new System.EventHandler(this.cboReport_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(380, 215);
            this.btnCancel.Name = "btnOk";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "취소(&C)";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FormInvoicePCollection
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(512, 250);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cboReport);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpPrintInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInvoicePCollection";
            this.Text = "Collection";
            this.TextStringID = 308;
            this.Controls.SetChildIndex(this.grpPrintInfo, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.cboReport, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.grpPrintInfo.ResumeLayout(false);
            this.grpPrintInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
