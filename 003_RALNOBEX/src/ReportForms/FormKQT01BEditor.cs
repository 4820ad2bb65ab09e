/*
 * A WinForms editor for one row of a data table. It opens on the row in LocalCurrentRow, fills its
 * controls from that row's columns in OnShow, and on OnSave writes the controls back into a row.
 * That row is either a new detached row or the current row, chosen by NewChecked. The row is
 * handed to ReportDeclarationDataAccess.KQT01BSave and added to the table only after that save
 * succeeds. The constructor must run InitializeComponent before OnShow, because OnShow reads the
 * control fields.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using Microsoft.Office.Interop.Excel;
using System.Data;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// The column-to-control mapping in OnShow and OnSave must stay symmetric, or a field will load
    /// from one column and save into another.
    /// </summary>
    public class FormKQT01BEditor : FormListEditor
    {
        #region Instance

        /// <summary>
        /// Holds designer components; it is released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextControl txtMa_Loai;
        private LabelControl lblMa_Loai;
        private TextControl txtMa_Loai_Te;
        private LabelControl lblTen_Loai;
        private TextControl txtMa_Te;
        private LabelControl lblTen_To;
        private TextNumeric txtSo_Ke_Khai;
        private LabelControl lblSo_Ke_Khai;
        private TextControl txtSo_TB;
        private LabelControl lblNgay_TB;
        private LabelControl lblSo_Luong;
        private TextOption txtSo_Luong1;
        private LabelControl lblSo_Luong1;
        private LabelControl lblSo_Luong2;
        private TextOption txtSo_Luong2;
        private LabelControl lblSo_Luong3;
        private LabelControl lblSo_Luong4;
        private TextOption txtSo_Luong3;
        private LabelControl lblSo_Luong5;
        private ChkControl chkTu_Dong_TL;
        private ChkControl chkDa_HT_NVT;
        private LabelControl lblForm_No;
        private TextNumeric txtForm_No;
        private LabelControl lblSo_Bien_Lai;
        private TextControl txtSo_Bien_Lai;
        private LabelControl lblDien_Giai_Khac;
        private TextControl txtDien_Giai_Khac;
        private LabelControl lblKQ_TD;
        private TextOption txtKQ_TD;
        private LabelControl lblMa_Loai1;
        private ChkControl chkDa_Chuyen_To_QT;
        private TextNumeric txtHan_Nop_DKT;
        private LabelControl lblHan_Nop_DKT;
        #endregion Members

        #region Constructor

        public FormKQT01BEditor()
        {
            // Creates every control field; until this runs, OnShow and OnSave would dereference
            // null fields.
            InitializeComponent();
        }

        #endregion Constructor

        #region Local

        /// <summary>
        /// Copies each column into its control, then lets the base class finish showing the form.
        /// </summary>
        public override void OnShow()
        {
            txtSo_Ke_Khai.Value = LocalCurrentRow["So_Ke_Khai"];
            txtMa_Loai.Value = LocalCurrentRow["Ma_Loai"];
            txtMa_Loai_Te.Value = LocalCurrentRow["Ma_Loai_Te"];
            txtMa_Te.Value = LocalCurrentRow["Ma_Te"];
            txtSo_TB.Value = LocalCurrentRow["So_TB"];
            txtDien_Giai_Khac.Value = LocalCurrentRow["Dien_Giai_Khac"];
            // txtKQ_TD is bound to column Ma_Loai1, and OnSave writes it back to the same column.
            txtKQ_TD.Value = LocalCurrentRow["Ma_Loai1"];
            txtSo_Luong1.Value = LocalCurrentRow["So_Luong1"];
            txtSo_Luong2.Value = LocalCurrentRow["So_Luong2"];
            txtSo_Luong3.Value = LocalCurrentRow["So_Luong3"];
            txtForm_No.Value = LocalCurrentRow["Form_No"];
            txtSo_Bien_Lai.Value = LocalCurrentRow["So_Bien_Lai"];
            txtHan_Nop_DKT.Value = LocalCurrentRow["Han_Nop_DKT"];
            // The three flag columns must hold booleans, because unboxing a DBNull value to bool
            // throws InvalidCastException.
            chkDa_HT_NVT.Checked = (bool)LocalCurrentRow["Da_HT_NVT"];
            chkTu_Dong_TL.Checked = (bool)LocalCurrentRow["Tu_Dong_TL"];
            chkDa_Chuyen_To_QT.Checked = (bool)LocalCurrentRow["Da_Chuyen_To_QT"];

            base.OnShow();
        }

        /// <summary>
        /// Returns false without changing LocalTable when validation fails or the data-access save
        /// reports a problem.
        /// </summary>
        public override bool OnSave()
        {
            // The designer initialises NumericValue to 0, so an untouched field counts as missing.
            if (txtSo_Ke_Khai.NumericValue == 0)
            {
                MessageBox.Show("Bạn phải nhập Số ngày nộp hồ sơ đăng ký thuế. Chi tiết Ở mục 2 Thông tư 22/2016", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Checks Text, not Value; a string of only spaces passes, because IsNullOrEmpty does
            // not trim.
            if (String.IsNullOrEmpty(txtMa_Loai_Te.Text))
            {
                MessageBox.Show("Bạn phải nhập [Mã số thuế]. Chi tiết Ở mục 3", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // In new mode, NewRow gives a detached row with the table's columns, which is not in
            // Rows until the save succeeds; in edit mode, the current row is written in place.
            DataRow newRow = NewChecked ? LocalTable.NewRow() : LocalCurrentRow;

            newRow["So_Ke_Khai"] = txtSo_Ke_Khai.Value;
            newRow["Ma_Loai"] = txtMa_Loai.Value;
            newRow["Ma_Loai_Te"] = txtMa_Loai_Te.Value;
            newRow["Ma_Te"] = txtMa_Te.Value;
            newRow["So_TB"] = txtSo_TB.Value;
            newRow["Dien_Giai_Khac"] = txtDien_Giai_Khac.Value;
            newRow["Ma_Loai1"] = txtKQ_TD.Value;
            newRow["So_Luong1"] = txtSo_Luong1.Value;
            newRow["So_Luong2"] = txtSo_Luong2.Value;
            newRow["So_Luong3"] = txtSo_Luong3.Value;
            newRow["Form_No"] = txtForm_No.Value;
            newRow["So_Bien_Lai"] = txtSo_Bien_Lai.Value;
            newRow["Han_Nop_DKT"] = txtHan_Nop_DKT.Value;
            newRow["Da_HT_NVT"] = chkDa_HT_NVT.Checked;
            newRow["Tu_Dong_TL"] = chkTu_Dong_TL.Checked;
            newRow["Da_Chuyen_To_QT"] = chkDa_Chuyen_To_QT.Checked;

            ReportDeclarationDataAccess DataAccess = new ReportDeclarationDataAccess();
            // A true return from ShowMessage aborts the save, so a new row is dropped and never
            // reaches the table.
            if (ShowMessage(newRow, DataAccess.KQT01BSave(NewChecked, newRow))) return false;

            if (NewChecked) LocalTable.Rows.Add(newRow);
            LocalCurrentRow = newRow;

            // Marks every row in LocalTable as unchanged, so the pending edits are no longer
            // tracked as modifications.
            LocalTable.AcceptChanges();
            // Moves focus back to the first field, which has TabIndex 1.
            txtSo_Ke_Khai.Focus();
            return base.OnSave();
        }

        #endregion Local

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Visual Studio

        /// <summary>
        /// Lays out the controls and also sets positions and a [Ma_DT]/[Ma_CT] filter on
        /// txtMa_Loai1–3 and lblPhan_Loai. Each SetChildIndex(…, 0) call moves a control to the
        /// front, so the last control in that list ends on top of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT01BEditor));
            this.txtMa_Loai = new RALNOBEX.Controls.TextControl();
            this.lblMa_Loai = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai_Te = new RALNOBEX.Controls.TextControl();
            this.lblTen_Loai = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Te = new RALNOBEX.Controls.TextControl();
            this.lblTen_To = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ke_Khai = new RALNOBEX.Controls.TextNumeric();
            this.lblSo_Ke_Khai = new RALNOBEX.Controls.LabelControl();
            this.txtSo_TB = new RALNOBEX.Controls.TextControl();
            this.lblNgay_TB = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Luong = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Luong1 = new RALNOBEX.Controls.TextOption();
            this.lblSo_Luong1 = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Luong2 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Luong2 = new RALNOBEX.Controls.TextOption();
            this.lblSo_Luong3 = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Luong4 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Luong3 = new RALNOBEX.Controls.TextOption();
            this.lblSo_Luong5 = new RALNOBEX.Controls.LabelControl();
            this.chkDa_HT_NVT = new RALNOBEX.Controls.ChkControl();
            this.chkTu_Dong_TL = new RALNOBEX.Controls.ChkControl();
            this.lblForm_No = new RALNOBEX.Controls.LabelControl();
            this.txtForm_No = new RALNOBEX.Controls.TextNumeric();
            this.lblSo_Bien_Lai = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Bien_Lai = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai_Khac = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai_Khac = new RALNOBEX.Controls.TextControl();
            this.lblKQ_TD = new RALNOBEX.Controls.LabelControl();
            this.txtKQ_TD = new RALNOBEX.Controls.TextOption();
            this.lblMa_Loai1 = new RALNOBEX.Controls.LabelControl();
            this.chkDa_Chuyen_To_QT = new RALNOBEX.Controls.ChkControl();
            this.txtHan_Nop_DKT = new RALNOBEX.Controls.TextNumeric();
            this.lblHan_Nop_DKT = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TxtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "[Ma_DT] = \'KQT_Ma_Loai_Te\' AND [Ma_CT] <> \'TT\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 338);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 19;
            // 
            // TxtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "[Ma_DT] = \'KQT_Ma_Loai_Te\' AND [Ma_CT] <> \'TT\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 338);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 18;
            // 
            // TxtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "[Ma_DT] = \'KQT_Ma_Loai_Te\' AND [Ma_CT] <> \'TT\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 338);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 17;
            // 
            // LblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 341);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_Loai
            // 
            this.txtMa_Loai.CheckTextSearched = false;
            this.txtMa_Loai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai.Location = new System.Drawing.Point(396, 28);
            this.txtMa_Loai.MaxLength = 32;
            this.txtMa_Loai.Name = "txtMa_Loai";
            this.txtMa_Loai.OldValue = null;
            this.txtMa_Loai.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai.TabIndex = 3;
            this.txtMa_Loai.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtMa_Loai.Value = ((object)(resources.GetObject("txtMa_Loai.Value")));
            // 
            // lblMa_Loai
            // 
            this.lblMa_Loai.AutoSize = true;
            this.lblMa_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Loai.Location = new System.Drawing.Point(357, 31);
            this.lblMa_Loai.Name = "lblMa_Loai";
            this.lblMa_Loai.Size = new System.Drawing.Size(36, 14);
            this.lblMa_Loai.TabIndex = 2;
            this.lblMa_Loai.Text = "Loại 2";
            // 
            // txtMa_Loai_Te
            // 
            this.txtMa_Loai_Te.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Loai_Te.CheckTextSearched = false;
            this.txtMa_Loai_Te.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai_Te.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai_Te.Location = new System.Drawing.Point(123, 50);
            this.txtMa_Loai_Te.MaxLength = 128;
            this.txtMa_Loai_Te.Name = "txtMa_Loai_Te";
            this.txtMa_Loai_Te.OldValue = null;
            this.txtMa_Loai_Te.Size = new System.Drawing.Size(406, 20);
            this.txtMa_Loai_Te.TabIndex = 5;
            this.txtMa_Loai_Te.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Loai_Te.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtMa_Loai_Te.Value = ((object)(resources.GetObject("txtMa_Loai_Te.Value")));
            // 
            // lblTen_Loai
            // 
            this.lblTen_Loai.AutoSize = true;
            this.lblTen_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Loai.Location = new System.Drawing.Point(12, 53);
            this.lblTen_Loai.Name = "lblTen_Loai";
            this.lblTen_Loai.Size = new System.Drawing.Size(62, 14);
            this.lblTen_Loai.TabIndex = 4;
            this.lblTen_Loai.Text = "Tên loại CT";
            // 
            // txtMa_Te
            // 
            this.txtMa_Te.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Te.CheckTextSearched = false;
            this.txtMa_Te.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Te.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Te.Location = new System.Drawing.Point(123, 72);
            this.txtMa_Te.MaxLength = 128;
            this.txtMa_Te.Name = "txtMa_Te";
            this.txtMa_Te.OldValue = null;
            this.txtMa_Te.Size = new System.Drawing.Size(406, 20);
            this.txtMa_Te.TabIndex = 7;
            this.txtMa_Te.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Te.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtMa_Te.Value = ((object)(resources.GetObject("txtMa_Te.Value")));
            // 
            // lblTen_To
            // 
            this.lblTen_To.AutoSize = true;
            this.lblTen_To.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_To.Location = new System.Drawing.Point(12, 75);
            this.lblTen_To.Name = "lblTen_To";
            this.lblTen_To.Size = new System.Drawing.Size(110, 14);
            this.lblTen_To.TabIndex = 6;
            this.lblTen_To.Text = "Tình trạng khắc phục";
            // 
            // txtSo_Ke_Khai
            // 
            this.txtSo_Ke_Khai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ke_Khai.Location = new System.Drawing.Point(123, 28);
            this.txtSo_Ke_Khai.Name = "txtSo_Ke_Khai";
            this.txtSo_Ke_Khai.NumericScaleOnFocus = 0;
            this.txtSo_Ke_Khai.NumericScaleOnLostFocus = 0;
            this.txtSo_Ke_Khai.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Ke_Khai.OldValue = null;
            this.txtSo_Ke_Khai.Size = new System.Drawing.Size(133, 20);
            this.txtSo_Ke_Khai.TabIndex = 1;
            this.txtSo_Ke_Khai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Ke_Khai.Value = ((object)(resources.GetObject("txtSo_Ke_Khai.Value")));
            // 
            // lblSo_Ke_Khai
            // 
            this.lblSo_Ke_Khai.AutoSize = true;
            this.lblSo_Ke_Khai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Ke_Khai.Location = new System.Drawing.Point(12, 31);
            this.lblSo_Ke_Khai.Name = "lblSo_Ke_Khai";
            this.lblSo_Ke_Khai.Size = new System.Drawing.Size(52, 14);
            this.lblSo_Ke_Khai.TabIndex = 0;
            this.lblSo_Ke_Khai.Text = "Mã KQ khắc phục";
            // 
            // txtSo_TB
            // 
            this.txtSo_TB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_TB.CheckTextSearched = false;
            this.txtSo_TB.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_TB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_TB.Location = new System.Drawing.Point(123, 94);
            this.txtSo_TB.MaxLength = 128;
            this.txtSo_TB.Name = "txtSo_TB";
            this.txtSo_TB.OldValue = null;
            this.txtSo_TB.Size = new System.Drawing.Size(406, 20);
            this.txtSo_TB.TabIndex = 9;
            this.txtSo_TB.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtSo_TB.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_TB.Value = ((object)(resources.GetObject("txtSo_TB.Value")));
            // 
            // lblNgay_TB
            // 
            this.lblNgay_TB.AutoSize = true;
            this.lblNgay_TB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_TB.Location = new System.Drawing.Point(12, 97);
            this.lblNgay_TB.Name = "lblNgay_TB";
            this.lblNgay_TB.Size = new System.Drawing.Size(57, 14);
            this.lblNgay_TB.TabIndex = 8;
            this.lblNgay_TB.Text = "Số tờ khai";
            // 
            // lblSo_Luong
            // 
            this.lblSo_Luong.AutoSize = true;
            this.lblSo_Luong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Luong.ForeColor = System.Drawing.Color.Blue;
            this.lblSo_Luong.Location = new System.Drawing.Point(152, 163);
            this.lblSo_Luong.Name = "lblSo_Luong";
            this.lblSo_Luong.Size = new System.Drawing.Size(117, 14);
            this.lblSo_Luong.TabIndex = 17;
            this.lblSo_Luong.Text = "Số lượng: Không biết";
            // 
            // txtSo_Luong1
            // 
            this.txtSo_Luong1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Luong1.CheckTextSearched = false;
            this.txtSo_Luong1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Luong1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Luong1.InputMask = "A";
            this.txtSo_Luong1.Location = new System.Drawing.Point(123, 160);
            this.txtSo_Luong1.Name = "txtSo_Luong1";
            this.txtSo_Luong1.OldValue = null;
            this.txtSo_Luong1.Size = new System.Drawing.Size(23, 20);
            this.txtSo_Luong1.TabIndex = 16;
            this.txtSo_Luong1.Text = "0";
            this.txtSo_Luong1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSo_Luong1.Value = "0";
            // 
            // lblSo_Luong1
            // 
            this.lblSo_Luong1.AutoSize = true;
            this.lblSo_Luong1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Luong1.Location = new System.Drawing.Point(12, 163);
            this.lblSo_Luong1.Name = "lblSo_Luong1";
            this.lblSo_Luong1.Size = new System.Drawing.Size(62, 14);
            this.lblSo_Luong1.TabIndex = 15;
            this.lblSo_Luong1.Text = "11 - Số lượng";
            // 
            // lblSo_Luong2
            // 
            this.lblSo_Luong2.AutoSize = true;
            this.lblSo_Luong2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Luong2.Location = new System.Drawing.Point(12, 185);
            this.lblSo_Luong2.Name = "lblSo_Luong2";
            this.lblSo_Luong2.Size = new System.Drawing.Size(109, 14);
            this.lblSo_Luong2.TabIndex = 18;
            this.lblSo_Luong2.Text = "12 - Số lượng hằng";
            // 
            // txtSo_Luong2
            // 
            this.txtSo_Luong2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Luong2.CheckTextSearched = false;
            this.txtSo_Luong2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Luong2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Luong2.InputMask = "L";
            this.txtSo_Luong2.Location = new System.Drawing.Point(123, 182);
            this.txtSo_Luong2.Name = "txtSo_Luong2";
            this.txtSo_Luong2.OldValue = null;
            this.txtSo_Luong2.Size = new System.Drawing.Size(23, 20);
            this.txtSo_Luong2.TabIndex = 19;
            this.txtSo_Luong2.Text = "0";
            this.txtSo_Luong2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSo_Luong2.Value = "0";
            // 
            // lblSo_Luong3
            // 
            this.lblSo_Luong3.AutoSize = true;
            this.lblSo_Luong3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Luong3.ForeColor = System.Drawing.Color.Blue;
            this.lblSo_Luong3.Location = new System.Drawing.Point(152, 185);
            this.lblSo_Luong3.Name = "lblSo_Luong3";
            this.lblSo_Luong3.Size = new System.Drawing.Size(238, 14);
            this.lblSo_Luong3.TabIndex = 20;
            this.lblSo_Luong3.Text = "= 0; Dùng bóc số lượng để tính Bk ĐN HHBT";
            // 
            // lblSo_Luong4
            // 
            this.lblSo_Luong4.AutoSize = true;
            this.lblSo_Luong4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Luong4.Location = new System.Drawing.Point(12, 207);
            this.lblSo_Luong4.Name = "lblSo_Luong4";
            this.lblSo_Luong4.Size = new System.Drawing.Size(92, 14);
            this.lblSo_Luong4.TabIndex = 21;
            this.lblSo_Luong4.Text = "13 - KL hằng số";
            // 
            // txtSo_Luong3
            // 
            this.txtSo_Luong3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Luong3.CheckTextSearched = false;
            this.txtSo_Luong3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Luong3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Luong3.InputMask = "L";
            this.txtSo_Luong3.Location = new System.Drawing.Point(123, 204);
            this.txtSo_Luong3.Name = "txtSo_Luong3";
            this.txtSo_Luong3.OldValue = null;
            this.txtSo_Luong3.Size = new System.Drawing.Size(23, 20);
            this.txtSo_Luong3.TabIndex = 22;
            this.txtSo_Luong3.Text = "0";
            this.txtSo_Luong3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSo_Luong3.Value = "0";
            // 
            // lblSo_Luong5
            // 
            this.lblSo_Luong5.AutoSize = true;
            this.lblSo_Luong5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Luong5.ForeColor = System.Drawing.Color.Blue;
            this.lblSo_Luong5.Location = new System.Drawing.Point(152, 207);
            this.lblSo_Luong5.Name = "lblSo_Luong5";
            this.lblSo_Luong5.Size = new System.Drawing.Size(301, 14);
            this.lblSo_Luong5.TabIndex = 23;
            this.lblSo_Luong5.Text = "= 0; Dùng bóc số lượng để tính Bk ĐN HHMK, BT";
            // 
            // chkDa_HT_NVT
            // 
            this.chkDa_HT_NVT.AutoSize = true;
            this.chkDa_HT_NVT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkDa_HT_NVT.Location = new System.Drawing.Point(123, 274);
            this.chkDa_HT_NVT.Name = "chkDa_HT_NVT";
            this.chkDa_HT_NVT.Size = new System.Drawing.Size(34, 18);
            this.chkDa_HT_NVT.TabIndex = 30;
            this.chkDa_HT_NVT.Text = "Có";
            this.chkDa_HT_NVT.UseVisualStyleBackColor = true;
            // 
            // chkTu_Dong_TL
            // 
            this.chkTu_Dong_TL.AutoSize = true;
            this.chkTu_Dong_TL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkTu_Dong_TL.Location = new System.Drawing.Point(123, 298);
            this.chkTu_Dong_TL.Name = "chkTu_Dong_TL";
            this.chkTu_Dong_TL.Size = new System.Drawing.Size(57, 18);
            this.chkTu_Dong_TL.TabIndex = 31;
            this.chkTu_Dong_TL.Text = "Tự động";
            this.chkTu_Dong_TL.UseVisualStyleBackColor = true;
            // 
            // lblForm_No
            // 
            this.lblForm_No.AutoSize = true;
            this.lblForm_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForm_No.Location = new System.Drawing.Point(12, 229);
            this.lblForm_No.Name = "lblForm_No";
            this.lblForm_No.Size = new System.Drawing.Size(63, 14);
            this.lblForm_No.TabIndex = 24;
            this.lblForm_No.Text = "16/KTNB_No";
            // 
            // txtForm_No
            // 
            this.txtForm_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtForm_No.Location = new System.Drawing.Point(123, 226);
            this.txtForm_No.Name = "txtForm_No";
            this.txtForm_No.NumericScaleOnFocus = 0;
            this.txtForm_No.NumericScaleOnLostFocus = 0;
            this.txtForm_No.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForm_No.OldValue = null;
            this.txtForm_No.Size = new System.Drawing.Size(133, 20);
            this.txtForm_No.TabIndex = 25;
            this.txtForm_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForm_No.Value = ((object)(resources.GetObject("txtForm_No.Value")));
            // 
            // lblSo_Bien_Lai
            // 
            this.lblSo_Bien_Lai.AutoSize = true;
            this.lblSo_Bien_Lai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Bien_Lai.Location = new System.Drawing.Point(328, 229);
            this.lblSo_Bien_Lai.Name = "lblSo_Bien_Lai";
            this.lblSo_Bien_Lai.Size = new System.Drawing.Size(65, 14);
            this.lblSo_Bien_Lai.TabIndex = 26;
            this.lblSo_Bien_Lai.Text = "Số Biên lai";
            // 
            // txtSo_Bien_Lai
            // 
            this.txtSo_Bien_Lai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_Bien_Lai.CheckTextSearched = false;
            this.txtSo_Bien_Lai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Bien_Lai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Bien_Lai.Location = new System.Drawing.Point(396, 226);
            this.txtSo_Bien_Lai.MaxLength = 20;
            this.txtSo_Bien_Lai.Name = "txtSo_Bien_Lai";
            this.txtSo_Bien_Lai.OldValue = null;
            this.txtSo_Bien_Lai.Size = new System.Drawing.Size(133, 20);
            this.txtSo_Bien_Lai.TabIndex = 27;
            this.txtSo_Bien_Lai.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Bien_Lai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Bien_Lai.Value = ((object)(resources.GetObject("txtSo_Bien_Lai.Value")));
            // 
            // lblDien_Giai_Khac
            // 
            this.lblDien_Giai_Khac.AutoSize = true;
            this.lblDien_Giai_Khac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai_Khac.Location = new System.Drawing.Point(12, 119);
            this.lblDien_Giai_Khac.Name = "lblDien_Giai_Khac";
            this.lblDien_Giai_Khac.Size = new System.Drawing.Size(53, 14);
            this.lblDien_Giai_Khac.TabIndex = 10;
            this.lblDien_Giai_Khac.Text = "Diễn giải";
            // 
            // txtDien_Giai_Khac
            // 
            this.txtDien_Giai_Khac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_Khac.CheckTextSearched = false;
            this.txtDien_Giai_Khac.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Giai_Khac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_Khac.Location = new System.Drawing.Point(123, 116);
            this.txtDien_Giai_Khac.MaxLength = 128;
            this.txtDien_Giai_Khac.Name = "txtDien_Giai_Khac";
            this.txtDien_Giai_Khac.OldValue = null;
            this.txtDien_Giai_Khac.Size = new System.Drawing.Size(406, 20);
            this.txtDien_Giai_Khac.TabIndex = 11;
            this.txtDien_Giai_Khac.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai_Khac.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDien_Giai_Khac.Value = ((object)(resources.GetObject("txtDien_Giai_Khac.Value")));
            // 
            // lblKQ_TD
            // 
            this.lblKQ_TD.AutoSize = true;
            this.lblKQ_TD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblKQ_TD.Location = new System.Drawing.Point(12, 141);
            this.lblKQ_TD.Name = "lblPhan_Loai";
            this.lblKQ_TD.Size = new System.Drawing.Size(42, 14);
            this.lblKQ_TD.TabIndex = 12;
            this.lblKQ_TD.Text = "KQ TĐ";
            // 
            // txtKQ_TD
            // 
            this.txtKQ_TD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKQ_TD.CheckTextSearched = false;
            this.txtKQ_TD.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKQ_TD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKQ_TD.InputMask = "A";
            this.txtKQ_TD.Location = new System.Drawing.Point(123, 138);
            this.txtKQ_TD.Name = "txtMa_Loai1";
            this.txtKQ_TD.OldValue = null;
            this.txtKQ_TD.Size = new System.Drawing.Size(23, 20);
            this.txtKQ_TD.TabIndex = 13;
            this.txtKQ_TD.Text = "0";
            this.txtKQ_TD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKQ_TD.Value = "0";
            // 
            // lblMa_Loai1
            // 
            this.lblMa_Loai1.AutoSize = true;
            this.lblMa_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Loai1.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_Loai1.Location = new System.Drawing.Point(152, 141);
            this.lblMa_Loai1.Name = "lblMa_Loai1";
            this.lblMa_Loai1.Size = new System.Drawing.Size(122, 14);
            this.lblMa_Loai1.TabIndex = 14;
            this.lblMa_Loai1.Text = "10;11;12;13 = kết quả";
            // 
            // chkDa_Chuyen_To_QT
            // 
            this.chkDa_Chuyen_To_QT.AutoSize = true;
            this.chkDa_Chuyen_To_QT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkDa_Chuyen_To_QT.Location = new System.Drawing.Point(123, 322);
            this.chkDa_Chuyen_To_QT.Name = "chkDa_Chuyen_To_QT";
            this.chkDa_Chuyen_To_QT.Size = new System.Drawing.Size(75, 18);
            this.chkDa_Chuyen_To_QT.TabIndex = 32;
            this.chkDa_Chuyen_To_QT.Text = "Không Gửi";
            this.chkDa_Chuyen_To_QT.UseVisualStyleBackColor = true;
            // 
            // txtHan_Nop_DKT
            // 
            this.txtHan_Nop_DKT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHan_Nop_DKT.Location = new System.Drawing.Point(123, 248);
            this.txtHan_Nop_DKT.Name = "txtHan_Nop_DKT";
            this.txtHan_Nop_DKT.NumericScaleOnFocus = 0;
            this.txtHan_Nop_DKT.NumericScaleOnLostFocus = 0;
            this.txtHan_Nop_DKT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHan_Nop_DKT.OldValue = null;
            this.txtHan_Nop_DKT.Size = new System.Drawing.Size(133, 20);
            this.txtHan_Nop_DKT.TabIndex = 29;
            this.txtHan_Nop_DKT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHan_Nop_DKT.Value = ((object)(resources.GetObject("txtHan_Nop_DKT.Value")));
            // 
            // lblHan_Nop_DKT
            // 
            this.lblHan_Nop_DKT.AutoSize = true;
            this.lblHan_Nop_DKT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHan_Nop_DKT.Location = new System.Drawing.Point(12, 251);
            this.lblHan_Nop_DKT.Name = "lblHan_Nop_DKT";
            this.lblHan_Nop_DKT.Size = new System.Drawing.Size(55, 14);
            this.lblHan_Nop_DKT.TabIndex = 28;
            this.lblHan_Nop_DKT.Text = "Hạn nộp TK";
            // 
            // FormKQT01BEditor
            // 
            this.AddTitleText = "BỘ THUẾ / TỔNG CỤC THUẾ / CỤC THUẾ TỈNH ... / CHI CỤC THUẾ ... - LOẠI THUẾ (LẬP" +
    " TỜ KHAI)";
            this.ClientSize = new System.Drawing.Size(546, 372);
            this.Controls.Add(this.chkDa_Chuyen_To_QT);
            this.Controls.Add(this.txtHan_Nop_DKT);
            this.Controls.Add(this.lblHan_Nop_DKT);
            this.Controls.Add(this.chkTu_Dong_TL);
            this.Controls.Add(this.chkDa_HT_NVT);
            this.Controls.Add(this.lblSo_Luong5);
            this.Controls.Add(this.txtSo_Luong3);
            this.Controls.Add(this.lblSo_Luong3);
            this.Controls.Add(this.txtSo_Luong2);
            this.Controls.Add(this.lblSo_Luong4);
            this.Controls.Add(this.lblMa_Loai1);
            this.Controls.Add(this.lblSo_Luong);
            this.Controls.Add(this.lblSo_Luong2);
            this.Controls.Add(this.txtKQ_TD);
            this.Controls.Add(this.lblKQ_TD);
            this.Controls.Add(this.txtSo_Luong1);
            this.Controls.Add(this.lblSo_Luong1);
            this.Controls.Add(this.lblSo_Bien_Lai);
            this.Controls.Add(this.txtForm_No);
            this.Controls.Add(this.lblForm_No);
            this.Controls.Add(this.txtSo_Ke_Khai);
            this.Controls.Add(this.lblSo_Ke_Khai);
            this.Controls.Add(this.lblTen_To);
            this.Controls.Add(this.lblDien_Giai_Khac);
            this.Controls.Add(this.lblNgay_TB);
            this.Controls.Add(this.lblTen_Loai);
            this.Controls.Add(this.lblMa_Loai);
            this.Controls.Add(this.txtSo_Bien_Lai);
            this.Controls.Add(this.txtDien_Giai_Khac);
            this.Controls.Add(this.txtSo_TB);
            this.Controls.Add(this.txtMa_Te);
            this.Controls.Add(this.txtMa_Loai_Te);
            this.Controls.Add(this.txtMa_Loai);
            this.EditTitleText = "BỘ THUẾ / TỔNG CỤC THUẾ / CỤC THUẾ TỈNH ... / CHI CỤC THUẾ ... - LOẠI THUẾ (CHỈ" +
    " SỬA TỜ KHAI)";
            this.FirstFreeCode = "";
            this.Name = "FormKQT01BEditor";
            this.SecondFreeCode = "";
            this.ShowFreeFields = false;
            this.Text = "BỘ THUẾ / TỔNG CỤC THUẾ / CỤC THUẾ TỈNH ... / CHI CỤC THUẾ ... - LOẠI THUẾ (LẬP" +
    " TỜ KHAI)";
            this.ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai_Te, 0);
            this.Controls.SetChildIndex(this.txtMa_Te, 0);
            this.Controls.SetChildIndex(this.txtSo_TB, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_Khac, 0);
            this.Controls.SetChildIndex(this.txtSo_Bien_Lai, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai, 0);
            this.Controls.SetChildIndex(this.lblTen_Loai, 0);
            this.Controls.SetChildIndex(this.lblNgay_TB, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_Khac, 0);
            this.Controls.SetChildIndex(this.lblTen_To, 0);
            this.Controls.SetChildIndex(this.lblSo_Ke_Khai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ke_Khai, 0);
            this.Controls.SetChildIndex(this.lblForm_No, 0);
            this.Controls.SetChildIndex(this.txtForm_No, 0);
            this.Controls.SetChildIndex(this.lblSo_Bien_Lai, 0);
            this.Controls.SetChildIndex(this.lblSo_Luong1, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong1, 0);
            this.Controls.SetChildIndex(this.lblKQ_TD, 0);
            this.Controls.SetChildIndex(this.txtKQ_TD, 0);
            this.Controls.SetChildIndex(this.lblSo_Luong2, 0);
            this.Controls.SetChildIndex(this.lblSo_Luong, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai1, 0);
            this.Controls.SetChildIndex(this.lblSo_Luong4, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong2, 0);
            this.Controls.SetChildIndex(this.lblSo_Luong3, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong3, 0);
            this.Controls.SetChildIndex(this.lblSo_Luong5, 0);
            this.Controls.SetChildIndex(this.chkDa_HT_NVT, 0);
            this.Controls.SetChildIndex(this.chkTu_Dong_TL, 0);
            this.Controls.SetChildIndex(this.lblHan_Nop_DKT, 0);
            this.Controls.SetChildIndex(this.txtHan_Nop_DKT, 0);
            this.Controls.SetChildIndex(this.chkDa_Chuyen_To_QT, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Visual Studio
    }
}
