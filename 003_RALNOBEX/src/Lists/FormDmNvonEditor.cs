/*
 * Edits one record keyed by Ma_LoaiNv: OnShow copies seven columns of the current row into the
 * controls, OnReset can replace the code with a newly generated one when adding, and OnSave
 * validates, writes the values back and saves through DmNvonDataAccess. OnShow and OnSave use the
 * same seven column names, and NewChecked decides whether OnSave builds a new row or edits the
 * current one in place. txtMa_Loai1 to txtMa_Loai3, lblPhan_Loai and TextValidateLastControl are
 * not declared in this class, so they come from the base editor; InitializeComponent only
 * repositions them and gives the three code boxes filters.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace RALNOBEX.Lists
{
    public class FormDmNvonEditor : Controls.FormListEditor
    {
        #region " Code danh dau cuoi cua ham "
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Upper-case code box with MaxLength 32, the same length that OnReset passes to
        /// NewDictionaryCode.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtMa_LoaiNv;
        private RALNOBEX.Controls.LabelControl lblMa_LoaiNv;
        /// <summary>
        /// txtTenLoaiNv and txtTenVLoaiNv name each other as TargetTranslatorTextBox, and only the
        /// second has TranslatorReversed set.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtTenLoaiNv;
        private RALNOBEX.Controls.LabelControl lblTenLoaiNv;
        private RALNOBEX.Controls.TextControl txtTenVLoaiNv;
        private RALNOBEX.Controls.LabelControl lblTenVLoaiNv;
        /// <summary>
        /// lblNotice is the last control passed to SetChildIndex(..., 0), so it ends up on top of
        /// the z-order.
        /// </summary>
        private RALNOBEX.Controls.LabelControl lblNotice;
        /// <summary>
        /// Takes a three-digit input mask and starts at 999 from the designer.
        /// </summary>
        private RALNOBEX.Controls.TextOption txtStt_Hien_Thi_Dm;
        private RALNOBEX.Controls.LabelControl lblStt_Hien_Thi_Dm;

        public FormDmNvonEditor()
        {
            InitializeComponent();

            // InitializeComponent sets placeholder title texts, so the real titles must be
            // assigned after it or the placeholders would remain.
            AddTitleText = EZInstance.GetTextString(1124);
            EditTitleText = EZInstance.GetTextString(1125);
        }
        #endregion

        #region " Cac khai bao bien vao khoi tao mac dinh cua form "

        #endregion

        #region " Cac ham thu tuc giao tiep voi form cha "
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region " Khoi tao mau giao dien form "
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmNvonEditor));
            this.txtMa_LoaiNv = new RALNOBEX.Controls.TextControl();
            this.lblMa_LoaiNv = new RALNOBEX.Controls.LabelControl();
            this.txtTenLoaiNv = new RALNOBEX.Controls.TextControl();
            this.lblTenLoaiNv = new RALNOBEX.Controls.LabelControl();
            this.txtTenVLoaiNv = new RALNOBEX.Controls.TextControl();
            this.lblTenVLoaiNv = new RALNOBEX.Controls.LabelControl();
            this.lblNotice = new RALNOBEX.Controls.LabelControl();
            this.txtStt_Hien_Thi_Dm = new RALNOBEX.Controls.TextOption();
            this.lblStt_Hien_Thi_Dm = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "MA_LOAI3 IS NULL OR MA_LOAI3 = \'\' OR MA_LOAI3 = \'<NULL>\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 163);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 5;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "MA_LOAI2 IS NULL OR MA_LOAI2 = \'\' OR MA_LOAI2 = \'<NULL>\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 163);
            this.txtMa_Loai2.Size = new System.Drawing.Size(135, 20);
            this.txtMa_Loai2.TabIndex = 4;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "MA_LOAI1 IS NULL OR MA_LOAI1 = \'\' OR MA_LOAI1 = \'<NULL>\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 163);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 3;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 159);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_LoaiNv
            // 
            this.txtMa_LoaiNv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_LoaiNv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_LoaiNv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_LoaiNv.Location = new System.Drawing.Point(123, 35);
            this.txtMa_LoaiNv.MaxLength = 32;
            this.txtMa_LoaiNv.Name = "txtMa_LoaiNv";
            this.txtMa_LoaiNv.OldValue = null;
            this.txtMa_LoaiNv.Size = new System.Drawing.Size(133, 20);
            this.txtMa_LoaiNv.TabIndex = 0;
            this.txtMa_LoaiNv.TargetTranslatorTextBox = null;
            this.txtMa_LoaiNv.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_LoaiNv.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_LoaiNv.Value = resources.GetObject("txtMa_LoaiNv.Value");
            // 
            // lblMa_LoaiNv
            // 
            this.lblMa_LoaiNv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_LoaiNv.Location = new System.Drawing.Point(12, 31);
            this.lblMa_LoaiNv.Name = "lblMa_LoaiNv";
            this.lblMa_LoaiNv.Size = new System.Drawing.Size(105, 28);
            this.lblMa_LoaiNv.TabIndex = 4;
            this.lblMa_LoaiNv.Text = "labelControl1";
            this.lblMa_LoaiNv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_LoaiNv.TextStringID = 1126;
            // 
            // txtTenLoaiNv
            // 
            this.txtTenLoaiNv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenLoaiNv.ButtonTranslatorIsShowed = true;
            this.txtTenLoaiNv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTenLoaiNv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenLoaiNv.Location = new System.Drawing.Point(123, 67);
            this.txtTenLoaiNv.MaxLength = 128;
            this.txtTenLoaiNv.Name = "txtTenLoaiNv";
            this.txtTenLoaiNv.OldValue = null;
            this.txtTenLoaiNv.Size = new System.Drawing.Size(406, 20);
            this.txtTenLoaiNv.TabIndex = 1;
            this.txtTenLoaiNv.TargetTranslatorTextBox = this.txtTenVLoaiNv;
            this.txtTenLoaiNv.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTenLoaiNv.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTenLoaiNv.Value = resources.GetObject("txtTenLoaiNv.Value");
            // 
            // lblTenLoaiNv
            // 
            this.lblTenLoaiNv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTenLoaiNv.Location = new System.Drawing.Point(12, 63);
            this.lblTenLoaiNv.Name = "lblTenLoaiNv";
            this.lblTenLoaiNv.Size = new System.Drawing.Size(105, 28);
            this.lblTenLoaiNv.TabIndex = 4;
            this.lblTenLoaiNv.Text = "labelControl1";
            this.lblTenLoaiNv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTenLoaiNv.TextStringID = 1127;
            // 
            // txtTenVLoaiNv
            // 
            this.txtTenVLoaiNv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenVLoaiNv.ButtonTranslatorIsShowed = true;
            this.txtTenVLoaiNv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTenVLoaiNv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenVLoaiNv.Location = new System.Drawing.Point(123, 99);
            this.txtTenVLoaiNv.MaxLength = 128;
            this.txtTenVLoaiNv.Name = "txtTenVLoaiNv";
            this.txtTenVLoaiNv.OldValue = null;
            this.txtTenVLoaiNv.Size = new System.Drawing.Size(406, 20);
            this.txtTenVLoaiNv.TabIndex = 2;
            this.txtTenVLoaiNv.TargetTranslatorTextBox = this.txtTenLoaiNv;
            this.txtTenVLoaiNv.TranslatorReversed = true;
            this.txtTenVLoaiNv.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTenVLoaiNv.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTenVLoaiNv.Value = resources.GetObject("txtTenVLoaiNv.Value");
            // 
            // lblTenVLoaiNv
            // 
            this.lblTenVLoaiNv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTenVLoaiNv.Location = new System.Drawing.Point(12, 95);
            this.lblTenVLoaiNv.Name = "lblTenVLoaiNv";
            this.lblTenVLoaiNv.Size = new System.Drawing.Size(105, 28);
            this.lblTenVLoaiNv.TabIndex = 4;
            this.lblTenVLoaiNv.Text = "labelControl1";
            this.lblTenVLoaiNv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTenVLoaiNv.TextStringID = 606;
            // 
            // lblNotice
            // 
            this.lblNotice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNotice.ForeColor = System.Drawing.Color.Blue;
            this.lblNotice.Location = new System.Drawing.Point(152, 127);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(377, 28);
            this.lblNotice.TabIndex = 41;
            this.lblNotice.Text = "labelControl4";
            this.lblNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNotice.TextStringID = 1129;
            // 
            // txtStt_Hien_Thi_Dm
            // 
            this.txtStt_Hien_Thi_Dm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStt_Hien_Thi_Dm.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtStt_Hien_Thi_Dm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtStt_Hien_Thi_Dm.InputMask = "000";
            this.txtStt_Hien_Thi_Dm.Location = new System.Drawing.Point(123, 131);
            this.txtStt_Hien_Thi_Dm.Name = "txtStt_Hien_Thi_Dm";
            this.txtStt_Hien_Thi_Dm.OldValue = null;
            this.txtStt_Hien_Thi_Dm.Size = new System.Drawing.Size(23, 20);
            this.txtStt_Hien_Thi_Dm.TabIndex = 39;
            this.txtStt_Hien_Thi_Dm.TargetTranslatorTextBox = null;
            this.txtStt_Hien_Thi_Dm.Text = "999";
            this.txtStt_Hien_Thi_Dm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStt_Hien_Thi_Dm.Value = "999";
            // 
            // lblStt_Hien_Thi_Dm
            // 
            this.lblStt_Hien_Thi_Dm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblStt_Hien_Thi_Dm.Location = new System.Drawing.Point(12, 127);
            this.lblStt_Hien_Thi_Dm.Name = "lblStt_Hien_Thi_Dm";
            this.lblStt_Hien_Thi_Dm.Size = new System.Drawing.Size(105, 28);
            this.lblStt_Hien_Thi_Dm.TabIndex = 40;
            this.lblStt_Hien_Thi_Dm.Text = "labelControl5";
            this.lblStt_Hien_Thi_Dm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStt_Hien_Thi_Dm.TextStringID = 1128;
            // 
            // FormDmNvonEditor
            // 
            this.AddTitleText = "labelControl1";
            this.ClientSize = new System.Drawing.Size(546, 197);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.txtStt_Hien_Thi_Dm);
            this.Controls.Add(this.lblStt_Hien_Thi_Dm);
            this.Controls.Add(this.lblTenVLoaiNv);
            this.Controls.Add(this.lblTenLoaiNv);
            this.Controls.Add(this.lblMa_LoaiNv);
            this.Controls.Add(this.txtTenVLoaiNv);
            this.Controls.Add(this.txtTenLoaiNv);
            this.Controls.Add(this.txtMa_LoaiNv);
            this.EditTitleText = "labelControl3";
            this.FirstFreeCode = "MA_LOAI1";
            this.Name = "FormDmNvonEditor";
            this.SecondFreeCode = "MA_LOAI2";
            this.Text = "FormDmNvEditor";
            this.ThirdFreeCode = "MA_LOAI3";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_LoaiNv, 0);
            this.Controls.SetChildIndex(this.txtTenLoaiNv, 0);
            this.Controls.SetChildIndex(this.txtTenVLoaiNv, 0);
            this.Controls.SetChildIndex(this.lblMa_LoaiNv, 0);
            this.Controls.SetChildIndex(this.lblTenLoaiNv, 0);
            this.Controls.SetChildIndex(this.lblTenVLoaiNv, 0);
            this.Controls.SetChildIndex(this.lblStt_Hien_Thi_Dm, 0);
            this.Controls.SetChildIndex(this.txtStt_Hien_Thi_Dm, 0);
            this.Controls.SetChildIndex(this.lblNotice, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public override void OnShow()
        {
            // The row is read without a null check, so LocalCurrentRow must be set before OnShow
            // runs.
            txtMa_LoaiNv.Value = LocalCurrentRow["Ma_LoaiNv"];
            txtTenLoaiNv.Value = LocalCurrentRow["TenLoaiNv"];
            txtTenVLoaiNv.Value = LocalCurrentRow["TenVLoaiNv"];
            txtStt_Hien_Thi_Dm.Value = LocalCurrentRow["Stt_Hien_Thi_Dm"];
            txtMa_Loai1.Value = LocalCurrentRow["Ma_Loai1"];
            txtMa_Loai2.Value = LocalCurrentRow["Ma_Loai2"];
            txtMa_Loai3.Value = LocalCurrentRow["Ma_Loai3"];

            base.OnShow();
        }

        protected override void OnReset()
        {
            // Runs only when adding and a row is current: the new code is derived from that row's
            // Ma_LoaiNv with length 32.
            if (NewChecked && LocalCurrentRow != null)
            {
                txtMa_LoaiNv.Value = NorvaVel.NorvaVel.NewDictionaryCode("DM_LOAINV", "MA_LOAINV", 32, LocalCurrentRow["Ma_LoaiNv"]);
            }

            base.OnReset();
        }

        public override bool OnSave()
        {
            // Validation checks Text rather than Value. An empty code stops the save with message
            // 117, and an empty name with message 118, before any row is touched.
            if (string.IsNullOrEmpty(txtMa_LoaiNv.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(117), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtTenLoaiNv.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(118), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow _Row;

            // Adding builds a detached row from LocalTable; editing writes straight into
            // LocalCurrentRow.
            if (NewChecked)
            {
                _Row = LocalTable.NewRow();
            }
            else
            {
                _Row = LocalCurrentRow;
            }

            _Row["Ma_LoaiNv"] = txtMa_LoaiNv.Value;
            _Row["TenLoaiNv"] = txtTenLoaiNv.Value;
            _Row["TenVLoaiNv"] = txtTenVLoaiNv.Value;
            _Row["Stt_Hien_Thi_Dm"] = txtStt_Hien_Thi_Dm.Value;
            _Row["Ma_Loai1"] = txtMa_Loai1.Value;
            _Row["Ma_Loai2"] = txtMa_Loai2.Value;
            _Row["Ma_Loai3"] = txtMa_Loai3.Value;

            NorvaVel.DmNvonDataAccess _DmNvonDataAccess = new NorvaVel.DmNvonDataAccess();
            // When ShowMessage returns true for the save result, OnSave returns false and a new
            // row never reaches the table.
            if (ShowMessage(_Row, _DmNvonDataAccess.SaveRow(NewChecked, _Row))) return false;
            // The new row joins the table only after SaveRow; AcceptChanges then marks every row
            // unchanged.
            if (NewChecked) LocalTable.Rows.Add(_Row);
            LocalCurrentRow = _Row;
            LocalTable.AcceptChanges();
            txtMa_LoaiNv.Focus();

            return base.OnSave();
        }
        #endregion
    }
}
