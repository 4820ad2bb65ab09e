/*
 * A list-editor form for one header record and a grid of detail rows, each with a code, a name and
 * a value kept as a percent. OnShow copies the header fields from LocalCurrentRow into the text
 * boxes. OnReset loads or rebuilds dtbPBDetail through dacPB and binds it to grdDetail. OnSave
 * writes the header row and hands it to dacPB.SaveRowHS together with dtbPBDetail. The grid's
 * leave-cell events and the Excel import append rows to that same table, so all of them rely on
 * OnReset having set it first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using Microsoft.Office.Interop.Excel;

namespace RALNOBEX.Lists
{
    public class FormDmPBHSCTEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextSearch txtMa_Doi_Tuong_PB;
        private RALNOBEX.Controls.TextControl txtTen_Doi_Tuong_PB;
        private RALNOBEX.Controls.LabelControl lblMa_Doi_Tuong_PB;
        private RALNOBEX.Controls.TextControl txtTen_Doi_Tuong;
        private RALNOBEX.Controls.TextSearch txtMa_Doi_Tuong;
        private RALNOBEX.Controls.LabelControl lblMa_Doi_Tuong;
        private RALNOBEX.Controls.LabelControl lblTien_Hop_Dong;
        private RALNOBEX.Controls.LabelControl lblMa_Quy_Trinh;
        private RALNOBEX.Controls.TextControl txtMo_Ta;
        private RALNOBEX.Controls.TextControl txtTen_Quy_Trinh;
        private RALNOBEX.Controls.GridDetail grdDetail;
        private RALNOBEX.Controls.TextSearch txtProject;
        private RALNOBEX.Controls.TextControl txtProjectTextDisplay;
        private RALNOBEX.Controls.LabelControl lblProject;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Nhom_Hang_HS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTen_Hang_HS;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTy_Le_Quyet_Toan;
        private RALNOBEX.Controls.BtnControl btnExcel;
        /// <summary>
        /// Detail table shared by OnReset, the grid handlers, the Excel import and OnSave; its
        /// Ma_Quy_Trinh, Ten_Doi_Tuong and Gia_Tri columns feed the three grid columns through
        /// their DataPropertyName.
        /// </summary>
        private System.Data.DataTable dtbPBDetail;
        /// <summary>
        /// Data access used both to load the detail table and to save the header together with its
        /// details.
        /// </summary>
        private NorvaVel.DmPBCTDataAccess dacPB = new NorvaVel.DmPBCTDataAccess();

        // Methods
        public FormDmPBHSCTEditor()
        {
            // InitializeStringIDs runs after InitializeComponent so that the localized titles and
            // headers overwrite the designer's literal text.
            InitializeComponent();
            InitializeStringIDs();
        }

        /// <summary>
        /// The three user-defined values go to the base form; OnSave later writes UserDefined3 into
        /// Ma_Form_Nhap.
        /// </summary>
        public FormDmPBHSCTEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3) : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
            InitializeStringIDs();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid forbids adding and deleting rows by the user, so rows appear only through
        /// OnReset, grdDetail_AddNewDetail or the Excel import, and blank rows leave only through
        /// the bottom-left handler or the import.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.Lists.FormDmPBHSCTEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtMa_Doi_Tuong_PB = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Doi_Tuong_PB = new RALNOBEX.Controls.TextControl();
            this.lblMa_Doi_Tuong_PB = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Doi_Tuong = new RALNOBEX.Controls.TextControl();
            this.txtMa_Doi_Tuong = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Doi_Tuong = new RALNOBEX.Controls.LabelControl();
            this.lblTien_Hop_Dong = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Quy_Trinh = new RALNOBEX.Controls.LabelControl();
            this.txtMo_Ta = new RALNOBEX.Controls.TextControl();
            this.txtTen_Quy_Trinh = new RALNOBEX.Controls.TextControl();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.colMa_Nhom_Hang_HS = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colTen_Hang_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTy_Le_Quyet_Toan = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtProject = new RALNOBEX.Controls.TextSearch();
            this.txtProjectTextDisplay = new RALNOBEX.Controls.TextControl();
            this.lblProject = new RALNOBEX.Controls.LabelControl();
            this.btnExcel = new RALNOBEX.Controls.BtnControl();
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
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // txtMa_Doi_Tuong_PB
            // 
            this.txtMa_Doi_Tuong_PB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Doi_Tuong_PB.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Doi_Tuong_PB.EmptyIsValid = true;
            this.txtMa_Doi_Tuong_PB.FieldDisplay = "Ten_Doi_Tuong";
            this.txtMa_Doi_Tuong_PB.FieldName = "";
            this.txtMa_Doi_Tuong_PB.FirstFilter = "Loai_Doi_Tuong = \'N\'";
            this.txtMa_Doi_Tuong_PB.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Doi_Tuong_PB.FoundIsValid = true;
            this.txtMa_Doi_Tuong_PB.Location = new System.Drawing.Point(97, 67);
            this.txtMa_Doi_Tuong_PB.MaxLength = 32;
            this.txtMa_Doi_Tuong_PB.Name = "txtMa_Doi_Tuong_PB";
            this.txtMa_Doi_Tuong_PB.OldValue = null;
            this.txtMa_Doi_Tuong_PB.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Doi_Tuong_PB.TabIndex = 1;
            this.txtMa_Doi_Tuong_PB.TableName = "DM_Doi_Tuong";
            this.txtMa_Doi_Tuong_PB.TargetTranslatorTextBox = null;
            this.txtMa_Doi_Tuong_PB.TextDisplay = this.txtTen_Doi_Tuong_PB;
            this.txtMa_Doi_Tuong_PB.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Doi_Tuong_PB.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Doi_Tuong_PB.Value = ((object)(resources.GetObject("txtMa_Doi_Tuong_PB.Value")));
            // 
            // txtTen_Doi_Tuong_PB
            // 
            this.txtTen_Doi_Tuong_PB.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Doi_Tuong_PB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Doi_Tuong_PB.Enabled = false;
            this.txtTen_Doi_Tuong_PB.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Doi_Tuong_PB.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Doi_Tuong_PB.Location = new System.Drawing.Point(214, 70);
            this.txtTen_Doi_Tuong_PB.Name = "txtTen_Doi_Tuong_PB";
            this.txtTen_Doi_Tuong_PB.OldValue = null;
            this.txtTen_Doi_Tuong_PB.Size = new System.Drawing.Size(570, 13);
            this.txtTen_Doi_Tuong_PB.TabIndex = 86;
            this.txtTen_Doi_Tuong_PB.TargetTranslatorTextBox = null;
            this.txtTen_Doi_Tuong_PB.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Doi_Tuong_PB.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Doi_Tuong_PB.Value = ((object)(resources.GetObject("txtTen_Doi_Tuong_PB.Value")));
            // 
            // lblMa_Doi_Tuong_PB
            // 
            this.lblMa_Doi_Tuong_PB.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Doi_Tuong_PB.Location = new System.Drawing.Point(9, 31);
            this.lblMa_Doi_Tuong_PB.Name = "lblMa_Doi_Tuong_PB";
            this.lblMa_Doi_Tuong_PB.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Doi_Tuong_PB.TabIndex = 83;
            this.lblMa_Doi_Tuong_PB.Text = "Contract A";
            this.lblMa_Doi_Tuong_PB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Doi_Tuong_PB.TextStringID = 1066;
            // 
            // txtTen_Doi_Tuong
            // 
            this.txtTen_Doi_Tuong.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Doi_Tuong.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Doi_Tuong.Enabled = false;
            this.txtTen_Doi_Tuong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Doi_Tuong.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Doi_Tuong.Location = new System.Drawing.Point(214, 38);
            this.txtTen_Doi_Tuong.Name = "txtTen_Doi_Tuong";
            this.txtTen_Doi_Tuong.OldValue = null;
            this.txtTen_Doi_Tuong.Size = new System.Drawing.Size(570, 13);
            this.txtTen_Doi_Tuong.TabIndex = 85;
            this.txtTen_Doi_Tuong.TargetTranslatorTextBox = null;
            this.txtTen_Doi_Tuong.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Doi_Tuong.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Doi_Tuong.Value = ((object)(resources.GetObject("txtTen_Doi_Tuong.Value")));
            // 
            // txtMa_Doi_Tuong
            // 
            this.txtMa_Doi_Tuong.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Doi_Tuong.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Doi_Tuong.FieldDisplay = "TEN_DT_PROJECT";
            this.txtMa_Doi_Tuong.FieldName = "";
            this.txtMa_Doi_Tuong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Doi_Tuong.Location = new System.Drawing.Point(97, 35);
            this.txtMa_Doi_Tuong.MaxLength = 32;
            this.txtMa_Doi_Tuong.Name = "txtMa_Doi_Tuong";
            this.txtMa_Doi_Tuong.OldValue = null;
            this.txtMa_Doi_Tuong.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Doi_Tuong.TabIndex = 0;
            this.txtMa_Doi_Tuong.TableName = "DM_DOI_TUONG_PROJECT";
            this.txtMa_Doi_Tuong.TargetTranslatorTextBox = null;
            this.txtMa_Doi_Tuong.TextDisplay = this.txtTen_Doi_Tuong;
            this.txtMa_Doi_Tuong.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Doi_Tuong.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Doi_Tuong.Value = ((object)(resources.GetObject("txtMa_Doi_Tuong.Value")));
            // 
            // lblMa_Doi_Tuong
            // 
            this.lblMa_Doi_Tuong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Doi_Tuong.Location = new System.Drawing.Point(9, 63);
            this.lblMa_Doi_Tuong.Name = "lblMa_Doi_Tuong";
            this.lblMa_Doi_Tuong.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Doi_Tuong.TabIndex = 84;
            this.lblMa_Doi_Tuong.Text = "Customer";
            this.lblMa_Doi_Tuong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Doi_Tuong.TextStringID = 954;
            // 
            // lblTien_Hop_Dong
            // 
            this.lblTien_Hop_Dong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTien_Hop_Dong.Location = new System.Drawing.Point(9, 127);
            this.lblTien_Hop_Dong.Name = "lblTien_Hop_Dong";
            this.lblTien_Hop_Dong.Size = new System.Drawing.Size(80, 28);
            this.lblTien_Hop_Dong.TabIndex = 89;
            this.lblTien_Hop_Dong.Text = "Name";
            this.lblTien_Hop_Dong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTien_Hop_Dong.TextStringID = 286;
            // 
            // lblMa_Quy_Trinh
            // 
            this.lblMa_Quy_Trinh.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Quy_Trinh.Location = new System.Drawing.Point(9, 95);
            this.lblMa_Quy_Trinh.Name = "lblMa_Quy_Trinh";
            this.lblMa_Quy_Trinh.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Quy_Trinh.TabIndex = 90;
            this.lblMa_Quy_Trinh.Text = "Contract B";
            this.lblMa_Quy_Trinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Quy_Trinh.TextStringID = 285;
            // 
            // txtMo_Ta
            // 
            this.txtMo_Ta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMo_Ta.ButtonTranslatorIsShowed = true;
            this.txtMo_Ta.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMo_Ta.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMo_Ta.Location = new System.Drawing.Point(97, 131);
            this.txtMo_Ta.MaxLength = 128;
            this.txtMo_Ta.Name = "txtMo_Ta";
            this.txtMo_Ta.OldValue = null;
            this.txtMo_Ta.Size = new System.Drawing.Size(687, 20);
            this.txtMo_Ta.TabIndex = 3;
            this.txtMo_Ta.TargetTranslatorTextBox = this.txtTen_Quy_Trinh;
            this.txtMo_Ta.TranslatorReversed = true;
            this.txtMo_Ta.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMo_Ta.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMo_Ta.Value = ((object)(resources.GetObject("txtMo_Ta.Value")));
            // 
            // txtTen_Quy_Trinh
            // 
            this.txtTen_Quy_Trinh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Quy_Trinh.ButtonTranslatorIsShowed = true;
            this.txtTen_Quy_Trinh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Quy_Trinh.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Quy_Trinh.Location = new System.Drawing.Point(97, 99);
            this.txtTen_Quy_Trinh.MaxLength = 128;
            this.txtTen_Quy_Trinh.Name = "txtTen_Quy_Trinh";
            this.txtTen_Quy_Trinh.OldValue = null;
            this.txtTen_Quy_Trinh.Size = new System.Drawing.Size(687, 20);
            this.txtTen_Quy_Trinh.TabIndex = 2;
            this.txtTen_Quy_Trinh.TargetTranslatorTextBox = this.txtMo_Ta;
            this.txtTen_Quy_Trinh.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Quy_Trinh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Quy_Trinh.Value = ((object)(resources.GetObject("txtTen_Quy_Trinh.Value")));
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
            this.colMa_Nhom_Hang_HS,
            this.colTen_Hang_HS,
            this.colTy_Le_Quyet_Toan});
            this.grdDetail.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 190);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(796, 319);
            this.grdDetail.TabIndex = 5;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_CellBottomLeftLeaved);
            // 
            // colMa_Nhom_Hang_HS
            // 
            this.colMa_Nhom_Hang_HS.DataPropertyName = "Ma_Quy_Trinh";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Nhom_Hang_HS.DefaultCellStyle = dataGridViewCellStyle11;
            this.colMa_Nhom_Hang_HS.DestinationFields = "Ten_Doi_Tuong";
            this.colMa_Nhom_Hang_HS.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Nhom_Hang_HS.EmptyIsValid = true;
            this.colMa_Nhom_Hang_HS.FirstFilter = "LOAI_QUY_TRINH = \'03\'";
            this.colMa_Nhom_Hang_HS.HeaderText = "Customer";
            this.colMa_Nhom_Hang_HS.Name = "colMa_Nhom_Hang_HS";
            this.colMa_Nhom_Hang_HS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Nhom_Hang_HS.SourceFields = "Ten_Doi_Tuong";
            this.colMa_Nhom_Hang_HS.TableName = "DM_Doi_Tuong";
            this.colMa_Nhom_Hang_HS.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.colMa_Nhom_Hang_HS.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.colMa_Nhom_Hang_HS.Width = 120;
            // 
            // colTen_Hang_HS
            // 
            this.colTen_Hang_HS.DataPropertyName = "Ten_Doi_Tuong";
            this.colTen_Hang_HS.HeaderText = "Name";
            this.colTen_Hang_HS.Name = "colTen_Hang_HS";
            this.colTen_Hang_HS.ReadOnly = true;
            this.colTen_Hang_HS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTen_Hang_HS.Width = 513;
            // 
            // colTy_Le_Quyet_Toan
            // 
            this.colTy_Le_Quyet_Toan.DataPropertyName = "Gia_Tri";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTy_Le_Quyet_Toan.DefaultCellStyle = dataGridViewCellStyle10;
            this.colTy_Le_Quyet_Toan.HeaderText = "Refund Ratio";
            this.colTy_Le_Quyet_Toan.Name = "colTy_Le_Quyet_Toan";
            this.colTy_Le_Quyet_Toan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTy_Le_Quyet_Toan.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colTy_Le_Quyet_Toan.Width = 120;
            this.colTy_Le_Quyet_Toan.ZeroIsValid = true;
            // 
            // txtProject
            // 
            this.txtProject.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProject.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtProject.FieldDisplay = "TEN_DT_PROJECT";
            this.txtProject.FieldName = "";
            this.txtProject.FirstFilter = "LOAI_DOI_TUONG = \'C\'";
            this.txtProject.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtProject.Location = new System.Drawing.Point(97, 163);
            this.txtProject.MaxLength = 32;
            this.txtProject.Name = "txtProject";
            this.txtProject.OldValue = null;
            this.txtProject.Size = new System.Drawing.Size(111, 20);
            this.txtProject.TabIndex = 4;
            this.txtProject.TableName = "DM_DOI_TUONG_PROJECT";
            this.txtProject.TargetTranslatorTextBox = null;
            this.txtProject.TextDisplay = this.txtProjectTextDisplay;
            this.txtProject.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtProject.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtProject.Value = ((object)(resources.GetObject("txtProject.Value")));
            // 
            // txtProjectTextDisplay
            // 
            this.txtProjectTextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtProjectTextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProjectTextDisplay.Enabled = false;
            this.txtProjectTextDisplay.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtProjectTextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtProjectTextDisplay.Location = new System.Drawing.Point(214, 166);
            this.txtProjectTextDisplay.Name = "txtProjectTextDisplay";
            this.txtProjectTextDisplay.OldValue = null;
            this.txtProjectTextDisplay.Size = new System.Drawing.Size(570, 13);
            this.txtProjectTextDisplay.TabIndex = 85;
            this.txtProjectTextDisplay.TargetTranslatorTextBox = null;
            this.txtProjectTextDisplay.UserTextLength = EZInstance.TextControlLength.None;
            this.txtProjectTextDisplay.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtProjectTextDisplay.Value = ((object)(resources.GetObject("txtProjectTextDisplay.Value")));
            // 
            // lblProject
            // 
            this.lblProject.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblProject.Location = new System.Drawing.Point(9, 159);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(80, 28);
            this.lblProject.TabIndex = 83;
            this.lblProject.Text = "Project";
            this.lblProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProject.TextStringID = 1067;
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnExcel.Location = new System.Drawing.Point(709, 167);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 99;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "Import - MAU";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // FormDmPBHSCTEditor
            // 
            this.AddTitleText = "Add Linked A and B Contracts by Customer";
            this.ClientSize = new System.Drawing.Size(796, 509);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.lblTien_Hop_Dong);
            this.Controls.Add(this.lblMa_Quy_Trinh);
            this.Controls.Add(this.txtMo_Ta);
            this.Controls.Add(this.txtTen_Quy_Trinh);
            this.Controls.Add(this.txtMa_Doi_Tuong_PB);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.lblMa_Doi_Tuong_PB);
            this.Controls.Add(this.txtProjectTextDisplay);
            this.Controls.Add(this.txtTen_Doi_Tuong);
            this.Controls.Add(this.txtTen_Doi_Tuong_PB);
            this.Controls.Add(this.txtProject);
            this.Controls.Add(this.txtMa_Doi_Tuong);
            this.Controls.Add(this.lblMa_Doi_Tuong);
            this.EditTitleText = "Edit Linked A and B Contracts by Customer";
            this.Name = "FormDmPBHSCTEditor";
            this.ShowFreeFields = false;
            this.Text = "Add Linked A and B Contracts by Customer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Doi_Tuong, 0);
            this.Controls.SetChildIndex(this.txtMa_Doi_Tuong, 0);
            this.Controls.SetChildIndex(this.txtProject, 0);
            this.Controls.SetChildIndex(this.txtTen_Doi_Tuong_PB, 0);
            this.Controls.SetChildIndex(this.txtTen_Doi_Tuong, 0);
            this.Controls.SetChildIndex(this.txtProjectTextDisplay, 0);
            this.Controls.SetChildIndex(this.lblMa_Doi_Tuong_PB, 0);
            this.Controls.SetChildIndex(this.lblProject, 0);
            this.Controls.SetChildIndex(this.txtMa_Doi_Tuong_PB, 0);
            this.Controls.SetChildIndex(this.txtTen_Quy_Trinh, 0);
            this.Controls.SetChildIndex(this.txtMo_Ta, 0);
            this.Controls.SetChildIndex(this.lblMa_Quy_Trinh, 0);
            this.Controls.SetChildIndex(this.lblTien_Hop_Dong, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Each grid header joins two text strings with a dot: the text for 954, then "." and the
        /// text for 644 in the code column.
        /// </summary>
        private void InitializeStringIDs()
        {
            AddTitleText = EZInstance.GetTextString(1161);
            EditTitleText = EZInstance.GetTextString(1162);

            colMa_Nhom_Hang_HS.HeaderText = EZInstance.GetTextString(954, false) + "." + EZInstance.GetTextString(644, true);
            colTen_Hang_HS.HeaderText = EZInstance.GetTextString(954, false) + "." + EZInstance.GetTextString(1184, true);
            colTy_Le_Quyet_Toan.HeaderText = EZInstance.GetTextString(1075, true);
        }

        /// <summary>
        /// The two display names are looked up from the code just assigned, while Ten_Doi_Tuong is
        /// read straight from the row. base.OnShow runs last, after every control holds its value.
        /// </summary>
        public override void OnShow()
        {
            txtMa_Doi_Tuong.Value = LocalCurrentRow["Ma_Doi_Tuong"];
            txtTen_Doi_Tuong.Value = LocalCurrentRow["Ten_Doi_Tuong"];
            // The PB code box shows the Ma_Quy_Trinh column of the header row.
            txtMa_Doi_Tuong_PB.Value = LocalCurrentRow["Ma_Quy_Trinh"];
            // This lookup must follow the assignment above, because GetFieldData works from the
            // box's current code.
            txtTen_Doi_Tuong_PB.Value = txtMa_Doi_Tuong_PB.GetFieldData("Ten_Doi_Tuong");

            txtTen_Quy_Trinh.Value = LocalCurrentRow["Mo_Ta"];
            txtMo_Ta.Value = LocalCurrentRow["Cau_Hoi_Khao_Sat"];

            txtProject.Value = LocalCurrentRow["MA_DT"];
            txtProjectTextDisplay.Value = txtProject.GetFieldData("TEN_DT_PROJECT");
            base.OnShow();
        }

        /// <summary>
        /// For a new record the detail table is created once with key -1 and then reused, holding
        /// one blank row with Gia_Tri 0. Without that row the grid, which can't add rows itself,
        /// would give the user nothing to type into. For an existing record the table is reloaded
        /// by Ma_Doi_Tuong_BH.
        /// </summary>
        protected override void OnReset()
        {
            if (NewChecked)
            {
                if (dtbPBDetail == null) dtbPBDetail = dacPB.GetDetailTableHS(-1);

                // NewRow only creates a detached row, so building it before Rows.Clear is fine; it
                // joins the table on the Add that follows.
                DataRow row = dtbPBDetail.NewRow();
                row["Gia_Tri"] = 0;

                dtbPBDetail.Rows.Clear();
                dtbPBDetail.Rows.Add(row);
            }
            else
            {
                dtbPBDetail = dacPB.GetDetailTableHS(LocalCurrentRow["Ma_Doi_Tuong_BH"]);
            }

            // A new BindingSource is made on each reset; grdDetail_AddNewDetail casts DataSource
            // back to BindingSource to move its position.
            grdDetail.DataSource = new BindingSource(dtbPBDetail, dtbPBDetail.TableName);

            base.OnReset();
        }

        public override bool OnSave()
        {
            // Both the customer code and the project must be filled in; otherwise text 93 is shown
            // and nothing is written.
            if (string.IsNullOrEmpty(txtMa_Doi_Tuong.Text) || string.IsNullOrEmpty(txtProject.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            DataRow row;
            // A new record gets a fresh row from LocalTable, while an edit changes LocalCurrentRow
            // in place, so an edited row already holds the new values before SaveRowHS is called.
            if (NewChecked)
                row = LocalTable.NewRow();
            else
                row = LocalCurrentRow;

            row["Ma_Cong_Ty"] = EZInstance.Subsidiary;

            row["Ma_Doi_Tuong"] = txtMa_Doi_Tuong.Value;
            row["Ten_Doi_Tuong"] = txtTen_Doi_Tuong.Value;
            row["Ma_Quy_Trinh"] = txtMa_Doi_Tuong_PB.Value;
            row["Mo_Ta"] = txtTen_Quy_Trinh.Value;
            row["Cau_Hoi_Khao_Sat"] = txtMo_Ta.Value;
            row["Ma_Form_Nhap"] = UserDefined3;
            row["MA_DT"] = txtProject.Value;

            // Header and detail table are saved in one call. On failure text 72 is shown and a new
            // row is not added to LocalTable.
            if (dacPB.SaveRowHS(NewChecked, row, dtbPBDetail) == false)
            {
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // A new row joins LocalTable only after a successful save, and AcceptChanges then
            // marks the whole table as unchanged.
            if (NewChecked) LocalTable.Rows.Add(row);

            LocalCurrentRow = row;
            LocalTable.AcceptChanges();

            txtMa_Doi_Tuong.Focus();

            return base.OnSave();
        }

        /// <summary>
        /// The cursor keeps moving when the grid has only one row, when the current row already has
        /// a code, or when the active control holds text that is not yet committed. Otherwise the
        /// empty current row is deleted and focus returns to the customer code box.
        /// </summary>
        private void grdDetail_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            if (grdDetail.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row["Ma_Quy_Trinh"].ToString()) || !string.IsNullOrEmpty(ActiveControl.Text))
            {
                grdDetail.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else
            {
                txtMa_Doi_Tuong.Focus();
                grdDetail.UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        /// <summary>
        /// Leaving the last cell on the right: from the last row a new row is appended and the
        /// cursor goes to its first cell; from any other row it goes to the first cell of the next
        /// row.
        /// </summary>
        private void grdDetail_CellRightLeaved(object sender, EventArgs e)
        {
            if (grdDetail_AddNewDetail(false))
            {
                grdDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                grdDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        /// <summary>
        /// Appends a blank detail row only when the current row is the grid's last one, and reports
        /// whether it did.
        /// </summary>
        private bool grdDetail_AddNewDetail(bool isEditing)
        {
            if (grdDetail.CurrentRow == null || grdDetail.CurrentRow.DataBoundItem == null) return false;

            DataRow row = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;

            if (grdDetail.CurrentRow.Index != grdDetail.Rows.Count - 1) return false;

            // EndEdit commits the pending cell edit before the table changes under the grid.
            grdDetail.EndEdit();

            row = dtbPBDetail.NewRow();
            row["Gia_Tri"] = 0;

            dtbPBDetail.Rows.Add(row);

            BindingSource bindingSource = grdDetail.DataSource as BindingSource;
            // The new row is appended at the end of the table, so one step forward selects it.
            bindingSource.Position += 1;

            return true;
        }

        /// <summary>
        /// If the dialog is cancelled, FileName stays empty and no import runs.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.InitialDirectory = string.Empty;
            openFile.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            openFile.CheckFileExists = true;
            openFile.ShowDialog();

            if ((!string.IsNullOrEmpty(openFile.FileName)) && System.IO.File.Exists(openFile.FileName))
            {
                ImportFromExcel(openFile.FileName);
            }
        }

        /// <summary>
        /// Appends one detail row for each spreadsheet row of the first worksheet, starting at row
        /// 2. Column A becomes the code, B the name (empty if blank) and C the value; D is read but
        /// not used. Reading stops at the first row whose A or C is blank, so with rows 2–4 filled
        /// and A5 empty, three rows are added.
        /// </summary>
        private bool ImportFromExcel(string fileName)
        {
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            if (excel == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // The current culture's formats are captured so they can be put back on both the
            // success path and the failure path.
            string shortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string numberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string numberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string negativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int numberNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string currencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string currencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;

            // The thread switches to en-US with a dot as the decimal separator, so decimal.Parse
            // reads "0.25" the same way whatever the user's locale. The original culture object is
            // reinstated last on both exits.
            System.Globalization.CultureInfo tempCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

            // iRow is incremented before each read, so the first row read is 2 and row 1 is
            // skipped as a header.
            int iRow = 1;
            Microsoft.Office.Interop.Excel.Range range = null;
            System.Array rng = null;

            // A codeless current row, such as the blank row from OnReset, is deleted so the
            // imported rows are not preceded by an empty one.
            if (grdDetail.CurrentRow != null && grdDetail.CurrentRow.DataBoundItem != null)
            {
                DataRow currRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
                if (currRow != null && string.IsNullOrEmpty(currRow["Ma_Quy_Trinh"].ToString())) currRow.Delete();
            }

            try
            {
                Microsoft.Office.Interop.Excel.Workbook excelWorkbook = excel.Workbooks.Open(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets excelSheets = excelWorkbook.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = (Worksheet)excelSheets.get_Item(1);

                while (true)
                {
                    iRow++;
                    range = excelWorksheet.get_Range("A" + iRow.ToString(), "D" + iRow.ToString());
                    // A multi-cell range returns a 1-based two-dimensional array, so GetValue(1,
                    // 1) is column A and GetValue(1, 3) is column C.
                    rng = (System.Array)range.Cells.Value;

                    if ((rng.GetValue(1, 1) == null) || string.IsNullOrEmpty(rng.GetValue(1, 1).ToString().Trim())
                        || (rng.GetValue(1, 3) == null) || string.IsNullOrEmpty(rng.GetValue(1, 3).ToString().Trim()))
                        break;

                    DataRow row = dtbPBDetail.NewRow();

                    row["Ma_Quy_Trinh"] = rng.GetValue(1, 1).ToString().Trim();
                    row["Ten_Doi_Tuong"] = rng.GetValue(1, 2) == null ? string.Empty : rng.GetValue(1, 2).ToString().Trim();
                    // A non-numeric value in column C throws here. The catch then names the
                    // failing row, for example "A7" for sheet row 7, while rows already added stay
                    // in dtbPBDetail.
                    row["Gia_Tri"] = decimal.Parse(rng.GetValue(1, 3).ToString().Trim());

                    dtbPBDetail.Rows.Add(row);
                }
            }
            catch
            {
                System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = shortDatePattern;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = numberDecimalSeparator;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = numberGroupSeparator;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negativeSign;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = numberNegativePattern;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currencyDecimalSeparator;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currencyGroupSeparator;
                System.Threading.Thread.CurrentThread.CurrentCulture = tempCulture;

                MessageBox.Show(EZInstance.GetTextString(230) + " A" + iRow.ToString() + " ?!", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Excel's workbooks are closed and the application quit on both exits.
                excel.Workbooks.Close();
                excel.Quit();
                return false;
            }

            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = shortDatePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = numberDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = numberGroupSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negativeSign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = numberNegativePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currencyDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currencyGroupSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture = tempCulture;

            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            excel.Workbooks.Close();
            excel.Quit();
            return true;
        }

    }
}
