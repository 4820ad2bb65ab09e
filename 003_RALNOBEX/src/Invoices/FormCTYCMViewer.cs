/*
 * Shows one stored record read-only in a fixed form: a date, several code-lookup boxes that each
 * have a linked description box, free-text boxes and a detail grid. The constructor builds the
 * controls, then sets the grid headers from localized strings. ApplyColumnLayout hides the
 * controls that EZInvoiceParameters turns off and shifts the controls below them up to close the
 * gap. It sets DetailGridBrowser before it calls the base layout. OnResize splits the width
 * between the two side-by-side text boxes when bilingual text is used. LoadHistory runs the base
 * load, then copies values from LocalMasterRow into each control.
 */
using System;
using System.Collections.Generic;
using NorvaVel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public class FormCTYCMViewer : FormHistoryViewer
    {

        #region Construction
        private IContainer components;
        public TextDate txtNgay_YC;
        private LabelControl label4;
        private TextControl txtTen_VT3;
        private TextControl txtTen_VT2;
        private TextControl txtTen_VT1;
        private TextControl txtTen_TK;
        private TextControl txtTen_DTPT_2;
        private LabelControl lblTen_DT;
        private TextSearch txtDVT;
        private LabelControl label1;
        private LabelControl label2;
        private TextSearch txtKhu_Vuc;
        private LabelControl label3;
        private TextSearch txtArea;
        private LabelControl label5;
        private LabelControl label6;
        private TextSearch txtMa_DTPT_2;
        private TextControl txtTen_Area;
        private LabelControl label7;
        private TextControl txtTen_Kh_Vt;
        private GridControl dgrDetail;
        private DataGridViewTextBoxColumn dgTan_Suat;
        private DataGridViewTextBoxColumn dgSL_TT;
        private DataGridViewTextBoxColumn dgDonGiaTT;
        private DataGridViewTextBoxColumn dgThanh_Tien;
        private DataGridViewTextBoxColumn dgCong_Ca;
        private DataGridViewTextBoxColumn dgCong_Gio;
        private NumericColumn dgST_G;

        public FormCTYCMViewer()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any constructor code after InitializeComponent call
            dgTan_Suat.HeaderText = EZInstance.GetTextString(340, false) + "  " + EZInstance.GetTextString(644, true);
            // The first three headers join one shared localized string and a column-specific one
            // with two spaces between them; the other headers use a single localized string.
            dgSL_TT.HeaderText = EZInstance.GetTextString(340, false) + "  " + EZInstance.GetTextString(1184, true);
            dgDonGiaTT.HeaderText = EZInstance.GetTextString(340, false) + "  " + EZInstance.GetTextString(334, true);
            dgThanh_Tien.HeaderText = EZInstance.GetTextString(323, true);
            dgCong_Ca.HeaderText = EZInstance.GetTextString(324, true);
            dgCong_Gio.HeaderText = EZInstance.GetTextString(330, true);
            dgST_G.HeaderText = EZInstance.GetTextString(335, true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTYCMViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNgay_YC = new RALNOBEX.Controls.TextDate();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_VT3 = new RALNOBEX.Controls.TextControl();
            this.txtTen_VT2 = new RALNOBEX.Controls.TextControl();
            this.txtTen_VT1 = new RALNOBEX.Controls.TextControl();
            this.txtTen_TK = new RALNOBEX.Controls.TextControl();
            this.txtTen_DTPT_2 = new RALNOBEX.Controls.TextControl();
            this.lblTen_DT = new RALNOBEX.Controls.LabelControl();
            this.txtDVT = new RALNOBEX.Controls.TextSearch();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.txtKhu_Vuc = new RALNOBEX.Controls.TextSearch();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.txtArea = new RALNOBEX.Controls.TextSearch();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DTPT_2 = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Area = new RALNOBEX.Controls.TextControl();
            this.label7 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kh_Vt = new RALNOBEX.Controls.TextControl();
            this.dgrDetail = new RALNOBEX.Controls.GridControl();
            this.dgTan_Suat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgSL_TT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgDonGiaTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgThanh_Tien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgCong_Ca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgCong_Gio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgST_G = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgrDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 14;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 13;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 12;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtNgay_YC
            // 
            this.txtNgay_YC.Enabled = false;
            this.txtNgay_YC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_YC.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_YC.Location = new System.Drawing.Point(445, 50);
            this.txtNgay_YC.Mask = "00/00/0000";
            this.txtNgay_YC.Name = "txtNgay_YC";
            this.txtNgay_YC.OldValue = null;
            this.txtNgay_YC.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_YC.TabIndex = 3;
            this.txtNgay_YC.Value = resources.GetObject("txtNgay_YC.Value");
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(359, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 28);
            this.label4.TabIndex = 11;
            this.label4.Text = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.TextStringID = 518;
            // 
            // txtTen_VT3
            // 
            this.txtTen_VT3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_VT3.CheckTextSearched = false;
            this.txtTen_VT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_VT3.Location = new System.Drawing.Point(594, 210);
            this.txtTen_VT3.MaxLength = 254;
            this.txtTen_VT3.Name = "txtTen_VT3";
            this.txtTen_VT3.OldValue = null;
            this.txtTen_VT3.ReadOnly = true;
            this.txtTen_VT3.Size = new System.Drawing.Size(400, 20);
            this.txtTen_VT3.TabIndex = 9;
            this.txtTen_VT3.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_VT3.Value = resources.GetObject("txtTen_VT3.Value");
            // 
            // txtTen_VT2
            // 
            this.txtTen_VT2.CheckTextSearched = false;
            this.txtTen_VT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_VT2.Location = new System.Drawing.Point(99, 210);
            this.txtTen_VT2.MaxLength = 254;
            this.txtTen_VT2.Name = "txtTen_VT2";
            this.txtTen_VT2.OldValue = null;
            this.txtTen_VT2.ReadOnly = true;
            this.txtTen_VT2.Size = new System.Drawing.Size(400, 20);
            this.txtTen_VT2.TabIndex = 8;
            this.txtTen_VT2.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_VT2.Value = resources.GetObject("txtTen_VT2.Value");
            // 
            // txtTen_VT1
            // 
            this.txtTen_VT1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_VT1.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_VT1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_VT1.CheckTextSearched = false;
            this.txtTen_VT1.Enabled = false;
            this.txtTen_VT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_VT1.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_VT1.Location = new System.Drawing.Point(223, 85);
            this.txtTen_VT1.Name = "txtTen_VT1";
            this.txtTen_VT1.OldValue = null;
            this.txtTen_VT1.Size = new System.Drawing.Size(771, 13);
            this.txtTen_VT1.TabIndex = 85;
            this.txtTen_VT1.Value = resources.GetObject("txtTen_VT1.Value");
            // 
            // txtTen_TK
            // 
            this.txtTen_TK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_TK.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_TK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_TK.CheckTextSearched = false;
            this.txtTen_TK.Enabled = false;
            this.txtTen_TK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_TK.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_TK.Location = new System.Drawing.Point(223, 181);
            this.txtTen_TK.Name = "txtTen_TK";
            this.txtTen_TK.OldValue = null;
            this.txtTen_TK.Size = new System.Drawing.Size(771, 13);
            this.txtTen_TK.TabIndex = 86;
            this.txtTen_TK.Value = resources.GetObject("txtTen_TK.Value");
            // 
            // txtTen_DTPT_2
            // 
            this.txtTen_DTPT_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_DTPT_2.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_DTPT_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_DTPT_2.CheckTextSearched = false;
            this.txtTen_DTPT_2.Enabled = false;
            this.txtTen_DTPT_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_DTPT_2.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_DTPT_2.Location = new System.Drawing.Point(223, 149);
            this.txtTen_DTPT_2.Name = "txtTen_DTPT_2";
            this.txtTen_DTPT_2.OldValue = null;
            this.txtTen_DTPT_2.Size = new System.Drawing.Size(771, 13);
            this.txtTen_DTPT_2.TabIndex = 87;
            this.txtTen_DTPT_2.Value = resources.GetObject("txtTen_DTPT_2.Value");
            // 
            // lblTen_DT
            // 
            this.lblTen_DT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_DT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_DT.Location = new System.Drawing.Point(508, 206);
            this.lblTen_DT.Name = "lblTen_DT";
            this.lblTen_DT.Size = new System.Drawing.Size(80, 28);
            this.lblTen_DT.TabIndex = 80;
            this.lblTen_DT.Text = "lblTen_DT";
            this.lblTen_DT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_DT.TextStringID = 286;
            // 
            // txtDVT
            // 
            this.txtDVT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDVT.CheckTextSearched = false;
            this.txtDVT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDVT.FieldDisplay = "BOMH.Ten_VT";
            this.txtDVT.FieldName = "";
            this.txtDVT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDVT.Location = new System.Drawing.Point(99, 82);
            this.txtDVT.MaxLength = 32;
            this.txtDVT.Name = "txtDVT";
            this.txtDVT.OldValue = null;
            this.txtDVT.ReadOnly = true;
            this.txtDVT.Size = new System.Drawing.Size(118, 20);
            this.txtDVT.TabIndex = 4;
            this.txtDVT.TableName = "BOMH";
            this.txtDVT.TextDisplay = this.txtTen_VT1;
            this.txtDVT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDVT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDVT.Value = resources.GetObject("txtDVT.Value");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 206);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 28);
            this.label1.TabIndex = 81;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 285;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 28);
            this.label2.TabIndex = 84;
            this.label2.Text = "label2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 508;
            // 
            // txtKhu_Vuc
            // 
            this.txtKhu_Vuc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKhu_Vuc.CheckTextSearched = false;
            this.txtKhu_Vuc.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKhu_Vuc.EmptyIsValid = true;
            this.txtKhu_Vuc.FieldDisplay = "KHU_VUC.Ten_KV";
            this.txtKhu_Vuc.FieldName = "";
            this.txtKhu_Vuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKhu_Vuc.FoundIsValid = true;
            this.txtKhu_Vuc.Location = new System.Drawing.Point(99, 178);
            this.txtKhu_Vuc.MaxLength = 32;
            this.txtKhu_Vuc.Name = "txtKhu_Vuc";
            this.txtKhu_Vuc.OldValue = null;
            this.txtKhu_Vuc.ReadOnly = true;
            this.txtKhu_Vuc.Size = new System.Drawing.Size(118, 20);
            this.txtKhu_Vuc.TabIndex = 7;
            this.txtKhu_Vuc.TableName = "KHU_VUC";
            this.txtKhu_Vuc.TextDisplay = this.txtTen_TK;
            this.txtKhu_Vuc.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtKhu_Vuc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtKhu_Vuc.Value = resources.GetObject("txtKhu_Vuc.Value");
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 28);
            this.label3.TabIndex = 82;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 324;
            // 
            // txtArea
            // 
            this.txtArea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtArea.CheckTextSearched = false;
            this.txtArea.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtArea.EmptyIsValid = true;
            this.txtArea.FieldDisplay = "AREA.Ten_Area";
            this.txtArea.FieldName = "";
            this.txtArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtArea.FoundIsValid = true;
            this.txtArea.Location = new System.Drawing.Point(99, 146);
            this.txtArea.MaxLength = 32;
            this.txtArea.Name = "txtArea";
            this.txtArea.OldValue = null;
            this.txtArea.ReadOnly = true;
            this.txtArea.Size = new System.Drawing.Size(118, 20);
            this.txtArea.TabIndex = 6;
            this.txtArea.TableName = "AREA";
            this.txtArea.TextDisplay = this.txtTen_DTPT_2;
            this.txtArea.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtArea.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtArea.Value = resources.GetObject("txtArea.Value");
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 28);
            this.label5.TabIndex = 83;
            this.label5.Text = "label5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 323;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(12, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 28);
            this.label6.TabIndex = 84;
            this.label6.Text = "label6";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.TextStringID = 509;
            // 
            // txtMa_DTPT_2
            // 
            this.txtMa_DTPT_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_DTPT_2.CheckTextSearched = false;
            this.txtMa_DTPT_2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DTPT_2.FieldDisplay = "BOMH.Ten_VT";
            this.txtMa_DTPT_2.FieldName = "";
            this.txtMa_DTPT_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_DTPT_2.Location = new System.Drawing.Point(99, 114);
            this.txtMa_DTPT_2.MaxLength = 32;
            this.txtMa_DTPT_2.Name = "txtMa_DTPT_2";
            this.txtMa_DTPT_2.OldValue = null;
            this.txtMa_DTPT_2.ReadOnly = true;
            this.txtMa_DTPT_2.Size = new System.Drawing.Size(118, 20);
            this.txtMa_DTPT_2.TabIndex = 5;
            this.txtMa_DTPT_2.TableName = "BOMH";
            this.txtMa_DTPT_2.TextDisplay = this.txtTen_Area;
            this.txtMa_DTPT_2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_DTPT_2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DTPT_2.Value = resources.GetObject("txtMa_DTPT_2.Value");
            // 
            // txtTen_Area
            // 
            this.txtTen_Area.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Area.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Area.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Area.CheckTextSearched = false;
            this.txtTen_Area.Enabled = false;
            this.txtTen_Area.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Area.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Area.Location = new System.Drawing.Point(223, 117);
            this.txtTen_Area.Name = "txtTen_Area";
            this.txtTen_Area.OldValue = null;
            this.txtTen_Area.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Area.TabIndex = 85;
            this.txtTen_Area.Value = resources.GetObject("txtTen_Area.Value");
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(12, 625);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 28);
            this.label7.TabIndex = 81;
            this.label7.Text = "label7";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.TextStringID = 330;
            // 
            // txtTen_Kh_Vt
            // 
            this.txtTen_Kh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Kh_Vt.CheckTextSearched = false;
            this.txtTen_Kh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Kh_Vt.Location = new System.Drawing.Point(99, 629);
            this.txtTen_Kh_Vt.MaxLength = 254;
            this.txtTen_Kh_Vt.Name = "txtTen_Kh_Vt";
            this.txtTen_Kh_Vt.OldValue = null;
            this.txtTen_Kh_Vt.ReadOnly = true;
            this.txtTen_Kh_Vt.Size = new System.Drawing.Size(895, 20);
            this.txtTen_Kh_Vt.TabIndex = 11;
            this.txtTen_Kh_Vt.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_Kh_Vt.Value = resources.GetObject("txtTen_Kh_Vt.Value");
            // 
            // dgrDetail
            // 
            this.dgrDetail.AllowUserToAddRows = false;
            this.dgrDetail.AllowUserToDeleteRows = false;
            this.dgrDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrDetail.CheckAutoSize = true;
            this.dgrDetail.CheckColor = false;
            this.dgrDetail.ColumnHeadersHeight = 46;
            this.dgrDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgrDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgTan_Suat,
            this.dgSL_TT,
            this.dgDonGiaTT,
            this.dgThanh_Tien,
            this.dgCong_Ca,
            this.dgCong_Gio,
            this.dgST_G});
            this.dgrDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgrDetail.IsParentBrowser = false;
            this.dgrDetail.Location = new System.Drawing.Point(0, 237);
            this.dgrDetail.Name = "dgrDetail";
            this.dgrDetail.Size = new System.Drawing.Size(1006, 385);
            this.dgrDetail.TabIndex = 10;
            // 
            // dgTan_Suat
            // 
            this.dgTan_Suat.DataPropertyName = "Ma_VT";
            this.dgTan_Suat.HeaderText = "dgTan_Suat";
            this.dgTan_Suat.Name = "dgTan_Suat";
            this.dgTan_Suat.ReadOnly = true;
            this.dgTan_Suat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgTan_Suat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgTan_Suat.Width = 89;
            // 
            // dgSL_TT
            // 
            this.dgSL_TT.DataPropertyName = "Mo_Ta";
            this.dgSL_TT.HeaderText = "dgSL_TT";
            this.dgSL_TT.Name = "dgSL_TT";
            this.dgSL_TT.ReadOnly = true;
            this.dgSL_TT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgSL_TT.Width = 286;
            // 
            // dgDonGiaTT
            // 
            this.dgDonGiaTT.DataPropertyName = "Ten_DVT";
            this.dgDonGiaTT.HeaderText = "dgDonGiaTT";
            this.dgDonGiaTT.Name = "dgDonGiaTT";
            this.dgDonGiaTT.ReadOnly = true;
            this.dgDonGiaTT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDonGiaTT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgDonGiaTT.Width = 51;
            // 
            // dgThanh_Tien
            // 
            this.dgThanh_Tien.DataPropertyName = "Ten_Area";
            this.dgThanh_Tien.HeaderText = "dgThanh_Tien";
            this.dgThanh_Tien.Name = "dgThanh_Tien";
            this.dgThanh_Tien.ReadOnly = true;
            this.dgThanh_Tien.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgThanh_Tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgThanh_Tien.Width = 89;
            // 
            // dgCong_Ca
            // 
            this.dgCong_Ca.DataPropertyName = "Ten_Kv";
            this.dgCong_Ca.HeaderText = "dgCong_Ca";
            this.dgCong_Ca.Name = "dgCong_Ca";
            this.dgCong_Ca.ReadOnly = true;
            this.dgCong_Ca.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCong_Ca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgCong_Ca.Width = 89;
            // 
            // dgCong_Gio
            // 
            this.dgCong_Gio.DataPropertyName = "SL_CYC";
            this.dgCong_Gio.HeaderText = "dgCong_Gio";
            this.dgCong_Gio.Name = "dgCong_Gio";
            this.dgCong_Gio.ReadOnly = true;
            this.dgCong_Gio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgCong_Gio.Width = 256;
            // 
            // dgST_G
            // 
            this.dgST_G.DataPropertyName = "SL_xe";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgST_G.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgST_G.HeaderText = "dgST_G";
            this.dgST_G.Name = "dgST_G";
            this.dgST_G.ReadOnly = true;
            this.dgST_G.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgST_G.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.dgST_G.Width = 103;
            // 
            // FormCTYCMViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.dgrDetail);
            this.Controls.Add(this.txtTen_VT3);
            this.Controls.Add(this.txtTen_Kh_Vt);
            this.Controls.Add(this.txtTen_VT2);
            this.Controls.Add(this.txtTen_Area);
            this.Controls.Add(this.txtTen_VT1);
            this.Controls.Add(this.txtTen_TK);
            this.Controls.Add(this.txtTen_DTPT_2);
            this.Controls.Add(this.lblTen_DT);
            this.Controls.Add(this.txtMa_DTPT_2);
            this.Controls.Add(this.txtDVT);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtKhu_Vuc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtArea);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNgay_YC);
            this.Controls.Add(this.label4);
            this.Name = "FormCTYCMViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtNgay_YC, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtArea, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtKhu_Vuc, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtDVT, 0);
            this.Controls.SetChildIndex(this.txtMa_DTPT_2, 0);
            this.Controls.SetChildIndex(this.lblTen_DT, 0);
            this.Controls.SetChildIndex(this.txtTen_DTPT_2, 0);
            this.Controls.SetChildIndex(this.txtTen_TK, 0);
            this.Controls.SetChildIndex(this.txtTen_VT1, 0);
            this.Controls.SetChildIndex(this.txtTen_Area, 0);
            this.Controls.SetChildIndex(this.txtTen_VT2, 0);
            this.Controls.SetChildIndex(this.txtTen_Kh_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_VT3, 0);
            this.Controls.SetChildIndex(this.dgrDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgrDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region Methods


        internal override void ApplyColumnLayout()
        {
            // Columns[3] and Columns[4] below are read through DetailGridBrowser, so it must point
            // at dgrDetail before they are hidden and before the base layout runs.
            DetailGridBrowser = dgrDetail;
            // Sums the vertical space freed by hidden rows, so everything below can be moved up by
            // that amount in one pass.
            int ximbri = 0;

            //set lai vi tri
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // With the designer positions this is 178 - 146 = 32 pixels.
                ximbri += txtKhu_Vuc.Top - txtArea.Top;
                label5.Visible = false;
                txtArea.Visible = false;
                txtTen_DTPT_2.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                // Both gaps are measured before any control is moved, so each uses the designer
                // Tops: here 210 - 178 = 32, giving 64 when both rows are hidden.
                ximbri += txtTen_VT2.Top - txtKhu_Vuc.Top;
                label3.Visible = false;
                txtKhu_Vuc.Visible = false;
                txtTen_TK.Visible = false;
            }

            if (ximbri != 0)
            {
                // If only the department row was hidden, the contract row stays visible and moves
                // up into the freed slot.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    label3.Top = label3.Top - ximbri;
                    txtKhu_Vuc.Top = txtKhu_Vuc.Top - ximbri;
                    txtTen_TK.Top = txtTen_TK.Top - ximbri;
                }
                label1.Top = label1.Top - ximbri;
                txtTen_VT2.Top = txtTen_VT2.Top - ximbri;
                lblTen_DT.Top = lblTen_DT.Top - ximbri;
                txtTen_VT3.Top = txtTen_VT3.Top - ximbri;
                dgrDetail.Top = dgrDetail.Top - ximbri;
                // The grid's top moves up and its height grows by the same amount, so its bottom
                // edge stays in place.
                dgrDetail.Height = dgrDetail.Height + ximbri;
            }

            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblTen_DT.Visible = false;
                txtTen_VT3.Visible = false;
                // Stretches the box to the right edge of the hidden second box: 594 + 400 - 99 =
                // 895 wide.
                txtTen_VT2.Width = txtTen_VT3.Left + txtTen_VT3.Width - txtTen_VT2.Left;
                txtTen_VT2.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            }

            // A value of 1 shows these fields in the header, and 2 shows them as grid columns. Any
            // other value hides both. Index 3 is dgThanh_Tien and index 4 is dgCong_Ca, so
            // reordering the columns changes what is hidden here.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
                DetailGridBrowser.Columns[3].Visible = false;

            if (EZInvoiceParameters.AllowContractControl != 2)
                DetailGridBrowser.Columns[4].Visible = false;

            if (EZInvoiceParameters.FreeFields <= 0)
            {
                // This is a plain assignment, not a running total. It moves txtTen_Kh_Vt exactly
                // to txtMa_Loai1's Top and stretches the grid by the same distance.
                ximbri = txtMa_Loai1.Top - txtTen_Kh_Vt.Top;
                txtTen_Kh_Vt.Top = txtTen_Kh_Vt.Top + ximbri;
                label7.Top = label7.Top + ximbri;
                dgrDetail.Height = dgrDetail.Height + ximbri;
            }
            base.ApplyColumnLayout();
        }



        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resize can fire before the controls or the parameters exist, for example during
            // construction, so both are checked first.
            if (txtTen_VT2 != null && EZInvoiceParameters != null)
                if (EZInvoiceParameters.BilingualUsed)
                {
                    // Reserves 203 pixels for the margins and the label. At a width of 1006:
                    // totalwidth is 803, the first box is 401 wide, the second starts at 592 and
                    // is 402 wide, and the label sits at 506.
                    int totalwidth = ClientSize.Width - 203;
                    txtTen_VT2.Width = totalwidth / 2;
                    txtTen_VT3.Left = txtTen_VT2.Left + txtTen_VT2.Width + 92;
                    txtTen_VT3.Width = totalwidth - txtTen_VT2.Width;
                    lblTen_DT.Left = txtTen_VT3.Left - lblTen_DT.Width - 6;
                }
        }
        #endregion

        internal override void LoadHistory()
        {
            base.LoadHistory();
            txtNgay_YC.Value = LocalMasterRow[TextManager.GetString(364)];
            txtDVT.Value = LocalMasterRow[TextManager.GetString(391)];
            txtTen_VT1.Value = LocalMasterRow[TextManager.GetString(366)];
            txtMa_DTPT_2.Value = LocalMasterRow[TextManager.GetString(19)];
            txtTen_Area.Value = LocalMasterRow[TextManager.GetString(800)];
            // These keys are literal column names rather than localized lookups. Each lookup code
            // and its description box is loaded from its own column.
            txtArea.Value = LocalMasterRow["Ten_Area"];
            txtTen_DTPT_2.Value = LocalMasterRow["AREA.Ten_Area"];
            txtKhu_Vuc.Value = LocalMasterRow["Ten_Kv"];
            txtTen_TK.Value = LocalMasterRow["KHU_VUC.Ten_KV"];
            txtTen_VT2.Value = LocalMasterRow[TextManager.GetString(370)];
            txtTen_VT3.Value = LocalMasterRow[TextManager.GetString(371)];
            txtTen_Kh_Vt.Value = LocalMasterRow["SL_CYC"];
        }
    }
}
