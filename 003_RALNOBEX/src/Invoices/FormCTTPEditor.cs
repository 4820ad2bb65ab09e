/*
 * Edits one invoice in a Windows Forms window. The header holds supplier, customer, cost codes and
 * descriptions, a grid below it holds item lines, and a read-only total sits at the bottom.
 * LoadMasterValues moves header values from LocalMasterRow into the controls, and OnSave moves
 * them back. OnSave also checks dates, the required parties, invoice status and number clashes
 * before it passes the master row and LocalDetailTable to CTTPDataAccess.Save. Grid events drive
 * the line logic: entering the unit cell builds its unit list, and finishing an item, unit,
 * quantity, price or amount cell recalculates converted quantity, amount and price, after which
 * UpdateTotalAmount re-sums the lines into Tien_Ck. Changing a header cost code rewrites the lines
 * that still carried the old code, and the function menu rebuilds every line from quantities
 * confirmed in a popup. ApplyLayout points DetailGridBrowser at grdChiTiet and hides or moves
 * controls according to the invoice parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Builds on FormEditor, which supplies LocalMasterRow, LocalDetailTable, DetailGridBrowser,
    /// NewDetailRow, the header boxes txtSo_Ct and txtNgay_Ct, and rounding settings such as
    /// QuantityDecimals and LCAmountDecimals. The overrides below plug this invoice's own fields
    /// into the base steps for new invoices, loading, layout and saving.
    /// </summary>
    public class FormCTTPEditor : RALNOBEX.Controls.FormEditor
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Second description box, kept to the right of txtLhd_Mua_Ban and resized by OnResize.
        /// ApplyLayout hides it when BilingualUsed is off. Its value is stored in the master field
        /// Lhd_Mua_Ban1.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtLhd_Mua_Ban1;
        private RALNOBEX.Controls.TextControl txtLhd_Mua_Ban;
        /// <summary>
        /// Borderless, disabled box set as the TextDisplay of txtO_Cp4. LoadMasterValues and OnSave
        /// tie it to the master field Ma_SP, and Value_Validating copies it into the Ma_SP of the
        /// lines.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtGhi_Chu;
        /// <summary>
        /// Disabled display box of txtO_Cp1. It is bound to the master field Ma_Kho_X, and
        /// MyTranslatorValidating copies it into matching lines.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtO_Cp2;
        private RALNOBEX.Controls.LabelControl lblGhi_Chu;
        private RALNOBEX.Controls.LabelControl lblO_Cp7;
        /// <summary>
        /// Header lookup on table Cp for the second cost code, stored as master Ma_Cp2. It is
        /// visible only when AllowContractControl is 1, and its changes reach the lines through
        /// Value_Validating.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtO_Cp4;
        private RALNOBEX.Controls.LabelControl lblKHo;
        /// <summary>
        /// Header lookup on table Cp for the first cost code, stored as master Ma_Cp1. It is
        /// visible only when AllowDepartmentControl is 1, and its changes reach the lines through
        /// MyTranslatorValidating.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtO_Cp1;
        private RALNOBEX.Controls.LabelControl lblMa_BP;
        /// <summary>
        /// Total box filled by UpdateTotalAmount and written back to master Tien_Ck by OnSave.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtTong_Tie_n;
        private RALNOBEX.Controls.LabelControl lblTong_Tie_n;
        private RALNOBEX.Controls.LabelControl lblMa_VV;
        /// <summary>
        /// The detail grid. ApplyLayout assigns it to DetailGridBrowser, so the code reaches the
        /// same grid under either name.
        /// </summary>
        private RALNOBEX.Controls.GridDetail grdChiTiet;
        /// <summary>
        /// Bottom text box stored as master L_tho. InitializeReviewgrdChiTietState moves focus here
        /// when it drops an empty trailing line.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtO_Cp5;
        /// <summary>
        /// Display box of txtO_Cp8, saved as master O_Cp2.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtO_Cp6;
        /// <summary>
        /// Display box of txtO_Cp9, saved as master Ten_Bk.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtMa_Nha_Cung_Cap;
        /// <summary>
        /// Lookup on table Khach_hang, saved as master O_cp4. OnSave and FunctionMenu_Click stop
        /// with an error while it is empty.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtO_Cp8;
        /// <summary>
        /// Lookup on table Khach_hang beside the label NCC, saved as master Ten_Nk. OnSave and
        /// FunctionMenu_Click stop with an error while it is empty.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtO_Cp9;
        private RALNOBEX.Controls.LabelControl lblO_Cp10;
        private RALNOBEX.Controls.LabelControl lblO_Cp11;
        /// <summary>
        /// Column indexes follow the AddRange order: Ma_Hang 0, Ten_Hang 1, Ma_Dvt 2, Ma_Lo 3,
        /// Ma_SP 4, Ma_Cp1 5, Ma_Cp2 6, Ma_Kho_I 7, Ngay_Het_Hsd 8, Thue_Suat 9, Chiet_Khau 10,
        /// TS_Cp 11, So_Luong 12, Gia_Nt2 13 and Tien_Hang2 14.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_Hang;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ten_Hang;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn Ma_Dvt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_Lo;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_SP;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_Cp1;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_Cp2;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_Kho_I;
        private RALNOBEX.Controls.ChildGridControls.DateColumn Ngay_Het_Hsd;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Thue_Suat;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Chiet_Khau;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn TS_Cp;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn So_Luong;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Gia_Nt2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Tien_Hang2;
        /// <summary>
        /// One data-access object per form. It loads an existing invoice, issues numbers through
        /// Cong_So_Ct, checks status and number clashes, and saves master and lines together.
        /// </summary>
        private NorvaVel.CTTPDataAccess CTTPDataAccess = new NorvaVel.CTTPDataAccess();
        /// <summary>
        /// Parameterless form: it builds the controls and wires the grid events, but adds no
        /// function menu and loads no data.
        /// </summary>
        public FormCTTPEditor()
            : base()
        {
            // InitializeIComponent must run first, because SetColumnHeaderTexts sets HeaderText on
            // the columns it creates.
            InitializeIComponent();
            SetColumnHeaderTexts(); 
            // Attaching these handlers needs DetailGridBrowser to refer to the grid by this point.
            // CellEnter prepares the unit list and CellEndEdit recalculates the edited line.
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(InitializegrdCt);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(InitializeClampgrdCt);
        }

        /// <summary>
        /// Builds the editor for the invoice kind described by po_EZInvoiceLib and keeps its
        /// InvoiceCode. Numbering, the clash check and the saved Invoice_Code all read that code.
        /// </summary>
        public FormCTTPEditor(EZInvoiceLib po_EZInvoiceLib):base(po_EZInvoiceLib)
        {
            InitializeIComponent();
            SetColumnHeaderTexts(); 
            this.InvoiceCode = po_EZInvoiceLib.InvoiceCode; 
        	DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(InitializegrdCt);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(InitializeClampgrdCt);
            // Adds the price recalculation menu item. The other two-argument constructor adds it
            // as well, but the parameterless one does not.
            InitializeFunctionMenu();
        }

        /// <summary>
        /// Opens an existing invoice. After the same setup as the other constructors, it loads the
        /// master row and detail data set for SavedMasterOrder and fills the header controls.
        /// </summary>
        public FormCTTPEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeIComponent();
            SetColumnHeaderTexts(); 
            this.InvoiceCode = ps_InvoiceCode; 
        	DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(InitializegrdCt);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(InitializeClampgrdCt); 
            InitializeFunctionMenu(); 
            // LocalMasterRow must be assigned before LoadMasterValues runs, because that method
            // reads every header field from it.
            this.LocalMasterRow = CTTPDataAccess.GetMasterDataRow(this.SavedMasterOrder);
            this.LocalDetailDataSet = CTTPDataAccess.GetDetailDataSet(this.SavedMasterOrder);
            LoadMasterValues();
        }  
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only during managed disposal. The base disposal
            // runs on both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control this form adds, sets the tab order of inherited header
        /// boxes, builds the 15 grid columns and wires the control events.
        /// </summary>
        private void InitializeIComponent()
        { 
        	// Supplies the starting Value of each text box from the form's resources through the
        	// GetObject calls below.
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTTPEditor));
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
            this.txtLhd_Mua_Ban1 = new RALNOBEX.Controls.TextControl();
            this.txtLhd_Mua_Ban = new RALNOBEX.Controls.TextControl();
            this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
            this.txtO_Cp2 = new RALNOBEX.Controls.TextControl();
            this.lblGhi_Chu = new RALNOBEX.Controls.LabelControl();
            this.lblO_Cp7 = new RALNOBEX.Controls.LabelControl();
            this.txtO_Cp4 = new RALNOBEX.Controls.TextSearch();
            this.lblKHo = new RALNOBEX.Controls.LabelControl();
            this.txtO_Cp1 = new RALNOBEX.Controls.TextSearch();
            this.lblMa_BP = new RALNOBEX.Controls.LabelControl();
            this.txtTong_Tie_n = new RALNOBEX.Controls.TextNumeric();
            this.lblTong_Tie_n = new RALNOBEX.Controls.LabelControl();
            this.lblMa_VV = new RALNOBEX.Controls.LabelControl();
            this.grdChiTiet = new RALNOBEX.Controls.GridDetail();
            this.Ma_Hang = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ten_Hang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Dvt = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.Ma_Lo = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_SP = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Cp1 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Cp2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Kho_I = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ngay_Het_Hsd = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.Thue_Suat = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Chiet_Khau = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TS_Cp = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.So_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Gia_Nt2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Tien_Hang2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtO_Cp5 = new RALNOBEX.Controls.TextControl();
            this.txtO_Cp6 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nha_Cung_Cap = new RALNOBEX.Controls.TextControl();
            this.txtO_Cp8 = new RALNOBEX.Controls.TextSearch();
            this.txtO_Cp9 = new RALNOBEX.Controls.TextSearch();
            this.lblO_Cp10 = new RALNOBEX.Controls.LabelControl();
            this.lblO_Cp11 = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdChiTiet)).BeginInit();
            // Layout stays suspended until ResumeLayout near the end, so the many Location and
            // Size changes trigger a single layout pass.
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtLhd_Mua_Ban1
            // 
            this.txtLhd_Mua_Ban1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLhd_Mua_Ban1.ButtonTranslatorIsShowed = true;
            this.txtLhd_Mua_Ban1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLhd_Mua_Ban1.Location = new System.Drawing.Point(594, 234);
            this.txtLhd_Mua_Ban1.MaxLength = 254;
            this.txtLhd_Mua_Ban1.Name = "txtLhd_Mua_Ban1";
            this.txtLhd_Mua_Ban1.OldValue = null;
            this.txtLhd_Mua_Ban1.Size = new System.Drawing.Size(400, 20);
            this.txtLhd_Mua_Ban1.TabIndex = 10;
            // The two description boxes name each other as TargetTranslatorTextBox and so form a
            // pair; only this one also sets TranslatorReversed.
            this.txtLhd_Mua_Ban1.TargetTranslatorTextBox = this.txtLhd_Mua_Ban;
            this.txtLhd_Mua_Ban1.TranslatorReversed = true;
            this.txtLhd_Mua_Ban1.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtLhd_Mua_Ban1.Value = resources.GetObject("txtLhd_Mua_Ban1.Value");
            // 
            // txtLhd_Mua_Ban
            // 
            this.txtLhd_Mua_Ban.ButtonTranslatorIsShowed = true;
            this.txtLhd_Mua_Ban.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLhd_Mua_Ban.Location = new System.Drawing.Point(99, 234);
            this.txtLhd_Mua_Ban.MaxLength = 254;
            this.txtLhd_Mua_Ban.Name = "txtLhd_Mua_Ban";
            this.txtLhd_Mua_Ban.OldValue = null;
            this.txtLhd_Mua_Ban.Size = new System.Drawing.Size(400, 20);
            // Tab order runs through the inherited date and number boxes (0 to 2), the supplier
            // lookup 5, customer 6, cost codes 7 and 8, the descriptions 9 and 10, the grid 11,
            // the bottom text 12, and the inherited txtMa_Loai boxes 13 to 15.
            this.txtLhd_Mua_Ban.TabIndex = 9;
            this.txtLhd_Mua_Ban.TargetTranslatorTextBox = this.txtLhd_Mua_Ban1;
            this.txtLhd_Mua_Ban.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtLhd_Mua_Ban.Value = resources.GetObject("txtLhd_Mua_Ban.Value");
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGhi_Chu.BackColor = System.Drawing.SystemColors.Control;
            this.txtGhi_Chu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Disabled, so the user cannot type here. Its text comes from the txtO_Cp4 lookup or
            // from LoadMasterValues.
            this.txtGhi_Chu.Enabled = false;
            this.txtGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGhi_Chu.ForeColor = System.Drawing.Color.Blue;
            this.txtGhi_Chu.Location = new System.Drawing.Point(223, 205);
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(771, 13);
            this.txtGhi_Chu.TabIndex = 86;
            this.txtGhi_Chu.TargetTranslatorTextBox = null;
            this.txtGhi_Chu.Value = resources.GetObject("txtGhi_Chu.Value");
            // 
            // txtO_Cp2
            // 
            this.txtO_Cp2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtO_Cp2.BackColor = System.Drawing.SystemColors.Control;
            this.txtO_Cp2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtO_Cp2.Enabled = false;
            this.txtO_Cp2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtO_Cp2.ForeColor = System.Drawing.Color.Blue;
            this.txtO_Cp2.Location = new System.Drawing.Point(223, 173);
            this.txtO_Cp2.Name = "txtO_Cp2";
            this.txtO_Cp2.OldValue = null;
            this.txtO_Cp2.Size = new System.Drawing.Size(771, 13);
            this.txtO_Cp2.TabIndex = 87;
            this.txtO_Cp2.TargetTranslatorTextBox = null;
            this.txtO_Cp2.Value = resources.GetObject("txtO_Cp2.Value");
            // 
            // lblGhi_Chu
            // 
            this.lblGhi_Chu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGhi_Chu.Location = new System.Drawing.Point(508, 230);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(80, 28);
            this.lblGhi_Chu.TabIndex = 80;
            this.lblGhi_Chu.Text = "Lhd mua ban 1";
            this.lblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGhi_Chu.TextStringID = 286;
            // 
            // lblO_Cp7
            // 
            this.lblO_Cp7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblO_Cp7.Location = new System.Drawing.Point(12, 230);
            this.lblO_Cp7.Name = "lblO_Cp7";
            this.lblO_Cp7.Size = new System.Drawing.Size(80, 28);
            this.lblO_Cp7.TabIndex = 81;
            this.lblO_Cp7.Text = "Lhd mua ban";
            this.lblO_Cp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblO_Cp7.TextStringID = 285;
            // 
            // txtO_Cp4
            // 
            this.txtO_Cp4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtO_Cp4.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtO_Cp4.EmptyIsValid = true;
            this.txtO_Cp4.FieldDisplay = "Ten_Cp";
            this.txtO_Cp4.FieldName = string.Empty;
            this.txtO_Cp4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtO_Cp4.FoundIsValid = true;
            this.txtO_Cp4.Location = new System.Drawing.Point(99, 202);
            this.txtO_Cp4.MaxLength = 32;
            this.txtO_Cp4.Name = "txtO_Cp4";
            this.txtO_Cp4.OldValue = null;
            this.txtO_Cp4.Size = new System.Drawing.Size(118, 20);
            this.txtO_Cp4.TabIndex = 8;
            this.txtO_Cp4.TableName = "Cp";
            this.txtO_Cp4.TargetTranslatorTextBox = null;
            // The lookup result appears in txtGhi_Chu, which is the value later stored and copied
            // as Ma_SP.
            this.txtO_Cp4.TextDisplay = this.txtGhi_Chu;
            this.txtO_Cp4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtO_Cp4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtO_Cp4.Value = resources.GetObject("txtO_Cp4.Value");
            // Wired to Validated, so the line update in Value_Validating runs only after the box
            // has passed validation.
            this.txtO_Cp4.Validated += new System.EventHandler(this.Value_Validating);
            // 
            // lblKHo
            // 
            this.lblKHo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKHo.Location = new System.Drawing.Point(12, 198);
            this.lblKHo.Name = "lblKHo";
            this.lblKHo.Size = new System.Drawing.Size(80, 28);
            this.lblKHo.TabIndex = 82;
            this.lblKHo.Text = "Dien giai 2";
            this.lblKHo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKHo.TextStringID = 324;
            // 
            // txtO_Cp1
            // 
            this.txtO_Cp1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtO_Cp1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtO_Cp1.EmptyIsValid = true;
            this.txtO_Cp1.FieldDisplay = "Ten_Cp";
            this.txtO_Cp1.FieldName = string.Empty;
            this.txtO_Cp1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtO_Cp1.FoundIsValid = true;
            this.txtO_Cp1.Location = new System.Drawing.Point(99, 170);
            this.txtO_Cp1.MaxLength = 32;
            this.txtO_Cp1.Name = "txtO_Cp1";
            this.txtO_Cp1.OldValue = null;
            this.txtO_Cp1.Size = new System.Drawing.Size(118, 20);
            this.txtO_Cp1.TabIndex = 7;
            this.txtO_Cp1.TableName = "Cp";
            this.txtO_Cp1.TargetTranslatorTextBox = null;
            this.txtO_Cp1.TextDisplay = this.txtO_Cp2;
            this.txtO_Cp1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtO_Cp1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtO_Cp1.Value = resources.GetObject("txtO_Cp1.Value");
            // Same arrangement for the first cost code: once txtO_Cp1 passes validation,
            // MyTranslatorValidating updates the matching lines.
            this.txtO_Cp1.Validated += new System.EventHandler(this.MyTranslatorValidating);
            // 
            // lblMa_BP
            // 
            this.lblMa_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_BP.Location = new System.Drawing.Point(12, 166);
            this.lblMa_BP.Name = "lblMa_BP";
            this.lblMa_BP.Size = new System.Drawing.Size(80, 28);
            this.lblMa_BP.TabIndex = 83;
            this.lblMa_BP.Text = "Call 2";
            this.lblMa_BP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_BP.TextStringID = 323;
            // 
            // txtTong_Tie_n
            // 
            this.txtTong_Tie_n.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_Tie_n.BackColor = System.Drawing.Color.White;
            this.txtTong_Tie_n.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTong_Tie_n.ForeColor = System.Drawing.Color.Black;
            this.txtTong_Tie_n.Location = new System.Drawing.Point(886, 605);
            this.txtTong_Tie_n.Name = "txtTong_Tie_n";
            this.txtTong_Tie_n.NumericValue = new decimal(new int[] {
                            0,
                            0,
                            0,
                            0});
            this.txtTong_Tie_n.OldValue = null;
            // Read-only and skipped by Tab, because UpdateTotalAmount computes it from the lines.
            this.txtTong_Tie_n.ReadOnly = true;
            this.txtTong_Tie_n.Size = new System.Drawing.Size(108, 20);
            this.txtTong_Tie_n.TabIndex = 29;
            this.txtTong_Tie_n.TabStop = false;
            this.txtTong_Tie_n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_Tie_n.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtTong_Tie_n.Value = resources.GetObject("txtTong_Tie_n.Value");
            // 
            // lblTong_Tie_n
            // 
            this.lblTong_Tie_n.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTong_Tie_n.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTong_Tie_n.Location = new System.Drawing.Point(800, 601);
            this.lblTong_Tie_n.Name = "lblTong_Tie_n";
            this.lblTong_Tie_n.Size = new System.Drawing.Size(80, 28);
            this.lblTong_Tie_n.TabIndex = 101;
            this.lblTong_Tie_n.Text = "Tong tien";
            this.lblTong_Tie_n.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMa_VV
            // 
            this.lblMa_VV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_VV.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_VV.Location = new System.Drawing.Point(12, 601);
            this.lblMa_VV.Name = "lblMa_VV";
            this.lblMa_VV.Size = new System.Drawing.Size(80, 28);
            this.lblMa_VV.TabIndex = 99;
            this.lblMa_VV.Text = "Thuyet minh";
            this.lblMa_VV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_VV.TextStringID = 330;
            // 
            // grdChiTiet
            // 
            this.grdChiTiet.AllowUserToAddRows = false;
            this.grdChiTiet.AllowUserToDeleteRows = false;
            this.grdChiTiet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdChiTiet.CheckAutoSize = true;
            this.grdChiTiet.CheckColor = false;
            this.grdChiTiet.ColumnHeadersHeight = 46;
            this.grdChiTiet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // This order fixes the column indexes used in ApplyLayout and
            // InitializeClampgrdCt.
            this.grdChiTiet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ma_Hang,
            this.Ten_Hang,
            this.Ma_Dvt,
            this.Ma_Lo,
            this.Ma_SP,
            this.Ma_Cp1,
            this.Ma_Cp2,
            this.Ma_Kho_I,
            this.Ngay_Het_Hsd,
            this.Thue_Suat,
            this.Chiet_Khau,
            this.TS_Cp,
            this.So_Luong,
            this.Gia_Nt2,
            this.Tien_Hang2});
            this.grdChiTiet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grdChiTiet.IsParentBrowser = false;
            this.grdChiTiet.Location = new System.Drawing.Point(0, 261);
            this.grdChiTiet.Name = "grdChiTiet";
            this.grdChiTiet.Size = new System.Drawing.Size(1006, 337);
            this.grdChiTiet.TabIndex = 11;
            // The handler on CellBottomLeftLeaved decides whether to keep or drop an empty line.
            // The handler on CellRightLeaved tries to append a line and chooses where the cursor
            // goes next.
            this.grdChiTiet.CellBottomLeftLeaved += new System.EventHandler(this.InitializeReviewgrdChiTietState);
            this.grdChiTiet.CellRightLeaved += new System.EventHandler(this.InitializeAddNewRowgrdChiTiet);
            // 
            // Ma_Hang
            // 
            this.Ma_Hang.DataPropertyName = "Ma_Hang";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Hang.DefaultCellStyle = dataGridViewCellStyle18;
            this.Ma_Hang.DestinationFields = "Ma_Hang";
            this.Ma_Hang.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Hang.EmptyIsValid = true;
            this.Ma_Hang.FirstFilter = "Ma_I";
            this.Ma_Hang.HeaderText = "Hang hoa(F3)";
            this.Ma_Hang.Name = "Ma_Hang";
            this.Ma_Hang.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Hang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Hang.SourceFields = "Ma_Hang";
            // Ht_check is also the table that SetUnitInputMask and RecalculateUnitConversion
            // search by Ma_Hang for the item's units and factors.
            this.Ma_Hang.TableName = "Ht_check";
            this.Ma_Hang.Width = 65;
            // 
            // Ten_Hang
            // 
            this.Ten_Hang.DataPropertyName = "Ten_Hang";
            this.Ten_Hang.HeaderText = "Ten hang hoa";
            this.Ten_Hang.Name = "Ten_Hang";
            this.Ten_Hang.ReadOnly = true;
            this.Ten_Hang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_Hang.Width = 187;
            // 
            // Ma_Dvt
            // 
            this.Ma_Dvt.DataPropertyName = "Ma_Dvt";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Dvt.DefaultCellStyle = dataGridViewCellStyle19;
            this.Ma_Dvt.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Dvt.HeaderText = "Dvt";
            this.Ma_Dvt.Name = "Ma_Dvt";
            this.Ma_Dvt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Dvt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Dvt.UserTextLength = EZInstance.TextControlLength.None;
            this.Ma_Dvt.Width = 32;
            // 
            // Ma_Lo
            // 
            this.Ma_Lo.DataPropertyName = "Ma_Lo";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Lo.DefaultCellStyle = dataGridViewCellStyle20;
            this.Ma_Lo.DestinationFields = "Ma_Lo";
            this.Ma_Lo.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Lo.EmptyIsValid = true;
            this.Ma_Lo.HeaderText = "Ma lo";
            this.Ma_Lo.Name = "Ma_Lo";
            this.Ma_Lo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Lo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Lo.SourceFields = "Ma_Lo";
            this.Ma_Lo.TableName = "Loz";
            this.Ma_Lo.Width = 65;
            // 
            // Ma_SP
            // 
            this.Ma_SP.DataPropertyName = "Ma_SP";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_SP.DefaultCellStyle = dataGridViewCellStyle21;
            this.Ma_SP.DestinationFields = "Ma_SP";
            this.Ma_SP.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_SP.HeaderText = "VV";
            this.Ma_SP.Name = "Ma_SP";
            this.Ma_SP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_SP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_SP.SourceFields = "Ma_SP";
            this.Ma_SP.TableName = "Sp";
            this.Ma_SP.Width = 65;
            // 
            // Ma_Cp1
            // 
            this.Ma_Cp1.DataPropertyName = "Ma_Cp1";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Cp1.DefaultCellStyle = dataGridViewCellStyle22;
            this.Ma_Cp1.DestinationFields = "Ma_Cp1";
            this.Ma_Cp1.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Cp1.EmptyIsValid = true;
            this.Ma_Cp1.HeaderText = "Call";
            this.Ma_Cp1.Name = "Ma_Cp1";
            this.Ma_Cp1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Cp1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Cp1.SourceFields = "Ma_Cp1";
            this.Ma_Cp1.TableName = "Cp";
            this.Ma_Cp1.Width = 65;
            // 
            // Ma_Cp2
            // 
            this.Ma_Cp2.DataPropertyName = "Ma_Cp2";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Cp2.DefaultCellStyle = dataGridViewCellStyle23;
            this.Ma_Cp2.DestinationFields = "Ma_Cp2";
            this.Ma_Cp2.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Cp2.EmptyIsValid = true;
            this.Ma_Cp2.HeaderText = "Cp2";
            this.Ma_Cp2.Name = "Ma_Cp2";
            this.Ma_Cp2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Cp2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Cp2.SourceFields = "Ma_Cp2";
            this.Ma_Cp2.TableName = "Cp";
            this.Ma_Cp2.Width = 65;
            // 
            // Ma_Kho_I
            // 
            this.Ma_Kho_I.DataPropertyName = "Ma_Kho_I";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Kho_I.DefaultCellStyle = dataGridViewCellStyle24;
            this.Ma_Kho_I.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Kho_I.EmptyIsValid = true;
            this.Ma_Kho_I.HeaderText = "Call";
            this.Ma_Kho_I.Name = "Ma_Kho_I";
            this.Ma_Kho_I.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Kho_I.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Kho_I.TableName = "Cp";
            this.Ma_Kho_I.Width = 65;
            // 
            // Ngay_Het_Hsd
            // 
            this.Ngay_Het_Hsd.DataPropertyName = "Ngay_Het_Hsd";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ngay_Het_Hsd.DefaultCellStyle = dataGridViewCellStyle25;
            this.Ngay_Het_Hsd.HeaderText = "Ngay HSD";
            this.Ngay_Het_Hsd.Name = "Ngay_Het_Hsd";
            this.Ngay_Het_Hsd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ngay_Het_Hsd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ngay_Het_Hsd.Width = 62;
            // 
            // Thue_Suat
            // 
            this.Thue_Suat.DataPropertyName = "Thue_Suat";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Thue_Suat.DefaultCellStyle = dataGridViewCellStyle26;
            this.Thue_Suat.HeaderText = "TS TTL";
            this.Thue_Suat.Name = "Thue_Suat";
            this.Thue_Suat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Thue_Suat.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Thue_Suat.Width = 26;
            // 
            // Chiet_Khau
            // 
            this.Chiet_Khau.DataPropertyName = "Ts_Ck";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Chiet_Khau.DefaultCellStyle = dataGridViewCellStyle27;
            this.Chiet_Khau.HeaderText = "TS CK";
            this.Chiet_Khau.Name = "Chiet_Khau";
            this.Chiet_Khau.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Chiet_Khau.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Chiet_Khau.Width = 26;
            // 
            // TS_Cp
            // 
            this.TS_Cp.DataPropertyName = "TS_Cp";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TS_Cp.DefaultCellStyle = dataGridViewCellStyle28;
            this.TS_Cp.HeaderText = "TS Cp";
            this.TS_Cp.Name = "TS_Cp";
            this.TS_Cp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TS_Cp.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.TS_Cp.Width = 26;
            // 
            // So_Luong
            // 
            this.So_Luong.DataPropertyName = "So_Luong";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_Luong.DefaultCellStyle = dataGridViewCellStyle29;
            this.So_Luong.HeaderText = "S.Luong ";
            this.So_Luong.Name = "So_Luong";
            this.So_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.So_Luong.Width = 65;
            // A zero quantity is accepted. AddNewDetailRow treats a line whose So_Luong and
            // So_Luong1 are both zero as empty and will not append after it.
            this.So_Luong.ZeroIsValid = true;
            // 
            // Gia_Nt2
            // 
            this.Gia_Nt2.DataPropertyName = "Gia_Nt2";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Gia_Nt2.DefaultCellStyle = dataGridViewCellStyle30;
            this.Gia_Nt2.HeaderText = "Don gia";
            this.Gia_Nt2.Name = "Gia_Nt2";
            this.Gia_Nt2.ReadOnly = true;
            this.Gia_Nt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Gia_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.Gia_Nt2.Width = 71;
            this.Gia_Nt2.ZeroIsValid = true;
            // 
            // Tien_Hang2
            // 
            this.Tien_Hang2.DataPropertyName = "Tien_Hang2";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Tien_Hang2.DefaultCellStyle = dataGridViewCellStyle31;
            this.Tien_Hang2.HeaderText = "Thanh tien";
            this.Tien_Hang2.Name = "Tien_Hang2";
            this.Tien_Hang2.ReadOnly = true;
            this.Tien_Hang2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Tien_Hang2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Tien_Hang2.Width = 78;
            this.Tien_Hang2.ZeroIsValid = true;
            // 
            // txtO_Cp5
            // 
            this.txtO_Cp5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtO_Cp5.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtO_Cp5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtO_Cp5.Location = new System.Drawing.Point(99, 605);
            this.txtO_Cp5.MaxLength = 254;
            this.txtO_Cp5.Name = "txtO_Cp5";
            this.txtO_Cp5.OldValue = null;
            this.txtO_Cp5.Size = new System.Drawing.Size(667, 20);
            this.txtO_Cp5.TabIndex = 12;
            this.txtO_Cp5.TargetTranslatorTextBox = null;
            this.txtO_Cp5.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtO_Cp5.Value = resources.GetObject("txtO_Cp5.Value");
            // 
            // txtO_Cp6
            // 
            this.txtO_Cp6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtO_Cp6.BackColor = System.Drawing.SystemColors.Control;
            this.txtO_Cp6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtO_Cp6.Enabled = false;
            this.txtO_Cp6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtO_Cp6.ForeColor = System.Drawing.Color.Blue;
            this.txtO_Cp6.Location = new System.Drawing.Point(223, 141);
            this.txtO_Cp6.Name = "txtO_Cp6";
            this.txtO_Cp6.OldValue = null;
            this.txtO_Cp6.Size = new System.Drawing.Size(771, 13);
            this.txtO_Cp6.TabIndex = 106;
            this.txtO_Cp6.TargetTranslatorTextBox = null;
            this.txtO_Cp6.Value = resources.GetObject("txtO_Cp6.Value");
            // 
            // txtMa_Nha_Cung_Cap
            // 
            this.txtMa_Nha_Cung_Cap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Nha_Cung_Cap.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Nha_Cung_Cap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Nha_Cung_Cap.Enabled = false;
            this.txtMa_Nha_Cung_Cap.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Nha_Cung_Cap.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Nha_Cung_Cap.Location = new System.Drawing.Point(223, 109);
            this.txtMa_Nha_Cung_Cap.Name = "txtMa_Nha_Cung_Cap";
            this.txtMa_Nha_Cung_Cap.OldValue = null;
            this.txtMa_Nha_Cung_Cap.Size = new System.Drawing.Size(771, 13);
            this.txtMa_Nha_Cung_Cap.TabIndex = 107;
            this.txtMa_Nha_Cung_Cap.TargetTranslatorTextBox = null;
            this.txtMa_Nha_Cung_Cap.Value = resources.GetObject("txtMa_Nha_Cung_Cap.Value");
            // 
            // txtO_Cp8
            // 
            this.txtO_Cp8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtO_Cp8.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtO_Cp8.FieldDisplay = "Ten_Cp";
            this.txtO_Cp8.FieldName = string.Empty;
            this.txtO_Cp8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtO_Cp8.Location = new System.Drawing.Point(99, 138);
            this.txtO_Cp8.MaxLength = 32;
            this.txtO_Cp8.Name = "txtO_Cp8";
            this.txtO_Cp8.OldValue = null;
            this.txtO_Cp8.Size = new System.Drawing.Size(118, 20);
            this.txtO_Cp8.TabIndex = 6;
            this.txtO_Cp8.TableName = "Khach_hang";
            this.txtO_Cp8.TargetTranslatorTextBox = null;
            this.txtO_Cp8.TextDisplay = this.txtO_Cp6;
            this.txtO_Cp8.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtO_Cp8.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtO_Cp8.Value = resources.GetObject("txtO_Cp8.Value");
            // 
            // txtO_Cp9
            // 
            this.txtO_Cp9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtO_Cp9.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtO_Cp9.FieldDisplay = "Ten_Cp";
            this.txtO_Cp9.FieldName = string.Empty;
            this.txtO_Cp9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtO_Cp9.Location = new System.Drawing.Point(99, 106);
            this.txtO_Cp9.MaxLength = 32;
            this.txtO_Cp9.Name = "txtO_Cp9";
            this.txtO_Cp9.OldValue = null;
            this.txtO_Cp9.Size = new System.Drawing.Size(118, 20);
            this.txtO_Cp9.TabIndex = 5;
            this.txtO_Cp9.TableName = "Khach_hang";
            this.txtO_Cp9.TargetTranslatorTextBox = null;
            this.txtO_Cp9.TextDisplay = this.txtMa_Nha_Cung_Cap;
            this.txtO_Cp9.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtO_Cp9.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtO_Cp9.Value = resources.GetObject("txtO_Cp9.Value");
            // 
            // lblO_Cp10
            // 
            this.lblO_Cp10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblO_Cp10.Location = new System.Drawing.Point(12, 134);
            this.lblO_Cp10.Name = "lblO_Cp10";
            this.lblO_Cp10.Size = new System.Drawing.Size(80, 28);
            this.lblO_Cp10.TabIndex = 105;
            this.lblO_Cp10.Text = "Khach hang";
            this.lblO_Cp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblO_Cp10.TextStringID = 509;
            // 
            // lblO_Cp11
            // 
            this.lblO_Cp11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblO_Cp11.Location = new System.Drawing.Point(12, 102);
            this.lblO_Cp11.Name = "lblO_Cp11";
            this.lblO_Cp11.Size = new System.Drawing.Size(80, 28);
            this.lblO_Cp11.TabIndex = 104;
            this.lblO_Cp11.Text = "NCC";
            this.lblO_Cp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblO_Cp11.TextStringID = 508;
            // 
            // FormCTTPEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtO_Cp6);
            this.Controls.Add(this.txtMa_Nha_Cung_Cap);
            this.Controls.Add(this.txtO_Cp8);
            this.Controls.Add(this.txtO_Cp9);
            this.Controls.Add(this.lblO_Cp10);
            this.Controls.Add(this.lblO_Cp11);
            this.Controls.Add(this.txtTong_Tie_n);
            this.Controls.Add(this.lblTong_Tie_n);
            this.Controls.Add(this.lblMa_VV);
            this.Controls.Add(this.txtLhd_Mua_Ban1);
            this.Controls.Add(this.txtLhd_Mua_Ban);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtO_Cp2);
            this.Controls.Add(this.lblGhi_Chu);
            this.Controls.Add(this.lblO_Cp7);
            this.Controls.Add(this.txtO_Cp5);
            this.Controls.Add(this.txtO_Cp4);
            this.Controls.Add(this.lblKHo);
            this.Controls.Add(this.txtO_Cp1);
            this.Controls.Add(this.lblMa_BP);
            this.Controls.Add(this.grdChiTiet);
            this.Name = "FormCTTPEditor";
            // Each SetChildIndex(..., 0) moves a control to the front of the z-order. The control
            // set last, txtO_Cp6, ends up frontmost, and TextValidateLastControl ends up furthest
            // back among these.
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grdChiTiet, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_BP, 0);
            this.Controls.SetChildIndex(this.txtO_Cp1, 0);
            this.Controls.SetChildIndex(this.lblKHo, 0);
            this.Controls.SetChildIndex(this.txtO_Cp4, 0);
            this.Controls.SetChildIndex(this.txtO_Cp5, 0);
            this.Controls.SetChildIndex(this.lblO_Cp7, 0);
            this.Controls.SetChildIndex(this.lblGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtO_Cp2, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtLhd_Mua_Ban, 0);
            this.Controls.SetChildIndex(this.txtLhd_Mua_Ban1, 0);
            this.Controls.SetChildIndex(this.lblMa_VV, 0);
            this.Controls.SetChildIndex(this.lblTong_Tie_n, 0);
            this.Controls.SetChildIndex(this.txtTong_Tie_n, 0);
            this.Controls.SetChildIndex(this.lblO_Cp11, 0);
            this.Controls.SetChildIndex(this.lblO_Cp10, 0);
            this.Controls.SetChildIndex(this.txtO_Cp9, 0);
            this.Controls.SetChildIndex(this.txtO_Cp8, 0);
            this.Controls.SetChildIndex(this.txtMa_Nha_Cung_Cap, 0);
            this.Controls.SetChildIndex(this.txtO_Cp6, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdChiTiet)).EndInit();
            // ResumeLayout(false) skips an immediate layout, and PerformLayout then applies it
            // once.
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Replaces the designer HeaderText of all 15 columns with strings from
        /// EZInstance.GetTextString, looked up by numeric id. The first three headers share string
        /// 340 followed by "(" and a second string.
        /// </summary>
        private void SetColumnHeaderTexts()
        { 
            this.Ma_Hang.HeaderText = EZInstance.GetTextString(340, false) + "(" + EZInstance.GetTextString(644, true);
            this.Ten_Hang.HeaderText = EZInstance.GetTextString(340, false) + "(" + EZInstance.GetTextString(1184, true);
            this.Ma_Dvt.HeaderText = EZInstance.GetTextString(340, false) + "(" + EZInstance.GetTextString(334, true);
            this.Ma_Lo.HeaderText = EZInstance.GetTextString(463, true);
            this.Ma_SP.HeaderText = EZInstance.GetTextString(504, true);
            this.Ma_Cp1.HeaderText = EZInstance.GetTextString(323, true);
            this.Ma_Cp2.HeaderText = EZInstance.GetTextString(324, true);
            this.Ma_Kho_I.HeaderText = EZInstance.GetTextString(359, true);
            this.Ngay_Het_Hsd.HeaderText = EZInstance.GetTextString(360, true);
            this.Thue_Suat.HeaderText = EZInstance.GetTextString(366, true);
            this.Chiet_Khau.HeaderText = EZInstance.GetTextString(367, true);
            this.TS_Cp.HeaderText = EZInstance.GetTextString(368, true);
            this.So_Luong.HeaderText = EZInstance.GetTextString(335, true);
            this.Gia_Nt2.HeaderText = EZInstance.GetTextString(336, true);
            this.Tien_Hang2.HeaderText = EZInstance.GetTextString(337, true);
        }

        /// <summary>
        /// Creates the single function-menu item and sets ToolStripFunctions to an array holding
        /// only it. A click runs FunctionMenu_Click.
        /// </summary>
        private void InitializeFunctionMenu()
        { 
            System.Windows.Forms.ToolStripMenuItem UpdateCellsBasedOnPrice = new ToolStripMenuItem();
            UpdateCellsBasedOnPrice.AutoSize = true;
            UpdateCellsBasedOnPrice.Text = "Tinh laij gia"; 
            UpdateCellsBasedOnPrice.Click += new System.EventHandler(this.FunctionMenu_Click);
            this.ToolStripFunctions = new ToolStripItem[] { UpdateCellsBasedOnPrice };
        }

        /// <summary>
        /// Adds one empty line after the current one and makes it current, returning true when a
        /// line was added. With pb_New false it only appends at the end. Ma_Dong values are line
        /// numbers kept in sequence among rows that are not deleted.
        /// </summary>
        private bool AddNewDetailRow(bool pb_New)
        {
            // Nothing to copy from when there is no current row or it is not bound to a
            // DataRowView.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) return false; 
            DataRow lpr_Current = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // A line with no quantity in either unit counts as empty, so no line is added after
            // it. Both columns must hold decimals rather than DBNull; rows created in this class
            // start them at 0.
            if ((decimal)lpr_Current["So_Luong"] == 0 && (decimal)lpr_Current["So_Luong1"] == 0) return false; 
            int li_Ma_Dong_Max_Current = 0;
            if (pb_New)
            {
                li_Ma_Dong_Max_Current = (int)lpr_Current["Ma_Dong"]; 
                foreach (DataRow dr in LocalDetailTable.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted && (int)dr["Ma_Dong"] > li_Ma_Dong_Max_Current) 
                        dr["Ma_Dong"] = (int)dr["Ma_Dong"] + 1;
                }
            } 
            else
            {
                foreach (DataRow dr in LocalDetailTable.Rows)
                {
                    // Append path: finds the highest Ma_Dong among rows that are not deleted.
                    if (dr.RowState != DataRowState.Deleted && (int)dr["Ma_Dong"] > li_Ma_Dong_Max_Current) li_Ma_Dong_Max_Current = (int)dr["Ma_Dong"]; 
                }
                if ((int)lpr_Current["Ma_Dong"] < li_Ma_Dong_Max_Current) return false; 
            }
            // When a header cost code box has text, the new line takes the header value; otherwise
            // it copies the current line's code. Ma_SP and Ma_Lo always come from the current
            // line.
            object lo_Ma_Cp1_Current = string.IsNullOrEmpty(txtO_Cp1.Text) ? lpr_Current["Ma_Cp1"] : txtO_Cp1.Value;
            object lo_Ma_Cp2_Current = string.IsNullOrEmpty(txtO_Cp4.Text) ? lpr_Current["Ma_Cp2"] : txtO_Cp4.Value;
            object lo_Ma_SP_Current = lpr_Current["Ma_SP"];
            object lo_Ma_Lo_Current = lpr_Current["Ma_Lo"];
            // Commits any pending cell edit before the table changes, so values typed into the
            // current line are not lost.
            DetailGridBrowser.EndEdit();
            DataRow dr_New = NewDetailRow(); 
            li_Ma_Dong_Max_Current = li_Ma_Dong_Max_Current + 1;
            dr_New["Ma_Dong"] = li_Ma_Dong_Max_Current;
            // Conversion factor 1 and zero numbers, so the decimal casts in RecalculateRow and
            // UpdateTotalAmount find values rather than DBNull.
            dr_New["Tg_Nx"] = (decimal)1;
            dr_New["Ma_Cp1"] = lo_Ma_Cp1_Current;
            dr_New["Ma_Cp2"] = lo_Ma_Cp2_Current;
            dr_New["Ma_SP"] = lo_Ma_SP_Current;
            dr_New["Ma_Lo"] = lo_Ma_Lo_Current;
            dr_New["So_Luong"] = (decimal)0;
            dr_New["Gia_Nt2"] = (decimal)0;
            dr_New["So_Luong1"] = (decimal)0;
            dr_New["Gia_Nt"] = (decimal)0;
            dr_New["Tien_Hang2"] = (decimal)0;
            dr_New["Thue_Suat"] = (decimal)0;
            dr_New["Ts_Ck"] = (decimal)0;
            dr_New["TS_Cp"] = (decimal)0;
            LocalDetailTable.Rows.Add(dr_New); 
            BindingSource bs = DetailGridBrowser.DataSource as BindingSource;
            // Moves the grid to the new line by looking up its Ma_Dong through the
            // DetailOrderString property of the BindingSource behind the grid.
            bs.Position = bs.Find(DetailOrderString, li_Ma_Dong_Max_Current);
            return true;
        }

        /// <summary>
        /// Sums Tien_Hang2 over live lines that have an item code, then writes the sum to master
        /// Tien_Ck and to the total box. For example, lines of 100 and 250 plus a blank-item line
        /// holding 40 give 350. It always returns true.
        /// </summary>
        private bool UpdateTotalAmount()
        {
            decimal ldc_Tong_Tie_n = 0;
            foreach (DataRow key in LocalDetailTable.Rows)
            {
                // Deleted rows and lines without an item are skipped, so an empty trailing line
                // never affects the total.
                if (key.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(key["Ma_Hang"].ToString()))
                    ldc_Tong_Tie_n = ldc_Tong_Tie_n + (decimal)key["Tien_Hang2"];
            } 
            this.LocalMasterRow["Tien_Ck"] = ldc_Tong_Tie_n;
            this.txtTong_Tie_n.Value = ldc_Tong_Tie_n;
            return true;
        }
        /// <summary>
        /// Reads the current row from grdChiTiet, the same grid that ApplyLayout assigns to
        /// DetailGridBrowser, and hands it to RecalculateRow.
        /// </summary>
        private void RecalculateCurrentRow(int pi_FX_Include_Number)
        {
            DataRow lpr_Current = ((DataRowView)grdChiTiet .CurrentRow .DataBoundItem).Row;
            RecalculateRow(lpr_Current, pi_FX_Include_Number);
        }

        /// <summary>
        /// Recomputes one line according to which cell changed: 1 for quantity, 2 for price, 3 for
        /// amount. When So_Luong is 0, no mode changes anything. Gia_Nt is always the amount per
        /// converted unit.
        /// </summary>
        private void RecalculateRow(DataRow pdr_Row, int pi_FX_Include_Number)
        {     
            // Mode 1 (quantity). For example, So_Luong 3, Tg_Nx 12 and Gia_Nt2 24 give So_Luong1
            // 36, Tien_Hang2 72 and Gia_Nt 2.
            if (pi_FX_Include_Number == 1 && (decimal)pdr_Row["So_Luong"] != 0)
            {
                // A positive factor multiplies and a negative one divides by its absolute value,
                // so -12 turns 24 into 2. A factor of 0 takes the division branch and raises
                // DivideByZeroException.
                pdr_Row["So_Luong1"] =Math.Round((decimal)pdr_Row["Tg_Nx"] > 0 ? (decimal)pdr_Row["So_Luong"] * (decimal)pdr_Row["Tg_Nx"] : (decimal)pdr_Row["So_Luong"] / Math.Abs((decimal)pdr_Row["Tg_Nx"]), QuantityDecimals, MidpointRounding.AwayFromZero); 
                pdr_Row["Tien_Hang2"] =Math.Round((decimal)pdr_Row["So_Luong"] * (decimal)pdr_Row["Gia_Nt2"], LCAmountDecimals, MidpointRounding.AwayFromZero); 
                // Gia_Nt is set to 0 when the converted quantity is 0, which avoids dividing by
                // it.
                pdr_Row["Gia_Nt"] = (decimal)pdr_Row["So_Luong1"] == 0 ? (decimal)0 : Math.Round((decimal)pdr_Row["Tien_Hang2"] / (decimal)pdr_Row["So_Luong1"], LCPriceDecimals, MidpointRounding.AwayFromZero); 
            } 
            else if (pi_FX_Include_Number == 2 && (decimal)pdr_Row["So_Luong"] != 0)
            {
                // Mode 2 (price): the amount follows quantity times price and So_Luong1 is left as
                // it was. RecalculateUnitConversion also uses this mode after updating So_Luong1
                // itself.
                pdr_Row["Tien_Hang2"] =Math.Round((decimal)pdr_Row["So_Luong"] * (decimal)pdr_Row["Gia_Nt2"], LCAmountDecimals, MidpointRounding.AwayFromZero); 
                pdr_Row["Gia_Nt"] = (decimal)pdr_Row["So_Luong1"] == 0 ? (decimal)0 : Math.Round((decimal)pdr_Row["Tien_Hang2"] / (decimal)pdr_Row["So_Luong1"], LCPriceDecimals, MidpointRounding.AwayFromZero); 
            } 
            else if (pi_FX_Include_Number == 3 && !((decimal)pdr_Row["So_Luong"] == 0))
            {
                // Mode 3 (amount). Clearing the amount to 0 restores it from quantity times price.
                if ((decimal)pdr_Row["Tien_Hang2"] == 0)
                {
                    pdr_Row["Tien_Hang2"] =Math.Round((decimal)pdr_Row["So_Luong"] * (decimal)pdr_Row["Gia_Nt2"], LCAmountDecimals, MidpointRounding.AwayFromZero); 
                    pdr_Row["Gia_Nt"] = (decimal)pdr_Row["So_Luong1"] == 0 ? (decimal)0 : Math.Round((decimal)pdr_Row["Tien_Hang2"] / (decimal)pdr_Row["So_Luong1"], LCPriceDecimals, MidpointRounding.AwayFromZero);
                } 
                else if ((decimal)pdr_Row["Gia_Nt2"] == 0)
                {
                    // When no price was set, the price is derived from the amount: 90 over
                    // quantity 4 gives 22.5.
                    pdr_Row["Gia_Nt2"] =Math.Round((decimal)pdr_Row["Tien_Hang2"] / (decimal)pdr_Row["So_Luong"], LCPriceDecimals, MidpointRounding.AwayFromZero); 
                    pdr_Row["Gia_Nt"] = (decimal)pdr_Row["So_Luong1"] == 0 ? (decimal)0 : Math.Round((decimal)pdr_Row["Tien_Hang2"] / (decimal)pdr_Row["So_Luong1"], LCPriceDecimals, MidpointRounding.AwayFromZero); 
                } 
                else
                {
                    // When both are set, the entered amount wins only if it is more than
                    // DiffAmountRange away from quantity times price. For example, 4 × 2.5 = 10;
                    // an entered 12 lies outside any range below 2, so Gia_Nt2 becomes 3.
                    decimal ldc_Amount = Math.Round((decimal)pdr_Row["So_Luong"] * (decimal)pdr_Row["Gia_Nt2"], FCAmountDecimals, MidpointRounding.AwayFromZero);
                    if ((decimal)pdr_Row["Tien_Hang2"] < ldc_Amount - DiffAmountRange || (decimal)pdr_Row["Tien_Hang2"] > ldc_Amount + DiffAmountRange)
                    {
                        pdr_Row["Gia_Nt2"] =Math.Round((decimal)pdr_Row["Tien_Hang2"] / (decimal)pdr_Row["So_Luong"], LCPriceDecimals, MidpointRounding.AwayFromZero); 
                        pdr_Row["Gia_Nt"] = (decimal)pdr_Row["So_Luong1"] == 0 ? (decimal)0 : Math.Round((decimal)pdr_Row["Tien_Hang2"] / (decimal)pdr_Row["So_Luong1"], LCPriceDecimals, MidpointRounding.AwayFromZero);
                    } 
                    else
                    {
                        // Inside the range the price is kept and only Gia_Nt follows the entered
                        // amount.
                        pdr_Row["Gia_Nt"] = (decimal)pdr_Row["So_Luong1"] == 0 ? (decimal)0 : Math.Round((decimal)pdr_Row["Tien_Hang2"] / (decimal)pdr_Row["So_Luong1"], LCPriceDecimals, MidpointRounding.AwayFromZero); 
                    }
                }
            }
            // Ends the row edit for every mode, including the case where nothing was recomputed.
            pdr_Row.EndEdit();
        }
        /// <summary>
        /// Runs on entering the unit cell. It builds the list of units allowed for the current
        /// line's item, or locks the cell when the item has no second unit.
        /// </summary>
        private void SetUnitInputMask()
        { 
            DataRow dr_Current = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow dr_Search = NorvaVel.NorvaVel.SelectDataRow(false, "Ht_check", "Ma_Hang", dr_Current["Ma_Hang"].ToString(), null);
            // If the item is not found in Ht_check or has no Dvt2, the cell becomes read-only and
            // the line keeps a single unit.
            if (dr_Search == null || string.IsNullOrEmpty(dr_Search["Dvt2"].ToString()))
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true; 
            }
            else
            {
                // Units are joined with semicolons and empty ones are skipped. For example, a base
                // unit KG, Dvt2 BAG, no Dvt3 and Ma_Vt2 TON give "KG;BAG;TON".
                string InputMask =
                    (string.IsNullOrEmpty(dr_Search["Ma_Dvt"].ToString()) ? string.Empty : dr_Search["Ma_Dvt"].ToString())  
                    + (string.IsNullOrEmpty(dr_Search["Dvt2"].ToString()) ? string.Empty : ";" + dr_Search["Dvt2"].ToString()) 
                    + (string.IsNullOrEmpty(dr_Search["Dvt3"].ToString()) ? string.Empty : ";" + dr_Search["Dvt3"].ToString()) 
                    + (string.IsNullOrEmpty(dr_Search["Ma_Vt2"].ToString()) ? string.Empty : ";" + dr_Search["Ma_Vt2"].ToString()) 
                    + (string.IsNullOrEmpty(dr_Search["Ma_Vt3"].ToString()) ? string.Empty : ";" + dr_Search["Ma_Vt3"].ToString());
                ((RALNOBEX.Controls.ChildGridControls.OptionCell)DetailGridBrowser.CurrentCell).InputMask = InputMask; 
                DetailGridBrowser.CurrentCell.ReadOnly = false;
            }
        }
        /// <summary>
        /// Runs after the item or unit cell is edited. It sets the conversion factor Tg_Nx from the
        /// unit now on the line, converts the quantity, and then recomputes the amount and the
        /// total.
        /// </summary>
        private void RecalculateUnitConversion()
        {
            DataRow dr_Current = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow dr_Search = NorvaVel.NorvaVel.SelectDataRow(false, "Ht_check", "Ma_Hang", dr_Current["Ma_Hang"].ToString(), null);
            // For an item not found in Ht_check, only the total is refreshed.
            if (dr_Search == null) { UpdateTotalAmount(); return; }
            // The base unit gives factor 1, Dvt2 gives Tg_Dvt2, Dvt3 gives Tg_Dvt3 and Ma_Vt2
            // gives He_So3. Any other unit, including Ma_Vt3 from the input mask, leaves Tg_Nx at
            // its previous value.
            if (dr_Current["Ma_Dvt"].Equals(dr_Search["Ma_Dvt"])) { dr_Current["Tg_Nx"] = 1; }
            else if (dr_Current["Ma_Dvt"].Equals(dr_Search["Dvt2"])) { dr_Current["Tg_Nx"] = dr_Search["Tg_Dvt2"]; }
            else if (dr_Current["Ma_Dvt"].Equals(dr_Search["Dvt3"])) { dr_Current["Tg_Nx"] = dr_Search["Tg_Dvt3"]; }
            else if (dr_Current["Ma_Dvt"].Equals(dr_Search["Ma_Vt2"])) { dr_Current["Tg_Nx"] = dr_Search["He_So3"]; }
            // Same sign rule as RecalculateRow mode 1: So_Luong 2 with factor 10 gives 20, and
            // with factor -10 gives 0.2 before rounding to QuantityDecimals.
            dr_Current["So_Luong1"] = Math.Round((decimal)dr_Current["Tg_Nx"] > 0 ? (decimal)dr_Current["So_Luong"] * (decimal)dr_Current["Tg_Nx"] : (decimal)dr_Current["So_Luong"] / Math.Abs((decimal)dr_Current["Tg_Nx"]), QuantityDecimals, MidpointRounding.AwayFromZero);
            dr_Current.EndEdit(); 
            // Mode 2 recomputes Tien_Hang2 from the unchanged price and Gia_Nt from the new
            // So_Luong1.
            RecalculateRow(dr_Current, 2); 
            UpdateTotalAmount();
        }
        /// <summary>
        /// Adapts the form to the invoice parameters: it hides header rows and moves the rows below
        /// them up, hides grid columns, and widens the description box when only one language is
        /// used. The base layout runs last.
        /// </summary>
        internal override void ApplyLayout()
        { 
            // Every grid handler and helper reaches the grid through DetailGridBrowser, so it is
            // assigned before anything else here.
            this.DetailGridBrowser = this.grdChiTiet;
            int li_Height_Difference = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // Each hidden header row frees one row pitch. With the designer positions that is
                // 202 − 170 = 32 for the cost code row and 234 − 202 = 32 for the contract row, so
                // hiding both gives 64.
                li_Height_Difference = li_Height_Difference + txtO_Cp4.Top - txtO_Cp1.Top;
                lblMa_BP.Visible = false;
                txtO_Cp1.Visible = false;
                txtO_Cp2.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                li_Height_Difference = li_Height_Difference + txtLhd_Mua_Ban.Top - txtO_Cp4.Top;
                lblKHo.Visible = false;
                txtO_Cp4.Visible = false;
                txtGhi_Chu.Visible = false;
            }
            if (li_Height_Difference != 0)
            {
                // The contract row moves up only while it is still shown. When it is hidden, its
                // 32 pixels are already part of the difference.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblKHo.Top = lblKHo.Top - li_Height_Difference;
                    txtO_Cp4.Top = txtO_Cp4.Top - li_Height_Difference;
                    txtGhi_Chu.Top = txtGhi_Chu.Top - li_Height_Difference;
                }
                lblO_Cp7.Top = lblO_Cp7.Top - li_Height_Difference;
                txtLhd_Mua_Ban.Top = txtLhd_Mua_Ban.Top - li_Height_Difference;
                lblGhi_Chu.Top = lblGhi_Chu.Top - li_Height_Difference;
                txtLhd_Mua_Ban1.Top = txtLhd_Mua_Ban1.Top - li_Height_Difference;
                // The grid moves up and grows by the same amount. With both rows hidden, Top goes
                // from 261 to 197 and Height from 337 to 401.
                grdChiTiet.Top = grdChiTiet.Top - li_Height_Difference;
                grdChiTiet.Height = grdChiTiet.Height + li_Height_Difference;
            }
            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblGhi_Chu.Visible = false;
                txtLhd_Mua_Ban1.Visible = false;
                // The single box stretches to the right edge of the hidden second box: 594 + 400 −
                // 99 = 895 pixels. The Right anchor keeps it stretching with the form.
                txtLhd_Mua_Ban.Width = txtLhd_Mua_Ban1.Left + txtLhd_Mua_Ban1.Width - txtLhd_Mua_Ban.Left;
                txtLhd_Mua_Ban.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            }
            // Columns 5 to 11 are hidden when their feature is off. The cost code columns show
            // only when the matching control parameter is 2, that is, when codes are entered per
            // line rather than in the header.
            if (EZInvoiceParameters.AllowDepartmentControl != 2) grdChiTiet.Columns[5].Visible = false;
            if (EZInvoiceParameters.AllowContractControl != 2) grdChiTiet.Columns[6].Visible = false;
            if (!EZInstance.LotNumberCtrl) grdChiTiet.Columns[7].Visible = false;
            if (!EZInstance.DeadLineCtrl) grdChiTiet.Columns[8].Visible = false;
            if (!EZInstance.QualityCtrl) grdChiTiet.Columns[9].Visible = false;
            if (!EZInstance.DampCtrl) grdChiTiet.Columns[10].Visible = false;
            if (!EZInstance.AlcoholCtrl) grdChiTiet.Columns[11].Visible = false;
            // Without free fields, the bottom row moves down by the distance from txtO_Cp5 to the
            // inherited txtMa_Loai1, and the grid grows by that same distance.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                li_Height_Difference = txtMa_Loai1.Top - txtO_Cp5.Top;
                lblMa_VV.Top = lblMa_VV.Top + li_Height_Difference;
                txtO_Cp5.Top = txtO_Cp5.Top + li_Height_Difference;
                lblTong_Tie_n.Top = lblTong_Tie_n.Top + li_Height_Difference;
                txtTong_Tie_n.Top = txtTong_Tie_n.Top + li_Height_Difference;
                grdChiTiet.Height = grdChiTiet.Height + li_Height_Difference;
            }
            base.ApplyLayout();
        }

        /// <summary>
        /// In bilingual mode, splits the description row between the two boxes whenever the form is
        /// resized.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The controls are null until InitializeIComponent has run, and the parameters can be
            // null before the invoice kind is known, so a resize at either time does nothing.
            if (txtLhd_Mua_Ban != null && this.EZInvoiceParameters != null && this.EZInvoiceParameters.BilingualUsed)
            {
                // At width 1006 the available width is 803: the first box gets 401, and the second
                // starts at 99 + 401 + 92 = 592 with width 402, ending at 994. The label goes to
                // 592 − 80 − 6 = 506.
                int li_MaxWidth = this.ClientSize.Width - 203;
                txtLhd_Mua_Ban.Width = li_MaxWidth / 2;
                txtLhd_Mua_Ban1.Left = txtLhd_Mua_Ban.Left + txtLhd_Mua_Ban.Width + 92; 
                txtLhd_Mua_Ban1.Width = li_MaxWidth - txtLhd_Mua_Ban.Width;
                lblGhi_Chu.Left = txtLhd_Mua_Ban1.Left - lblGhi_Chu.Width - 6;
            }
        }	
    	/// <summary>
    	/// Starts a blank invoice. It creates a new master row numbered after the previous one,
    	/// creates one zeroed line numbered 1, applies the header and line cost code rules, and
    	/// then lets the base class finish.
    	/// </summary>
    	internal override void InitializeNewInvoice() { 
            // The old number is read before NewMasterRow replaces the row, because Cong_So_Ct
            // derives the next number from it. The date is taken from the new row.
            object po_STTOLD = LocalMasterRow["So_Ct"];
            this.LocalMasterRow = NewMasterRow();
            this.LocalMasterRow["So_Ct"] = CTTPDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ps"], po_STTOLD);
            this.LocalMasterRow["Tien_Ck"] = (decimal)0;
            NewDetailTable();
            // Relies on NewDetailTable leaving at least one row at index 0. The zeros keep the
            // decimal casts in the calculations working.
            LocalDetailTable.Rows[0]["Ma_Dong"] = 1;
            LocalDetailTable.Rows[0]["Tg_Nx"] = (decimal)1;
            LocalDetailTable.Rows[0]["So_Luong"] = (decimal)0;
            LocalDetailTable.Rows[0]["Gia_Nt2"] = (decimal)0;
            LocalDetailTable.Rows[0]["So_Luong1"] = (decimal)0;
            LocalDetailTable.Rows[0]["Gia_Nt"] = (decimal)0;
            LocalDetailTable.Rows[0]["Tien_Hang2"] = (decimal)0;
            LocalDetailTable.Rows[0]["Thue_Suat"] = (decimal)0;
            LocalDetailTable.Rows[0]["Ts_Ck"] = (decimal)0;
            LocalDetailTable.Rows[0]["TS_Cp"] = (decimal)0;
            // Header cost codes are cleared unless header-level entry is on (parameter 1). With 1
            // the first line copies the header codes; with 0 they are cleared on the line as well.
            // Any other value leaves the line's codes as NewDetailTable made them.
            if (EZInvoiceParameters.AllowDepartmentControl != 1) { LocalMasterRow["Ma_Cp1"] = System.DBNull.Value; LocalMasterRow["Ma_Kho_X"] = System.DBNull.Value; } 
            if (EZInvoiceParameters.AllowDepartmentControl == 1) { LocalDetailTable.Rows[0]["Ma_Cp1"] = LocalMasterRow["Ma_Cp1"]; LocalDetailTable.Rows[0]["Ma_Kho_X"] = LocalMasterRow["Ma_Kho_X"]; } 
            else if (EZInvoiceParameters.AllowDepartmentControl == 0) { LocalDetailTable.Rows[0]["Ma_Cp1"] = System.DBNull.Value; LocalDetailTable.Rows[0]["Ma_Kho_X"] = System.DBNull.Value; }
            if (EZInvoiceParameters.AllowContractControl != 1) { LocalMasterRow["Ma_Cp2"] = System.DBNull.Value; LocalMasterRow["Ma_SP"] = System.DBNull.Value; } 
            if (EZInvoiceParameters.AllowContractControl == 1) { LocalDetailTable.Rows[0]["Ma_Cp2"] = LocalMasterRow["Ma_Cp2"]; LocalDetailTable.Rows[0]["Ma_SP"] = LocalMasterRow["Ma_SP"]; } 
            else if (EZInvoiceParameters.AllowContractControl == 0) { LocalDetailTable.Rows[0]["Ma_Cp2"] = System.DBNull.Value; LocalDetailTable.Rows[0]["Ma_SP"] = System.DBNull.Value; }
            base.InitializeNewInvoice(); 
        }
        
        /// <summary>
        /// After the base refresh, issues the next number from the current one and shows it in
        /// txtSo_Ct.
        /// </summary>
        internal override void RefreshInvoiceNumber() 
        {
            base.RefreshInvoiceNumber();
            object po_STTOLD = LocalMasterRow["So_Ct"];
            LocalMasterRow["So_Ct"] = CTTPDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ps"], po_STTOLD);
            txtSo_Ct.Value = LocalMasterRow["So_Ct"];
        }
        /// <summary>
        /// Fills the header controls from LocalMasterRow after the base fields. This
        /// field-to-control mapping must stay the mirror of the assignments in OnSave, or values
        /// will move between fields on a round trip.
        /// </summary>
        internal override void LoadMasterValues() 
        {
        	base.LoadMasterValues();
        	txtO_Cp9 .Value = LocalMasterRow["Ten_Nk"];
            txtMa_Nha_Cung_Cap .Value = LocalMasterRow["Ten_Bk"];
            txtO_Cp8 .Value = LocalMasterRow["O_cp4"];
            txtO_Cp6 .Value = LocalMasterRow["O_Cp2"];
            txtO_Cp1 .Value = LocalMasterRow["Ma_Cp1"];
            txtO_Cp2 .Value = LocalMasterRow["Ma_Kho_X"];
            txtO_Cp4 .Value = LocalMasterRow["Ma_Cp2"];
            txtGhi_Chu .Value = LocalMasterRow["Ma_SP"];
            txtLhd_Mua_Ban .Value = LocalMasterRow["LHD_Mua_Ban"];
            txtLhd_Mua_Ban1 .Value = LocalMasterRow["Lhd_Mua_Ban1"];
            txtO_Cp5 .Value = LocalMasterRow["L_tho"];
            txtTong_Tie_n .Value = LocalMasterRow["Tien_Ck"];
        }
        /// <summary>
        /// Validates the header, checks the invoice status and number clash, copies the controls
        /// into LocalMasterRow and saves master and lines in one call. It returns false, after a
        /// message, at the first failed check.
        /// </summary>
        protected override bool OnSave() 
        { 
            if (txtNgay_Ct.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
        	// LicenceDateChecked decides on the date by itself; no message is shown from here when
        	// it fails.
        	if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value)) return false;
            
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + ":" + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {
                // The message shows the day after the ending date, while the check itself rejects
                // any date later than EndingDateOfEnterprise.
                MessageBox.Show(EZInstance.GetTextString(25) + ":" + EZInstance.EndingDateOfEnterprise.AddDays(+1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The supplier (txtO_Cp9) and the customer (txtO_Cp8) are both required.
            if (txtO_Cp9.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(74), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (txtO_Cp8.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(75), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The status check applies only to invoices already saved.
            if (!this.CheckNewRow)
            {
                int li_Invoice_Status = CTTPDataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.SavedMasterOrder);
                // Because && binds tighter than ||, status 9 or 7 always blocks, while 6 or 5
                // blocks only when posting or locking is not allowed.
                if (li_Invoice_Status == 9 ||
                    li_Invoice_Status == 7 ||
                    (!this.EZInvoiceParameters.AllowPostInvoice || !this.EZInvoiceParameters.AllowLockInvoice) &&
                    (li_Invoice_Status == 6 || li_Invoice_Status == 5)
                   )
                {
                    MessageBox.Show(this.EZInvoiceParameters.StatusMessage(li_Invoice_Status), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                    return false;
                }

                // Status 8 shows the invoice-used dialog for this invoice instead of a plain
                // message.
                if (li_Invoice_Status == 8)
                {
                    this.EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, this.EZInvoiceParameters.StatusMessage(li_Invoice_Status)); 
                    return false;
                }
            }
            
            // When the number is already in use, the outcome depends on NumberExistedType: 0 asks
            // whether to keep the duplicate, 1 asks whether to renumber, and any other value
            // renumbers silently.
            if (CTTPDataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    // Type 0: answering Yes keeps the duplicate number. Answering No leads to a
                    // second question, where Yes renumbers and No cancels the save.
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            //	Tinh lai so ct
                            object stt_tam = txtSo_Ct.Value;
                            txtSo_Ct.Value = CTTPDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ps"], stt_tam);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    // Type 1: Yes issues the next number with Cong_So_Ct and No cancels the save.
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //	Tinh lai so ct
                        object stt_tam = txtSo_Ct.Value;
                        txtSo_Ct.Value = CTTPDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ps"], stt_tam);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    //	Bam so moi
                    object stt_tam = txtSo_Ct.Value;
                    txtSo_Ct.Value = CTTPDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ps"], stt_tam);
                }
            }
            // Commits any open grid edit so the saved lines include the last typed value.
            this.DetailGridBrowser.EndEdit();
        	// Both Ngay_Vao_Sua_Cuoi and Ngay_Ps take the document date from txtNgay_Ct.
        	LocalMasterRow["Ngay_Vao_Sua_Cuoi"] = txtNgay_Ct.Value;
            LocalMasterRow["Ngay_Ps"] = txtNgay_Ct.Value;
            LocalMasterRow["So_Ct"] = txtSo_Ct.Value;
            LocalMasterRow["Ten_Nk"] = txtO_Cp9.Value;
            LocalMasterRow["Ten_Bk"] = txtMa_Nha_Cung_Cap.Value;
            LocalMasterRow["O_cp4"] = txtO_Cp8.Value;
            LocalMasterRow["O_Cp2"] = txtO_Cp6.Value;
            LocalMasterRow["Ma_Cp1"] = txtO_Cp1.Value;
            LocalMasterRow["Ma_Kho_X"] = txtO_Cp2.Value;
            LocalMasterRow["Ma_Cp2"] = txtO_Cp4.Value;
            LocalMasterRow["Ma_SP"] = txtGhi_Chu.Value;
            LocalMasterRow["LHD_Mua_Ban"] = txtLhd_Mua_Ban.Value;
            LocalMasterRow["Lhd_Mua_Ban1"] = txtLhd_Mua_Ban1.Value;
            LocalMasterRow["L_tho"] = txtO_Cp5.Value;
            LocalMasterRow["Tien_Ck"] = txtTong_Tie_n.Value;
            LocalMasterRow["U_M_I_1"] = txtMa_Loai1.Value;
            LocalMasterRow["U_M_I_2"] = txtMa_Loai2.Value;
            LocalMasterRow["U_M_I_3"] = txtMa_Loai3.Value;
            // Records the current user name in MaKH on every save.
            LocalMasterRow["MaKH"] = EZInstance.UserName;        
            LocalMasterRow["Invoice_Code"] = InvoiceCode;

            // Save clears this flag to report a limit failure, which selects the message shown
            // below.
            bool pb_Update_Limit = true;
            if (CTTPDataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, this.LocalMasterRow, this.LocalDetailTable, ref pb_Update_Limit))
            {
                return base.OnSave(); 
            }
            else
            {
                // String 64 is shown when Save cleared the limit flag; string 1689 is shown for
                // any other failure.
                if (!pb_Update_Limit) MessageBox.Show(EZInstance.GetTextString(64), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region Evens ------------------------------------------------------------------
        /// <summary>
        /// After a change to the header's first cost code, every live line that still carried the
        /// old code takes the new Ma_Cp1 and the display value as Ma_Kho_X. For example, with old A
        /// and new B, lines with A become B and lines with C stay as they are.
        /// </summary>
        private void MyTranslatorValidating(object sender, EventArgs e)
        {
            if (!this.txtO_Cp1.ValueChanged) return; //  Neu gia tri khong thay doi thi khong xu ly
            foreach (DataRow dr in LocalDetailTable.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Values match by Equals or by string form. Because DBNull.ToString() is
                    // empty, a line with no code matches an old header that was blank.
                    if (this.txtO_Cp1.OldValue.Equals(dr["Ma_Cp1"]) || this.txtO_Cp1.OldValue.ToString() == dr["Ma_Cp1"].ToString())
                    {
                        dr["Ma_Cp1"] = txtO_Cp1.Value;
                        dr["Ma_Kho_X"] = txtO_Cp2.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for the second cost code: lines carrying the old Ma_Cp2 take the new code and
        /// take txtGhi_Chu as Ma_SP.
        /// </summary>
        private void Value_Validating(object sender, EventArgs e)
        {
            if (!this.txtO_Cp4.ValueChanged) return; //  Neu gia tri khong thay doi thi khong xu ly
            foreach (DataRow dr in LocalDetailTable.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (this.txtO_Cp4.OldValue.Equals(dr["Ma_Cp2"]) || this.txtO_Cp4.OldValue.ToString() == dr["Ma_Cp2"].ToString())
                    {
                        dr["Ma_Cp2"] = txtO_Cp4.Value;
                        dr["Ma_SP"] = txtGhi_Chu.Value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Entering the unit column (index 2) refreshes that cell's list of allowed units.
        /// </summary>
        private void InitializegrdCt(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2) this.SetUnitInputMask();
        }

        /// <summary>
        /// Routes a finished edit by column. Item (0) and unit (2) redo the unit conversion, and
        /// RecalculateUnitConversion refreshes the total itself. Quantity (12), price (13) and
        /// amount (14) run RecalculateRow modes 1, 2 and 3, followed by the total.
        /// </summary>
        private void InitializeClampgrdCt(object sender, DataGridViewCellEventArgs e)
        { 
            if (e.ColumnIndex == 0)
            {
                RecalculateUnitConversion();
                return; 
            }
            if (e.ColumnIndex == 2)
            {
                RecalculateUnitConversion();
                return;
            }
            if (e.ColumnIndex == 12)
            {
                RecalculateCurrentRow(1);
                UpdateTotalAmount();
                return;
            }
            if (e.ColumnIndex == 13)
            {
                RecalculateCurrentRow(2);
                UpdateTotalAmount();
                return;
            }
            if (e.ColumnIndex == 14)
            {
                RecalculateCurrentRow(3);
                UpdateTotalAmount();
            }
        }

        /// <summary>
        /// The current line is kept when it is the only row, when it has an item, or when the
        /// active control holds text. Otherwise focus jumps to txtO_Cp5 and the grid is told to
        /// delete the empty line.
        /// </summary>
        private void InitializeReviewgrdChiTietState(object sender, EventArgs e)
        {
        	if (this.DetailGridBrowser.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row["Ma_Hang"].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
        		((Controls.GridDetail)this.DetailGridBrowser).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell; 
    		}
    		else
    		{
    			this.txtO_Cp5.Focus(); 
    			((Controls.GridDetail)this.DetailGridBrowser).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
        	}
    	}
        
        /// <summary>
        /// When AddNewDetailRow appended a line, which is now current, the cursor goes to its first
        /// cell. Otherwise it goes to the first cell of the next row.
        /// </summary>
        private void InitializeAddNewRowgrdChiTiet(object sender, EventArgs e)
        {
        	if (AddNewDetailRow(false))
            {
        		((Controls.GridDetail)DetailGridBrowser).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell; 
    		}
    		else
    		{
    			((Controls.GridDetail)DetailGridBrowser).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow; 
            }
        }
        #endregion Evens --------------------------------------------------------------------

        /// <summary>
        /// Recalculate-prices action. After the same header checks as OnSave, it collects one entry
        /// per Ma_Row from the lines and lets the user confirm quantities in InvoiceEditorForm3. On
        /// acceptance it replaces every line with fresh lines rebuilt from those quantities.
        /// </summary>
        private void FunctionMenu_Click(object sender, EventArgs e)
        {
            if (txtNgay_Ct.Value.Equals(System.DBNull.Value)) { MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            if (txtO_Cp9.Value.Equals(System.DBNull.Value)) { MessageBox.Show(EZInstance.GetTextString(74), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            if (txtO_Cp8.Value.Equals(System.DBNull.Value)) { MessageBox.Show(EZInstance.GetTextString(75), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            DataTable pdt_NTP_Master_Table = new DataTable();
            DataColumn Ma_Row; Ma_Row = new DataColumn("Ma_Row", typeof(string)); pdt_NTP_Master_Table.Columns.Add(Ma_Row);
            Ma_Row = new DataColumn("Ma_Cp1", typeof(string)); pdt_NTP_Master_Table.Columns.Add(Ma_Row);
            Ma_Row = new DataColumn("Ma_Cp2", typeof(string)); pdt_NTP_Master_Table.Columns.Add(Ma_Row);
            Ma_Row = new DataColumn("Ma_Hang", typeof(string)); pdt_NTP_Master_Table.Columns.Add(Ma_Row);
            Ma_Row = new DataColumn("Ten_Hang", typeof(string)); pdt_NTP_Master_Table.Columns.Add(Ma_Row);
            Ma_Row = new DataColumn("Ma_Dvt", typeof(string)); pdt_NTP_Master_Table.Columns.Add(Ma_Row);
            Ma_Row = new DataColumn("Tg_Nx", typeof(decimal)); pdt_NTP_Master_Table.Columns.Add(Ma_Row);
            Ma_Row = new DataColumn("So_Luong1", typeof(decimal)); pdt_NTP_Master_Table.Columns.Add(Ma_Row);
            // Keyed on Ma_Row, so only the first line with a given Ma_Row is kept. For example,
            // two lines sharing Ma_Row R1 with So_Luong1 5 and 3 give one entry with 5.
            pdt_NTP_Master_Table.PrimaryKey = new DataColumn[] { pdt_NTP_Master_Table.Columns["Ma_Row"] };
            DataRow dr_Temp;
            foreach (DataRow dr_Current in LocalDetailTable.Rows)
            {
                // Lines without an item or without a Ma_Row are left out of the popup, and so are
                // not rebuilt.
                if (dr_Current.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(dr_Current["Ma_Hang"].ToString()) && !string.IsNullOrEmpty(dr_Current["Ma_Row"].ToString()))
                {
                    dr_Temp = pdt_NTP_Master_Table.Rows.Find(dr_Current["Ma_Row"]);
                    if (dr_Temp == null)
                    {
                        dr_Temp = pdt_NTP_Master_Table.NewRow();
                        dr_Temp["Ma_Row"] = dr_Current["Ma_Row"];
                        dr_Temp["Ma_Cp1"] = dr_Current["Ma_Cp1"];
                        dr_Temp["Ma_Cp2"] = dr_Current["Ma_Cp2"];
                        dr_Temp["Ma_Hang"] = dr_Current["Ma_Hang"];
                        dr_Temp["Ten_Hang"] = dr_Current["Ten_Hang"];
                        dr_Temp["Ma_Dvt"] = dr_Current["Ma_Dvt"];
                        dr_Temp["Tg_Nx"] = dr_Current["Tg_Nx"];
                        dr_Temp["So_Luong1"] = dr_Current["So_Luong1"];
                        pdt_NTP_Master_Table.Rows.Add(dr_Temp);
                    }
                }
            }

            InvoiceEditorForm3 NTP_Popup = new InvoiceEditorForm3(SavedMasterOrder, txtNgay_Ct.Value, pdt_NTP_Master_Table);
            NTP_Popup.ShowDialog(); 
            // If the popup is closed without acceptance, the existing lines stay untouched.
            if (!NTP_Popup.CheckAccepted) return;
            int li_Ma_Dong = 0;
            object lo_Ma_Cp1 = string.Empty;
            object lo_Ma_Cp2 = string.Empty;
            object lo_So_Luong = 0;
            object lo_So_Luong1 = 0;
            // The Delete calls below walk a snapshot of the rows: saved rows are marked Deleted
            // for the save, unsaved ones are dropped, and rows deleted earlier stay deleted.
            //  Xoa cac dong cu.
            foreach (DataRow dr in LocalDetailTable.Select())
            {
                if (dr.RowState != DataRowState.Deleted) dr.Delete();
            }
            foreach (DataRow dr in pdt_NTP_Master_Table.Rows)
            {
                // Entries whose converted quantity is empty or 0 produce no line. Kept entries are
                // renumbered from Ma_Dong 1 upward.
                if (dr.RowState != DataRowState.Deleted && !dr["So_Luong1"].Equals(System.DBNull.Value) && !((decimal)dr["So_Luong1"] == 0))
                {
                    li_Ma_Dong++;
                    dr_Temp = NewDetailRow();
                    // A blank cost code on an entry falls back to the current header value.
                    lo_Ma_Cp1 =string.IsNullOrEmpty(dr["Ma_Cp1"].ToString()) ?txtO_Cp1.Value : dr["Ma_Cp1"];
                    lo_Ma_Cp2 =string.IsNullOrEmpty(dr["Ma_Cp2"].ToString()) ?txtO_Cp4.Value : dr["Ma_Cp2"];
                    lo_So_Luong1 = dr["So_Luong1"];
                    // This is the inverse of the RecalculateRow conversion: So_Luong1 36 with
                    // Tg_Nx 12 gives So_Luong 3, and with Tg_Nx −12 gives 432.
                    lo_So_Luong =Math.Round((decimal)dr["Tg_Nx"] > 0 ? (decimal)lo_So_Luong1 / (decimal)dr["Tg_Nx"] : (decimal)lo_So_Luong1 * Math.Abs((decimal)dr["Tg_Nx"]), QuantityDecimals, MidpointRounding.AwayFromZero);
                    dr_Temp["Ma_Row"] = dr["Ma_Row"];
                    dr_Temp["Ma_Dong"] = li_Ma_Dong;
                    dr_Temp["Ma_Hang"] = dr["Ma_Hang"];
                    dr_Temp["Ten_Hang"] = dr["Ten_Hang"];
                    dr_Temp["Ma_Dvt"] = dr["Ma_Dvt"];
                    dr_Temp["Tg_Nx"] = dr["Tg_Nx"];
                    dr_Temp["Ma_Cp1"] = lo_Ma_Cp1;
                    dr_Temp["Ma_Cp2"] = lo_Ma_Cp2;
                    dr_Temp["So_Luong"] = lo_So_Luong;
                    dr_Temp["So_Luong1"] = lo_So_Luong1;
                    // The rebuilt lines start with price, amount and rates at 0. Ma_SP and Ma_Lo
                    // are not carried over from the old lines.
                    dr_Temp["Gia_Nt2"] = 0;
                    dr_Temp["Gia_Nt"] = 0;
                    dr_Temp["Tien_Hang2"] = 0;
                    dr_Temp["Thue_Suat"] = 0;
                    dr_Temp["Ts_Ck"] = 0; 
                    dr_Temp["TS_Cp"] = 0;
                    LocalDetailTable.Rows.Add(dr_Temp);
                }
            }
            // Places the cursor on the first visible cell and focuses the grid so the user can
            // start entering prices.
            DetailGridBrowser.CurrentCell = DetailGridBrowser.FirstDisplayedCell;
            DetailGridBrowser.Focus();
        }
    }
}
