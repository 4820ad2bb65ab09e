/*
 * Edits one DmNhVt row through a form whose controls map one-to-one onto the row's columns. OnShow
 * copies LocalCurrentRow into the controls. OnReset proposes a new Ma_nh when adding and locks
 * Nh_co_ton when editing. OnSave checks that the code and name are filled, writes every control
 * back into a new or the current row, and saves it through DmNhVtDataAccess.SaveRow. Only after
 * that save is accepted is a new row added to LocalTable and the table's changes accepted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmNhVtEditor : FormListEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        /// 
        private IContainer components = null;
        private TextControl TxtMa_nh;

        private LabelControl lblMa_nh;

        #region " Controls "
        private TextControl TxtTen_nh;

        private LabelControl lblTen_nh;

        private TextControl TxtTen_nh_dtl;

        private LabelControl lblTen_nh_dtl;

        private LabelControl lblMa_loai1;

        private TextOption TxtNh_co_ton;

        private TextSearch TxtMa_nh_me;

        private LabelControl lblNh_me;

        private TextControl TxtTen_nh_me;

        private LabelControl lblNh_co_ton;
        #endregion

        #region ROUTINE -- Constructors, Dispose
        public FormDmNhVtEditor()
            : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // These run after InitializeComponent, so the text strings replace the literal titles
            // the designer code assigns.
            this.AddTitleText = EZInstance.GetTextString(1120);
            this.EditTitleText = EZInstance.GetTextString(1121);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer
            // pass.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmNhVtEditor));
            this.TxtMa_nh = new RALNOBEX.Controls.TextControl();
            this.lblMa_nh = new RALNOBEX.Controls.LabelControl();
            this.TxtTen_nh = new RALNOBEX.Controls.TextControl();
            this.lblTen_nh = new RALNOBEX.Controls.LabelControl();
            this.TxtTen_nh_dtl = new RALNOBEX.Controls.TextControl();
            this.lblTen_nh_dtl = new RALNOBEX.Controls.LabelControl();
            this.lblMa_loai1 = new RALNOBEX.Controls.LabelControl();
            this.TxtNh_co_ton = new RALNOBEX.Controls.TextOption();
            this.TxtMa_nh_me = new RALNOBEX.Controls.TextSearch();
            this.TxtTen_nh_me = new RALNOBEX.Controls.TextControl();
            this.lblNh_me = new RALNOBEX.Controls.LabelControl();
            this.lblNh_co_ton = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Loai3<>0";
            this.txtMa_Loai3.Location = new System.Drawing.Point(395, 195);
            this.txtMa_Loai3.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai3.TabIndex = 8;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Loai2<>0";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 195);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 7;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Loai1<>0";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 195);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 6;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 191);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // TxtMa_nh
            // 
            this.TxtMa_nh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtMa_nh.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtMa_nh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtMa_nh.Location = new System.Drawing.Point(123, 35);
            this.TxtMa_nh.MaxLength = 32;
            this.TxtMa_nh.Name = "TxtMa_nh";
            this.TxtMa_nh.OldValue = null;
            this.TxtMa_nh.Size = new System.Drawing.Size(134, 20);
            this.TxtMa_nh.TabIndex = 1;
            this.TxtMa_nh.TargetTranslatorTextBox = null;
            this.TxtMa_nh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TxtMa_nh.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TxtMa_nh.Value = ((object)(resources.GetObject("TxtMa_nh.Value")));
            // 
            // lblMa_nh
            // 
            this.lblMa_nh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_nh.Location = new System.Drawing.Point(12, 31);
            this.lblMa_nh.Name = "lblMa_nh";
            this.lblMa_nh.Size = new System.Drawing.Size(105, 28);
            this.lblMa_nh.TabIndex = 4;
            this.lblMa_nh.Text = "Mã nhóm";
            this.lblMa_nh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_nh.TextStringID = 673;
            // 
            // TxtTen_nh
            // 
            this.TxtTen_nh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTen_nh.ButtonTranslatorIsShowed = true;
            this.TxtTen_nh.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtTen_nh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtTen_nh.Location = new System.Drawing.Point(123, 67);
            this.TxtTen_nh.MaxLength = 128;
            this.TxtTen_nh.Name = "TxtTen_nh";
            this.TxtTen_nh.OldValue = null;
            this.TxtTen_nh.Size = new System.Drawing.Size(406, 20);
            this.TxtTen_nh.TabIndex = 2;
            this.TxtTen_nh.TargetTranslatorTextBox = this.TxtTen_nh_dtl;
            this.TxtTen_nh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.TxtTen_nh.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TxtTen_nh.Value = ((object)(resources.GetObject("TxtTen_nh.Value")));
            // 
            // lblTen_nh
            // 
            this.lblTen_nh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_nh.Location = new System.Drawing.Point(12, 63);
            this.lblTen_nh.Name = "lblTen_nh";
            this.lblTen_nh.Size = new System.Drawing.Size(105, 28);
            this.lblTen_nh.TabIndex = 4;
            this.lblTen_nh.Text = "Tên nhóm";
            this.lblTen_nh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_nh.TextStringID = 674;
            // 
            // TxtTen_nh_dtl
            // 
            this.TxtTen_nh_dtl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTen_nh_dtl.ButtonTranslatorIsShowed = true;
            this.TxtTen_nh_dtl.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtTen_nh_dtl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtTen_nh_dtl.Location = new System.Drawing.Point(123, 99);
            this.TxtTen_nh_dtl.MaxLength = 128;
            this.TxtTen_nh_dtl.Name = "TxtTen_nh_dtl";
            this.TxtTen_nh_dtl.OldValue = null;
            this.TxtTen_nh_dtl.Size = new System.Drawing.Size(406, 20);
            this.TxtTen_nh_dtl.TabIndex = 3;
            this.TxtTen_nh_dtl.TargetTranslatorTextBox = this.TxtTen_nh;
            this.TxtTen_nh_dtl.TranslatorReversed = true;
            this.TxtTen_nh_dtl.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.TxtTen_nh_dtl.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TxtTen_nh_dtl.Value = ((object)(resources.GetObject("TxtTen_nh_dtl.Value")));
            // 
            // lblTen_nh_dtl
            // 
            this.lblTen_nh_dtl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_nh_dtl.Location = new System.Drawing.Point(12, 95);
            this.lblTen_nh_dtl.Name = "lblTen_nh_dtl";
            this.lblTen_nh_dtl.Size = new System.Drawing.Size(105, 28);
            this.lblTen_nh_dtl.TabIndex = 4;
            this.lblTen_nh_dtl.Text = "Tên 2";
            this.lblTen_nh_dtl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_nh_dtl.TextStringID = 606;
            // 
            // lblMa_loai1
            // 
            this.lblMa_loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_loai1.Location = new System.Drawing.Point(12, 127);
            this.lblMa_loai1.Name = "lblMa_loai1";
            this.lblMa_loai1.Size = new System.Drawing.Size(105, 28);
            this.lblMa_loai1.TabIndex = 4;
            this.lblMa_loai1.Text = "Mã nh. vật tư";
            this.lblMa_loai1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_loai1.TextStringID = 1111;
            // 
            // TxtNh_co_ton
            // 
            this.TxtNh_co_ton.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtNh_co_ton.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtNh_co_ton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtNh_co_ton.InputMask = "Y";
            this.TxtNh_co_ton.Location = new System.Drawing.Point(123, 131);
            this.TxtNh_co_ton.Name = "TxtNh_co_ton";
            this.TxtNh_co_ton.OldValue = null;
            this.TxtNh_co_ton.Size = new System.Drawing.Size(23, 20);
            this.TxtNh_co_ton.TabIndex = 4;
            this.TxtNh_co_ton.TargetTranslatorTextBox = null;
            this.TxtNh_co_ton.Text = "N";
            this.TxtNh_co_ton.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtNh_co_ton.Value = "N";
            // 
            // TxtMa_nh_me
            // 
            this.TxtMa_nh_me.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtMa_nh_me.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtMa_nh_me.EmptyIsValid = true;
            this.TxtMa_nh_me.FieldDisplay = "Ma_nh_me";
            this.TxtMa_nh_me.FieldName = "";
            this.TxtMa_nh_me.FirstFilter = "Loai > 0";
            this.TxtMa_nh_me.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtMa_nh_me.Location = new System.Drawing.Point(123, 163);
            this.TxtMa_nh_me.MaxLength = 32;
            this.TxtMa_nh_me.Name = "TxtMa_nh_me";
            this.TxtMa_nh_me.OldValue = null;
            this.TxtMa_nh_me.Size = new System.Drawing.Size(134, 20);
            this.TxtMa_nh_me.TabIndex = 5;
            this.TxtMa_nh_me.TableName = "DmNhVt";
            this.TxtMa_nh_me.TargetTranslatorTextBox = null;
            this.TxtMa_nh_me.TextDisplay = this.TxtTen_nh_me;
            this.TxtMa_nh_me.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TxtMa_nh_me.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TxtMa_nh_me.Value = ((object)(resources.GetObject("TxtMa_nh_me.Value")));
            // 
            // TxtTen_nh_me
            // 
            this.TxtTen_nh_me.BackColor = System.Drawing.SystemColors.Control;
            this.TxtTen_nh_me.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTen_nh_me.Enabled = false;
            this.TxtTen_nh_me.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtTen_nh_me.ForeColor = System.Drawing.Color.Blue;
            this.TxtTen_nh_me.Location = new System.Drawing.Point(263, 166);
            this.TxtTen_nh_me.Name = "TxtTen_nh_me";
            this.TxtTen_nh_me.OldValue = null;
            this.TxtTen_nh_me.Size = new System.Drawing.Size(266, 13);
            this.TxtTen_nh_me.TabIndex = 13;
            this.TxtTen_nh_me.TargetTranslatorTextBox = null;
            this.TxtTen_nh_me.Value = ((object)(resources.GetObject("TxtTen_nh_me.Value")));
            // 
            // lblNh_me
            // 
            this.lblNh_me.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNh_me.Location = new System.Drawing.Point(12, 159);
            this.lblNh_me.Name = "lblNh_me";
            this.lblNh_me.Size = new System.Drawing.Size(105, 28);
            this.lblNh_me.TabIndex = 4;
            this.lblNh_me.Text = "Nhóm mẹ";
            this.lblNh_me.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNh_me.TextStringID = 1113;
            // 
            // lblNh_co_ton
            // 
            this.lblNh_co_ton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNh_co_ton.ForeColor = System.Drawing.Color.Blue;
            this.lblNh_co_ton.Location = new System.Drawing.Point(152, 127);
            this.lblNh_co_ton.Name = "lblNh_co_ton";
            this.lblNh_co_ton.Size = new System.Drawing.Size(377, 28);
            this.lblNh_co_ton.TabIndex = 33;
            this.lblNh_co_ton.Text = "Y-Có tồn, N-Không tồn";
            this.lblNh_co_ton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNh_co_ton.TextStringID = 1112;
            // 
            // FormDmNhVtEditor
            // 
            this.AddTitleText = "Thêm mới nhóm vật tư";
            this.ClientSize = new System.Drawing.Size(546, 229);
            this.Controls.Add(this.lblNh_co_ton);
            this.Controls.Add(this.TxtTen_nh_me);
            this.Controls.Add(this.TxtMa_nh_me);
            this.Controls.Add(this.TxtNh_co_ton);
            this.Controls.Add(this.lblTen_nh_dtl);
            this.Controls.Add(this.lblMa_loai1);
            this.Controls.Add(this.lblTen_nh);
            this.Controls.Add(this.lblNh_me);
            this.Controls.Add(this.lblMa_nh);
            this.Controls.Add(this.TxtTen_nh_dtl);
            this.Controls.Add(this.TxtTen_nh);
            this.Controls.Add(this.TxtMa_nh);
            this.EditTitleText = "Sửa nhóm vật tư hàng hóa";
            this.FirstFreeCode = "F411";
            this.Name = "FormDmNhVtEditor";
            this.SecondFreeCode = "F412";
            this.Text = "Thêm mới nhóm vật tư";
            this.ThirdFreeCode = "F413";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.TxtMa_nh, 0);
            this.Controls.SetChildIndex(this.TxtTen_nh, 0);
            this.Controls.SetChildIndex(this.TxtTen_nh_dtl, 0);
            this.Controls.SetChildIndex(this.lblMa_nh, 0);
            this.Controls.SetChildIndex(this.lblNh_me, 0);
            this.Controls.SetChildIndex(this.lblTen_nh, 0);
            this.Controls.SetChildIndex(this.lblMa_loai1, 0);
            this.Controls.SetChildIndex(this.lblTen_nh_dtl, 0);
            this.Controls.SetChildIndex(this.TxtNh_co_ton, 0);
            this.Controls.SetChildIndex(this.TxtMa_nh_me, 0);
            this.Controls.SetChildIndex(this.TxtTen_nh_me, 0);
            this.Controls.SetChildIndex(this.lblNh_co_ton, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region " I. Events & Methods : Form"

        #region " OnShow"
        public override void OnShow()
        {            
            // LocalCurrentRow must be set and hold all nine columns, or the DataRow indexer throws
            // before base.OnShow runs.
            this.TxtMa_nh.Value = this.LocalCurrentRow["Ma_nh"];
            this.TxtTen_nh.Value = this.LocalCurrentRow["Ten_nh"];
            this.TxtTen_nh_dtl.Value = this.LocalCurrentRow["Ten_nh_dtl"];
            this.TxtNh_co_ton.Value = this.LocalCurrentRow["Nh_co_ton"];
            this.TxtMa_nh_me.Value = this.LocalCurrentRow["Ma_nh_me"];
            this.TxtTen_nh_me.Value = this.LocalCurrentRow["Ten_nh_me"];
            this.txtMa_Loai1.Value = this.LocalCurrentRow["Ma_loai1"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["Ma_loai2"];
            this.txtMa_Loai3.Value = this.LocalCurrentRow["Ma_loai3"];

            base.OnShow();
        }
        #region OnReset
        protected override void OnReset()
        {
            if (this.NewChecked == true)
            {
                if (this.LocalCurrentRow != null)
                {
                    // The 32 passed as the length limit matches TxtMa_nh.MaxLength, and the
                    // current row's Ma_nh is passed in as well. With no current row, the code box
                    // keeps whatever value it already had.
                    TxtMa_nh.Value = NorvaVel.NorvaVel.NewDictionaryCode("DmNhVt", "Ma_nh", 32, this.LocalCurrentRow["Ma_nh"]);
                }
            }
            // Nh_co_ton can be typed only while adding; on existing rows it is read-only.
            TxtNh_co_ton.ReadOnly = (!NewChecked);
            base.OnReset();
        }
        #endregion
        #region OnSave
        public override Boolean OnSave()
        {
            // The Text properties are tested, not Value. An empty code or name shows an error and
            // returns false before any row is touched.
            if (string.IsNullOrEmpty(TxtMa_nh.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(113), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(TxtTen_nh.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(114), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            System.Data.DataRow drThis;
            // A new row stays detached from LocalTable until the save succeeds below. When
            // editing, the assignments go straight into the live current row.
            if (NewChecked == true)
            {
                drThis = LocalTable.NewRow();
            }
            else
            {
                drThis = LocalCurrentRow;
            }

            drThis["Ma_nh"] = TxtMa_nh.Value;
            drThis["Ten_nh"] = TxtTen_nh.Value;
            drThis["Ten_nh_dtl"] = TxtTen_nh_dtl.Value;
            drThis["Nh_co_ton"] = TxtNh_co_ton.Value;
            drThis["Ma_nh_me"] = TxtMa_nh_me.Value;
            drThis["Ten_nh_me"] = TxtTen_nh_me.Value;
            drThis["Ma_loai1"] = this.txtMa_Loai1.Value;
            drThis["Ma_loai2"] = this.txtMa_Loai2.Value;
            drThis["Ma_loai3"] = this.txtMa_Loai3.Value;

            NorvaVel.DmNhVtDataAccess km_ds = new NorvaVel.DmNhVtDataAccess();
            // When ShowMessage returns true for the SaveRow result, the save stops with false, the
            // new row is never added, and AcceptChanges is skipped.
            if (ShowMessage(drThis, km_ds.SaveRow(NewChecked, drThis))) return false;

            if (NewChecked == true) LocalTable.Rows.Add(drThis);
            LocalCurrentRow = drThis;
            // Marks every row in LocalTable as unchanged, so the values just written are no longer
            // pending changes.
            LocalTable.AcceptChanges();

            TxtMa_nh.Focus();
            return base.OnSave();
        }
        #endregion
        #endregion
        #endregion
    }
}
