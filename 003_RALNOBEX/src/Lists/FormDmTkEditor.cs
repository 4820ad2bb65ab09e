/*
 * Edits one account record: OnShow copies the columns of LocalCurrentRow into the controls, and
 * OnSave reads them back into a row. OnSave first checks that the code, name and English name are
 * filled in, then checks where the parent account is used. It then writes the values into a new or
 * existing row and passes it to DmTkDataAccess.SaveRow. LocalCurrentRow, LocalTable, NewChecked
 * and the txtMa_Loai1 to txtMa_Loai3 controls are not declared in this class, so they come from
 * the FormListEditor base. A new row joins LocalTable only after SaveRow's result passes
 * ShowMessage.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmTkEditor : FormListEditor
    {
        private IContainer components = null;
        private TextControl txtMa_Tk;
        private LabelControl lblMa_Tk;
        /// <summary>
        /// Paired with txtTen_Tk_Ang as each other's TargetTranslatorTextBox. The English box sets
        /// TranslatorReversed, so the two boxes translate in opposite directions.
        /// </summary>
        private TextControl txtTen_Tk;
        private LabelControl lblTen_Tk;
        private TextControl txtTen_Tk_Ang;
        private LabelControl lblTen_Tk_Ang;
        private LabelControl lblTen_Loai_Tk;
        private TextOption txtLoai_Tk;
        /// <summary>
        /// Lookup box over the Dm_Tk table. It shows the Ten_Tk of the account it finds in
        /// txtTen_Tk_Cha, and it accepts an empty value.
        /// </summary>
        private TextSearch txtTk_Cha;
        private LabelControl lblTk_Cha;
        private TextControl txtTen_Tk_Cha;
        private LabelControl lblTen_Tk_Cha;
        private TextOption txtChi_Tiet_Thep_Doi_Tuong;
        private LabelControl lblChi_Tiet_Thep_Doi_Tuong;
        private LabelControl lblTien_Te_100;
        private TextOption txtChi_Tiet_Thep_Khach_Hang;
        private LabelControl lblChi_Tiet_Thep_Khach_Hang;
        private TextOption txtLa_Tk_Viet;
        private LabelControl lblLa_Tk_Viet;
        private TextOption txtLa_Tk_Vat;
        private LabelControl lblLa_Tk_Vat;
        private TextOption txtLa_Tk_Kho;
        private LabelControl lblLa_Tk_Kho;
        private TextOption txtLa_Tk_Chiet_Khau;
        private LabelControl lblLa_Tk_Chiet_Khau;
        private TextOption txtLa_Tk_No_Co;
        private LabelControl lblLa_Tk_No_Co;
        private TextOption txtLa_Tk_Cap_2;
        private LabelControl lblLa_Tk_Cap_2;
        private TextOption txtCho_Phep_Trung_Tk;
        private LabelControl lblCho_Phep_Trung_Tk;
        private TextOption txtTen_Tk_Viet;
        private LabelControl lblTen_Tk_Viet;

        /// <summary>
        /// Built in design mode by InitializeComponent before anything else runs.
        /// </summary>
        public FormDmTkEditor()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these text strings replace the literal titles the
            // designer assigns.
            this.AddTitleText = EZInstance.GetTextString(1198);
            this.EditTitleText = EZInstance.GetTextString(1199);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; 
        /// otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here. The base form handles the rest of
            // the cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //component designer generated code

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmTkEditor));
            this.txtMa_Tk = new RALNOBEX.Controls.TextControl();
            this.lblMa_Tk = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Tk = new RALNOBEX.Controls.TextControl();
            this.lblTen_Tk = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Tk_Ang = new RALNOBEX.Controls.TextControl();
            this.lblTen_Tk_Ang = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Loai_Tk = new RALNOBEX.Controls.LabelControl();
            this.txtLoai_Tk = new RALNOBEX.Controls.TextOption();
            this.txtTk_Cha = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Tk_Cha = new RALNOBEX.Controls.TextControl();
            this.lblTk_Cha = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Tk_Cha = new RALNOBEX.Controls.LabelControl();
            this.txtChi_Tiet_Thep_Doi_Tuong = new RALNOBEX.Controls.TextOption();
            this.lblChi_Tiet_Thep_Doi_Tuong = new RALNOBEX.Controls.LabelControl();
            this.lblTien_Te_100 = new RALNOBEX.Controls.LabelControl();
            this.txtChi_Tiet_Thep_Khach_Hang = new RALNOBEX.Controls.TextOption();
            this.lblChi_Tiet_Thep_Khach_Hang = new RALNOBEX.Controls.LabelControl();
            this.txtLa_Tk_Viet = new RALNOBEX.Controls.TextOption();
            this.lblLa_Tk_Viet = new RALNOBEX.Controls.LabelControl();
            this.txtLa_Tk_Vat = new RALNOBEX.Controls.TextOption();
            this.lblLa_Tk_Vat = new RALNOBEX.Controls.LabelControl();
            this.txtLa_Tk_Kho = new RALNOBEX.Controls.TextOption();
            this.lblLa_Tk_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtLa_Tk_Chiet_Khau = new RALNOBEX.Controls.TextOption();
            this.lblLa_Tk_Chiet_Khau = new RALNOBEX.Controls.LabelControl();
            this.txtLa_Tk_No_Co = new RALNOBEX.Controls.TextOption();
            this.lblLa_Tk_No_Co = new RALNOBEX.Controls.LabelControl();
            this.txtLa_Tk_Cap_2 = new RALNOBEX.Controls.TextOption();
            this.lblLa_Tk_Cap_2 = new RALNOBEX.Controls.LabelControl();
            this.txtCho_Phep_Trung_Tk = new RALNOBEX.Controls.TextOption();
            this.lblCho_Phep_Trung_Tk = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Tk_Viet = new RALNOBEX.Controls.TextOption();
            this.lblTen_Tk_Viet = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 355);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 17;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 355);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 16;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 355);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 15;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 351);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            // 
            // txtMa_Tk
            // 
            this.txtMa_Tk.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Tk.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtMa_Tk.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Tk.MaxLength = 32;
            this.txtMa_Tk.Name = "txtMa_Tk";
            this.txtMa_Tk.OldValue = null;
            this.txtMa_Tk.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Tk.TabIndex = 0;
            this.txtMa_Tk.TargetTranslatorTextBox = null;
            this.txtMa_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Tk.Value = ((object)(resources.GetObject("txtMa_Tk.Value")));
            // 
            // lblMa_Tk
            // 
            this.lblMa_Tk.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblMa_Tk.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Tk.Name = "lblMa_Tk";
            this.lblMa_Tk.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Tk.TabIndex = 4;
            this.lblMa_Tk.Text = "Mã tài khoản";
            this.lblMa_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tk.TextStringID = 416;
            // 
            // txtTen_Tk
            // 
            this.txtTen_Tk.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.txtTen_Tk.ButtonTranslatorIsShowed = true;
            this.txtTen_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Tk.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtTen_Tk.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Tk.MaxLength = 128;
            this.txtTen_Tk.Name = "txtTen_Tk";
            this.txtTen_Tk.OldValue = null;
            this.txtTen_Tk.Size = new System.Drawing.Size(470, 20);
            this.txtTen_Tk.TabIndex = 1;
            this.txtTen_Tk.TargetTranslatorTextBox = this.txtTen_Tk_Ang;
            this.txtTen_Tk.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Tk.Value = ((object)(resources.GetObject("txtTen_Tk.Value")));
            // 
            // lblTen_Tk
            // 
            this.lblTen_Tk.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblTen_Tk.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Tk.Name = "lblTen_Tk";
            this.lblTen_Tk.Size = new System.Drawing.Size(108, 28);
            this.lblTen_Tk.TabIndex = 4;
            this.lblTen_Tk.Text = "Tên tài khoản";
            this.lblTen_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Tk.TextStringID = 948;
            // 
            // txtTen_Tk_Ang
            // 
            this.txtTen_Tk_Ang.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.txtTen_Tk_Ang.ButtonTranslatorIsShowed = true;
            this.txtTen_Tk_Ang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Tk_Ang.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtTen_Tk_Ang.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Tk_Ang.MaxLength = 128;
            this.txtTen_Tk_Ang.Name = "txtTen_Tk_Ang";
            this.txtTen_Tk_Ang.OldValue = null;
            this.txtTen_Tk_Ang.Size = new System.Drawing.Size(470, 20);
            this.txtTen_Tk_Ang.TabIndex = 2;
            this.txtTen_Tk_Ang.TargetTranslatorTextBox = this.txtTen_Tk;
            this.txtTen_Tk_Ang.TranslatorReversed = true;
            this.txtTen_Tk_Ang.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Tk_Ang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Tk_Ang.Value = ((object)(resources.GetObject("txtTen_Tk_Ang.Value")));
            // 
            // lblTen_Tk_Ang
            // 
            this.lblTen_Tk_Ang.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblTen_Tk_Ang.Location = new System.Drawing.Point(12, 95);
            this.lblTen_Tk_Ang.Name = "lblTen_Tk_Ang";
            this.lblTen_Tk_Ang.Size = new System.Drawing.Size(108, 28);
            this.lblTen_Tk_Ang.TabIndex = 4;
            this.lblTen_Tk_Ang.Text = "Tên tiếng Anh";
            this.lblTen_Tk_Ang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Tk_Ang.TextStringID = 606;
            // 
            // lblTen_Loai_Tk
            // 
            this.lblTen_Loai_Tk.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblTen_Loai_Tk.Location = new System.Drawing.Point(12, 127);
            this.lblTen_Loai_Tk.Name = "lblTen_Loai_Tk";
            this.lblTen_Loai_Tk.Size = new System.Drawing.Size(108, 28);
            this.lblTen_Loai_Tk.TabIndex = 4;
            this.lblTen_Loai_Tk.Text = "Loại";
            this.lblTen_Loai_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Loai_Tk.TextStringID = 1200;
            // 
            // txtLoai_Tk
            // 
            this.txtLoai_Tk.CharacterCasing = CharacterCasing.Upper;
            this.txtLoai_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai_Tk.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtLoai_Tk.InputMask = "9";
            this.txtLoai_Tk.Location = new System.Drawing.Point(123, 131);
            this.txtLoai_Tk.Name = "txtLoai_Tk";
            this.txtLoai_Tk.OldValue = null;
            this.txtLoai_Tk.Size = new System.Drawing.Size(23, 20);
            this.txtLoai_Tk.TabIndex = 3;
            this.txtLoai_Tk.TargetTranslatorTextBox = null;
            this.txtLoai_Tk.Text = "";
            this.txtLoai_Tk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_Tk.Value = "";
            // 
            // txtTk_Cha
            // 
            this.txtTk_Cha.CharacterCasing = CharacterCasing.Upper;
            this.txtTk_Cha.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Cha.EmptyIsValid = true;
            this.txtTk_Cha.FieldDisplay = "Ten_Tk";
            this.txtTk_Cha.FieldName = "";
            this.txtTk_Cha.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtTk_Cha.FoundIsValid = true;
            this.txtTk_Cha.Location = new System.Drawing.Point(123, 323);
            this.txtTk_Cha.MaxLength = 32;
            this.txtTk_Cha.Name = "txtTk_Cha";
            this.txtTk_Cha.OldValue = null;
            this.txtTk_Cha.Size = new System.Drawing.Size(155, 20);
            this.txtTk_Cha.TabIndex = 14;
            this.txtTk_Cha.TableName = "Dm_Tk";
            this.txtTk_Cha.TargetTranslatorTextBox = null;
            this.txtTk_Cha.TextDisplay = this.txtTen_Tk_Cha;
            this.txtTk_Cha.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_Cha.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_Cha.Value = ((object)(resources.GetObject("txtTk_Cha.Value")));
            // 
            // txtTen_Tk_Cha
            // 
            this.txtTen_Tk_Cha.BackColor = SystemColors.Control;
            this.txtTen_Tk_Cha.BorderStyle = BorderStyle.None;
            this.txtTen_Tk_Cha.Enabled = false;
            this.txtTen_Tk_Cha.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtTen_Tk_Cha.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk_Cha.Location = new System.Drawing.Point(284, 326);
            this.txtTen_Tk_Cha.Name = "txtTen_Tk_Cha";
            this.txtTen_Tk_Cha.OldValue = null;
            this.txtTen_Tk_Cha.Size = new System.Drawing.Size(309, 13);
            this.txtTen_Tk_Cha.TabIndex = 13;
            this.txtTen_Tk_Cha.TargetTranslatorTextBox = null;
            this.txtTen_Tk_Cha.Value = ((object)(resources.GetObject("txtTen_Tk_Cha.Value")));
            // 
            // lblTk_Cha
            // 
            this.lblTk_Cha.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblTk_Cha.Location = new System.Drawing.Point(12, 319);
            this.lblTk_Cha.Name = "lblTk_Cha";
            this.lblTk_Cha.Size = new System.Drawing.Size(108, 28);
            this.lblTk_Cha.TabIndex = 4;
            this.lblTk_Cha.Text = "Tài khoản cha";
            this.lblTk_Cha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_Cha.TextStringID = 1210;
            // 
            // lblTen_Tk_Cha
            // 
            this.lblTen_Tk_Cha.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblTen_Tk_Cha.ForeColor = System.Drawing.Color.Blue;
            this.lblTen_Tk_Cha.Location = new System.Drawing.Point(152, 127);
            this.lblTen_Tk_Cha.Name = "lblTen_Tk_Cha";
            this.lblTen_Tk_Cha.Size = new System.Drawing.Size(231, 28);
            this.lblTen_Tk_Cha.TabIndex = 33;
            this.lblTen_Tk_Cha.Text = "Tài khoản 3 cấp";
            this.lblTen_Tk_Cha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Tk_Cha.TextStringID = 1201;
            // 
            // txtChi_Tiet_Thep_Doi_Tuong
            // 
            this.txtChi_Tiet_Thep_Doi_Tuong.CharacterCasing = CharacterCasing.Upper;
            this.txtChi_Tiet_Thep_Doi_Tuong.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtChi_Tiet_Thep_Doi_Tuong.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtChi_Tiet_Thep_Doi_Tuong.InputMask = "0";
            this.txtChi_Tiet_Thep_Doi_Tuong.Location = new System.Drawing.Point(123, 195);
            this.txtChi_Tiet_Thep_Doi_Tuong.Name = "txtChi_Tiet_Thep_Doi_Tuong";
            this.txtChi_Tiet_Thep_Doi_Tuong.OldValue = null;
            this.txtChi_Tiet_Thep_Doi_Tuong.Size = new System.Drawing.Size(23, 20);
            this.txtChi_Tiet_Thep_Doi_Tuong.TabIndex = 6;
            this.txtChi_Tiet_Thep_Doi_Tuong.TargetTranslatorTextBox = null;
            this.txtChi_Tiet_Thep_Doi_Tuong.Text = "0";
            this.txtChi_Tiet_Thep_Doi_Tuong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtChi_Tiet_Thep_Doi_Tuong.Value = "0";
            // 
            // lblChi_Tiet_Thep_Doi_Tuong
            // 
            this.lblChi_Tiet_Thep_Doi_Tuong.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblChi_Tiet_Thep_Doi_Tuong.Location = new System.Drawing.Point(12, 191);
            this.lblChi_Tiet_Thep_Doi_Tuong.Name = "lblChi_Tiet_Thep_Doi_Tuong";
            this.lblChi_Tiet_Thep_Doi_Tuong.Size = new System.Drawing.Size(108, 28);
            this.lblChi_Tiet_Thep_Doi_Tuong.TabIndex = 36;
            this.lblChi_Tiet_Thep_Doi_Tuong.Text = "Đối tượng";
            this.lblChi_Tiet_Thep_Doi_Tuong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChi_Tiet_Thep_Doi_Tuong.TextStringID = 1202;
            // 
            // lblTien_Te_100
            // 
            this.lblTien_Te_100.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblTien_Te_100.Location = new System.Drawing.Point(12, 223);
            this.lblTien_Te_100.Name = "lblTien_Te_100";
            this.lblTien_Te_100.Size = new System.Drawing.Size(108, 28);
            this.lblTien_Te_100.TabIndex = 36;
            this.lblTien_Te_100.Text = "Khách hàng";
            this.lblTien_Te_100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTien_Te_100.TextStringID = 1203;
            // 
            // txtChi_Tiet_Thep_Khach_Hang
            // 
            this.txtChi_Tiet_Thep_Khach_Hang.CharacterCasing = CharacterCasing.Upper;
            this.txtChi_Tiet_Thep_Khach_Hang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtChi_Tiet_Thep_Khach_Hang.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtChi_Tiet_Thep_Khach_Hang.InputMask = "0";
            this.txtChi_Tiet_Thep_Khach_Hang.Location = new System.Drawing.Point(123, 227);
            this.txtChi_Tiet_Thep_Khach_Hang.Name = "txtChi_Tiet_Thep_Khach_Hang";
            this.txtChi_Tiet_Thep_Khach_Hang.OldValue = null;
            this.txtChi_Tiet_Thep_Khach_Hang.Size = new System.Drawing.Size(23, 20);
            this.txtChi_Tiet_Thep_Khach_Hang.TabIndex = 8;
            this.txtChi_Tiet_Thep_Khach_Hang.TargetTranslatorTextBox = null;
            this.txtChi_Tiet_Thep_Khach_Hang.Text = "0";
            this.txtChi_Tiet_Thep_Khach_Hang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtChi_Tiet_Thep_Khach_Hang.Value = "0";
            // 
            // lblChi_Tiet_Thep_Khach_Hang
            // 
            this.lblChi_Tiet_Thep_Khach_Hang.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblChi_Tiet_Thep_Khach_Hang.Location = new System.Drawing.Point(12, 255);
            this.lblChi_Tiet_Thep_Khach_Hang.Name = "lblChi_Tiet_Thep_Khach_Hang";
            this.lblChi_Tiet_Thep_Khach_Hang.Size = new System.Drawing.Size(108, 28);
            this.lblChi_Tiet_Thep_Khach_Hang.TabIndex = 36;
            this.lblChi_Tiet_Thep_Khach_Hang.Text = "Nhân viên";
            this.lblChi_Tiet_Thep_Khach_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChi_Tiet_Thep_Khach_Hang.TextStringID = 1204;
            // 
            // txtLa_Tk_Viet
            // 
            this.txtLa_Tk_Viet.CharacterCasing = CharacterCasing.Upper;
            this.txtLa_Tk_Viet.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLa_Tk_Viet.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtLa_Tk_Viet.InputMask = "0";
            this.txtLa_Tk_Viet.Location = new System.Drawing.Point(123, 259);
            this.txtLa_Tk_Viet.Name = "txtLa_Tk_Viet";
            this.txtLa_Tk_Viet.OldValue = null;
            this.txtLa_Tk_Viet.Size = new System.Drawing.Size(23, 20);
            this.txtLa_Tk_Viet.TabIndex = 10;
            this.txtLa_Tk_Viet.TargetTranslatorTextBox = null;
            this.txtLa_Tk_Viet.Text = "0";
            this.txtLa_Tk_Viet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLa_Tk_Viet.Value = "0";
            // 
            // lblLa_Tk_Viet
            // 
            this.lblLa_Tk_Viet.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblLa_Tk_Viet.Location = new System.Drawing.Point(12, 287);
            this.lblLa_Tk_Viet.Name = "lblLa_Tk_Viet";
            this.lblLa_Tk_Viet.Size = new System.Drawing.Size(108, 28);
            this.lblLa_Tk_Viet.TabIndex = 36;
            this.lblLa_Tk_Viet.Text = "Là TK viết";
            this.lblLa_Tk_Viet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLa_Tk_Viet.TextStringID = 1205;
            // 
            // txtLa_Tk_Vat
            // 
            this.txtLa_Tk_Vat.CharacterCasing = CharacterCasing.Upper;
            this.txtLa_Tk_Vat.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLa_Tk_Vat.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtLa_Tk_Vat.InputMask = "0";
            this.txtLa_Tk_Vat.Location = new System.Drawing.Point(123, 291);
            this.txtLa_Tk_Vat.Name = "txtLa_Tk_Vat";
            this.txtLa_Tk_Vat.OldValue = null;
            this.txtLa_Tk_Vat.Size = new System.Drawing.Size(23, 20);
            this.txtLa_Tk_Vat.TabIndex = 12;
            this.txtLa_Tk_Vat.TargetTranslatorTextBox = null;
            this.txtLa_Tk_Vat.Text = "0";
            this.txtLa_Tk_Vat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLa_Tk_Vat.Value = "0";
            // 
            // lblLa_Tk_Vat
            // 
            this.lblLa_Tk_Vat.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblLa_Tk_Vat.Location = new System.Drawing.Point(425, 191);
            this.lblLa_Tk_Vat.Name = "lblLa_Tk_Vat";
            this.lblLa_Tk_Vat.Size = new System.Drawing.Size(139, 28);
            this.lblLa_Tk_Vat.TabIndex = 36;
            this.lblLa_Tk_Vat.Text = "Là TK VAT";
            this.lblLa_Tk_Vat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLa_Tk_Vat.TextStringID = 1206;
            // 
            // txtLa_Tk_Kho
            // 
            this.txtLa_Tk_Kho.CharacterCasing = CharacterCasing.Upper;
            this.txtLa_Tk_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLa_Tk_Kho.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtLa_Tk_Kho.InputMask = "0";
            this.txtLa_Tk_Kho.Location = new System.Drawing.Point(570, 195);
            this.txtLa_Tk_Kho.Name = "txtLa_Tk_Kho";
            this.txtLa_Tk_Kho.OldValue = null;
            this.txtLa_Tk_Kho.Size = new System.Drawing.Size(23, 20);
            this.txtLa_Tk_Kho.TabIndex = 7;
            this.txtLa_Tk_Kho.TargetTranslatorTextBox = null;
            this.txtLa_Tk_Kho.Text = "0";
            this.txtLa_Tk_Kho.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLa_Tk_Kho.Value = "0";
            // 
            // lblLa_Tk_Kho
            // 
            this.lblLa_Tk_Kho.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblLa_Tk_Kho.Location = new System.Drawing.Point(425, 223);
            this.lblLa_Tk_Kho.Name = "lblLa_Tk_Kho";
            this.lblLa_Tk_Kho.Size = new System.Drawing.Size(139, 28);
            this.lblLa_Tk_Kho.TabIndex = 36;
            this.lblLa_Tk_Kho.Text = "Là TK kho";
            this.lblLa_Tk_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLa_Tk_Kho.TextStringID = 1207;
            // 
            // txtLa_Tk_Chiet_Khau
            // 
            this.txtLa_Tk_Chiet_Khau.CharacterCasing = CharacterCasing.Upper;
            this.txtLa_Tk_Chiet_Khau.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLa_Tk_Chiet_Khau.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtLa_Tk_Chiet_Khau.InputMask = "0";
            this.txtLa_Tk_Chiet_Khau.Location = new System.Drawing.Point(570, 227);
            this.txtLa_Tk_Chiet_Khau.Name = "txtLa_Tk_Chiet_Khau";
            this.txtLa_Tk_Chiet_Khau.OldValue = null;
            this.txtLa_Tk_Chiet_Khau.Size = new System.Drawing.Size(23, 20);
            this.txtLa_Tk_Chiet_Khau.TabIndex = 9;
            this.txtLa_Tk_Chiet_Khau.TargetTranslatorTextBox = null;
            this.txtLa_Tk_Chiet_Khau.Text = "0";
            this.txtLa_Tk_Chiet_Khau.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLa_Tk_Chiet_Khau.Value = "0";
            // 
            // lblLa_Tk_Chiet_Khau
            // 
            this.lblLa_Tk_Chiet_Khau.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblLa_Tk_Chiet_Khau.Location = new System.Drawing.Point(425, 255);
            this.lblLa_Tk_Chiet_Khau.Name = "lblLa_Tk_Chiet_Khau";
            this.lblLa_Tk_Chiet_Khau.Size = new System.Drawing.Size(139, 28);
            this.lblLa_Tk_Chiet_Khau.TabIndex = 36;
            this.lblLa_Tk_Chiet_Khau.Text = "Là TK chiết khấu";
            this.lblLa_Tk_Chiet_Khau.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLa_Tk_Chiet_Khau.TextStringID = 1208;
            // 
            // txtLa_Tk_No_Co
            // 
            this.txtLa_Tk_No_Co.CharacterCasing = CharacterCasing.Upper;
            this.txtLa_Tk_No_Co.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLa_Tk_No_Co.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtLa_Tk_No_Co.InputMask = "0";
            this.txtLa_Tk_No_Co.Location = new System.Drawing.Point(570, 259);
            this.txtLa_Tk_No_Co.Name = "txtLa_Tk_No_Co";
            this.txtLa_Tk_No_Co.OldValue = null;
            this.txtLa_Tk_No_Co.Size = new System.Drawing.Size(23, 20);
            this.txtLa_Tk_No_Co.TabIndex = 11;
            this.txtLa_Tk_No_Co.TargetTranslatorTextBox = null;
            this.txtLa_Tk_No_Co.Text = "0";
            this.txtLa_Tk_No_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLa_Tk_No_Co.Value = "0";
            // 
            // lblLa_Tk_No_Co
            // 
            this.lblLa_Tk_No_Co.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblLa_Tk_No_Co.Location = new System.Drawing.Point(425, 287);
            this.lblLa_Tk_No_Co.Name = "lblLa_Tk_No_Co";
            this.lblLa_Tk_No_Co.Size = new System.Drawing.Size(139, 28);
            this.lblLa_Tk_No_Co.TabIndex = 36;
            this.lblLa_Tk_No_Co.Text = "Là TK Nợ/Có";
            this.lblLa_Tk_No_Co.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLa_Tk_No_Co.TextStringID = 1209;
            // 
            // txtLa_Tk_Cap_2
            // 
            this.txtLa_Tk_Cap_2.CharacterCasing = CharacterCasing.Upper;
            this.txtLa_Tk_Cap_2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLa_Tk_Cap_2.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtLa_Tk_Cap_2.InputMask = "0";
            this.txtLa_Tk_Cap_2.Location = new System.Drawing.Point(570, 291);
            this.txtLa_Tk_Cap_2.Name = "txtLa_Tk_Cap_2";
            this.txtLa_Tk_Cap_2.OldValue = null;
            this.txtLa_Tk_Cap_2.Size = new System.Drawing.Size(23, 20);
            this.txtLa_Tk_Cap_2.TabIndex = 13;
            this.txtLa_Tk_Cap_2.TargetTranslatorTextBox = null;
            this.txtLa_Tk_Cap_2.Text = "0";
            this.txtLa_Tk_Cap_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLa_Tk_Cap_2.Value = "0";
            // 
            // lblLa_Tk_Cap_2
            // 
            this.lblLa_Tk_Cap_2.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblLa_Tk_Cap_2.Location = new System.Drawing.Point(425, 159);
            this.lblLa_Tk_Cap_2.Name = "lblLa_Tk_Cap_2";
            this.lblLa_Tk_Cap_2.Size = new System.Drawing.Size(139, 28);
            this.lblLa_Tk_Cap_2.TabIndex = 36;
            this.lblLa_Tk_Cap_2.Text = "Là tài khoản cấp 2";
            this.lblLa_Tk_Cap_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLa_Tk_Cap_2.TextStringID = 1701;
            // 
            // txtCho_Phep_Trung_Tk
            // 
            this.txtCho_Phep_Trung_Tk.CharacterCasing = CharacterCasing.Upper;
            this.txtCho_Phep_Trung_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCho_Phep_Trung_Tk.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtCho_Phep_Trung_Tk.InputMask = "0";
            this.txtCho_Phep_Trung_Tk.Location = new System.Drawing.Point(570, 163);
            this.txtCho_Phep_Trung_Tk.Name = "txtCho_Phep_Trung_Tk";
            this.txtCho_Phep_Trung_Tk.OldValue = null;
            this.txtCho_Phep_Trung_Tk.Size = new System.Drawing.Size(23, 20);
            this.txtCho_Phep_Trung_Tk.TabIndex = 5;
            this.txtCho_Phep_Trung_Tk.TargetTranslatorTextBox = null;
            this.txtCho_Phep_Trung_Tk.Text = "0";
            this.txtCho_Phep_Trung_Tk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCho_Phep_Trung_Tk.Value = "0";
            // 
            // lblCho_Phep_Trung_Tk
            // 
            this.lblCho_Phep_Trung_Tk.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblCho_Phep_Trung_Tk.Location = new System.Drawing.Point(12, 159);
            this.lblCho_Phep_Trung_Tk.Name = "lblCho_Phep_Trung_Tk";
            this.lblCho_Phep_Trung_Tk.Size = new System.Drawing.Size(108, 28);
            this.lblCho_Phep_Trung_Tk.TabIndex = 4;
            this.lblCho_Phep_Trung_Tk.Text = "Cho phép trùng TK";
            this.lblCho_Phep_Trung_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCho_Phep_Trung_Tk.TextStringID = 1718;
            // 
            // txtTen_Tk_Viet
            // 
            this.txtTen_Tk_Viet.CharacterCasing = CharacterCasing.Upper;
            this.txtTen_Tk_Viet.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Tk_Viet.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.txtTen_Tk_Viet.InputMask = "9";
            this.txtTen_Tk_Viet.Location = new System.Drawing.Point(123, 163);
            this.txtTen_Tk_Viet.Name = "txtTen_Tk_Viet";
            this.txtTen_Tk_Viet.OldValue = null;
            this.txtTen_Tk_Viet.Size = new System.Drawing.Size(23, 20);
            this.txtTen_Tk_Viet.TabIndex = 4;
            this.txtTen_Tk_Viet.TargetTranslatorTextBox = null;
            this.txtTen_Tk_Viet.Text = "";
            this.txtTen_Tk_Viet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTen_Tk_Viet.Value = "";
            // 
            // lblTen_Tk_Viet
            // 
            this.lblTen_Tk_Viet.Font = new System.Drawing.Font(SystemContanst.SystemFontName, 8.25F);
            this.lblTen_Tk_Viet.ForeColor = System.Drawing.Color.Blue;
            this.lblTen_Tk_Viet.Location = new System.Drawing.Point(152, 159);
            this.lblTen_Tk_Viet.Name = "lblTen_Tk_Viet";
            this.lblTen_Tk_Viet.Size = new System.Drawing.Size(231, 28);
            this.lblTen_Tk_Viet.TabIndex = 33;
            this.lblTen_Tk_Viet.Text = "Tài khoản Việt";
            this.lblTen_Tk_Viet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Tk_Viet.TextStringID = 1719;
            // 
            // FormDmTkEditor
            // 
            this.AddTitleText = "Tạo mới tài khoản";
            this.ClientSize = new System.Drawing.Size(610, 389);
            this.Controls.Add(this.txtLa_Tk_Cap_2);
            this.Controls.Add(this.txtLa_Tk_No_Co);
            this.Controls.Add(this.txtLa_Tk_Chiet_Khau);
            this.Controls.Add(this.txtCho_Phep_Trung_Tk);
            this.Controls.Add(this.txtLa_Tk_Kho);
            this.Controls.Add(this.txtLa_Tk_Vat);
            this.Controls.Add(this.txtLa_Tk_Viet);
            this.Controls.Add(this.txtChi_Tiet_Thep_Khach_Hang);
            this.Controls.Add(this.txtChi_Tiet_Thep_Doi_Tuong);
            this.Controls.Add(this.lblLa_Tk_No_Co);
            this.Controls.Add(this.lblLa_Tk_Chiet_Khau);
            this.Controls.Add(this.lblLa_Tk_Cap_2);
            this.Controls.Add(this.lblLa_Tk_Kho);
            this.Controls.Add(this.lblLa_Tk_Vat);
            this.Controls.Add(this.lblLa_Tk_Viet);
            this.Controls.Add(this.lblChi_Tiet_Thep_Khach_Hang);
            this.Controls.Add(this.lblTien_Te_100);
            this.Controls.Add(this.lblChi_Tiet_Thep_Doi_Tuong);
            this.Controls.Add(this.lblTen_Tk_Viet);
            this.Controls.Add(this.lblTen_Tk_Cha);
            this.Controls.Add(this.txtTen_Tk_Cha);
            this.Controls.Add(this.txtTk_Cha);
            this.Controls.Add(this.txtTen_Tk_Viet);
            this.Controls.Add(this.txtLoai_Tk);
            this.Controls.Add(this.lblCho_Phep_Trung_Tk);
            this.Controls.Add(this.lblTen_Tk_Ang);
            this.Controls.Add(this.lblTen_Loai_Tk);
            this.Controls.Add(this.lblTen_Tk);
            this.Controls.Add(this.lblTk_Cha);
            this.Controls.Add(this.lblMa_Tk);
            this.Controls.Add(this.txtTen_Tk_Ang);
            this.Controls.Add(this.txtTen_Tk);
            this.Controls.Add(this.txtMa_Tk);
            this.EditTitleText = "Sửa tài khoản";
            this.FirstFreeCode = "A00035";
            this.Name = "FormDmTkEditor";
            this.SecondFreeCode = "A00290";
            this.Text = "Giải trình bảng cân đối số phát sinh";
            this.ThirdFreeCode = "A00291";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Tk, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_Ang, 0);
            this.Controls.SetChildIndex(this.lblMa_Tk, 0);
            this.Controls.SetChildIndex(this.lblTk_Cha, 0);
            this.Controls.SetChildIndex(this.lblTen_Tk, 0);
            this.Controls.SetChildIndex(this.lblTen_Loai_Tk, 0);
            this.Controls.SetChildIndex(this.lblTen_Tk_Ang, 0);
            this.Controls.SetChildIndex(this.lblCho_Phep_Trung_Tk, 0);
            this.Controls.SetChildIndex(this.txtLoai_Tk, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_Viet, 0);
            this.Controls.SetChildIndex(this.txtTk_Cha, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_Cha, 0);
            this.Controls.SetChildIndex(this.lblTen_Tk_Cha, 0);
            this.Controls.SetChildIndex(this.lblTen_Tk_Viet, 0);
            this.Controls.SetChildIndex(this.lblChi_Tiet_Thep_Doi_Tuong, 0);
            this.Controls.SetChildIndex(this.lblTien_Te_100, 0);
            this.Controls.SetChildIndex(this.lblChi_Tiet_Thep_Khach_Hang, 0);
            this.Controls.SetChildIndex(this.lblLa_Tk_Viet, 0);
            this.Controls.SetChildIndex(this.lblLa_Tk_Vat, 0);
            this.Controls.SetChildIndex(this.lblLa_Tk_Kho, 0);
            this.Controls.SetChildIndex(this.lblLa_Tk_Cap_2, 0);
            this.Controls.SetChildIndex(this.lblLa_Tk_Chiet_Khau, 0);
            this.Controls.SetChildIndex(this.lblLa_Tk_No_Co, 0);
            this.Controls.SetChildIndex(this.txtChi_Tiet_Thep_Doi_Tuong, 0);
            this.Controls.SetChildIndex(this.txtChi_Tiet_Thep_Khach_Hang, 0);
            this.Controls.SetChildIndex(this.txtLa_Tk_Viet, 0);
            this.Controls.SetChildIndex(this.txtLa_Tk_Vat, 0);
            this.Controls.SetChildIndex(this.txtLa_Tk_Kho, 0);
            this.Controls.SetChildIndex(this.txtCho_Phep_Trung_Tk, 0);
            this.Controls.SetChildIndex(this.txtLa_Tk_Chiet_Khau, 0);
            this.Controls.SetChildIndex(this.txtLa_Tk_No_Co, 0);
            this.Controls.SetChildIndex(this.txtLa_Tk_Cap_2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion


        /// <summary>
        /// Loads every edited column of LocalCurrentRow into its control, including the three
        /// inherited Ma_Loai boxes. base.OnShow runs only after all controls are filled.
        /// </summary>
        public override void OnShow()
        {
            this.txtMa_Tk.Value = LocalCurrentRow[Resource.Ma_Tk];
            this.txtTen_Tk.Value = LocalCurrentRow[Resource.Ten_Tk];
            this.txtTen_Tk_Ang.Value = LocalCurrentRow[Resource.Ten_Tk_Ang];
            this.txtLoai_Tk.Value = LocalCurrentRow[Resource.Loai_Tk];
            this.txtTen_Tk_Viet.Value = LocalCurrentRow[Resource.Ten_Tk_Viet];
            this.txtCho_Phep_Trung_Tk.Value = LocalCurrentRow[Resource.Cho_Phep_Trung_Tk];
            this.txtChi_Tiet_Thep_Doi_Tuong.Value = LocalCurrentRow[Resource.Chi_Tiet_Thep_Doi_Tuong];
            this.txtChi_Tiet_Thep_Khach_Hang.Value = LocalCurrentRow[Resource.Chi_Tiet_Thep_Khach_Hang];
            this.txtLa_Tk_Viet.Value = LocalCurrentRow[Resource.La_Tk_Viet];
            this.txtLa_Tk_Vat.Value = LocalCurrentRow[Resource.La_Tk_Vat];
            this.txtLa_Tk_Kho.Value = LocalCurrentRow[Resource.La_Tk_Kho];
            this.txtLa_Tk_Chiet_Khau.Value = LocalCurrentRow[Resource.La_Tk_Chiet_Khau];
            this.txtLa_Tk_No_Co.Value = LocalCurrentRow[Resource.La_Tk_No_Co];
            this.txtLa_Tk_Cap_2.Value = LocalCurrentRow[Resource.La_Tk_Cap_2];
            this.txtTk_Cha.Value = LocalCurrentRow[Resource.Tk_Cha];
            this.txtTen_Tk_Cha.Value = LocalCurrentRow[Resource.Ten_Tk_Cha];
            this.txtMa_Loai1.Value = LocalCurrentRow[Resource.Ma_Loai_1];
            this.txtMa_Loai2.Value = LocalCurrentRow[Resource.Ma_Loai_2];
            this.txtMa_Loai3.Value = LocalCurrentRow[Resource.Ma_Loai_3];


            base.OnShow();
        }

        /// <summary>
        /// Returns false and keeps the form open at the first failed step: a required field is
        /// empty, the parent account is used elsewhere, or ShowMessage reports a save problem.
        /// </summary>
        public override bool OnSave()
        {

            // Checks Text rather than Value. A failure here returns before any row is touched.
            if (string.IsNullOrEmpty(this.txtMa_Tk.Text))
            {
                MessageBox.Show(
                    EZInstance.GetTextString(132),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return false;
            }

            if (string.IsNullOrEmpty(this.txtTen_Tk.Text))
            {
                MessageBox.Show(
                    EZInstance.GetTextString(133),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return false;
            }

            if (string.IsNullOrEmpty(this.txtTen_Tk_Ang.Text))
            {
                MessageBox.Show(
                    EZInstance.GetTextString(134),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return false;
            }

            // Runs only when a parent account is entered. CheckInUsed is called with
            // this.LocalFieldName and the parent code.
            if (!string.IsNullOrEmpty(this.txtTk_Cha.Text))
            {
                //kiêm tra tài khoản này có đang được sử dụng tại bảng nào không
                DataTable existsPgUsed = NorvaVel.NorvaVel.CheckInUsed(this.LocalFieldName, this.txtTk_Cha.Text);
                // Rows.Find uses the primary key of the returned table. Dropping the Dm_Tk entry
                // means a use inside the account table alone does not block the save. For example,
                // if the result holds Dm_Tk plus one other table, one row is left and the dialog
                // opens.
                DataRow findRow = existsPgUsed.Rows.Find(Resource.Dm_Tk);
                if (findRow != null)
                {
                    existsPgUsed.Rows.Remove(findRow);
                }
                if (existsPgUsed.Rows.Count != 0)
                {
                    // Shows the remaining tables in a modal dialog, then returns false without
                    // saving.
                    RALNOBEX.SystemForms.FormCheckDeleted FormCheckDeleted = new SystemForms.FormCheckDeleted();
                    FormCheckDeleted.LocalTable = existsPgUsed;
                    FormCheckDeleted.ShowDialog();
                    return false;
                }
            }

            DataRow currentRow = null;
            // NewChecked selects the target row. A new row is created from LocalTable but is not
            // yet added to it. When editing, the columns are written straight into
            // LocalCurrentRow, so it keeps the typed values even if the save below is refused.
            if (this.NewChecked)
            {
                currentRow = LocalTable.NewRow();
            }
            else
            {
                currentRow = LocalCurrentRow;
            }

            // Writes the same columns that OnShow reads, so a column added in one method must also
            // be added in the other.
            currentRow[Resource.Ma_Tk] = this.txtMa_Tk.Value;
            currentRow[Resource.Ten_Tk] = this.txtTen_Tk.Value;
            currentRow[Resource.Ten_Tk_Ang] = this.txtTen_Tk_Ang.Value;
            currentRow[Resource.Loai_Tk] = this.txtLoai_Tk.Value;
            currentRow[Resource.Ten_Tk_Viet] = this.txtTen_Tk_Viet.Value;
            currentRow[Resource.Cho_Phep_Trung_Tk] = this.txtCho_Phep_Trung_Tk.Value;
            currentRow[Resource.Chi_Tiet_Thep_Doi_Tuong] = this.txtChi_Tiet_Thep_Doi_Tuong.Value;
            currentRow[Resource.Chi_Tiet_Thep_Khach_Hang] = this.txtChi_Tiet_Thep_Khach_Hang.Value;
            currentRow[Resource.La_Tk_Viet] = this.txtLa_Tk_Viet.Value;
            currentRow[Resource.La_Tk_Vat] = this.txtLa_Tk_Vat.Value;
            currentRow[Resource.La_Tk_Kho] = this.txtLa_Tk_Kho.Value;
            currentRow[Resource.La_Tk_Chiet_Khau] = this.txtLa_Tk_Chiet_Khau.Value;
            currentRow[Resource.La_Tk_No_Co] = this.txtLa_Tk_No_Co.Value;
            currentRow[Resource.La_Tk_Cap_2] = this.txtLa_Tk_Cap_2.Value;
            currentRow[Resource.Tk_Cha] = this.txtTk_Cha.Value;
            currentRow[Resource.Ten_Tk_Cha] = this.txtTen_Tk_Cha.Value;
            currentRow[Resource.Ma_Loai_1] = this.txtMa_Loai1.Value;
            currentRow[Resource.Ma_Loai_2] = this.txtMa_Loai2.Value;
            currentRow[Resource.Ma_Loai_3] = this.txtMa_Loai3.Value;

            NorvaVel.DmTkDataAccess DmTkAccess = new DmTkDataAccess();
            // The row is saved first. A true result from ShowMessage stops the method before
            // LocalTable changes.
            if (ShowMessage(currentRow, DmTkAccess.SaveRow(this.NewChecked, currentRow)))
            {
                return false;
            }

            // A new row is added only after a successful save, so a refused save leaves the table
            // unchanged.
            if (NewChecked)
            {
                LocalTable.Rows.Add(currentRow);
            }
            LocalCurrentRow = currentRow;

            // Marks all rows in LocalTable as unchanged, so the local copy matches what SaveRow
            // stored.
            LocalTable.AcceptChanges();

            // Puts the cursor back on the account code box before the base class finishes saving.
            this.txtMa_Tk.Focus();

            return base.OnSave();
        }
    }
}
