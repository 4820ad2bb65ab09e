/*
 * Edits one row held in the inherited LocalCurrentRow, moving its values into the form's controls
 * and back. OnShow copies seven text or number columns into text controls and seven more columns
 * into option group boxes, parsing each of those as a 16-bit integer, then calls the base. OnSave
 * checks the inputs, writes the same fourteen columns back under the same keys, saves the row
 * through DmCtDataAccess, and only then accepts changes on LocalTable. The keys in OnShow and
 * OnSave pair up one to one, so a new field must be added to both.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Editor form on top of FormListEditor; InitializeComponent sets the layout and captions, and
    /// the values come from LocalCurrentRow.
    /// </summary>
    public class FormDmCtEditor6 : FormListEditor
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;



        private GBoxControl gBoxControl1;
        private TextControl txtMa_Ct;
        private LabelControl labelControl2;
        private TextControl txtTen_Ct;
        private LabelControl labelControl3;
        private GBoxControl gBoxControl2;
       
        /// <summary>
        /// The four radios below sit inside gBoxControl2, an option box whose Value is what OnShow
        /// loads and OnSave stores, not each radio's Checked state.
        /// </summary>
        private RdioControl rdoNhap;
        private RdioControl rdoXuat;
        private RdioControl rdoKetchuyen;
        private RdioControl rdoKhac;
        private GBoxControl gBoxControl3;
        private RdioControl rdoSo_Cai;
        private RdioControl rdoTheo_CT;
        private GBoxControl gBoxControl4;
        private RdioControl rdoCo_So_Du;
        private RdioControl rdoCo_No;
        private RdioControl rdoCo_Ca_Hai;
        private GBoxControl gBoxControl5;
        private RdioControl rdoCo_So_Du2;
        private RdioControl rdoCo_No2;
        private RdioControl rdoCo_Ca_Hai2;
        private GBoxControl gBoxControl7;
        private TextControl txtMaGL;
        private LabelControl labelControl7;
        private TextNumeric numSoChiTietBIN;
        private TextControl txtPTTK;
        private LabelControl labelControl6;
        private LabelControl labelControl4;
        private TextControl txtCTDC;
        private LabelControl labelControl5;
        private TextControl txtTen_Day_Du;
        private LabelControl labelControl1;

        private GBoxControl gBoxControl8;
        private RdioControl rdoCo_So_Du3;
        private RdioControl rdoCo_No3;
        private RdioControl rdoCo_Ca_Hai3;

        GBoxControl gBoxControl9;
        RdioControl rdoNk_Qua_VP;
        RdioControl rdoNVL_Quy;
        RdioControl rdoNK_Qua_Kho;
        GBoxControl gBoxControl6;
        RdioControl rdoChonHinhThucXL_Khong;
        RdioControl rdoChonHinhThucXL_Cong;

        public FormDmCtEditor6()
            : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Both the add and the edit title use text string 620, the same ID as the form's own
            // TextStringID.
            AddTitleText = (string)EZInstance.GetTextString(620);
            EditTitleText = (string)EZInstance.GetTextString(620);
        }



        public override void OnShow()
        {
            // Get Values
            this.txtTen_Ct.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796281552)];
            this.txtMa_Ct.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796281563)];
            this.txtTen_Day_Du.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796277724)];
            this.txtCTDC.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796277544)];
            this.txtPTTK.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796315754)];
            this.txtMaGL.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796315675)];
            this.numSoChiTietBIN.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796316534)];

            // Each column is turned into text and parsed as Int16, so it must hold a whole number
            // from -32768 to 32767; for example "2" gives 2.
            this.gBoxControl2.Value = Convert.ToInt16(this.LocalCurrentRow[StringDecryptor.Get(-1796342175)].ToString());
            this.gBoxControl3.Value = Convert.ToInt16(this.LocalCurrentRow[StringDecryptor.Get(-1796342258)].ToString());
            this.gBoxControl9.Value = Convert.ToInt16(this.LocalCurrentRow[StringDecryptor.Get(-1796315726)].ToString());
            this.gBoxControl4.Value = Convert.ToInt16(this.LocalCurrentRow[StringDecryptor.Get(-1796316588)].ToString());
            this.gBoxControl5.Value = Convert.ToInt16(this.LocalCurrentRow[StringDecryptor.Get(-1796315742)].ToString());
            this.gBoxControl8.Value = Convert.ToInt16(this.LocalCurrentRow[StringDecryptor.Get(-1796316602)].ToString());
            this.gBoxControl6.Value = Convert.ToInt16(this.LocalCurrentRow[StringDecryptor.Get(-1796316475)].ToString());
            // The base is called only after every control has been filled.
            base.OnShow();

        }
        public override bool OnSave()
        {
            // The required checks run in order (name, code, then txtPTTK); the first empty one
            // shows its message and returns false, so later checks do not run.
            if (string.IsNullOrEmpty(txtTen_Ct.Text))
            {
                // Show error message
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Ct.Text))
            {
                // Show error message
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtPTTK.Text))
            {
                // Show error message
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Counts commas as the length minus the length with commas removed; for example
            // "A,B,C" is 5 long and "ABC" is 3, which gives 2.
            int nSoLuongDauPhayPTTK = this.txtPTTK.Text.Length - this.txtPTTK.Text.Replace(",", string.Empty).Length;
            int nSoLuongDauPhayMaGL = this.txtMaGL.Text.Length - this.txtMaGL.Text.Replace(",", string.Empty).Length;
            int nSoLuongDauPhayTen = this.txtTen_Day_Du.Text.Length - this.txtTen_Day_Du.Text.Replace(",", string.Empty).Length;
            int nSoLuongDauPhayDCT = this.txtCTDC.Text.Length - this.txtCTDC.Text.Replace(",", string.Empty).Length;
            // All four fields must have the same number of commas, so they are kept as parallel
            // comma-separated lists. For example, PTTK "A,B" with MaGL "X" gives 1 and 0 and is
            // rejected. An empty field has 0 commas and passes only if the others have none.
            if (nSoLuongDauPhayPTTK != nSoLuongDauPhayMaGL || nSoLuongDauPhayPTTK != nSoLuongDauPhayTen || nSoLuongDauPhayPTTK != nSoLuongDauPhayDCT)
            {
                // Show error message
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Update
            this.LocalCurrentRow[StringDecryptor.Get(-1796281552)] = this.txtTen_Ct.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796281563)] = this.txtMa_Ct.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796277724)] = this.txtTen_Day_Du.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796277544)] = this.txtCTDC.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796315754)] = this.txtPTTK.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796315675)] = this.txtMaGL.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796316534)] = this.numSoChiTietBIN.Value;

            this.LocalCurrentRow[StringDecryptor.Get(-1796342175)] = this.gBoxControl2.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796342258)] = this.gBoxControl3.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796315726)] = this.gBoxControl9.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796316588)] = this.gBoxControl4.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796315742)] = this.gBoxControl5.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796316602)] = this.gBoxControl8.Value;
            this.LocalCurrentRow[StringDecryptor.Get(-1796316475)] = this.gBoxControl6.Value;
            DmCtDataAccess EZDmCtDataAccess = new DmCtDataAccess();
            // If ShowMessage returns true, the method returns false before AcceptChanges, so the
            // row's edits stay pending in LocalTable.
            if (ShowMessage(LocalCurrentRow, EZDmCtDataAccess.SaveRow(NewChecked, LocalCurrentRow)))
                return false;

            // Runs only after the data-access save got through, and it marks the table's rows as
            // unchanged before the base save finishes.
            LocalTable.AcceptChanges();
            return base.OnSave();
        }
        #region " Code Designer "

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates every control and suspends layout on each group box while its children are
        /// added. It sets captions with TextStringIDs and picks a default checked radio in each
        /// group (rdoXuat, rdoTheo_CT, the three rdoCo_Ca_Hai radios, rdoNK_Qua_Kho and
        /// rdoChonHinhThucXL_Khong). The SetChildIndex calls, each to 0, fix the stacking order of
        /// the form's children. Layout resumes last.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor6));
            this.gBoxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.txtMa_Ct = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Ct = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.gBoxControl2 = new RALNOBEX.Controls.GBoxControl();
            this.rdoKetchuyen = new RALNOBEX.Controls.RdioControl();
            this.rdoKhac = new RALNOBEX.Controls.RdioControl();
            this.rdoNhap = new RALNOBEX.Controls.RdioControl();
            this.rdoXuat = new RALNOBEX.Controls.RdioControl();
            this.gBoxControl3 = new RALNOBEX.Controls.GBoxControl();
            this.rdoSo_Cai = new RALNOBEX.Controls.RdioControl();
            this.rdoTheo_CT = new RALNOBEX.Controls.RdioControl();
            this.gBoxControl4 = new RALNOBEX.Controls.GBoxControl();
            this.rdoCo_So_Du = new RALNOBEX.Controls.RdioControl();
            this.rdoCo_No = new RALNOBEX.Controls.RdioControl();
            this.rdoCo_Ca_Hai = new RALNOBEX.Controls.RdioControl();
            this.gBoxControl5 = new RALNOBEX.Controls.GBoxControl();
            this.rdoCo_So_Du2 = new RALNOBEX.Controls.RdioControl();
            this.rdoCo_No2 = new RALNOBEX.Controls.RdioControl();
            this.rdoCo_Ca_Hai2 = new RALNOBEX.Controls.RdioControl();
            this.gBoxControl7 = new RALNOBEX.Controls.GBoxControl();
            this.txtMaGL = new RALNOBEX.Controls.TextControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.numSoChiTietBIN = new RALNOBEX.Controls.TextNumeric();
            this.txtPTTK = new RALNOBEX.Controls.TextControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.txtCTDC = new RALNOBEX.Controls.TextControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Day_Du = new RALNOBEX.Controls.TextControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.gBoxControl8 = new RALNOBEX.Controls.GBoxControl();
            this.rdoCo_So_Du3 = new RALNOBEX.Controls.RdioControl();
            this.rdoCo_No3 = new RALNOBEX.Controls.RdioControl();
            this.rdoCo_Ca_Hai3 = new RALNOBEX.Controls.RdioControl();
            this.gBoxControl9 = new RALNOBEX.Controls.GBoxControl();
            this.rdoNk_Qua_VP = new RALNOBEX.Controls.RdioControl();
            this.rdoNVL_Quy = new RALNOBEX.Controls.RdioControl();
            this.rdoNK_Qua_Kho = new RALNOBEX.Controls.RdioControl();
            this.gBoxControl6 = new RALNOBEX.Controls.GBoxControl();
            this.rdoChonHinhThucXL_Khong = new RALNOBEX.Controls.RdioControl();
            this.rdoChonHinhThucXL_Cong = new RALNOBEX.Controls.RdioControl();
            this.gBoxControl1.SuspendLayout();
            this.gBoxControl2.SuspendLayout();
            this.gBoxControl3.SuspendLayout();
            this.gBoxControl4.SuspendLayout();
            this.gBoxControl5.SuspendLayout();
            this.gBoxControl7.SuspendLayout();
            this.gBoxControl8.SuspendLayout();
            this.gBoxControl9.SuspendLayout();
            this.gBoxControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Ma_Loai = \'2\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Ma_Loai = \'1\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Ma_Loai = \'0\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // gBoxControl1
            // 
            this.gBoxControl1.Controls.Add(this.txtMa_Ct);
            this.gBoxControl1.Controls.Add(this.labelControl2);
            this.gBoxControl1.Controls.Add(this.txtTen_Ct);
            this.gBoxControl1.Controls.Add(this.labelControl3);
            this.gBoxControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControl1.Location = new System.Drawing.Point(12, 28);
            this.gBoxControl1.Name = "gBoxControl1";
            this.gBoxControl1.Size = new System.Drawing.Size(860, 95);
            this.gBoxControl1.TabIndex = 0;
            this.gBoxControl1.TabStop = false;
            this.gBoxControl1.Text = "Danh sách làm việc với";
            this.gBoxControl1.TextStringID = 621;
            // 
            // txtMa_Ct
            // 
            this.txtMa_Ct.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Ct.CheckTextSearched = false;
            this.txtMa_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Ct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Ct.Location = new System.Drawing.Point(137, 59);
            this.txtMa_Ct.MaxLength = 128;
            this.txtMa_Ct.Name = "txtMa_Ct";
            this.txtMa_Ct.OldValue = null;
            this.txtMa_Ct.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Ct.TabIndex = 1;
            this.txtMa_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ct.Value = ((object)(resources.GetObject("txtMa_Ct.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(6, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(125, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên viết tắt";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 623;
            // 
            // txtTen_Ct
            // 
            this.txtTen_Ct.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Ct.CheckTextSearched = false;
            this.txtTen_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Ct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_Ct.Location = new System.Drawing.Point(137, 27);
            this.txtTen_Ct.MaxLength = 128;
            this.txtTen_Ct.Name = "txtTen_Ct";
            this.txtTen_Ct.OldValue = null;
            this.txtTen_Ct.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Ct.TabIndex = 0;
            this.txtTen_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Ct.Value = ((object)(resources.GetObject("txtTen_Ct.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(6, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(125, 28);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Tên chứng từ";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 622;
            // 
            // gBoxControl2
            // 
            this.gBoxControl2.Controls.Add(this.rdoKetchuyen);
            this.gBoxControl2.Controls.Add(this.rdoKhac);
            this.gBoxControl2.Controls.Add(this.rdoNhap);
            this.gBoxControl2.Controls.Add(this.rdoXuat);
            this.gBoxControl2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControl2.Location = new System.Drawing.Point(12, 262);
            this.gBoxControl2.Name = "gBoxControl2";
            this.gBoxControl2.OptionBox = true;
            this.gBoxControl2.Size = new System.Drawing.Size(314, 67);
            this.gBoxControl2.TabIndex = 2;
            this.gBoxControl2.TabStop = false;
            this.gBoxControl2.Text = "Cấp 1";
            this.gBoxControl2.TextStringID = 626;
            // 
            // rdoKetchuyen
            // 
            this.rdoKetchuyen.AutoSize = true;
            this.rdoKetchuyen.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoKetchuyen.Location = new System.Drawing.Point(154, 43);
            this.rdoKetchuyen.Name = "rdoKetchuyen";
            this.rdoKetchuyen.Size = new System.Drawing.Size(87, 18);
            this.rdoKetchuyen.TabIndex = 3;
            this.rdoKetchuyen.Text = "Kết chuyển";
            this.rdoKetchuyen.TextStringID = 631;
            this.rdoKetchuyen.UseVisualStyleBackColor = true;
            // 
            // rdoKhac
            // 
            this.rdoKhac.AutoSize = true;
            this.rdoKhac.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoKhac.Location = new System.Drawing.Point(154, 19);
            this.rdoKhac.Name = "rdoKhac";
            this.rdoKhac.Size = new System.Drawing.Size(79, 18);
            this.rdoKhac.TabIndex = 2;
            this.rdoKhac.Text = "Khác";
            this.rdoKhac.TextStringID = 628;
            this.rdoKhac.UseVisualStyleBackColor = true;
            // 
            // rdoNhap
            // 
            this.rdoNhap.AutoSize = true;
            this.rdoNhap.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoNhap.Location = new System.Drawing.Point(12, 43);
            this.rdoNhap.Name = "rdoNhap";
            this.rdoNhap.Size = new System.Drawing.Size(72, 18);
            this.rdoNhap.TabIndex = 1;
            this.rdoNhap.Text = "Nhập";
            this.rdoNhap.TextStringID = 630;
            this.rdoNhap.UseVisualStyleBackColor = true;
            // 
            // rdoXuat
            // 
            this.rdoXuat.AutoSize = true;
            this.rdoXuat.Checked = true;
            this.rdoXuat.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoXuat.Location = new System.Drawing.Point(12, 19);
            this.rdoXuat.Name = "rdoXuat";
            this.rdoXuat.Size = new System.Drawing.Size(63, 18);
            this.rdoXuat.TabIndex = 0;
            this.rdoXuat.TabStop = true;
            this.rdoXuat.Text = "Xuất";
            this.rdoXuat.TextStringID = 627;
            this.rdoXuat.UseVisualStyleBackColor = true;
            // 
            // gBoxControl3
            // 
            this.gBoxControl3.Controls.Add(this.rdoSo_Cai);
            this.gBoxControl3.Controls.Add(this.rdoTheo_CT);
            this.gBoxControl3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControl3.Location = new System.Drawing.Point(332, 262);
            this.gBoxControl3.Name = "gBoxControl3";
            this.gBoxControl3.OptionBox = true;
            this.gBoxControl3.Size = new System.Drawing.Size(188, 67);
            this.gBoxControl3.TabIndex = 3;
            this.gBoxControl3.TabStop = false;
            this.gBoxControl3.Text = "Cấp 2";
            this.gBoxControl3.TextStringID = 632;
            // 
            // rdoSo_Cai
            // 
            this.rdoSo_Cai.AutoSize = true;
            this.rdoSo_Cai.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoSo_Cai.Location = new System.Drawing.Point(12, 43);
            this.rdoSo_Cai.Name = "rdoSo_Cai";
            this.rdoSo_Cai.Size = new System.Drawing.Size(72, 18);
            this.rdoSo_Cai.TabIndex = 1;
            this.rdoSo_Cai.Text = "Sổ cái";
            this.rdoSo_Cai.TextStringID = 634;
            this.rdoSo_Cai.UseVisualStyleBackColor = true;
            // 
            // rdoTheo_CT
            // 
            this.rdoTheo_CT.AutoSize = true;
            this.rdoTheo_CT.Checked = true;
            this.rdoTheo_CT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoTheo_CT.Location = new System.Drawing.Point(12, 19);
            this.rdoTheo_CT.Name = "rdoTheo_CT";
            this.rdoTheo_CT.Size = new System.Drawing.Size(70, 18);
            this.rdoTheo_CT.TabIndex = 0;
            this.rdoTheo_CT.TabStop = true;
            this.rdoTheo_CT.Text = "Theo CT";
            this.rdoTheo_CT.TextStringID = 633;
            this.rdoTheo_CT.UseVisualStyleBackColor = true;
            // 
            // gBoxControl4
            // 
            this.gBoxControl4.Controls.Add(this.rdoCo_So_Du);
            this.gBoxControl4.Controls.Add(this.rdoCo_No);
            this.gBoxControl4.Controls.Add(this.rdoCo_Ca_Hai);
            this.gBoxControl4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControl4.Location = new System.Drawing.Point(12, 335);
            this.gBoxControl4.Name = "gBoxControl4";
            this.gBoxControl4.OptionBox = true;
            this.gBoxControl4.Size = new System.Drawing.Size(426, 95);
            this.gBoxControl4.TabIndex = 5;
            this.gBoxControl4.TabStop = false;
            this.gBoxControl4.Text = "Kiểu hiển thị";
            this.gBoxControl4.TextStringID = 324;
            // 
            // rdoCo_So_Du
            // 
            this.rdoCo_So_Du.AutoSize = true;
            this.rdoCo_So_Du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoCo_So_Du.Location = new System.Drawing.Point(26, 67);
            this.rdoCo_So_Du.Name = "rdoCo_So_Du";
            this.rdoCo_So_Du.Size = new System.Drawing.Size(57, 18);
            this.rdoCo_So_Du.TabIndex = 2;
            this.rdoCo_So_Du.Text = "Số Dư";
            this.rdoCo_So_Du.TextStringID = 637;
            this.rdoCo_So_Du.UseVisualStyleBackColor = true;
            // 
            // rdoCo_No
            // 
            this.rdoCo_No.AutoSize = true;
            this.rdoCo_No.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoCo_No.Location = new System.Drawing.Point(26, 43);
            this.rdoCo_No.Name = "rdoCo_No";
            this.rdoCo_No.Size = new System.Drawing.Size(70, 18);
            this.rdoCo_No.TabIndex = 1;
            this.rdoCo_No.Text = "Nợ";
            this.rdoCo_No.TextStringID = 495;
            this.rdoCo_No.UseVisualStyleBackColor = true;
            // 
            // rdoCo_Ca_Hai
            // 
            this.rdoCo_Ca_Hai.AutoSize = true;
            this.rdoCo_Ca_Hai.Checked = true;
            this.rdoCo_Ca_Hai.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoCo_Ca_Hai.Location = new System.Drawing.Point(26, 19);
            this.rdoCo_Ca_Hai.Name = "rdoCo_Ca_Hai";
            this.rdoCo_Ca_Hai.Size = new System.Drawing.Size(56, 18);
            this.rdoCo_Ca_Hai.TabIndex = 0;
            this.rdoCo_Ca_Hai.TabStop = true;
            this.rdoCo_Ca_Hai.Text = "Cả hai";
            this.rdoCo_Ca_Hai.TextStringID = 348;
            this.rdoCo_Ca_Hai.UseVisualStyleBackColor = true;
            // 
            // gBoxControl5
            // 
            this.gBoxControl5.Controls.Add(this.rdoCo_So_Du2);
            this.gBoxControl5.Controls.Add(this.rdoCo_No2);
            this.gBoxControl5.Controls.Add(this.rdoCo_Ca_Hai2);
            this.gBoxControl5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControl5.Location = new System.Drawing.Point(446, 335);
            this.gBoxControl5.Name = "gBoxControl5";
            this.gBoxControl5.OptionBox = true;
            this.gBoxControl5.Size = new System.Drawing.Size(426, 95);
            this.gBoxControl5.TabIndex = 6;
            this.gBoxControl5.TabStop = false;
            this.gBoxControl5.Text = "Nghiệp vụ q.hệ đến sổ";
            this.gBoxControl5.TextStringID = 323;
            // 
            // rdoCo_So_Du2
            // 
            this.rdoCo_So_Du2.AutoSize = true;
            this.rdoCo_So_Du2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoCo_So_Du2.Location = new System.Drawing.Point(26, 67);
            this.rdoCo_So_Du2.Name = StringDecryptor.Get(-1796325676);
            this.rdoCo_So_Du2.Size = new System.Drawing.Size(57, 18);
            this.rdoCo_So_Du2.TabIndex = 2;
            this.rdoCo_So_Du2.Text = "Số Dư";
            this.rdoCo_So_Du2.TextStringID = 637;
            this.rdoCo_So_Du2.UseVisualStyleBackColor = true;
            // 
            // rdoCo_No2
            // 
            this.rdoCo_No2.AutoSize = true;
            this.rdoCo_No2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoCo_No2.Location = new System.Drawing.Point(26, 43);
            this.rdoCo_No2.Name = StringDecryptor.Get(-1796325693);
            this.rdoCo_No2.Size = new System.Drawing.Size(70, 18);
            this.rdoCo_No2.TabIndex = 1;
            this.rdoCo_No2.Text = "Nợ";
            this.rdoCo_No2.TextStringID = 495;
            this.rdoCo_No2.UseVisualStyleBackColor = true;
            // 
            // rdoCo_Ca_Hai2
            // 
            this.rdoCo_Ca_Hai2.AutoSize = true;
            this.rdoCo_Ca_Hai2.Checked = true;
            this.rdoCo_Ca_Hai2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoCo_Ca_Hai2.Location = new System.Drawing.Point(26, 19);
            this.rdoCo_Ca_Hai2.Name = StringDecryptor.Get(-1796344877);
            this.rdoCo_Ca_Hai2.Size = new System.Drawing.Size(56, 18);
            this.rdoCo_Ca_Hai2.TabIndex = 0;
            this.rdoCo_Ca_Hai2.TabStop = true;
            this.rdoCo_Ca_Hai2.Text = "Cả hai";
            this.rdoCo_Ca_Hai2.TextStringID = 348;
            this.rdoCo_Ca_Hai2.UseVisualStyleBackColor = true;
            // 
            // gBoxControl7
            // 
            this.gBoxControl7.Controls.Add(this.txtMaGL);
            this.gBoxControl7.Controls.Add(this.labelControl7);
            this.gBoxControl7.Controls.Add(this.numSoChiTietBIN);
            this.gBoxControl7.Controls.Add(this.txtPTTK);
            this.gBoxControl7.Controls.Add(this.labelControl6);
            this.gBoxControl7.Controls.Add(this.labelControl4);
            this.gBoxControl7.Controls.Add(this.txtCTDC);
            this.gBoxControl7.Controls.Add(this.labelControl5);
            this.gBoxControl7.Controls.Add(this.txtTen_Day_Du);
            this.gBoxControl7.Controls.Add(this.labelControl1);
            this.gBoxControl7.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControl7.Location = new System.Drawing.Point(12, 129);
            this.gBoxControl7.Name = StringDecryptor.Get(-1796345751);
            this.gBoxControl7.Size = new System.Drawing.Size(860, 127);
            this.gBoxControl7.TabIndex = 1;
            this.gBoxControl7.TabStop = false;
            this.gBoxControl7.Text = StringDecryptor.Get(-1796345831);
            this.gBoxControl7.TextStringID = 624;
            // 
            // txtMaGL
            // 
            this.txtMaGL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMaGL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaGL.CheckTextSearched = false;
            this.txtMaGL.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMaGL.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMaGL.Location = new System.Drawing.Point(432, 91);
            this.txtMaGL.MaxLength = 128;
            this.txtMaGL.Name = "txtMaGL";
            this.txtMaGL.OldValue = null;
            this.txtMaGL.Size = new System.Drawing.Size(150, 20);
            this.txtMaGL.TabIndex = 3;
            this.txtMaGL.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMaGL.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaGL.Value = ((object)(resources.GetObject("txtMaGL.Value")));
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(312, 87);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(114, 28);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Gộp bảng ghi N.Vụ";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl7.TextStringID = 313;
            // 
            // numSoChiTietBIN
            // 
            this.numSoChiTietBIN.AllowNegative = false;
            this.numSoChiTietBIN.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.numSoChiTietBIN.Location = new System.Drawing.Point(807, 91);
            this.numSoChiTietBIN.Name = StringDecryptor.Get(-1796345798);
            this.numSoChiTietBIN.NumericScaleOnFocus = 0;
            this.numSoChiTietBIN.NumericScaleOnLostFocus = 0;
            this.numSoChiTietBIN.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numSoChiTietBIN.OldValue = null;
            this.numSoChiTietBIN.Size = new System.Drawing.Size(47, 20);
            this.numSoChiTietBIN.TabIndex = 4;
            this.numSoChiTietBIN.Text = ".0";
            this.numSoChiTietBIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSoChiTietBIN.Value = ((object)(resources.GetObject("numSoChiTietBIN.Value")));
            this.numSoChiTietBIN.ZeroIsShown = true;
            // 
            // txtPTTK
            // 
            this.txtPTTK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPTTK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPTTK.CheckTextSearched = false;
            this.txtPTTK.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtPTTK.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtPTTK.Location = new System.Drawing.Point(137, 91);
            this.txtPTTK.MaxLength = 128;
            this.txtPTTK.Name = "txtPTTK";
            this.txtPTTK.OldValue = null;
            this.txtPTTK.Size = new System.Drawing.Size(150, 20);
            this.txtPTTK.TabIndex = 2;
            this.txtPTTK.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtPTTK.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtPTTK.Value = ((object)(resources.GetObject("txtPTTK.Value")));
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(624, 87);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(177, 28);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Số CT quyết toán sửa đổi";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl6.TextStringID = 625;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(6, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(125, 28);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Phương pháp TK";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 310;
            // 
            // txtCTDC
            // 
            this.txtCTDC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCTDC.CheckTextSearched = false;
            this.txtCTDC.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCTDC.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtCTDC.Location = new System.Drawing.Point(137, 59);
            this.txtCTDC.MaxLength = 128;
            this.txtCTDC.Name = "txtCTDC";
            this.txtCTDC.OldValue = null;
            this.txtCTDC.Size = new System.Drawing.Size(717, 20);
            this.txtCTDC.TabIndex = 1;
            this.txtCTDC.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCTDC.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCTDC.Value = ((object)(resources.GetObject("txtCTDC.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(6, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(125, 28);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Chứng từ đối chiếu";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 312;
            // 
            // txtTen_Day_Du
            // 
            this.txtTen_Day_Du.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Day_Du.CheckTextSearched = false;
            this.txtTen_Day_Du.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Day_Du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_Day_Du.Location = new System.Drawing.Point(137, 27);
            this.txtTen_Day_Du.MaxLength = 128;
            this.txtTen_Day_Du.Name = StringDecryptor.Get(-1796279014);
            this.txtTen_Day_Du.OldValue = null;
            this.txtTen_Day_Du.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Day_Du.TabIndex = 0;
            this.txtTen_Day_Du.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Day_Du.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Day_Du.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796279027))));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(6, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(125, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tên đầy đủ";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 311;
            // 
            // gBoxControl8
            // 
            this.gBoxControl8.Controls.Add(this.rdoCo_So_Du3);
            this.gBoxControl8.Controls.Add(this.rdoCo_No3);
            this.gBoxControl8.Controls.Add(this.rdoCo_Ca_Hai3);
            this.gBoxControl8.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControl8.Location = new System.Drawing.Point(12, 436);
            this.gBoxControl8.Name = StringDecryptor.Get(-1796344833);
            this.gBoxControl8.OptionBox = true;
            this.gBoxControl8.Size = new System.Drawing.Size(426, 95);
            this.gBoxControl8.TabIndex = 7;
            this.gBoxControl8.TabStop = false;
            this.gBoxControl8.Text = StringDecryptor.Get(-1796225437);
            this.gBoxControl8.TextStringID = 363;
            // 
            // rdoCo_So_Du3
            // 
            this.rdoCo_So_Du3.AutoSize = true;
            this.rdoCo_So_Du3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoCo_So_Du3.Location = new System.Drawing.Point(26, 67);
            this.rdoCo_So_Du3.Name = StringDecryptor.Get(-1796345667);
            this.rdoCo_So_Du3.Size = new System.Drawing.Size(57, 18);
            this.rdoCo_So_Du3.TabIndex = 2;
            this.rdoCo_So_Du3.Text = "Số Dư";
            this.rdoCo_So_Du3.TextStringID = 637;
            this.rdoCo_So_Du3.UseVisualStyleBackColor = true;
            // 
            // rdoCo_No3
            // 
            this.rdoCo_No3.AutoSize = true;
            this.rdoCo_No3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoCo_No3.Location = new System.Drawing.Point(26, 43);
            this.rdoCo_No3.Name = StringDecryptor.Get(-1796344851);
            this.rdoCo_No3.Size = new System.Drawing.Size(70, 18);
            this.rdoCo_No3.TabIndex = 1;
            this.rdoCo_No3.Text = "Nợ";
            this.rdoCo_No3.TextStringID = 495;
            this.rdoCo_No3.UseVisualStyleBackColor = true;
            // 
            // rdoCo_Ca_Hai3
            // 
            this.rdoCo_Ca_Hai3.AutoSize = true;
            this.rdoCo_Ca_Hai3.Checked = true;
            this.rdoCo_Ca_Hai3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoCo_Ca_Hai3.Location = new System.Drawing.Point(26, 19);
            this.rdoCo_Ca_Hai3.Name = StringDecryptor.Get(-1796344935);
            this.rdoCo_Ca_Hai3.Size = new System.Drawing.Size(56, 18);
            this.rdoCo_Ca_Hai3.TabIndex = 0;
            this.rdoCo_Ca_Hai3.TabStop = true;
            this.rdoCo_Ca_Hai3.Text = "Cả hai";
            this.rdoCo_Ca_Hai3.TextStringID = 348;
            this.rdoCo_Ca_Hai3.UseVisualStyleBackColor = true;
            // 
            // gBoxControl9
            // 
            this.gBoxControl9.Controls.Add(this.rdoNk_Qua_VP);
            this.gBoxControl9.Controls.Add(this.rdoNVL_Quy);
            this.gBoxControl9.Controls.Add(this.rdoNK_Qua_Kho);
            this.gBoxControl9.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControl9.Location = new System.Drawing.Point(526, 262);
            this.gBoxControl9.Name = StringDecryptor.Get(-1796345528);
            this.gBoxControl9.OptionBox = true;
            this.gBoxControl9.Size = new System.Drawing.Size(346, 67);
            this.gBoxControl9.TabIndex = 4;
            this.gBoxControl9.TabStop = false;
            this.gBoxControl9.Text = StringDecryptor.Get(-1796345488);
            this.gBoxControl9.TextStringID = 1584;
            // 
            // rdoNk_Qua_VP
            // 
            this.rdoNk_Qua_VP.AutoSize = true;
            this.rdoNk_Qua_VP.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoNk_Qua_VP.Location = new System.Drawing.Point(165, 19);
            this.rdoNk_Qua_VP.Name = "rdoNk_Qua_VP";
            this.rdoNk_Qua_VP.Size = new System.Drawing.Size(104, 18);
            this.rdoNk_Qua_VP.TabIndex = 1;
            this.rdoNk_Qua_VP.Text = "N. kho qua .VP";
            this.rdoNk_Qua_VP.TextStringID = 1586;
            this.rdoNk_Qua_VP.UseVisualStyleBackColor = true;
            // 
            // rdoNVL_Quy
            // 
            this.rdoNVL_Quy.AutoSize = true;
            this.rdoNVL_Quy.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoNVL_Quy.Location = new System.Drawing.Point(12, 43);
            this.rdoNVL_Quy.Name = "rdoNVL_Quy";
            this.rdoNVL_Quy.Size = new System.Drawing.Size(127, 18);
            this.rdoNVL_Quy.TabIndex = 2;
            this.rdoNVL_Quy.Text = "Q, NVL";
            this.rdoNVL_Quy.TextStringID = 1587;
            this.rdoNVL_Quy.UseVisualStyleBackColor = true;
            // 
            // rdoNK_Qua_Kho
            // 
            this.rdoNK_Qua_Kho.AutoSize = true;
            this.rdoNK_Qua_Kho.Checked = true;
            this.rdoNK_Qua_Kho.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoNK_Qua_Kho.Location = new System.Drawing.Point(12, 19);
            this.rdoNK_Qua_Kho.Name = "rdoNK_Qua_Kho";
            this.rdoNK_Qua_Kho.Size = new System.Drawing.Size(71, 18);
            this.rdoNK_Qua_Kho.TabIndex = 0;
            this.rdoNK_Qua_Kho.TabStop = true;
            this.rdoNK_Qua_Kho.Text = "N. kho qua  kho";
            this.rdoNK_Qua_Kho.TextStringID = 1585;
            this.rdoNK_Qua_Kho.UseVisualStyleBackColor = true;
            // 
            // gBoxControl6
            // 
            this.gBoxControl6.Controls.Add(this.rdoChonHinhThucXL_Khong);
            this.gBoxControl6.Controls.Add(this.rdoChonHinhThucXL_Cong);
            this.gBoxControl6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControl6.Location = new System.Drawing.Point(446, 436);
            this.gBoxControl6.Name = "gBoxControl6";
            this.gBoxControl6.OptionBox = true;
            this.gBoxControl6.Size = new System.Drawing.Size(426, 95);
            this.gBoxControl6.TabIndex = 8;
            this.gBoxControl6.TabStop = false;
            this.gBoxControl6.Text = "Hình thức xử lý";
            this.gBoxControl6.TextStringID = 1698;
            // 
            // rdoChonHinhThucXL_Khong
            // 
            this.rdoChonHinhThucXL_Khong.AutoSize = true;
            this.rdoChonHinhThucXL_Khong.Checked = true;
            this.rdoChonHinhThucXL_Khong.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoChonHinhThucXL_Khong.Location = new System.Drawing.Point(23, 19);
            this.rdoChonHinhThucXL_Khong.Name = "rdoChonHinhThucXL_Khong";
            this.rdoChonHinhThucXL_Khong.Size = new System.Drawing.Size(56, 18);
            this.rdoChonHinhThucXL_Khong.TabIndex = 0;
            this.rdoChonHinhThucXL_Khong.TabStop = true;
            this.rdoChonHinhThucXL_Khong.Text = "Không";
            this.rdoChonHinhThucXL_Khong.TextStringID = 348;
            this.rdoChonHinhThucXL_Khong.UseVisualStyleBackColor = true;
            // 
            // rdoChonHinhThucXL_Cong
            // 
            this.rdoChonHinhThucXL_Cong.AutoSize = true;
            this.rdoChonHinhThucXL_Cong.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdoChonHinhThucXL_Cong.Location = new System.Drawing.Point(23, 43);
            this.rdoChonHinhThucXL_Cong.Name = "rdoChonHinhThucXL_Cong";
            this.rdoChonHinhThucXL_Cong.Size = new System.Drawing.Size(38, 18);
            this.rdoChonHinhThucXL_Cong.TabIndex = 1;
            this.rdoChonHinhThucXL_Cong.Text = "Có";
            this.rdoChonHinhThucXL_Cong.TextStringID = 347;
            this.rdoChonHinhThucXL_Cong.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor6
            // 
            this.AddTitleText = "Cập nhật";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.gBoxControl6);
            this.Controls.Add(this.gBoxControl9);
            this.Controls.Add(this.gBoxControl1);
            this.Controls.Add(this.gBoxControl7);
            this.Controls.Add(this.gBoxControl2);
            this.Controls.Add(this.gBoxControl3);
            this.Controls.Add(this.gBoxControl4);
            this.Controls.Add(this.gBoxControl8);
            this.Controls.Add(this.gBoxControl5);
            this.EditTitleText = "Cập nhật";
            this.FirstFreeCode = "CLKM_FORM_MENU_130";
            this.Name = "FormDmCtEditor6";
            this.SecondFreeCode = "CLKM_FORM_MENU_114";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Cập nhật";
            this.TextStringID = 620;
            this.ThirdFreeCode = "CLKM_FORM_MENU_124";
            this.Controls.SetChildIndex(this.gBoxControl5, 0);
            this.Controls.SetChildIndex(this.gBoxControl8, 0);
            this.Controls.SetChildIndex(this.gBoxControl4, 0);
            this.Controls.SetChildIndex(this.gBoxControl3, 0);
            this.Controls.SetChildIndex(this.gBoxControl2, 0);
            this.Controls.SetChildIndex(this.gBoxControl7, 0);
            this.Controls.SetChildIndex(this.gBoxControl1, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gBoxControl9, 0);
            this.Controls.SetChildIndex(this.gBoxControl6, 0);
            this.gBoxControl1.ResumeLayout(false);
            this.gBoxControl1.PerformLayout();
            this.gBoxControl2.ResumeLayout(false);
            this.gBoxControl2.PerformLayout();
            this.gBoxControl3.ResumeLayout(false);
            this.gBoxControl3.PerformLayout();
            this.gBoxControl4.ResumeLayout(false);
            this.gBoxControl4.PerformLayout();
            this.gBoxControl5.ResumeLayout(false);
            this.gBoxControl5.PerformLayout();
            this.gBoxControl7.ResumeLayout(false);
            this.gBoxControl7.PerformLayout();
            this.gBoxControl8.ResumeLayout(false);
            this.gBoxControl8.PerformLayout();
            this.gBoxControl9.ResumeLayout(false);
            this.gBoxControl9.PerformLayout();
            this.gBoxControl6.ResumeLayout(false);
            this.gBoxControl6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
