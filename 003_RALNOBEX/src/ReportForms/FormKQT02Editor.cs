/*
 * Edits one record in a dialog. OnShow copies named columns of LocalCurrentRow into text, numeric
 * and check controls. OnSave checks two fields, writes every control back into either a new row or
 * the current row, and passes the row to ReportDeclarationDataAccess.KQT02Save. Only when the save
 * succeeds does it add a new row to LocalTable and accept the changes. The add and edit titles
 * come from text-string lookups made after the designer code runs.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;


namespace RALNOBEX.ReportForms
{
    public class FormKQT02Editor : FormListEditor
    {
        #region Fields
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each text or check control is read from and written to one column of the row. The column
        /// keys are in OnShow and OnSave, and the keys used in the two methods must match.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtMa_Don_Vi;
        private RALNOBEX.Controls.LabelControl lblMa_Don_Vi;
        private RALNOBEX.Controls.TextControl txtTen_Don_Vi;
        private RALNOBEX.Controls.LabelControl lblTen_Don_Vi;
        private RALNOBEX.Controls.TextControl txt1ST_KQT02_LoaiCongTac;
        private RALNOBEX.Controls.LabelControl lbl1ST_KQT02_LoaiCongTac;
        /// <summary>
        /// Both scale settings are 0, so this numeric box shows whole numbers when focused and when
        /// not, and OnSave refuses a value of 0.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txt1ST_KQT02_Loai09B_NuocThai;
        private RALNOBEX.Controls.LabelControl lbl1ST_KQT02_Loai09B_NuocThai;
        private RALNOBEX.Controls.TextControl txt1ST_KQT02_SoLuongChatThai;
        private RALNOBEX.Controls.LabelControl lbl1ST_KQT02_SoLuongChatThai;
        private RALNOBEX.Controls.ChkControl chk1ST_KQT02_AnToan;
        private RALNOBEX.Controls.ChkControl chk1ST_KQT02_NgoaiBien;
        private RALNOBEX.Controls.LabelControl lbl1ST_KQT02_Loai03KS_NuocThai;
        private RALNOBEX.Controls.TextNumeric txt1ST_KQT02_Loai03KS_NuocThai;
        private RALNOBEX.Controls.LabelControl lbl1ST_KQT02_KhoiLuong;
        private RALNOBEX.Controls.TextControl txt1ST_KQT02_SoTiepNhan;
        private RALNOBEX.Controls.LabelControl lbl1ST_KQT02_SoTiepNhan;
        private RALNOBEX.Controls.TextControl txt1ST_KQT02_NoiTiepNhan;
        private RALNOBEX.Controls.TextControl txt1ST_KQT02_SoKeHoach;
        private RALNOBEX.Controls.LabelControl lbl1ST_KQT02_SoKeHoach;
        #endregion

        #region Constructor
        public FormKQT02Editor()
        {
            // The title lookups below come after this call, so they replace the literal titles
            // that InitializeComponent assigns.
            InitializeComponent();

            AddTitleText = EZInstance.GetTextString(1454);
            EditTitleText = EZInstance.GetTextString(1455);

        }

        /// <summary>
        /// The components container is disposed only when disposing is true and it is non-null, and
        /// the base class is always disposed after that.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);


            
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Layout is suspended while the controls are built and placed, then resumed. Each
        /// SetChildIndex(..., 0) call moves its control to the front, so the last control in that
        /// list ends up at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT02Editor));
            this.txtMa_Don_Vi = new RALNOBEX.Controls.TextControl();
            this.lblMa_Don_Vi = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Don_Vi = new RALNOBEX.Controls.TextControl();
            this.lblTen_Don_Vi = new RALNOBEX.Controls.LabelControl();
            this.txt1ST_KQT02_LoaiCongTac = new RALNOBEX.Controls.TextControl();
            this.lbl1ST_KQT02_LoaiCongTac = new RALNOBEX.Controls.LabelControl();
            this.txt1ST_KQT02_Loai09B_NuocThai = new RALNOBEX.Controls.TextNumeric();
            this.lbl1ST_KQT02_Loai09B_NuocThai = new RALNOBEX.Controls.LabelControl();
            this.txt1ST_KQT02_SoLuongChatThai = new RALNOBEX.Controls.TextControl();
            this.lbl1ST_KQT02_SoLuongChatThai = new RALNOBEX.Controls.LabelControl();
            this.chk1ST_KQT02_AnToan = new RALNOBEX.Controls.ChkControl();
            this.chk1ST_KQT02_NgoaiBien = new RALNOBEX.Controls.ChkControl();
            this.lbl1ST_KQT02_Loai03KS_NuocThai = new RALNOBEX.Controls.LabelControl();
            this.txt1ST_KQT02_Loai03KS_NuocThai = new RALNOBEX.Controls.TextNumeric();
            this.lbl1ST_KQT02_KhoiLuong = new RALNOBEX.Controls.LabelControl();
            this.txt1ST_KQT02_SoTiepNhan = new RALNOBEX.Controls.TextControl();
            this.lbl1ST_KQT02_SoTiepNhan = new RALNOBEX.Controls.LabelControl();
            this.txt1ST_KQT02_NoiTiepNhan = new RALNOBEX.Controls.TextControl();
            this.txt1ST_KQT02_SoKeHoach = new RALNOBEX.Controls.TextControl();
            this.lbl1ST_KQT02_SoKeHoach = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = ( "LO" + "AIDM+FREECODE=1=3-");
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 405);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = ( "LO" + "AIDM+FREECODE=1=3-");
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 405);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = ( "LO" + "AIDM+FREECODE=1=3-");
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 405);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 408);
            // 
            // txtMa_Don_Vi
            // 
            this.txtMa_Don_Vi.CheckTextSearched = false;
            this.txtMa_Don_Vi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Don_Vi.Font = new System.Drawing.Font((( "Tah" + "oma"  ) ) , 8.25F);
            this.txtMa_Don_Vi.Location = new System.Drawing.Point(466, 35);
            this.txtMa_Don_Vi.MaxLength = 32;
            this.txtMa_Don_Vi.Name = ( "txt" + "MaKH");
            this.txtMa_Don_Vi.OldValue = null;
            this.txtMa_Don_Vi.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Don_Vi.TabIndex = 1;
            this.txtMa_Don_Vi.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Don_Vi.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtMa_Don_Vi.Value = resources.GetObject( ( "txt" + "MaKH.Val" + "ue"  ) ) ;
            // 
            // lblMa_Don_Vi
            // 
            this.lblMa_Don_Vi.Font = new System.Drawing.Font((( "Tah" + "oma"  ) ) , 8.25F);
            this.lblMa_Don_Vi.Location = new System.Drawing.Point(337, 31);
            this.lblMa_Don_Vi.Name = ( "lbl" + "Ma_Kh");
            this.lblMa_Don_Vi.Size = new System.Drawing.Size(123, 28);
            this.lblMa_Don_Vi.TabIndex = 4;
            this.lblMa_Don_Vi.Text = ( "M" + "ã 90" ) ;
            this.lblMa_Don_Vi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Don_Vi.TextStringID = 559;
            // 
            // txtTen_Don_Vi
            // 
            this.txtTen_Don_Vi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_Don_Vi.CheckTextSearched = false;
            this.txtTen_Don_Vi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Don_Vi.Font = new System.Drawing.Font((( "Ta" + "homa"  ) ) , 8.25F);
            this.txtTen_Don_Vi.Location = new System.Drawing.Point(141, 67);
            this.txtTen_Don_Vi.MaxLength = 128;
            this.txtTen_Don_Vi.Name = ( "tx" + "tTenKH");
            this.txtTen_Don_Vi.OldValue = null;
            this.txtTen_Don_Vi.Size = new System.Drawing.Size(458, 20);
            this.txtTen_Don_Vi.TabIndex = 2;
            this.txtTen_Don_Vi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Don_Vi.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtTen_Don_Vi.Value = resources.GetObject( ( "txtTe" + "nK" + "H.Val" + "ue"  ) ) ;
            // 
            // lblTen_Don_Vi
            // 
            this.lblTen_Don_Vi.Font = new System.Drawing.Font((( "Tah" + "oma"  ) ) , 8.25F);
            this.lblTen_Don_Vi.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Don_Vi.Name = ( "lblTe" + "nK" + "H"  ) ;
            this.lblTen_Don_Vi.Size = new System.Drawing.Size(123, 28);
            this.lblTen_Don_Vi.TabIndex = 4;
            this.lblTen_Don_Vi.Text = ( "M" + "" + "ã đơn vị"  ) ;
            this.lblTen_Don_Vi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Don_Vi.TextStringID = 1345;
            // 
            // txt1ST_KQT02_LoaiCongTac
            // 
            this.txt1ST_KQT02_LoaiCongTac.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt1ST_KQT02_LoaiCongTac.CheckTextSearched = false;
            this.txt1ST_KQT02_LoaiCongTac.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt1ST_KQT02_LoaiCongTac.Font = new System.Drawing.Font((( "Ta" + "ho"  ) + ( "ma"  ) ) , 8.25F);
            this.txt1ST_KQT02_LoaiCongTac.Location = new System.Drawing.Point(141, 99);
            this.txt1ST_KQT02_LoaiCongTac.MaxLength = 128;
            this.txt1ST_KQT02_LoaiCongTac.Name = ( "txt1" + "S" + "T_" + "KQ" + "T"  ) + ( "0" + "2" + "_" + "L"  ) + ( "oa" + "i" + "Cong" + "Tac"  ) ;
            this.txt1ST_KQT02_LoaiCongTac.OldValue = null;
            this.txt1ST_KQT02_LoaiCongTac.Size = new System.Drawing.Size(458, 20);
            this.txt1ST_KQT02_LoaiCongTac.TabIndex = 3;
            this.txt1ST_KQT02_LoaiCongTac.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt1ST_KQT02_LoaiCongTac.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txt1ST_KQT02_LoaiCongTac.Value = resources.GetObject( ( "txt" + "1" + "ST_" + "KQ"  ) + ( "T" + "0" + "2_L" + "o" + "aiC"  ) + ( "ongTa"  ) + ( "c.Val"  ) + ( "ue"  ) ) ;
            // 
            // lbl1ST_KQT02_LoaiCongTac
            // 
            this.lbl1ST_KQT02_LoaiCongTac.Font = new System.Drawing.Font((( "Ta" + "ho"  ) + ( "ma"  ) ) , 8.25F);
            this.lbl1ST_KQT02_LoaiCongTac.Location = new System.Drawing.Point(12, 95);
            this.lbl1ST_KQT02_LoaiCongTac.Name = ( "lbl1ST_" ) + ( "K" + "QT" + "02_Loa" + "iC"  ) + ( "on"  ) + ( "gTa"  ) + ( "c"  ) ;
            this.lbl1ST_KQT02_LoaiCongTac.Size = new System.Drawing.Size(123, 28);
            this.lbl1ST_KQT02_LoaiCongTac.TabIndex = 4;
            this.lbl1ST_KQT02_LoaiCongTac.Text = ( "Loại" + " " + "công tác"  ) ;
            this.lbl1ST_KQT02_LoaiCongTac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl1ST_KQT02_LoaiCongTac.TextStringID = 1441;
            // 
            // txt1ST_KQT02_Loai09B_NuocThai
            // 
            this.txt1ST_KQT02_Loai09B_NuocThai.Font = new System.Drawing.Font((( "Ta" + "homa"  ) ) , 8.25F);
            this.txt1ST_KQT02_Loai09B_NuocThai.Location = new System.Drawing.Point(141, 35);
            this.txt1ST_KQT02_Loai09B_NuocThai.Name = ( "txt" + "KQT" + "0" + "2_A" + "d" + "d"  ) + ( "2"  ) ;
            this.txt1ST_KQT02_Loai09B_NuocThai.NumericScaleOnFocus = 0;
            this.txt1ST_KQT02_Loai09B_NuocThai.NumericScaleOnLostFocus = 0;
            this.txt1ST_KQT02_Loai09B_NuocThai.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt1ST_KQT02_Loai09B_NuocThai.OldValue = null;
            this.txt1ST_KQT02_Loai09B_NuocThai.Size = new System.Drawing.Size(133, 20);
            this.txt1ST_KQT02_Loai09B_NuocThai.TabIndex = 0;
            this.txt1ST_KQT02_Loai09B_NuocThai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1ST_KQT02_Loai09B_NuocThai.Value = resources.GetObject( ( "tx" + "tKQ" + "T0" + "2_Ad" + "d" + "2.Val"  ) + ( "ue"  ) ) ;
            // 
            // lbl1ST_KQT02_Loai09B_NuocThai
            // 
            this.lbl1ST_KQT02_Loai09B_NuocThai.Font = new System.Drawing.Font((( "Tah"  ) + ( "om"  ) + ( "a"  ) ) , 8.25F);
            this.lbl1ST_KQT02_Loai09B_NuocThai.Location = new System.Drawing.Point(12, 31);
            this.lbl1ST_KQT02_Loai09B_NuocThai.Name = ( "lbl1ST_" + "KQT" + "02_L" + "oai"  ) + ( "0" + "9" ) + ( "B_Nu"  ) + ( "ocT"  ) + ( "hai"  ) ;
            this.lbl1ST_KQT02_Loai09B_NuocThai.Size = new System.Drawing.Size(123, 28);
            this.lbl1ST_KQT02_Loai09B_NuocThai.TabIndex = 36;
            this.lbl1ST_KQT02_Loai09B_NuocThai.Text = ( "Loại" + " " + "09B Nước thải"  ) ;
            this.lbl1ST_KQT02_Loai09B_NuocThai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl1ST_KQT02_Loai09B_NuocThai.TextStringID = 1094;
            // 
            // txt1ST_KQT02_SoLuongChatThai
            // 
            this.txt1ST_KQT02_SoLuongChatThai.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt1ST_KQT02_SoLuongChatThai.CheckTextSearched = false;
            this.txt1ST_KQT02_SoLuongChatThai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt1ST_KQT02_SoLuongChatThai.Font = new System.Drawing.Font((( "Ta" + "ho"  ) + ( "m"  ) + ( "a"  ) ) , 8.25F);
            this.txt1ST_KQT02_SoLuongChatThai.Location = new System.Drawing.Point(141, 131);
            this.txt1ST_KQT02_SoLuongChatThai.MaxLength = 128;
            this.txt1ST_KQT02_SoLuongChatThai.Name = ( "tx" + "t" + "KQT" + "0"  ) + ( "2" + "_W" + "a"  ) + ( "rd"  ) ;
            this.txt1ST_KQT02_SoLuongChatThai.OldValue = null;
            this.txt1ST_KQT02_SoLuongChatThai.Size = new System.Drawing.Size(458, 20);
            this.txt1ST_KQT02_SoLuongChatThai.TabIndex = 4;
            this.txt1ST_KQT02_SoLuongChatThai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt1ST_KQT02_SoLuongChatThai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt1ST_KQT02_SoLuongChatThai.Value = resources.GetObject( "txtKQT02_Ward.Value" ) ;
            // 
            // lbl1ST_KQT02_SoLuongChatThai
            // 
            this.lbl1ST_KQT02_SoLuongChatThai.Font = new System.Drawing.Font((( "T" + "a" + "homa"  ) ) , 8.25F);
            this.lbl1ST_KQT02_SoLuongChatThai.Location = new System.Drawing.Point(12, 127);
            this.lbl1ST_KQT02_SoLuongChatThai.Name = ( "lb" + "l1" + "S" + "T_" + "K" ) + ( "QT" + "0" + "2_So" + "Luo" + "ngC"  ) + ( "hatTh" + "ai" ) ;
            this.lbl1ST_KQT02_SoLuongChatThai.Size = new System.Drawing.Size(123, 28);
            this.lbl1ST_KQT02_SoLuongChatThai.TabIndex = 4;
            this.lbl1ST_KQT02_SoLuongChatThai.Text = ( "C" + "hất th" + "ải c"  ) + ( "úa"  ) ;
            this.lbl1ST_KQT02_SoLuongChatThai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl1ST_KQT02_SoLuongChatThai.TextStringID = 1347;
            // 
            // chk1ST_KQT02_AnToan
            // 
            this.chk1ST_KQT02_AnToan.AutoSize = true;
            this.chk1ST_KQT02_AnToan.Font = new System.Drawing.Font((( "Tahom"  ) + ( "a"  ) ) , 8.25F);
            this.chk1ST_KQT02_AnToan.Location = new System.Drawing.Point(141, 258);
            this.chk1ST_KQT02_AnToan.Name = ( "c" + "h" + "k1ST_KQT" ) + ( "0"  ) + ( "2_C" + "o"  ) + ( "n" + "g"  ) ;
            this.chk1ST_KQT02_AnToan.Size = new System.Drawing.Size(34, 18);
            this.chk1ST_KQT02_AnToan.TabIndex = 9;
            this.chk1ST_KQT02_AnToan.Text = ( "Ho" + "à" + " " + "t"  ) + ( "oà"  ) + ( "n"  ) ;
            this.chk1ST_KQT02_AnToan.TextStringID = 1348;
            this.chk1ST_KQT02_AnToan.UseVisualStyleBackColor = true;
            // 
            // chk1ST_KQT02_NgoaiBien
            // 
            this.chk1ST_KQT02_NgoaiBien.AutoSize = true;
            this.chk1ST_KQT02_NgoaiBien.Font = new System.Drawing.Font((( "Ta" + "homa"  ) ) , 8.25F);
            this.chk1ST_KQT02_NgoaiBien.Location = new System.Drawing.Point(141, 284);
            this.chk1ST_KQT02_NgoaiBien.Name = ( "ch" ) + ( "k1ST_" + "KQ"  ) + ( "T02"  ) + ( "_Ngoai" + "B"  ) + ( "ie" + "n" ) ;
            this.chk1ST_KQT02_NgoaiBien.Size = new System.Drawing.Size(57, 18);
            this.chk1ST_KQT02_NgoaiBien.TabIndex = 10;
            this.chk1ST_KQT02_NgoaiBien.Text = ( "Ng" + "o" + "oa" + "i biển"  ) ;
            this.chk1ST_KQT02_NgoaiBien.TextStringID = 1349;
            this.chk1ST_KQT02_NgoaiBien.UseVisualStyleBackColor = true;
            // 
            // lbl1ST_KQT02_Loai03KS_NuocThai
            // 
            this.lbl1ST_KQT02_Loai03KS_NuocThai.Font = new System.Drawing.Font((( "Tah" + "oma" ) ) , 8.25F);
            this.lbl1ST_KQT02_Loai03KS_NuocThai.Location = new System.Drawing.Point(12, 223);
            this.lbl1ST_KQT02_Loai03KS_NuocThai.Name = ( "lbl1S" + "T_" + "K" ) + ( "QT"  ) + ( "02_Loai" + "0"  ) + ( "3KS_"  ) + ( "N" + "u"  + "ocThai" ) ;
            this.lbl1ST_KQT02_Loai03KS_NuocThai.Size = new System.Drawing.Size(123, 28);
            this.lbl1ST_KQT02_Loai03KS_NuocThai.TabIndex = 36;
            this.lbl1ST_KQT02_Loai03KS_NuocThai.Text = ( "Cô" + "ng v" + "i" + "ệc đ" + "ược phê" + " d" + "uyệt" + " 03KS" + "(ng"  ) + ( "ưng"  ) + ( " " + "như"  ) + ( "ng" ) + ( " "  ) + ( "0"  ) + ( "9"  ) + ( "BN"  ) + ( "hi"  ) + ( "ếm" + "))"  ) ;
            this.lbl1ST_KQT02_Loai03KS_NuocThai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl1ST_KQT02_Loai03KS_NuocThai.TextStringID = 1449;
            // 
            // txt1ST_KQT02_Loai03KS_NuocThai
            // 
            this.txt1ST_KQT02_Loai03KS_NuocThai.Font = new System.Drawing.Font((( "Tahoma"  ) ) , 8.25F);
            this.txt1ST_KQT02_Loai03KS_NuocThai.Location = new System.Drawing.Point(141, 227);
            this.txt1ST_KQT02_Loai03KS_NuocThai.Name = ( "tx" ) + ( "t1S" ) + ( "T_KQT" + "0"  ) + ( "2" + "_" + "L"  ) + ( "oa" + "i" + "03" ) + ( "KS_" + "Rou"  ) + ( "n" ) + ( "d"  ) ;
            this.txt1ST_KQT02_Loai03KS_NuocThai.NumericScaleOnFocus = 0;
            this.txt1ST_KQT02_Loai03KS_NuocThai.NumericScaleOnLostFocus = 0;
            this.txt1ST_KQT02_Loai03KS_NuocThai.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt1ST_KQT02_Loai03KS_NuocThai.OldValue = null;
            this.txt1ST_KQT02_Loai03KS_NuocThai.Size = new System.Drawing.Size(133, 20);
            this.txt1ST_KQT02_Loai03KS_NuocThai.TabIndex = 7;
            this.txt1ST_KQT02_Loai03KS_NuocThai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1ST_KQT02_Loai03KS_NuocThai.Value = resources.GetObject( "txt1ST_KQT02_Loai03KS_Round.Value" ) ;
            // 
            // lbl1ST_KQT02_KhoiLuong
            // 
            this.lbl1ST_KQT02_KhoiLuong.Font = new System.Drawing.Font((( "Tahoma" ) + ( "" ) ) , 8.25F);
            this.lbl1ST_KQT02_KhoiLuong.Location = new System.Drawing.Point(337, 223);
            this.lbl1ST_KQT02_KhoiLuong.Name = ( "l" + "b" + "l1ST_KQT0" ) + ( "2" + "_"  ) + ( "Kh"  ) + ( "oiLu"  ) + ( "o" + "n" ) + ( "g"  ) ;
            this.lbl1ST_KQT02_KhoiLuong.Size = new System.Drawing.Size(123, 28);
            this.lbl1ST_KQT02_KhoiLuong.TabIndex = 36;
            this.lbl1ST_KQT02_KhoiLuong.Text = ( "Kh" + "ão sát kh" ) + ( "ối"  ) + ( " l"  ) + ( "ư"  ) + ( "ợn"  ) + ( "g k"  ) + ( "it" ) + ( ""  ) ;
            this.lbl1ST_KQT02_KhoiLuong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl1ST_KQT02_KhoiLuong.TextStringID = 1351;
            // 
            // txt1ST_KQT02_SoTiepNhan
            // 
            this.txt1ST_KQT02_SoTiepNhan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt1ST_KQT02_SoTiepNhan.CheckTextSearched = false;
            this.txt1ST_KQT02_SoTiepNhan.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt1ST_KQT02_SoTiepNhan.Font = new System.Drawing.Font(( "Ta" + "h" + "oma") , 8.25F);
            this.txt1ST_KQT02_SoTiepNhan.Location = new System.Drawing.Point(466, 227);
            this.txt1ST_KQT02_SoTiepNhan.MaxLength = 20;
            this.txt1ST_KQT02_SoTiepNhan.Name = ( "txt1"+ "S" + "T"  ) + ( "_KQ" ) + ( "T" ) + ( "02_So"  ) + ( "Ti"  ) + ( "epN"  ) + ( "han" ) ;
            this.txt1ST_KQT02_SoTiepNhan.OldValue = null;
            this.txt1ST_KQT02_SoTiepNhan.Size = new System.Drawing.Size(133, 20);
            this.txt1ST_KQT02_SoTiepNhan.TabIndex = 8;
            this.txt1ST_KQT02_SoTiepNhan.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txt1ST_KQT02_SoTiepNhan.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt1ST_KQT02_SoTiepNhan.Value = resources.GetObject( ( "txt" + "1ST_KQT0" ) + ( "2_S" + "oTi" ) + ( "epNhan" ) + ( ".Val" + "ue" ) ) ;
            // 
            // lbl1ST_KQT02_SoTiepNhan
            // 
            this.lbl1ST_KQT02_SoTiepNhan.Font = new System.Drawing.Font((( "Tah" + "oma"  ) ) , 8.25F);
            this.lbl1ST_KQT02_SoTiepNhan.Location = new System.Drawing.Point(12, 159);
            this.lbl1ST_KQT02_SoTiepNhan.Name = ( "lbl" ) + ( "1"  ) + ( "ST" ) + ( "_"  ) + ( "KQT02_" + "So" + "Ti"  ) + ( "e"  ) + ( "pN"  ) + ( "han") ;
            this.lbl1ST_KQT02_SoTiepNhan.Size = new System.Drawing.Size(123, 28);
            this.lbl1ST_KQT02_SoTiepNhan.TabIndex = 4;
            this.lbl1ST_KQT02_SoTiepNhan.Text = ( "Nơi " + "tiếp" + " nhận" ) ;
            this.lbl1ST_KQT02_SoTiepNhan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl1ST_KQT02_SoTiepNhan.TextStringID = 1337;
            // 
            // txt1ST_KQT02_NoiTiepNhan
            // 
            this.txt1ST_KQT02_NoiTiepNhan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt1ST_KQT02_NoiTiepNhan.CheckTextSearched = false;
            this.txt1ST_KQT02_NoiTiepNhan.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt1ST_KQT02_NoiTiepNhan.Font = new System.Drawing.Font((( "Tah" + "oma"  ) ) , 8.25F);
            this.txt1ST_KQT02_NoiTiepNhan.Location = new System.Drawing.Point(141, 163);
            this.txt1ST_KQT02_NoiTiepNhan.MaxLength = 128;
            this.txt1ST_KQT02_NoiTiepNhan.Name = ( "txt1"+ "ST_" ) + ( "KQT" ) + ( "02_N"  ) + ( "oiTiep" ) + ( "Nh" + "a" + "n" ) ;
            this.txt1ST_KQT02_NoiTiepNhan.OldValue = null;
            this.txt1ST_KQT02_NoiTiepNhan.Size = new System.Drawing.Size(458, 20);
            this.txt1ST_KQT02_NoiTiepNhan.TabIndex = 5;
            this.txt1ST_KQT02_NoiTiepNhan.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt1ST_KQT02_NoiTiepNhan.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt1ST_KQT02_NoiTiepNhan.Value = resources.GetObject( ( "t" + "x" + "t1ST_KQT0" + "2_" + "No"  ) + ( "iTiepNh" ) + ( "an" ) + ( ".Va" ) + ( "lue" ) ) ;
            // 
            // txt1ST_KQT02_SoKeHoach
            // 
            this.txt1ST_KQT02_SoKeHoach.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt1ST_KQT02_SoKeHoach.CheckTextSearched = false;
            this.txt1ST_KQT02_SoKeHoach.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt1ST_KQT02_SoKeHoach.Font = new System.Drawing.Font((( "" + "T" + "ahoma" ) ) , 8.25F);
            this.txt1ST_KQT02_SoKeHoach.Location = new System.Drawing.Point(141, 195);
            this.txt1ST_KQT02_SoKeHoach.MaxLength = 128;
            this.txt1ST_KQT02_SoKeHoach.Name = ( "txt1" ) + ( "ST" + "_"  ) + ( "KQT02" + "_" + "S"  ) + ( "o" + "Ke" + "H"  ) + ( "oac"  ) + ( "h" ) ;
            this.txt1ST_KQT02_SoKeHoach.OldValue = null;
            this.txt1ST_KQT02_SoKeHoach.Size = new System.Drawing.Size(458, 20);
            this.txt1ST_KQT02_SoKeHoach.TabIndex = 6;
            this.txt1ST_KQT02_SoKeHoach.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt1ST_KQT02_SoKeHoach.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt1ST_KQT02_SoKeHoach.Value = resources.GetObject( ( "tx" + "t" + "1S" + "T_KQT" + "0"  ) + ( "2_So"  ) + ( "KeH" + "o"  ) + ( "ac"  ) + ( "h" + "." ) + ( "V"  ) + ( "a"  ) + ( "lue" ) ) ;
            // 
            // lbl1ST_KQT02_SoKeHoach
            // 
            this.lbl1ST_KQT02_SoKeHoach.Font = new System.Drawing.Font((( "Ta" + "h" + "oma") ) , 8.25F);
            this.lbl1ST_KQT02_SoKeHoach.Location = new System.Drawing.Point(12, 191);
            this.lbl1ST_KQT02_SoKeHoach.Name = ( "l" ) + ( "b" + "l1ST_" + "K" + "QT" + "02_" + "So"  ) + ( "K" + "e" + "H" + "o" + "ac"  ) + ( "h" ) ;
            this.lbl1ST_KQT02_SoKeHoach.Size = new System.Drawing.Size(123, 28);
            this.lbl1ST_KQT02_SoKeHoach.TabIndex = 4;
            this.lbl1ST_KQT02_SoKeHoach.Text = ( "Số " + "kế" + " "  ) + ( "hoạch" + " " + "đã" + " đăng"  ) + ( " ký"  ) ;
            this.lbl1ST_KQT02_SoKeHoach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl1ST_KQT02_SoKeHoach.TextStringID = 1338;
            // 
            // FormKQT02Editor
            // 
            this.AddTitleText = ( "Thê" + " " + "m m" + "ới c" + "ô" + "ng v"  ) + ( "i"  ) + ( "ệc"  ) ;
            this.ClientSize = new System.Drawing.Size(616, 439);
            this.Controls.Add(this.chk1ST_KQT02_NgoaiBien);
            this.Controls.Add(this.chk1ST_KQT02_AnToan);
            this.Controls.Add(this.lbl1ST_KQT02_KhoiLuong);
            this.Controls.Add(this.txt1ST_KQT02_Loai03KS_NuocThai);
            this.Controls.Add(this.lbl1ST_KQT02_Loai03KS_NuocThai);
            this.Controls.Add(this.txt1ST_KQT02_Loai09B_NuocThai);
            this.Controls.Add(this.lbl1ST_KQT02_Loai09B_NuocThai);
            this.Controls.Add(this.lbl1ST_KQT02_LoaiCongTac);
            this.Controls.Add(this.lbl1ST_KQT02_SoKeHoach);
            this.Controls.Add(this.lbl1ST_KQT02_SoTiepNhan);
            this.Controls.Add(this.lbl1ST_KQT02_SoLuongChatThai);
            this.Controls.Add(this.lblTen_Don_Vi);
            this.Controls.Add(this.lblMa_Don_Vi);
            this.Controls.Add(this.txt1ST_KQT02_SoTiepNhan);
            this.Controls.Add(this.txt1ST_KQT02_SoKeHoach);
            this.Controls.Add(this.txt1ST_KQT02_NoiTiepNhan);
            this.Controls.Add(this.txt1ST_KQT02_SoLuongChatThai);
            this.Controls.Add(this.txt1ST_KQT02_LoaiCongTac);
            this.Controls.Add(this.txtTen_Don_Vi);
            this.Controls.Add(this.txtMa_Don_Vi);
            this.EditTitleText = (( "Cậ" ) + ( "p nh" ) + ( "ật" ) + ( " "  ) + ( "công"  ) + ( " "  ) + ( "việ"  ) + ( "c"  ) ) ;
            this.FirstFreeCode = string.Empty;
            this.Name = ( "Fo" + "rmKQT0"  ) + ( "2E" + "d"  ) + ( "itor"  ) ;
            this.SecondFreeCode = string.Empty;
            this.ShowFreeFields = false;
            this.Text = ( "Thê" + " m" ) + ( " "  ) + ( "mớ"  ) + ( "i"  ) + ( " cô" ) + ( "ng"  ) + ( " " + "v"  ) + ( "i"  ) + ( "ệc"  ) ;
            this.ThirdFreeCode = string.Empty;
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Don_Vi, 0);
            this.Controls.SetChildIndex(this.txtTen_Don_Vi, 0);
            this.Controls.SetChildIndex(this.txt1ST_KQT02_LoaiCongTac, 0);
            this.Controls.SetChildIndex(this.txt1ST_KQT02_SoLuongChatThai, 0);
            this.Controls.SetChildIndex(this.txt1ST_KQT02_NoiTiepNhan, 0);
            this.Controls.SetChildIndex(this.txt1ST_KQT02_SoKeHoach, 0);
            this.Controls.SetChildIndex(this.txt1ST_KQT02_SoTiepNhan, 0);
            this.Controls.SetChildIndex(this.lblMa_Don_Vi, 0);
            this.Controls.SetChildIndex(this.lblTen_Don_Vi, 0);
            this.Controls.SetChildIndex(this.lbl1ST_KQT02_SoLuongChatThai, 0);
            this.Controls.SetChildIndex(this.lbl1ST_KQT02_SoTiepNhan, 0);
            this.Controls.SetChildIndex(this.lbl1ST_KQT02_SoKeHoach, 0);
            this.Controls.SetChildIndex(this.lbl1ST_KQT02_LoaiCongTac, 0);
            this.Controls.SetChildIndex(this.lbl1ST_KQT02_Loai09B_NuocThai, 0);
            this.Controls.SetChildIndex(this.txt1ST_KQT02_Loai09B_NuocThai, 0);
            this.Controls.SetChildIndex(this.lbl1ST_KQT02_Loai03KS_NuocThai, 0);
            this.Controls.SetChildIndex(this.txt1ST_KQT02_Loai03KS_NuocThai, 0);
            this.Controls.SetChildIndex(this.lbl1ST_KQT02_KhoiLuong, 0);
            this.Controls.SetChildIndex(this.chk1ST_KQT02_AnToan, 0);
            this.Controls.SetChildIndex(this.chk1ST_KQT02_NgoaiBien, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
            return;
        }   // InitializeComponent
        #endregion

        #region Methods
        /// <summary>
        /// The row must hold a value under every key read here, and the two checkbox columns must
        /// contain booleans because they are cast with (bool).
        /// </summary>
        public override void OnShow()
        {
            txt1ST_KQT02_Loai09B_NuocThai.Value = LocalCurrentRow[ "txt" + "1ST_KQT02_" + "Loai09B"  + "_N"+ "uocT"+ "ha"+ "i"];
            txtMa_Don_Vi.Value = LocalCurrentRow[ "txt" + "M" + "a_" + "Don"+ "_" + "Vi"];
            txtTen_Don_Vi.Value = LocalCurrentRow[ "txt" + "T" + "en" + "_D"+ "on_"+ "Vi"];
            txt1ST_KQT02_LoaiCongTac.Value = LocalCurrentRow[ "t" + "xt"+ "1"+ "ST"+ "_"+ "KQT"+ "02"+ "_L" +"oa"+ "iC" + "o" + "ngTac"];
            txt1ST_KQT02_SoLuongChatThai.Value = LocalCurrentRow[ "t" + "x"+ "t1"+ "ST_"+ "KQ"+ "T" + "0"+ "2_W" +"a" + "rd"];
            txt1ST_KQT02_NoiTiepNhan.Value = LocalCurrentRow[ "txt1ST_KQT02_NoiTiepNhan"];
            txt1ST_KQT02_SoKeHoach.Value = LocalCurrentRow[ "" + "t" + "xt" + "1"+ "ST"+ "_KQT02_S"+ "oKe" +"Ho" + "ach"];
            txt1ST_KQT02_Loai03KS_NuocThai.Value = LocalCurrentRow[ "txt" + "1S"+ "T_"+ "K"+ "QT"+ "0"+ "2_"+ "Lo"+ "ai0" +"3" + "KS_" + "Round"];
            txt1ST_KQT02_SoTiepNhan.Value = LocalCurrentRow[ "tx"+ "t1S"+ "T_K"+ "QT"+ "02_"+ "So"+ "Ti"+ "ep" +"Nha"+ "n"];
            chk1ST_KQT02_AnToan.Checked = (bool)LocalCurrentRow[ "c"+ "h"+ "k"+ "1" + "S"+ "TK"+ "QT0"+ "2"+ "AnT"+ "oan"];
            chk1ST_KQT02_NgoaiBien.Checked = (bool)LocalCurrentRow[ "chk1ST_KQT02_NgoaiBien"];
            
            // The base class runs only after every control has been filled from the row.
            base.OnShow();


        } // OnShow

        /// <summary>
        /// Returning false keeps the record unsaved. Both validation failures and a save rejected
        /// by ShowMessage return false before any row is added or accepted.
        /// </summary>
        public override bool OnSave()
        {
            // For example, a numeric box still at its default 0 shows text string 173 and stops
            // the save.
            if (txt1ST_KQT02_Loai09B_NuocThai.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }
            // IsNullOrEmpty rejects an empty name, but a name made only of spaces passes this
            // check.
            if (string.IsNullOrEmpty(txtTen_Don_Vi.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }

            DataRow myRow;
            // A new record gets a detached row from LocalTable, while an edit writes straight into
            // LocalCurrentRow.
            if (NewChecked)
            {
                myRow = LocalTable.NewRow();
            }
            else
            {
                myRow = LocalCurrentRow;
            }
            myRow[ "txt" + "1ST_" + "KQT"+ "0"+ "2" + "_" + "Loai"+ "09B_"+ "Nu"+ "ocTh" + "ai"] = txt1ST_KQT02_Loai09B_NuocThai.Value;
            myRow[ "t" + "x"+ "t" + "M"+ "a_"+ "D"+ "o" + "n"+ "_" + "Vi"] = txtMa_Don_Vi.Value;
            myRow[ "tx" + "t"+ "T"+ "e"+ "n_"+ "Don_"+ "V" + "i"] = txtTen_Don_Vi.Value;
            myRow[ "txt1ST_KQT02_LoaiCongTac"] = txt1ST_KQT02_LoaiCongTac.Value;
            myRow[ "txt"+ "1"+ "ST" + "_K"+ "QT"+ "0"+ "2" + "_W"+ "ar" +"d"] = txt1ST_KQT02_SoLuongChatThai.Value;
            myRow[ "txt1ST_KQT02_NoiTiepNhan"] = txt1ST_KQT02_NoiTiepNhan.Value;
            myRow[ "txt" + "1"+ "ST_K"+ "QT"+ "0" + "2"+ "_S" +"o"+ "Ke"+ "Ho"+ "ac" + "h"] = txt1ST_KQT02_SoKeHoach.Value;
            myRow[ "txt1ST_KQT02_Loai03KS_Round"] = txt1ST_KQT02_Loai03KS_NuocThai.Value;
            myRow[ "txt1ST_KQT02_SoTiepNhan"] = txt1ST_KQT02_SoTiepNhan.Value;
            myRow[ "chk1STKQT02AnToan"] = chk1ST_KQT02_AnToan.Checked;
            myRow[ "chk1ST_KQT02_NgoaiBien"] = chk1ST_KQT02_NgoaiBien.Checked;
            ReportDeclarationDataAccess myKQT02DA = new ReportDeclarationDataAccess();
            // If ShowMessage returns true for the save result, the method stops here. For an edit,
            // the values already written into LocalCurrentRow stay as uncommitted changes.
            if (ShowMessage(myRow, myKQT02DA.KQT02Save(NewChecked, myRow)))
                return false;

            // A new row is attached to the table only after the data access save succeeds.
            if (NewChecked)
            {
                LocalTable.Rows.Add(myRow);
            }

            LocalCurrentRow = myRow;
            // AcceptChanges marks all rows in the table as unchanged, so the stored values match
            // what was saved.
            LocalTable.AcceptChanges();
             // Focus returns to the control with TabIndex 0, ready for the next entry.
             txt1ST_KQT02_Loai09B_NuocThai.Focus();

            return base.OnSave();

        }   // OnSave
        #endregion
    }
}
