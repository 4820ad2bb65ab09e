/*
 * A report viewer screen that gathers a date range, three lookup filters and a one-character
 * option on its own panel, and keeps the rest of its filters in object fields that start as
 * DBNull.Value. OnExpression copies those fields into a FormVCT00XExpress dialog and reads them
 * back after it closes. OnMakeReport writes the dates back to EZInstance, builds DateTimeString
 * and passes the control values and the stored fields to ReportDataAccess.VCT00X_Get, whose result
 * becomes LocalTable. OnSendParameters then pushes DateTimeString and a caption for each non-empty
 * filter into StimulReport, so it relies on OnMakeReport having set DateTimeString first.
 */
using RALNOBEX.PublicClass;
using NorvaVel;
using Stimulsoft.Report;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Subclass of FormReportViewer that overrides the column, query, parameter and filter-dialog
    /// hooks for the VCT00X report; the object fields below carry filter values between
    /// OnExpression and OnMakeReport.
    /// </summary>
    public class FormVCT00XViewer : FormReportViewer
    {
        #region Khai báo
        /// <summary>Nhãn Từ ngày</summary>
        private LabelControl LabelEndDate;

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components = null;

        private LabelControl TextAct01Label;
        /// <summary>
        /// Single upper-case option box whose Value goes to VCT00X_Get as the last filter argument,
        /// just before the language.
        /// </summary>
        private TextOption CKhoanTextOption;
        private LabelControl TextAct04Label;

        /// <summary>Ô nhập từ ngày</summary>
        private TextDate TextMonth;
        /// <summary>Nhãn Đến ngày</summary>
        private LabelControl TextCashControlLabel;
        /// <summary>Ô nhập đến ngày</summary>
        private TextDate TextDate;

        /// <summary>
        /// Disabled, borderless display box: TextCreditAccount writes the looked-up name here, and
        /// OnSendParameters reads it for the txt_Ma_Nh_Kh caption.
        /// </summary>
        private TextControl TextAct04;
        /// <summary>
        /// Lookup on table AT1007 keyed by So_Ct that shows the found name in TextAct04Name; an
        /// empty entry counts as valid, and its Value feeds both VCT00X_Get and the txt_So_Ct
        /// caption.
        /// </summary>
        private TextSearch TextAct04TextSearch;
        private LabelControl TextAct04NameLabel;
        private TextControl TextAct04Name;
        /// <summary>
        /// Lookup on table AT1005 keyed by Ma_Nx whose name appears in TextAct07Name; its Value is
        /// passed to VCT00X_Get right after ObjectGrCode and captioned as txt_Ma_Bp.
        /// </summary>
        private TextSearch TextAct07TextSearch;
        private LabelControl TextAct07NameLabel;
        private TextControl TextAct07Name;
        /// <summary>Nhãn Loại Chứng từ</summary>
        private LabelControl TextAct06NameLabel;
        /// <summary>
        /// Lookup on table OT1301 keyed by AT1202.So_Tk; its display target is TextAct04, not a
        /// control with a matching name, so a change to that pairing also changes the txt_Ma_Nh_Kh
        /// caption.
        /// </summary>
        private TextSearch TextCreditAccount;

        /// <summary>Danh sách mã chứng từ</summary>
        private object CtList = DBNull.Value;
        /// <summary>Từ số chứng từ</summary>
        private object SoCt1 = DBNull.Value;
        /// <summary>Đến số chứng từ</summary>
        private object SoCt2 = DBNull.Value;
        /// <summary>Từ số tiền</summary>
        private object TTienNt1 = DBNull.Value;
        /// <summary>Đến số tiền</summary>
        private object TTienNt2 = DBNull.Value;
        /// <summary>Mã bộ phận</summary>
        private object DeptCode = DBNull.Value;
        /// <summary>Tên bộ phận</summary>
        private object DeptName = DBNull.Value;
        /// <summary>Mã hợp đồng</summary>
        private object ContractCode = DBNull.Value;
        /// <summary>Tên hợp đồng</summary>
        private object ContractName = DBNull.Value;
        /// <summary>Mã nhóm đối tượng</summary>
        private object ObjectGrCode = DBNull.Value;
        /// <summary>Tên nhóm đối tượng</summary>
        private object ObjectGrName = DBNull.Value;
        /// <summary>Mã sản phẩm</summary>
        private object ProductCode = DBNull.Value;
        /// <summary>Tên sản phẩm</summary>
        private object ProductName = DBNull.Value;
        /// <summary>Mã khoản mục</summary>
        private object ExpenCode = DBNull.Value;
        /// <summary>Tên khoản mục</summary>
        private object ExpenName = DBNull.Value;
        /// <summary>Mã nhập xuất</summary>
        private object CompanyCode = DBNull.Value;
        /// <summary>Tên nhập xuất</summary>
        private object CompanyName = DBNull.Value;
        /// <summary>Mã nhóm vật tư</summary>
        private object Act04Filter = DBNull.Value;
        /// <summary>Tên nhóm vật tư</summary>
        private object Act04FilterName = DBNull.Value;
        /// <summary>Tên nhóm vật tư tiếng Anh</summary>
        private object Act04FilterNameE = DBNull.Value;
        /// <summary>Tài khoản nợ</summary>
        private object DebitAccount = DBNull.Value;
        /// <summary>Tên tài khoản nợ</summary>
        private object DebitAccountName = DBNull.Value;
        /// <summary>Tài khoản có</summary>
        private object CreditAccount = DBNull.Value;
        /// <summary>Tên tài khoản có</summary>
        private object CreditAccountName = DBNull.Value;
        /// <summary>Diễn giải</summary>
        private object Description = DBNull.Value;
        /// <summary>Diễn giải tiếng Anh</summary>
        private object DescriptionE = DBNull.Value;
        /// <summary>Ông bà</summary>
        private object Recepient = DBNull.Value;
        #endregion

        #region FormVCT00XViewer
        /// <summary>
        /// InitializeComponent first loads the designer values, including the resource values of
        /// both date boxes; the working-date assignments come after it so that they win.
        /// </summary>
        public FormVCT00XViewer()
        {
            InitializeComponent();

            #region GÁN GIÁ TRỊ KHỞI TẠO CHO CONTROLS
            // Opens with the EZInstance working range, which OnMakeReport overwrites with the last
            // range used, so a viewer created later starts from that range.
            TextMonth.Value = EZInstance.StartWorkingDate;
            TextDate.Value = EZInstance.EndWorkingDate;
            #endregion
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, and managed objects such
            // as the container must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Mã do designer tạo ra

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            #region INITIALIZE COMPONENT
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCT00XViewer));
            DynamicFontColorClass dynamicFontColor1 = new DynamicFontColorClass();
            this.LabelEndDate = new LabelControl();
            this.TextMonth = new TextDate();
            this.TextCashControlLabel = new LabelControl();
            this.TextDate = new TextDate();
            this.TextAct01Label = new LabelControl();
            this.TextAct04TextSearch = new TextSearch();
            this.TextAct04Label = new LabelControl();
            this.TextAct04 = new TextControl();
            this.TextAct04Name = new TextControl();
            this.TextAct04NameLabel = new LabelControl();
            this.TextAct07TextSearch = new TextSearch();
            this.TextAct07NameLabel = new LabelControl();
            this.TextAct07Name = new TextControl();
            this.TextAct06NameLabel = new LabelControl();
            this.CKhoanTextOption = new TextOption();
            this.TextCreditAccount = new TextSearch();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextAct04NameLabel);
            this.ReportContainer.Panel1.Controls.Add(this.CKhoanTextOption);
            this.ReportContainer.Panel1.Controls.Add(this.TextAct06NameLabel);
            this.ReportContainer.Panel1.Controls.Add(this.TextAct04Name);
            this.ReportContainer.Panel1.Controls.Add(this.TextAct04TextSearch);
            this.ReportContainer.Panel1.Controls.Add(this.TextAct01Label);
            this.ReportContainer.Panel1.Controls.Add(this.TextAct07Name);
            this.ReportContainer.Panel1.Controls.Add(this.TextAct07TextSearch);
            this.ReportContainer.Panel1.Controls.Add(this.TextAct07NameLabel);
            this.ReportContainer.Panel1.Controls.Add(this.TextDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextCashControlLabel);
            this.ReportContainer.Panel1.Controls.Add(this.TextMonth);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextAct04);
            this.ReportContainer.Panel1.Controls.Add(this.TextCreditAccount);
            this.ReportContainer.Panel1.Controls.Add(this.TextAct04Label);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // TextMonth
            // 
            this.TextMonth.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TextMonth.Font = new Font("Tahoma", 8.25F);
            this.TextMonth.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextMonth.Location = new Point(123, 10);
            this.TextMonth.Mask = "00/00/0000";
            this.TextMonth.Name = "TextMonth";
            this.TextMonth.OldValue = null;
            this.TextMonth.Size = new Size(100, 20);
            this.TextMonth.TabIndex = 1;
            this.TextMonth.Value = resources.GetObject("TextMonth.Value");
            // 
            // LabelEndDate
            // 
            this.LabelEndDate.Font = new Font("Tahoma", 8.25F);
            this.LabelEndDate.Location = new Point(12, 6);
            this.LabelEndDate.Name = "LabelEndDate";
            this.LabelEndDate.Size = new Size(100, 28);
            this.LabelEndDate.TabIndex = 0;
            this.LabelEndDate.Text = "Từ ngày";
            this.LabelEndDate.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelEndDate.TextStringID = 273;
            // 
            // TextCashControlLabel
            // 
            this.TextCashControlLabel.Font = new Font("Tahoma", 8.25F);
            this.TextCashControlLabel.Location = new Point(245, 6);
            this.TextCashControlLabel.Name = "TextCashControlLabel";
            this.TextCashControlLabel.Size = new Size(100, 28);
            this.TextCashControlLabel.TabIndex = 2;
            this.TextCashControlLabel.Text = "Đến ngày";
            this.TextCashControlLabel.TextAlign = ContentAlignment.MiddleRight;
            this.TextCashControlLabel.TextStringID = 272;
            // 
            // TextDate
            // 
            this.TextDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TextDate.Font = new Font("Tahoma", 8.25F);
            this.TextDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextDate.Location = new Point(351, 10);
            this.TextDate.Mask = "00/00/0000";
            this.TextDate.Name = "TextDate";
            this.TextDate.OldValue = null;
            this.TextDate.Size = new Size(100, 20);
            this.TextDate.TabIndex = 3;
            this.TextDate.Value = resources.GetObject("TextDate.Value");
            // 
            // TextAct01Label
            // 
            this.TextAct01Label.Font = new Font("Tahoma", 8.25F);
            this.TextAct01Label.Location = new Point(12, 70);
            this.TextAct01Label.Name = "TextAct01Label";
            this.TextAct01Label.Size = new Size(100, 28);
            this.TextAct01Label.TabIndex = 7;
            this.TextAct01Label.Text = "Mã phòng ban";
            this.TextAct01Label.TextAlign = ContentAlignment.MiddleLeft;
            this.TextAct01Label.TextStringID = 425;
            // 
            // TextAct04TextSearch
            // 
            this.TextAct04TextSearch.CharacterCasing = CharacterCasing.Upper;
            this.TextAct04TextSearch.CheckTextSearched = false;
            this.TextAct04TextSearch.DisabledForeColor = Color.Empty;
            this.TextAct04TextSearch.EmptyIsValid = true;
            this.TextAct04TextSearch.FieldDisplay = "So_Ct";
            this.TextAct04TextSearch.FieldName = "";
            this.TextAct04TextSearch.Font = new Font("Tahoma", 8.25F);
            this.TextAct04TextSearch.FoundIsValid = true;
            this.TextAct04TextSearch.Location = new Point(123, 74);
            this.TextAct04TextSearch.MaxLength = 32;
            this.TextAct04TextSearch.Name = "TextAct04TextSearch";
            this.TextAct04TextSearch.OldValue = null;
            this.TextAct04TextSearch.Size = new Size(100, 20);
            this.TextAct04TextSearch.TabIndex = 8;
            this.TextAct04TextSearch.TableName = "AT1007";
            this.TextAct04TextSearch.TextDisplay = this.TextAct04Name;
            this.TextAct04TextSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextAct04TextSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextAct04TextSearch.Value = resources.GetObject("TextAct04TextSearch.Value");
            // 
            // TextAct04Label
            // 
            this.TextAct04Label.Font = new Font("Tahoma", 8.25F);
            this.TextAct04Label.Location = new Point(12, 102);
            this.TextAct04Label.Name = "TextAct04Label";
            this.TextAct04Label.Size = new Size(100, 28);
            this.TextAct04Label.TabIndex = 10;
            this.TextAct04Label.Text = "Mã tài khoản có";
            this.TextAct04Label.TextAlign = ContentAlignment.MiddleLeft;
            this.TextAct04Label.TextStringID = 332;
            // 
            // TextAct04
            // 
            this.TextAct04.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TextAct04.BackColor = SystemColors.Control;
            this.TextAct04.BorderStyle = BorderStyle.None;
            this.TextAct04.CheckTextSearched = false;
            this.TextAct04.Enabled = false;
            this.TextAct04.Font = new Font("Tahoma", 8.25F);
            this.TextAct04.ForeColor = Color.Blue;
            this.TextAct04.Location = new Point(229, 110);
            this.TextAct04.Name = "TextAct04";
            this.TextAct04.OldValue = null;
            this.TextAct04.Size = new Size(670, 13);
            this.TextAct04.TabIndex = 12;
            this.TextAct04.UserTextLength = EZInstance.TextControlLength.None;
            this.TextAct04.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextAct04.Value = resources.GetObject("TextAct04.Value");
            // 
            // TextAct04Name
            // 
            this.TextAct04Name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TextAct04Name.BackColor = SystemColors.Control;
            this.TextAct04Name.BorderStyle = BorderStyle.None;
            this.TextAct04Name.CheckTextSearched = false;
            this.TextAct04Name.Enabled = false;
            this.TextAct04Name.Font = new Font("Tahoma", 8.25F);
            this.TextAct04Name.ForeColor = Color.Blue;
            this.TextAct04Name.Location = new Point(229, 78);
            this.TextAct04Name.Name = "TextAct04Name";
            this.TextAct04Name.OldValue = null;
            this.TextAct04Name.Size = new Size(670, 13);
            this.TextAct04Name.TabIndex = 9;
            this.TextAct04Name.UserTextLength = EZInstance.TextControlLength.None;
            this.TextAct04Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextAct04Name.Value = resources.GetObject("TextAct04Name.Value");
            // 
            // TextAct04NameLabel
            // 
            this.TextAct04NameLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TextAct04NameLabel.Font = new Font("Tahoma", 8.25F);
            this.TextAct04NameLabel.ForeColor = Color.Blue;
            this.TextAct04NameLabel.Location = new Point(151, 38);
            this.TextAct04NameLabel.Name = "TextAct04NameLabel";
            this.TextAct04NameLabel.Size = new Size(840, 28);
            this.TextAct04NameLabel.TabIndex = 6;
            this.TextAct04NameLabel.Text = "Tất cả hoặc chỉ chứng từ tổng hợp";
            this.TextAct04NameLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.TextAct04NameLabel.TextStringID = 1846;
            // 
            // TextAct07TextSearch
            // 
            this.TextAct07TextSearch.CharacterCasing = CharacterCasing.Upper;
            this.TextAct07TextSearch.CheckTextSearched = false;
            this.TextAct07TextSearch.DisabledForeColor = Color.Empty;
            this.TextAct07TextSearch.EmptyIsValid = true;
            this.TextAct07TextSearch.FieldDisplay = "Ma_Nx";
            this.TextAct07TextSearch.FieldName = "";
            this.TextAct07TextSearch.Font = new Font("Tahoma", 8.25F);
            this.TextAct07TextSearch.FoundIsValid = true;
            this.TextAct07TextSearch.Location = new Point(123, 138);
            this.TextAct07TextSearch.MaxLength = 32;
            this.TextAct07TextSearch.Name = "TextAct07TextSearch";
            this.TextAct07TextSearch.OldValue = null;
            this.TextAct07TextSearch.Size = new Size(100, 20);
            this.TextAct07TextSearch.TabIndex = 14;
            this.TextAct07TextSearch.TableName = "AT1005";
            this.TextAct07TextSearch.TextDisplay = this.TextAct07Name;
            this.TextAct07TextSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextAct07TextSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextAct07TextSearch.Value = resources.GetObject("TextAct07TextSearch.Value");
            // 
            // TextAct07NameLabel
            // 
            this.TextAct07NameLabel.Font = new Font("Tahoma", 8.25F);
            this.TextAct07NameLabel.Location = new Point(12, 134);
            this.TextAct07NameLabel.Name = "TextAct07NameLabel";
            this.TextAct07NameLabel.Size = new Size(100, 28);
            this.TextAct07NameLabel.TabIndex = 13;
            this.TextAct07NameLabel.Text = "Mã loại nhập xuất";
            this.TextAct07NameLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.TextAct07NameLabel.TextStringID = 427;
            // 
            // TextAct07Name
            // 
            this.TextAct07Name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TextAct07Name.BackColor = SystemColors.Control;
            this.TextAct07Name.BorderStyle = BorderStyle.None;
            this.TextAct07Name.CheckTextSearched = false;
            this.TextAct07Name.Enabled = false;
            this.TextAct07Name.Font = new Font("Tahoma", 8.25F);
            this.TextAct07Name.ForeColor = Color.Blue;
            this.TextAct07Name.Location = new Point(229, 142);
            this.TextAct07Name.Name = "TextAct07Name";
            this.TextAct07Name.OldValue = null;
            this.TextAct07Name.Size = new Size(670, 13);
            this.TextAct07Name.TabIndex = 15;
            this.TextAct07Name.UserTextLength = EZInstance.TextControlLength.None;
            this.TextAct07Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextAct07Name.Value = resources.GetObject("TextAct07Name.Value");
            // 
            // TextAct06NameLabel
            // 
            this.TextAct06NameLabel.Font = new Font("Tahoma", 8.25F);
            this.TextAct06NameLabel.Location = new Point(12, 38);
            this.TextAct06NameLabel.Name = "TextAct06NameLabel";
            this.TextAct06NameLabel.Size = new Size(100, 28);
            this.TextAct06NameLabel.TabIndex = 4;
            this.TextAct06NameLabel.Text = "Loại chứng từ";
            this.TextAct06NameLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.TextAct06NameLabel.TextStringID = 1835;
            // 
            // CKhoanTextOption
            // 
            this.CKhoanTextOption.CharacterCasing = CharacterCasing.Upper;
            this.CKhoanTextOption.CheckTextSearched = false;
            this.CKhoanTextOption.Font = new Font("Tahoma", 8.25F);
            this.CKhoanTextOption.InputMask = ">U";
            this.CKhoanTextOption.Location = new Point(123, 42);
            this.CKhoanTextOption.Name = "CKhoanTextOption";
            this.CKhoanTextOption.OldValue = null;
            this.CKhoanTextOption.Size = new Size(22, 20);
            this.CKhoanTextOption.TabIndex = 5;
            this.CKhoanTextOption.Text = "";
            this.CKhoanTextOption.TextAlign = HorizontalAlignment.Center;
            this.CKhoanTextOption.UserTextLength = EZInstance.TextControlLength.None;
            this.CKhoanTextOption.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.CKhoanTextOption.Value = "";
            // 
            // TextCreditAccount
            // 
            this.TextCreditAccount.CharacterCasing = CharacterCasing.Upper;
            this.TextCreditAccount.CheckTextSearched = false;
            this.TextCreditAccount.DisabledForeColor = Color.Empty;
            this.TextCreditAccount.EmptyIsValid = true;
            this.TextCreditAccount.FieldDisplay = "AT1202.So_Tk";
            this.TextCreditAccount.FieldName = "";
            this.TextCreditAccount.Font = new Font("Tahoma", 8.25F);
            this.TextCreditAccount.FoundIsValid = true;
            this.TextCreditAccount.Location = new Point(123, 106);
            this.TextCreditAccount.MaxLength = 32;
            this.TextCreditAccount.Name = "TextCreditAccount";
            this.TextCreditAccount.OldValue = null;
            this.TextCreditAccount.Size = new Size(100, 20);
            this.TextCreditAccount.TabIndex = 11;
            this.TextCreditAccount.TableName = "OT1301";
            this.TextCreditAccount.TextDisplay = this.TextAct04;
            this.TextCreditAccount.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCreditAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCreditAccount.Value = resources.GetObject("TextCreditAccount.Value");
            // 
            // FormVCT00XViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            dynamicFontColor1.DynamicBackColor = Color.White;
            dynamicFontColor1.DynamicFontColor = Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = "Coalesce(STATUS,'')='H'";
            dynamicFontColor1.DynamicFontStyle = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor1);
            this.Name = "FormVCT00XViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }
        #endregion

        #region Nghiệp vụ khác
        #region OnGenerateColumns - Khởi tạo danh sách cột
        /// <summary>
        /// Every LocalColNames row holds four items: the column name, a heading built from
        /// localized text parts joined by EZInstance.SubtractCharacter, a display type, and a
        /// numeric format or null for non-numeric types.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            #region Columns
            // Clearing first keeps a repeated call from adding the language column pair twice.
            DynamicLanguageColumns.Clear();
            // Ten_Vt is tied to the local interface language and Ten_Vt_E to the foreign one, and
            // both also appear as BUTTONROWVT rows below.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Vt"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Vt_E"));
            // Column names must match the names in the table that VCT00X_Get returns; NUMERIC rows
            // name the EZInstance format used for quantities, prices, amounts or integers.
            LocalColNames = new object[][]
            {
                new object[] { "BUT_TOAN",EZInstance.GetTextString(495, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(644, true) , "SMALLTEXT", null },   
                new object[] { "LOAI_CTU",EZInstance.GetTextString(495, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(284, true) , "SMALLTEXT", null },   
                new object[] { "MA_CTU"  ,EZInstance.GetTextString(495, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(270, true) , "SMALLTEXT", null },   
                new object[] { "SO_CTU"  ,EZInstance.GetTextString(325, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(644, true) , "SMALLTEXT", null },
                new object[] { "Ma_Nx"  ,EZInstance.GetTextString(325, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(1184, true) , "SMALLTEXT", null },
                new object[] { "Ten_Vt"  ,EZInstance.GetTextString(345, false) +EZInstance.SubtractCharacter+EZInstance.GetTextString(622, true) , "BUTTONROWVT", null },
                new object[] { "Ten_Vt_E" ,EZInstance.GetTextString(345, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(623, true) , "BUTTONROWVT", null },
                new object[] { "DVT"    ,EZInstance.GetTextString(365,true) , "SMALLTEXT", null },
                new object[] { "MA_TK_VT",EZInstance.GetTextString(450,true) , "SMALLTEXT", null },
                new object[] { "MAVV"   ,EZInstance.GetTextString(340, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(644, true) , "SMALLTEXT", null },
                new object[] { "SO_LO"  ,EZInstance.GetTextString(340, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(334, true) , "SMALLTEXT", null },
                new object[] { "MAVC"   ,EZInstance.GetTextString(416, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(638, true) , "SMALLTEXT", null },
                new object[] { "VC"     ,EZInstance.GetTextString(416, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(639, true) , "SMALLTEXT", null },
                new object[] { "MA_THUE"  ,EZInstance.GetTextString(463,true) , "SMALLTEXT", null },
                new object[] { "SO_LUONG"  ,EZInstance.GetTextString(335, false) + EZInstance.SubtractCharacter +EZInstance.GetTextString(1799,true) , "NUMERIC", EZInstance.TextNumericFormat.Quantity },
                new object[] { "SO_LUONG1" ,EZInstance.GetTextString(335, false) + EZInstance.SubtractCharacter +EZInstance.GetTextString(335,true) , "NUMERIC", EZInstance.TextNumericFormat.Quantity },
                new object[] { "GIA_NT"    ,EZInstance.GetTextString(336,true) , "NUMERIC", EZInstance.TextNumericFormat.LocalPrice },
                new object[] { "CK_NT"     ,EZInstance.GetTextString(353,true) , "NUMERIC", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "SO_PO_DETAIL"      ,EZInstance.GetTextString(1698,true) , "NUMERIC", EZInstance.TextNumericFormat.IntNumber },
                new object[] { "DIEN_GIAI"  ,EZInstance.GetTextString(359,true) , "SMALLTEXT", null },
                new object[] { "MA_THUE_I"  ,EZInstance.GetTextString(360,true) , "NUMERICINT4", null },
                new object[] { "GHI_CHU"   ,EZInstance.GetTextString(271, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(450) , "SMALLTEXT", null },
                new object[] { "BP"        ,EZInstance.GetTextString(271, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(274) , "SMALLTEXT", null },
                new object[] { "HT"        ,EZInstance.GetTextString(271, false) +EZInstance.SubtractCharacter +EZInstance.GetTextString(295) , "SMALLTEXT", null }
            };
            #endregion

            // The base call comes last, after both lists have been filled for this report.
            base.OnGenerateColumns();
        }
        #endregion

        #region OnMakeReport - Tạo bảng và hiển thị báo cáo
        protected override void OnMakeReport()
        {
            #region Khoảng thời gian
            // Unboxing to DateTime throws if either date box holds null or a value of another
            // type, so a valid date is a precondition for building the report.
            EZInstance.StartWorkingDate = (DateTime)TextMonth.Value;
            EZInstance.EndWorkingDate = (DateTime)TextDate.Value;
            // The period text is a start label, a separator, the start date as dd/MM/yyyy, a
            // separator, an end label, a separator and the end date as dd/MM/yyyy;
            // OnSendParameters sends it as Ngay_Tu_Den.
            DateTimeString =
                  EZInstance.GetReportString(273) + EZInstance.SubtractCharacter + string.Format("{0:dd/MM/yyyy}", TextMonth.Value) + EZInstance.SubtractCharacter
                + EZInstance.GetReportString(1322) + EZInstance.SubtractCharacter + string.Format("{0:dd/MM/yyyy}", TextDate.Value);
            #endregion

            var Cdreport = new ReportDataAccess();
            // Arguments are positional, so this order must follow the VCT00X_Get parameter list;
            // live control values are mixed in among the dialog fields, and a filter never set in
            // the dialog is passed as DBNull.Value.
            LocalTable = Cdreport.VCT00X_Get(
                EZInstance.Subsidiaries,
                this.CtList,
                this.TextMonth.Value,
                this.TextDate.Value,
                this.SoCt1,
                this.SoCt2,
                this.TTienNt1,
                this.TTienNt2,
                this.ObjectGrCode,
                this.TextAct07TextSearch.Value,
                this.Description,
                this.DescriptionE,
                this.Act04Filter,
                this.TextAct04TextSearch.Value,
                this.TextCreditAccount.Value,
                this.DeptCode,
                this.ProductCode,
                this.ContractCode,
                this.ExpenCode,
                this.CompanyCode,
                this.DebitAccount,
                this.CreditAccount,
                this.Recepient,
                this.CKhoanTextOption.Value,
                EZInstance.DefLanguage);
            // The base call runs after LocalTable has been assigned, so it works with this query's
            // rows.
            base.OnMakeReport();
        }
        #endregion
        #region OnSendParameters - Gửi Parameter
        protected override void OnSendParameters()
        {
            #region Ngày tháng
            // DateTimeString is only set in OnMakeReport, so this value reflects the last report
            // run.
            StimulReport["Ngay_Tu_Den"] = this.DateTimeString;
            #endregion
            #region Điều kiện lọc
            // Each caption follows the same pattern: a report label, a separator, the local and
            // foreign names merged by MergeReportString, a separator and the code in parentheses;
            // for code ABC it ends in "(ABC)". Empty filters set no parameter.
            if (!string.IsNullOrEmpty(this.TextAct04TextSearch.Value.ToString()))
            {
                this.StimulReport["txt_So_Ct"] = EZInstance.GetReportString(365) + EZInstance.SubtractCharacter + EZInstance.MergeReportString(this.TextAct04Name.Value, this.TextAct04TextSearch.GetFieldData("Dien_Giai")) + EZInstance.SubtractCharacter + "(" + this.TextAct04TextSearch.Value + ")";
            }
            // Act04Filter starts as DBNull.Value, whose ToString is empty, so this caption appears
            // only after the dialog returns a non-empty code.
            if (!string.IsNullOrEmpty(this.Act04Filter.ToString()))
            {
                this.StimulReport["txt_Ma_Ng"] = EZInstance.GetReportString(426) + EZInstance.SubtractCharacter + EZInstance.MergeReportString(this.Act04FilterName, this.Act04FilterNameE) + EZInstance.SubtractCharacter + "(" + this.Act04Filter + ")";
            }
            // The parameter key and the GetFieldData column differ from the lookup's own field, so
            // any rename must be matched in the report template.
            if (!string.IsNullOrEmpty(this.TextAct07TextSearch.Value.ToString()))
            {
                this.StimulReport["txt_Ma_Bp"] = EZInstance.GetReportString(325) + EZInstance.SubtractCharacter + EZInstance.MergeReportString(this.TextAct07Name.Value, this.TextAct07TextSearch.GetFieldData("Ma_Bp")) + EZInstance.SubtractCharacter + "(" + this.TextAct07TextSearch.Value + ")";
            }
            if (!string.IsNullOrEmpty(this.TextCreditAccount.Value.ToString()))
            {
                // The name part is read from TextAct04, the box that TextCreditAccount fills,
                // together with the lookup row's Ma_Nh_Kh field.
                this.StimulReport["txt_Ma_Nh_Kh"] = EZInstance.GetReportString(340) + EZInstance.SubtractCharacter + EZInstance.MergeReportString(this.TextAct04.Value, this.TextCreditAccount.GetFieldData("Ma_Nh_Kh")) + EZInstance.SubtractCharacter + "(" + this.TextCreditAccount.Value + ")";
            }
            #endregion
        }
        #endregion
        #region OnExpression - Nhận Parameters
        /// <summary>
        /// base.OnExpression runs first; then each of the 27 filter fields is copied into the
        /// dialog so that it opens showing the current filters.
        /// </summary>
        protected override void OnExpression()
        {
            base.OnExpression();
            FormVCT00XExpress FormVCT00XExpress = new FormVCT00XExpress();
            FormVCT00XExpress.Ma_Ct_List = this.CtList;
            FormVCT00XExpress.So_Ct1 = this.SoCt1;
            FormVCT00XExpress.So_Ct2 = this.SoCt2;
            FormVCT00XExpress.TTien_Nt1 = this.TTienNt1;
            FormVCT00XExpress.TTien_Nt2 = this.TTienNt2;
            FormVCT00XExpress.Ma_Bp = this.DeptCode;
            FormVCT00XExpress.Ten_Bp = this.DeptName;
            FormVCT00XExpress.Ma_Hd = this.ContractCode;
            FormVCT00XExpress.Ten_Hd = this.ContractName;
            FormVCT00XExpress.Ma_Nh_Dt = this.ObjectGrCode;
            FormVCT00XExpress.Ten_Nh_Dt = this.ObjectGrName;
            FormVCT00XExpress.Ma_Sp = this.ProductCode;
            FormVCT00XExpress.Ten_Sp = this.ProductName;
            FormVCT00XExpress.Ma_Km = this.ExpenCode;
            FormVCT00XExpress.Ten_Km = this.ExpenName;
            FormVCT00XExpress.Ma_Nx = this.CompanyCode;
            FormVCT00XExpress.Ten_Nx = this.CompanyName;
            FormVCT00XExpress.Ma_Nh_Vt = this.Act04Filter;
            FormVCT00XExpress.Ten_Nh_Vt = this.Act04FilterName;
            FormVCT00XExpress.Ten_Nh_Vt_E = this.Act04FilterNameE;
            FormVCT00XExpress.Tk_No = this.DebitAccount;
            FormVCT00XExpress.Ten_Tk_No = this.DebitAccountName;
            FormVCT00XExpress.Tk_Co = this.CreditAccount;
            FormVCT00XExpress.Ten_Tk_Co = this.CreditAccountName;
            FormVCT00XExpress.Dien_Giai = this.Description;
            FormVCT00XExpress.Desc_EN = this.DescriptionE;
            FormVCT00XExpress.Ong_Ba = this.Recepient;
            // ShowDialog blocks until the dialog closes, and its result is not checked, so the
            // copy-back below runs however the dialog was closed.
            FormVCT00XExpress.ShowDialog();
            // The copy-back mirrors the list above field for field; the next OnMakeReport passes
            // the code fields to VCT00X_Get. Of the name fields, only Act04FilterName and
            // Act04FilterNameE are used elsewhere, in the txt_Ma_Ng caption; the others only make
            // the round trip through the dialog.
            this.CtList = FormVCT00XExpress.Ma_Ct_List;
            this.SoCt1 = FormVCT00XExpress.So_Ct1;
            this.SoCt2 = FormVCT00XExpress.So_Ct2;
            this.TTienNt1 = FormVCT00XExpress.TTien_Nt1;
            this.TTienNt2 = FormVCT00XExpress.TTien_Nt2;
            this.DeptCode = FormVCT00XExpress.Ma_Bp;
            this.DeptName = FormVCT00XExpress.Ten_Bp;
            this.ContractCode = FormVCT00XExpress.Ma_Hd;
            this.ContractName = FormVCT00XExpress.Ten_Hd;
            this.ObjectGrCode = FormVCT00XExpress.Ma_Nh_Dt;
            this.ObjectGrName = FormVCT00XExpress.Ten_Nh_Dt;
            this.ProductCode = FormVCT00XExpress.Ma_Sp;
            this.ProductName = FormVCT00XExpress.Ten_Sp;
            this.ExpenCode = FormVCT00XExpress.Ma_Km;
            this.ExpenName = FormVCT00XExpress.Ten_Km;
            this.CompanyCode = FormVCT00XExpress.Ma_Nx;
            this.CompanyName = FormVCT00XExpress.Ten_Nx;
            this.Act04Filter = FormVCT00XExpress.Ma_Nh_Vt;
            this.Act04FilterName = FormVCT00XExpress.Ten_Nh_Vt;
            this.Act04FilterNameE = FormVCT00XExpress.Ten_Nh_Vt_E;
            this.DebitAccount = FormVCT00XExpress.Tk_No;
            this.DebitAccountName = FormVCT00XExpress.Ten_Tk_No;
            this.CreditAccount = FormVCT00XExpress.Tk_Co;
            this.CreditAccountName = FormVCT00XExpress.Ten_Tk_Co;
            this.Description = FormVCT00XExpress.Dien_Giai;
            this.DescriptionE = FormVCT00XExpress.Desc_EN;
            this.Recepient = FormVCT00XExpress.Ong_Ba;
        }
        #endregion
        #endregion
    }
}
