/*
 * Shows one item's prices in a fixed dialog with two 3-by-5 grids: fifteen read-only values in the
 * upper group and fifteen values in the lower group, some of them editable. The constructor fills
 * both grids from a DataRow and then decides which lower boxes can be edited. OK or Ctrl+Enter
 * compares three pairs of boxes, and only if a pair differs it passes every value to Save_Log
 * along with the row key held in intseq. The form closes either way.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormPricesViewer2 : FormControl
    {
        #region Khai báo biến

        private System.ComponentModel.IContainer components;
        private BtnControl btnCANCEL;
        private BtnControl btnOK;
        private TextNumeric nudPRC_KH1;
        private TextNumeric nudPRC_KH2;
        private TextNumeric nudPRC;
        private LabelControl lblPRCLOC;
        private LabelControl lblPRC2;
        private LabelControl lblPRC1;
        private TextControl txtITM_CD;
        private TextControl txtITM_NM;
        private TextControl txtUNIT;
        private GBoxControl gboxRetail;
        private LabelControl labelControl2;
        private GBoxControl gboxWholesale;
        private TextNumeric nudDis_Amt1;
        private TextNumeric nudDis_Amt2;
        private TextNumeric nudDis_Amt3;
        private TextNumeric nudDis_Amt6;
        private TextNumeric nudDis_Amt4;
        private TextNumeric nudDis_Amt5;
        private TextNumeric nudDis_Amt12;
        private TextNumeric nudDis_Amt11;
        private TextNumeric nudDis_Amt10;
        private TextNumeric nudDis_Amt9;
        private TextNumeric nudDis_Amt8;
        private TextNumeric nudDis_Amt7;
        private LabelControl lblWPRC3;
        private LabelControl lblWPRC2;
        private LabelControl lblWPRC1;
        private LabelControl LlbWPRC;
        private TextNumeric nudW_PRC2;
        private TextNumeric nudW_PRC3;
        private TextNumeric nudW_PRC1;
        private TextNumeric nudW_PRC;
        private TextNumeric nudW_POS;
        private TextNumeric nudGB;
        private TextNumeric nudW_PRC4;
        private TextNumeric nudW_PRC5;
        private TextNumeric nudW_PRC6;
        private TextNumeric nudW_PRC7;
        private TextNumeric nudW_PRC8;
        private TextNumeric nudW_PRC9;
        private TextNumeric nudW_PRC10;
        private TextNumeric nudW_PRC11;
        private TextNumeric nudW_PRC12;
        private TextControl txtDisRate1;
        private TextControl txtDisRate2;
        private TextControl txtDisRate3;
        private TextControl txtDisRate4;
        /// <summary>
        /// Row key read in the constructor and passed unchanged as the first argument of Save_Log.
        /// </summary>
        private object intseq;

        #endregion

        #region Khởi tạo

        /// <summary>
        /// po_Row must hold every column named by the StringDecryptor keys below. pi_Gia_Mua1 fills
        /// only nudGB, the one box not read from the row.
        /// </summary>
        public FormPricesViewer2(DataRow po_Row, object pi_Gia_Mua1)
        {
            InitializeComponent();
            intseq = po_Row[StringDecryptor.Get(-1796291017)];
            txtITM_CD.Value = po_Row[StringDecryptor.Get(-1796292487)];
            txtITM_NM.Value = po_Row[StringDecryptor.Get(-1796292499)];
            txtUNIT.Value = po_Row[StringDecryptor.Get(-1796292607)];
            txtDisRate2.Value = po_Row[StringDecryptor.Get(-1796331216)];
            txtDisRate4.Value = po_Row[StringDecryptor.Get(-1796331225)];
            txtDisRate3.Value = po_Row[StringDecryptor.Get(-1796331046)];
            txtDisRate1.Value = po_Row[StringDecryptor.Get(-1796331055)];
            nudPRC_KH1.Value = po_Row[StringDecryptor.Get(-1796213454)];
            nudDis_Amt11.Value = po_Row[StringDecryptor.Get(-1796411441)];
            nudDis_Amt4.Value = po_Row[StringDecryptor.Get(-1796411407)];
            nudDis_Amt8.Value = po_Row[StringDecryptor.Get(-1796411501)];
            nudDis_Amt12.Value = po_Row[StringDecryptor.Get(-1796411467)];
            nudPRC.Value = po_Row[StringDecryptor.Get(-1796215594)];
            nudDis_Amt5.Value = po_Row[StringDecryptor.Get(-1796411394)];
            nudDis_Amt2.Value = po_Row[StringDecryptor.Get(-1796411424)];
            nudDis_Amt10.Value = po_Row[StringDecryptor.Get(-1796411518)];
            nudDis_Amt7.Value = po_Row[StringDecryptor.Get(-1796411484)];
            nudW_PRC.Value = po_Row[StringDecryptor.Get(-1796412766)];
            nudDis_Amt1.Value = po_Row[StringDecryptor.Get(-1796412587)];
            nudDis_Amt9.Value = po_Row[StringDecryptor.Get(-1796412603)];
            nudDis_Amt6.Value = po_Row[StringDecryptor.Get(-1796412555)];
            nudDis_Amt3.Value = po_Row[StringDecryptor.Get(-1796412571)];
            nudGB.Value = pi_Gia_Mua1;
            // From here on, each lower box reuses the column key of the upper box at the same grid
            // position. For example, nudW_PRC3 and nudDis_Amt11 both sit at (98,32) and read the
            // same column. Both grids therefore open with equal values, except nudGB.
            nudW_PRC3.Value = po_Row[StringDecryptor.Get(-1796411441)];
            nudW_POS.Value = po_Row[StringDecryptor.Get(-1796411407)];
            nudPRC_KH2.Value = po_Row[StringDecryptor.Get(-1796411501)];
            nudW_PRC11.Value = po_Row[StringDecryptor.Get(-1796411467)];
            nudW_PRC4.Value = po_Row[StringDecryptor.Get(-1796215594)];
            nudW_PRC1.Value = po_Row[StringDecryptor.Get(-1796411394)];
            nudW_PRC7.Value = po_Row[StringDecryptor.Get(-1796411424)];
            nudW_PRC9.Value = po_Row[StringDecryptor.Get(-1796411518)];
            nudW_PRC2.Value = po_Row[StringDecryptor.Get(-1796411484)];
            nudW_PRC5.Value = po_Row[StringDecryptor.Get(-1796412766)];
            nudW_PRC6.Value = po_Row[StringDecryptor.Get(-1796412587)];
            nudW_PRC8.Value = po_Row[StringDecryptor.Get(-1796412603)];
            nudW_PRC10.Value = po_Row[StringDecryptor.Get(-1796412555)];
            nudW_PRC12.Value = po_Row[StringDecryptor.Get(-1796412571)];
            // These flags read the Text of the four header boxes, so they must come after the
            // assignments above. An empty header locks the three lower boxes under it: txtDisRate2
            // sits at x=98, over nudW_PRC3, nudW_PRC1 and nudW_PRC6. The x=6 column (nudGB,
            // nudW_PRC4, nudW_PRC5) has no header and stays editable.
            nudW_PRC3.ReadOnly = string.IsNullOrEmpty(txtDisRate2.Text);
            nudW_PRC1.ReadOnly = string.IsNullOrEmpty(txtDisRate2.Text);
            nudW_PRC6.ReadOnly = string.IsNullOrEmpty(txtDisRate2.Text);
            nudW_POS.ReadOnly = string.IsNullOrEmpty(txtDisRate4.Text);
            nudW_PRC7.ReadOnly = string.IsNullOrEmpty(txtDisRate4.Text);
            nudW_PRC8.ReadOnly = string.IsNullOrEmpty(txtDisRate4.Text);
            nudPRC_KH2.ReadOnly = string.IsNullOrEmpty(txtDisRate3.Text);
            nudW_PRC9.ReadOnly = string.IsNullOrEmpty(txtDisRate3.Text);
            nudW_PRC10.ReadOnly = string.IsNullOrEmpty(txtDisRate3.Text);
            nudW_PRC11.ReadOnly = string.IsNullOrEmpty(txtDisRate1.Text);
            nudW_PRC2.ReadOnly = string.IsNullOrEmpty(txtDisRate1.Text);
            nudW_PRC12.ReadOnly = string.IsNullOrEmpty(txtDisRate1.Text);
        }

        #endregion

        #region Giải phóng bộ nhớ

        /// <summary>
        /// Frees the designer's component container only on an explicit dispose, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Khởi tạo giao diện

        /// <summary>
        /// Builds the layout. The four header boxes are disabled, borderless and drawn in blue at
        /// y=-3, on the upper group's border. Every upper box is read-only. Values loaded here from
        /// resources are overwritten by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPricesViewer2));
            this.btnCANCEL = new RALNOBEX.Controls.BtnControl();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.nudPRC = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC = new RALNOBEX.Controls.TextNumeric();
            this.nudPRC_KH1 = new RALNOBEX.Controls.TextNumeric();
            this.lblPRCLOC = new RALNOBEX.Controls.LabelControl();
            this.lblPRC2 = new RALNOBEX.Controls.LabelControl();
            this.lblPRC1 = new RALNOBEX.Controls.LabelControl();
            this.txtITM_NM = new RALNOBEX.Controls.TextControl();
            this.txtUNIT = new RALNOBEX.Controls.TextControl();
            this.txtITM_CD = new RALNOBEX.Controls.TextControl();
            this.gboxRetail = new RALNOBEX.Controls.GBoxControl();
            this.txtDisRate3 = new RALNOBEX.Controls.TextControl();
            this.txtDisRate2 = new RALNOBEX.Controls.TextControl();
            this.txtDisRate1 = new RALNOBEX.Controls.TextControl();
            this.txtDisRate4 = new RALNOBEX.Controls.TextControl();
            this.nudDis_Amt12 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt8 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt4 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt11 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt7 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt3 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt10 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt6 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt2 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt9 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt5 = new RALNOBEX.Controls.TextNumeric();
            this.nudDis_Amt1 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.gboxWholesale = new RALNOBEX.Controls.GBoxControl();
            this.nudW_PRC11 = new RALNOBEX.Controls.TextNumeric();
            this.nudPRC_KH2 = new RALNOBEX.Controls.TextNumeric();
            this.nudW_POS = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC3 = new RALNOBEX.Controls.TextNumeric();
            this.nudGB = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC2 = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC9 = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC12 = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC10 = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC7 = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC8 = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC1 = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC6 = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC4 = new RALNOBEX.Controls.TextNumeric();
            this.nudW_PRC5 = new RALNOBEX.Controls.TextNumeric();
            this.lblWPRC3 = new RALNOBEX.Controls.LabelControl();
            this.lblWPRC2 = new RALNOBEX.Controls.LabelControl();
            this.lblWPRC1 = new RALNOBEX.Controls.LabelControl();
            this.LlbWPRC = new RALNOBEX.Controls.LabelControl();
            this.gboxRetail.SuspendLayout();
            this.gboxWholesale.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnCANCEL.Location = new System.Drawing.Point(462, 339);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(120, 23);
            this.btnCANCEL.TabIndex = 6;
            this.btnCANCEL.Text = "Cancel(Ctrl + B)";
            this.btnCANCEL.TextStringID = 274;
            this.btnCANCEL.UseVisualStyleBackColor = true;
            this.btnCANCEL.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(336, 339);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // nudPRC
            // 
            this.nudPRC.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudPRC.Location = new System.Drawing.Point(6, 64);
            this.nudPRC.Name = "nudPRC";
            this.nudPRC.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudPRC.OldValue = null;
            this.nudPRC.ReadOnly = true;
            this.nudPRC.Size = new System.Drawing.Size(90, 20);
            this.nudPRC.TabIndex = 5;
            this.nudPRC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPRC.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudPRC.Value = resources.GetObject("nudPRC.Value");
            // 
            // nudW_PRC
            // 
            this.nudW_PRC.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC.Location = new System.Drawing.Point(6, 96);
            this.nudW_PRC.Name = "nudW_PRC";
            this.nudW_PRC.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC.OldValue = null;
            this.nudW_PRC.ReadOnly = true;
            this.nudW_PRC.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC.TabIndex = 10;
            this.nudW_PRC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC.Value = resources.GetObject("nudW_PRC.Value");
            // 
            // nudPRC_KH1
            // 
            this.nudPRC_KH1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudPRC_KH1.Location = new System.Drawing.Point(6, 32);
            this.nudPRC_KH1.Name = "nudPRC_KH1";
            this.nudPRC_KH1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudPRC_KH1.OldValue = null;
            this.nudPRC_KH1.ReadOnly = true;
            this.nudPRC_KH1.Size = new System.Drawing.Size(90, 20);
            this.nudPRC_KH1.TabIndex = 0;
            this.nudPRC_KH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPRC_KH1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudPRC_KH1.Value = resources.GetObject("nudPRC_KH1.Value");
            // 
            // lblPRCLOC
            // 
            this.lblPRCLOC.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPRCLOC.Location = new System.Drawing.Point(12, 111);
            this.lblPRCLOC.Name = "lblPRCLOC";
            this.lblPRCLOC.Size = new System.Drawing.Size(100, 28);
            this.lblPRCLOC.TabIndex = 40;
            this.lblPRCLOC.Text = "ウォン単価";
            this.lblPRCLOC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPRCLOC.TextStringID = 1556;
            // 
            // lblPRC2
            // 
            this.lblPRC2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPRC2.Location = new System.Drawing.Point(12, 143);
            this.lblPRC2.Name = "lblPRC2";
            this.lblPRC2.Size = new System.Drawing.Size(100, 28);
            this.lblPRC2.TabIndex = 39;
            this.lblPRC2.Text = "2次単価";
            this.lblPRC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPRC2.TextStringID = 1557;
            // 
            // lblPRC1
            // 
            this.lblPRC1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPRC1.Location = new System.Drawing.Point(12, 79);
            this.lblPRC1.Name = "lblPRC1";
            this.lblPRC1.Size = new System.Drawing.Size(100, 28);
            this.lblPRC1.TabIndex = 36;
            this.lblPRC1.Text = "単価";
            this.lblPRC1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPRC1.TextStringID = 1289;
            // 
            // txtITM_NM
            // 
            this.txtITM_NM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtITM_NM.CheckTextSearched = false;
            this.txtITM_NM.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtITM_NM.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtITM_NM.Location = new System.Drawing.Point(111, 12);
            this.txtITM_NM.MaxLength = 128;
            this.txtITM_NM.Name = "txtITM_NM";
            this.txtITM_NM.OldValue = null;
            this.txtITM_NM.ReadOnly = true;
            this.txtITM_NM.Size = new System.Drawing.Size(372, 20);
            this.txtITM_NM.TabIndex = 1;
            this.txtITM_NM.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtITM_NM.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtITM_NM.Value = resources.GetObject("txtITM_NM.Value");
            // 
            // txtUNIT
            // 
            this.txtUNIT.CheckTextSearched = false;
            this.txtUNIT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtUNIT.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtUNIT.Location = new System.Drawing.Point(482, 12);
            this.txtUNIT.MaxLength = 20;
            this.txtUNIT.Name = "txtUNIT";
            this.txtUNIT.OldValue = null;
            this.txtUNIT.ReadOnly = true;
            this.txtUNIT.Size = new System.Drawing.Size(100, 20);
            this.txtUNIT.TabIndex = 2;
            this.txtUNIT.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtUNIT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtUNIT.Value = resources.GetObject("txtUNIT.Value");
            // 
            // txtITM_CD
            // 
            this.txtITM_CD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtITM_CD.CheckTextSearched = false;
            this.txtITM_CD.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtITM_CD.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtITM_CD.Location = new System.Drawing.Point(12, 12);
            this.txtITM_CD.MaxLength = 32;
            this.txtITM_CD.Name = "txtITM_CD";
            this.txtITM_CD.OldValue = null;
            this.txtITM_CD.ReadOnly = true;
            this.txtITM_CD.Size = new System.Drawing.Size(100, 20);
            this.txtITM_CD.TabIndex = 0;
            this.txtITM_CD.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtITM_CD.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtITM_CD.Value = resources.GetObject("txtITM_CD.Value");
            // 
            // gboxRetail
            // 
            this.gboxRetail.Controls.Add(this.txtDisRate3);
            this.gboxRetail.Controls.Add(this.txtDisRate2);
            this.gboxRetail.Controls.Add(this.txtDisRate1);
            this.gboxRetail.Controls.Add(this.txtDisRate4);
            this.gboxRetail.Controls.Add(this.nudDis_Amt12);
            this.gboxRetail.Controls.Add(this.nudDis_Amt8);
            this.gboxRetail.Controls.Add(this.nudDis_Amt4);
            this.gboxRetail.Controls.Add(this.nudDis_Amt11);
            this.gboxRetail.Controls.Add(this.nudPRC_KH1);
            this.gboxRetail.Controls.Add(this.nudDis_Amt7);
            this.gboxRetail.Controls.Add(this.nudDis_Amt3);
            this.gboxRetail.Controls.Add(this.nudDis_Amt10);
            this.gboxRetail.Controls.Add(this.nudDis_Amt6);
            this.gboxRetail.Controls.Add(this.nudDis_Amt2);
            this.gboxRetail.Controls.Add(this.nudDis_Amt9);
            this.gboxRetail.Controls.Add(this.nudDis_Amt5);
            this.gboxRetail.Controls.Add(this.nudDis_Amt1);
            this.gboxRetail.Controls.Add(this.nudPRC);
            this.gboxRetail.Controls.Add(this.nudW_PRC);
            this.gboxRetail.Font = new System.Drawing.Font("Arial", 8.25F);
            this.gboxRetail.Location = new System.Drawing.Point(112, 51);
            this.gboxRetail.Name = "gboxRetail";
            this.gboxRetail.Size = new System.Drawing.Size(470, 126);
            this.gboxRetail.TabIndex = 3;
            this.gboxRetail.TabStop = false;
            this.gboxRetail.Text = "適用料金";
            this.gboxRetail.TextStringID = 1298;
            // 
            // txtDisRate3
            // 
            this.txtDisRate3.BackColor = System.Drawing.SystemColors.Control;
            this.txtDisRate3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDisRate3.CheckTextSearched = false;
            this.txtDisRate3.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisRate3.Enabled = false;
            this.txtDisRate3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDisRate3.Location = new System.Drawing.Point(282, -3);
            this.txtDisRate3.Name = "txtDisRate3";
            this.txtDisRate3.OldValue = null;
            this.txtDisRate3.Size = new System.Drawing.Size(90, 13);
            this.txtDisRate3.TabIndex = 15;
            this.txtDisRate3.UserTextLength = EZInstance.TextControlLength.None;
            this.txtDisRate3.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDisRate3.Value = resources.GetObject("txtDisRate3.Value");
            // 
            // txtDisRate2
            // 
            this.txtDisRate2.BackColor = System.Drawing.SystemColors.Control;
            this.txtDisRate2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDisRate2.CheckTextSearched = false;
            this.txtDisRate2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisRate2.Enabled = false;
            this.txtDisRate2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDisRate2.Location = new System.Drawing.Point(98, -3);
            this.txtDisRate2.Name = "txtDisRate2";
            this.txtDisRate2.OldValue = null;
            this.txtDisRate2.Size = new System.Drawing.Size(90, 13);
            this.txtDisRate2.TabIndex = 15;
            this.txtDisRate2.UserTextLength = EZInstance.TextControlLength.None;
            this.txtDisRate2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDisRate2.Value = resources.GetObject("txtDisRate2.Value");
            // 
            // txtDisRate1
            // 
            this.txtDisRate1.BackColor = System.Drawing.SystemColors.Control;
            this.txtDisRate1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDisRate1.CheckTextSearched = false;
            this.txtDisRate1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisRate1.Enabled = false;
            this.txtDisRate1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDisRate1.Location = new System.Drawing.Point(374, -3);
            this.txtDisRate1.Name = "txtDisRate1";
            this.txtDisRate1.OldValue = null;
            this.txtDisRate1.Size = new System.Drawing.Size(90, 13);
            this.txtDisRate1.TabIndex = 15;
            this.txtDisRate1.UserTextLength = EZInstance.TextControlLength.None;
            this.txtDisRate1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDisRate1.Value = resources.GetObject("txtDisRate1.Value");
            // 
            // txtDisRate4
            // 
            this.txtDisRate4.BackColor = System.Drawing.SystemColors.Control;
            this.txtDisRate4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDisRate4.CheckTextSearched = false;
            this.txtDisRate4.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisRate4.Enabled = false;
            this.txtDisRate4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDisRate4.Location = new System.Drawing.Point(190, -3);
            this.txtDisRate4.Name = "txtDisRate4";
            this.txtDisRate4.OldValue = null;
            this.txtDisRate4.Size = new System.Drawing.Size(90, 13);
            this.txtDisRate4.TabIndex = 15;
            this.txtDisRate4.UserTextLength = EZInstance.TextControlLength.None;
            this.txtDisRate4.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDisRate4.Value = resources.GetObject("txtDisRate4.Value");
            // 
            // nudDis_Amt12
            // 
            this.nudDis_Amt12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt12.Location = new System.Drawing.Point(374, 32);
            this.nudDis_Amt12.Name = "nudDis_Amt12";
            this.nudDis_Amt12.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt12.OldValue = null;
            this.nudDis_Amt12.ReadOnly = true;
            this.nudDis_Amt12.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt12.TabIndex = 4;
            this.nudDis_Amt12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt12.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt12.Value = resources.GetObject("nudDis_Amt12.Value");
            // 
            // nudDis_Amt8
            // 
            this.nudDis_Amt8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt8.Location = new System.Drawing.Point(282, 32);
            this.nudDis_Amt8.Name = "nudDis_Amt8";
            this.nudDis_Amt8.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt8.OldValue = null;
            this.nudDis_Amt8.ReadOnly = true;
            this.nudDis_Amt8.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt8.TabIndex = 3;
            this.nudDis_Amt8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt8.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt8.Value = resources.GetObject("nudDis_Amt8.Value");
            // 
            // nudDis_Amt4
            // 
            this.nudDis_Amt4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt4.Location = new System.Drawing.Point(190, 32);
            this.nudDis_Amt4.Name = "nudDis_Amt4";
            this.nudDis_Amt4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt4.OldValue = null;
            this.nudDis_Amt4.ReadOnly = true;
            this.nudDis_Amt4.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt4.TabIndex = 2;
            this.nudDis_Amt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt4.Value = resources.GetObject("nudDis_Amt4.Value");
            // 
            // nudDis_Amt11
            // 
            this.nudDis_Amt11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt11.Location = new System.Drawing.Point(98, 32);
            this.nudDis_Amt11.Name = "nudDis_Amt11";
            this.nudDis_Amt11.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt11.OldValue = null;
            this.nudDis_Amt11.ReadOnly = true;
            this.nudDis_Amt11.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt11.TabIndex = 1;
            this.nudDis_Amt11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt11.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt11.Value = resources.GetObject("nudDis_Amt11.Value");
            // 
            // nudDis_Amt7
            // 
            this.nudDis_Amt7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt7.Location = new System.Drawing.Point(374, 64);
            this.nudDis_Amt7.Name = "nudDis_Amt7";
            this.nudDis_Amt7.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt7.OldValue = null;
            this.nudDis_Amt7.ReadOnly = true;
            this.nudDis_Amt7.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt7.TabIndex = 9;
            this.nudDis_Amt7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt7.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt7.Value = resources.GetObject("nudDis_Amt7.Value");
            // 
            // nudDis_Amt3
            // 
            this.nudDis_Amt3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt3.Location = new System.Drawing.Point(374, 96);
            this.nudDis_Amt3.Name = "nudDis_Amt3";
            this.nudDis_Amt3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt3.OldValue = null;
            this.nudDis_Amt3.ReadOnly = true;
            this.nudDis_Amt3.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt3.TabIndex = 14;
            this.nudDis_Amt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt3.Value = resources.GetObject("nudDis_Amt3.Value");
            // 
            // nudDis_Amt10
            // 
            this.nudDis_Amt10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt10.Location = new System.Drawing.Point(282, 64);
            this.nudDis_Amt10.Name = "nudDis_Amt10";
            this.nudDis_Amt10.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt10.OldValue = null;
            this.nudDis_Amt10.ReadOnly = true;
            this.nudDis_Amt10.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt10.TabIndex = 8;
            this.nudDis_Amt10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt10.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt10.Value = resources.GetObject("nudDis_Amt10.Value");
            // 
            // nudDis_Amt6
            // 
            this.nudDis_Amt6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt6.Location = new System.Drawing.Point(282, 96);
            this.nudDis_Amt6.Name = "nudDis_Amt6";
            this.nudDis_Amt6.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt6.OldValue = null;
            this.nudDis_Amt6.ReadOnly = true;
            this.nudDis_Amt6.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt6.TabIndex = 13;
            this.nudDis_Amt6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt6.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt6.Value = resources.GetObject("nudDis_Amt6.Value");
            // 
            // nudDis_Amt2
            // 
            this.nudDis_Amt2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt2.Location = new System.Drawing.Point(190, 64);
            this.nudDis_Amt2.Name = "nudDis_Amt2";
            this.nudDis_Amt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt2.OldValue = null;
            this.nudDis_Amt2.ReadOnly = true;
            this.nudDis_Amt2.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt2.TabIndex = 7;
            this.nudDis_Amt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt2.Value = resources.GetObject("nudDis_Amt2.Value");
            // 
            // nudDis_Amt9
            // 
            this.nudDis_Amt9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt9.Location = new System.Drawing.Point(190, 96);
            this.nudDis_Amt9.Name = "nudDis_Amt9";
            this.nudDis_Amt9.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt9.OldValue = null;
            this.nudDis_Amt9.ReadOnly = true;
            this.nudDis_Amt9.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt9.TabIndex = 12;
            this.nudDis_Amt9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt9.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt9.Value = resources.GetObject("nudDis_Amt9.Value");
            // 
            // nudDis_Amt5
            // 
            this.nudDis_Amt5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt5.Location = new System.Drawing.Point(98, 64);
            this.nudDis_Amt5.Name = "nudDis_Amt5";
            this.nudDis_Amt5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt5.OldValue = null;
            this.nudDis_Amt5.ReadOnly = true;
            this.nudDis_Amt5.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt5.TabIndex = 6;
            this.nudDis_Amt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt5.Value = resources.GetObject("nudDis_Amt5.Value");
            // 
            // nudDis_Amt1
            // 
            this.nudDis_Amt1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudDis_Amt1.Location = new System.Drawing.Point(98, 96);
            this.nudDis_Amt1.Name = "nudDis_Amt1";
            this.nudDis_Amt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDis_Amt1.OldValue = null;
            this.nudDis_Amt1.ReadOnly = true;
            this.nudDis_Amt1.Size = new System.Drawing.Size(90, 20);
            this.nudDis_Amt1.TabIndex = 11;
            this.nudDis_Amt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDis_Amt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudDis_Amt1.Value = resources.GetObject("nudDis_Amt1.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(571, 2);
            this.labelControl2.TabIndex = 34;
            // 
            // gboxWholesale
            // 
            this.gboxWholesale.Controls.Add(this.nudW_PRC11);
            this.gboxWholesale.Controls.Add(this.nudPRC_KH2);
            this.gboxWholesale.Controls.Add(this.nudW_POS);
            this.gboxWholesale.Controls.Add(this.nudW_PRC3);
            this.gboxWholesale.Controls.Add(this.nudGB);
            this.gboxWholesale.Controls.Add(this.nudW_PRC2);
            this.gboxWholesale.Controls.Add(this.nudW_PRC9);
            this.gboxWholesale.Controls.Add(this.nudW_PRC12);
            this.gboxWholesale.Controls.Add(this.nudW_PRC10);
            this.gboxWholesale.Controls.Add(this.nudW_PRC7);
            this.gboxWholesale.Controls.Add(this.nudW_PRC8);
            this.gboxWholesale.Controls.Add(this.nudW_PRC1);
            this.gboxWholesale.Controls.Add(this.nudW_PRC6);
            this.gboxWholesale.Controls.Add(this.nudW_PRC4);
            this.gboxWholesale.Controls.Add(this.nudW_PRC5);
            this.gboxWholesale.Font = new System.Drawing.Font("Arial", 8.25F);
            this.gboxWholesale.Location = new System.Drawing.Point(112, 188);
            this.gboxWholesale.Name = "gboxWholesale";
            this.gboxWholesale.Size = new System.Drawing.Size(470, 126);
            this.gboxWholesale.TabIndex = 4;
            this.gboxWholesale.TabStop = false;
            this.gboxWholesale.Text = "卸売料金";
            this.gboxWholesale.TextStringID = 1299;
            // 
            // nudW_PRC11
            // 
            this.nudW_PRC11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC11.Location = new System.Drawing.Point(374, 32);
            this.nudW_PRC11.Name = "nudW_PRC11";
            this.nudW_PRC11.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC11.OldValue = null;
            this.nudW_PRC11.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC11.TabIndex = 4;
            this.nudW_PRC11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC11.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC11.Value = resources.GetObject("nudW_PRC11.Value");
            // 
            // nudPRC_KH2
            // 
            this.nudPRC_KH2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudPRC_KH2.Location = new System.Drawing.Point(282, 32);
            this.nudPRC_KH2.Name = "nudPRC_KH2";
            this.nudPRC_KH2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudPRC_KH2.OldValue = null;
            this.nudPRC_KH2.Size = new System.Drawing.Size(90, 20);
            this.nudPRC_KH2.TabIndex = 3;
            this.nudPRC_KH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPRC_KH2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudPRC_KH2.Value = resources.GetObject("nudPRC_KH2.Value");
            // 
            // nudW_POS
            // 
            this.nudW_POS.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_POS.Location = new System.Drawing.Point(190, 32);
            this.nudW_POS.Name = "nudW_POS";
            this.nudW_POS.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_POS.OldValue = null;
            this.nudW_POS.Size = new System.Drawing.Size(90, 20);
            this.nudW_POS.TabIndex = 2;
            this.nudW_POS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_POS.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_POS.Value = resources.GetObject("nudW_POS.Value");
            // 
            // nudW_PRC3
            // 
            this.nudW_PRC3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC3.Location = new System.Drawing.Point(98, 32);
            this.nudW_PRC3.Name = "nudW_PRC3";
            this.nudW_PRC3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC3.OldValue = null;
            this.nudW_PRC3.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC3.TabIndex = 1;
            this.nudW_PRC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC3.Value = resources.GetObject("nudW_PRC3.Value");
            // 
            // nudGB
            // 
            this.nudGB.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudGB.Location = new System.Drawing.Point(6, 32);
            this.nudGB.Name = "nudGB";
            this.nudGB.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudGB.OldValue = null;
            this.nudGB.Size = new System.Drawing.Size(90, 20);
            this.nudGB.TabIndex = 0;
            this.nudGB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudGB.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudGB.Value = resources.GetObject("nudGB.Value");
            // 
            // nudW_PRC2
            // 
            this.nudW_PRC2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC2.Location = new System.Drawing.Point(374, 64);
            this.nudW_PRC2.Name = "nudW_PRC2";
            this.nudW_PRC2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC2.OldValue = null;
            this.nudW_PRC2.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC2.TabIndex = 9;
            this.nudW_PRC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC2.Value = resources.GetObject("nudW_PRC2.Value");
            // 
            // nudW_PRC9
            // 
            this.nudW_PRC9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC9.Location = new System.Drawing.Point(282, 64);
            this.nudW_PRC9.Name = "nudW_PRC9";
            this.nudW_PRC9.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC9.OldValue = null;
            this.nudW_PRC9.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC9.TabIndex = 8;
            this.nudW_PRC9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC9.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC9.Value = resources.GetObject("nudW_PRC9.Value");
            // 
            // nudW_PRC12
            // 
            this.nudW_PRC12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC12.Location = new System.Drawing.Point(374, 96);
            this.nudW_PRC12.Name = "nudW_PRC12";
            this.nudW_PRC12.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC12.OldValue = null;
            this.nudW_PRC12.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC12.TabIndex = 14;
            this.nudW_PRC12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC12.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC12.Value = resources.GetObject("nudW_PRC12.Value");
            // 
            // nudW_PRC10
            // 
            this.nudW_PRC10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC10.Location = new System.Drawing.Point(282, 96);
            this.nudW_PRC10.Name = "nudW_PRC10";
            this.nudW_PRC10.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC10.OldValue = null;
            this.nudW_PRC10.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC10.TabIndex = 13;
            this.nudW_PRC10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC10.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC10.Value = resources.GetObject("nudW_PRC10.Value");
            // 
            // nudW_PRC7
            // 
            this.nudW_PRC7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC7.Location = new System.Drawing.Point(190, 64);
            this.nudW_PRC7.Name = "nudW_PRC7";
            this.nudW_PRC7.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC7.OldValue = null;
            this.nudW_PRC7.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC7.TabIndex = 7;
            this.nudW_PRC7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC7.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC7.Value = resources.GetObject("nudW_PRC7.Value");
            // 
            // nudW_PRC8
            // 
            this.nudW_PRC8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC8.Location = new System.Drawing.Point(190, 96);
            this.nudW_PRC8.Name = "nudW_PRC8";
            this.nudW_PRC8.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC8.OldValue = null;
            this.nudW_PRC8.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC8.TabIndex = 12;
            this.nudW_PRC8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC8.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC8.Value = resources.GetObject("nudW_PRC8.Value");
            // 
            // nudW_PRC1
            // 
            this.nudW_PRC1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC1.Location = new System.Drawing.Point(98, 64);
            this.nudW_PRC1.Name = "nudW_PRC1";
            this.nudW_PRC1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC1.OldValue = null;
            this.nudW_PRC1.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC1.TabIndex = 6;
            this.nudW_PRC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC1.Value = resources.GetObject("nudW_PRC1.Value");
            // 
            // nudW_PRC6
            // 
            this.nudW_PRC6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC6.Location = new System.Drawing.Point(98, 96);
            this.nudW_PRC6.Name = "nudW_PRC6";
            this.nudW_PRC6.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC6.OldValue = null;
            this.nudW_PRC6.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC6.TabIndex = 11;
            this.nudW_PRC6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC6.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC6.Value = resources.GetObject("nudW_PRC6.Value");
            // 
            // nudW_PRC4
            // 
            this.nudW_PRC4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC4.Location = new System.Drawing.Point(6, 64);
            this.nudW_PRC4.Name = "nudW_PRC4";
            this.nudW_PRC4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC4.OldValue = null;
            this.nudW_PRC4.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC4.TabIndex = 5;
            this.nudW_PRC4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC4.Value = resources.GetObject("nudW_PRC4.Value");
            // 
            // nudW_PRC5
            // 
            this.nudW_PRC5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.nudW_PRC5.Location = new System.Drawing.Point(6, 96);
            this.nudW_PRC5.Name = "nudW_PRC5";
            this.nudW_PRC5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW_PRC5.OldValue = null;
            this.nudW_PRC5.Size = new System.Drawing.Size(90, 20);
            this.nudW_PRC5.TabIndex = 10;
            this.nudW_PRC5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudW_PRC5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.nudW_PRC5.Value = resources.GetObject("nudW_PRC5.Value");
            // 
            // lblWPRC3
            // 
            this.lblWPRC3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblWPRC3.Location = new System.Drawing.Point(12, 216);
            this.lblWPRC3.Name = "lblWPRC3";
            this.lblWPRC3.Size = new System.Drawing.Size(100, 28);
            this.lblWPRC3.TabIndex = 36;
            this.lblWPRC3.Text = "単価";
            this.lblWPRC3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWPRC3.TextStringID = 1289;
            // 
            // lblWPRC2
            // 
            this.lblWPRC2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblWPRC2.Location = new System.Drawing.Point(12, 280);
            this.lblWPRC2.Name = "lblWPRC2";
            this.lblWPRC2.Size = new System.Drawing.Size(100, 28);
            this.lblWPRC2.TabIndex = 39;
            this.lblWPRC2.Text = "2次単価";
            this.lblWPRC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWPRC2.TextStringID = 1557;
            // 
            // lblWPRC1
            // 
            this.lblWPRC1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblWPRC1.Location = new System.Drawing.Point(12, 248);
            this.lblWPRC1.Name = "lblWPRC1";
            this.lblWPRC1.Size = new System.Drawing.Size(100, 28);
            this.lblWPRC1.TabIndex = 40;
            this.lblWPRC1.Text = "ウォン単価";
            this.lblWPRC1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWPRC1.TextStringID = 1556;
            // 
            // LlbWPRC
            // 
            this.LlbWPRC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LlbWPRC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LlbWPRC.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LlbWPRC.Location = new System.Drawing.Point(12, 326);
            this.LlbWPRC.Name = "LlbWPRC";
            this.LlbWPRC.Size = new System.Drawing.Size(571, 2);
            this.LlbWPRC.TabIndex = 41;
            // 
            // FormPricesViewer2
            // 
            this.CancelButton = this.btnCANCEL;
            this.ClientSize = new System.Drawing.Size(594, 374);
            this.Controls.Add(this.LlbWPRC);
            this.Controls.Add(this.gboxWholesale);
            this.Controls.Add(this.lblWPRC1);
            this.Controls.Add(this.gboxRetail);
            this.Controls.Add(this.lblWPRC2);
            this.Controls.Add(this.lblWPRC3);
            this.Controls.Add(this.lblPRC2);
            this.Controls.Add(this.lblPRCLOC);
            this.Controls.Add(this.lblPRC1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtITM_NM);
            this.Controls.Add(this.txtITM_CD);
            this.Controls.Add(this.txtUNIT);
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPricesViewer2";
            this.Text = "単価情報";
            this.TextStringID = 1297;
            this.gboxRetail.ResumeLayout(false);
            this.gboxRetail.PerformLayout();
            this.gboxWholesale.ResumeLayout(false);
            this.gboxWholesale.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Xử lý sự kiện

        /// <summary>
        /// Shared by the OK button and Ctrl+Enter, so both paths save and close in the same way.
        /// </summary>
        private void OK_Button_Click()
        {
            // Worked case: nudW_PRC and nudW_PRC5 start from one column, and so do nudPRC and
            // nudW_PRC4. The last two tests therefore trip only after the user edits nudW_PRC5 or
            // nudW_PRC4. The first test trips when pi_Gia_Mua1 differed from the row value or
            // nudGB was edited. Edits made only in other lower boxes save nothing.
            if (nudPRC_KH1.NumericValue != nudGB.NumericValue || nudW_PRC.NumericValue != nudW_PRC5.NumericValue || nudPRC.NumericValue != nudW_PRC4.NumericValue)
            {
                NorvaVel.DmVtDataAccess db = new NorvaVel.DmVtDataAccess();
                // Arguments follow the grids row by row: each upper row of five is followed by the
                // lower row at the same height, then the current user name.
                db.Save_Log(intseq, nudPRC_KH1.Value, nudDis_Amt11.Value, nudDis_Amt4.Value, nudDis_Amt8.Value, nudDis_Amt12.Value, nudGB.Value, nudW_PRC3.Value, nudW_POS.Value, nudPRC_KH2.Value, nudW_PRC11.Value, nudPRC.Value, nudDis_Amt5.Value, nudDis_Amt2.Value, nudDis_Amt10.Value, nudDis_Amt7.Value, nudW_PRC4.Value, nudW_PRC1.Value, nudW_PRC7.Value, nudW_PRC9.Value, nudW_PRC2.Value, nudW_PRC.Value, nudDis_Amt1.Value, nudDis_Amt9.Value, nudDis_Amt6.Value, nudDis_Amt3.Value, nudW_PRC5.Value, nudW_PRC6.Value, nudW_PRC8.Value, nudW_PRC10.Value, nudW_PRC12.Value, EZInstance.UserName);
            }

            // Runs whether or not anything was saved, and no DialogResult is set on this path.
            this.Close();
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            OK_Button_Click();
        }

        /// <summary>
        /// Escape reaches the same close because btnCANCEL is the form's CancelButton and returns
        /// DialogResult.Cancel.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter runs the OK path, then the key still goes on to the base handler.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                OK_Button_Click();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
