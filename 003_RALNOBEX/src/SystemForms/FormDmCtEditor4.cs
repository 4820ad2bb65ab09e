/*
 * Edits the current row of a list through a form built from text boxes and option group boxes.
 * OnShow copies columns of LocalCurrentRow into the controls, with each option group receiving its
 * stored number as a 16-bit integer, and then calls the base OnShow. OnSave checks the required
 * text fields and the semicolon counts, then copies every control back into the same columns. It
 * saves the row through DmCtDataAccess.SaveRow and accepts the table's changes only when
 * ShowMessage does not stop the save. The column-to-control pairs in OnShow and OnSave must be
 * kept in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// <para>Form sửa thông tin danh mục</para>
    /// </summary>
    public class FormDmCtEditor4 : Controls.FormListEditor
    {
        #region Khai báo

        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.GBoxControl gboxControl1;
        private RALNOBEX.Controls.TextControl txtMa_Ct;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextControl txtTen_Ct;
        private RALNOBEX.Controls.LabelControl labelControl2;
        /// <summary>
        /// Option group box; like the other OptionBox groups below, its Value is set from a numeric
        /// column in OnShow and written back to that same column in OnSave.
        /// </summary>
        private RALNOBEX.Controls.GBoxControl gboxControl2;
        private RALNOBEX.Controls.RdioControl radiocontrol1;
        private RALNOBEX.Controls.RdioControl radiocontrol2;
        private RALNOBEX.Controls.RdioControl radiocontrol3;
        private RALNOBEX.Controls.RdioControl radiocontrol4;
        private RALNOBEX.Controls.GBoxControl gboxControl3;
        private RALNOBEX.Controls.RdioControl radiocontrol7;
        private RALNOBEX.Controls.RdioControl radiocontrol8;
        private RALNOBEX.Controls.GBoxControl gboxControl5;
        private RALNOBEX.Controls.GBoxControl gboxControl8;
        private RALNOBEX.Controls.RdioControl radiocontrol9;
        private RALNOBEX.Controls.RdioControl radiocontrol10;
        private RALNOBEX.Controls.RdioControl radiocontrol11;
        private RALNOBEX.Controls.GBoxControl gboxControl9;
        private RALNOBEX.Controls.RdioControl radiocontrol12;
        private RALNOBEX.Controls.RdioControl radiocontrol13;
        private RALNOBEX.Controls.RdioControl radiocontrol26;
        private RALNOBEX.Controls.GBoxControl gboxControl10;
        private RALNOBEX.Controls.RdioControl radiocontrol15;
        private RALNOBEX.Controls.RdioControl radiocontrol16;
        private RALNOBEX.Controls.RdioControl radiocontrol41;
        private RALNOBEX.Controls.RdioControl radiocontrol42;
        private RALNOBEX.Controls.GBoxControl gboxControl11;
        private RALNOBEX.Controls.RdioControl radiocontrol17;
        private RALNOBEX.Controls.RdioControl radiocontrol18;
        private RALNOBEX.Controls.GBoxControl gboxControl12;
        private RALNOBEX.Controls.RdioControl radiocontrol19;
        private RALNOBEX.Controls.RdioControl radiocontrol20;
        private RALNOBEX.Controls.GBoxControl gboxControl13;
        private RALNOBEX.Controls.TextControl txtMa_Ns;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.TextControl txtMa_So_T_K;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextControl txtMa_Nh;
        private RALNOBEX.Controls.LabelControl labelControl7;
        /// <summary>
        /// Numeric box with negatives disallowed and zero decimal places on and off focus; its
        /// designer text "5" is replaced by the TK_SO_PS_MAX column whenever OnShow runs.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtTk_So_Ps_Max;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.RdioControl radiocontrol14;
        private RALNOBEX.Controls.GBoxControl gboxControl19;
        private RALNOBEX.Controls.RdioControl radiocontrol36;
        private RALNOBEX.Controls.RdioControl radiocontrol37;
        private RALNOBEX.Controls.GBoxControl gboxControl20;
        private RALNOBEX.Controls.RdioControl radiocontrol38;
        private RALNOBEX.Controls.RdioControl radiocontrol39;
        private RALNOBEX.Controls.GBoxControl gboxControl16;
        private RALNOBEX.Controls.RdioControl radiocontrol32;
        private RALNOBEX.Controls.RdioControl radiocontrol33;
        private RALNOBEX.Controls.GBoxControl gboxControl18;
        private RALNOBEX.Controls.RdioControl radiocontrol34;
        private RALNOBEX.Controls.RdioControl radiocontrol35;
        private RALNOBEX.Controls.TextControl txtTen_Nh;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.GBoxControl gboxControl14;
        private RALNOBEX.Controls.RdioControl radiocontrol21;
        private RALNOBEX.Controls.RdioControl radiocontrol24;
        private RALNOBEX.Controls.RdioControl radiocontrol25;
        private RALNOBEX.Controls.GBoxControl gboxControl15;
        private RALNOBEX.Controls.RdioControl radiocontrol22;
        private RALNOBEX.Controls.RdioControl radiocontrol23;
        #endregion

        #region Hàm khởi tạo

        /// <summary>
        /// Khởi tạo lớp
        /// </summary>
        public FormDmCtEditor4()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so these text IDs replace the literal titles the
            // designer code assigned, and the shown titles come from EZInstance.GetTextString.
            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose (disposing true) and only if
            // it exists; base.Dispose runs afterwards in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Mã do hệ thống tạo

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor4));
            this.gboxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.txtMa_Ct = new RALNOBEX.Controls.TextControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Ct = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.gboxControl2 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol3 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol4 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol1 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol2 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl3 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol7 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol8 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl5 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol41 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol42 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl8 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol9 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol10 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol11 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl9 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol12 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol13 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol26 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl10 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol14 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol15 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol16 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl11 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol17 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol18 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl12 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol19 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol20 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl13 = new RALNOBEX.Controls.GBoxControl();
            this.txtTen_Nh = new RALNOBEX.Controls.TextControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_So_Ps_Max = new RALNOBEX.Controls.TextNumeric();
            this.txtMa_Nh = new RALNOBEX.Controls.TextControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Ns = new RALNOBEX.Controls.TextControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_So_T_K = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.gboxControl19 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol36 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol37 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl20 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol38 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol39 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl16 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol32 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol33 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl18 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol34 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol35 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl14 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol21 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol24 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol25 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl15 = new RALNOBEX.Controls.GBoxControl();
            this.radiocontrol22 = new RALNOBEX.Controls.RdioControl();
            this.radiocontrol23 = new RALNOBEX.Controls.RdioControl();
            this.gboxControl1.SuspendLayout();
            this.gboxControl2.SuspendLayout();
            this.gboxControl3.SuspendLayout();
            this.gboxControl5.SuspendLayout();
            this.gboxControl8.SuspendLayout();
            this.gboxControl9.SuspendLayout();
            this.gboxControl10.SuspendLayout();
            this.gboxControl11.SuspendLayout();
            this.gboxControl12.SuspendLayout();
            this.gboxControl13.SuspendLayout();
            this.gboxControl19.SuspendLayout();
            this.gboxControl20.SuspendLayout();
            this.gboxControl16.SuspendLayout();
            this.gboxControl18.SuspendLayout();
            this.gboxControl14.SuspendLayout();
            this.gboxControl15.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "(ds_ct.ma_lh = \'MA_LOAI3\')";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "(ds_ct.ma_lh = \'MA_LOAI2\')";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "(ds_ct.ma_lh = \'MA_LOAI\')";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // gboxControl1
            // 
            this.gboxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gboxControl1.Controls.Add(this.txtMa_Ct);
            this.gboxControl1.Controls.Add(this.labelControl1);
            this.gboxControl1.Controls.Add(this.txtTen_Ct);
            this.gboxControl1.Controls.Add(this.labelControl2);
            this.gboxControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl1.Location = new System.Drawing.Point(12, 28);
            this.gboxControl1.Name = "gboxControl1";
            this.gboxControl1.Size = new System.Drawing.Size(860, 95);
            this.gboxControl1.TabIndex = 0;
            this.gboxControl1.TabStop = false;
            this.gboxControl1.Text = "Thêm/Sửa thông tin";
            this.gboxControl1.TextStringID = 621;
            // 
            // txtMa_Ct
            // 
            this.txtMa_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Ct.CheckTextSearched = false;
            this.txtMa_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Ct.Location = new System.Drawing.Point(137, 59);
            this.txtMa_Ct.MaxLength = 128;
            this.txtMa_Ct.Name = "txtMa_Ct";
            this.txtMa_Ct.OldValue = null;
            this.txtMa_Ct.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Ct.TabIndex = 1;
            this.txtMa_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ct.Value = resources.GetObject("txtMa_Ct.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(6, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(125, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã tên công tác";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 623;
            // 
            // txtTen_Ct
            // 
            this.txtTen_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Ct.CheckTextSearched = false;
            this.txtTen_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Ct.Location = new System.Drawing.Point(137, 27);
            this.txtTen_Ct.MaxLength = 128;
            this.txtTen_Ct.Name = "txtTen_Ct";
            this.txtTen_Ct.OldValue = null;
            this.txtTen_Ct.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Ct.TabIndex = 0;
            this.txtTen_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Ct.Value = resources.GetObject("txtTen_Ct.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(6, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(125, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên công tác";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 622;
            // 
            // gboxControl2
            // 
            this.gboxControl2.Controls.Add(this.radiocontrol3);
            this.gboxControl2.Controls.Add(this.radiocontrol4);
            this.gboxControl2.Controls.Add(this.radiocontrol1);
            this.gboxControl2.Controls.Add(this.radiocontrol2);
            this.gboxControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl2.Location = new System.Drawing.Point(12, 262);
            this.gboxControl2.Name = "gboxControl2";
            this.gboxControl2.OptionBox = true;
            this.gboxControl2.Size = new System.Drawing.Size(314, 67);
            this.gboxControl2.TabIndex = 2;
            this.gboxControl2.TabStop = false;
            this.gboxControl2.Text = "Thực hiện theo";
            this.gboxControl2.TextStringID = 626;
            // 
            // radiocontrol3
            // 
            this.radiocontrol3.AutoSize = true;
            this.radiocontrol3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol3.Location = new System.Drawing.Point(154, 43);
            this.radiocontrol3.Name = "radiocontrol3";
            this.radiocontrol3.Size = new System.Drawing.Size(87, 18);
            this.radiocontrol3.TabIndex = 3;
            this.radiocontrol3.Text = "Vụ việc    ";
            this.radiocontrol3.TextStringID = 631;
            this.radiocontrol3.UseVisualStyleBackColor = true;
            // 
            // radiocontrol4
            // 
            this.radiocontrol4.AutoSize = true;
            this.radiocontrol4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol4.Location = new System.Drawing.Point(154, 19);
            this.radiocontrol4.Name = "radiocontrol4";
            this.radiocontrol4.Size = new System.Drawing.Size(79, 18);
            this.radiocontrol4.TabIndex = 2;
            this.radiocontrol4.Text = "Phòng ban";
            this.radiocontrol4.TextStringID = 628;
            this.radiocontrol4.UseVisualStyleBackColor = true;
            // 
            // radiocontrol1
            // 
            this.radiocontrol1.AutoSize = true;
            this.radiocontrol1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol1.Location = new System.Drawing.Point(12, 43);
            this.radiocontrol1.Name = "radiocontrol1";
            this.radiocontrol1.Size = new System.Drawing.Size(72, 18);
            this.radiocontrol1.TabIndex = 1;
            this.radiocontrol1.Text = "Phòng ban ";
            this.radiocontrol1.TextStringID = 630;
            this.radiocontrol1.UseVisualStyleBackColor = true;
            // 
            // radiocontrol2
            // 
            this.radiocontrol2.AutoSize = true;
            this.radiocontrol2.Checked = true;
            this.radiocontrol2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol2.Location = new System.Drawing.Point(12, 19);
            this.radiocontrol2.Name = "radiocontrol2";
            this.radiocontrol2.Size = new System.Drawing.Size(63, 18);
            this.radiocontrol2.TabIndex = 0;
            this.radiocontrol2.TabStop = true;
            this.radiocontrol2.Text = "Cá nhân";
            this.radiocontrol2.TextStringID = 627;
            this.radiocontrol2.UseVisualStyleBackColor = true;
            // 
            // gboxControl3
            // 
            this.gboxControl3.Controls.Add(this.radiocontrol7);
            this.gboxControl3.Controls.Add(this.radiocontrol8);
            this.gboxControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl3.Location = new System.Drawing.Point(332, 262);
            this.gboxControl3.Name = "gboxControl3";
            this.gboxControl3.OptionBox = true;
            this.gboxControl3.Size = new System.Drawing.Size(188, 67);
            this.gboxControl3.TabIndex = 3;
            this.gboxControl3.TabStop = false;
            this.gboxControl3.Text = "Thuộc hình thức";
            this.gboxControl3.TextStringID = 632;
            // 
            // radiocontrol7
            // 
            this.radiocontrol7.AutoSize = true;
            this.radiocontrol7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol7.Location = new System.Drawing.Point(12, 43);
            this.radiocontrol7.Name = "radiocontrol7";
            this.radiocontrol7.Size = new System.Drawing.Size(72, 18);
            this.radiocontrol7.TabIndex = 1;
            this.radiocontrol7.Text = "Giao việc";
            this.radiocontrol7.TextStringID = 634;
            this.radiocontrol7.UseVisualStyleBackColor = true;
            // 
            // radiocontrol8
            // 
            this.radiocontrol8.AutoSize = true;
            this.radiocontrol8.Checked = true;
            this.radiocontrol8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol8.Location = new System.Drawing.Point(12, 19);
            this.radiocontrol8.Name = "radiocontrol8";
            this.radiocontrol8.Size = new System.Drawing.Size(70, 18);
            this.radiocontrol8.TabIndex = 0;
            this.radiocontrol8.TabStop = true;
            this.radiocontrol8.Text = "Công tác";
            this.radiocontrol8.TextStringID = 633;
            this.radiocontrol8.UseVisualStyleBackColor = true;
            // 
            // gboxControl5
            // 
            this.gboxControl5.Controls.Add(this.radiocontrol41);
            this.gboxControl5.Controls.Add(this.radiocontrol42);
            this.gboxControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl5.Location = new System.Drawing.Point(229, 436);
            this.gboxControl5.Name = "gboxControl5";
            this.gboxControl5.OptionBox = true;
            this.gboxControl5.Size = new System.Drawing.Size(210, 67);
            this.gboxControl5.TabIndex = 9;
            this.gboxControl5.TabStop = false;
            this.gboxControl5.Text = "Chặn người được nhập form phiếu yêu cầu\r\n(của cty Sao Việt)";
            this.gboxControl5.TextStringID = 378;
            // 
            // radiocontrol41
            // 
            this.radiocontrol41.AutoSize = true;
            this.radiocontrol41.Checked = true;
            this.radiocontrol41.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol41.Location = new System.Drawing.Point(23, 19);
            this.radiocontrol41.Name = "radiocontrol41";
            this.radiocontrol41.Size = new System.Drawing.Size(56, 18);
            this.radiocontrol41.TabIndex = 0;
            this.radiocontrol41.TabStop = true;
            this.radiocontrol41.Text = "Không";
            this.radiocontrol41.TextStringID = 348;
            this.radiocontrol41.UseVisualStyleBackColor = true;
            // 
            // radiocontrol42
            // 
            this.radiocontrol42.AutoSize = true;
            this.radiocontrol42.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol42.Location = new System.Drawing.Point(23, 43);
            this.radiocontrol42.Name = "radiocontrol42";
            this.radiocontrol42.Size = new System.Drawing.Size(38, 18);
            this.radiocontrol42.TabIndex = 1;
            this.radiocontrol42.Text = "Có";
            this.radiocontrol42.TextStringID = 347;
            this.radiocontrol42.UseVisualStyleBackColor = true;
            // 
            // gboxControl8
            // 
            this.gboxControl8.Controls.Add(this.radiocontrol9);
            this.gboxControl8.Controls.Add(this.radiocontrol10);
            this.gboxControl8.Controls.Add(this.radiocontrol11);
            this.gboxControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl8.Location = new System.Drawing.Point(12, 335);
            this.gboxControl8.Name = "gboxControl8";
            this.gboxControl8.OptionBox = true;
            this.gboxControl8.Size = new System.Drawing.Size(282, 95);
            this.gboxControl8.TabIndex = 5;
            this.gboxControl8.TabStop = false;
            this.gboxControl8.Text = "Hiện thị trên bảng cá nhân";
            this.gboxControl8.TextStringID = 324;
            // 
            // radiocontrol9
            // 
            this.radiocontrol9.AutoSize = true;
            this.radiocontrol9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol9.Location = new System.Drawing.Point(26, 67);
            this.radiocontrol9.Name = "radiocontrol9";
            this.radiocontrol9.Size = new System.Drawing.Size(57, 18);
            this.radiocontrol9.TabIndex = 2;
            this.radiocontrol9.Text = "Ẩn bớt";
            this.radiocontrol9.TextStringID = 637;
            this.radiocontrol9.UseVisualStyleBackColor = true;
            // 
            // radiocontrol10
            // 
            this.radiocontrol10.AutoSize = true;
            this.radiocontrol10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol10.Location = new System.Drawing.Point(26, 43);
            this.radiocontrol10.Name = "radiocontrol10";
            this.radiocontrol10.Size = new System.Drawing.Size(70, 18);
            this.radiocontrol10.TabIndex = 1;
            this.radiocontrol10.Text = "Tất cả ";
            this.radiocontrol10.TextStringID = 495;
            this.radiocontrol10.UseVisualStyleBackColor = true;
            // 
            // radiocontrol11
            // 
            this.radiocontrol11.AutoSize = true;
            this.radiocontrol11.Checked = true;
            this.radiocontrol11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol11.Location = new System.Drawing.Point(26, 19);
            this.radiocontrol11.Name = "radiocontrol11";
            this.radiocontrol11.Size = new System.Drawing.Size(56, 18);
            this.radiocontrol11.TabIndex = 0;
            this.radiocontrol11.TabStop = true;
            this.radiocontrol11.Text = "Không";
            this.radiocontrol11.TextStringID = 348;
            this.radiocontrol11.UseVisualStyleBackColor = true;
            // 
            // gboxControl9
            // 
            this.gboxControl9.Controls.Add(this.radiocontrol12);
            this.gboxControl9.Controls.Add(this.radiocontrol13);
            this.gboxControl9.Controls.Add(this.radiocontrol26);
            this.gboxControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl9.Location = new System.Drawing.Point(301, 335);
            this.gboxControl9.Name = "gboxControl9";
            this.gboxControl9.OptionBox = true;
            this.gboxControl9.Size = new System.Drawing.Size(282, 95);
            this.gboxControl9.TabIndex = 6;
            this.gboxControl9.TabStop = false;
            this.gboxControl9.Text = "Hiện thị trên bảng phòng ban";
            this.gboxControl9.TextStringID = 323;
            // 
            // radiocontrol12
            // 
            this.radiocontrol12.AutoSize = true;
            this.radiocontrol12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol12.Location = new System.Drawing.Point(26, 67);
            this.radiocontrol12.Name = "radiocontrol12";
            this.radiocontrol12.Size = new System.Drawing.Size(57, 18);
            this.radiocontrol12.TabIndex = 2;
            this.radiocontrol12.Text = "Ẩn bớt";
            this.radiocontrol12.TextStringID = 637;
            this.radiocontrol12.UseVisualStyleBackColor = true;
            // 
            // radiocontrol13
            // 
            this.radiocontrol13.AutoSize = true;
            this.radiocontrol13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol13.Location = new System.Drawing.Point(26, 43);
            this.radiocontrol13.Name = "radiocontrol13";
            this.radiocontrol13.Size = new System.Drawing.Size(70, 18);
            this.radiocontrol13.TabIndex = 1;
            this.radiocontrol13.Text = "Tất cả ";
            this.radiocontrol13.TextStringID = 495;
            this.radiocontrol13.UseVisualStyleBackColor = true;
            // 
            // radiocontrol26
            // 
            this.radiocontrol26.AutoSize = true;
            this.radiocontrol26.Checked = true;
            this.radiocontrol26.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol26.Location = new System.Drawing.Point(26, 19);
            this.radiocontrol26.Name = "radiocontrol26";
            this.radiocontrol26.Size = new System.Drawing.Size(56, 18);
            this.radiocontrol26.TabIndex = 0;
            this.radiocontrol26.TabStop = true;
            this.radiocontrol26.Text = "Không";
            this.radiocontrol26.TextStringID = 348;
            this.radiocontrol26.UseVisualStyleBackColor = true;
            // 
            // gboxControl10
            // 
            this.gboxControl10.Controls.Add(this.radiocontrol14);
            this.gboxControl10.Controls.Add(this.radiocontrol15);
            this.gboxControl10.Controls.Add(this.radiocontrol16);
            this.gboxControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl10.Location = new System.Drawing.Point(590, 335);
            this.gboxControl10.Name = "gboxControl10";
            this.gboxControl10.OptionBox = true;
            this.gboxControl10.Size = new System.Drawing.Size(282, 95);
            this.gboxControl10.TabIndex = 7;
            this.gboxControl10.TabStop = false;
            this.gboxControl10.Text = "Hiển thị trên bảng Ban Giám Đốc";
            this.gboxControl10.TextStringID = 363;
            // 
            // radiocontrol14
            // 
            this.radiocontrol14.AutoSize = true;
            this.radiocontrol14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol14.Location = new System.Drawing.Point(26, 67);
            this.radiocontrol14.Name = "radiocontrol14";
            this.radiocontrol14.Size = new System.Drawing.Size(57, 18);
            this.radiocontrol14.TabIndex = 2;
            this.radiocontrol14.Text = "Ẩn bớt";
            this.radiocontrol14.TextStringID = 637;
            this.radiocontrol14.UseVisualStyleBackColor = true;
            // 
            // radiocontrol15
            // 
            this.radiocontrol15.AutoSize = true;
            this.radiocontrol15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol15.Location = new System.Drawing.Point(26, 43);
            this.radiocontrol15.Name = "radiocontrol15";
            this.radiocontrol15.Size = new System.Drawing.Size(70, 18);
            this.radiocontrol15.TabIndex = 1;
            this.radiocontrol15.Text = "Tất cả ";
            this.radiocontrol15.TextStringID = 495;
            this.radiocontrol15.UseVisualStyleBackColor = true;
            // 
            // radiocontrol16
            // 
            this.radiocontrol16.AutoSize = true;
            this.radiocontrol16.Checked = true;
            this.radiocontrol16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol16.Location = new System.Drawing.Point(26, 19);
            this.radiocontrol16.Name = "radiocontrol16";
            this.radiocontrol16.Size = new System.Drawing.Size(56, 18);
            this.radiocontrol16.TabIndex = 0;
            this.radiocontrol16.TabStop = true;
            this.radiocontrol16.Text = "Không";
            this.radiocontrol16.TextStringID = 348;
            this.radiocontrol16.UseVisualStyleBackColor = true;
            // 
            // gboxControl11
            // 
            this.gboxControl11.Controls.Add(this.radiocontrol17);
            this.gboxControl11.Controls.Add(this.radiocontrol18);
            this.gboxControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl11.Location = new System.Drawing.Point(446, 436);
            this.gboxControl11.Name = "gboxControl11";
            this.gboxControl11.OptionBox = true;
            this.gboxControl11.Size = new System.Drawing.Size(210, 67);
            this.gboxControl11.TabIndex = 10;
            this.gboxControl11.TabStop = false;
            this.gboxControl11.Text = "Cho phép phiếu yêu cầu 1 lần con";
            this.gboxControl11.TextStringID = 640;
            // 
            // radiocontrol17
            // 
            this.radiocontrol17.AutoSize = true;
            this.radiocontrol17.Checked = true;
            this.radiocontrol17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol17.Location = new System.Drawing.Point(23, 19);
            this.radiocontrol17.Name = "radiocontrol17";
            this.radiocontrol17.Size = new System.Drawing.Size(56, 18);
            this.radiocontrol17.TabIndex = 0;
            this.radiocontrol17.TabStop = true;
            this.radiocontrol17.Text = "Không";
            this.radiocontrol17.TextStringID = 348;
            this.radiocontrol17.UseVisualStyleBackColor = true;
            // 
            // radiocontrol18
            // 
            this.radiocontrol18.AutoSize = true;
            this.radiocontrol18.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol18.Location = new System.Drawing.Point(23, 43);
            this.radiocontrol18.Name = "radiocontrol18";
            this.radiocontrol18.Size = new System.Drawing.Size(38, 18);
            this.radiocontrol18.TabIndex = 1;
            this.radiocontrol18.Text = "Có";
            this.radiocontrol18.TextStringID = 347;
            this.radiocontrol18.UseVisualStyleBackColor = true;
            // 
            // gboxControl12
            // 
            this.gboxControl12.Controls.Add(this.radiocontrol19);
            this.gboxControl12.Controls.Add(this.radiocontrol20);
            this.gboxControl12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl12.Location = new System.Drawing.Point(663, 436);
            this.gboxControl12.Name = "gboxControl12";
            this.gboxControl12.OptionBox = true;
            this.gboxControl12.Size = new System.Drawing.Size(209, 67);
            this.gboxControl12.TabIndex = 11;
            this.gboxControl12.TabStop = false;
            this.gboxControl12.Text = "Thay đổi trình tự CV";
            this.gboxControl12.TextStringID = 381;
            // 
            // radiocontrol19
            // 
            this.radiocontrol19.AutoSize = true;
            this.radiocontrol19.Checked = true;
            this.radiocontrol19.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol19.Location = new System.Drawing.Point(23, 19);
            this.radiocontrol19.Name = "radiocontrol19";
            this.radiocontrol19.Size = new System.Drawing.Size(56, 18);
            this.radiocontrol19.TabIndex = 0;
            this.radiocontrol19.TabStop = true;
            this.radiocontrol19.Text = "Không";
            this.radiocontrol19.TextStringID = 348;
            this.radiocontrol19.UseVisualStyleBackColor = true;
            // 
            // radiocontrol20
            // 
            this.radiocontrol20.AutoSize = true;
            this.radiocontrol20.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol20.Location = new System.Drawing.Point(23, 43);
            this.radiocontrol20.Name = "radiocontrol20";
            this.radiocontrol20.Size = new System.Drawing.Size(38, 18);
            this.radiocontrol20.TabIndex = 1;
            this.radiocontrol20.Text = "Có";
            this.radiocontrol20.TextStringID = 347;
            this.radiocontrol20.UseVisualStyleBackColor = true;
            // 
            // gboxControl13
            // 
            this.gboxControl13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gboxControl13.Controls.Add(this.txtTen_Nh);
            this.gboxControl13.Controls.Add(this.labelControl5);
            this.gboxControl13.Controls.Add(this.txtTk_So_Ps_Max);
            this.gboxControl13.Controls.Add(this.txtMa_Nh);
            this.gboxControl13.Controls.Add(this.labelControl6);
            this.gboxControl13.Controls.Add(this.labelControl7);
            this.gboxControl13.Controls.Add(this.txtMa_Ns);
            this.gboxControl13.Controls.Add(this.labelControl4);
            this.gboxControl13.Controls.Add(this.txtMa_So_T_K);
            this.gboxControl13.Controls.Add(this.labelControl3);
            this.gboxControl13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl13.Location = new System.Drawing.Point(12, 129);
            this.gboxControl13.Name = "gboxControl13";
            this.gboxControl13.Size = new System.Drawing.Size(860, 127);
            this.gboxControl13.TabIndex = 1;
            this.gboxControl13.TabStop = false;
            this.gboxControl13.Text = "Thêm/Sửa thông tin tùy chọn";
            this.gboxControl13.TextStringID = 624;
            // 
            // txtTen_Nh
            // 
            this.txtTen_Nh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtTen_Nh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTen_Nh.CheckTextSearched = false;
            this.txtTen_Nh.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Nh.Location = new System.Drawing.Point(432, 91);
            this.txtTen_Nh.MaxLength = 128;
            this.txtTen_Nh.Name = "txtTen_Nh";
            this.txtTen_Nh.OldValue = null;
            this.txtTen_Nh.Size = new System.Drawing.Size(150, 20);
            this.txtTen_Nh.TabIndex = 3;
            this.txtTen_Nh.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Nh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Nh.Value = resources.GetObject("txtTen_Nh.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(312, 87);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 28);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Tên người nhập";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 313;
            // 
            // txtTk_So_Ps_Max
            // 
            this.txtTk_So_Ps_Max.AllowNegative = false;
            this.txtTk_So_Ps_Max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTk_So_Ps_Max.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTk_So_Ps_Max.Location = new System.Drawing.Point(807, 91);
            this.txtTk_So_Ps_Max.Name = "txtTk_So_Ps_Max";
            this.txtTk_So_Ps_Max.NumericScaleOnFocus = 0;
            this.txtTk_So_Ps_Max.NumericScaleOnLostFocus = 0;
            this.txtTk_So_Ps_Max.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTk_So_Ps_Max.OldValue = null;
            this.txtTk_So_Ps_Max.Size = new System.Drawing.Size(47, 20);
            this.txtTk_So_Ps_Max.TabIndex = 4;
            this.txtTk_So_Ps_Max.Text = "5";
            this.txtTk_So_Ps_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTk_So_Ps_Max.Value = resources.GetObject("txtTk_So_Ps_Max.Value");
            this.txtTk_So_Ps_Max.ZeroIsShown = true;
            // 
            // txtMa_Nh
            // 
            this.txtMa_Nh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Nh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh.CheckTextSearched = false;
            this.txtMa_Nh.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Nh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Nh.Location = new System.Drawing.Point(137, 91);
            this.txtMa_Nh.MaxLength = 128;
            this.txtMa_Nh.Name = "txtMa_Nh";
            this.txtMa_Nh.OldValue = null;
            this.txtMa_Nh.Size = new System.Drawing.Size(150, 20);
            this.txtMa_Nh.TabIndex = 2;
            this.txtMa_Nh.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Nh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh.Value = resources.GetObject("txtMa_Nh.Value");
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(624, 87);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(177, 28);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Phần trăm bước nhảy";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl6.TextStringID = 625;
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(6, 87);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(125, 28);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Mã người nhập tắt";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 310;
            // 
            // txtMa_Ns
            // 
            this.txtMa_Ns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Ns.CheckTextSearched = false;
            this.txtMa_Ns.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Ns.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Ns.Location = new System.Drawing.Point(137, 59);
            this.txtMa_Ns.MaxLength = 128;
            this.txtMa_Ns.Name = "txtMa_Ns";
            this.txtMa_Ns.OldValue = null;
            this.txtMa_Ns.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Ns.TabIndex = 1;
            this.txtMa_Ns.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ns.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ns.Value = resources.GetObject("txtMa_Ns.Value");
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(6, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(125, 28);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Mã người nhập";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 312;
            // 
            // txtMa_So_T_K
            // 
            this.txtMa_So_T_K.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_So_T_K.CheckTextSearched = false;
            this.txtMa_So_T_K.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_So_T_K.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_So_T_K.Location = new System.Drawing.Point(137, 27);
            this.txtMa_So_T_K.MaxLength = 128;
            this.txtMa_So_T_K.Name = "txtMa_So_T_K";
            this.txtMa_So_T_K.OldValue = null;
            this.txtMa_So_T_K.Size = new System.Drawing.Size(717, 20);
            this.txtMa_So_T_K.TabIndex = 0;
            this.txtMa_So_T_K.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_So_T_K.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_So_T_K.Value = resources.GetObject("txtMa_So_T_K.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(6, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(125, 28);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Mã số theo dõi tổng thể";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 311;
            // 
            // gboxControl19
            // 
            this.gboxControl19.Controls.Add(this.radiocontrol36);
            this.gboxControl19.Controls.Add(this.radiocontrol37);
            this.gboxControl19.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl19.Location = new System.Drawing.Point(446, 509);
            this.gboxControl19.Name = "gboxControl19";
            this.gboxControl19.OptionBox = true;
            this.gboxControl19.Size = new System.Drawing.Size(210, 67);
            this.gboxControl19.TabIndex = 14;
            this.gboxControl19.TabStop = false;
            this.gboxControl19.Text = "Tùy chọn";
            this.gboxControl19.TextStringID = 641;
            // 
            // radiocontrol36
            // 
            this.radiocontrol36.AutoSize = true;
            this.radiocontrol36.Checked = true;
            this.radiocontrol36.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol36.Location = new System.Drawing.Point(23, 19);
            this.radiocontrol36.Name = "radiocontrol36";
            this.radiocontrol36.Size = new System.Drawing.Size(56, 18);
            this.radiocontrol36.TabIndex = 0;
            this.radiocontrol36.TabStop = true;
            this.radiocontrol36.Text = "Không";
            this.radiocontrol36.TextStringID = 348;
            this.radiocontrol36.UseVisualStyleBackColor = true;
            // 
            // radiocontrol37
            // 
            this.radiocontrol37.AutoSize = true;
            this.radiocontrol37.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol37.Location = new System.Drawing.Point(23, 43);
            this.radiocontrol37.Name = "radiocontrol37";
            this.radiocontrol37.Size = new System.Drawing.Size(38, 18);
            this.radiocontrol37.TabIndex = 1;
            this.radiocontrol37.Text = "Có";
            this.radiocontrol37.TextStringID = 347;
            this.radiocontrol37.UseVisualStyleBackColor = true;
            // 
            // gboxControl20
            // 
            this.gboxControl20.Controls.Add(this.radiocontrol38);
            this.gboxControl20.Controls.Add(this.radiocontrol39);
            this.gboxControl20.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl20.Location = new System.Drawing.Point(663, 509);
            this.gboxControl20.Name = "gboxControl20";
            this.gboxControl20.OptionBox = true;
            this.gboxControl20.Size = new System.Drawing.Size(209, 67);
            this.gboxControl20.TabIndex = 15;
            this.gboxControl20.TabStop = false;
            this.gboxControl20.Text = "Tùy chọn";
            this.gboxControl20.TextStringID = 642;
            // 
            // radiocontrol38
            // 
            this.radiocontrol38.AutoSize = true;
            this.radiocontrol38.Checked = true;
            this.radiocontrol38.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol38.Location = new System.Drawing.Point(23, 19);
            this.radiocontrol38.Name = "radiocontrol38";
            this.radiocontrol38.Size = new System.Drawing.Size(70, 18);
            this.radiocontrol38.TabIndex = 0;
            this.radiocontrol38.TabStop = true;
            this.radiocontrol38.Text = "Tất cả ";
            this.radiocontrol38.TextStringID = 495;
            this.radiocontrol38.UseVisualStyleBackColor = true;
            // 
            // radiocontrol39
            // 
            this.radiocontrol39.AutoSize = true;
            this.radiocontrol39.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol39.Location = new System.Drawing.Point(23, 43);
            this.radiocontrol39.Name = "radiocontrol39";
            this.radiocontrol39.Size = new System.Drawing.Size(57, 18);
            this.radiocontrol39.TabIndex = 1;
            this.radiocontrol39.Text = "Ẩn bớt";
            this.radiocontrol39.TextStringID = 637;
            this.radiocontrol39.UseVisualStyleBackColor = true;
            // 
            // gboxControl16
            // 
            this.gboxControl16.Controls.Add(this.radiocontrol32);
            this.gboxControl16.Controls.Add(this.radiocontrol33);
            this.gboxControl16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl16.Location = new System.Drawing.Point(229, 509);
            this.gboxControl16.Name = "gboxControl16";
            this.gboxControl16.OptionBox = true;
            this.gboxControl16.Size = new System.Drawing.Size(210, 67);
            this.gboxControl16.TabIndex = 13;
            this.gboxControl16.TabStop = false;
            this.gboxControl16.Text = "Hiển thị trình tự thực hiện";
            this.gboxControl16.TextStringID = 338;
            // 
            // radiocontrol32
            // 
            this.radiocontrol32.AutoSize = true;
            this.radiocontrol32.Checked = true;
            this.radiocontrol32.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol32.Location = new System.Drawing.Point(23, 19);
            this.radiocontrol32.Name = "radiocontrol32";
            this.radiocontrol32.Size = new System.Drawing.Size(56, 18);
            this.radiocontrol32.TabIndex = 0;
            this.radiocontrol32.TabStop = true;
            this.radiocontrol32.Text = "Không";
            this.radiocontrol32.TextStringID = 348;
            this.radiocontrol32.UseVisualStyleBackColor = true;
            // 
            // radiocontrol33
            // 
            this.radiocontrol33.AutoSize = true;
            this.radiocontrol33.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol33.Location = new System.Drawing.Point(23, 43);
            this.radiocontrol33.Name = "radiocontrol33";
            this.radiocontrol33.Size = new System.Drawing.Size(38, 18);
            this.radiocontrol33.TabIndex = 1;
            this.radiocontrol33.Text = "Có";
            this.radiocontrol33.TextStringID = 347;
            this.radiocontrol33.UseVisualStyleBackColor = true;
            // 
            // gboxControl18
            // 
            this.gboxControl18.Controls.Add(this.radiocontrol34);
            this.gboxControl18.Controls.Add(this.radiocontrol35);
            this.gboxControl18.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl18.Location = new System.Drawing.Point(12, 436);
            this.gboxControl18.Name = "gboxControl18";
            this.gboxControl18.OptionBox = true;
            this.gboxControl18.Size = new System.Drawing.Size(210, 67);
            this.gboxControl18.TabIndex = 8;
            this.gboxControl18.TabStop = false;
            this.gboxControl18.Text = "Tùy chọn";
            this.gboxControl18.TextStringID = 463;
            // 
            // radiocontrol34
            // 
            this.radiocontrol34.AutoSize = true;
            this.radiocontrol34.Checked = true;
            this.radiocontrol34.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol34.Location = new System.Drawing.Point(23, 19);
            this.radiocontrol34.Name = "radiocontrol34";
            this.radiocontrol34.Size = new System.Drawing.Size(56, 18);
            this.radiocontrol34.TabIndex = 0;
            this.radiocontrol34.TabStop = true;
            this.radiocontrol34.Text = "Không";
            this.radiocontrol34.TextStringID = 348;
            this.radiocontrol34.UseVisualStyleBackColor = true;
            // 
            // radiocontrol35
            // 
            this.radiocontrol35.AutoSize = true;
            this.radiocontrol35.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol35.Location = new System.Drawing.Point(23, 43);
            this.radiocontrol35.Name = "radiocontrol35";
            this.radiocontrol35.Size = new System.Drawing.Size(38, 18);
            this.radiocontrol35.TabIndex = 1;
            this.radiocontrol35.Text = "Có";
            this.radiocontrol35.TextStringID = 347;
            this.radiocontrol35.UseVisualStyleBackColor = true;
            // 
            // gboxControl14
            // 
            this.gboxControl14.Controls.Add(this.radiocontrol21);
            this.gboxControl14.Controls.Add(this.radiocontrol24);
            this.gboxControl14.Controls.Add(this.radiocontrol25);
            this.gboxControl14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl14.Location = new System.Drawing.Point(526, 262);
            this.gboxControl14.Name = "gboxControl14";
            this.gboxControl14.OptionBox = true;
            this.gboxControl14.Size = new System.Drawing.Size(346, 67);
            this.gboxControl14.TabIndex = 4;
            this.gboxControl14.TabStop = false;
            this.gboxControl14.Text = "Phân truy vấn";
            this.gboxControl14.TextStringID = 1584;
            // 
            // radiocontrol21
            // 
            this.radiocontrol21.AutoSize = true;
            this.radiocontrol21.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol21.Location = new System.Drawing.Point(165, 19);
            this.radiocontrol21.Name = "radiocontrol21";
            this.radiocontrol21.Size = new System.Drawing.Size(104, 18);
            this.radiocontrol21.TabIndex = 1;
            this.radiocontrol21.Text = "Tất cả phòng ban ";
            this.radiocontrol21.TextStringID = 1586;
            this.radiocontrol21.UseVisualStyleBackColor = true;
            // 
            // radiocontrol24
            // 
            this.radiocontrol24.AutoSize = true;
            this.radiocontrol24.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol24.Location = new System.Drawing.Point(12, 43);
            this.radiocontrol24.Name = "radiocontrol24";
            this.radiocontrol24.Size = new System.Drawing.Size(127, 18);
            this.radiocontrol24.TabIndex = 2;
            this.radiocontrol24.Text = "Tất cả cá nhân có mặt";
            this.radiocontrol24.TextStringID = 1587;
            this.radiocontrol24.UseVisualStyleBackColor = true;
            // 
            // radiocontrol25
            // 
            this.radiocontrol25.AutoSize = true;
            this.radiocontrol25.Checked = true;
            this.radiocontrol25.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol25.Location = new System.Drawing.Point(12, 19);
            this.radiocontrol25.Name = "radiocontrol25";
            this.radiocontrol25.Size = new System.Drawing.Size(71, 18);
            this.radiocontrol25.TabIndex = 0;
            this.radiocontrol25.TabStop = true;
            this.radiocontrol25.Text = "Cá nhân";
            this.radiocontrol25.TextStringID = 1585;
            this.radiocontrol25.UseVisualStyleBackColor = true;
            // 
            // gboxControl15
            // 
            this.gboxControl15.Controls.Add(this.radiocontrol22);
            this.gboxControl15.Controls.Add(this.radiocontrol23);
            this.gboxControl15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxControl15.Location = new System.Drawing.Point(12, 509);
            this.gboxControl15.Name = "gboxControl15";
            this.gboxControl15.OptionBox = true;
            this.gboxControl15.Size = new System.Drawing.Size(210, 67);
            this.gboxControl15.TabIndex = 12;
            this.gboxControl15.TabStop = false;
            this.gboxControl15.Text = "Trường lưu vết hệ thống";
            this.gboxControl15.TextStringID = 1698;
            // 
            // radiocontrol22
            // 
            this.radiocontrol22.AutoSize = true;
            this.radiocontrol22.Checked = true;
            this.radiocontrol22.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol22.Location = new System.Drawing.Point(23, 19);
            this.radiocontrol22.Name = "radiocontrol22";
            this.radiocontrol22.Size = new System.Drawing.Size(56, 18);
            this.radiocontrol22.TabIndex = 0;
            this.radiocontrol22.TabStop = true;
            this.radiocontrol22.Text = "Không";
            this.radiocontrol22.TextStringID = 348;
            this.radiocontrol22.UseVisualStyleBackColor = true;
            // 
            // radiocontrol23
            // 
            this.radiocontrol23.AutoSize = true;
            this.radiocontrol23.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radiocontrol23.Location = new System.Drawing.Point(23, 43);
            this.radiocontrol23.Name = "radiocontrol23";
            this.radiocontrol23.Size = new System.Drawing.Size(38, 18);
            this.radiocontrol23.TabIndex = 1;
            this.radiocontrol23.Text = "Có";
            this.radiocontrol23.TextStringID = 347;
            this.radiocontrol23.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor4
            // 
            this.AddTitleText = "Danh mục công tác 4";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.gboxControl15);
            this.Controls.Add(this.gboxControl14);
            this.Controls.Add(this.gboxControl1);
            this.Controls.Add(this.gboxControl13);
            this.Controls.Add(this.gboxControl8);
            this.Controls.Add(this.gboxControl2);
            this.Controls.Add(this.gboxControl3);
            this.Controls.Add(this.gboxControl9);
            this.Controls.Add(this.gboxControl19);
            this.Controls.Add(this.gboxControl16);
            this.Controls.Add(this.gboxControl18);
            this.Controls.Add(this.gboxControl12);
            this.Controls.Add(this.gboxControl11);
            this.Controls.Add(this.gboxControl5);
            this.Controls.Add(this.gboxControl10);
            this.Controls.Add(this.gboxControl20);
            this.EditTitleText = "Danh mục công tác 4";
            this.FirstFreeCode = "MA_LOAI";
            this.Name = "FormDmCtEditor4";
            this.SecondFreeCode = "MA_LOAI2";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Danh mục công tác 4";
            this.TextStringID = 620;
            this.ThirdFreeCode = "MA_LOAI3";
            this.Controls.SetChildIndex(this.gboxControl20, 0);
            this.Controls.SetChildIndex(this.gboxControl10, 0);
            this.Controls.SetChildIndex(this.gboxControl5, 0);
            this.Controls.SetChildIndex(this.gboxControl11, 0);
            this.Controls.SetChildIndex(this.gboxControl12, 0);
            this.Controls.SetChildIndex(this.gboxControl18, 0);
            this.Controls.SetChildIndex(this.gboxControl16, 0);
            this.Controls.SetChildIndex(this.gboxControl19, 0);
            this.Controls.SetChildIndex(this.gboxControl9, 0);
            this.Controls.SetChildIndex(this.gboxControl3, 0);
            this.Controls.SetChildIndex(this.gboxControl2, 0);
            this.Controls.SetChildIndex(this.gboxControl8, 0);
            this.Controls.SetChildIndex(this.gboxControl13, 0);
            this.Controls.SetChildIndex(this.gboxControl1, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gboxControl14, 0);
            this.Controls.SetChildIndex(this.gboxControl15, 0);
            this.gboxControl1.ResumeLayout(false);
            this.gboxControl1.PerformLayout();
            this.gboxControl2.ResumeLayout(false);
            this.gboxControl2.PerformLayout();
            this.gboxControl3.ResumeLayout(false);
            this.gboxControl3.PerformLayout();
            this.gboxControl5.ResumeLayout(false);
            this.gboxControl5.PerformLayout();
            this.gboxControl8.ResumeLayout(false);
            this.gboxControl8.PerformLayout();
            this.gboxControl9.ResumeLayout(false);
            this.gboxControl9.PerformLayout();
            this.gboxControl10.ResumeLayout(false);
            this.gboxControl10.PerformLayout();
            this.gboxControl11.ResumeLayout(false);
            this.gboxControl11.PerformLayout();
            this.gboxControl12.ResumeLayout(false);
            this.gboxControl12.PerformLayout();
            this.gboxControl13.ResumeLayout(false);
            this.gboxControl13.PerformLayout();
            this.gboxControl19.ResumeLayout(false);
            this.gboxControl19.PerformLayout();
            this.gboxControl20.ResumeLayout(false);
            this.gboxControl20.PerformLayout();
            this.gboxControl16.ResumeLayout(false);
            this.gboxControl16.PerformLayout();
            this.gboxControl18.ResumeLayout(false);
            this.gboxControl18.PerformLayout();
            this.gboxControl14.ResumeLayout(false);
            this.gboxControl14.PerformLayout();
            this.gboxControl15.ResumeLayout(false);
            this.gboxControl15.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Các hàm xử lý

        /// <summary>
        /// Gọi khi form hiển thị
        /// </summary>
        public override void OnShow()
        {
            // Thông tin mã công tác, tên công tác
            txtTen_Ct.Value = LocalCurrentRow["TEN_CT"];
            txtMa_Ct.Value = LocalCurrentRow["MA_CT"];

            // Thông tin tk
            txtMa_So_T_K.Value = LocalCurrentRow["MA_SO_T_K"];
            txtMa_Ns.Value = LocalCurrentRow["MA_NS"];
            // The MA_NSD column feeds txtMa_Nh, not a box named after it; OnSave writes the same
            // pair back, so renaming either side means changing both methods.
            txtMa_Nh.Value = LocalCurrentRow["MA_NSD"];
            txtTen_Nh.Value = LocalCurrentRow["TEN_NH"];
            txtTk_So_Ps_Max.Value = LocalCurrentRow["TK_SO_PS_MAX"];

            // Each option value is read as text and parsed with Convert.ToInt16, so the column
            // must hold an integer between -32768 and 32767; a stored 1 becomes (short)1, while an
            // empty or DBNull value gives an empty string that throws FormatException before
            // base.OnShow runs.
            gboxControl2.Value = Convert.ToInt16(LocalCurrentRow["MA_BP"].ToString());
            gboxControl3.Value = Convert.ToInt16(LocalCurrentRow["GIAO_VIEC"].ToString());
            gboxControl14.Value = Convert.ToInt16(LocalCurrentRow["KY_KG"].ToString());

            gboxControl8.Value = Convert.ToInt16(LocalCurrentRow["MA_NS2"].ToString());
            gboxControl9.Value = Convert.ToInt16(LocalCurrentRow["MA_NS3"].ToString());
            gboxControl10.Value = Convert.ToInt16(LocalCurrentRow["MA_NS4"].ToString());

            gboxControl18.Value = Convert.ToInt16(LocalCurrentRow["NL_NO_BANG_NS"].ToString());

            gboxControl5.Value = Convert.ToInt16(LocalCurrentRow["PHIEU_YC"].ToString());
            gboxControl11.Value = Convert.ToInt16(LocalCurrentRow["PHIEU_YC1L"].ToString());
            gboxControl12.Value = Convert.ToInt16(LocalCurrentRow["ORDER_BY"].ToString());

            gboxControl16.Value = Convert.ToInt16(LocalCurrentRow["SO_PH"].ToString());
            gboxControl19.Value = Convert.ToInt16(LocalCurrentRow["SO_PH2"].ToString());

            // NL_NO_BANG_NS2 feeds gboxControl15 and AN_BOT feeds gboxControl20; box numbers do
            // not follow column order, so match pairs by name in both methods.
            gboxControl15.Value = Convert.ToInt16(LocalCurrentRow["NL_NO_BANG_NS2"].ToString());
            gboxControl20.Value = Convert.ToInt16(LocalCurrentRow["AN_BOT"].ToString());

            // Base OnShow runs last, after every control already holds the row's values.
            base.OnShow();
        }

        #region Hàm OnSave của lớp

        /// <summary>
        /// Hàm OnSave của lớp
        /// </summary>
        public override bool OnSave()
        {
            // Tên công tác
            if (string.IsNullOrEmpty(txtTen_Ct.Text))
            {
                // Checks run in the order name, code, short code; the first empty Text shows its
                // message and stops the save, and a text of only spaces does not count as empty
                // here.
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            // Mã công tác
            if (string.IsNullOrEmpty(txtMa_Ct.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            // Mã người nhập tắt
            if (string.IsNullOrEmpty(txtMa_Nh.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }


            // Mã người nhập tắt - Tên người nhập tắt - Mã số theo dõi tổng thể - Mã người nhập
            int count1 = txtMa_Nh.Text.Length - txtMa_Nh.Text.Replace(";", string.Empty).Length;
            int count2 = txtTen_Nh.Text.Length - txtTen_Nh.Text.Replace(";", string.Empty).Length;
            int count3 = txtMa_So_T_K.Text.Length - txtMa_So_T_K.Text.Replace(";", string.Empty).Length;
            int count4 = txtMa_Ns.Text.Length - txtMa_Ns.Text.Replace(";", string.Empty).Length;
            // Each count is the number of semicolons, found as the length minus the length with
            // semicolons removed: "A;B;C" has length 5 and 3 without them, giving 2. All four
            // boxes must hold the same count, so a txtMa_Nh of "X;Y" (1) with an empty txtTen_Nh
            // (0) is rejected.
            if (count1 != count2 || count1 != count3 || count1 != count4)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                // Every failed check returns before any write-back, leaving LocalCurrentRow
                // exactly as it was loaded.
                return false;
            }

            // Đọc các giá trị cần lưu
            LocalCurrentRow["TEN_CT"] = txtTen_Ct.Value;
            LocalCurrentRow["MA_CT"] = txtMa_Ct.Value;
            LocalCurrentRow["MA_SO_T_K"] = txtMa_So_T_K.Value;
            LocalCurrentRow["MA_NS"] = txtMa_Ns.Value;
            LocalCurrentRow["MA_NSD"] = txtMa_Nh.Value;
            LocalCurrentRow["TEN_NH"] = txtTen_Nh.Value;
            LocalCurrentRow["TK_SO_PS_MAX"] = txtTk_So_Ps_Max.Value;

            // Option values are stored as gboxControl.Value returns them, which must stay text
            // that OnShow can parse back with Convert.ToInt16.
            LocalCurrentRow["MA_BP"] = gboxControl2.Value;
            LocalCurrentRow["GIAO_VIEC"] = gboxControl3.Value;
            LocalCurrentRow["KY_KG"] = gboxControl14.Value;

            LocalCurrentRow["MA_NS2"] = gboxControl8.Value;
            LocalCurrentRow["MA_NS3"] = gboxControl9.Value;
            LocalCurrentRow["MA_NS4"] = gboxControl10.Value;

            LocalCurrentRow["NL_NO_BANG_NS"] = gboxControl18.Value;

            LocalCurrentRow["PHIEU_YC"] = gboxControl5.Value;
            LocalCurrentRow["PHIEU_YC1L"] = gboxControl11.Value;

            LocalCurrentRow["ORDER_BY"] = gboxControl12.Value;

            LocalCurrentRow["SO_PH"] = gboxControl16.Value;
            LocalCurrentRow["SO_PH2"] = gboxControl19.Value;
            LocalCurrentRow["NL_NO_BANG_NS2"] = gboxControl15.Value;
            LocalCurrentRow["AN_BOT"] = gboxControl20.Value;

            // Lưu dòng hiện tại, dừng nếu có lỗi
            NorvaVel.DmCtDataAccess lc_View_Access = new NorvaVel.DmCtDataAccess();

            // A new DmCtDataAccess is created on each save; SaveRow gets NewChecked and the edited
            // row, and when ShowMessage returns true for its result the method returns false,
            // skipping AcceptChanges and base.OnSave.
            if (ShowMessage(LocalCurrentRow, lc_View_Access.SaveRow(NewChecked, LocalCurrentRow)))
                return false;

            // AcceptChanges marks the table's rows unchanged only after a save that ShowMessage
            // did not stop, so a stopped save keeps the edits pending in the table.
            LocalTable.AcceptChanges();

            // The final result is whatever base.OnSave returns.
            return base.OnSave();
        }
        #endregion
        #endregion
    }
}
