/*
 * Edits one row of an import/export identifier list in a dialog built on FormListEditor. OnShow
 * copies the fields of LocalCurrentRow into the controls. ValidateTaiKhoan runs whenever one of
 * the dependent fields gains focus, and locks or unlocks those fields from the current So_Ky and
 * Phan_Loai values. OnReset proposes a new Fk_Download code for new records. OnSave checks the two
 * code fields, writes every control back into a DataRow, builds the Phan_Loai2 text, saves through
 * DmSpDataAccess, and only then adds a new row to LocalTable and accepts the changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Form soạn thảo bộ nhận diện nhập xuất
    /// </summary>
    public class FormDmSpEditor : FormListEditor
    {
        #region Khai báo và định nghĩa Form

        /// <summary>
        /// Container for designer components; released in Dispose when not null.
        /// </summary>
        private IContainer components;

        private TextControl txtFk_Download;
        private LabelControl lblFk_Download;
        private TextControl txtFk_Upload;
        private LabelControl lblFk_Upload;
        private TextControl txtDien_Giai;
        private LabelControl lblDien_Giai;
        private LabelControl lblMa_So;
        private TextOption txtPhan_Loai;
        private TextSearch txtSo_Tk;
        private LabelControl lblSo_Tk;
        private TextControl txtSo_Tk_Display;
        private LabelControl lblDm_ck;
        private LabelControl lblGhi_No_Nt;
        private LabelControl lblGhi_Co_Nt;
        private TextControl txtGhi_Co_Nt;
        private TextControl txtGhi_No_Nt;
        private LabelControl lblSo_Tk_Doi;
        /// <summary>
        /// Single-digit option box (input mask "9") that starts at "0"; ValidateTaiKhoan resets it
        /// to "0" whenever it locks the field.
        /// </summary>
        private TextOption txtSo_Tk_Doi_Display;
        private LabelControl lblSo_Tk_Doi_Display;
        private TextNumeric txtHSD_TG;
        private LabelControl lblHSD_TG;
        private LabelControl lblSo_Ky;
        private TextOption txtSo_Ky;
        private LabelControl lblMa_Ctkt;

        /// <summary>
        /// Khởi tạo một form mới
        /// </summary>
        public FormDmSpEditor()
        {
            InitializeComponent();
            // These run after InitializeComponent, so the text-table strings replace the title
            // texts the designer assigns there.
            AddTitleText = EZInstance.GetTextString(1180);
            EditTitleText = EZInstance.GetTextString(1181);
            // The check is tied to focus rather than to changes in So_Ky or Phan_Loai, so the
            // locks are only re-evaluated when the user enters one of these five fields.
            txtGhi_No_Nt.GotFocus += ValidateTaiKhoan;
            txtGhi_Co_Nt.GotFocus += ValidateTaiKhoan;
            txtSo_Tk_Doi_Display.GotFocus += ValidateTaiKhoan;
            txtHSD_TG.GotFocus += ValidateTaiKhoan;
            txtSo_Tk.GotFocus += ValidateTaiKhoan;
        }

        /// <summary>
        /// Giải phóng tài nguyên
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may be null when the designer created no container components, hence the
            // guard.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Các biến và thuộc tính được khởi tạo khi mở form
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmSpEditor));
            this.txtFk_Download = new RALNOBEX.Controls.TextControl();
            this.lblFk_Download = new RALNOBEX.Controls.LabelControl();
            this.txtFk_Upload = new RALNOBEX.Controls.TextControl();
            this.lblFk_Upload = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.lblMa_So = new RALNOBEX.Controls.LabelControl();
            this.txtPhan_Loai = new RALNOBEX.Controls.TextOption();
            this.txtSo_Tk = new RALNOBEX.Controls.TextSearch();
            this.txtSo_Tk_Display = new RALNOBEX.Controls.TextControl();
            this.lblSo_Tk = new RALNOBEX.Controls.LabelControl();
            this.lblDm_ck = new RALNOBEX.Controls.LabelControl();
            this.lblGhi_No_Nt = new RALNOBEX.Controls.LabelControl();
            this.lblGhi_Co_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtGhi_Co_Nt = new RALNOBEX.Controls.TextControl();
            this.txtGhi_No_Nt = new RALNOBEX.Controls.TextControl();
            this.lblSo_Tk_Doi = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Tk_Doi_Display = new RALNOBEX.Controls.TextOption();
            this.lblSo_Tk_Doi_Display = new RALNOBEX.Controls.LabelControl();
            this.txtHSD_TG = new RALNOBEX.Controls.TextNumeric();
            this.lblHSD_TG = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Ky = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ky = new RALNOBEX.Controls.TextOption();
            this.lblMa_Ctkt = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Phan_Loai=3";
            this.txtMa_Loai3.Location = new System.Drawing.Point(452, 355);
            this.txtMa_Loai3.Size = new System.Drawing.Size(159, 20);
            this.txtMa_Loai3.TabIndex = 12;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Phan_Loai=2";
            this.txtMa_Loai2.Location = new System.Drawing.Point(290, 355);
            this.txtMa_Loai2.Size = new System.Drawing.Size(160, 20);
            this.txtMa_Loai2.TabIndex = 11;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Phan_Loai=1";
            this.txtMa_Loai1.Location = new System.Drawing.Point(129, 355);
            this.txtMa_Loai1.Size = new System.Drawing.Size(159, 20);
            this.txtMa_Loai1.TabIndex = 10;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 351);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            // 
            // txtFk_Download
            // 
            this.txtFk_Download.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFk_Download.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFk_Download.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtFk_Download.Location = new System.Drawing.Point(129, 99);
            this.txtFk_Download.MaxLength = 32;
            this.txtFk_Download.Name = "txtFk_Download";
            this.txtFk_Download.OldValue = null;
            this.txtFk_Download.Size = new System.Drawing.Size(149, 20);
            this.txtFk_Download.TabIndex = 2;
            this.txtFk_Download.TargetTranslatorTextBox = null;
            this.txtFk_Download.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtFk_Download.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFk_Download.Value = resources.GetObject("txtFk_Download.Value");
            // 
            // lblFk_Download
            // 
            this.lblFk_Download.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblFk_Download.Location = new System.Drawing.Point(12, 95);
            this.lblFk_Download.Name = "lblFk_Download";
            this.lblFk_Download.Size = new System.Drawing.Size(113, 28);
            this.lblFk_Download.TabIndex = 4;
            this.lblFk_Download.Text = "Mã đồng bộ xuống";
            this.lblFk_Download.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFk_Download.TextStringID = 644;
            // 
            // txtFk_Upload
            // 
            this.txtFk_Upload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFk_Upload.ButtonTranslatorIsShowed = true;
            this.txtFk_Upload.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFk_Upload.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtFk_Upload.Location = new System.Drawing.Point(129, 131);
            this.txtFk_Upload.MaxLength = 128;
            this.txtFk_Upload.Name = "txtFk_Upload";
            this.txtFk_Upload.OldValue = null;
            this.txtFk_Upload.Size = new System.Drawing.Size(482, 20);
            this.txtFk_Upload.TabIndex = 3;
            this.txtFk_Upload.TargetTranslatorTextBox = this.txtDien_Giai;
            this.txtFk_Upload.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtFk_Upload.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFk_Upload.Value = resources.GetObject("txtFk_Upload.Value");
            // 
            // lblFk_Upload
            // 
            this.lblFk_Upload.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblFk_Upload.Location = new System.Drawing.Point(12, 127);
            this.lblFk_Upload.Name = "lblFk_Upload";
            this.lblFk_Upload.Size = new System.Drawing.Size(113, 28);
            this.lblFk_Upload.TabIndex = 4;
            this.lblFk_Upload.Text = "Mã đồng bộ lên";
            this.lblFk_Upload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFk_Upload.TextStringID = 1184;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Giai.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(129, 163);
            this.txtDien_Giai.MaxLength = 128;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(482, 20);
            this.txtDien_Giai.TabIndex = 4;
            this.txtDien_Giai.TargetTranslatorTextBox = this.txtFk_Upload;
            this.txtDien_Giai.TranslatorReversed = true;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 159);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(113, 28);
            this.lblDien_Giai.TabIndex = 4;
            this.lblDien_Giai.Text = "Diễn giải";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 606;
            // 
            // lblMa_So
            // 
            this.lblMa_So.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_So.Location = new System.Drawing.Point(12, 63);
            this.lblMa_So.Name = "lblMa_So";
            this.lblMa_So.Size = new System.Drawing.Size(113, 28);
            this.lblMa_So.TabIndex = 4;
            this.lblMa_So.Text = "Mã số";
            this.lblMa_So.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_So.TextStringID = 1059;
            // 
            // txtPhan_Loai
            // 
            this.txtPhan_Loai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhan_Loai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPhan_Loai.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtPhan_Loai.InputMask = "9";
            this.txtPhan_Loai.Location = new System.Drawing.Point(129, 67);
            this.txtPhan_Loai.Name = "txtPhan_Loai";
            this.txtPhan_Loai.OldValue = null;
            this.txtPhan_Loai.Size = new System.Drawing.Size(23, 20);
            this.txtPhan_Loai.TabIndex = 1;
            this.txtPhan_Loai.TargetTranslatorTextBox = null;
            this.txtPhan_Loai.Text = "0";
            this.txtPhan_Loai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPhan_Loai.Value = "0";
            // 
            // txtSo_Tk
            // 
            this.txtSo_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Tk.EmptyIsValid = true;
            this.txtSo_Tk.FieldDisplay = "Fk_Upload";
            this.txtSo_Tk.FieldName = "";
            this.txtSo_Tk.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtSo_Tk.FoundIsValid = true;
            this.txtSo_Tk.Location = new System.Drawing.Point(129, 291);
            this.txtSo_Tk.MaxLength = 32;
            this.txtSo_Tk.Name = "txtSo_Tk";
            this.txtSo_Tk.OldValue = null;
            this.txtSo_Tk.Size = new System.Drawing.Size(149, 20);
            this.txtSo_Tk.TabIndex = 8;
            this.txtSo_Tk.TableName = "SysDm";
            this.txtSo_Tk.TargetTranslatorTextBox = null;
            this.txtSo_Tk.TextDisplay = this.txtSo_Tk_Display;
            this.txtSo_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSo_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Tk.Value = resources.GetObject("txtSo_Tk.Value");
            // 
            // txtSo_Tk_Display
            // 
            this.txtSo_Tk_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtSo_Tk_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSo_Tk_Display.Enabled = false;
            this.txtSo_Tk_Display.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtSo_Tk_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtSo_Tk_Display.Location = new System.Drawing.Point(284, 294);
            this.txtSo_Tk_Display.Name = "txtSo_Tk_Display";
            this.txtSo_Tk_Display.OldValue = null;
            this.txtSo_Tk_Display.Size = new System.Drawing.Size(326, 13);
            this.txtSo_Tk_Display.TabIndex = 13;
            this.txtSo_Tk_Display.TargetTranslatorTextBox = null;
            this.txtSo_Tk_Display.Value = resources.GetObject("txtSo_Tk_Display.Value");
            // 
            // lblSo_Tk
            // 
            this.lblSo_Tk.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblSo_Tk.Location = new System.Drawing.Point(12, 287);
            this.lblSo_Tk.Name = "lblSo_Tk";
            this.lblSo_Tk.Size = new System.Drawing.Size(113, 28);
            this.lblSo_Tk.TabIndex = 4;
            this.lblSo_Tk.Text = "Số tài khoản nợ NT";
            this.lblSo_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Tk.TextStringID = 1187;
            // 
            // lblDm_ck
            // 
            this.lblDm_ck.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblDm_ck.ForeColor = System.Drawing.Color.Blue;
            this.lblDm_ck.Location = new System.Drawing.Point(158, 63);
            this.lblDm_ck.Name = "lblDm_ck";
            this.lblDm_ck.Size = new System.Drawing.Size(452, 28);
            this.lblDm_ck.TabIndex = 33;
            this.lblDm_ck.Text = "Nếu cẩn trọng nên chạy bộ nhận diện nhập xuất";
            this.lblDm_ck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDm_ck.TextStringID = 1183;
            // 
            // lblGhi_No_Nt
            // 
            this.lblGhi_No_Nt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblGhi_No_Nt.Location = new System.Drawing.Point(12, 223);
            this.lblGhi_No_Nt.Name = "lblGhi_No_Nt";
            this.lblGhi_No_Nt.Size = new System.Drawing.Size(113, 28);
            this.lblGhi_No_Nt.TabIndex = 38;
            this.lblGhi_No_Nt.Text = "Sổ tiền Nợ NT";
            this.lblGhi_No_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGhi_No_Nt.TextStringID = 1106;
            // 
            // lblGhi_Co_Nt
            // 
            this.lblGhi_Co_Nt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblGhi_Co_Nt.Location = new System.Drawing.Point(12, 191);
            this.lblGhi_Co_Nt.Name = "lblGhi_Co_Nt";
            this.lblGhi_Co_Nt.Size = new System.Drawing.Size(113, 28);
            this.lblGhi_Co_Nt.TabIndex = 37;
            this.lblGhi_Co_Nt.Text = "Sổ tiền Có NT";
            this.lblGhi_Co_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGhi_Co_Nt.TextStringID = 422;
            // 
            // txtGhi_Co_Nt
            // 
            this.txtGhi_Co_Nt.ButtonTranslatorIsShowed = true;
            this.txtGhi_Co_Nt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGhi_Co_Nt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtGhi_Co_Nt.Location = new System.Drawing.Point(129, 227);
            this.txtGhi_Co_Nt.MaxLength = 20;
            this.txtGhi_Co_Nt.Name = "txtGhi_Co_Nt";
            this.txtGhi_Co_Nt.OldValue = null;
            this.txtGhi_Co_Nt.Size = new System.Drawing.Size(149, 20);
            this.txtGhi_Co_Nt.TabIndex = 6;
            this.txtGhi_Co_Nt.TargetTranslatorTextBox = this.txtGhi_No_Nt;
            this.txtGhi_Co_Nt.TranslatorReversed = true;
            this.txtGhi_Co_Nt.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtGhi_Co_Nt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGhi_Co_Nt.Value = resources.GetObject("txtGhi_Co_Nt.Value");
            // 
            // txtGhi_No_Nt
            // 
            this.txtGhi_No_Nt.ButtonTranslatorIsShowed = true;
            this.txtGhi_No_Nt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGhi_No_Nt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtGhi_No_Nt.Location = new System.Drawing.Point(129, 195);
            this.txtGhi_No_Nt.MaxLength = 20;
            this.txtGhi_No_Nt.Name = "txtGhi_No_Nt";
            this.txtGhi_No_Nt.OldValue = null;
            this.txtGhi_No_Nt.Size = new System.Drawing.Size(149, 20);
            this.txtGhi_No_Nt.TabIndex = 5;
            this.txtGhi_No_Nt.TargetTranslatorTextBox = this.txtGhi_Co_Nt;
            this.txtGhi_No_Nt.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtGhi_No_Nt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGhi_No_Nt.Value = resources.GetObject("txtGhi_No_Nt.Value");
            // 
            // lblSo_Tk_Doi
            // 
            this.lblSo_Tk_Doi.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblSo_Tk_Doi.ForeColor = System.Drawing.Color.Blue;
            this.lblSo_Tk_Doi.Location = new System.Drawing.Point(158, 255);
            this.lblSo_Tk_Doi.Name = "lblSo_Tk_Doi";
            this.lblSo_Tk_Doi.Size = new System.Drawing.Size(452, 28);
            this.lblSo_Tk_Doi.TabIndex = 42;
            this.lblSo_Tk_Doi.Text = "Nên đặt nếu khác 366";
            this.lblSo_Tk_Doi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Tk_Doi.TextStringID = 1186;
            // 
            // txtSo_Tk_Doi_Display
            // 
            this.txtSo_Tk_Doi_Display.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Tk_Doi_Display.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Tk_Doi_Display.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtSo_Tk_Doi_Display.InputMask = "9";
            this.txtSo_Tk_Doi_Display.Location = new System.Drawing.Point(129, 259);
            this.txtSo_Tk_Doi_Display.Name = "txtSo_Tk_Doi_Display";
            this.txtSo_Tk_Doi_Display.OldValue = null;
            this.txtSo_Tk_Doi_Display.Size = new System.Drawing.Size(23, 20);
            this.txtSo_Tk_Doi_Display.TabIndex = 7;
            this.txtSo_Tk_Doi_Display.TargetTranslatorTextBox = null;
            this.txtSo_Tk_Doi_Display.Text = "0";
            this.txtSo_Tk_Doi_Display.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSo_Tk_Doi_Display.Value = "0";
            // 
            // lblSo_Tk_Doi_Display
            // 
            this.lblSo_Tk_Doi_Display.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblSo_Tk_Doi_Display.Location = new System.Drawing.Point(12, 255);
            this.lblSo_Tk_Doi_Display.Name = "lblSo_Tk_Doi_Display";
            this.lblSo_Tk_Doi_Display.Size = new System.Drawing.Size(113, 28);
            this.lblSo_Tk_Doi_Display.TabIndex = 40;
            this.lblSo_Tk_Doi_Display.Text = "Tài khoản Hạch toán";
            this.lblSo_Tk_Doi_Display.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Tk_Doi_Display.TextStringID = 1185;
            // 
            // txtHSD_TG
            // 
            this.txtHSD_TG.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtHSD_TG.Location = new System.Drawing.Point(129, 323);
            this.txtHSD_TG.Name = "txtHSD_TG";
            this.txtHSD_TG.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHSD_TG.OldValue = null;
            this.txtHSD_TG.Size = new System.Drawing.Size(149, 20);
            this.txtHSD_TG.TabIndex = 9;
            this.txtHSD_TG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHSD_TG.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtHSD_TG.Value = resources.GetObject("txtHSD_TG.Value");
            // 
            // lblHSD_TG
            // 
            this.lblHSD_TG.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblHSD_TG.Location = new System.Drawing.Point(12, 319);
            this.lblHSD_TG.Name = "lblHSD_TG";
            this.lblHSD_TG.Size = new System.Drawing.Size(113, 28);
            this.lblHSD_TG.TabIndex = 43;
            this.lblHSD_TG.Text = "HSD thị trường";
            this.lblHSD_TG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHSD_TG.TextStringID = 1188;
            // 
            // lblSo_Ky
            // 
            this.lblSo_Ky.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblSo_Ky.Location = new System.Drawing.Point(12, 31);
            this.lblSo_Ky.Name = "lblSo_Ky";
            this.lblSo_Ky.Size = new System.Drawing.Size(113, 28);
            this.lblSo_Ky.TabIndex = 4;
            this.lblSo_Ky.Text = "Số kỳ";
            this.lblSo_Ky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ky.TextStringID = 1023;
            // 
            // txtSo_Ky
            // 
            this.txtSo_Ky.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ky.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Ky.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtSo_Ky.InputMask = "9";
            this.txtSo_Ky.Location = new System.Drawing.Point(129, 35);
            this.txtSo_Ky.Name = "txtSo_Ky";
            this.txtSo_Ky.OldValue = null;
            this.txtSo_Ky.Size = new System.Drawing.Size(23, 20);
            this.txtSo_Ky.TabIndex = 0;
            this.txtSo_Ky.TargetTranslatorTextBox = null;
            this.txtSo_Ky.Text = "0";
            this.txtSo_Ky.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSo_Ky.Value = "0";
            // 
            // lblMa_Ctkt
            // 
            this.lblMa_Ctkt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Ctkt.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_Ctkt.Location = new System.Drawing.Point(158, 31);
            this.lblMa_Ctkt.Name = "lblMa_Ctkt";
            this.lblMa_Ctkt.Size = new System.Drawing.Size(452, 28);
            this.lblMa_Ctkt.TabIndex = 33;
            this.lblMa_Ctkt.Text = "Phải đặt trước khi tạo mới bộ nhận diện nhập xuất";
            this.lblMa_Ctkt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ctkt.TextStringID = 1182;
            // 
            // FormDmSpEditor
            // 
            this.AddTitleText = "[a0622]\r\nBộ nhận diện nhập xuất\r\nHệ thống\\Tệp tin\\Bộ nhập xuất";
            this.ClientSize = new System.Drawing.Size(622, 389);
            this.Controls.Add(this.txtHSD_TG);
            this.Controls.Add(this.lblHSD_TG);
            this.Controls.Add(this.lblSo_Tk_Doi);
            this.Controls.Add(this.txtSo_Tk_Doi_Display);
            this.Controls.Add(this.lblSo_Tk_Doi_Display);
            this.Controls.Add(this.lblGhi_No_Nt);
            this.Controls.Add(this.lblGhi_Co_Nt);
            this.Controls.Add(this.txtGhi_Co_Nt);
            this.Controls.Add(this.txtGhi_No_Nt);
            this.Controls.Add(this.lblMa_Ctkt);
            this.Controls.Add(this.lblDm_ck);
            this.Controls.Add(this.txtSo_Tk_Display);
            this.Controls.Add(this.txtSo_Tk);
            this.Controls.Add(this.txtSo_Ky);
            this.Controls.Add(this.txtPhan_Loai);
            this.Controls.Add(this.lblSo_Ky);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblMa_So);
            this.Controls.Add(this.lblFk_Upload);
            this.Controls.Add(this.lblSo_Tk);
            this.Controls.Add(this.lblFk_Download);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtFk_Upload);
            this.Controls.Add(this.txtFk_Download);
            this.EditTitleText = "[a0556]\r\nBộ nhận diện nhập xuất";
            this.FirstFreeCode = "Fk_PbtMa_Nt_Ngoai";
            this.Name = "FormDmSpEditor";
            this.SecondFreeCode = "Fk_3";
            this.Text = "BỘ NHẬN DIỆN NHẬP XUẤT";
            this.ThirdFreeCode = "Fk_2";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtFk_Download, 0);
            this.Controls.SetChildIndex(this.txtFk_Upload, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblFk_Download, 0);
            this.Controls.SetChildIndex(this.lblSo_Tk, 0);
            this.Controls.SetChildIndex(this.lblFk_Upload, 0);
            this.Controls.SetChildIndex(this.lblMa_So, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblSo_Ky, 0);
            this.Controls.SetChildIndex(this.txtPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ky, 0);
            this.Controls.SetChildIndex(this.txtSo_Tk, 0);
            this.Controls.SetChildIndex(this.txtSo_Tk_Display, 0);
            this.Controls.SetChildIndex(this.lblDm_ck, 0);
            this.Controls.SetChildIndex(this.lblMa_Ctkt, 0);
            this.Controls.SetChildIndex(this.txtGhi_No_Nt, 0);
            this.Controls.SetChildIndex(this.txtGhi_Co_Nt, 0);
            this.Controls.SetChildIndex(this.lblGhi_Co_Nt, 0);
            this.Controls.SetChildIndex(this.lblGhi_No_Nt, 0);
            this.Controls.SetChildIndex(this.lblSo_Tk_Doi_Display, 0);
            this.Controls.SetChildIndex(this.txtSo_Tk_Doi_Display, 0);
            this.Controls.SetChildIndex(this.lblSo_Tk_Doi, 0);
            this.Controls.SetChildIndex(this.lblHSD_TG, 0);
            this.Controls.SetChildIndex(this.txtHSD_TG, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Các hàm xử lý sự kiện

        /// <summary>
        /// Hàm khóa hoặc mở các ô nhập theo số kỳ và phân loại
        /// </summary>
        private void ValidateTaiKhoan(object sender, EventArgs e)
        {
            // The amount, account and HSD fields stay editable only when both So_Ky and Phan_Loai
            // are exactly "0"; any other text, including blank, clears and locks them.
            if (txtSo_Ky.Text.Equals("0") && txtPhan_Loai.Text.Equals("0"))
            {
                txtGhi_No_Nt.ReadOnly = false;
                txtGhi_Co_Nt.ReadOnly = false;
                txtSo_Tk_Doi_Display.ReadOnly = false;
                txtHSD_TG.ReadOnly = false;
            }
            else
            {
                // Values are cleared before locking, so switching away from 0/0 discards what the
                // user typed in these fields.
                txtGhi_No_Nt.Text = string.Empty;
                txtGhi_Co_Nt.Text = string.Empty;
                txtSo_Tk_Doi_Display.Text = "0";
                txtHSD_TG.Value = 0;
                txtGhi_No_Nt.ReadOnly = true;
                txtGhi_Co_Nt.ReadOnly = true;
                txtSo_Tk_Doi_Display.ReadOnly = true;
                txtHSD_TG.ReadOnly = true;
            }
            // Phan_Loai "1" empties and locks the account search box; any other value keeps its
            // text and unlocks it.
            txtSo_Tk.Text = txtPhan_Loai.Text.Equals("1") ? string.Empty : txtSo_Tk.Text;
            txtSo_Tk.ReadOnly = txtPhan_Loai.Text.Equals("1");
            // The lookup is narrowed to rows of the chosen period, e.g. So_Ky "2" gives the filter
            // So_Ky = '2'.
            txtSo_Tk.FirstFilter = "So_Ky = '" + txtSo_Ky.Text.Trim() + "'";
        }

        /// <summary>
        /// Hàm xử lý hiển thị dữ liệu
        /// </summary>
        public override void OnShow()
        {
            // Gán dữ liệu
            txtSo_Ky.Value = LocalCurrentRow["So_Ky"];
            txtPhan_Loai.Value = LocalCurrentRow["Phan_Loai"];
            txtFk_Download.Value = LocalCurrentRow["Fk_Download"];
            txtFk_Upload.Value = LocalCurrentRow["Fk_Upload"];
            txtDien_Giai.Value = LocalCurrentRow["Dien_Giai"];
            txtGhi_No_Nt.Value = LocalCurrentRow["Ghi_No_Nt"];
            txtGhi_Co_Nt.Value = LocalCurrentRow["Ghi_Co_Nt"];
            txtSo_Tk_Doi_Display.Value = LocalCurrentRow["So_Tk_Doi_Display"];
            txtSo_Tk.Value = LocalCurrentRow["So_Tk"];
            txtSo_Tk_Display.Value = LocalCurrentRow["So_Tk_Display"];
            txtHSD_TG.Value = LocalCurrentRow["HSD_TG"];

            // The three Ma_Loai boxes are inherited controls, each filtered by designer code to
            // Phan_Loai 1, 2 or 3.
            txtMa_Loai1.Value = LocalCurrentRow["Ma_Loai1"];
            txtMa_Loai2.Value = LocalCurrentRow["Ma_Loai2"];
            txtMa_Loai3.Value = LocalCurrentRow["Ma_Loai3"];
            // The base OnShow is called only after every control has been filled from the row.
            base.OnShow();
        }

        /// <summary>
        /// Hàm xử lý phục hồi dữ liệu thay đổi
        /// </summary>
        protected override void OnReset()
        {
            // Only a new record that has a current row gets a generated code; the length 32
            // matches the MaxLength of txtFk_Download, and the current row's So_Ky is passed in.
            if (NewChecked && LocalCurrentRow != null)
            {
                txtFk_Download.Value = NorvaVel.NorvaVel.NewDictionaryCode("SysDm", "Fk_Download", 32, LocalCurrentRow["So_Ky"]);
            }
            base.OnReset();
        }

        /// <summary>
        /// Hàm xử lý lưu dữ liệu
        /// </summary>
        public override bool OnSave()
        {
            //Kiểm tra tính hợp lệ dữ liệu
            if (string.IsNullOrEmpty(txtFk_Download.Text))
            {
                // Fk_Download and Fk_Upload are required; an empty one shows an error and stops
                // the save before any row is touched.
                MessageBox.Show(EZInstance.GetTextString(87), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtFk_Upload.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(129), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            //Chuẩn bị DataRow
            DataRow drEdit;
            // A new row is created detached and is only added to LocalTable after the database
            // save succeeds; an existing row is edited in place.
            if (NewChecked)
            {
                drEdit = LocalTable.NewRow();
            }
            else
            {
                drEdit = LocalCurrentRow;
            }
            //Lưu các trường dữ liệu
            drEdit["So_Ky"] = txtSo_Ky.Value;
            drEdit["Phan_Loai"] = txtPhan_Loai.Value;
            drEdit["Fk_Download"] = txtFk_Download.Value;
            drEdit["Fk_Upload"] = txtFk_Upload.Value;
            drEdit["Dien_Giai"] = txtDien_Giai.Value;
            drEdit["Ghi_No_Nt"] = txtGhi_No_Nt.Value;
            drEdit["Ghi_Co_Nt"] = txtGhi_Co_Nt.Value;
            drEdit["So_Tk_Doi_Display"] = txtSo_Tk_Doi_Display.Value;
            drEdit["So_Tk"] = txtSo_Tk.Value;
            drEdit["So_Tk_Display"] = txtSo_Tk_Display.Value;
            drEdit["HSD_TG"] = txtHSD_TG.Value;
            drEdit["Ma_Loai1"] = txtMa_Loai1.Value;
            drEdit["Ma_Loai2"] = txtMa_Loai2.Value;
            drEdit["Ma_Loai3"] = txtMa_Loai3.Value;
            //Tính các cột tính toán nếu có
            drEdit["Phan_Loai2"] = txtSo_Ky.Text + (string.IsNullOrEmpty(txtSo_Tk.Text) ? txtFk_Download.Text : txtSo_Tk.Text) + (txtPhan_Loai.Text.Equals("0") ? "Nợ" : "Có") + txtFk_Download.Text;
            //Thực thi SQL
            DmSpDataAccess daEdit = new DmSpDataAccess();
            // When ShowMessage returns true for the save result, the save counts as failed and the
            // row is not added or accepted.
            if (ShowMessage(drEdit, daEdit.SaveRow(NewChecked, drEdit)))
            {
                return false;
            }
            //Dem dong du lieu moi vào bảng
            if (NewChecked)
            {
                LocalTable.Rows.Add(drEdit);
            }
            //Ghi nhận sự thay đổi trên bảng
            LocalCurrentRow = drEdit;            
            // AcceptChanges marks the table's rows as unchanged after the database write.
            LocalTable.AcceptChanges();
            //Chuẩn bị cho lần nhập tiếp theo
            txtFk_Download.Focus();
            // Focus goes back to the first code field before the base save logic runs.
            return base.OnSave();
        }


        #endregion

    }
}
