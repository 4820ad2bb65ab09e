using System.ComponentModel;
using static RALNOBEX.EZInstance;

namespace RALNOBEX.ReportForms
{
    public partial class FormVTH04Express
    {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Ct_List;
        private RALNOBEX.Controls.TextControl TextDB_So_Ct1;
        private RALNOBEX.Controls.LabelControl LabelId_So_Ct2;
        private RALNOBEX.Controls.TextControl TextDB_So_Ct2;
        private RALNOBEX.Controls.TextNumeric TextDB_TTien_Nt1;
        private RALNOBEX.Controls.TextNumeric TextDB_TTien_Nt2;
        private RALNOBEX.Controls.LabelControl LabelId_TTien_Nt1;
        private RALNOBEX.Controls.LabelControl LabelId_TTien_Nt2;
        private RALNOBEX.Controls.LabelControl LabelSeparator_Ma_Ct_List;
        private RALNOBEX.Controls.TextControl TextDB_Ten_Hd;
        private RALNOBEX.Controls.TextSearch TextDB_Ma_Hd;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Sp;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Km;
        private RALNOBEX.Controls.TextSearch TextDB_Ma_Bp;
        private RALNOBEX.Controls.TextControl TextDB_Ten_Bp;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Km2;
        private RALNOBEX.Controls.TextSearch TextDB_Ma_Sp;
        private RALNOBEX.Controls.TextControl TextDB_Ten_Sp;
        private RALNOBEX.Controls.LabelControl LabelId_Tk_No;
        private RALNOBEX.Controls.TextSearch TextDB_Ma_Km;
        private RALNOBEX.Controls.TextControl TextDB_Ten_Km;
        private RALNOBEX.Controls.TextControl TextDB_Dien_Giai;
        private RALNOBEX.Controls.TextControl TextDB_Desc_EN;
        private RALNOBEX.Controls.TextControl TextDB_Ong_Ba;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Hd;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Hd2;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Hd3;
        private RALNOBEX.Controls.LabelControl LabelSeparator;
        private RALNOBEX.Controls.BtnControl BtnControlCancel;
        private RALNOBEX.Controls.BtnControl BtnControlExecute;
        private RALNOBEX.Controls.TextControl TextDB_Ma_Ct_List;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Ct1;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Nx;
        private RALNOBEX.Controls.TextSearch TextDB_Ma_Nx;
        private RALNOBEX.Controls.TextControl TextDB_Ten_Nx;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Nx1;
        private RALNOBEX.Controls.TextSearch TextDB_Tk_No;
        private RALNOBEX.Controls.TextControl TextDB_Ten_Tk_No;
        private RALNOBEX.Controls.LabelControl LabelId_Ma_Ct;
        private RALNOBEX.Controls.TextSearch TextDB_Tk_Co;
        private RALNOBEX.Controls.TextControl TextDB_Ten_Tk_Co;

        #region --- Designer ---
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT00NExpress));
            LabelId_Ma_Ct_List = new RALNOBEX.Controls.LabelControl();
            TextDB_So_Ct1 = new RALNOBEX.Controls.TextControl();
            LabelId_So_Ct2 = new RALNOBEX.Controls.LabelControl();
            TextDB_So_Ct2 = new RALNOBEX.Controls.TextControl();
            TextDB_TTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
            TextDB_TTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
            LabelId_TTien_Nt1 = new RALNOBEX.Controls.LabelControl();
            LabelId_TTien_Nt2 = new RALNOBEX.Controls.LabelControl();
            LabelSeparator_Ma_Ct_List = new RALNOBEX.Controls.LabelControl();
            TextDB_Ten_Hd = new RALNOBEX.Controls.TextControl();
            TextDB_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            LabelId_Ma_Sp = new RALNOBEX.Controls.LabelControl();
            LabelId_Ma_Km = new RALNOBEX.Controls.LabelControl();
            TextDB_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            TextDB_Ten_Bp = new RALNOBEX.Controls.TextControl();
            LabelId_Ma_Km2 = new RALNOBEX.Controls.LabelControl();
            TextDB_Ma_Sp = new RALNOBEX.Controls.TextSearch();
            TextDB_Ten_Sp = new RALNOBEX.Controls.TextControl();
            LabelId_Tk_No = new RALNOBEX.Controls.LabelControl();
            TextDB_Ma_Km = new RALNOBEX.Controls.TextSearch();
            TextDB_Ten_Km = new RALNOBEX.Controls.TextControl();
            TextDB_Dien_Giai = new RALNOBEX.Controls.TextControl();
            TextDB_Desc_EN = new RALNOBEX.Controls.TextControl();
            TextDB_Ong_Ba = new RALNOBEX.Controls.TextControl();
            LabelId_Ma_Hd = new RALNOBEX.Controls.LabelControl();
            LabelId_Ma_Hd2 = new RALNOBEX.Controls.LabelControl();
            LabelId_Ma_Hd3 = new RALNOBEX.Controls.LabelControl();
            LabelSeparator = new RALNOBEX.Controls.LabelControl();
            BtnControlCancel = new RALNOBEX.Controls.BtnControl();
            BtnControlExecute = new RALNOBEX.Controls.BtnControl();
            TextDB_Ma_Ct_List = new RALNOBEX.Controls.TextControl();
            LabelId_Ma_Ct1 = new RALNOBEX.Controls.LabelControl();
            LabelId_Ma_Nx = new RALNOBEX.Controls.LabelControl();
            TextDB_Ma_Nx = new RALNOBEX.Controls.TextSearch();
            TextDB_Ten_Nx = new RALNOBEX.Controls.TextControl();
            LabelId_Ma_Nx1 = new RALNOBEX.Controls.LabelControl();
            TextDB_Tk_No = new RALNOBEX.Controls.TextSearch();
            TextDB_Ten_Tk_No = new RALNOBEX.Controls.TextControl();
            LabelId_Ma_Ct = new RALNOBEX.Controls.LabelControl();
            TextDB_Tk_Co = new RALNOBEX.Controls.TextSearch();
            TextDB_Ten_Tk_Co = new RALNOBEX.Controls.TextControl();
            SuspendLayout();
            // 
            // LabelId_Ma_Ct_List
            // 
            LabelId_Ma_Ct_List.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Ct_List.Location = new System.Drawing.Point(12, 47);
            LabelId_Ma_Ct_List.Name = "LabelId_Ma_Ct_List";
            LabelId_Ma_Ct_List.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Ct_List.TabIndex = 0;
            LabelId_Ma_Ct_List.Text = "Chứng từ 1";
            LabelId_Ma_Ct_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Ct_List.TextStringID = 341;
            // 
            // TextDB_So_Ct1
            // 
            TextDB_So_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextDB_So_Ct1.CheckTextSearched = false;
            TextDB_So_Ct1.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_So_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_So_Ct1.Location = new System.Drawing.Point(126, 51);
            TextDB_So_Ct1.MaxLength = 20;
            TextDB_So_Ct1.Name = "TextDB_So_Ct1";
            TextDB_So_Ct1.OldValue = null;
            TextDB_So_Ct1.Size = new System.Drawing.Size(100, 20);
            TextDB_So_Ct1.TabIndex = 1;
            TextDB_So_Ct1.UserTextLength = TextControlLength.InvoiceNumber;
            TextDB_So_Ct1.UserTrimMode = TextControlTrimMode.All;
            TextDB_So_Ct1.Value = resources.GetObject("TextDB_So_Ct1.Value");
            // 
            // LabelId_So_Ct2
            // 
            LabelId_So_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_So_Ct2.Location = new System.Drawing.Point(236, 47);
            LabelId_So_Ct2.Name = "LabelId_So_Ct2";
            LabelId_So_Ct2.Size = new System.Drawing.Size(108, 28);
            LabelId_So_Ct2.TabIndex = 0;
            LabelId_So_Ct2.Text = "Số hiệu";
            LabelId_So_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            LabelId_So_Ct2.TextStringID = 342;
            // 
            // TextDB_So_Ct2
            // 
            TextDB_So_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextDB_So_Ct2.CheckTextSearched = false;
            TextDB_So_Ct2.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_So_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_So_Ct2.Location = new System.Drawing.Point(350, 51);
            TextDB_So_Ct2.MaxLength = 20;
            TextDB_So_Ct2.Name = "TextDB_So_Ct2";
            TextDB_So_Ct2.OldValue = null;
            TextDB_So_Ct2.Size = new System.Drawing.Size(100, 20);
            TextDB_So_Ct2.TabIndex = 2;
            TextDB_So_Ct2.UserTextLength = TextControlLength.InvoiceNumber;
            TextDB_So_Ct2.UserTrimMode = TextControlTrimMode.All;
            TextDB_So_Ct2.Value = resources.GetObject("TextDB_So_Ct2.Value");
            // 
            // TextDB_TTien_Nt1
            // 
            TextDB_TTien_Nt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_TTien_Nt1.Location = new System.Drawing.Point(126, 83);
            TextDB_TTien_Nt1.Name = "TextDB_TTien_Nt1";
            TextDB_TTien_Nt1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            TextDB_TTien_Nt1.OldValue = null;
            TextDB_TTien_Nt1.Size = new System.Drawing.Size(100, 20);
            TextDB_TTien_Nt1.TabIndex = 3;
            TextDB_TTien_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TextDB_TTien_Nt1.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            TextDB_TTien_Nt1.Value = resources.GetObject("TextDB_TTien_Nt1.Value");
            // 
            // TextDB_TTien_Nt2
            // 
            TextDB_TTien_Nt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_TTien_Nt2.Location = new System.Drawing.Point(350, 83);
            TextDB_TTien_Nt2.Name = "TextDB_TTien_Nt2";
            TextDB_TTien_Nt2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            TextDB_TTien_Nt2.OldValue = null;
            TextDB_TTien_Nt2.Size = new System.Drawing.Size(100, 20);
            TextDB_TTien_Nt2.TabIndex = 4;
            TextDB_TTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TextDB_TTien_Nt2.UserTextNumericFormat = TextNumericFormat.ForeignAmount;
            TextDB_TTien_Nt2.Value = resources.GetObject("TextDB_TTien_Nt2.Value");
            // 
            // LabelId_TTien_Nt1
            // 
            LabelId_TTien_Nt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_TTien_Nt1.Location = new System.Drawing.Point(12, 79);
            LabelId_TTien_Nt1.Name = "LabelId_TTien_Nt1";
            LabelId_TTien_Nt1.Size = new System.Drawing.Size(108, 28);
            LabelId_TTien_Nt1.TabIndex = 0;
            LabelId_TTien_Nt1.Text = "Ngày";
            LabelId_TTien_Nt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_TTien_Nt1.TextStringID = 1434;
            // 
            // LabelId_TTien_Nt2
            // 
            LabelId_TTien_Nt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_TTien_Nt2.Location = new System.Drawing.Point(236, 79);
            LabelId_TTien_Nt2.Name = "LabelId_TTien_Nt2";
            LabelId_TTien_Nt2.Size = new System.Drawing.Size(108, 28);
            LabelId_TTien_Nt2.TabIndex = 0;
            LabelId_TTien_Nt2.Text = "Số hiệu";
            LabelId_TTien_Nt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            LabelId_TTien_Nt2.TextStringID = 342;
            // 
            // LabelSeparator_Ma_Ct_List
            // 
            LabelSeparator_Ma_Ct_List.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            LabelSeparator_Ma_Ct_List.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            LabelSeparator_Ma_Ct_List.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelSeparator_Ma_Ct_List.Location = new System.Drawing.Point(12, 114);
            LabelSeparator_Ma_Ct_List.Name = "LabelSeparator_Ma_Ct_List";
            LabelSeparator_Ma_Ct_List.Size = new System.Drawing.Size(647, 2);
            LabelSeparator_Ma_Ct_List.TabIndex = 0;
            // 
            // TextDB_Ten_Hd
            // 
            TextDB_Ten_Hd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Ten_Hd.BackColor = System.Drawing.SystemColors.Control;
            TextDB_Ten_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TextDB_Ten_Hd.CheckTextSearched = false;
            TextDB_Ten_Hd.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Hd.Enabled = false;
            TextDB_Ten_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ten_Hd.ForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Hd.Location = new System.Drawing.Point(232, 130);
            TextDB_Ten_Hd.Name = "TextDB_Ten_Hd";
            TextDB_Ten_Hd.OldValue = null;
            TextDB_Ten_Hd.Size = new System.Drawing.Size(427, 13);
            TextDB_Ten_Hd.TabIndex = 96;
            TextDB_Ten_Hd.Value = resources.GetObject("TextDB_Ten_Hd.Value");
            // 
            // TextDB_Ma_Hd
            // 
            TextDB_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextDB_Ma_Hd.CheckTextSearched = false;
            TextDB_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            TextDB_Ma_Hd.EmptyIsValid = true;
            TextDB_Ma_Hd.FieldDisplay = "Ma_Ku";
            TextDB_Ma_Hd.FieldName = "";
            TextDB_Ma_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ma_Hd.Location = new System.Drawing.Point(126, 126);
            TextDB_Ma_Hd.MaxLength = 32;
            TextDB_Ma_Hd.Name = "TextDB_Ma_Hd";
            TextDB_Ma_Hd.OldValue = null;
            TextDB_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            TextDB_Ma_Hd.TabIndex = 5;
            TextDB_Ma_Hd.TableName = "DKU";
            TextDB_Ma_Hd.TextDisplay = TextDB_Ten_Hd;
            TextDB_Ma_Hd.UserTextLength = TextControlLength.ItemCode;
            TextDB_Ma_Hd.UserTrimMode = TextControlTrimMode.All;
            TextDB_Ma_Hd.Value = resources.GetObject("TextDB_Ma_Hd.Value");
            // 
            // LabelId_Ma_Sp
            // 
            LabelId_Ma_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Sp.Location = new System.Drawing.Point(12, 122);
            LabelId_Ma_Sp.Name = "LabelId_Ma_Sp";
            LabelId_Ma_Sp.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Sp.TabIndex = 97;
            LabelId_Ma_Sp.Text = "Mã bộ phận";
            LabelId_Ma_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Sp.TextStringID = 324;
            // 
            // LabelId_Ma_Km
            // 
            LabelId_Ma_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Km.Location = new System.Drawing.Point(12, 154);
            LabelId_Ma_Km.Name = "LabelId_Ma_Km";
            LabelId_Ma_Km.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Km.TabIndex = 97;
            LabelId_Ma_Km.Text = "Mã khoản mục phí";
            LabelId_Ma_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Km.TextStringID = 323;
            // 
            // TextDB_Ma_Bp
            // 
            TextDB_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextDB_Ma_Bp.CheckTextSearched = false;
            TextDB_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            TextDB_Ma_Bp.EmptyIsValid = true;
            TextDB_Ma_Bp.FieldDisplay = "Ma_Nvkd";
            TextDB_Ma_Bp.FieldName = "";
            TextDB_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ma_Bp.Location = new System.Drawing.Point(126, 158);
            TextDB_Ma_Bp.MaxLength = 32;
            TextDB_Ma_Bp.Name = "TextDB_Ma_Bp";
            TextDB_Ma_Bp.OldValue = null;
            TextDB_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            TextDB_Ma_Bp.TabIndex = 6;
            TextDB_Ma_Bp.TableName = "NVKD";
            TextDB_Ma_Bp.TextDisplay = TextDB_Ten_Bp;
            TextDB_Ma_Bp.UserTextLength = TextControlLength.ItemCode;
            TextDB_Ma_Bp.UserTrimMode = TextControlTrimMode.All;
            TextDB_Ma_Bp.Value = resources.GetObject("TextDB_Ma_Bp.Value");
            // 
            // TextDB_Ten_Bp
            // 
            TextDB_Ten_Bp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Ten_Bp.BackColor = System.Drawing.SystemColors.Control;
            TextDB_Ten_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TextDB_Ten_Bp.CheckTextSearched = false;
            TextDB_Ten_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Bp.Enabled = false;
            TextDB_Ten_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ten_Bp.ForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Bp.Location = new System.Drawing.Point(232, 162);
            TextDB_Ten_Bp.Name = "TextDB_Ten_Bp";
            TextDB_Ten_Bp.OldValue = null;
            TextDB_Ten_Bp.Size = new System.Drawing.Size(427, 13);
            TextDB_Ten_Bp.TabIndex = 96;
            TextDB_Ten_Bp.Value = resources.GetObject("TextDB_Ten_Bp.Value");
            // 
            // LabelId_Ma_Km2
            // 
            LabelId_Ma_Km2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Km2.Location = new System.Drawing.Point(12, 186);
            LabelId_Ma_Km2.Name = "LabelId_Ma_Km2";
            LabelId_Ma_Km2.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Km2.TabIndex = 97;
            LabelId_Ma_Km2.Text = "Mã hợp đồng";
            LabelId_Ma_Km2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Km2.TextStringID = 463;
            // 
            // TextDB_Ma_Sp
            // 
            TextDB_Ma_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextDB_Ma_Sp.CheckTextSearched = false;
            TextDB_Ma_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            TextDB_Ma_Sp.EmptyIsValid = true;
            TextDB_Ma_Sp.FieldDisplay = "Ma_Nvtc";
            TextDB_Ma_Sp.FieldName = "";
            TextDB_Ma_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ma_Sp.Location = new System.Drawing.Point(126, 190);
            TextDB_Ma_Sp.MaxLength = 32;
            TextDB_Ma_Sp.Name = "TextDB_Ma_Sp";
            TextDB_Ma_Sp.OldValue = null;
            TextDB_Ma_Sp.Size = new System.Drawing.Size(100, 20);
            TextDB_Ma_Sp.TabIndex = 7;
            TextDB_Ma_Sp.TableName = "DMHD";
            TextDB_Ma_Sp.TextDisplay = TextDB_Ten_Sp;
            TextDB_Ma_Sp.UserTextLength = TextControlLength.ItemCode;
            TextDB_Ma_Sp.UserTrimMode = TextControlTrimMode.All;
            TextDB_Ma_Sp.Value = resources.GetObject("TextDB_Ma_Sp.Value");
            // 
            // TextDB_Ten_Sp
            // 
            TextDB_Ten_Sp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Ten_Sp.BackColor = System.Drawing.SystemColors.Control;
            TextDB_Ten_Sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TextDB_Ten_Sp.CheckTextSearched = false;
            TextDB_Ten_Sp.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Sp.Enabled = false;
            TextDB_Ten_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ten_Sp.ForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Sp.Location = new System.Drawing.Point(232, 194);
            TextDB_Ten_Sp.Name = "TextDB_Ten_Sp";
            TextDB_Ten_Sp.OldValue = null;
            TextDB_Ten_Sp.Size = new System.Drawing.Size(427, 13);
            TextDB_Ten_Sp.TabIndex = 96;
            TextDB_Ten_Sp.Value = resources.GetObject("TextDB_Ten_Sp.Value");
            // 
            // LabelId_Tk_No
            // 
            LabelId_Tk_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Tk_No.Location = new System.Drawing.Point(12, 218);
            LabelId_Tk_No.Name = "LabelId_Tk_No";
            LabelId_Tk_No.Size = new System.Drawing.Size(108, 28);
            LabelId_Tk_No.TabIndex = 97;
            LabelId_Tk_No.Text = "Mã sản phẩm";
            LabelId_Tk_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Tk_No.TextStringID = 363;
            // 
            // TextDB_Ma_Km
            // 
            TextDB_Ma_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextDB_Ma_Km.CheckTextSearched = false;
            TextDB_Ma_Km.DisabledForeColor = System.Drawing.Color.Empty;
            TextDB_Ma_Km.EmptyIsValid = true;
            TextDB_Ma_Km.FieldDisplay = "Ma_LPDV";
            TextDB_Ma_Km.FieldName = "";
            TextDB_Ma_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ma_Km.Location = new System.Drawing.Point(126, 222);
            TextDB_Ma_Km.MaxLength = 32;
            TextDB_Ma_Km.Name = "TextDB_Ma_Km";
            TextDB_Ma_Km.OldValue = null;
            TextDB_Ma_Km.Size = new System.Drawing.Size(100, 20);
            TextDB_Ma_Km.TabIndex = 8;
            TextDB_Ma_Km.TableName = "DMVT";
            TextDB_Ma_Km.TextDisplay = TextDB_Ten_Km;
            TextDB_Ma_Km.UserTextLength = TextControlLength.ItemCode;
            TextDB_Ma_Km.UserTrimMode = TextControlTrimMode.All;
            TextDB_Ma_Km.Value = resources.GetObject("TextDB_Ma_Km.Value");
            // 
            // TextDB_Ten_Km
            // 
            TextDB_Ten_Km.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Ten_Km.BackColor = System.Drawing.SystemColors.Control;
            TextDB_Ten_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TextDB_Ten_Km.CheckTextSearched = false;
            TextDB_Ten_Km.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Km.Enabled = false;
            TextDB_Ten_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ten_Km.ForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Km.Location = new System.Drawing.Point(232, 226);
            TextDB_Ten_Km.Name = "TextDB_Ten_Km";
            TextDB_Ten_Km.OldValue = null;
            TextDB_Ten_Km.Size = new System.Drawing.Size(427, 13);
            TextDB_Ten_Km.TabIndex = 96;
            TextDB_Ten_Km.Value = resources.GetObject("TextDB_Ten_Km.Value");
            // 
            // TextDB_Dien_Giai
            // 
            TextDB_Dien_Giai.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Dien_Giai.CheckTextSearched = false;
            TextDB_Dien_Giai.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Dien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Dien_Giai.Location = new System.Drawing.Point(126, 350);
            TextDB_Dien_Giai.MaxLength = 254;
            TextDB_Dien_Giai.Name = "TextDB_Dien_Giai";
            TextDB_Dien_Giai.OldValue = null;
            TextDB_Dien_Giai.Size = new System.Drawing.Size(533, 20);
            TextDB_Dien_Giai.TabIndex = 12;
            TextDB_Dien_Giai.UserTextLength = TextControlLength.InvoiceDescription;
            TextDB_Dien_Giai.Value = resources.GetObject("TextDB_Dien_Giai.Value");
            // 
            // TextDB_Desc_EN
            // 
            TextDB_Desc_EN.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Desc_EN.CheckTextSearched = false;
            TextDB_Desc_EN.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Desc_EN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Desc_EN.Location = new System.Drawing.Point(126, 382);
            TextDB_Desc_EN.MaxLength = 254;
            TextDB_Desc_EN.Name = "TextDB_Desc_EN";
            TextDB_Desc_EN.OldValue = null;
            TextDB_Desc_EN.Size = new System.Drawing.Size(533, 20);
            TextDB_Desc_EN.TabIndex = 13;
            TextDB_Desc_EN.UserTextLength = TextControlLength.InvoiceDescription;
            TextDB_Desc_EN.Value = resources.GetObject("TextDB_Desc_EN.Value");
            // 
            // TextDB_Ong_Ba
            // 
            TextDB_Ong_Ba.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Ong_Ba.CheckTextSearched = false;
            TextDB_Ong_Ba.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Ong_Ba.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ong_Ba.Location = new System.Drawing.Point(126, 414);
            TextDB_Ong_Ba.MaxLength = 128;
            TextDB_Ong_Ba.Name = "TextDB_Ong_Ba";
            TextDB_Ong_Ba.OldValue = null;
            TextDB_Ong_Ba.Size = new System.Drawing.Size(533, 20);
            TextDB_Ong_Ba.TabIndex = 14;
            TextDB_Ong_Ba.UserTextLength = TextControlLength.ItemDescription;
            TextDB_Ong_Ba.Value = resources.GetObject("TextDB_Ong_Ba.Value");
            // 
            // LabelId_Ma_Hd
            // 
            LabelId_Ma_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Hd.Location = new System.Drawing.Point(12, 346);
            LabelId_Ma_Hd.Name = "LabelId_Ma_Hd";
            LabelId_Ma_Hd.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Hd.TabIndex = 97;
            LabelId_Ma_Hd.Text = "Diễn giải";
            LabelId_Ma_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Hd.TextStringID = 285;
            // 
            // LabelId_Ma_Hd2
            // 
            LabelId_Ma_Hd2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Hd2.Location = new System.Drawing.Point(12, 378);
            LabelId_Ma_Hd2.Name = "LabelId_Ma_Hd2";
            LabelId_Ma_Hd2.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Hd2.TabIndex = 97;
            LabelId_Ma_Hd2.Text = "Description";
            LabelId_Ma_Hd2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Hd2.TextStringID = 286;
            // 
            // LabelId_Ma_Hd3
            // 
            LabelId_Ma_Hd3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Hd3.Location = new System.Drawing.Point(12, 410);
            LabelId_Ma_Hd3.Name = "LabelId_Ma_Hd3";
            LabelId_Ma_Hd3.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Hd3.TabIndex = 97;
            LabelId_Ma_Hd3.Text = "Desc_EN";
            LabelId_Ma_Hd3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Hd3.TextStringID = 326;
            // 
            // LabelSeparator
            // 
            LabelSeparator.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            LabelSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            LabelSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelSeparator.Location = new System.Drawing.Point(12, 445);
            LabelSeparator.Name = "LabelSeparator";
            LabelSeparator.Size = new System.Drawing.Size(647, 2);
            LabelSeparator.TabIndex = 99;
            // 
            // BtnControlCancel
            // 
            BtnControlCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BtnControlCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BtnControlCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            BtnControlCancel.Location = new System.Drawing.Point(539, 459);
            BtnControlCancel.Name = "BtnControlExecute";
            BtnControlCancel.Size = new System.Drawing.Size(120, 23);
            BtnControlCancel.TabIndex = 16;
            BtnControlCancel.Text = "&Hủy bỏ";
            BtnControlCancel.TextStringID = 517;
            BtnControlCancel.UseVisualStyleBackColor = true;
            BtnControlCancel.Click += Cancel_Click;
            // 
            // BtnControlExecute
            // 
            BtnControlExecute.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BtnControlExecute.Font = new System.Drawing.Font("Tahoma", 8.25F);
            BtnControlExecute.Location = new System.Drawing.Point(413, 459);
            BtnControlExecute.Name = "BtnControlCancel";
            BtnControlExecute.Size = new System.Drawing.Size(120, 23);
            BtnControlExecute.TabIndex = 15;
            BtnControlExecute.Text = "&Chạy";
            BtnControlExecute.TextStringID = 275;
            BtnControlExecute.UseVisualStyleBackColor = true;
            BtnControlExecute.Click += Execute_Click;
            // 
            // TextDB_Ma_Ct_List
            // 
            TextDB_Ma_Ct_List.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Ma_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextDB_Ma_Ct_List.CheckTextSearched = false;
            TextDB_Ma_Ct_List.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Ma_Ct_List.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ma_Ct_List.Location = new System.Drawing.Point(126, 19);
            TextDB_Ma_Ct_List.MaxLength = 128;
            TextDB_Ma_Ct_List.Name = "TextDB_Ma_Ct_List";
            TextDB_Ma_Ct_List.OldValue = null;
            TextDB_Ma_Ct_List.Size = new System.Drawing.Size(533, 20);
            TextDB_Ma_Ct_List.TabIndex = 0;
            TextDB_Ma_Ct_List.UserTextLength = TextControlLength.ItemDescription;
            TextDB_Ma_Ct_List.UserTrimMode = TextControlTrimMode.All;
            TextDB_Ma_Ct_List.Value = resources.GetObject("TextDB_Ma_Ct_List.Value");
            // 
            // LabelId_Ma_Ct1
            // 
            LabelId_Ma_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Ct1.Location = new System.Drawing.Point(12, 15);
            LabelId_Ma_Ct1.Name = "LabelId_Ma_Ct1";
            LabelId_Ma_Ct1.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Ct1.TabIndex = 100;
            LabelId_Ma_Ct1.Text = "Mã CT";
            LabelId_Ma_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Ct1.TextStringID = 1433;
            // 
            // LabelId_Ma_Nx
            // 
            LabelId_Ma_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Nx.Location = new System.Drawing.Point(12, 250);
            LabelId_Ma_Nx.Name = "LabelId_Ma_Nx";
            LabelId_Ma_Nx.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Nx.TabIndex = 97;
            LabelId_Ma_Nx.Text = "Mã nhân viên sales";
            LabelId_Ma_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Nx.TextStringID = 364;
            // 
            // TextDB_Ma_Nx
            // 
            TextDB_Ma_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextDB_Ma_Nx.CheckTextSearched = false;
            TextDB_Ma_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            TextDB_Ma_Nx.EmptyIsValid = true;
            TextDB_Ma_Nx.FieldDisplay = "Ma_Kh";
            TextDB_Ma_Nx.FieldName = "";
            TextDB_Ma_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ma_Nx.Location = new System.Drawing.Point(126, 254);
            TextDB_Ma_Nx.MaxLength = 32;
            TextDB_Ma_Nx.Name = "TextDB_Ma_Nx";
            TextDB_Ma_Nx.OldValue = null;
            TextDB_Ma_Nx.Size = new System.Drawing.Size(100, 20);
            TextDB_Ma_Nx.TabIndex = 9;
            TextDB_Ma_Nx.TableName = "DMNX";
            TextDB_Ma_Nx.TextDisplay = TextDB_Ten_Nx;
            TextDB_Ma_Nx.UserTextLength = TextControlLength.ItemCode;
            TextDB_Ma_Nx.UserTrimMode = TextControlTrimMode.All;
            TextDB_Ma_Nx.Value = resources.GetObject("TextDB_Ma_Nx.Value");
            // 
            // TextDB_Ten_Nx
            // 
            TextDB_Ten_Nx.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Ten_Nx.BackColor = System.Drawing.SystemColors.Control;
            TextDB_Ten_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TextDB_Ten_Nx.CheckTextSearched = false;
            TextDB_Ten_Nx.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Nx.Enabled = false;
            TextDB_Ten_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ten_Nx.ForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Nx.Location = new System.Drawing.Point(232, 258);
            TextDB_Ten_Nx.Name = "TextDB_Ten_Nx";
            TextDB_Ten_Nx.OldValue = null;
            TextDB_Ten_Nx.Size = new System.Drawing.Size(427, 13);
            TextDB_Ten_Nx.TabIndex = 96;
            TextDB_Ten_Nx.Value = resources.GetObject("TextDB_Ten_Nx.Value");
            // 
            // LabelId_Ma_Nx1
            // 
            LabelId_Ma_Nx1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Nx1.Location = new System.Drawing.Point(12, 282);
            LabelId_Ma_Nx1.Name = "LabelId_Ma_Nx1";
            LabelId_Ma_Nx1.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Nx1.TabIndex = 97;
            LabelId_Ma_Nx1.Text = "Tài khoản nợ";
            LabelId_Ma_Nx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Nx1.TextStringID = 1337;
            // 
            // TextDB_Tk_No
            // 
            TextDB_Tk_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextDB_Tk_No.CheckTextSearched = false;
            TextDB_Tk_No.DisabledForeColor = System.Drawing.Color.Empty;
            TextDB_Tk_No.EmptyIsValid = true;
            TextDB_Tk_No.FieldDisplay = "Ma_Vv";
            TextDB_Tk_No.FieldName = "";
            TextDB_Tk_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Tk_No.Location = new System.Drawing.Point(126, 286);
            TextDB_Tk_No.MaxLength = 32;
            TextDB_Tk_No.Name = "TextDB_Tk_No";
            TextDB_Tk_No.OldValue = null;
            TextDB_Tk_No.Size = new System.Drawing.Size(100, 20);
            TextDB_Tk_No.TabIndex = 10;
            TextDB_Tk_No.TableName = "DMVV";
            TextDB_Tk_No.TextDisplay = TextDB_Ten_Tk_No;
            TextDB_Tk_No.UserTextLength = TextControlLength.ItemCode;
            TextDB_Tk_No.UserTrimMode = TextControlTrimMode.All;
            TextDB_Tk_No.Value = resources.GetObject("TextDB_Tk_No.Value");
            // 
            // TextDB_Ten_Tk_No
            // 
            TextDB_Ten_Tk_No.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Ten_Tk_No.BackColor = System.Drawing.SystemColors.Control;
            TextDB_Ten_Tk_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TextDB_Ten_Tk_No.CheckTextSearched = false;
            TextDB_Ten_Tk_No.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Tk_No.Enabled = false;
            TextDB_Ten_Tk_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ten_Tk_No.ForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Tk_No.Location = new System.Drawing.Point(232, 290);
            TextDB_Ten_Tk_No.Name = "TextDB_Ten_Tk_No";
            TextDB_Ten_Tk_No.OldValue = null;
            TextDB_Ten_Tk_No.Size = new System.Drawing.Size(427, 13);
            TextDB_Ten_Tk_No.TabIndex = 96;
            TextDB_Ten_Tk_No.Value = resources.GetObject("TextDB_Ten_Tk_No.Value");
            // 
            // LabelId_Ma_Ct
            // 
            LabelId_Ma_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelId_Ma_Ct.Location = new System.Drawing.Point(12, 314);
            LabelId_Ma_Ct.Name = "LabelId_Ma_Ct";
            LabelId_Ma_Ct.Size = new System.Drawing.Size(108, 28);
            LabelId_Ma_Ct.TabIndex = 97;
            LabelId_Ma_Ct.Text = "Tài khoản có";
            LabelId_Ma_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelId_Ma_Ct.TextStringID = 1338;
            // 
            // TextDB_Tk_Co
            // 
            TextDB_Tk_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextDB_Tk_Co.CheckTextSearched = false;
            TextDB_Tk_Co.DisabledForeColor = System.Drawing.Color.Empty;
            TextDB_Tk_Co.EmptyIsValid = true;
            TextDB_Tk_Co.FieldDisplay = "Ma_Vv";
            TextDB_Tk_Co.FieldName = "";
            TextDB_Tk_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Tk_Co.Location = new System.Drawing.Point(126, 318);
            TextDB_Tk_Co.MaxLength = 32;
            TextDB_Tk_Co.Name = "TextDB_Tk_Co";
            TextDB_Tk_Co.OldValue = null;
            TextDB_Tk_Co.Size = new System.Drawing.Size(100, 20);
            TextDB_Tk_Co.TabIndex = 11;
            TextDB_Tk_Co.TableName = "DMVV";
            TextDB_Tk_Co.TextDisplay = TextDB_Ten_Tk_Co;
            TextDB_Tk_Co.UserTextLength = TextControlLength.ItemCode;
            TextDB_Tk_Co.UserTrimMode = TextControlTrimMode.All;
            TextDB_Tk_Co.Value = resources.GetObject("TextDB_Tk_Co.Value");
            // 
            // TextDB_Ten_Tk_Co
            // 
            TextDB_Ten_Tk_Co.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextDB_Ten_Tk_Co.BackColor = System.Drawing.SystemColors.Control;
            TextDB_Ten_Tk_Co.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TextDB_Ten_Tk_Co.CheckTextSearched = false;
            TextDB_Ten_Tk_Co.DisabledForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Tk_Co.Enabled = false;
            TextDB_Ten_Tk_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            TextDB_Ten_Tk_Co.ForeColor = System.Drawing.Color.Blue;
            TextDB_Ten_Tk_Co.Location = new System.Drawing.Point(232, 322);
            TextDB_Ten_Tk_Co.Name = "TextDB_Ten_Tk_Co";
            TextDB_Ten_Tk_Co.OldValue = null;
            TextDB_Ten_Tk_Co.Size = new System.Drawing.Size(427, 13);
            TextDB_Ten_Tk_Co.TabIndex = 96;
            TextDB_Ten_Tk_Co.Value = resources.GetObject("TextDB_Ten_Tk_Co.Value");
            // 
            // FormVTH04Express
            // 
            CancelButton = BtnControlCancel;
            ClientSize = new System.Drawing.Size(671, 494);
            Controls.Add(TextDB_Ma_Ct_List);
            Controls.Add(LabelId_Ma_Ct1);
            Controls.Add(BtnControlCancel);
            Controls.Add(BtnControlExecute);
            Controls.Add(LabelSeparator);
            Controls.Add(TextDB_Ong_Ba);
            Controls.Add(TextDB_Desc_EN);
            Controls.Add(TextDB_Dien_Giai);
            Controls.Add(TextDB_Ten_Tk_Co);
            Controls.Add(TextDB_Ten_Km);
            Controls.Add(TextDB_Ten_Tk_No);
            Controls.Add(TextDB_Ten_Sp);
            Controls.Add(TextDB_Ten_Nx);
            Controls.Add(TextDB_Ten_Bp);
            Controls.Add(TextDB_Ten_Hd);
            Controls.Add(TextDB_Tk_Co);
            Controls.Add(TextDB_Ma_Km);
            Controls.Add(LabelId_Ma_Hd3);
            Controls.Add(LabelId_Ma_Hd2);
            Controls.Add(LabelId_Ma_Ct);
            Controls.Add(LabelId_Ma_Hd);
            Controls.Add(TextDB_Tk_No);
            Controls.Add(LabelId_Tk_No);
            Controls.Add(LabelId_Ma_Nx1);
            Controls.Add(TextDB_Ma_Sp);
            Controls.Add(TextDB_Ma_Nx);
            Controls.Add(LabelId_Ma_Km2);
            Controls.Add(LabelId_Ma_Nx);
            Controls.Add(TextDB_Ma_Bp);
            Controls.Add(LabelId_Ma_Km);
            Controls.Add(TextDB_Ma_Hd);
            Controls.Add(LabelId_Ma_Sp);
            Controls.Add(TextDB_TTien_Nt2);
            Controls.Add(TextDB_TTien_Nt1);
            Controls.Add(TextDB_So_Ct2);
            Controls.Add(LabelId_TTien_Nt2);
            Controls.Add(LabelId_So_Ct2);
            Controls.Add(LabelSeparator_Ma_Ct_List);
            Controls.Add(LabelId_TTien_Nt1);
            Controls.Add(TextDB_So_Ct1);
            Controls.Add(LabelId_Ma_Ct_List);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormVTH04Express";
            Text = "Phân tích Doanh số theo NVKD-Khách hàng-Mặt hàng";
            TextStringID = 276;
            Controls.SetChildIndex(LabelId_Ma_Ct_List, 0);
            Controls.SetChildIndex(TextDB_So_Ct1, 0);
            Controls.SetChildIndex(LabelId_TTien_Nt1, 0);
            Controls.SetChildIndex(LabelSeparator_Ma_Ct_List, 0);
            Controls.SetChildIndex(LabelId_So_Ct2, 0);
            Controls.SetChildIndex(LabelId_TTien_Nt2, 0);
            Controls.SetChildIndex(TextDB_So_Ct2, 0);
            Controls.SetChildIndex(TextDB_TTien_Nt1, 0);
            Controls.SetChildIndex(TextDB_TTien_Nt2, 0);
            Controls.SetChildIndex(LabelId_Ma_Sp, 0);
            Controls.SetChildIndex(TextDB_Ma_Hd, 0);
            Controls.SetChildIndex(LabelId_Ma_Km, 0);
            Controls.SetChildIndex(TextDB_Ma_Bp, 0);
            Controls.SetChildIndex(LabelId_Ma_Nx, 0);
            Controls.SetChildIndex(LabelId_Ma_Km2, 0);
            Controls.SetChildIndex(TextDB_Ma_Nx, 0);
            Controls.SetChildIndex(TextDB_Ma_Sp, 0);
            Controls.SetChildIndex(LabelId_Ma_Nx1, 0);
            Controls.SetChildIndex(LabelId_Tk_No, 0);
            Controls.SetChildIndex(TextDB_Tk_No, 0);
            Controls.SetChildIndex(LabelId_Ma_Hd, 0);
            Controls.SetChildIndex(LabelId_Ma_Ct, 0);
            Controls.SetChildIndex(LabelId_Ma_Hd2, 0);
            Controls.SetChildIndex(LabelId_Ma_Hd3, 0);
            Controls.SetChildIndex(TextDB_Ma_Km, 0);
            Controls.SetChildIndex(TextDB_Tk_Co, 0);
            Controls.SetChildIndex(TextDB_Ten_Hd, 0);
            Controls.SetChildIndex(TextDB_Ten_Bp, 0);
            Controls.SetChildIndex(TextDB_Ten_Nx, 0);
            Controls.SetChildIndex(TextDB_Ten_Sp, 0);
            Controls.SetChildIndex(TextDB_Ten_Tk_No, 0);
            Controls.SetChildIndex(TextDB_Ten_Km, 0);
            Controls.SetChildIndex(TextDB_Ten_Tk_Co, 0);
            Controls.SetChildIndex(TextDB_Dien_Giai, 0);
            Controls.SetChildIndex(TextDB_Desc_EN, 0);
            Controls.SetChildIndex(TextDB_Ong_Ba, 0);
            Controls.SetChildIndex(LabelSeparator, 0);
            Controls.SetChildIndex(BtnControlExecute, 0);
            Controls.SetChildIndex(BtnControlCancel, 0);
            Controls.SetChildIndex(LabelId_Ma_Ct1, 0);
            Controls.SetChildIndex(TextDB_Ma_Ct_List, 0);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
