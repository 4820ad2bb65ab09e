using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Lists
{
    partial class FormDmPBHSCTEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be 
        /// disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmPBHSCTEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtMa_PhanBo = new RALNOBEX.Controls.TextSearch();
            this.txtTen_PhanBo = new RALNOBEX.Controls.TextControl();
            this.lbMa_PhanBO = new RALNOBEX.Controls.LabelControl();
            this.txtTen_HangSX = new RALNOBEX.Controls.TextControl();
            this.txtMa_HangSX = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.lbMa_HangSX = new RALNOBEX.Controls.LabelControl();
            this.lbTen_Loai4 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Loai4 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Loai4 = new RALNOBEX.Controls.TextControl();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.ColCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTyLe = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtMa_CongDoan = new RALNOBEX.Controls.TextSearch();
            this.txtTen_CongDoan = new RALNOBEX.Controls.TextControl();
            this.lbMa_CongDoan = new RALNOBEX.Controls.LabelControl();
            this.btnImToRowArea = new RALNOBEX.Controls.BtnControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 475);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 475);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 475);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 478);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = ((System.Drawing.Font)(resources.GetObject("TextValidateLastControl.Font")));
            // 
            // txtMa_PhanBo
            // 
            this.txtMa_PhanBo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_PhanBo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_PhanBo.EmptyIsValid = true;
            this.txtMa_PhanBo.FieldDisplay = "ten_ct";
            this.txtMa_PhanBo.FieldName = "";
            this.txtMa_PhanBo.FirstFilter = "Loai_Ghi=\'4\' and Loai_Vat_Tu in (2, 3) and Ma_Loai3=\'2\'";
            this.txtMa_PhanBo.Font = ((System.Drawing.Font)(resources.GetObject("txtMa_HangSX.Font")));
            this.txtMa_PhanBo.FoundIsValid = true;
            this.txtMa_PhanBo.Location = new System.Drawing.Point(97, 67);
            this.txtMa_PhanBo.MaxLength = 32;
            this.txtMa_PhanBo.Name = "txtMa_PhanBo";
            this.txtMa_PhanBo.OldValue = null;
            this.txtMa_PhanBo.Size = new System.Drawing.Size(111, 20);
            this.txtMa_PhanBo.TabIndex = 1;
            this.txtMa_PhanBo.TableName = "DmMayHS";
            this.txtMa_PhanBo.TargetTranslatorTextBox = null;
            this.txtMa_PhanBo.TextDisplay = this.txtTen_PhanBo;
            this.txtMa_PhanBo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_PhanBo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_PhanBo.Value = resources.GetObject("txtMa_HangSX.Value");
            // 
            // txtTen_PhanBo
            // 
            this.txtTen_PhanBo.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_PhanBo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_PhanBo.Enabled = false;
            this.txtTen_PhanBo.Font = ((System.Drawing.Font)(resources.GetObject("txtTen_HangSX.Font")));
            this.txtTen_PhanBo.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_PhanBo.Location = new System.Drawing.Point(214, 70);
            this.txtTen_PhanBo.Name = "txtTen_PhanBo";
            this.txtTen_PhanBo.OldValue = null;
            this.txtTen_PhanBo.Size = new System.Drawing.Size(570, 13);
            this.txtTen_PhanBo.TabIndex = 86;
            this.txtTen_PhanBo.TargetTranslatorTextBox = null;
            this.txtTen_PhanBo.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_PhanBo.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_PhanBo.Value = resources.GetObject("txtTen_HangSX.Value");
            // 
            // lbMa_PhanBO
            // 
            this.lbMa_PhanBO.Font = ((System.Drawing.Font)(resources.GetObject("lbMa_PhanBO.Font")));
            this.lbMa_PhanBO.Location = new System.Drawing.Point(9, 31);
            this.lbMa_PhanBO.Name = "lbMa_PhanBO";
            this.lbMa_PhanBO.Size = new System.Drawing.Size(80, 28);
            this.lbMa_PhanBO.TabIndex = 83;
            this.lbMa_PhanBO.Text = "lblMa_HangSX";
            this.lbMa_PhanBO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMa_PhanBO.TextStringID = 1066;
            // 
            // txtTen_HangSX
            // 
            this.txtTen_HangSX.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_HangSX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_HangSX.Enabled = false;
            this.txtTen_HangSX.Font = ((System.Drawing.Font)(resources.GetObject("txtTen_HangSX_1.Font")));
            this.txtTen_HangSX.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_HangSX.Location = new System.Drawing.Point(214, 38);
            this.txtTen_HangSX.Name = "txtTen_HangSX";
            this.txtTen_HangSX.OldValue = null;
            this.txtTen_HangSX.Size = new System.Drawing.Size(570, 13);
            this.txtTen_HangSX.TabIndex = 85;
            this.txtTen_HangSX.TargetTranslatorTextBox = null;
            this.txtTen_HangSX.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_HangSX.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_HangSX.Value = resources.GetObject("txtTen_HangSX.Value1");
            // 
            // txtMa_HangSX
            // 
            this.txtMa_HangSX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_HangSX.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_HangSX.FieldDisplay = "Ten_HangSX";
            this.txtMa_HangSX.FieldName = "";
            this.txtMa_HangSX.Font = ((System.Drawing.Font)(resources.GetObject("txtMa_HangSX_1.Font")));
            this.txtMa_HangSX.Location = new System.Drawing.Point(97, 35);
            this.txtMa_HangSX.MaxLength = 32;
            this.txtMa_HangSX.Name = "txtMa_HangSX";
            this.txtMa_HangSX.OldValue = null;
            this.txtMa_HangSX.Size = new System.Drawing.Size(111, 20);
            this.txtMa_HangSX.TabIndex = 0;
            this.txtMa_HangSX.TableName = "Dm_HangSX";
            this.txtMa_HangSX.TargetTranslatorTextBox = null;
            this.txtMa_HangSX.TextDisplay = this.txtTen_HangSX;
            this.txtMa_HangSX.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_HangSX.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_HangSX.Value = resources.GetObject("txtMa_HangSX_1.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Font")));
            this.labelControl1.Location = new System.Drawing.Point(9, 63);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 28);
            this.labelControl1.TabIndex = 84;
            this.labelControl1.Text = "lblMa_HangSX";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 954;
            // 
            // lbMa_HangSX
            // 
            this.lbMa_HangSX.Font = ((System.Drawing.Font)(resources.GetObject("lbMa_HangSX.Font")));
            this.lbMa_HangSX.Location = new System.Drawing.Point(9, 127);
            this.lbMa_HangSX.Name = "lbMa_HangSX";
            this.lbMa_HangSX.Size = new System.Drawing.Size(80, 28);
            this.lbMa_HangSX.TabIndex = 89;
            this.lbMa_HangSX.Text = "lblMa_Loai4";
            this.lbMa_HangSX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMa_HangSX.TextStringID = 286;
            // 
            // lbTen_Loai4
            // 
            this.lbTen_Loai4.Font = ((System.Drawing.Font)(resources.GetObject("lbTen_Loai4.Font")));
            this.lbTen_Loai4.Location = new System.Drawing.Point(9, 95);
            this.lbTen_Loai4.Name = "lbTen_Loai4";
            this.lbTen_Loai4.Size = new System.Drawing.Size(80, 28);
            this.lbTen_Loai4.TabIndex = 90;
            this.lbTen_Loai4.Text = "5";
            this.lbTen_Loai4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTen_Loai4.TextStringID = 285;
            // 
            // txtTen_Loai4
            // 
            this.txtTen_Loai4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Loai4.ButtonTranslatorIsShowed = true;
            this.txtTen_Loai4.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Loai4.Font = ((System.Drawing.Font)(resources.GetObject("txtTen_Loai4.Font")));
            this.txtTen_Loai4.Location = new System.Drawing.Point(97, 131);
            this.txtTen_Loai4.MaxLength = 128;
            this.txtTen_Loai4.Name = "txtTen_Loai4";
            this.txtTen_Loai4.OldValue = null;
            this.txtTen_Loai4.Size = new System.Drawing.Size(687, 20);
            this.txtTen_Loai4.TabIndex = 3;
            this.txtTen_Loai4.TargetTranslatorTextBox = this.txtMa_Loai4;
            this.txtTen_Loai4.TranslatorReversed = true;
            this.txtTen_Loai4.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Loai4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Loai4.Value = resources.GetObject("txtTen_Loai4.Value");
            // 
            // txtMa_Loai4
            // 
            this.txtMa_Loai4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Loai4.ButtonTranslatorIsShowed = true;
            this.txtMa_Loai4.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai4.Font = ((System.Drawing.Font)(resources.GetObject("txtMa_Loai4.Font")));
            this.txtMa_Loai4.Location = new System.Drawing.Point(97, 99);
            this.txtMa_Loai4.MaxLength = 128;
            this.txtMa_Loai4.Name = "txtMa_Loai4";
            this.txtMa_Loai4.OldValue = null;
            this.txtMa_Loai4.Size = new System.Drawing.Size(687, 20);
            this.txtMa_Loai4.TabIndex = 2;
            this.txtMa_Loai4.TargetTranslatorTextBox = this.txtTen_Loai4;
            this.txtMa_Loai4.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Loai4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai4.Value = resources.GetObject("txtMa_Loai4.Value");
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCode,
            this.ColName,
            this.ColTyLe});
            this.grdDetail.Font = ((System.Drawing.Font)(resources.GetObject("grdDetail.Font")));
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 190);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(796, 319);
            this.grdDetail.TabIndex = 5;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_CellBottomLeftLeaved);
            // 
            // ColCode
            // 
            this.ColCode.DataPropertyName = "ma_ct";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColCode.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColCode.DestinationFields = "ten_ct";
            this.ColCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.ColCode.EmptyIsValid = true;
            this.ColCode.FirstFilter = "(Tinh_Chat  = 1 or a.loAI_TK = 101)";
            this.ColCode.HeaderText = "lblMa_HangSX";
            this.ColCode.Name = "ColCode";
            this.ColCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColCode.SourceFields = "ten_ct";
            this.ColCode.TableName = "DmMayHS";
            this.ColCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ColCode.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.ColCode.Width = 120;
            // 
            // ColName
            // 
            this.ColName.DataPropertyName = "ten_ct";
            this.ColName.HeaderText = "lblMa_HangSX1";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColName.Width = 513;
            // 
            // ColTyLe
            // 
            this.ColTyLe.DataPropertyName = "ty_le";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTyLe.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColTyLe.HeaderText = "25";
            this.ColTyLe.Name = "ColTyLe";
            this.ColTyLe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColTyLe.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.ColTyLe.Width = 120;
            this.ColTyLe.ZeroIsValid = true;
            // 
            // txtMa_CongDoan
            // 
            this.txtMa_CongDoan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CongDoan.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CongDoan.FieldDisplay = "Ten_HangSX";
            this.txtMa_CongDoan.FieldName = "";
            this.txtMa_CongDoan.FirstFilter = "(Tinh_Chat  = 1 or a.loAI_TK = 101)";
            this.txtMa_CongDoan.Font = ((System.Drawing.Font)(resources.GetObject("txtMa_CongDoan.Font")));
            this.txtMa_CongDoan.Location = new System.Drawing.Point(97, 163);
            this.txtMa_CongDoan.MaxLength = 32;
            this.txtMa_CongDoan.Name = "txtMa_CongDoan";
            this.txtMa_CongDoan.OldValue = null;
            this.txtMa_CongDoan.Size = new System.Drawing.Size(111, 20);
            this.txtMa_CongDoan.TabIndex = 4;
            this.txtMa_CongDoan.TableName = "Dm_HangSX";
            this.txtMa_CongDoan.TargetTranslatorTextBox = null;
            this.txtMa_CongDoan.TextDisplay = this.txtTen_CongDoan;
            this.txtMa_CongDoan.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CongDoan.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CongDoan.Value = resources.GetObject("txtMa_CongDoan.Value");
            // 
            // txtTen_CongDoan
            // 
            this.txtTen_CongDoan.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_CongDoan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_CongDoan.Enabled = false;
            this.txtTen_CongDoan.Font = ((System.Drawing.Font)(resources.GetObject("txtTen_CongDoan.Font")));
            this.txtTen_CongDoan.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_CongDoan.Location = new System.Drawing.Point(214, 166);
            this.txtTen_CongDoan.Name = "txtTen_CongDoan";
            this.txtTen_CongDoan.OldValue = null;
            this.txtTen_CongDoan.Size = new System.Drawing.Size(570, 13);
            this.txtTen_CongDoan.TabIndex = 85;
            this.txtTen_CongDoan.TargetTranslatorTextBox = null;
            this.txtTen_CongDoan.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_CongDoan.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_CongDoan.Value = resources.GetObject("txtTen_CongDoan.Value");
            // 
            // lbMa_CongDoan
            // 
            this.lbMa_CongDoan.Font = ((System.Drawing.Font)(resources.GetObject("lbMa_PhanBO.Font")));
            this.lbMa_CongDoan.Location = new System.Drawing.Point(9, 159);
            this.lbMa_CongDoan.Name = "lbMa_CongDoan";
            this.lbMa_CongDoan.Size = new System.Drawing.Size(80, 28);
            this.lbMa_CongDoan.TabIndex = 83;
            this.lbMa_CongDoan.Text = "lblMa_CongDoan";
            this.lbMa_CongDoan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMa_CongDoan.TextStringID = 1067;
            // 
            // labelControl2
            // 
            this.btnImToRowArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImToRowArea.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Font")));
            this.btnImToRowArea.Location = new System.Drawing.Point(709, 167);
            this.btnImToRowArea.Name = "labelControl2";
            this.btnImToRowArea.Size = new System.Drawing.Size(75, 23);
            this.btnImToRowArea.TabIndex = 99;
            this.btnImToRowArea.TabStop = false;
            this.btnImToRowArea.Text = "labelControl2";
            this.btnImToRowArea.UseVisualStyleBackColor = true;
            this.btnImToRowArea.Click += new System.EventHandler(this.btnImToRowArea_Click);
            // 
            // FormDmPBHSCTEditor
            // 
            this.AddTitleText = "FormDmHSMayEditor";
            this.ClientSize = new System.Drawing.Size(796, 509);
            this.Controls.Add(this.btnImToRowArea);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.lbMa_HangSX);
            this.Controls.Add(this.lbTen_Loai4);
            this.Controls.Add(this.txtTen_Loai4);
            this.Controls.Add(this.txtMa_Loai4);
            this.Controls.Add(this.txtMa_PhanBo);
            this.Controls.Add(this.lbMa_CongDoan);
            this.Controls.Add(this.lbMa_PhanBO);
            this.Controls.Add(this.txtTen_CongDoan);
            this.Controls.Add(this.txtTen_HangSX);
            this.Controls.Add(this.txtTen_PhanBo);
            this.Controls.Add(this.txtMa_CongDoan);
            this.Controls.Add(this.txtMa_HangSX);
            this.Controls.Add(this.labelControl1);
            this.EditTitleText = "0";
            this.Name = "FormDmPBHSCTEditor";
            this.ShowFreeFields = false;
            this.Text = "FormDmHSMayEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtMa_HangSX, 0);
            this.Controls.SetChildIndex(this.txtMa_CongDoan, 0);
            this.Controls.SetChildIndex(this.txtTen_PhanBo, 0);
            this.Controls.SetChildIndex(this.txtTen_HangSX, 0);
            this.Controls.SetChildIndex(this.txtTen_CongDoan, 0);
            this.Controls.SetChildIndex(this.lbMa_PhanBO, 0);
            this.Controls.SetChildIndex(this.lbMa_CongDoan, 0);
            this.Controls.SetChildIndex(this.txtMa_PhanBo, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai4, 0);
            this.Controls.SetChildIndex(this.txtTen_Loai4, 0);
            this.Controls.SetChildIndex(this.lbTen_Loai4, 0);
            this.Controls.SetChildIndex(this.lbMa_HangSX, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.btnImToRowArea, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TextSearch txtMa_PhanBo;
        private TextControl txtTen_PhanBo;
        private LabelControl lbMa_PhanBO;
        private TextControl txtTen_HangSX;
        private TextSearch txtMa_HangSX;
        private LabelControl labelControl1;
        private LabelControl lbMa_HangSX;
        private LabelControl lbTen_Loai4;
        private TextControl txtTen_Loai4;
        private TextControl txtMa_Loai4;
        private GridDetail grdDetail;
        private TextSearch txtMa_CongDoan;
        private TextControl txtTen_CongDoan;
        private LabelControl lbMa_CongDoan;
        private SearchColumn ColCode;
        private DataGridViewTextBoxColumn ColName;
        private NumericColumn ColTyLe;
        private BtnControl btnImToRowArea;

    }
}
