/*
 * Lays out an editor form: code search boxes that fill read-only name boxes, amount fields, and
 * two grids stacked at the same spot with the lower one hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

using EZInstance;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTEditor : FormEditor
    {
        /// <summary>
        /// Layout and grid setup are paused until every control and column is added, so layout runs
        /// only once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTGTGTEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtDien_Giai_Ct = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.txtTen_Kh = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai_Ct = new RALNOBEX.Controls.LabelControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Kh = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Kh = new RALNOBEX.Controls.LabelControl();
            this.cboMa_Nt = new RALNOBEX.Controls.TextOption();
            this.txtTy_Gia = new RALNOBEX.Controls.TextNumeric();
            this.txtDien_Giai_Ct2 = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai2 = new RALNOBEX.Controls.TextControl();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.lblTy_Gia = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.lblDien_Giai_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.lblDien_Giai2 = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtHan_Tt = new RALNOBEX.Controls.TextDate();
            this.lblHan_Tt = new RALNOBEX.Controls.LabelControl();
            this.txtT_Tien_Nt_Co = new RALNOBEX.Controls.TextNumeric();
            this.lblT_Tien_Nt_Co = new RALNOBEX.Controls.LabelControl();
            this.lblT_Tien_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Thue = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Thue = new RALNOBEX.Controls.TextControl();
            this.lblMa_Thue = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Ti = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Ti = new RALNOBEX.Controls.TextControl();
            this.lblThue_Suat = new RALNOBEX.Controls.LabelControl();
            this.txtThue_Suat = new RALNOBEX.Controls.TextNumeric();
            this.lblT_Tien_Nt3 = new RALNOBEX.Controls.LabelControl();
            this.txtT_Thue_Nt = new RALNOBEX.Controls.TextNumeric();
            this.lblT_Tien_Nt4 = new RALNOBEX.Controls.LabelControl();
            this.txtTien_Hang = new RALNOBEX.Controls.TextNumeric();
            this.lblT_Tien_Pb = new RALNOBEX.Controls.LabelControl();
            this.txtTien_Ck = new RALNOBEX.Controls.TextNumeric();
            this.lblMa_Thue_Pn = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Thue_Pn = new RALNOBEX.Controls.TextNumeric();
            this.lblT_Tien_Nt08 = new RALNOBEX.Controls.LabelControl();
            this.txtT_Tien_Nt08 = new RALNOBEX.Controls.TextNumeric();
            this.lblT_Tien_Nt19 = new RALNOBEX.Controls.LabelControl();
            this.txtT_Tien_Nt19 = new RALNOBEX.Controls.TextNumeric();
            this.lblTy_Le_Ck = new RALNOBEX.Controls.LabelControl();
            this.txtTy_Le_Ck = new RALNOBEX.Controls.TextNumeric();
            this.lblNgay_Pn = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct0 = new RALNOBEX.Controls.TextDate();
            this.lblSo_Pn = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct0 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Ct0 = new RALNOBEX.Controls.TextOption();
            this.lblMa_Ct0 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Seri0 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Seri0 = new RALNOBEX.Controls.LabelControl();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.colMa_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colTen_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPost = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colStatus = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colMa_Bp = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colMa_Sp = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colMa_Vv = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colMa_Bp2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colLo_Sx = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
            this.colNgay_Sx = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.colThue_Suat = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTy_Le_Ck = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTy_Le_Ck2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSo_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSo_Luong_GN = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colGia_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colT_Tien_Nt2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTy_Le_Ck_SM = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colDu_No_Quy_Doi = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTy_Le_Ck_PL = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colDu_Co_Quy_Doi = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThanh_Tien3 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThanh_Tien4 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThanh_Tien5 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThanh_Tien6 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThanh_Tien7 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtSo_Seri = new RALNOBEX.Controls.TextControl();
            this.lblSo_Seri_GN = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Ct = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Ct = new RALNOBEX.Controls.TextOption();
            this.grdSubDetail = new RALNOBEX.Controls.GridDetail();
            this.colAuto_Ent_Text4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuto_Ent_Check = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colMa_Auto_Tk = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Tk = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Bp = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Cp = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Hd = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Km = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Ku = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Nx = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Th = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Ke = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Hd2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Hd3 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubDC = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colSubSo_Tien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSubTien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSubMa_VTHH = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSubMa_Dvcs = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.btnThue = new RALNOBEX.Controls.BtnControl();
            this.txtLoai_Ck = new RALNOBEX.Controls.TextOption();
            this.txtTen_Km = new RALNOBEX.Controls.TextControl();
            this.txtTen_Nvkd = new RALNOBEX.Controls.TextControl();
            this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Km = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nvkd = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Nvkd = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Dai = new RALNOBEX.Controls.TextControl();
            this.txtEntNote1 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Gd = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Gd = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Kip = new RALNOBEX.Controls.TextOption();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.TabIndex = 120;

            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 121;

            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 122;

            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 123;

            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 7;

            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;

            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 6;
            this.txtNgay_Ct.Validated += new System.EventHandler(this.txtNgay_Ct_Validated);

            // 
            // txtDien_Giai_Ct
            // 
            this.txtDien_Giai_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_Ct.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_Ct.Location = new System.Drawing.Point(594, 298);
            this.txtDien_Giai_Ct.MaxLength = 254;
            this.txtDien_Giai_Ct.Name = "txtDien_Giai_Ct";
            this.txtDien_Giai_Ct.OldValue = null;
            this.txtDien_Giai_Ct.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_Ct.TabIndex = 57;
            this.txtDien_Giai_Ct.TargetTranslatorTextBox = this.txtDien_Giai;
            this.txtDien_Giai_Ct.TranslatorReversed = true;
            this.txtDien_Giai_Ct.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai_Ct.Value = resources.GetObject("txtDien_Giai_Ct.Value");
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(99, 298);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai.TabIndex = 55;
            this.txtDien_Giai.TargetTranslatorTextBox = this.txtDien_Giai_Ct;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Vt.Enabled = false;
            this.txtTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Location = new System.Drawing.Point(223, 205);
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Vt.TabIndex = 31;
            this.txtTen_Vt.TargetTranslatorTextBox = null;
            this.txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");
            // 
            // txtTen_Kh
            // 
            this.txtTen_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Kh.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Kh.Enabled = false;
            this.txtTen_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Kh.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kh.Location = new System.Drawing.Point(223, 109);
            this.txtTen_Kh.Name = "txtTen_Kh";
            this.txtTen_Kh.OldValue = null;
            this.txtTen_Kh.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Kh.TabIndex = 22;
            this.txtTen_Kh.TargetTranslatorTextBox = null;
            this.txtTen_Kh.Value = resources.GetObject("txtTen_Kh.Value");
            // 
            // lblDien_Giai_Ct
            // 
            this.lblDien_Giai_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDien_Giai_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai_Ct.Location = new System.Drawing.Point(508, 294);
            this.lblDien_Giai_Ct.Name = "lblDien_Giai_Ct";
            this.lblDien_Giai_Ct.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai_Ct.TabIndex = 56;
            this.lblDien_Giai_Ct.Text = "label3";
            this.lblDien_Giai_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDien_Giai_Ct.TextStringID = 286;
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 294);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai.TabIndex = 54;
            this.lblDien_Giai.Text = "label4";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 285;
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "Ten_Vt";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(99, 202);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Vt.TabIndex = 30;
            this.txtMa_Vt.TableName = "IT1302";
            this.txtMa_Vt.TargetTranslatorTextBox = null;
            this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
            this.txtMa_Vt.Validated += new System.EventHandler(this.txtMa_Vt_Validated);
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 198);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Vt.TabIndex = 29;
            this.lblMa_Vt.Text = "lblMa_Vt";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 324;
            // 
            // txtMa_Kh
            // 
            this.txtMa_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kh.EmptyIsValid = true;
            this.txtMa_Kh.FieldDisplay = "Ten";
            this.txtMa_Kh.FieldName = "";
            this.txtMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kh.FoundIsValid = true;
            this.txtMa_Kh.Location = new System.Drawing.Point(99, 106);
            this.txtMa_Kh.MaxLength = 32;
            this.txtMa_Kh.Name = "txtMa_Kh";
            this.txtMa_Kh.OldValue = null;
            this.txtMa_Kh.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Kh.TabIndex = 21;
            this.txtMa_Kh.TableName = "IT1202";
            this.txtMa_Kh.TargetTranslatorTextBox = null;
            this.txtMa_Kh.TextDisplay = this.txtTen_Kh;
            this.txtMa_Kh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kh.Value = resources.GetObject("txtMa_Kh.Value");
            this.txtMa_Kh.Validated += new System.EventHandler(this.txtMa_Kh_Validated);
            // 
            // lblMa_Kh
            // 
            this.lblMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Kh.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Kh.Name = "lblMa_Kh";
            this.lblMa_Kh.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Kh.TabIndex = 20;
            this.lblMa_Kh.Text = "lblMa_Kh";
            this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kh.TextStringID = 323;
            // 
            // cboMa_Nt
            // 
            this.cboMa_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cboMa_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboMa_Nt.InputMask = "A";
            this.cboMa_Nt.Location = new System.Drawing.Point(909, 74);
            this.cboMa_Nt.Name = "cboMa_Nt";
            this.cboMa_Nt.OldValue = null;
            this.cboMa_Nt.Size = new System.Drawing.Size(28, 20);
            this.cboMa_Nt.TabIndex = 18;
            this.cboMa_Nt.TargetTranslatorTextBox = null;
            this.cboMa_Nt.Text = "C";
            this.cboMa_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboMa_Nt.Value = "C";
            this.cboMa_Nt.Validated += new System.EventHandler(this.cboMa_Nt_Validated);
            // 
            // txtTy_Gia
            // 
            this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Gia.BackColor = System.Drawing.Color.White;
            this.txtTy_Gia.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTy_Gia.ForeColor = System.Drawing.Color.Black;
            this.txtTy_Gia.Location = new System.Drawing.Point(936, 74);
            this.txtTy_Gia.Name = "txtTy_Gia";
            this.txtTy_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Gia.OldValue = null;
            this.txtTy_Gia.Size = new System.Drawing.Size(58, 20);
            this.txtTy_Gia.TabIndex = 19;
            this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Gia.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.txtTy_Gia.Value = resources.GetObject("txtTy_Gia.Value");
            this.txtTy_Gia.Validated += new System.EventHandler(this.txtTy_Gia_Validated);
            // 
            // txtDien_Giai_Ct2
            // 
            this.txtDien_Giai_Ct2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_Ct2.Location = new System.Drawing.Point(594, 266);
            this.txtDien_Giai_Ct2.MaxLength = 128;
            this.txtDien_Giai_Ct2.Name = "txtDien_Giai_Ct2";
            this.txtDien_Giai_Ct2.OldValue = null;
            this.txtDien_Giai_Ct2.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_Ct2.TabIndex = 53;
            this.txtDien_Giai_Ct2.TargetTranslatorTextBox = null;
            this.txtDien_Giai_Ct2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai_Ct2.Value = resources.GetObject("txtDien_Giai_Ct2.Value");
            // 
            // txtDien_Giai2
            // 
            this.txtDien_Giai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai2.Location = new System.Drawing.Point(99, 266);
            this.txtDien_Giai2.MaxLength = 128;
            this.txtDien_Giai2.Name = "txtDien_Giai2";
            this.txtDien_Giai2.OldValue = null;
            this.txtDien_Giai2.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai2.TabIndex = 51;
            this.txtDien_Giai2.TargetTranslatorTextBox = null;
            this.txtDien_Giai2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai2.Value = resources.GetObject("txtDien_Giai2.Value");
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(223, 237);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Hd.TabIndex = 34;
            this.txtTen_Hd.TargetTranslatorTextBox = null;
            this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
            // 
            // lblTy_Gia
            // 
            this.lblTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTy_Gia.Location = new System.Drawing.Point(843, 70);
            this.lblTy_Gia.Name = "lblTy_Gia";
            this.lblTy_Gia.Size = new System.Drawing.Size(60, 28);
            this.lblTy_Gia.TabIndex = 17;
            this.lblTy_Gia.Text = "lblTy_Gia";
            this.lblTy_Gia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTy_Gia.TextStringID = 375;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.FieldDisplay = "Ten_Hd";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.FirstFilter = "(Inactive = 0)";
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.Location = new System.Drawing.Point(99, 234);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Hd.TabIndex = 33;
            this.txtMa_Hd.TableName = "IT1015";
            this.txtMa_Hd.TargetTranslatorTextBox = null;
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            this.txtMa_Hd.Validated += new System.EventHandler(this.txtMa_Hd_Validated);
            this.txtMa_Hd.Enter += new System.EventHandler(this.txtMa_Hd_Enter);
            // 
            // lblDien_Giai_Ct2
            // 
            this.lblDien_Giai_Ct2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDien_Giai_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai_Ct2.Location = new System.Drawing.Point(508, 262);
            this.lblDien_Giai_Ct2.Name = "lblDien_Giai2";
            this.lblDien_Giai_Ct2.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai_Ct2.TabIndex = 52;
            this.lblDien_Giai_Ct2.Text = "label4";
            this.lblDien_Giai_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDien_Giai_Ct2.TextStringID = 327;
            // 
            // lblDien_Giai2
            // 
            this.lblDien_Giai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai2.Location = new System.Drawing.Point(12, 262);
            this.lblDien_Giai2.Name = "lblDien_Giai2";
            this.lblDien_Giai2.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai2.TabIndex = 50;
            this.lblDien_Giai2.Text = "label5";
            this.lblDien_Giai2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai2.TextStringID = 326;
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 230);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Hd.TabIndex = 32;
            this.lblMa_Hd.Text = "Mã hđ";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 325;
            // 
            // txtHan_Tt
            // 
            this.txtHan_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtHan_Tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHan_Tt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtHan_Tt.Location = new System.Drawing.Point(99, 541);
            this.txtHan_Tt.Mask = "00/00/0000";
            this.txtHan_Tt.Name = "txtHan_Tt";
            this.txtHan_Tt.OldValue = null;
            this.txtHan_Tt.Size = new System.Drawing.Size(79, 20);
            this.txtHan_Tt.TabIndex = 82;
            this.txtHan_Tt.Value = resources.GetObject("txtHan_Tt.Value");

            // 
            // lblHan_Tt
            // 
            this.lblHan_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHan_Tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHan_Tt.Location = new System.Drawing.Point(12, 537);
            this.lblHan_Tt.Name = "lblHan_Tt";
            this.lblHan_Tt.Size = new System.Drawing.Size(80, 28);
            this.lblHan_Tt.TabIndex = 81;
            this.lblHan_Tt.Text = "lblHan_Tt";
            this.lblHan_Tt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHan_Tt.TextStringID = 378;

            // 
            // txtT_Tien_Nt_Co
            // 
            this.txtT_Tien_Nt_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtT_Tien_Nt_Co.BackColor = System.Drawing.Color.White;
            this.txtT_Tien_Nt_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtT_Tien_Nt_Co.ForeColor = System.Drawing.Color.Black;
            this.txtT_Tien_Nt_Co.Location = new System.Drawing.Point(886, 605);
            this.txtT_Tien_Nt_Co.Name = "txtT_Tien_Nt_Co";
            this.txtT_Tien_Nt_Co.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtT_Tien_Nt_Co.OldValue = null;
            this.txtT_Tien_Nt_Co.ReadOnly = true;
            this.txtT_Tien_Nt_Co.Size = new System.Drawing.Size(108, 20);
            this.txtT_Tien_Nt_Co.TabIndex = 109;
            this.txtT_Tien_Nt_Co.TabStop = false;
            this.txtT_Tien_Nt_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Tien_Nt_Co.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtT_Tien_Nt_Co.Value = resources.GetObject("txtT_Tien_Nt_Co.Value");
            // 
            // lblT_Tien_Nt_Co
            // 
            this.lblT_Tien_Nt_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblT_Tien_Nt_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblT_Tien_Nt_Co.Location = new System.Drawing.Point(720, 601);
            this.lblT_Tien_Nt_Co.Name = "lblT_Tien_Nt_Co";
            this.lblT_Tien_Nt_Co.Size = new System.Drawing.Size(160, 28);
            this.lblT_Tien_Nt_Co.TabIndex = 108;
            this.lblT_Tien_Nt_Co.Text = "lblT_Tien_Nt_Co";
            this.lblT_Tien_Nt_Co.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblT_Tien_Nt_Co.TextStringID = 291;
            // 
            // lblT_Tien_Nt
            // 
            this.lblT_Tien_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblT_Tien_Nt.Location = new System.Drawing.Point(12, 326);
            this.lblT_Tien_Nt.Name = "lblT_Tien_Nt";
            this.lblT_Tien_Nt.Size = new System.Drawing.Size(80, 28);
            this.lblT_Tien_Nt.TabIndex = 58;
            this.lblT_Tien_Nt.Text = "lblT_Tien_Nt";
            this.lblT_Tien_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblT_Tien_Nt.TextStringID = 363;
            // 
            // txtMa_Thue
            // 
            this.txtMa_Thue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Thue.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Thue.EmptyIsValid = true;
            this.txtMa_Thue.FieldDisplay = "Ten_Ma_Thue";
            this.txtMa_Thue.FieldName = "";
            this.txtMa_Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Thue.FoundIsValid = true;
            this.txtMa_Thue.Location = new System.Drawing.Point(99, 330);
            this.txtMa_Thue.MaxLength = 32;
            this.txtMa_Thue.Name = "txtMa_Thue";
            this.txtMa_Thue.OldValue = null;
            this.txtMa_Thue.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Thue.TabIndex = 59;
            this.txtMa_Thue.TableName = "IT1309";
            this.txtMa_Thue.TargetTranslatorTextBox = null;
            this.txtMa_Thue.TextDisplay = this.txtTen_Thue;
            this.txtMa_Thue.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Thue.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Thue.Value = resources.GetObject("txtMa_Thue.Value");
            this.txtMa_Thue.Validated += new System.EventHandler(this.txtMa_Thue_Validated);
            // 
            // txtTen_Thue
            // 
            this.txtTen_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Thue.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Thue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Thue.Enabled = false;
            this.txtTen_Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Thue.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Thue.Location = new System.Drawing.Point(223, 333);
            this.txtTen_Thue.Name = "txtTen_Thue";
            this.txtTen_Thue.OldValue = null;
            this.txtTen_Thue.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Thue.TabIndex = 60;
            this.txtTen_Thue.TargetTranslatorTextBox = null;
            this.txtTen_Thue.Value = resources.GetObject("txtTen_Thue.Value");
            // 
            // lblMa_Thue
            // 
            this.lblMa_Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Thue.Location = new System.Drawing.Point(12, 358);
            this.lblMa_Thue.Name = "lblMa_Thue";
            this.lblMa_Thue.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Thue.TabIndex = 61;
            this.lblMa_Thue.Text = "lblMa_Thue";
            this.lblMa_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Thue.TextStringID = 364;
            // 
            // txtMa_Ti
            // 
            this.txtMa_Ti.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ti.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Ti.FieldDisplay = "Ten_TI";
            this.txtMa_Ti.FieldName = "";
            this.txtMa_Ti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ti.FoundIsValid = true;
            this.txtMa_Ti.Location = new System.Drawing.Point(99, 362);
            this.txtMa_Ti.MaxLength = 32;
            this.txtMa_Ti.Name = "txtMa_Ti";
            this.txtMa_Ti.OldValue = null;
            this.txtMa_Ti.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Ti.TabIndex = 62;
            this.txtMa_Ti.TableName = "IT1320";
            this.txtMa_Ti.TargetTranslatorTextBox = null;
            this.txtMa_Ti.TextDisplay = this.txtTen_Ti;
            this.txtMa_Ti.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Ti.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ti.Value = resources.GetObject("txtMa_Ti.Value");
            this.txtMa_Ti.Validated += new System.EventHandler(this.txtMa_Ti_Validated);
            // 
            // txtTen_Ti
            // 
            this.txtTen_Ti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Ti.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Ti.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Ti.Enabled = false;
            this.txtTen_Ti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Ti.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Ti.Location = new System.Drawing.Point(223, 365);
            this.txtTen_Ti.Name = "txtTen_Ti";
            this.txtTen_Ti.OldValue = null;
            this.txtTen_Ti.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Ti.TabIndex = 63;
            this.txtTen_Ti.TargetTranslatorTextBox = null;
            this.txtTen_Ti.Value = resources.GetObject("txtTen_Ti.Value");
            // 
            // lblThue_Suat
            // 
            this.lblThue_Suat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblThue_Suat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblThue_Suat.Location = new System.Drawing.Point(12, 505);
            this.lblThue_Suat.Name = "lblThue_Suat";
            this.lblThue_Suat.Size = new System.Drawing.Size(80, 28);
            this.lblThue_Suat.TabIndex = 75;
            this.lblThue_Suat.Text = "label12";
            this.lblThue_Suat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblThue_Suat.TextStringID = 377;
            // 
            // txtThue_Suat
            // 
            this.txtThue_Suat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtThue_Suat.BackColor = System.Drawing.Color.White;
            this.txtThue_Suat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtThue_Suat.ForeColor = System.Drawing.Color.Black;
            this.txtThue_Suat.Location = new System.Drawing.Point(99, 509);
            this.txtThue_Suat.Name = "txtThue_Suat";
            this.txtThue_Suat.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThue_Suat.OldValue = null;
            this.txtThue_Suat.Size = new System.Drawing.Size(108, 20);
            this.txtThue_Suat.TabIndex = 76;
            this.txtThue_Suat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThue_Suat.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtThue_Suat.Value = resources.GetObject("txtThue_Suat.Value");
            // 
            // lblT_Tien_Nt3
            // 
            this.lblT_Tien_Nt3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblT_Tien_Nt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblT_Tien_Nt3.Location = new System.Drawing.Point(720, 505);
            this.lblT_Tien_Nt3.Name = "lblT_Tien_Nt3";
            this.lblT_Tien_Nt3.Size = new System.Drawing.Size(160, 28);
            this.lblT_Tien_Nt3.TabIndex = 79;
            this.lblT_Tien_Nt3.Text = "T_Tien_Nt3";
            this.lblT_Tien_Nt3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblT_Tien_Nt3.TextStringID = 338;
            // 
            // txtT_Thue_Nt
            // 
            this.txtT_Thue_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtT_Thue_Nt.BackColor = System.Drawing.Color.White;
            this.txtT_Thue_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtT_Thue_Nt.ForeColor = System.Drawing.Color.Black;
            this.txtT_Thue_Nt.Location = new System.Drawing.Point(886, 509);
            this.txtT_Thue_Nt.Name = "txtT_Thue_Nt";
            this.txtT_Thue_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtT_Thue_Nt.OldValue = null;
            this.txtT_Thue_Nt.ReadOnly = true;
            this.txtT_Thue_Nt.Size = new System.Drawing.Size(108, 20);
            this.txtT_Thue_Nt.TabIndex = 80;
            this.txtT_Thue_Nt.TabStop = false;
            this.txtT_Thue_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Thue_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtT_Thue_Nt.Value = resources.GetObject("txtT_Thue_Nt.Value");
            // 
            // lblT_Tien_Nt4
            // 
            this.lblT_Tien_Nt4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblT_Tien_Nt4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblT_Tien_Nt4.Location = new System.Drawing.Point(720, 537);
            this.lblT_Tien_Nt4.Name = "lblT_Tien_Nt4";
            this.lblT_Tien_Nt4.Size = new System.Drawing.Size(160, 28);
            this.lblT_Tien_Nt4.TabIndex = 87;
            this.lblT_Tien_Nt4.Text = "T_Tien_Nt4";
            this.lblT_Tien_Nt4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblT_Tien_Nt4.TextStringID = 381;
            // 
            // txtTien_Hang
            // 
            this.txtTien_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTien_Hang.BackColor = System.Drawing.Color.White;
            this.txtTien_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTien_Hang.ForeColor = System.Drawing.Color.Black;
            this.txtTien_Hang.Location = new System.Drawing.Point(886, 541);
            this.txtTien_Hang.Name = "txtTien_Hang";
            this.txtTien_Hang.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_Hang.OldValue = null;
            this.txtTien_Hang.ReadOnly = true;
            this.txtTien_Hang.Size = new System.Drawing.Size(108, 20);
            this.txtTien_Hang.TabIndex = 88;
            this.txtTien_Hang.TabStop = false;
            this.txtTien_Hang.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_Hang.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_Hang.Value = resources.GetObject("txtTien_Hang.Value");
            // 
            // lblT_Tien_Pb
            // 
            this.lblT_Tien_Pb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblT_Tien_Pb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblT_Tien_Pb.Location = new System.Drawing.Point(720, 569);
            this.lblT_Tien_Pb.Name = "lblT_Tien_Pb";
            this.lblT_Tien_Pb.Size = new System.Drawing.Size(160, 28);
            this.lblT_Tien_Pb.TabIndex = 97;
            this.lblT_Tien_Pb.Text = "T_Tien_Pb";
            this.lblT_Tien_Pb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblT_Tien_Pb.TextStringID = 354;
            // 
            // txtTien_Ck
            // 
            this.txtTien_Ck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTien_Ck.BackColor = System.Drawing.Color.White;
            this.txtTien_Ck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTien_Ck.ForeColor = System.Drawing.Color.Black;
            this.txtTien_Ck.Location = new System.Drawing.Point(886, 573);
            this.txtTien_Ck.Name = "txtTien_Ck";
            this.txtTien_Ck.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_Ck.OldValue = null;
            this.txtTien_Ck.Size = new System.Drawing.Size(108, 20);
            this.txtTien_Ck.TabIndex = 98;
            this.txtTien_Ck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_Ck.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_Ck.Value = resources.GetObject("txtTien_Ck.Value");
            this.txtTien_Ck.Validated += new System.EventHandler(this.txtTien_Ck_Validated);
            // 
            // lblMa_Thue_Pn
            // 
            this.lblMa_Thue_Pn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblMa_Thue_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Thue_Pn.Location = new System.Drawing.Point(436, 505);
            this.lblMa_Thue_Pn.Name = "lblMa_Thue_Pn";
            this.lblMa_Thue_Pn.Size = new System.Drawing.Size(110, 28);
            this.lblMa_Thue_Pn.TabIndex = 77;
            this.lblMa_Thue_Pn.Text = "Ma_Thue_Pn";
            this.lblMa_Thue_Pn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Thue_Pn.TextStringID = 353;
            // 
            // txtMa_Thue_Pn
            // 
            this.txtMa_Thue_Pn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtMa_Thue_Pn.BackColor = System.Drawing.Color.White;
            this.txtMa_Thue_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Thue_Pn.ForeColor = System.Drawing.Color.Black;
            this.txtMa_Thue_Pn.Location = new System.Drawing.Point(552, 509);
            this.txtMa_Thue_Pn.Name = "txtMa_Thue_PnXXX";
            this.txtMa_Thue_Pn.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMa_Thue_Pn.OldValue = null;
            this.txtMa_Thue_Pn.ReadOnly = true;
            this.txtMa_Thue_Pn.Size = new System.Drawing.Size(108, 20);
            this.txtMa_Thue_Pn.TabIndex = 78;
            this.txtMa_Thue_Pn.TabStop = false;
            this.txtMa_Thue_Pn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMa_Thue_Pn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtMa_Thue_Pn.Value = resources.GetObject("txtMa_Thue_Pn.Value");
            // 
            // lblT_Tien_Nt08
            // 
            this.lblT_Tien_Nt08.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblT_Tien_Nt08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblT_Tien_Nt08.Location = new System.Drawing.Point(436, 537);
            this.lblT_Tien_Nt08.Name = "lblT_Tien_Nt08";
            this.lblT_Tien_Nt08.Size = new System.Drawing.Size(110, 28);
            this.lblT_Tien_Nt08.TabIndex = 85;
            this.lblT_Tien_Nt08.Text = "T_Tien_Nt08";
            this.lblT_Tien_Nt08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblT_Tien_Nt08.TextStringID = 380;
            // 
            // txtT_Tien_Nt08
            // 
            this.txtT_Tien_Nt08.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtT_Tien_Nt08.BackColor = System.Drawing.Color.White;
            this.txtT_Tien_Nt08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtT_Tien_Nt08.ForeColor = System.Drawing.Color.Black;
            this.txtT_Tien_Nt08.Location = new System.Drawing.Point(552, 541);
            this.txtT_Tien_Nt08.Name = "txtT_Tien_Nt08";
            this.txtT_Tien_Nt08.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtT_Tien_Nt08.OldValue = null;
            this.txtT_Tien_Nt08.ReadOnly = true;
            this.txtT_Tien_Nt08.Size = new System.Drawing.Size(108, 20);
            this.txtT_Tien_Nt08.TabIndex = 86;
            this.txtT_Tien_Nt08.TabStop = false;
            this.txtT_Tien_Nt08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Tien_Nt08.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtT_Tien_Nt08.Value = resources.GetObject("txtT_Tien_Nt08.Value");
            // 
            // lblT_Tien_Nt19
            // 
            this.lblT_Tien_Nt19.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblT_Tien_Nt19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblT_Tien_Nt19.Location = new System.Drawing.Point(436, 569);
            this.lblT_Tien_Nt19.Name = "lblT_Tien_Nt19";
            this.lblT_Tien_Nt19.Size = new System.Drawing.Size(110, 28);
            this.lblT_Tien_Nt19.TabIndex = 95;
            this.lblT_Tien_Nt19.Text = "T_Tien_Nt19";
            this.lblT_Tien_Nt19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblT_Tien_Nt19.TextStringID = 374;
            // 
            // txtT_Tien_Nt19
            // 
            this.txtT_Tien_Nt19.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtT_Tien_Nt19.BackColor = System.Drawing.Color.White;
            this.txtT_Tien_Nt19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtT_Tien_Nt19.ForeColor = System.Drawing.Color.Black;
            this.txtT_Tien_Nt19.Location = new System.Drawing.Point(552, 573);
            this.txtT_Tien_Nt19.Name = "txtT_Tien_Nt19";
            this.txtT_Tien_Nt19.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtT_Tien_Nt19.OldValue = null;
            this.txtT_Tien_Nt19.Size = new System.Drawing.Size(108, 20);
            this.txtT_Tien_Nt19.TabIndex = 96;
            this.txtT_Tien_Nt19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Tien_Nt19.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtT_Tien_Nt19.Value = resources.GetObject("txtT_Tien_Nt19.Value");
            this.txtT_Tien_Nt19.Validated += new System.EventHandler(this.txtT_Tien_Nt19_Validated);
            // 
            // lblTy_Le_Ck
            // 
            this.lblTy_Le_Ck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTy_Le_Ck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTy_Le_Ck.Location = new System.Drawing.Point(12, 569);
            this.lblTy_Le_Ck.Name = "lblTy_Le_Ck";
            this.lblTy_Le_Ck.Size = new System.Drawing.Size(84, 28);
            this.lblTy_Le_Ck.TabIndex = 89;
            this.lblTy_Le_Ck.Text = "lblTy_Le_Ck";
            this.lblTy_Le_Ck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTy_Le_Ck.TextStringID = 382;
            // 
            // txtTy_Le_Ck
            // 
            this.txtTy_Le_Ck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTy_Le_Ck.BackColor = System.Drawing.Color.White;
            this.txtTy_Le_Ck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTy_Le_Ck.ForeColor = System.Drawing.Color.Black;
            this.txtTy_Le_Ck.Location = new System.Drawing.Point(123, 573);
            this.txtTy_Le_Ck.Name = "txtTy_Le_Ck";
            this.txtTy_Le_Ck.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Le_Ck.OldValue = null;
            this.txtTy_Le_Ck.Size = new System.Drawing.Size(55, 20);
            this.txtTy_Le_Ck.TabIndex = 91;
            this.txtTy_Le_Ck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Le_Ck.Value = resources.GetObject("txtTy_Le_Ck.Value");
            this.txtTy_Le_Ck.Validated += new System.EventHandler(this.txtTy_Le_Ck_Validated);
            this.txtTy_Le_Ck.Enter += new System.EventHandler(this.txtTy_Le_Ck_Enter);
            // 
            // lblNgay_Pn
            // 
            this.lblNgay_Pn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNgay_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Pn.Location = new System.Drawing.Point(12, 601);
            this.lblNgay_Pn.Name = "lblNgay_Pn";
            this.lblNgay_Pn.Size = new System.Drawing.Size(80, 28);
            this.lblNgay_Pn.TabIndex = 99;
            this.lblNgay_Pn.Text = "lblNgay_Pn";
            this.lblNgay_Pn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Pn.TextStringID = 385;
            // 
            // txtNgay_Ct0
            // 
            this.txtNgay_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNgay_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct0.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct0.Location = new System.Drawing.Point(99, 605);
            this.txtNgay_Ct0.Mask = "00/00/0000";
            this.txtNgay_Ct0.Name = "txtNgay_Ct0";
            this.txtNgay_Ct0.OldValue = null;
            this.txtNgay_Ct0.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ct0.TabIndex = 100;
            this.txtNgay_Ct0.Value = resources.GetObject("txtNgay_Ct0.Value");

            // 
            // lblSo_Pn
            // 
            this.lblSo_Pn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSo_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Pn.Location = new System.Drawing.Point(232, 601);
            this.lblSo_Pn.Name = "lblSo_Pn";
            this.lblSo_Pn.Size = new System.Drawing.Size(80, 28);
            this.lblSo_Pn.TabIndex = 104;
            this.lblSo_Pn.Text = "lblSo_Pn";
            this.lblSo_Pn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Pn.TextStringID = 386;
            // 
            // txtSo_Ct0
            // 
            this.txtSo_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSo_Ct0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct0.Location = new System.Drawing.Point(318, 605);
            this.txtSo_Ct0.Name = "txtSo_Ct0";
            this.txtSo_Ct0.OldValue = null;
            this.txtSo_Ct0.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct0.TabIndex = 105;
            this.txtSo_Ct0.TargetTranslatorTextBox = null;
            this.txtSo_Ct0.Value = resources.GetObject("txtSo_Ct0.Value");
            // 
            // txtMa_Ct0
            // 
            this.txtMa_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Ct0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ct0.InputMask = "A";
            this.txtMa_Ct0.Location = new System.Drawing.Point(318, 573);
            this.txtMa_Ct0.Name = "txtMa_Ct0";
            this.txtMa_Ct0.OldValue = null;
            this.txtMa_Ct0.Size = new System.Drawing.Size(23, 20);
            this.txtMa_Ct0.TabIndex = 94;
            this.txtMa_Ct0.TargetTranslatorTextBox = null;
            this.txtMa_Ct0.Text = "U";
            this.txtMa_Ct0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Ct0.Value = "U";
            this.txtMa_Ct0.Validated += new System.EventHandler(this.txtMa_Ct0_Validated);
            // 
            // lblMa_Ct0
            // 
            this.lblMa_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ct0.Location = new System.Drawing.Point(232, 569);
            this.lblMa_Ct0.Name = "lblMa_Ct0";
            this.lblMa_Ct0.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Ct0.TabIndex = 93;
            this.lblMa_Ct0.Text = "lblMa_Ct0";
            this.lblMa_Ct0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Ct0.TextStringID = 383;
            // 
            // txtSo_Seri0
            // 
            this.txtSo_Seri0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtSo_Seri0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Seri0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Seri0.Location = new System.Drawing.Point(552, 605);
            this.txtSo_Seri0.Name = "txtSo_Seri0";
            this.txtSo_Seri0.OldValue = null;
            this.txtSo_Seri0.Size = new System.Drawing.Size(108, 20);
            this.txtSo_Seri0.TabIndex = 107;
            this.txtSo_Seri0.TargetTranslatorTextBox = null;
            this.txtSo_Seri0.Value = resources.GetObject("txtSo_Seri0.Value");
            // 
            // lblSo_Seri0
            // 
            this.lblSo_Seri0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblSo_Seri0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Seri0.Location = new System.Drawing.Point(436, 601);
            this.lblSo_Seri0.Name = "lblSo_Seri0";
            this.lblSo_Seri0.Size = new System.Drawing.Size(110, 28);
            this.lblSo_Seri0.TabIndex = 106;
            this.lblSo_Seri0.Text = "lblSo_Seri0";
            this.lblSo_Seri0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Seri0.TextStringID = 362;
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
            this.grdDetail.ColumnHeadersHeight = 82;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMa_Vt,
            this.colTen_Vt,
            this.colPost,
            this.colStatus,
            this.colMa_Bp,
            this.colMa_Sp,
            this.colMa_Vv,
            this.colMa_Bp2,
            this.colLo_Sx,
            this.colNgay_Sx,
            this.colThue_Suat,
            this.colTy_Le_Ck,
            this.colTy_Le_Ck2,
            this.colSo_Luong,
            this.colSo_Luong_GN,
            this.colGia_Nt,
            this.colT_Tien_Nt2,
            this.colTy_Le_Ck_SM,
            this.colDu_No_Quy_Doi,
            this.colTy_Le_Ck_PL,
            this.colDu_Co_Quy_Doi,
            this.colThanh_Tien3,
            this.colThanh_Tien4,
            this.colThanh_Tien5,
            this.colThanh_Tien6,
            this.colThanh_Tien7});
            this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 389);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 114);
            this.grdDetail.TabIndex = 65;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_CellBottomLeftLeaved);
            // 
            // colMa_Vt
            // 
            this.colMa_Vt.DataPropertyName = "Ma_Vt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Vt.DefaultCellStyle = dataGridViewCellStyle1;
            this.colMa_Vt.DestinationFields = "Ma_Vt";
            this.colMa_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Vt.EmptyIsValid = true;
            this.colMa_Vt.FirstFilter = "(Inactive = 0)";
            this.colMa_Vt.HeaderText = "LBLMA_VT";
            this.colMa_Vt.Name = "Ma_Vt_VND";
            this.colMa_Vt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Vt.SourceFields = "Ma_Vt";
            this.colMa_Vt.TableName = "IT1302";
            this.colMa_Vt.Width = 40;
            // 
            // colTen_Vt
            // 
            this.colTen_Vt.DataPropertyName = "Ten_Vt";
            this.colTen_Vt.HeaderText = "LBLTEN_VT";
            this.colTen_Vt.Name = "Ten_Vt_VND";
            this.colTen_Vt.ReadOnly = true;
            this.colTen_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTen_Vt.Width = 134;
            // 
            // colPost
            // 
            this.colPost.DataPropertyName = "Post";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colPost.DefaultCellStyle = dataGridViewCellStyle2;
            this.colPost.DisabledForeColor = System.Drawing.Color.Blue;
            this.colPost.HeaderText = "POST";
            this.colPost.Name = "Post_VND";
            this.colPost.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPost.UserTextLength = EZInstance.TextControlLength.None;
            this.colPost.Width = 20;
            // 
            // colStatus
            // 
            this.colStatus.AllowNegative = false;
            this.colStatus.DataPropertyName = "Status";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStatus.DefaultCellStyle = dataGridViewCellStyle3;
            this.colStatus.HeaderText = "STATUS";
            this.colStatus.Name = "Status_VND";
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colStatus.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.colStatus.Width = 19;
            this.colStatus.ZeroIsValid = true;
            // 
            // colMa_Bp
            // 
            this.colMa_Bp.DataPropertyName = "Ma_Bp";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Bp.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMa_Bp.DestinationFields = "Ma_Bp";
            this.colMa_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Bp.EmptyIsValid = true;
            this.colMa_Bp.HeaderText = "MA_BP";
            this.colMa_Bp.Name = "Ma_Bp_VND";
            this.colMa_Bp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Bp.SourceFields = "Ma_Bp";
            this.colMa_Bp.TableName = "IT1005";
            this.colMa_Bp.Width = 40;
            // 
            // colMa_Sp
            // 
            this.colMa_Sp.DataPropertyName = "Ma_Sp";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Sp.DefaultCellStyle = dataGridViewCellStyle5;
            this.colMa_Sp.DestinationFields = "Ten";
            this.colMa_Sp.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Sp.EmptyIsValid = true;
            this.colMa_Sp.HeaderText = "lblMa_Kh";
            this.colMa_Sp.Name = "Ma_Sp_VND";
            this.colMa_Sp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Sp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Sp.SourceFields = "Ten";
            this.colMa_Sp.TableName = "IT1202";
            this.colMa_Sp.Width = 40;
            // 
            // colMa_Vv
            // 
            this.colMa_Vv.DataPropertyName = "Ma_Vv";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Vv.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMa_Vv.DestinationFields = "Ten_Vt";
            this.colMa_Vv.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Vv.EmptyIsValid = true;
            this.colMa_Vv.HeaderText = "lblMa_Vt";
            this.colMa_Vv.Name = "Ma_Vv_VND";
            this.colMa_Vv.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Vv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Vv.SourceFields = "Ten_Vt";
            this.colMa_Vv.TableName = "IT1302";
            this.colMa_Vv.Width = 40;
            // 
            // colMa_Bp2
            // 
            this.colMa_Bp2.DataPropertyName = "Ma_Bp2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Bp2.DefaultCellStyle = dataGridViewCellStyle7;
            this.colMa_Bp2.DestinationFields = "Ten_Ma_Thue";
            this.colMa_Bp2.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Bp2.EmptyIsValid = true;
            this.colMa_Bp2.HeaderText = "lblT_Tien_Nt";
            this.colMa_Bp2.Name = "Ma_Bp2_VND";
            this.colMa_Bp2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Bp2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Bp2.SourceFields = "Ten_Ma_Thue";
            this.colMa_Bp2.TableName = "IT1309";
            this.colMa_Bp2.Width = 40;
            // 
            // colLo_Sx
            // 
            this.colLo_Sx.DataPropertyName = "Lo_Sx";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colLo_Sx.DefaultCellStyle = dataGridViewCellStyle8;
            this.colLo_Sx.DestinationFields = "Lo_Sx";
            this.colLo_Sx.DisabledForeColor = System.Drawing.Color.Blue;
            this.colLo_Sx.EmptyIsValid = true;
            this.colLo_Sx.HeaderText = "LO_SX";
            this.colLo_Sx.Name = "Lo_Sx";
            this.colLo_Sx.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLo_Sx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLo_Sx.SourceFields = "Lo_Sx";
            this.colLo_Sx.Width = 40;
            // 
            // colNgay_Sx
            // 
            this.colNgay_Sx.DataPropertyName = "Ngay_Sx";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colNgay_Sx.DefaultCellStyle = dataGridViewCellStyle9;
            this.colNgay_Sx.HeaderText = "NGAY_SX";
            this.colNgay_Sx.Name = "Ngay_Sx_VND";
            this.colNgay_Sx.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNgay_Sx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNgay_Sx.Width = 62;
            // 
            // colThue_Suat
            // 
            this.colThue_Suat.DataPropertyName = "Thue_Suat";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colThue_Suat.DefaultCellStyle = dataGridViewCellStyle10;
            this.colThue_Suat.HeaderText = "Thue_Suat";
            this.colThue_Suat.Name = "Thue_Suat_VND";
            this.colThue_Suat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colThue_Suat.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colThue_Suat.Width = 19;
            // 
            // colTy_Le_Ck
            // 
            this.colTy_Le_Ck.DataPropertyName = "Ty_Le_Ck";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTy_Le_Ck.DefaultCellStyle = dataGridViewCellStyle11;
            this.colTy_Le_Ck.HeaderText = "TY_LE_CK";
            this.colTy_Le_Ck.Name = "Ty_Le_Ck_VND";
            this.colTy_Le_Ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTy_Le_Ck.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colTy_Le_Ck.Width = 19;
            // 
            // colTy_Le_Ck2
            // 
            this.colTy_Le_Ck2.DataPropertyName = "Ty_Le_Ck2";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTy_Le_Ck2.DefaultCellStyle = dataGridViewCellStyle12;
            this.colTy_Le_Ck2.HeaderText = "TY_LE_CK2";
            this.colTy_Le_Ck2.Name = "Ty_Le_Ck2_VND";
            this.colTy_Le_Ck2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTy_Le_Ck2.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colTy_Le_Ck2.Width = 19;
            // 
            // colSo_Luong
            // 
            this.colSo_Luong.DataPropertyName = "So_Luong";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSo_Luong.DefaultCellStyle = dataGridViewCellStyle13;
            this.colSo_Luong.HeaderText = "LBLSO_LUONG";
            this.colSo_Luong.Name = "So_Luong_VND";
            this.colSo_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSo_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSo_Luong.Width = 36;
            this.colSo_Luong.ZeroIsValid = true;
            // 
            // colSo_Luong_GN
            // 
            this.colSo_Luong_GN.DataPropertyName = "Sl_Quy_Ttt";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSo_Luong_GN.DefaultCellStyle = dataGridViewCellStyle14;
            this.colSo_Luong_GN.HeaderText = "LBLSO_LUONG_GN";
            this.colSo_Luong_GN.Name = "So_Luong_GN_VND";
            this.colSo_Luong_GN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSo_Luong_GN.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSo_Luong_GN.Width = 36;
            this.colSo_Luong_GN.ZeroIsValid = true;
            // 
            // colGia_Nt
            // 
            this.colGia_Nt.DataPropertyName = "Gia_Nt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colGia_Nt.DefaultCellStyle = dataGridViewCellStyle15;
            this.colGia_Nt.HeaderText = "LBLGIA_NT2";
            this.colGia_Nt.Name = "Gia_Nt_VND";
            this.colGia_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colGia_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.colGia_Nt.Width = 40;
            this.colGia_Nt.ZeroIsValid = true;
            // 
            // colT_Tien_Nt2
            // 
            this.colT_Tien_Nt2.DataPropertyName = "T_Tien_Nt2";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colT_Tien_Nt2.DefaultCellStyle = dataGridViewCellStyle16;
            this.colT_Tien_Nt2.HeaderText = "LBLT_TIEN_SM3";
            this.colT_Tien_Nt2.Name = "T_Tien_Nt2_VND";
            this.colT_Tien_Nt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colT_Tien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colT_Tien_Nt2.Width = 43;
            this.colT_Tien_Nt2.ZeroIsValid = true;
            // 
            // colTy_Le_Ck_SM
            // 
            this.colTy_Le_Ck_SM.DataPropertyName = "Ty_Le_Ck";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTy_Le_Ck_SM.DefaultCellStyle = dataGridViewCellStyle17;
            this.colTy_Le_Ck_SM.HeaderText = "LBLTY_LE_CK_SM_VND";
            this.colTy_Le_Ck_SM.Name = "Ty_Le_Ck_SM_VND";
            this.colTy_Le_Ck_SM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTy_Le_Ck_SM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTy_Le_Ck_SM.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colTy_Le_Ck_SM.Width = 19;
            this.colTy_Le_Ck_SM.ZeroIsValid = true;
            // 
            // colDu_No_Quy_Doi
            // 
            this.colDu_No_Quy_Doi.DataPropertyName = "T_Tien";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDu_No_Quy_Doi.DefaultCellStyle = dataGridViewCellStyle18;
            this.colDu_No_Quy_Doi.HeaderText = "LBLDU_NO_SM_VND";
            this.colDu_No_Quy_Doi.Name = "Du_No_Quy_Doi";
            this.colDu_No_Quy_Doi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDu_No_Quy_Doi.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colDu_No_Quy_Doi.Width = 40;
            this.colDu_No_Quy_Doi.ZeroIsValid = true;
            // 
            // colTy_Le_Ck_PL
            // 
            this.colTy_Le_Ck_PL.DataPropertyName = "Ty_Le_Ck2";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTy_Le_Ck_PL.DefaultCellStyle = dataGridViewCellStyle19;
            this.colTy_Le_Ck_PL.HeaderText = "LBLTY_LE_CK_PL_VND";
            this.colTy_Le_Ck_PL.Name = "Ty_Le_Ck_PL_VND";
            this.colTy_Le_Ck_PL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTy_Le_Ck_PL.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colTy_Le_Ck_PL.Width = 19;
            this.colTy_Le_Ck_PL.ZeroIsValid = true;
            // 
            // colDu_Co_Quy_Doi
            // 
            this.colDu_Co_Quy_Doi.DataPropertyName = "T_Tien2";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDu_Co_Quy_Doi.DefaultCellStyle = dataGridViewCellStyle20;
            this.colDu_Co_Quy_Doi.HeaderText = "LBLDU_CO_SM_VND";
            this.colDu_Co_Quy_Doi.Name = "Du_Co_Quy_Doi";
            this.colDu_Co_Quy_Doi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDu_Co_Quy_Doi.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colDu_Co_Quy_Doi.Width = 40;
            this.colDu_Co_Quy_Doi.ZeroIsValid = true;
            // 
            // colThanh_Tien3
            // 
            this.colThanh_Tien3.DataPropertyName = "T_Tien";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colThanh_Tien3.DefaultCellStyle = dataGridViewCellStyle21;
            this.colThanh_Tien3.HeaderText = "LBLTHANH_TIEN3";
            this.colThanh_Tien3.Name = "Thanh_Tien3_VND";
            this.colThanh_Tien3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colThanh_Tien3.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colThanh_Tien3.Width = 19;
            this.colThanh_Tien3.ZeroIsValid = true;
            // 
            // colThanh_Tien4
            // 
            this.colThanh_Tien4.DataPropertyName = "So_Luong";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colThanh_Tien4.DefaultCellStyle = dataGridViewCellStyle22;
            this.colThanh_Tien4.HeaderText = "LBLTHANH_TIEN4";
            this.colThanh_Tien4.Name = "Thanh_Tien4_VND";
            this.colThanh_Tien4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colThanh_Tien4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colThanh_Tien4.Width = 40;
            this.colThanh_Tien4.ZeroIsValid = true;
            // 
            // colThanh_Tien5
            // 
            this.colThanh_Tien5.DataPropertyName = "So_Luong_NG";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colThanh_Tien5.DefaultCellStyle = dataGridViewCellStyle23;
            this.colThanh_Tien5.HeaderText = "T_Tien_Nt3";
            this.colThanh_Tien5.Name = "Thanh_Tien5_VND";
            this.colThanh_Tien5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colThanh_Tien5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colThanh_Tien5.Width = 40;
            this.colThanh_Tien5.ZeroIsValid = true;
            // 
            // colThanh_Tien6
            // 
            this.colThanh_Tien6.DataPropertyName = "T_Step_Id";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colThanh_Tien6.DefaultCellStyle = dataGridViewCellStyle24;
            this.colThanh_Tien6.HeaderText = "LBLTHANH_TIEN6";
            this.colThanh_Tien6.Name = "Thanh_Tien6_VND";
            this.colThanh_Tien6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colThanh_Tien6.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colThanh_Tien6.Width = 19;
            this.colThanh_Tien6.ZeroIsValid = true;
            // 
            // colThanh_Tien7
            // 
            this.colThanh_Tien7.DataPropertyName = "T_Tien_Nt";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colThanh_Tien7.DefaultCellStyle = dataGridViewCellStyle25;
            this.colThanh_Tien7.HeaderText = "LBLTHANH_TIEN7";
            this.colThanh_Tien7.Name = "Du_No_Quy_Doi";
            this.colThanh_Tien7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colThanh_Tien7.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colThanh_Tien7.Width = 40;
            this.colThanh_Tien7.ZeroIsValid = true;

            // 
            // txtSo_Seri
            // 
            this.txtSo_Seri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Seri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Seri.Location = new System.Drawing.Point(381, 74);
            this.txtSo_Seri.Name = "txtSo_Seri_GNXXX";
            this.txtSo_Seri.OldValue = null;
            this.txtSo_Seri.Size = new System.Drawing.Size(118, 20);
            this.txtSo_Seri.TabIndex = 10;
            this.txtSo_Seri.TargetTranslatorTextBox = null;
            this.txtSo_Seri.Value = resources.GetObject("txtSo_Seri_GN.Value");
            this.txtSo_Seri.Visible = false;
            // 
            // lblSo_Seri_GN
            // 
            this.lblSo_Seri_GN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Seri_GN.Location = new System.Drawing.Point(235, 70);
            this.lblSo_Seri_GN.Name = "lblSo_Seri_GNXXX";
            this.lblSo_Seri_GN.Size = new System.Drawing.Size(136, 28);
            this.lblSo_Seri_GN.TabIndex = 9;
            this.lblSo_Seri_GN.Text = "lblSo_Seri0";
            this.lblSo_Seri_GN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Seri_GN.TextStringID = 362;
            this.lblSo_Seri_GN.Visible = false;
            // 
            // lblMa_Ct
            // 
            this.lblMa_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ct.Location = new System.Drawing.Point(232, 537);
            this.lblMa_Ct.Name = "lblMa_Ct";
            this.lblMa_Ct.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Ct.TabIndex = 83;
            this.lblMa_Ct.Text = "label45";
            this.lblMa_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Ct.TextStringID = 379;
            // 
            // txtMa_Ct
            // 
            this.txtMa_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ct.InputMask = "A";
            this.txtMa_Ct.Location = new System.Drawing.Point(318, 541);
            this.txtMa_Ct.Name = "txtMa_Ct";
            this.txtMa_Ct.OldValue = null;
            this.txtMa_Ct.Size = new System.Drawing.Size(23, 20);
            this.txtMa_Ct.TabIndex = 84;
            this.txtMa_Ct.TargetTranslatorTextBox = null;
            this.txtMa_Ct.Text = "U";
            this.txtMa_Ct.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Ct.Value = "U";

            // 
            // grdSubDetail
            // 
            this.grdSubDetail.AllowUserToAddRows = false;
            this.grdSubDetail.AllowUserToDeleteRows = false;
            this.grdSubDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSubDetail.CheckAutoSize = true;
            this.grdSubDetail.CheckColor = false;
            this.grdSubDetail.ColumnHeadersHeight = 57;
            this.grdSubDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdSubDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAuto_Ent_Text4,
            this.colAuto_Ent_Check,
            this.colMa_Auto_Tk,
            this.colSubMa_Tk,
            this.colSubMa_Bp,
            this.colSubMa_Cp,
            this.colSubMa_Hd,
            this.colSubMa_Km,
            this.colSubMa_Ku,
            this.colSubMa_Nx,
            this.colSubMa_Th,
            this.colSubMa_Ke,
            this.colSubMa_Hd2,
            this.colSubMa_Hd3,
            this.colSubDC,
            this.colSubSo_Tien,
            this.colSubTien,
            this.colSubMa_VTHH,
            this.colSubMa_Dvcs});
            this.grdSubDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdSubDetail.IsParentBrowser = false;
            this.grdSubDetail.Location = new System.Drawing.Point(0, 389);
            this.grdSubDetail.Name = "grdSubDetail";
            this.grdSubDetail.Size = new System.Drawing.Size(1006, 114);
            this.grdSubDetail.TabIndex = 68;
            this.grdSubDetail.Visible = false;
            this.grdSubDetail.CellRightLeaved += new System.EventHandler(this.grdSubDetail_CellRightLeaved);
            this.grdSubDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdSubDetail_CellBottomLeftLeaved);
            // 
            // colAuto_Ent_Text4
            // 
            this.colAuto_Ent_Text4.DataPropertyName = "Ten_Vt";
            this.colAuto_Ent_Text4.HeaderText = "LBLAuto_Ent_TEXT4";
            this.colAuto_Ent_Text4.Name = "Auto_Ent_TEXT4_VND";
            this.colAuto_Ent_Text4.ReadOnly = true;
            this.colAuto_Ent_Text4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAuto_Ent_Text4.Width = 195;
            // 
            // colAuto_Ent_Check
            // 
            this.colAuto_Ent_Check.DataPropertyName = "Status";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAuto_Ent_Check.DefaultCellStyle = dataGridViewCellStyle26;
            this.colAuto_Ent_Check.DisabledForeColor = System.Drawing.Color.Blue;
            this.colAuto_Ent_Check.HeaderText = "LBLAuto_Ent_CHECK";
            this.colAuto_Ent_Check.InputMask = "A";
            this.colAuto_Ent_Check.Name = "Auto_Ent_CHECK_VND";
            this.colAuto_Ent_Check.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAuto_Ent_Check.UserTextLength = EZInstance.TextControlLength.None;
            this.colAuto_Ent_Check.Width = 20;
            // 
            // colMa_Auto_Tk
            // 
            this.colMa_Auto_Tk.DataPropertyName = "Item_KetChuyen";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Auto_Tk.DefaultCellStyle = dataGridViewCellStyle27;
            this.colMa_Auto_Tk.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Auto_Tk.FirstFilter = "(Loai_Ct = \'U\')";
            this.colMa_Auto_Tk.HeaderText = "MA_AUTO_TK_VND";
            this.colMa_Auto_Tk.Name = "Ma_Auto_Tk_VND";
            this.colMa_Auto_Tk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Auto_Tk.TableName = "td0000";
            this.colMa_Auto_Tk.Width = 42;
            // 
            // colSubMa_Tk
            // 
            this.colSubMa_Tk.DataPropertyName = "Ma_Tk";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Tk.DefaultCellStyle = dataGridViewCellStyle28;
            this.colSubMa_Tk.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Tk.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Tk.HeaderText = "MA_TK_VND";
            this.colSubMa_Tk.Name = "Ma_Tk_VND";
            this.colSubMa_Tk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Tk.TableName = "td0000";
            this.colSubMa_Tk.Width = 42;
            // 
            // colSubMa_Bp
            // 
            this.colSubMa_Bp.DataPropertyName = "Ma_Bp";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Bp.DefaultCellStyle = dataGridViewCellStyle29;
            this.colSubMa_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Bp.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Bp.HeaderText = "MA_BP_VND";
            this.colSubMa_Bp.Name = "Ma_Bp_VND";
            this.colSubMa_Bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Bp.TableName = "td0000";
            this.colSubMa_Bp.Width = 42;
            // 
            // colSubMa_Cp
            // 
            this.colSubMa_Cp.DataPropertyName = "Ma_Cp";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Cp.DefaultCellStyle = dataGridViewCellStyle30;
            this.colSubMa_Cp.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Cp.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Cp.HeaderText = "MA_CP_VND";
            this.colSubMa_Cp.Name = "Ma_Cp_VND";
            this.colSubMa_Cp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Cp.TableName = "td0000";
            this.colSubMa_Cp.Width = 42;
            // 
            // colSubMa_Hd
            // 
            this.colSubMa_Hd.DataPropertyName = "Ma_Hd";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Hd.DefaultCellStyle = dataGridViewCellStyle31;
            this.colSubMa_Hd.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Hd.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Hd.HeaderText = "MA_HD_VND";
            this.colSubMa_Hd.Name = "Ma_Hd_VND";
            this.colSubMa_Hd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Hd.TableName = "td0000";
            this.colSubMa_Hd.Width = 42;
            // 
            // colSubMa_Km
            // 
            this.colSubMa_Km.DataPropertyName = "Ma_Km";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Km.DefaultCellStyle = dataGridViewCellStyle32;
            this.colSubMa_Km.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Km.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Km.HeaderText = "MA_KM_VND";
            this.colSubMa_Km.Name = "Ma_Km_VND";
            this.colSubMa_Km.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Km.TableName = "td0000";
            this.colSubMa_Km.Width = 42;
            // 
            // colSubMa_Ku
            // 
            this.colSubMa_Ku.DataPropertyName = "Ma_Ku";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Ku.DefaultCellStyle = dataGridViewCellStyle33;
            this.colSubMa_Ku.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Ku.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Ku.HeaderText = "MA_KU_VND";
            this.colSubMa_Ku.Name = "Ma_Ku_VND";
            this.colSubMa_Ku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Ku.TableName = "td0000";
            this.colSubMa_Ku.Width = 42;
            // 
            // colSubMa_Nx
            // 
            this.colSubMa_Nx.DataPropertyName = "Ma_Nx";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Nx.DefaultCellStyle = dataGridViewCellStyle34;
            this.colSubMa_Nx.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Nx.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Nx.HeaderText = "MA_NX_VND";
            this.colSubMa_Nx.Name = "Ma_Nx_VND";
            this.colSubMa_Nx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Nx.TableName = "td0000";
            this.colSubMa_Nx.Width = 42;
            // 
            // colSubMa_Th
            // 
            this.colSubMa_Th.DataPropertyName = "Ma_Th";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Th.DefaultCellStyle = dataGridViewCellStyle35;
            this.colSubMa_Th.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Th.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Th.HeaderText = "MA_TH_VND";
            this.colSubMa_Th.Name = "Ma_Th_VND";
            this.colSubMa_Th.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Th.TableName = "td0000";
            this.colSubMa_Th.Width = 42;
            // 
            // colSubMa_Ke
            // 
            this.colSubMa_Ke.DataPropertyName = "Ma_Ke";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Ke.DefaultCellStyle = dataGridViewCellStyle36;
            this.colSubMa_Ke.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Ke.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Ke.HeaderText = "MA_KE_VND";
            this.colSubMa_Ke.Name = "Ma_Ke_VND";
            this.colSubMa_Ke.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Ke.TableName = "td0000";
            this.colSubMa_Ke.Width = 42;
            // 
            // colSubMa_Hd2
            // 
            this.colSubMa_Hd2.DataPropertyName = "Ma_Hd2";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Hd2.DefaultCellStyle = dataGridViewCellStyle37;
            this.colSubMa_Hd2.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Hd2.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Hd2.HeaderText = "MA_HD2_VND";
            this.colSubMa_Hd2.Name = "Ma_Hd2_VND";
            this.colSubMa_Hd2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Hd2.TableName = "td0000";
            this.colSubMa_Hd2.Width = 42;
            // 
            // colSubMa_Hd3
            // 
            this.colSubMa_Hd3.DataPropertyName = "Ma_Hd3";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Hd3.DefaultCellStyle = dataGridViewCellStyle38;
            this.colSubMa_Hd3.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Hd3.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Hd3.HeaderText = "MA_HD3_VND";
            this.colSubMa_Hd3.Name = "Ma_Hd3_VND";
            this.colSubMa_Hd3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Hd3.TableName = "td0000";
            this.colSubMa_Hd3.Width = 42;
            // 
            // colSubDC
            // 
            this.colSubDC.DataPropertyName = "DC";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSubDC.DefaultCellStyle = dataGridViewCellStyle39;
            this.colSubDC.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubDC.HeaderText = "";
            this.colSubDC.InputMask = "A";
            this.colSubDC.Name = "DC_VND";
            this.colSubDC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubDC.UserTextLength = EZInstance.TextControlLength.None;
            this.colSubDC.Width = 20;
            // 
            // colSubSo_Tien
            // 
            this.colSubSo_Tien.DataPropertyName = "SoTien";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSubSo_Tien.DefaultCellStyle = dataGridViewCellStyle40;
            this.colSubSo_Tien.HeaderText = "LBLAUTO_ENT_NUMBER_VLUE_VND";
            this.colSubSo_Tien.Name = "Auto_Ent_Number_VALUE_VND";
            this.colSubSo_Tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubSo_Tien.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.colSubSo_Tien.Width = 70;
            this.colSubSo_Tien.ZeroIsValid = true;
            // 
            // colSubTien
            // 
            this.colSubTien.DataPropertyName = "T_Tien";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSubTien.DefaultCellStyle = dataGridViewCellStyle41;
            this.colSubTien.HeaderText = "Tien";
            this.colSubTien.Name = "TIEN_VND";
            this.colSubTien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubTien.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colSubTien.Width = 70;
            this.colSubTien.ZeroIsValid = true;
            // 
            // colSubMa_VTHH
            // 
            this.colSubMa_VTHH.DataPropertyName = "Ma_VTHH";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_VTHH.DefaultCellStyle = dataGridViewCellStyle42;
            this.colSubMa_VTHH.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_VTHH.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_VTHH.HeaderText = "MA_VTHH_VND";
            this.colSubMa_VTHH.Name = "Ma_VTHH_VND";
            this.colSubMa_VTHH.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubMa_VTHH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_VTHH.TableName = "td0000";
            this.colSubMa_VTHH.Width = 42;
            // 
            // colSubMa_Dvcs
            // 
            this.colSubMa_Dvcs.DataPropertyName = "Ma_Dvcs";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSubMa_Dvcs.DefaultCellStyle = dataGridViewCellStyle43;
            this.colSubMa_Dvcs.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSubMa_Dvcs.FirstFilter = "(Loai_Ct = \'U\')";
            this.colSubMa_Dvcs.HeaderText = "MA_DVCS_VND";
            this.colSubMa_Dvcs.Name = "Ma_Dvcs_VND";
            this.colSubMa_Dvcs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSubMa_Dvcs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSubMa_Dvcs.TableName = "td0000";
            this.colSubMa_Dvcs.Width = 42;

            // 
            // btnThue
            // 
            this.btnThue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnThue.Location = new System.Drawing.Point(787, 665);
            this.btnThue.Name = "btnThue";
            this.btnThue.Size = new System.Drawing.Size(200, 23);
            this.btnThue.TabIndex = 105;
            this.btnThue.TabStop = false;
            this.btnThue.Text = "Hạch toán tự động";
            this.btnThue.UseVisualStyleBackColor = true;
            this.btnThue.Click += new System.EventHandler(this.btnThue_Click);
            // 
            // txtLoai_Ck
            // 
            this.txtLoai_Ck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLoai_Ck.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai_Ck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtLoai_Ck.InputMask = "A";
            this.txtLoai_Ck.Location = new System.Drawing.Point(99, 573);
            this.txtLoai_Ck.Name = "txtMa_Ct0";
            this.txtLoai_Ck.OldValue = null;
            this.txtLoai_Ck.Size = new System.Drawing.Size(23, 20);
            this.txtLoai_Ck.TabIndex = 90;
            this.txtLoai_Ck.TargetTranslatorTextBox = null;
            this.txtLoai_Ck.Text = "F";
            this.txtLoai_Ck.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_Ck.Value = "F";
            this.txtLoai_Ck.Validated += new System.EventHandler(this.txtMa_Ct0XXX_Validated);
            this.txtLoai_Ck.Leave += new System.EventHandler(this.txtMa_Ct0_Leave);
            this.txtLoai_Ck.Enter += new System.EventHandler(this.txtMa_Ct0_Enter);
            // 
            // txtTen_Km
            // 
            this.txtTen_Km.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Km.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Km.Enabled = false;
            this.txtTen_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Km.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Km.Location = new System.Drawing.Point(223, 142);
            this.txtTen_Km.Name = "txtTen_Km";
            this.txtTen_Km.OldValue = null;
            this.txtTen_Km.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Km.TabIndex = 25;
            this.txtTen_Km.TargetTranslatorTextBox = null;
            this.txtTen_Km.Value = resources.GetObject("txtTen_Km.Value");
            // 
            // txtTen_Nvkd
            // 
            this.txtTen_Nvkd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nvkd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nvkd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nvkd.Enabled = false;
            this.txtTen_Nvkd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nvkd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nvkd.Location = new System.Drawing.Point(223, 174);
            this.txtTen_Nvkd.Name = "txtTen_Nvkd";
            this.txtTen_Nvkd.OldValue = null;
            this.txtTen_Nvkd.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Nvkd.TabIndex = 28;
            this.txtTen_Nvkd.TargetTranslatorTextBox = null;
            this.txtTen_Nvkd.Value = resources.GetObject("txtTen_Nvkd.Value");
            // 
            // txtMa_Km
            // 
            this.txtMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Ten_Ngvk";
            this.txtMa_Km.FieldName = "";
            this.txtMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Km.FoundIsValid = true;
            this.txtMa_Km.Location = new System.Drawing.Point(99, 138);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "txtMa_Km";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Km.TabIndex = 24;
            this.txtMa_Km.TableName = "IT0006";
            this.txtMa_Km.TargetTranslatorTextBox = null;
            this.txtMa_Km.TextDisplay = this.txtTen_Km;
            this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Km.Value = resources.GetObject("txtMa_Km.Value");
            // 
            // lblMa_Km
            // 
            this.lblMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Km.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Km.Name = "lblMa_Km";
            this.lblMa_Km.Size = new System.Drawing.Size(87, 28);
            this.lblMa_Km.TabIndex = 23;
            this.lblMa_Km.Text = "lblMa_Km";
            this.lblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Km.TextStringID = 2079;
            // 
            // txtMa_Nvkd
            // 
            this.txtMa_Nvkd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nvkd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nvkd.EmptyIsValid = true;
            this.txtMa_Nvkd.FieldDisplay = "Ten_Ngvk";
            this.txtMa_Nvkd.FieldName = "";
            this.txtMa_Nvkd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nvkd.FoundIsValid = true;
            this.txtMa_Nvkd.Location = new System.Drawing.Point(99, 170);
            this.txtMa_Nvkd.MaxLength = 32;
            this.txtMa_Nvkd.Name = "txtMa_Nvkd";
            this.txtMa_Nvkd.OldValue = null;
            this.txtMa_Nvkd.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Nvkd.TabIndex = 27;
            this.txtMa_Nvkd.TableName = "IT0006";
            this.txtMa_Nvkd.TargetTranslatorTextBox = null;
            this.txtMa_Nvkd.TextDisplay = this.txtTen_Nvkd;
            this.txtMa_Nvkd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nvkd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nvkd.Value = resources.GetObject("txtMa_Nvkd.Value");
            // 
            // lblMa_Nvkd
            // 
            this.lblMa_Nvkd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nvkd.Location = new System.Drawing.Point(12, 166);
            this.lblMa_Nvkd.Name = "lblMa_Nvkd";
            this.lblMa_Nvkd.Size = new System.Drawing.Size(87, 28);
            this.lblMa_Nvkd.TabIndex = 26;
            this.lblMa_Nvkd.Text = "lblMa_Nvkd";
            this.lblMa_Nvkd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nvkd.TextStringID = 2080;
            // 
            // txtDien_Dai
            // 
            this.txtDien_Dai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDien_Dai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Dai.Location = new System.Drawing.Point(99, 524);
            this.txtDien_Dai.MaxLength = 128;
            this.txtDien_Dai.Multiline = true;
            this.txtDien_Dai.Name = "txtDien_Dai";
            this.txtDien_Dai.OldValue = null;
            this.txtDien_Dai.ReadOnly = true;
            this.txtDien_Dai.Size = new System.Drawing.Size(179, 48);
            this.txtDien_Dai.TabIndex = 92;
            this.txtDien_Dai.TabStop = false;
            this.txtDien_Dai.TargetTranslatorTextBox = null;
            this.txtDien_Dai.Text = "??";
            this.txtDien_Dai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Dai.Value = "??";
            this.txtDien_Dai.Visible = false;
            // 
            // txtEntNote1
            // 
            this.txtEntNote1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEntNote1.Location = new System.Drawing.Point(594, 95);
            this.txtEntNote1.MaxLength = 128;
            this.txtEntNote1.Multiline = true;
            this.txtEntNote1.Name = "txtEntNote1";
            this.txtEntNote1.OldValue = null;
            this.txtEntNote1.ReadOnly = true;
            this.txtEntNote1.Size = new System.Drawing.Size(179, 90);
            this.txtEntNote1.TabIndex = 12;
            this.txtEntNote1.TabStop = false;
            this.txtEntNote1.TargetTranslatorTextBox = null;
            this.txtEntNote1.Text = "??";
            this.txtEntNote1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtEntNote1.Value = "??";
            this.txtEntNote1.Visible = false;
            // 
            // txtMa_Gd
            // 
            this.txtMa_Gd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Gd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Gd.FieldName = "";
            this.txtMa_Gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Gd.Location = new System.Drawing.Point(381, 74);
            this.txtMa_Gd.MaxLength = 32;
            this.txtMa_Gd.Name = "txtMa_Gd";
            this.txtMa_Gd.OldValue = null;
            this.txtMa_Gd.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Gd.TabIndex = 9;
            this.txtMa_Gd.TableName = "STEC510";
            this.txtMa_Gd.TargetTranslatorTextBox = null;
            this.txtMa_Gd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Gd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Gd.Value = resources.GetObject("txtMa_Gd.Value");
            this.txtMa_Gd.Visible = false;
            this.txtMa_Gd.Validated += new System.EventHandler(this.txtMa_Gd_Validated);
            this.txtMa_Gd.Enter += new System.EventHandler(this.txtMa_Gd_Enter);
            // 
            // lblMa_Gd
            // 
            this.lblMa_Gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Gd.Location = new System.Drawing.Point(235, 70);
            this.lblMa_Gd.Name = "lblMa_Gd";
            this.lblMa_Gd.Size = new System.Drawing.Size(136, 28);
            this.lblMa_Gd.TabIndex = 8;
            this.lblMa_Gd.Text = "lblMa_Gd";
            this.lblMa_Gd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Gd.TextStringID = 1620;
            this.lblMa_Gd.Visible = false;
            // 
            // lblMa_Nt
            // 
            this.lblMa_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nt.Location = new System.Drawing.Point(508, 70);
            this.lblMa_Nt.Name = "lblMa_Nt";
            this.lblMa_Nt.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Nt.TabIndex = 10;
            this.lblMa_Nt.Text = "lblMa_Nt";
            this.lblMa_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Nt.TextStringID = 2049;
            this.lblMa_Nt.Visible = false;
            // 
            // txtMa_Kip
            // 
            this.txtMa_Kip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kip.InputMask = "A";
            this.txtMa_Kip.Location = new System.Drawing.Point(594, 74);
            this.txtMa_Kip.Name = "txtMa_Kip";
            this.txtMa_Kip.OldValue = null;
            this.txtMa_Kip.Size = new System.Drawing.Size(23, 20);
            this.txtMa_Kip.TabIndex = 11;
            this.txtMa_Kip.TargetTranslatorTextBox = null;
            this.txtMa_Kip.Text = "-";
            this.txtMa_Kip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Kip.Value = "-";
            this.txtMa_Kip.Visible = false;
            this.txtMa_Kip.Leave += new System.EventHandler(this.txtMa_Kip_Leave);
            this.txtMa_Kip.Enter += new System.EventHandler(this.txtMa_Kip_Enter);
            // 
            // FormCTGTGTEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtEntNote1);
            this.Controls.Add(this.txtMa_Gd);
            this.Controls.Add(this.lblMa_Nt);
            this.Controls.Add(this.txtMa_Kip);
            this.Controls.Add(this.txtDien_Dai);
            this.Controls.Add(this.txtTen_Km);
            this.Controls.Add(this.txtTen_Nvkd);
            this.Controls.Add(this.txtMa_Km);
            this.Controls.Add(this.lblMa_Km);
            this.Controls.Add(this.txtMa_Nvkd);
            this.Controls.Add(this.lblMa_Nvkd);
            this.Controls.Add(this.btnThue);
            this.Controls.Add(this.txtMa_Ct);
            this.Controls.Add(this.lblMa_Ct);
            this.Controls.Add(this.txtLoai_Ck);
            this.Controls.Add(this.txtMa_Ct0);
            this.Controls.Add(this.lblMa_Ct0);
            this.Controls.Add(this.lblSo_Seri0);
            this.Controls.Add(this.lblSo_Pn);
            this.Controls.Add(this.txtSo_Seri0);
            this.Controls.Add(this.txtSo_Ct0);
            this.Controls.Add(this.txtTy_Le_Ck);
            this.Controls.Add(this.lblTy_Le_Ck);
            this.Controls.Add(this.txtThue_Suat);
            this.Controls.Add(this.lblThue_Suat);
            this.Controls.Add(this.txtT_Tien_Nt19);
            this.Controls.Add(this.lblT_Tien_Nt19);
            this.Controls.Add(this.txtTien_Ck);
            this.Controls.Add(this.txtT_Tien_Nt08);
            this.Controls.Add(this.lblT_Tien_Pb);
            this.Controls.Add(this.lblT_Tien_Nt08);
            this.Controls.Add(this.txtTien_Hang);
            this.Controls.Add(this.txtMa_Thue_Pn);
            this.Controls.Add(this.lblT_Tien_Nt4);
            this.Controls.Add(this.lblMa_Thue_Pn);
            this.Controls.Add(this.txtT_Thue_Nt);
            this.Controls.Add(this.lblT_Tien_Nt3);
            this.Controls.Add(this.txtT_Tien_Nt_Co);
            this.Controls.Add(this.lblT_Tien_Nt_Co);
            this.Controls.Add(this.txtNgay_Ct0);
            this.Controls.Add(this.lblNgay_Pn);
            this.Controls.Add(this.txtHan_Tt);
            this.Controls.Add(this.lblHan_Tt);
            this.Controls.Add(this.cboMa_Nt);
            this.Controls.Add(this.txtTy_Gia);
            this.Controls.Add(this.txtDien_Giai_Ct2);
            this.Controls.Add(this.txtDien_Giai2);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.lblTy_Gia);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.lblDien_Giai_Ct2);
            this.Controls.Add(this.lblDien_Giai2);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.txtDien_Giai_Ct);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtTen_Ti);
            this.Controls.Add(this.txtTen_Vt);
            this.Controls.Add(this.txtTen_Thue);
            this.Controls.Add(this.txtTen_Kh);
            this.Controls.Add(this.lblDien_Giai_Ct);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.txtMa_Ti);
            this.Controls.Add(this.txtMa_Vt);
            this.Controls.Add(this.lblMa_Thue);
            this.Controls.Add(this.lblMa_Vt);
            this.Controls.Add(this.txtMa_Thue);
            this.Controls.Add(this.lblT_Tien_Nt);
            this.Controls.Add(this.txtMa_Kh);
            this.Controls.Add(this.lblMa_Kh);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.txtSo_Seri);
            this.Controls.Add(this.grdSubDetail);
            this.Controls.Add(this.lblMa_Gd);
            this.Controls.Add(this.lblSo_Seri_GN);
            this.Name = "FormCTGTGTEditor";
            this.Controls.SetChildIndex(this.lblSo_Seri_GN, 0);
            this.Controls.SetChildIndex(this.lblMa_Gd, 0);
            this.Controls.SetChildIndex(this.grdSubDetail, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Kh, 0);
            this.Controls.SetChildIndex(this.txtMa_Kh, 0);
            this.Controls.SetChildIndex(this.lblT_Tien_Nt, 0);
            this.Controls.SetChildIndex(this.txtMa_Thue, 0);
            this.Controls.SetChildIndex(this.lblMa_Vt, 0);
            this.Controls.SetChildIndex(this.lblMa_Thue, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Ti, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_Ct, 0);
            this.Controls.SetChildIndex(this.txtTen_Kh, 0);
            this.Controls.SetChildIndex(this.txtTen_Thue, 0);
            this.Controls.SetChildIndex(this.txtTen_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_Ti, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_Ct, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai2, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_Ct2, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.lblTy_Gia, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai2, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_Ct2, 0);
            this.Controls.SetChildIndex(this.txtTy_Gia, 0);
            this.Controls.SetChildIndex(this.cboMa_Nt, 0);
            this.Controls.SetChildIndex(this.lblHan_Tt, 0);
            this.Controls.SetChildIndex(this.txtHan_Tt, 0);
            this.Controls.SetChildIndex(this.lblNgay_Pn, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct0, 0);
            this.Controls.SetChildIndex(this.lblT_Tien_Nt_Co, 0);
            this.Controls.SetChildIndex(this.txtT_Tien_Nt_Co, 0);
            this.Controls.SetChildIndex(this.lblT_Tien_Nt3, 0);
            this.Controls.SetChildIndex(this.txtT_Thue_Nt, 0);
            this.Controls.SetChildIndex(this.lblMa_Thue_Pn, 0);
            this.Controls.SetChildIndex(this.lblT_Tien_Nt4, 0);
            this.Controls.SetChildIndex(this.txtMa_Thue_Pn, 0);
            this.Controls.SetChildIndex(this.txtTien_Hang, 0);
            this.Controls.SetChildIndex(this.lblT_Tien_Nt08, 0);
            this.Controls.SetChildIndex(this.lblT_Tien_Pb, 0);
            this.Controls.SetChildIndex(this.txtT_Tien_Nt08, 0);
            this.Controls.SetChildIndex(this.txtTien_Ck, 0);
            this.Controls.SetChildIndex(this.lblT_Tien_Nt19, 0);
            this.Controls.SetChildIndex(this.txtT_Tien_Nt19, 0);
            this.Controls.SetChildIndex(this.lblThue_Suat, 0);
            this.Controls.SetChildIndex(this.txtThue_Suat, 0);
            this.Controls.SetChildIndex(this.lblTy_Le_Ck, 0);
            this.Controls.SetChildIndex(this.txtTy_Le_Ck, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct0, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri0, 0);
            this.Controls.SetChildIndex(this.lblSo_Pn, 0);
            this.Controls.SetChildIndex(this.lblSo_Seri0, 0);
            this.Controls.SetChildIndex(this.lblMa_Ct0, 0);
            this.Controls.SetChildIndex(this.txtMa_Ct0, 0);
            this.Controls.SetChildIndex(this.txtLoai_Ck, 0);
            this.Controls.SetChildIndex(this.lblMa_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Ct, 0);
            this.Controls.SetChildIndex(this.btnThue, 0);
            this.Controls.SetChildIndex(this.lblMa_Nvkd, 0);
            this.Controls.SetChildIndex(this.txtMa_Nvkd, 0);
            this.Controls.SetChildIndex(this.lblMa_Km, 0);
            this.Controls.SetChildIndex(this.txtMa_Km, 0);
            this.Controls.SetChildIndex(this.txtTen_Nvkd, 0);
            this.Controls.SetChildIndex(this.txtTen_Km, 0);
            this.Controls.SetChildIndex(this.txtDien_Dai, 0);
            this.Controls.SetChildIndex(this.txtMa_Kip, 0);
            this.Controls.SetChildIndex(this.lblMa_Nt, 0);
            this.Controls.SetChildIndex(this.txtMa_Gd, 0);
            this.Controls.SetChildIndex(this.txtEntNote1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
