/*
 * A Windows Forms dialog that collects a source and a target (year, code, sub code) and, after
 * validation and a Yes/No confirmation, passes them with the source group box's Value to
 * OpenData.Copy. The constructor pre-fills both sides with the same values, so the user changes
 * only what should differ. The accept button and Ctrl+Enter both run the parameterless
 * BtnEnd_Click; the cancel button, also the form's CancelButton, closes the form.
 */
using System;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmDmSpCopy : FormControl
    {
        /// <summary>
        /// Performs the copy; one instance is created per form.
        /// </summary>
        DmDmSpDataAccess OpenData = new DmDmSpDataAccess();
		private System.ComponentModel.IContainer components = null;

        private GBoxControl GboxSource;
        private RdioControl RdioYear  ;
        private RdioControl RdioRepairCode;

        private GBoxControl GboxFormat;
        private GBoxControl GboxTarget;
        private TextSearch ChoMa_Sp_Me;
        private TextNumeric TxtNamSX;
        private LabelControl LabelSourceMaSpME;
        private TextSearch ChoMa_Sp;
        private TextNumeric TxtNamSX_Moi;

        private LabelControl lblMa_Sp;
        private LabelControl LabelSourceMa_Sp;
        private LabelControl LabelSourceMa_Sp_Me;

        private BtnControl BtnEnd;
        private BtnControl BtnExit;
        private TextSearch ChoMa_Sp_Psm;
        private LabelControl LabelTargetMa_Sp;
        private TextSearch ChoMa_Sp_Psm_Moi;
        private LabelControl lblMa_Sp_Psm;

        /// <summary>
        /// Runs after InitializeComponent so these values replace the resource defaults;
        /// ps_Ma_Sp_Me fills both ChoMa_Sp_Me and ChoMa_Sp, and ps_Ma_Sp fills both sub-code
        /// pickers.
        /// </summary>
        public FormDmDmSpCopy(object  ps_Ma_Sp_Me ,object  ps_Ma_Sp)
        {
            InitializeComponent();

            TxtNamSX.Value =EZInstance.WorkingYear;
            TxtNamSX_Moi.Value  =EZInstance.WorkingYear;

            ChoMa_Sp_Me.Value  =ps_Ma_Sp_Me ;
            ChoMa_Sp.Value  =ps_Ma_Sp_Me ;
            ChoMa_Sp_Psm.Value =ps_Ma_Sp  ;
            ChoMa_Sp_Psm_Moi.Value =ps_Ma_Sp  ;
        }

        protected override void Dispose(bool disposing)
        {
        	if (disposing && (components != null))
        	{
        		components.Dispose();
        	}
        	base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmDmSpCopy));
            this.GboxSource = new RALNOBEX.Controls.GBoxControl();
            this.RdioRepairCode = new RALNOBEX.Controls.RdioControl();
            this.RdioYear = new RALNOBEX.Controls.RdioControl();
            this.GboxFormat = new RALNOBEX.Controls.GBoxControl();
            this.ChoMa_Sp_Psm = new RALNOBEX.Controls.TextSearch();
            this.ChoMa_Sp_Me = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Sp_Psm = new RALNOBEX.Controls.LabelControl();
            this.TxtNamSX = new RALNOBEX.Controls.TextNumeric();
            this.LabelSourceMa_Sp = new RALNOBEX.Controls.LabelControl();
            this.LabelSourceMaSpME = new RALNOBEX.Controls.LabelControl();
            this.GboxTarget = new RALNOBEX.Controls.GBoxControl();
            this.ChoMa_Sp_Psm_Moi = new RALNOBEX.Controls.TextSearch();
            this.ChoMa_Sp = new RALNOBEX.Controls.TextSearch();
            this.TxtNamSX_Moi = new RALNOBEX.Controls.TextNumeric();
            this.LabelTargetMa_Sp = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Sp = new RALNOBEX.Controls.LabelControl();
            this.LabelSourceMa_Sp_Me = new RALNOBEX.Controls.LabelControl();
            this.BtnEnd = new RALNOBEX.Controls.BtnControl();
            this.BtnExit = new RALNOBEX.Controls.BtnControl();
            this.GboxSource.SuspendLayout();
            this.GboxFormat.SuspendLayout();
            this.GboxTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // GboxSource
            // 
            this.GboxSource.Controls.Add(this.RdioRepairCode);
            this.GboxSource.Controls.Add(this.RdioYear);
            this.GboxSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GboxSource.Location = new System.Drawing.Point(12, 12);
            this.GboxSource.Name = "GboxSource";
            this.GboxSource.OptionBox = true;
            this.GboxSource.Size = new System.Drawing.Size(430, 62);
            this.GboxSource.TabIndex = 0;
            this.GboxSource.TabStop = false;
            this.GboxSource.Text = "* Nguồn *";
            this.GboxSource.TextStringID = 1532;
            // 
            // RdioRepairCode
            // 
            this.RdioRepairCode.AutoSize = true;
            this.RdioRepairCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioRepairCode.Location = new System.Drawing.Point(240, 24);
            this.RdioRepairCode.Name = "RdioMa_CTu";
            this.RdioRepairCode.Size = new System.Drawing.Size(63, 18);
            this.RdioRepairCode.TabIndex = 1;
            this.RdioRepairCode.TabStop = true;
            this.RdioRepairCode.Text = "Mã CTu";
            this.RdioRepairCode.TextStringID = 1534;
            this.RdioRepairCode.UseVisualStyleBackColor = true;
            // 
            // RdioYear
            // 
            this.RdioYear.AutoSize = true;
            this.RdioYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RdioYear.Location = new System.Drawing.Point(101, 24);
            this.RdioYear.Name = "RdioNamSX";
            this.RdioYear.Size = new System.Drawing.Size(75, 18);
            this.RdioYear.TabIndex = 0;
            this.RdioYear.TabStop = true;
            this.RdioYear.Text = "Năm SX";
            this.RdioYear.TextStringID = 1533;
            this.RdioYear.UseVisualStyleBackColor = true;
            // 
            // GboxFormat
            // 
            this.GboxFormat.Controls.Add(this.ChoMa_Sp_Psm);
            this.GboxFormat.Controls.Add(this.ChoMa_Sp_Me);
            this.GboxFormat.Controls.Add(this.lblMa_Sp_Psm);
            this.GboxFormat.Controls.Add(this.TxtNamSX);
            this.GboxFormat.Controls.Add(this.LabelSourceMa_Sp);
            this.GboxFormat.Controls.Add(this.LabelSourceMaSpME);
            this.GboxFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GboxFormat.Location = new System.Drawing.Point(12, 80);
            this.GboxFormat.Name = "GboxFormat";
            this.GboxFormat.Size = new System.Drawing.Size(207, 128);
            this.GboxFormat.TabIndex = 1;
            this.GboxFormat.TabStop = false;
            this.GboxFormat.Text = "* Định dạng     *";
            this.GboxFormat.TextStringID = 1535;
            // 
            // ChoMa_Sp_Psm
            // 
            this.ChoMa_Sp_Psm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ChoMa_Sp_Psm.CheckTextSearched = false;
            this.ChoMa_Sp_Psm.DisabledForeColor = System.Drawing.Color.Blue;
            this.ChoMa_Sp_Psm.EmptyIsValid = true;
            this.ChoMa_Sp_Psm.FieldName = "";
            this.ChoMa_Sp_Psm.FirstFilter = "";
            this.ChoMa_Sp_Psm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChoMa_Sp_Psm.Location = new System.Drawing.Point(101, 90);
            this.ChoMa_Sp_Psm.Name = "ChoMa_Sp_Psm";
            this.ChoMa_Sp_Psm.OldValue = null;
            this.ChoMa_Sp_Psm.Size = new System.Drawing.Size(100, 20);
            this.ChoMa_Sp_Psm.TabIndex = 2;
            this.ChoMa_Sp_Psm.TableName = "DmDmSp";
            this.ChoMa_Sp_Psm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChoMa_Sp_Psm.UserTextLength = EZInstance.TextControlLength.None;
            this.ChoMa_Sp_Psm.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.ChoMa_Sp_Psm.Value = resources.GetObject("ChoMa_Sp_Psm.Value");
            // 
            // ChoMa_Sp_Me
            // 
            this.ChoMa_Sp_Me.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ChoMa_Sp_Me.CheckTextSearched = false;
            this.ChoMa_Sp_Me.DisabledForeColor = System.Drawing.Color.Blue;
            this.ChoMa_Sp_Me.EmptyIsValid = true;
            this.ChoMa_Sp_Me.FieldName = "";
            this.ChoMa_Sp_Me.FirstFilter = "";
            this.ChoMa_Sp_Me.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChoMa_Sp_Me.Location = new System.Drawing.Point(101, 58);
            this.ChoMa_Sp_Me.Name = "ChoMa_Sp_Me";
            this.ChoMa_Sp_Me.OldValue = null;
            this.ChoMa_Sp_Me.Size = new System.Drawing.Size(100, 20);
            this.ChoMa_Sp_Me.TabIndex = 1;
            this.ChoMa_Sp_Me.TableName = "DmDmSp";
            this.ChoMa_Sp_Me.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChoMa_Sp_Me.UserTextLength = EZInstance.TextControlLength.None;
            this.ChoMa_Sp_Me.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.ChoMa_Sp_Me.Value = resources.GetObject("ChoMa_Sp_Me.Value");
            // 
            // lblMa_Sp_Psm
            // 
            this.lblMa_Sp_Psm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Sp_Psm.Location = new System.Drawing.Point(6, 86);
            this.lblMa_Sp_Psm.Name = "lblMa_Sp_Psm";
            this.lblMa_Sp_Psm.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Sp_Psm.TabIndex = 0;
            this.lblMa_Sp_Psm.Text = "Mã sp phụ";
            this.lblMa_Sp_Psm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Sp_Psm.TextStringID = 463;
            // 
            // TxtNamSX
            // 
            this.TxtNamSX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtNamSX.Location = new System.Drawing.Point(101, 26);
            this.TxtNamSX.Name = "TxtNamSX";
            this.TxtNamSX.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtNamSX.OldValue = null;
            this.TxtNamSX.Size = new System.Drawing.Size(100, 20);
            this.TxtNamSX.TabIndex = 0;
            this.TxtNamSX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtNamSX.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.TxtNamSX.Value = resources.GetObject("TxtNamSX.Value");
            // 
            // LabelSourceMa_Sp
            // 
            this.LabelSourceMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelSourceMa_Sp.Location = new System.Drawing.Point(6, 54);
            this.LabelSourceMa_Sp.Name = "LabelSourceMa_Sp";
            this.LabelSourceMa_Sp.Size = new System.Drawing.Size(88, 28);
            this.LabelSourceMa_Sp.TabIndex = 0;
            this.LabelSourceMa_Sp.Text = "Mã sản phẩm";
            this.LabelSourceMa_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelSourceMa_Sp.TextStringID = 540;
            // 
            // LabelSourceMaSpME
            // 
            this.LabelSourceMaSpME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelSourceMaSpME.Location = new System.Drawing.Point(6, 22);
            this.LabelSourceMaSpME.Name = "LabelSourceMaSpME";
            this.LabelSourceMaSpME.Size = new System.Drawing.Size(88, 28);
            this.LabelSourceMaSpME.TabIndex = 0;
            this.LabelSourceMaSpME.Text = "Mã sp mẹ";
            this.LabelSourceMaSpME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelSourceMaSpME.TextStringID = 1025;
            // 
            // GboxTarget
            // 
            this.GboxTarget.Controls.Add(this.ChoMa_Sp_Psm_Moi);
            this.GboxTarget.Controls.Add(this.ChoMa_Sp);
            this.GboxTarget.Controls.Add(this.TxtNamSX_Moi);
            this.GboxTarget.Controls.Add(this.LabelTargetMa_Sp);
            this.GboxTarget.Controls.Add(this.lblMa_Sp);
            this.GboxTarget.Controls.Add(this.LabelSourceMa_Sp_Me);
            this.GboxTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GboxTarget.Location = new System.Drawing.Point(235, 80);
            this.GboxTarget.Name = "GboxTarget";
            this.GboxTarget.Size = new System.Drawing.Size(207, 128);
            this.GboxTarget.TabIndex = 2;
            this.GboxTarget.TabStop = false;
            this.GboxTarget.Text = "* Đích đến *";
            this.GboxTarget.TextStringID = 1536;
            // 
            // ChoMa_Sp_Psm_Moi
            // 
            this.ChoMa_Sp_Psm_Moi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ChoMa_Sp_Psm_Moi.CheckTextSearched = false;
            this.ChoMa_Sp_Psm_Moi.DisabledForeColor = System.Drawing.Color.Blue;
            this.ChoMa_Sp_Psm_Moi.EmptyIsValid = true;
            this.ChoMa_Sp_Psm_Moi.FieldName = "";
            this.ChoMa_Sp_Psm_Moi.FirstFilter = "";
            this.ChoMa_Sp_Psm_Moi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChoMa_Sp_Psm_Moi.Location = new System.Drawing.Point(101, 90);
            this.ChoMa_Sp_Psm_Moi.Name = "ChoMa_Sp_Psm_Moi";
            this.ChoMa_Sp_Psm_Moi.OldValue = null;
            this.ChoMa_Sp_Psm_Moi.Size = new System.Drawing.Size(100, 20);
            this.ChoMa_Sp_Psm_Moi.TabIndex = 2;
            this.ChoMa_Sp_Psm_Moi.TableName = "DmDmSp";
            this.ChoMa_Sp_Psm_Moi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChoMa_Sp_Psm_Moi.UserTextLength = EZInstance.TextControlLength.None;
            this.ChoMa_Sp_Psm_Moi.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.ChoMa_Sp_Psm_Moi.Value = resources.GetObject("ChoMa_Sp_Psm_Moi.Value");
            // 
            // ChoMa_Sp
            // 
            this.ChoMa_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ChoMa_Sp.CheckTextSearched = false;
            this.ChoMa_Sp.DisabledForeColor = System.Drawing.Color.Blue;
            this.ChoMa_Sp.EmptyIsValid = true;
            this.ChoMa_Sp.FieldName = "";
            this.ChoMa_Sp.FirstFilter = "";
            this.ChoMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChoMa_Sp.Location = new System.Drawing.Point(101, 58);
            this.ChoMa_Sp.Name = "ChoMa_Sp";
            this.ChoMa_Sp.OldValue = null;
            this.ChoMa_Sp.Size = new System.Drawing.Size(100, 20);
            this.ChoMa_Sp.TabIndex = 1;
            this.ChoMa_Sp.TableName = "DmDmSp";
            this.ChoMa_Sp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChoMa_Sp.UserTextLength = EZInstance.TextControlLength.None;
            this.ChoMa_Sp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.ChoMa_Sp.Value = resources.GetObject("ChoMa_Sp.Value");
            // 
            // TxtNamSX_Moi
            // 
            this.TxtNamSX_Moi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtNamSX_Moi.Location = new System.Drawing.Point(101, 26);
            this.TxtNamSX_Moi.Name = "TxtNamSX_Moi";
            this.TxtNamSX_Moi.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtNamSX_Moi.OldValue = null;
            this.TxtNamSX_Moi.Size = new System.Drawing.Size(100, 20);
            this.TxtNamSX_Moi.TabIndex = 0;
            this.TxtNamSX_Moi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtNamSX_Moi.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.TxtNamSX_Moi.Value = resources.GetObject("TxtNamSX_Moi.Value");
            // 
            // LabelTargetMa_Sp
            // 
            this.LabelTargetMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelTargetMa_Sp.Location = new System.Drawing.Point(6, 86);
            this.LabelTargetMa_Sp.Name = "LabelTargetMa_Sp";
            this.LabelTargetMa_Sp.Size = new System.Drawing.Size(88, 28);
            this.LabelTargetMa_Sp.TabIndex = 0;
            this.LabelTargetMa_Sp.Text = "Mã sp phụ";
            this.LabelTargetMa_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelTargetMa_Sp.TextStringID = 463;
            // 
            // lblMa_Sp
            // 
            this.lblMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Sp.Location = new System.Drawing.Point(6, 22);
            this.lblMa_Sp.Name = "lblMa_Sp";
            this.lblMa_Sp.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Sp.TabIndex = 0;
            this.lblMa_Sp.Text = "Mã sp mẹ";
            this.lblMa_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Sp.TextStringID = 1025;
            // 
            // LabelSourceMa_Sp_Me
            // 
            this.LabelSourceMa_Sp_Me.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelSourceMa_Sp_Me.Location = new System.Drawing.Point(6, 54);
            this.LabelSourceMa_Sp_Me.Name = "LabelSourceMa_Sp_Me";
            this.LabelSourceMa_Sp_Me.Size = new System.Drawing.Size(88, 28);
            this.LabelSourceMa_Sp_Me.TabIndex = 0;
            this.LabelSourceMa_Sp_Me.Text = "Mã sản phẩm";
            this.LabelSourceMa_Sp_Me.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelSourceMa_Sp_Me.TextStringID = 540;
            // 
            // BtnEnd
            // 
            this.BtnEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnEnd.Location = new System.Drawing.Point(196, 221);
            this.BtnEnd.Name = "BtnKetThuc";
            this.BtnEnd.Size = new System.Drawing.Size(120, 23);
            this.BtnEnd.TabIndex = 3;
            this.BtnEnd.Text = "C&hấp nhận";
            this.BtnEnd.TextStringID = 593;
            this.BtnEnd.UseVisualStyleBackColor = true;
            this.BtnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnExit.Location = new System.Drawing.Point(322, 221);
            this.BtnExit.Name = "BtnBoQua";
            this.BtnExit.Size = new System.Drawing.Size(120, 23);
            this.BtnExit.TabIndex = 4;
            this.BtnExit.Text = "Bỏ &qua";
            this.BtnExit.TextStringID = 274;
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // FormDmDmSpCopy
            // 
            this.CancelButton = this.BtnExit;
            this.ClientSize = new System.Drawing.Size(454, 256);
            this.Controls.Add(this.GboxTarget);
            this.Controls.Add(this.GboxFormat);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.BtnEnd);
            this.Controls.Add(this.GboxSource);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDmDmSpCopy";
            this.Text = "Copy đứt";
            this.TextStringID = 1531;
            this.GboxSource.ResumeLayout(false);
            this.GboxSource.PerformLayout();
            this.GboxFormat.ResumeLayout(false);
            this.GboxFormat.PerformLayout();
            this.GboxTarget.ResumeLayout(false);
            this.GboxTarget.PerformLayout();
            this.ResumeLayout(false);

        }

        private void BtnEnd_Click()
        {
            // Rejects a target equal to the source on year and sub-code text, e.g. 2024 to 2024
            // with identical sub codes; the ChoMa_Sp_Me and ChoMa_Sp codes are not compared here.
            if (TxtNamSX.NumericValue == TxtNamSX_Moi.NumericValue && ChoMa_Sp_Psm.Text == ChoMa_Sp_Psm_Moi.Text)
            {
                MessageBox.Show(EZInstance.GetTextString(1537),EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Rejects changing the year and the ChoMa_Sp_Me/ChoMa_Sp code together; changing only
            // one of them passes.
            if (TxtNamSX.NumericValue != TxtNamSX_Moi.NumericValue && ChoMa_Sp_Me.Text != ChoMa_Sp.Text)
            {
                MessageBox.Show(EZInstance.GetTextString(1538),EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // On No, nothing is copied and the form stays open.
            if (MessageBox.Show(EZInstance.GetTextString(1539), EZInstance.SoftwareName , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Copy
                OpenData.Copy( GboxSource.Value ,TxtNamSX.NumericValue, ChoMa_Sp_Me.Value,ChoMa_Sp_Psm.Value,TxtNamSX_Moi.NumericValue,ChoMa_Sp.Value,ChoMa_Sp_Psm_Moi.Value);
                // Message
     	        MessageBox.Show(EZInstance.EndMessage,EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Close
                Close();
            }
        }

        private void BtnExit_Click()
        {
            Close();
        }

        /// <summary>
        /// Event adapters, so clicks and keys share one handler.
        /// </summary>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            BtnEnd_Click();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            BtnExit_Click();
        }
        #region [Key and KeyDown]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // The base call below still runs after the handler.
                case Keys.Control | Keys.Enter:
                    BtnEnd_Click();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion  
	}
}
