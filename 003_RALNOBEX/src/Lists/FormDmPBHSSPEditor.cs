/*
 * Edits one header record together with a detail grid of client codes and percentage rates. OnShow
 * copies the current row's fields into the header controls, and OnReset builds or reloads the
 * detail table and binds it to the grid. OnSave checks the header, writes the control values into
 * a data row and hands that row and the detail table to the data-access object in one call. Two
 * grid event handlers decide whether leaving an edge cell moves on, appends a row or deletes an
 * empty one. An Excel import fills the detail table from the first worksheet while the thread
 * culture is temporarily switched to fixed en-US number formats.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Threading;
using System.Globalization;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Hợp đồng doanh số biếu phương tiện
    /// </summary>
    public class FormDmPBHSSPEditor : FormListEditor
    {
        /// <summary>
        /// Data-access object shared by OnReset, which loads the detail table, and OnSave, which
        /// persists the header row together with that table.
        /// </summary>
        private DmPBSPDataAccess LocalHandler = new DmPBSPDataAccess();
        
        // Table
        private DataTable TableDetailTableHS;

        // Form
        public FormDmPBHSSPEditor()
        {
            // HandleFormLanguage must run after InitializeComponent, because it writes header text
            // onto grid columns that InitializeComponent creates; in the other order those columns
            // would still be null.
            InitializeComponent();
            HandleFormLanguage();
        }

        // Form
        public FormDmPBHSSPEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
            : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
        {
            // The four values go to the base form; UserDefined4 is read again in OnSave and stored
            // in the ma_ngoai_te column.
            InitializeComponent();
            HandleFormLanguage();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base form handles everything else
            // it owns.
            if (disposing && (components != null)) components.Dispose();
            
            base.Dispose(disposing);
        }

        #region " Windows Form Designer generated code "

        private System.ComponentModel.IContainer components;
        private TextSearch txtma_ct;
        private TextControl txtten_ct;
        private LabelControl lblma_ct;
        private TextControl txtma_mh;
        /// <summary>
        /// Lookup against table "dmhs" that shows its match in the read-only txtma_mh; OnSave
        /// refuses to save while this box's Text is empty.
        /// </summary>
        private TextSearch txttk_mh;
        private LabelControl lblTen_Mat_Hang;
        private LabelControl lblDien_Giai;
        private LabelControl Label1;
        private TextControl txtdien_giai;
        private TextControl txtdien_giai_en;
        /// <summary>
        /// Detail grid whose three columns bind to ma_client, ten_client and ty_le_doanh_so in
        /// TableDetailTableHS. Users cannot add or delete rows directly, so rows are added or
        /// removed only by the code below.
        /// </summary>
        private GridDetail kryptonDataGridView1;
        private LabelControl Label4;
        private TextOption txtma_nt;
        private LabelControl LabelControl2;
        /// <summary>
        /// Despite its name, this field is the import button; its Click event runs
        /// btnImport_Click_Click.
        /// </summary>
        private BtnControl btnImport_Click;
        private SearchColumn ma_phuong_tien;
        private NumericColumn ty_le_doanh_so;
        private System.Windows.Forms.DataGridViewTextBoxColumn ten_phuong_tien; 

        // Required by the Windows Form Designer
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmPBHSSPEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtma_ct = new RALNOBEX.Controls.TextSearch();
            this.txtten_ct = new RALNOBEX.Controls.TextControl();
            this.lblma_ct = new RALNOBEX.Controls.LabelControl();
            this.txtma_mh = new RALNOBEX.Controls.TextControl();
            this.txttk_mh = new RALNOBEX.Controls.TextSearch();
            this.lblTen_Mat_Hang = new RALNOBEX.Controls.LabelControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.Label1 = new RALNOBEX.Controls.LabelControl();
            this.txtdien_giai = new RALNOBEX.Controls.TextControl();
            this.txtdien_giai_en = new RALNOBEX.Controls.TextControl();
            this.kryptonDataGridView1 = new RALNOBEX.Controls.GridDetail();
            this.ma_phuong_tien = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.ten_phuong_tien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ty_le_doanh_so = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Label4 = new RALNOBEX.Controls.LabelControl();
            this.txtma_nt = new RALNOBEX.Controls.TextOption();
            this.LabelControl2 = new RALNOBEX.Controls.LabelControl();
            this.btnImport_Click = new RALNOBEX.Controls.BtnControl();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Base controls
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 475);
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 475);
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 475);
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 478);
            this.TextValidateLastControl.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            // 
            // txtma_ct
            // 
            this.txtma_ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtma_ct.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtma_ct.EmptyIsValid = true;
            this.txtma_ct.FieldDisplay = "ten_client";
            this.txtma_ct.FieldName = string.Empty;
            this.txtma_ct.FirstFilter = "ma_client like '@1@'";
            this.txtma_ct.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.txtma_ct.FoundIsValid = true;
            this.txtma_ct.Location = new System.Drawing.Point(97, 67);
            this.txtma_ct.MaxLength = 32;
            this.txtma_ct.Name = "txtma_ct";
            this.txtma_ct.OldValue = null;
            this.txtma_ct.Size = new System.Drawing.Size(111, 20);
            this.txtma_ct.TabIndex = 1;
            this.txtma_ct.TableName = "client";
            this.txtma_ct.TargetTranslatorTextBox = null;
            this.txtma_ct.TextDisplay = this.txtten_ct;
            this.txtma_ct.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtma_ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtma_ct.Value = resources.GetObject("txtma_ct.Value");
            // 
            // txtten_ct
            // 
            this.txtten_ct.BackColor = System.Drawing.SystemColors.Control;
            this.txtten_ct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtten_ct.Enabled = false;
            this.txtten_ct.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.txtten_ct.ForeColor = System.Drawing.Color.Blue;
            this.txtten_ct.Location = new System.Drawing.Point(214, 70);
            this.txtten_ct.Name = "txtten_ct";
            this.txtten_ct.OldValue = null;
            this.txtten_ct.Size = new System.Drawing.Size(570, 13);
            this.txtten_ct.TabIndex = 86;
            this.txtten_ct.TargetTranslatorTextBox = null;
            this.txtten_ct.Value = resources.GetObject("txtten_ct.Value");
            // 
            // lblma_ct
            // 
            this.lblma_ct.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.lblma_ct.Location = new System.Drawing.Point(9, 31);
            this.lblma_ct.Name = "lblma_ct";
            this.lblma_ct.Size = new System.Drawing.Size(85, 28);
            this.lblma_ct.TabIndex = 83;
            this.lblma_ct.Text = "Chng t";
            this.lblma_ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblma_ct.TextStringID = 504;
            // 
            // txtma_mh
            // 
            this.txtma_mh.BackColor = System.Drawing.SystemColors.Control;
            this.txtma_mh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtma_mh.Enabled = false;
            this.txtma_mh.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.txtma_mh.ForeColor = System.Drawing.Color.Blue;
            this.txtma_mh.Location = new System.Drawing.Point(214, 38);
            this.txtma_mh.Name = "txtma_mh";
            this.txtma_mh.OldValue = null;
            this.txtma_mh.Size = new System.Drawing.Size(570, 13);
            this.txtma_mh.TabIndex = 85;
            this.txtma_mh.TargetTranslatorTextBox = null;
            this.txtma_mh.Value = resources.GetObject("txtma_mh.Value");
            // 
            // txttk_mh
            // 
            this.txttk_mh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txttk_mh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txttk_mh.FieldDisplay = "ma_mh";
            this.txttk_mh.FieldName = string.Empty;
            this.txttk_mh.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.txttk_mh.Location = new System.Drawing.Point(97, 35);
            this.txttk_mh.MaxLength = 32;
            this.txttk_mh.Name = "txttk_mh";
            this.txttk_mh.OldValue = null;
            this.txttk_mh.Size = new System.Drawing.Size(111, 20);
            this.txttk_mh.TabIndex = 0;
            this.txttk_mh.TableName = "dmhs";
            this.txttk_mh.TargetTranslatorTextBox = null;
            this.txttk_mh.TextDisplay = this.txtma_mh;
            this.txttk_mh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txttk_mh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txttk_mh.Value = resources.GetObject("txttk_mh.Value");
            // 
            // lblTen_Mat_Hang
            // 
            this.lblTen_Mat_Hang.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.lblTen_Mat_Hang.Location = new System.Drawing.Point(9, 63);
            this.lblTen_Mat_Hang.Name = "lblTen_Mat_Hang";
            this.lblTen_Mat_Hang.Size = new System.Drawing.Size(85, 28);
            this.lblTen_Mat_Hang.TabIndex = 84;
            this.lblTen_Mat_Hang.Text = "i tng";
            this.lblTen_Mat_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Mat_Hang.TextStringID = 540;
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(9, 127);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(85, 28);
            this.lblDien_Giai.TabIndex = 89;
            this.lblDien_Giai.Text = "Din gii";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 286;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.Label1.Location = new System.Drawing.Point(9, 95);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(85, 28);
            this.Label1.TabIndex = 90;
            this.Label1.Text = "Tiu  giai";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label1.TextStringID = 285;
            // 
            // txtdien_giai
            // 
            this.txtdien_giai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
            this.txtdien_giai.ButtonTranslatorIsShowed = true;
            this.txtdien_giai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtdien_giai.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.txtdien_giai.Location = new System.Drawing.Point(97, 131);
            this.txtdien_giai.MaxLength = 128;
            this.txtdien_giai.Name = "txtdien_giai";
            this.txtdien_giai.OldValue = null;
            this.txtdien_giai.Size = new System.Drawing.Size(687, 20);
            this.txtdien_giai.TabIndex = 3;
            this.txtdien_giai.TargetTranslatorTextBox = this.txtdien_giai_en;
            this.txtdien_giai.TranslatorReversed = true;
            this.txtdien_giai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtdien_giai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtdien_giai.Value = resources.GetObject("txtdien_giai.Value");
            // 
            // txtdien_giai_en
            // 
            this.txtdien_giai_en.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
            this.txtdien_giai_en.ButtonTranslatorIsShowed = true;
            this.txtdien_giai_en.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtdien_giai_en.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.txtdien_giai_en.Location = new System.Drawing.Point(97, 99);
            this.txtdien_giai_en.MaxLength = 128;
            this.txtdien_giai_en.Name = "txtdien_giai_en";
            this.txtdien_giai_en.OldValue = null;
            this.txtdien_giai_en.Size = new System.Drawing.Size(687, 20);
            this.txtdien_giai_en.TabIndex = 2;
            this.txtdien_giai_en.TargetTranslatorTextBox = this.txtdien_giai;
            this.txtdien_giai_en.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtdien_giai_en.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtdien_giai_en.Value = resources.GetObject("txtdien_giai_en.Value");
            // 
            // kryptonDataGridView1
            // 
            this.kryptonDataGridView1.AllowUserToAddRows = false;
            this.kryptonDataGridView1.AllowUserToDeleteRows = false;
            this.kryptonDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonDataGridView1.CheckAutoSize = true;
            this.kryptonDataGridView1.CheckColor = false;
            this.kryptonDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kryptonDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ma_phuong_tien,
            this.ten_phuong_tien,
            this.ty_le_doanh_so});
            this.kryptonDataGridView1.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.kryptonDataGridView1.IsParentBrowser = false;
            this.kryptonDataGridView1.Location = new System.Drawing.Point(0, 190);
            this.kryptonDataGridView1.Name = "kryptonDataGridView1";
            this.kryptonDataGridView1.Size = new System.Drawing.Size(796, 319);
            this.kryptonDataGridView1.TabIndex = 5;
            this.kryptonDataGridView1.CellRightLeaved += KryptonDataGridView1_CellRightLeaved;
            this.kryptonDataGridView1.CellBottomLeftLeaved += KryptonDataGridView1_CellBottomLeftLeaved;

            // 
            // ma_phuong_tien
            // 
            this.ma_phuong_tien.DataPropertyName = "ma_client";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ma_phuong_tien.DefaultCellStyle = dataGridViewCellStyle1;
            this.ma_phuong_tien.DestinationFields = "ten_client";
            this.ma_phuong_tien.DisabledForeColor = System.Drawing.Color.Blue;
            this.ma_phuong_tien.EmptyIsValid = true;
            this.ma_phuong_tien.FirstFilter = "ma_client like '@1@'";
            this.ma_phuong_tien.HeaderText = "Mu m";
            this.ma_phuong_tien.Name = "ma_phuong_tien";
            this.ma_phuong_tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ma_phuong_tien.SourceFields = "ten_client";
            this.ma_phuong_tien.TableName = "client";
            this.ma_phuong_tien.Width = 120;
            // 
            // ten_phuong_tien
            // 
            this.ten_phuong_tien.DataPropertyName = "ten_client";
            this.ten_phuong_tien.HeaderText = "Tn phng tin";
            this.ten_phuong_tien.Name = "ten_phuong_tien";
            this.ten_phuong_tien.ReadOnly = true;
            this.ten_phuong_tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ten_phuong_tien.Width = 513;
            // 
            // ty_le_doanh_so
            // 
            this.ty_le_doanh_so.DataPropertyName = "ty_le_doanh_so";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ty_le_doanh_so.DefaultCellStyle = dataGridViewCellStyle2;
            this.ty_le_doanh_so.HeaderText = "T l";
            this.ty_le_doanh_so.Name = "ty_le_doanh_so";
            this.ty_le_doanh_so.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ty_le_doanh_so.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.ty_le_doanh_so.Width = 120;
            this.ty_le_doanh_so.ZeroIsValid = true;
            // 
            // Label4
            // 
            this.Label4.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.Label4.ForeColor = System.Drawing.Color.Blue;
            this.Label4.Location = new System.Drawing.Point(126, 159);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(290, 28);
            this.Label4.TabIndex = 96;
            this.Label4.Text = "<ENTER> Chn b sung da liu";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label4.TextStringID = 1157;
            // 
            // txtma_nt
            // 
            this.txtma_nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtma_nt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtma_nt.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.txtma_nt.InputMask = "&&&";
            this.txtma_nt.Location = new System.Drawing.Point(97, 163);
            this.txtma_nt.Name = "txtma_nt";
            this.txtma_nt.OldValue = null;
            this.txtma_nt.Size = new System.Drawing.Size(23, 20);
            this.txtma_nt.TabIndex = 4;
            this.txtma_nt.TargetTranslatorTextBox = null;
            this.txtma_nt.Text = "VND";
            this.txtma_nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtma_nt.Value = "VND";
            // 
            // LabelControl2
            // 
            this.LabelControl2.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.LabelControl2.Location = new System.Drawing.Point(9, 159);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(85, 28);
            this.LabelControl2.TabIndex = 95;
            this.LabelControl2.Text = "Tin t";
            this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl2.TextStringID = 1156;
            // 
            // btnImport_Click
            // 
            this.btnImport_Click.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport_Click.Font = new System.Drawing.Font(S.CurrentFont.Name, 8.25F);
            this.btnImport_Click.Location = new System.Drawing.Point(709, 167);
            this.btnImport_Click.Name = "btnImport_Click";
            this.btnImport_Click.Size = new System.Drawing.Size(75, 23);
            this.btnImport_Click.TabIndex = 98;
            this.btnImport_Click.TabStop = false;
            this.btnImport_Click.Text = "Nhp liu...";
            this.btnImport_Click.UseVisualStyleBackColor = true;
            this.btnImport_Click.Click += new System.EventHandler(this.btnImport_Click_Click);
            // 
            // FormDmPBHSSPEditor
            // 
            this.AddTitleText = "Nhp hp ng doanh s biu phng tin";
            this.ClientSize = new System.Drawing.Size(796, 509);
            this.Controls.Add(this.btnImport_Click);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txtma_nt);
            this.Controls.Add(this.LabelControl2);
            this.Controls.Add(this.kryptonDataGridView1);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtdien_giai);
            this.Controls.Add(this.txtdien_giai_en);
            this.Controls.Add(this.txtma_ct);
            this.Controls.Add(this.lblma_ct);
            this.Controls.Add(this.txtma_mh);
            this.Controls.Add(this.txtten_ct);
            this.Controls.Add(this.txttk_mh);
            this.Controls.Add(this.lblTen_Mat_Hang);
            this.EditTitleText = "Sa hp ng doanh s biu phng tin";
            this.Name = "FormDmPBHSSPEditor";
            this.ShowFreeFields = false;
            this.Text = "Nhp hp ng doanh s biu phng tin";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblTen_Mat_Hang, 0);
            this.Controls.SetChildIndex(this.txttk_mh, 0);
            this.Controls.SetChildIndex(this.txtten_ct, 0);
            this.Controls.SetChildIndex(this.txtma_mh, 0);
            this.Controls.SetChildIndex(this.lblma_ct, 0);
            this.Controls.SetChildIndex(this.txtma_ct, 0);
            this.Controls.SetChildIndex(this.txtdien_giai_en, 0);
            this.Controls.SetChildIndex(this.txtdien_giai, 0);
            this.Controls.SetChildIndex(this.Label1, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.kryptonDataGridView1, 0);
            this.Controls.SetChildIndex(this.LabelControl2, 0);
            this.Controls.SetChildIndex(this.txtma_nt, 0);
            this.Controls.SetChildIndex(this.Label4, 0);
            this.Controls.SetChildIndex(this.btnImport_Click, 0);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        // HandleFormLanguage
        private void HandleFormLanguage()
        {
            // Form
            AddTitleText = EZInstance.GetTextString(1164); //A
            // These runtime strings replace the header texts set in InitializeComponent. The code
            // and name column headers are each built by joining two looked-up strings with ".".
            EditTitleText = EZInstance.GetTextString(1165); //E
            ma_phuong_tien.HeaderText = EZInstance.GetTextString(463, false) + "." + EZInstance.GetTextString(644, true);  //A 
            ten_phuong_tien.HeaderText = EZInstance.GetTextString(463, false) + "." + EZInstance.GetTextString(1184, true);  //A 
            ty_le_doanh_so.HeaderText = EZInstance.GetTextString(1075, true); //A
        }

        // OnShow
        public override void OnShow()
        {
            // The header controls are filled from LocalCurrentRow before base.OnShow runs;
            // ma_ngoai_te is not loaded here, because OnSave takes it from UserDefined4.
            txttk_mh.Value = LocalCurrentRow["ma_hs"];
            txtma_mh.Value = LocalCurrentRow["ma_mh"];
            txtma_ct.Value = LocalCurrentRow["ma_client"];
            txtten_ct.Value = LocalCurrentRow["ten_client"];
            txtdien_giai_en.Value = LocalCurrentRow["dien_giai_en"];
            txtdien_giai.Value = LocalCurrentRow["dien_giai"];
            txtma_nt.Value = LocalCurrentRow["ma_nt"];

            // Base show
            base.OnShow();
        }

        // OnReset
        protected override void OnReset()
        {
            // For a new record, the empty table shape is fetched once with id -1 and then reused.
            // It is cleared and given one row with a rate of 0, because the grid does not let
            // users add rows themselves. For an existing record, the detail rows are reloaded by
            // the current row's ct_id.
            if (NewChecked)
            {
                if (TableDetailTableHS == null) TableDetailTableHS = LocalHandler.GetDetailTableHS(-1);
                DataRow LocalNewRow = TableDetailTableHS.NewRow();
                LocalNewRow["ty_le_doanh_so"] = 0;
                TableDetailTableHS.Rows.Clear();
                TableDetailTableHS.Rows.Add(LocalNewRow);
            }
            else TableDetailTableHS = LocalHandler.GetDetailTableHS(LocalCurrentRow["ct_id"]);
            // A new BindingSource is created on each reset; ChkLastCurrentRow later casts
            // DataSource back to BindingSource to move its Position.
            kryptonDataGridView1.DataSource = new BindingSource(TableDetailTableHS, TableDetailTableHS.TableName);
            base.OnReset();
        }

        // SaveData
        public override bool OnSave()
        {
            // The check uses Text rather than Value, so a lookup box that shows no text blocks the
            // save and shows message 123.
            if (string.IsNullOrEmpty(txttk_mh.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // Local
            DataRow LocalNewRow;
            // A new record fills a fresh row that is added to LocalTable only after a successful
            // save. An edit writes straight into LocalCurrentRow.
            if (NewChecked) LocalNewRow = LocalTable.NewRow();
            else LocalNewRow = LocalCurrentRow;

            // Handle variables
            LocalNewRow["ma_dvcs"] = EZInstance.Subsidiary;
            LocalNewRow["ma_hs"] = txttk_mh.Value;
            LocalNewRow["ma_mh"] = txtma_mh.Value;
            LocalNewRow["ma_client"] = txtma_ct.Value;
            LocalNewRow["ten_client"] = txtten_ct.Value;
            LocalNewRow["dien_giai_en"] = txtdien_giai_en.Value;
            LocalNewRow["dien_giai"] = txtdien_giai.Value;
            LocalNewRow["ma_ngoai_te"] = UserDefined4;
            LocalNewRow["ma_nt"] = txtma_nt.Value;
            LocalNewRow["sua_ngaygio"] = EZInstance.EnableTriggerRead;
            LocalNewRow["nguoi_sua"] = S.UserLogin;

            // Save
            if (!LocalHandler.SaveRowHS(NewChecked, LocalNewRow, TableDetailTableHS))
            {
                // When the data-access save fails, the method returns false and the base OnSave is
                // not called.
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // Add, Set current row & table
            if (NewChecked) LocalTable.Rows.Add(LocalNewRow);
            // AcceptChanges marks the list table unchanged, so the saved header row no longer
            // counts as a pending edit. Focus then returns to the first header field.
            LocalCurrentRow = LocalNewRow;
            LocalTable.AcceptChanges();
            txttk_mh.Focus();
            return base.OnSave();
        }

        // CellBottomLeftLeaved
        private void KryptonDataGridView1_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            // With a single row, moving on is always allowed. With more rows, a current row whose
            // ma_client is empty, while the form's active control also holds no text, is deleted
            // and focus jumps to txttk_mh. Example: three rows where the third is blank; leaving
            // it gives DeleteCurrentRow.
            if (kryptonDataGridView1.Rows.Count == 1) kryptonDataGridView1.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            else if (string.IsNullOrEmpty(((DataRowView)kryptonDataGridView1.CurrentRow.DataBoundItem).Row["ma_client"].ToString()) && string.IsNullOrEmpty(ActiveControl.Text))
            {
                txttk_mh.Focus();
                kryptonDataGridView1.UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
            else kryptonDataGridView1.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }

        // CellRightLeaved
        private void KryptonDataGridView1_CellRightLeaved(object sender, EventArgs e)
        {
            // Chk L/R
            if (ChkLastCurrentRow(false)) kryptonDataGridView1.UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            else kryptonDataGridView1.UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        // Chk Last Current Row
        private bool ChkLastCurrentRow(bool WillAddNew)
        {
            // Returns false when there is no data-bound current row, and also for any row except
            // the last one, so a row is appended only when the user leaves the last row.
            if (kryptonDataGridView1.CurrentRow == null || kryptonDataGridView1.CurrentRow.DataBoundItem == null) return false;
            DataRow LocalDataRow = ((DataRowView)kryptonDataGridView1.CurrentRow.DataBoundItem).Row;
            if (kryptonDataGridView1.CurrentRow.Index != kryptonDataGridView1.Rows.Count - 1) return false;

            // Add new row
            kryptonDataGridView1.EndEdit();
            // EndEdit has already committed the pending cell value before the new row is added.
            // The new row starts with a rate of 0, matching the row added in OnReset.
            DataRow LocalNewRow = TableDetailTableHS.NewRow();
            LocalNewRow["ty_le_doanh_so"] = 0;
            TableDetailTableHS.Rows.Add(LocalNewRow);

            // Pos
            BindingSource LocalBindingSource = kryptonDataGridView1.DataSource as BindingSource;
            // Moving Position by one makes the appended row the current row.
            LocalBindingSource.Position++;
            return true;
        }

        // Source Excel
        private void btnImport_Click_Click(object sender, EventArgs e)
        {
            OpenFileDialog LocalOpenFileDialog = new OpenFileDialog();
            LocalOpenFileDialog.InitialDirectory = string.Empty;
            LocalOpenFileDialog.Filter = "Files (*.xls;*.xlsx)|*.xls;*.xlsx";
            LocalOpenFileDialog.CheckFileExists = true;
            LocalOpenFileDialog.ShowDialog();
            // An empty FileName, for example after cancelling the dialog, or a path that no longer
            // exists stops the import before Excel is touched.
            if (string.IsNullOrEmpty(LocalOpenFileDialog.FileName) || !File.Exists(LocalOpenFileDialog.FileName)) return;
            ExcelRead(LocalOpenFileDialog.FileName);
        }

        // Read from Excel
        private bool ExcelRead(string xlPath)
        {            
            // Start Excel
            Microsoft.Office.Interop.Excel.Application LocalExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // On this path the method returns before any culture setting has been changed.
            if (LocalExcel == null) { MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop); return false; }

            // Save culture format
            string LocalOldShortDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // Each number and date setting is saved separately, and so is the culture object
            // itself, so both exit paths can put them back.
            string LocalOldNumberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string LocalOldNumberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string LocalOldNegativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int LocalOldNumberNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string LocalOldCurrencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string LocalOldCurrencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            CultureInfo LocalOldCurrentCulture = Thread.CurrentThread.CurrentCulture;

            // set culture format
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // A fresh en-US culture is given fixed separators, so decimal.Parse on cell text reads
            // "0.15" as 0.15 whatever the user's regional settings are.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

            // Row Start
            int LocalRowStart = 1;

            // Local Variables
            Microsoft.Office.Interop.Excel.Range LocalRange = null;
            // LocalRowStart is increased before every read, so worksheet row 1 is never read and
            // data starts at row 2. The same counter reports the failing row in the error message.
            Array LocalArray = null;

            // Clear Selected
            if (kryptonDataGridView1.CurrentRow != null && kryptonDataGridView1.CurrentRow.DataBoundItem != null)
            {
                // Existing detail rows are removed only when the grid has a data-bound current
                // row; imported rows are then added after whatever remains.
                NorvaVel.NorvaVel.DataTableDeleteAllRows(TableDetailTableHS);
            }

            try
            {
                // Open Fiel & Select first Sheet
                Microsoft.Office.Interop.Excel.Workbook LocalWorkbook = LocalExcel.Workbooks.Open(xlPath, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets LocalSheets = LocalWorkbook.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet LocalWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)LocalSheets.get_Item(1);

                #region [Detail]
                //Run
                while (true)
                {
                    LocalRowStart += 1;
                    // Columns A to D are fetched as one range; A gives the code, B the name and C
                    // the rate, while D is read but not used.
                    LocalRange = LocalWorksheet.get_Range("A" + LocalRowStart.ToString(), "D" + LocalRowStart.ToString());
                    // The Value of a multi-cell range is a 1-based two-dimensional array, so
                    // GetValue(1, 1) is column A and GetValue(1, 3) is column C.
                    LocalArray = (Array)LocalRange.Cells.Value;

                    // Chk Stop
                    if (LocalArray.GetValue(1, 1) == null || string.IsNullOrEmpty(LocalArray.GetValue(1, 1).ToString().Trim()) || LocalArray.GetValue(1, 3) == null || string.IsNullOrEmpty(LocalArray.GetValue(1, 3).ToString().Trim())) break;

                    // Draw
                    DataRow LocalRow = TableDetailTableHS.NewRow();
                    LocalRow["ma_client"] = LocalArray.GetValue(1, 1).ToString().Trim();
                    LocalRow["ten_client"] = LocalArray.GetValue(1, 2) == null ? string.Empty : LocalArray.GetValue(1, 2).ToString().Trim();
                    // A non-numeric value in column C throws here and goes to the catch block. For
                    // example, bad text in row 5 reports row 5, while rows 2 to 4 stay in the
                    // table.
                    LocalRow["ty_le_doanh_so"] = decimal.Parse(LocalArray.GetValue(1, 3).ToString().Trim());
                    TableDetailTableHS.Rows.Add(LocalRow);
                }
                #endregion
            }
            catch
            {
                // These writes change the temporary en-US culture; the thread is put back to the
                // user's settings by reassigning the saved culture object on the last restore
                // line.
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = LocalOldShortDatePattern;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = LocalOldNumberDecimalSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = LocalOldNumberGroupSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = LocalOldNegativeSign;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = LocalOldNumberNegativePattern;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = LocalOldCurrencyDecimalSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = LocalOldCurrencyGroupSeparator;
                Thread.CurrentThread.CurrentCulture = LocalOldCurrentCulture;
                // On failure, the workbooks are closed and Excel quits before the error message is
                // shown.
                LocalExcel.Workbooks.Close();
                LocalExcel.Quit();
                MessageBox.Show(EZInstance.GetTextString(230) + ", dng: " + LocalRowStart.ToString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // Restore

            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = LocalOldShortDatePattern;
            // The restore on success matches the catch block, again ending with the saved culture
            // object.
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = LocalOldNumberDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = LocalOldNumberGroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = LocalOldNegativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = LocalOldNumberNegativePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = LocalOldCurrencyDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = LocalOldCurrencyGroupSeparator;
            Thread.CurrentThread.CurrentCulture = LocalOldCurrentCulture;
            // The completion message appears while Excel is still running; it is closed after the
            // user dismisses the message.
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Close File
            LocalExcel.Workbooks.Close();
            // Excel is closed on both the success and the failure path.
            LocalExcel.Quit();
            // On success the imported rows are already in TableDetailTableHS, which the grid shows
            // through its BindingSource.
            return true;

        }
    }
}
