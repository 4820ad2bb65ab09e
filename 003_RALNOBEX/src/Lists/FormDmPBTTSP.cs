/*
 * Two forms for the dmPBTTSP list work as a pair. The lister loads rows for the current subsidiary
 * and the UserDefined4 value through DmPBSPDataAccess. Its add and edit actions each build a fresh
 * editor that receives the same four user-defined values. The editor copies one row's columns into
 * its controls in OnShow and writes the same controls back to the same columns in OnSave, saving
 * to the database before it changes the local table. The lister's Done action calls PhanBo_TTSP
 * once for each chosen row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using EZLIB;


namespace RALNOBEX.Lists
{
    #region FormDmPBTTSPEditor

    /// <summary>
    /// Summary description for FormDmPBTTSPEditor.
    /// </summary>
    public class FormDmPBTTSPEditor : FormListEditor
    {
        #region "Variables"
        
        /// <summary>
        /// One data-access instance per editor; OnSave is its only user here.
        /// </summary>
        DmPBSPDataAccess mpoDmPBSPDataAccess = new DmPBSPDataAccess();
        #endregion

        #region "Event Procedures"
        

        public FormDmPBTTSPEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Set after InitializeComponent, which assigns the design-time text "Add Notation";
            // assigning earlier would let that literal overwrite the localized titles.
            AddTitleText = EZInstance.GetTextString(1177);
            EditTitleText = EZInstance.GetTextString(1178);
        }
        
        /// <summary>
        /// The four user-defined values go to the base form; OnSave later writes UserDefined4 into
        /// the Ma_NgonNgu column.
        /// </summary>
        public FormDmPBTTSPEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
        : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            AddTitleText = EZInstance.GetTextString(1177);
            EditTitleText = EZInstance.GetTextString(1178);
        }

        /// <summary>
        /// Each control is loaded from a column here and written back to that same column in
        /// OnSave, so the two column lists must change together. For example, txtMa_PBCP shows
        /// Ma_PBTTSP and is saved to Ma_PBTTSP.
        /// </summary>
        public override void OnShow()
        {
            txtMa_PBCP.Value = LocalCurrentRow[EZTEXT.Ma_PBTTSP];
            txtTen_PBCP.Value = LocalCurrentRow[EZTEXT.Ten_PBTTSP];
            txtMa_PBTTSP.Value = LocalCurrentRow[EZTEXT.Ma_KhoanMuc];
            txtTen_PBTTSP.Value = LocalCurrentRow[EZTEXT.Ten_KhoanMuc];
            txtTen_KhoanMuc.Value = LocalCurrentRow[EZTEXT.Loai_20];
            txtMa_KhoanMuc.Value = LocalCurrentRow[EZTEXT.Loai_10];
            txtLoai_10.Value = LocalCurrentRow[EZTEXT.Sua_DVCS];

            base.OnShow();
        }
        /// <summary>
        /// Returns false, keeping the editor open, when the first code box is empty or the database
        /// write does not report exactly one row. On success it returns the base result.
        /// </summary>
        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(txtMa_PBCP.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            DataRow loNewDataRow;

            // A new record gets a detached row from LocalTable; an edit writes straight into the
            // row being shown.
            if (NewChecked == true)
            {
                loNewDataRow = LocalTable.NewRow();
            }
            else
            {
                loNewDataRow = LocalCurrentRow;
            }

            // The subsidiary is stamped on every save, whether the record is new or edited.
            loNewDataRow[EZTEXT.Ma_DiaDiem] = EZInstance.Subsidiary;

            loNewDataRow[EZTEXT.Ma_PBTTSP] = txtMa_PBCP.Value;
            loNewDataRow[EZTEXT.Ten_PBTTSP] = txtTen_PBCP.Value;
            loNewDataRow[EZTEXT.Ma_KhoanMuc] = txtMa_PBTTSP.Value;
            loNewDataRow[EZTEXT.Ten_KhoanMuc] = txtTen_PBTTSP.Value;
            loNewDataRow[EZTEXT.Loai_20] = txtTen_KhoanMuc.Value;
            loNewDataRow[EZTEXT.Loai_10] = txtMa_KhoanMuc.Value;
            loNewDataRow[EZTEXT.Sua_DVCS] = txtLoai_10.Value;

            //Language options
            loNewDataRow[EZTEXT.Ma_NgonNgu] = UserDefined4;
            // The last-user column is set to the logged-in user; the creator is set only on a new
            // record.
            loNewDataRow[EZTEXT.NSD] = EZInstance.UserName;
            // The creator column is written only on insert, so editing keeps the original creator.
            if (NewChecked == true)
            {
                loNewDataRow[EZTEXT.CreatedUser] = EZInstance.UserName;
            }
            

            //Save to Database
            if (mpoDmPBSPDataAccess.SaveRow(NewChecked, loNewDataRow) != 1)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            //Save to Local DataTable
            if (NewChecked == true)
            {
                // A new row joins LocalTable only after SaveRow succeeds, so a failed insert
                // leaves the local list unchanged.
                LocalTable.Rows.Add(loNewDataRow);
            }
            LocalCurrentRow = loNewDataRow;
            // AcceptChanges marks the saved values as unchanged, so the table no longer treats
            // them as pending edits.
            LocalTable.AcceptChanges();

            // Focus returns to the first code box, ready for the next entry.
            txtMa_PBCP.Focus();

            return base.OnSave();
        }
        #endregion

        #region "Functions"

        #endregion


        #region Designer generated code

        #region Windows Form Designer generated fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A search box on table dmPBTTSP whose match is shown in txtTen_PBTTSP; EmptyIsValid lets
        /// it stay blank.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtMa_PBTTSP;

        private RALNOBEX.Controls.TextControl txtTen_PBTTSP;

        private RALNOBEX.Controls.LabelControl label2;

        private RALNOBEX.Controls.TextControl txtTen_PBCP;

        /// <summary>
        /// A search box on table dmPBCP, shown in txtTen_PBCP. It is the one field OnSave requires
        /// to be non-empty.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtMa_PBCP;

        private RALNOBEX.Controls.LabelControl lblMa_LoaiPB;

        private RALNOBEX.Controls.LabelControl lblMa_LyDo;

        private RALNOBEX.Controls.LabelControl lblMa_KhoanMuc;

        /// <summary>
        /// This box and txtTen_KhoanMuc name each other as TargetTranslatorTextBox; only this one
        /// sets TranslatorReversed.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtMa_KhoanMuc;

        private RALNOBEX.Controls.TextControl txtTen_KhoanMuc;

        private RALNOBEX.Controls.LabelControl lblTen_KhoanMuc;

        /// <summary>
        /// A one-character option box (mask "X") that defaults to "N"; its value is stored in
        /// Sua_DVCS.
        /// </summary>
        private RALNOBEX.Controls.TextOption txtLoai_10;

        private RALNOBEX.Controls.LabelControl label3;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null, and the check
            // skips disposing it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }   

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmPBTTSPEditor));
            this.txtMa_PBTTSP = new RALNOBEX.Controls.TextSearch();
            this.txtTen_PBTTSP = new RALNOBEX.Controls.TextControl();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_PBCP = new RALNOBEX.Controls.TextControl();
            this.txtMa_PBCP = new RALNOBEX.Controls.TextSearch();
            this.lblMa_LoaiPB = new RALNOBEX.Controls.LabelControl();
            this.lblMa_LyDo = new RALNOBEX.Controls.LabelControl();
            this.lblMa_KhoanMuc = new RALNOBEX.Controls.LabelControl();
            this.txtMa_KhoanMuc = new RALNOBEX.Controls.TextControl();
            this.txtTen_KhoanMuc = new RALNOBEX.Controls.TextControl();
            this.lblTen_KhoanMuc = new RALNOBEX.Controls.LabelControl();
            this.txtLoai_10 = new RALNOBEX.Controls.TextOption();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 162);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 162);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 162);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 165);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // txtMa_PBTTSP
            // 
            this.txtMa_PBTTSP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_PBTTSP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_PBTTSP.EmptyIsValid = true;
            this.txtMa_PBTTSP.FieldDisplay = "Ten_PBTTSP";
            this.txtMa_PBTTSP.FieldName = "";
            this.txtMa_PBTTSP.FirstFilter = "";
            this.txtMa_PBTTSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMa_PBTTSP.FoundIsValid = true;
            this.txtMa_PBTTSP.Location = new System.Drawing.Point(97, 67);
            this.txtMa_PBTTSP.MaxLength = 32;
            this.txtMa_PBTTSP.Name = "txtMa_PBTTSP";
            this.txtMa_PBTTSP.OldValue = null;
            this.txtMa_PBTTSP.Size = new System.Drawing.Size(111, 20);
            this.txtMa_PBTTSP.TabIndex = 1;
            this.txtMa_PBTTSP.TableName = "dmPBTTSP";
            this.txtMa_PBTTSP.TargetTranslatorTextBox = null;
            this.txtMa_PBTTSP.TextDisplay = this.txtTen_PBTTSP;
            this.txtMa_PBTTSP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_PBTTSP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_PBTTSP.Value = ((object)(resources.GetObject("txtMa_PBTTSP.Value")));
            // 
            // txtTen_PBTTSP
            // 
            this.txtTen_PBTTSP.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_PBTTSP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_PBTTSP.Enabled = false;
            this.txtTen_PBTTSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTen_PBTTSP.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_PBTTSP.Location = new System.Drawing.Point(214, 70);
            this.txtTen_PBTTSP.Name = "txtTen_PBTTSP";
            this.txtTen_PBTTSP.OldValue = null;
            this.txtTen_PBTTSP.Size = new System.Drawing.Size(326, 13);
            this.txtTen_PBTTSP.TabIndex = 86;
            this.txtTen_PBTTSP.TargetTranslatorTextBox = null;
            this.txtTen_PBTTSP.Value = ((object)(resources.GetObject("txtTen_PBTTSP.Value")));
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 28);
            this.label2.TabIndex = 83;
            this.label2.Text = "Ma_PBTTSP";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 504;
            // 
            // txtTen_PBCP
            // 
            this.txtTen_PBCP.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_PBCP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_PBCP.Enabled = false;
            this.txtTen_PBCP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTen_PBCP.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_PBCP.Location = new System.Drawing.Point(214, 38);
            this.txtTen_PBCP.Name = "txtTen_PBCP";
            this.txtTen_PBCP.OldValue = null;
            this.txtTen_PBCP.Size = new System.Drawing.Size(326, 13);
            this.txtTen_PBCP.TabIndex = 85;
            this.txtTen_PBCP.TargetTranslatorTextBox = null;
            this.txtTen_PBCP.Value = ((object)(resources.GetObject("txtTen_PBCP.Value")));
            // 
            // txtMa_PBCP
            // 
            this.txtMa_PBCP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_PBCP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_PBCP.FieldDisplay = "Ten_PBTTSP";
            this.txtMa_PBCP.FieldName = "";
            this.txtMa_PBCP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMa_PBCP.Location = new System.Drawing.Point(97, 35);
            this.txtMa_PBCP.MaxLength = 32;
            this.txtMa_PBCP.Name = "txtMa_PBCP";
            this.txtMa_PBCP.OldValue = null;
            this.txtMa_PBCP.Size = new System.Drawing.Size(111, 20);
            this.txtMa_PBCP.TabIndex = 0;
            this.txtMa_PBCP.TableName = "dmPBCP";
            this.txtMa_PBCP.TargetTranslatorTextBox = null;
            this.txtMa_PBCP.TextDisplay = this.txtTen_PBCP;
            this.txtMa_PBCP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_PBCP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_PBCP.Value = ((object)(resources.GetObject("txtMa_PBCP.Value")));
            // 
            // lblMa_LoaiPB
            // 
            this.lblMa_LoaiPB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_LoaiPB.Location = new System.Drawing.Point(9, 63);
            this.lblMa_LoaiPB.Name = "lblMa_LoaiPB";
            this.lblMa_LoaiPB.Size = new System.Drawing.Size(84, 28);
            this.lblMa_LoaiPB.TabIndex = 84;
            this.lblMa_LoaiPB.Text = "Ma_PBCP";
            this.lblMa_LoaiPB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_LoaiPB.TextStringID = 540;
            // 
            // lblMa_LyDo
            // 
            this.lblMa_LyDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_LyDo.Location = new System.Drawing.Point(9, 127);
            this.lblMa_LyDo.Name = "lblMa_LyDo";
            this.lblMa_LyDo.Size = new System.Drawing.Size(84, 28);
            this.lblMa_LyDo.TabIndex = 89;
            this.lblMa_LyDo.Text = "Ten_PBTTSP";
            this.lblMa_LyDo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_LyDo.TextStringID = 286;
            // 
            // lblMa_KhoanMuc
            // 
            this.lblMa_KhoanMuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_KhoanMuc.Location = new System.Drawing.Point(9, 95);
            this.lblMa_KhoanMuc.Name = "lblMa_KhoanMuc";
            this.lblMa_KhoanMuc.Size = new System.Drawing.Size(84, 28);
            this.lblMa_KhoanMuc.TabIndex = 90;
            this.lblMa_KhoanMuc.Text = "Ma_KhoanMuc";
            this.lblMa_KhoanMuc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_KhoanMuc.TextStringID = 285;
            // 
            // txtMa_KhoanMuc
            // 
            this.txtMa_KhoanMuc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_KhoanMuc.ButtonTranslatorIsShowed = true;
            this.txtMa_KhoanMuc.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_KhoanMuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMa_KhoanMuc.Location = new System.Drawing.Point(97, 131);
            this.txtMa_KhoanMuc.MaxLength = 128;
            this.txtMa_KhoanMuc.Name = "txtMa_KhoanMuc";
            this.txtMa_KhoanMuc.OldValue = null;
            this.txtMa_KhoanMuc.Size = new System.Drawing.Size(443, 20);
            this.txtMa_KhoanMuc.TabIndex = 3;
            this.txtMa_KhoanMuc.TargetTranslatorTextBox = this.txtTen_KhoanMuc;
            this.txtMa_KhoanMuc.TranslatorReversed = true;
            this.txtMa_KhoanMuc.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_KhoanMuc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_KhoanMuc.Value = ((object)(resources.GetObject("txtMa_KhoanMuc.Value")));
            // 
            // txtTen_KhoanMuc
            // 
            this.txtTen_KhoanMuc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_KhoanMuc.ButtonTranslatorIsShowed = true;
            this.txtTen_KhoanMuc.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_KhoanMuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTen_KhoanMuc.Location = new System.Drawing.Point(97, 99);
            this.txtTen_KhoanMuc.MaxLength = 128;
            this.txtTen_KhoanMuc.Name = "txtTen_KhoanMuc";
            this.txtTen_KhoanMuc.OldValue = null;
            this.txtTen_KhoanMuc.Size = new System.Drawing.Size(443, 20);
            this.txtTen_KhoanMuc.TabIndex = 2;
            this.txtTen_KhoanMuc.TargetTranslatorTextBox = this.txtMa_KhoanMuc;
            this.txtTen_KhoanMuc.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_KhoanMuc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_KhoanMuc.Value = ((object)(resources.GetObject("txtTen_KhoanMuc.Value")));
            // 
            // lblTen_KhoanMuc
            // 
            this.lblTen_KhoanMuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen_KhoanMuc.ForeColor = System.Drawing.Color.Blue;
            this.lblTen_KhoanMuc.Location = new System.Drawing.Point(126, 159);
            this.lblTen_KhoanMuc.Name = "lblTen_KhoanMuc";
            this.lblTen_KhoanMuc.Size = new System.Drawing.Size(414, 28);
            this.lblTen_KhoanMuc.TabIndex = 93;
            this.lblTen_KhoanMuc.Text = "Sua_PBTTSP";
            this.lblTen_KhoanMuc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_KhoanMuc.TextStringID = 1157;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 28);
            this.label3.TabIndex = 91;
            this.label3.Text = "Loai_20";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 1156;
            // 
            // txtLoai_10
            // 
            this.txtLoai_10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai_10.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoai_10.InputMask = "X";
            this.txtLoai_10.Location = new System.Drawing.Point(97, 163);
            this.txtLoai_10.Name = "txtLoai_10";
            this.txtLoai_10.OldValue = null;
            this.txtLoai_10.Size = new System.Drawing.Size(23, 20);
            this.txtLoai_10.TabIndex = 4;
            this.txtLoai_10.TargetTranslatorTextBox = null;
            this.txtLoai_10.Text = "N";
            this.txtLoai_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_10.Value = "N";
            // 
            // FormDmPBTTSPEditor
            // 
            this.AddTitleText = "Add Notation";
            this.ClientSize = new System.Drawing.Size(552, 196);
            this.Controls.Add(this.lblTen_KhoanMuc);
            this.Controls.Add(this.txtLoai_10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblMa_LyDo);
            this.Controls.Add(this.lblMa_KhoanMuc);
            this.Controls.Add(this.txtMa_KhoanMuc);
            this.Controls.Add(this.txtTen_KhoanMuc);
            this.Controls.Add(this.txtMa_PBTTSP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTen_PBCP);
            this.Controls.Add(this.txtTen_PBTTSP);
            this.Controls.Add(this.txtMa_PBCP);
            this.Controls.Add(this.lblMa_LoaiPB);
            this.EditTitleText = "Correct Notation";
            this.Name = "FormDmPBTTSPEditor";
            this.ShowFreeFields = false;
            this.Text = "Add Notation";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_LoaiPB, 0);
            this.Controls.SetChildIndex(this.txtMa_PBCP, 0);
            this.Controls.SetChildIndex(this.txtTen_PBTTSP, 0);
            this.Controls.SetChildIndex(this.txtTen_PBCP, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtMa_PBTTSP, 0);
            this.Controls.SetChildIndex(this.txtTen_KhoanMuc, 0);
            this.Controls.SetChildIndex(this.txtMa_KhoanMuc, 0);
            this.Controls.SetChildIndex(this.lblMa_KhoanMuc, 0);
            this.Controls.SetChildIndex(this.lblMa_LyDo, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtLoai_10, 0);
            this.Controls.SetChildIndex(this.lblTen_KhoanMuc, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion

    #region FormDmPBTTSPLister

    /// <summary>
    /// Summary description for FormDmPBTTSPLister.
    /// </summary>
    public class FormDmPBTTSPLister : FormListLister
    {
        #region "Variables"

        #endregion

        #region "Event Procedures"
        
        /// <summary>
        /// Unlike the editor, the lister sets no title here; its caption comes from TextStringID
        /// 1179 in InitializeComponent.
        /// </summary>
        public FormDmPBTTSPLister()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        
        public FormDmPBTTSPLister(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
        : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        
        /// <summary>
        /// Each add builds a new editor carrying this lister's four user-defined values, so records
        /// it saves use the same UserDefined4 that OnRefresh filters on.
        /// </summary>
        public override bool OnAdd()
        {
            LocalFormEditor = new FormDmPBTTSPEditor(UserDefined1, UserDefined2, UserDefined3, UserDefined4);
            return base.OnAdd();
        }
        
        /// <summary>
        /// Editing also gets a fresh editor, so nothing from an earlier add or edit carries over.
        /// </summary>
        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmPBTTSPEditor(UserDefined1, UserDefined2, UserDefined3, UserDefined4);
            return base.OnEdit();
        }
        
        /// <summary>
        /// Each entry is {column, header, width, null}. Code and name headers join two text strings
        /// with ";", while the Loai_20 header uses a single string.
        /// </summary>
        public override void OnFillData()
        {
            ColNames = new object[][] { new object[] {EZTEXT.Ma_PBTTSP, EZInstance.GetTextString(504, false) + ";" + EZInstance.GetTextString(644, true), "120", null},
                                        new object[] {EZTEXT.Ten_PBTTSP, EZInstance.GetTextString(504, false) + ";" + EZInstance.GetTextString(1184, true), "120", null},

                                        new object[] {EZTEXT.Loai_20, EZInstance.GetTextString(345, true), "120", null},

                                        new object[] {EZTEXT.Ma_KhoanMuc, EZInstance.GetTextString(540, false) + ";" + EZInstance.GetTextString(644, true), "120", null},
                                        new object[] {EZTEXT.Ten_KhoanMuc, EZInstance.GetTextString(540, false) + ";" + EZInstance.GetTextString(1184, true), "120", null }};
            base.OnFillData();
        }
        
        /// <summary>
        /// Reloads the whole data set for the subsidiary and UserDefined4 on each refresh, using a
        /// new data-access object.
        /// </summary>
        public override void OnRefresh()
        {
            //Creat Table
            DmPBSPDataAccess mpoDmPBSPDataAccess = new DmPBSPDataAccess();
            LocalDataSet = mpoDmPBSPDataAccess.GetDataSet(EZInstance.Subsidiary, UserDefined4);
            base.OnRefresh();
        }
        public override void OnDone()
        {
            if ((DateTime)UserDefined2<EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Nothing is allocated when the grid has no selection and the table is empty.
            if (LocalGridBrowser.SelectedRows.Count == 0 && LocalTable.Rows.Count==0) return;

            DmPBSPDataAccess mpoDmPBSPDataAccess = new DmPBSPDataAccess();
            // The initial 0 is always replaced by a grid value before any call uses it.
            object lvMa_PBTTSP = 0;
            if (LocalGridBrowser.SelectedRows.Count!=0)
            {
                // With three rows selected, PhanBo_TTSP runs three times, each with that row's
                // Ma_PBTTSP and the same other arguments.
                foreach (DataGridViewRow item in LocalGridBrowser.SelectedRows)
                {
                    lvMa_PBTTSP = ((DataRowView)item.DataBoundItem).Row[EZTEXT.Ma_PBTTSP];
                    mpoDmPBSPDataAccess.PhanBo_TTSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, lvMa_PBTTSP, UserDefined3, EZInstance.UserName);
                }
            }
            else
            {
                // With no selection but rows present, only the grid's current row is processed.
                lvMa_PBTTSP = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row[EZTEXT.Ma_PBTTSP];
                mpoDmPBSPDataAccess.PhanBo_TTSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, lvMa_PBTTSP, UserDefined3, EZInstance.UserName);
            }
            
            // base.OnDone runs only after every PhanBo_TTSP call has returned.
            base.OnDone();
        }




        #endregion

        #region "Functions"

        #endregion





        #region Designer generated code

        #region Windows Form Designer generated fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // No components are created in InitializeComponent, so the null check keeps Dispose
            // from failing.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }   

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ClientSize
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            // 
            // LocalFieldCount
            // 
            this.LocalFieldCount = 0;
            // 
            // LocalFieldName
            // 
            this.LocalFieldName = "Ma_PBTTSP";
            // 
            // LocalTableName
            // 
            this.LocalTableName = "dmPBTTSP";
            // 
            // Name
            // 
            this.Name = "FormDmPBTTSPLister";
            // 
            // OrderFieldNames
            // 
            this.OrderFieldNames = "Ma_PBTTSP";
            // 
            // ShowDoneButton
            // 
            this.ShowDoneButton = true;
            // 
            // ShowFreeFields
            // 
            this.ShowFreeFields = false;
            // 
            // ShowMergeButton
            // 
            this.ShowMergeButton = false;
            // 
            // Text
            // 
            this.Text = "FormDmPBTT2Lister";
            // 
            // TextStringID
            // 
            this.TextStringID = 1179;
            // 
            // UserLastKey
            // 
            this.UserLastKey = System.Windows.Forms.Keys.Tab;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
        #endregion

    }
    #endregion
}
