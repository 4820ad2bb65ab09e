/*
 * Edits one row of the DmNH table in the same way as the other list editors. OnShow fills the
 * boxes from the row, and OnReset proposes a new code when adding. OnSave requires a code and a
 * name, copies the boxes into a new or the current DataRow, saves through DmNhDmDataAccess, then
 * adds the row and accepts changes. Control names differ from column names: DmNH holds MaNH and
 * EN_DMNH holds ENNH.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmNhDmEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private TextControl DmNH;
        private LabelControl Lblma_NH;
        private TextControl TenNH;
        private LabelControl LblTen_NH;
        private TextControl EN_DMNH;
        private LabelControl Lblen_NH;
        private LabelControl lblkytu1;
        private TextControl KytuPheptinh;
        private LabelControl lblTien_XNK;
        private TextControl SBTK;

        public FormDmNhDmEditor()
        {
            InitializeComponent();
            // Set after InitializeComponent, so these looked-up titles replace the literal titles
            // it assigns.
            AddTitleText = EZInstance.GetTextString(1104);
            EditTitleText = EZInstance.GetTextString(1105);
        }
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// The inherited classification boxes sit at y=195 with tab indexes 5 to 7 because two
        /// extra rows, KytuPheptinh and SBTK (tab 3 and 4, MaxLength 20 each), come between the
        /// English name and them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmNhDmEditor));
            this.DmNH = new TextControl();
            this.Lblma_NH = new LabelControl();
            this.TenNH = new TextControl();
            this.LblTen_NH = new LabelControl();
            this.EN_DMNH = new TextControl();
            this.Lblen_NH = new LabelControl();
            this.lblkytu1 = new LabelControl();
            this.KytuPheptinh = new TextControl();
            this.lblTien_XNK = new LabelControl();
            this.SBTK = new TextControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "";
            this.txtMa_Loai3.Location = new System.Drawing.Point(395, 195);
            this.txtMa_Loai3.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai3.TabIndex = 7;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 195);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 6;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 195);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 5;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 191);
            this.lblPhan_Loai.Size = new System.Drawing.Size(107, 28);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // DmNH
            // 
            this.DmNH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DmNH.DisabledForeColor = System.Drawing.Color.Empty;
            this.DmNH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DmNH.Location = new System.Drawing.Point(123, 35);
            this.DmNH.MaxLength = 32;
            this.DmNH.Name = "DmNH";
            this.DmNH.OldValue = null;
            this.DmNH.Size = new System.Drawing.Size(133, 20);
            this.DmNH.TabIndex = 0;
            this.DmNH.TargetTranslatorTextBox = null;
            this.DmNH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.DmNH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.DmNH.Value = ((object)(resources.GetObject("DmNH.Value")));
            // 
            // Lblma_NH
            // 
            this.Lblma_NH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Lblma_NH.Location = new System.Drawing.Point(12, 31);
            this.Lblma_NH.Name = "Lblma_NH";
            this.Lblma_NH.Size = new System.Drawing.Size(107, 28);
            this.Lblma_NH.TabIndex = 4;
            this.Lblma_NH.Text = "Mã NH";
            this.Lblma_NH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lblma_NH.TextStringID = 673;
            // 
            // TenNH
            // 
            this.TenNH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TenNH.ButtonTranslatorIsShowed = true;
            this.TenNH.DisabledForeColor = System.Drawing.Color.Empty;
            this.TenNH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TenNH.Location = new System.Drawing.Point(123, 67);
            this.TenNH.MaxLength = 128;
            this.TenNH.Name = "TenNH";
            this.TenNH.OldValue = null;
            this.TenNH.Size = new System.Drawing.Size(406, 20);
            this.TenNH.TabIndex = 1;
            this.TenNH.TargetTranslatorTextBox = this.EN_DMNH;
            this.TenNH.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.TenNH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TenNH.Value = ((object)(resources.GetObject("TenNH.Value")));
            // 
            // LblTen_NH
            // 
            this.LblTen_NH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblTen_NH.Location = new System.Drawing.Point(12, 63);
            this.LblTen_NH.Name = "LblTen_NH";
            this.LblTen_NH.Size = new System.Drawing.Size(107, 28);
            this.LblTen_NH.TabIndex = 4;
            this.LblTen_NH.Text = "Tên NH";
            this.LblTen_NH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTen_NH.TextStringID = 674;
            // 
            // EN_DMNH
            // 
            this.EN_DMNH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EN_DMNH.ButtonTranslatorIsShowed = true;
            this.EN_DMNH.DisabledForeColor = System.Drawing.Color.Empty;
            this.EN_DMNH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.EN_DMNH.Location = new System.Drawing.Point(123, 99);
            this.EN_DMNH.MaxLength = 128;
            this.EN_DMNH.Name = "EN_DMNH";
            this.EN_DMNH.OldValue = null;
            this.EN_DMNH.Size = new System.Drawing.Size(406, 20);
            this.EN_DMNH.TabIndex = 2;
            this.EN_DMNH.TargetTranslatorTextBox = this.TenNH;
            this.EN_DMNH.TranslatorReversed = true;
            this.EN_DMNH.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.EN_DMNH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.EN_DMNH.Value = ((object)(resources.GetObject("EN_DMNH.Value")));
            // 
            // Lblen_NH
            // 
            this.Lblen_NH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Lblen_NH.Location = new System.Drawing.Point(12, 95);
            this.Lblen_NH.Name = "Lblen_NH";
            this.Lblen_NH.Size = new System.Drawing.Size(107, 28);
            this.Lblen_NH.TabIndex = 4;
            this.Lblen_NH.Text = "Tiếng anh";
            this.Lblen_NH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lblen_NH.TextStringID = 606;
            // 
            // lblkytu1
            // 
            this.lblkytu1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblkytu1.Location = new System.Drawing.Point(12, 127);
            this.lblkytu1.Name = "lblkytu1";
            this.lblkytu1.Size = new System.Drawing.Size(107, 28);
            this.lblkytu1.TabIndex = 37;
            this.lblkytu1.Text = "Kí tự A*B?";
            this.lblkytu1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblkytu1.TextStringID = 422;
            // 
            // KytuPheptinh
            // 
            this.KytuPheptinh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.KytuPheptinh.DisabledForeColor = System.Drawing.Color.Empty;
            this.KytuPheptinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.KytuPheptinh.Location = new System.Drawing.Point(123, 131);
            this.KytuPheptinh.MaxLength = 20;
            this.KytuPheptinh.Name = "KytuPheptinh";
            this.KytuPheptinh.OldValue = null;
            this.KytuPheptinh.Size = new System.Drawing.Size(133, 20);
            this.KytuPheptinh.TabIndex = 3;
            this.KytuPheptinh.TargetTranslatorTextBox = null;
            this.KytuPheptinh.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.KytuPheptinh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.KytuPheptinh.Value = ((object)(resources.GetObject("KytuPheptinh.Value")));
            // 
            // lblTien_XNK
            // 
            this.lblTien_XNK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTien_XNK.Location = new System.Drawing.Point(12, 159);
            this.lblTien_XNK.Name = "lblTien_XNK";
            this.lblTien_XNK.Size = new System.Drawing.Size(107, 28);
            this.lblTien_XNK.TabIndex = 39;
            this.lblTien_XNK.Text = "Số tk";
            this.lblTien_XNK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTien_XNK.TextStringID = 1106;
            // 
            // SBTK
            // 
            this.SBTK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SBTK.DisabledForeColor = System.Drawing.Color.Empty;
            this.SBTK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.SBTK.Location = new System.Drawing.Point(123, 163);
            this.SBTK.MaxLength = 20;
            this.SBTK.Name = "SBTK";
            this.SBTK.OldValue = null;
            this.SBTK.Size = new System.Drawing.Size(133, 20);
            this.SBTK.TabIndex = 4;
            this.SBTK.TargetTranslatorTextBox = null;
            this.SBTK.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.SBTK.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.SBTK.Value = ((object)(resources.GetObject("SBTK.Value")));
            // 
            // FormDmNhDmEditor
            // 
            AddTitleText = "Thêm ngân hàng đại lý";
            this.ClientSize = new System.Drawing.Size(546, 229);
            this.Controls.Add(this.lblTien_XNK);
            this.Controls.Add(this.SBTK);
            this.Controls.Add(this.lblkytu1);
            this.Controls.Add(this.KytuPheptinh);
            this.Controls.Add(this.Lblen_NH);
            this.Controls.Add(this.LblTen_NH);
            this.Controls.Add(this.Lblma_NH);
            this.Controls.Add(this.EN_DMNH);
            this.Controls.Add(this.TenNH);
            this.Controls.Add(this.DmNH);
            EditTitleText = "Sửa ngân hàng đại lý";
            FirstFreeCode = "";
            this.Name = "FormDmNhDmEditor";
            SecondFreeCode = "";
            Text = "Thêm ngân hàng đại lý";
            ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.DmNH, 0);
            this.Controls.SetChildIndex(this.TenNH, 0);
            this.Controls.SetChildIndex(this.EN_DMNH, 0);
            this.Controls.SetChildIndex(this.Lblma_NH, 0);
            this.Controls.SetChildIndex(this.LblTen_NH, 0);
            this.Controls.SetChildIndex(this.Lblen_NH, 0);
            this.Controls.SetChildIndex(this.KytuPheptinh, 0);
            this.Controls.SetChildIndex(this.lblkytu1, 0);
            this.Controls.SetChildIndex(this.SBTK, 0);
            this.Controls.SetChildIndex(this.lblTien_XNK, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region OnShow

        public override void OnShow()
        {
            // Reads MaNH and ENNH, the column names OnSave writes, not the control names.
            DmNH.Value = LocalCurrentRow["MaNH"];
            TenNH.Value = LocalCurrentRow["TenNH"];
            EN_DMNH.Value = LocalCurrentRow["ENNH"];
            KytuPheptinh.Value = LocalCurrentRow["KytuPheptinh"];
            SBTK.Value = LocalCurrentRow["SBTK"];
            txtMa_Loai1.Value = LocalCurrentRow["MaLoai1"];
            txtMa_Loai2.Value = LocalCurrentRow["MaLoai2"];
            txtMa_Loai3.Value = LocalCurrentRow["MaLoai3"];

            base.OnShow();
        }

        #endregion

        #region OnReset

        protected override void OnReset()
        {
            if ((NewChecked) && (LocalCurrentRow != null))
            {
                // Runs only when adding; passes table DmNH, field MaNH, length 32 equal to the
                // code box's MaxLength, and the current row's code.
                DmNH.Value =
                        NorvaVel.NorvaVel.NewDictionaryCode("DmNH", "MaNH", 32,
                                                       LocalCurrentRow["MaNH"]);
            }
            base.OnReset();
        }
        #endregion

        #region OnSave

        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(DmNH.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(107), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            // Only code and name are required; KytuPheptinh, SBTK and the classification codes may
            // be saved empty.
            if (string.IsNullOrEmpty(TenNH.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(108), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // On edit this is the current row itself, so its values change before SaveRow runs; on
            // add, NewRow gives a detached row that joins LocalTable only after the save succeeds.
            var currentRow = NewChecked ? LocalTable.NewRow() : LocalCurrentRow;
            currentRow["MaNH"] = DmNH.Value;
            currentRow["TenNH"] = TenNH.Value;
            currentRow["ENNH"] = EN_DMNH.Value;
            currentRow["KytuPheptinh"] = KytuPheptinh.Value;
            currentRow["SBTK"] = SBTK.Value;
            currentRow["MaLoai1"] = txtMa_Loai1.Value;
            currentRow["MaLoai2"] = txtMa_Loai2.Value;
            currentRow["MaLoai3"] = txtMa_Loai3.Value;

            var instance = new DmNhDmDataAccess();
            if (ShowMessage(currentRow, instance.SaveRow(NewChecked, currentRow))) return false;

            if (NewChecked)
            {
                LocalTable.Rows.Add(currentRow);
            }

            LocalCurrentRow = currentRow;

            LocalTable.AcceptChanges();

            DmNH.Focus();

            return base.OnSave();
        }

        #endregion
    }
}
