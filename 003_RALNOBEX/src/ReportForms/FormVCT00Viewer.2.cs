/*
 * Runs a report screen that collects a date range, branch, employee, customer and a 0/1 report
 * option, plus a wider set of filters kept in private fields and edited in FormVCT00XExpress. The
 * class plugs into its base viewer through overrides. OnGenerateColumns defines the grid columns,
 * OnMakeReport validates the dates and fills LocalTable from ReportDataAccess.VCT00_Get, and
 * OnSendParameters writes header strings into the Stimulsoft report. OnMakeReport must run before
 * OnSendParameters, because it builds DateTimeString, which OnSendParameters sends. The filter
 * fields start as DBNull.Value and keep their values between runs on the same form instance.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using static RALNOBEX.PublicClass;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormVCT00Viewer : Controls.FormReportViewer
    {
        private IContainer components = null;
        private Controls.TextDate TextEndDate;
        private Controls.LabelControl LabelEndDate;
        private Controls.TextDate TextStartDate;
        private Controls.LabelControl LabelStartDate;
        /// <summary>
        /// Display-only box (disabled, borderless): TextSearchBranch names it as its TextDisplay,
        /// and OnSendParameters reads its Value as the branch name.
        /// </summary>
        private Controls.TextControl TextBranch;
        private Controls.TextSearch TextSearchBranch;
        private Controls.LabelControl LabelBranch;
        private Controls.TextControl TextEmployee;
        private Controls.TextSearch TextSearchEmployee;
        private Controls.LabelControl LabelEmployee;
        private Controls.TextControl TextCustomer;
        private Controls.TextSearch TextSearchCustomer;
        private Controls.LabelControl LabelCustomer;
        private Controls.LabelControl LabelReportOptionNote;
        private Controls.TextOption TextReportOption;
        private Controls.LabelControl LabelReportOption;

        public FormVCT00Viewer()
        {
            // InitializeComponent must come first: it loads designer resource values into the date
            // boxes, and the two lines below then replace them with the shared working dates.
            InitializeComponent();
            TextStartDate.Value = EZInstance.StartWorkingDate;
            TextEndDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Thiết lập cột và ngôn ngữ cho TextGrid.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared before adding so that a repeated call does not leave duplicate language
            // entries.
            DynamicLanguageColumns.Clear();
            // Sub_Id is tagged with the local language and Sub_Id_E with the foreign one. Both
            // also appear as columns in LocalColNames below.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Sub_Id"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Sub_Id_E"));

            // Each row holds the field name, the header text, the control type name and a numeric
            // format (null for text). A "\r\n" in a header splits it over two lines, with a group
            // caption (such as text 495) above the column caption (such as text 644).
            LocalColNames = new object[][]
                            {
                                new object[] {"So_Ct_Nkc", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(644, true), "TextControl", null},
                                new object[] {"Ngay_Ct", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(284, true), "TextControl", null},
                                new object[] {"So_Phx", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(270, true), "TextControl", null},
                                new object[] {"Ma_Ct", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(644, true), "TextControl", null},
                                new object[] {"Ten_Ct", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, true), "TextControl", null},
                                new object[] {"Sub_Id", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(622, true), "TextControl", null},
                                new object[] {"Sub_Id_E", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(623, true), "TextControl", null},
                                new object[] {"Ma_Gd", EZInstance.GetTextString(365, true), "TextControl", null},
                                new object[] {"Ma_Ngv", EZInstance.GetTextString(450, true), "TextControl", null},
                                new object[] {"Ngay_Ct0", EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(644, true), "TextControl", null},
                                new object[] {"So_Ct0", EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(334, true), "TextControl", null},
                                new object[] {"Tk", EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(416, true), "TextControl", null},
                                new object[] {"Ten_Tk1", EZInstance.GetTextString(416, false) + "\r\n" + EZInstance.GetTextString(638, true), "TextControl", null},
                                new object[] {"Tkd", EZInstance.GetTextString(416, false) + "\r\n" + EZInstance.GetTextString(639, true), "TextControl", null},
                                new object[] {"Ten_Tkd1", EZInstance.GetTextString(463, true), "TextControl", null},
                                new object[] {"Ten_Tkd2", EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(1799, true), "TextNumber0", EZInstance.TextNumericFormat.Quantity},
                                new object[] {"Ps_No", EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(335, true), "TextNumber0", EZInstance.TextNumericFormat.Quantity},
                                new object[] {"Ps_Co", EZInstance.GetTextString(336, true), "TextNumber0", EZInstance.TextNumericFormat.LocalPrice},
                                new object[] {"Msg", EZInstance.GetTextString(353, true), "TextNumber0", EZInstance.TextNumericFormat.LocalAmount},
                                new object[] {"So_Msg", EZInstance.GetTextString(1698, true), "TextNumber0", EZInstance.TextNumericFormat.IntNumber},
                                new object[] {"Ten_Msg", EZInstance.GetTextString(359, true), "TextControl", null},
                                new object[] {"Ten_Msg1", EZInstance.GetTextString(360, true), "TextControl", null},
                                new object[] {"Ten_Htoan_No", EZInstance.GetTextString(271, false) + " (1)", "TextControl", null},
                                new object[] {"Ten_Htoan_No1", EZInstance.GetTextString(271, false) + " (2)", "TextControl", null},
                                new object[] {"Ten_Htoan_Co", EZInstance.GetTextString(271, false) + " (3)", "TextControl", null}};
            // Called last so the base sees the column lists just built.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Lấy dữ liệu thô của báo cáo.
        /// </summary>
        protected override void OnMakeReport()
        {
            // The chosen range is written back to the shared working dates, so the next screen
            // that opens starts from it. If either date box holds something other than a DateTime,
            // no report is made.
            if (!(TextStartDate.Value is DateTime) || !(TextEndDate.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)TextStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextEndDate.Value;

            // Four lines: the "from" label, the start date as dd/MM/yyyy, the "to" label and the
            // end date. The boxes are known to hold DateTime values here, so the format applies to
            // real dates.
            DateTimeString = EZInstance.GetReportString(273) + "\r\n" + string.Format("{0:dd/MM/yyyy}", TextStartDate.Value) + "\r\n" +
                                EZInstance.GetReportString(1322) + "\r\n" + string.Format("{0:dd/MM/yyyy}", TextEndDate.Value);

            ReportDataAccess ReportData = new ReportDataAccess();
            // Filters never set in the expression dialog reach VCT00_Get as DBNull.Value. The
            // search boxes and the report option pass their Value objects unchanged. The returned
            // table replaces LocalTable entirely.
            LocalTable = ReportData.VCT00_Get(EZInstance.Subsidiaries, Ma_Ct_List, TextStartDate.Value, TextEndDate.Value, So_Ct1, So_Ct2,
                                              TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, TextSearchBranch.Value, Dien_Giai, Desc_EN, Ma_Nh_Vt, TextSearchEmployee.Value,
                                              TextSearchCustomer.Value, Ma_Bp, Ma_Sp, Ma_Hd, Ma_Km, Ma_Nx, Tk_No, Tk_Co, Ong_Ba, TextReportOption.Value,
                                              EZInstance.DefLanguage);

            // Called after LocalTable is assigned, so the base works with the new data.
            base.OnMakeReport();
        }

        /// <summary>
        /// Gửi các giá trị cho Report Object trên Stimulsoft. (Giá trị hiển thị trên tiêu đề của File Export)
        /// </summary>
        protected override void OnSendParameters()
        {
            // Holds whatever the last OnMakeReport built.
            StimulReport["DateTimeString"] = DateTimeString;

            // DBNull.Value.ToString() returns an empty string, so an unset box counts as empty and
            // no employee header is sent. When set, the text reads "label: merged names   code:
            // ".
            if (!string.IsNullOrEmpty(TextSearchEmployee.Value.ToString()))
                StimulReport["TextSearchEmployee"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(TextEmployee.Value, TextSearchEmployee.GetFieldData("Ten_Sp")) + "   " + TextSearchEmployee.Value + ":   ";

            // Ma_Nh_Vt comes from the expression dialog, not a text box; its header uses the two
            // names the dialog stored, Ten_Nh_Vt and Ten_Nh_Vt_E.
            if (!string.IsNullOrEmpty(Ma_Nh_Vt.ToString()))
                StimulReport["TextSearchTeam"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(Ten_Nh_Vt, Ten_Nh_Vt_E) + "   " + Ma_Nh_Vt + ":   ";

            // Merges the branch name shown in TextBranch with the Ma_So_Thue field of the found
            // record.
            if (!string.IsNullOrEmpty(TextSearchBranch.Value.ToString()))
                StimulReport["TextSearchBranch"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(TextBranch.Value, TextSearchBranch.GetFieldData("Ma_So_Thue")) + "   " + TextSearchBranch.Value + ":   ";

            // Same pattern for the customer, merging the display name with the Ten_Kh_10 field of
            // the found record.
            if (!string.IsNullOrEmpty(TextSearchCustomer.Value.ToString()))
                StimulReport["TextSearchCustomer"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(TextCustomer.Value, TextSearchCustomer.GetFieldData("Ten_Kh_10")) + "   " + TextSearchCustomer.Value + ":   ";
        }

        #region ---- Expression ----

        /// <summary>
        /// Điều kiện lọc chuỗi báo cáo.
        /// </summary>
        private object Ma_Ct_List = DBNull.Value, So_Ct1 = DBNull.Value, So_Ct2 = DBNull.Value, TTien_Nt1 = DBNull.Value, TTien_Nt2 = DBNull.Value;
        /// <summary>
        /// Code fields (Ma_*, Tk_*) are paired with name fields (Ten_*). OnExpression passes every
        /// name to the dialog and reads each back. Apart from Ten_Nh_Vt and Ten_Nh_Vt_E, used in
        /// the header, the names are not read elsewhere in this class.
        /// </summary>
        private object Ma_Bp = DBNull.Value, Ten_Bp = DBNull.Value, Ma_Hd = DBNull.Value, Ten_Hd = DBNull.Value, Ma_Nh_Dt = DBNull.Value, Ten_Nh_Dt = DBNull.Value;
        private object Ma_Sp = DBNull.Value, Ten_Sp = DBNull.Value, Ma_Km = DBNull.Value, Ten_Km = DBNull.Value, Ma_Nx = DBNull.Value, Ten_Nx = DBNull.Value;
        private object Ma_Nh_Vt = DBNull.Value, Ten_Nh_Vt = DBNull.Value, Ten_Nh_Vt_E = DBNull.Value, Tk_No = DBNull.Value, Ten_Tk_No = DBNull.Value;
        private object Tk_Co = DBNull.Value, Ten_Tk_Co = DBNull.Value, Dien_Giai = DBNull.Value, Desc_EN = DBNull.Value, Ong_Ba = DBNull.Value;

        protected override void OnExpression()
        {
            // The base hook runs before the dialog opens.
            base.OnExpression();
            // The using block disposes the dialog once its values have been copied back.
            using (FormVCT00XExpress f = new FormVCT00XExpress())
            {
                // Every field is copied in, so the dialog opens showing the filters from the
                // previous time.
                f.Ma_Ct_List = Ma_Ct_List;
                f.So_Ct1 = So_Ct1;
                f.So_Ct2 = So_Ct2;
                f.TTien_Nt1 = TTien_Nt1;
                f.TTien_Nt2 = TTien_Nt2;
                f.Ma_Bp = Ma_Bp;
                f.Ten_Bp = Ten_Bp;
                f.Ma_Hd = Ma_Hd;
                f.Ten_Hd = Ten_Hd;
                f.Ma_Nh_Dt = Ma_Nh_Dt;
                f.Ten_Nh_Dt = Ten_Nh_Dt;
                f.Ma_Sp = Ma_Sp;
                f.Ten_Sp = Ten_Sp;
                f.Ma_Km = Ma_Km;
                f.Ten_Km = Ten_Km;
                f.Ma_Nx = Ma_Nx;
                f.Ten_Nx = Ten_Nx;
                f.Ma_Nh_Vt = Ma_Nh_Vt;
                f.Ten_Nh_Vt = Ten_Nh_Vt;
                f.Ten_Nh_Vt_E = Ten_Nh_Vt_E;
                f.Tk_No = Tk_No;
                f.Ten_Tk_No = Ten_Tk_No;
                f.Tk_Co = Tk_Co;
                f.Ten_Tk_Co = Ten_Tk_Co;
                f.Dien_Giai = Dien_Giai;
                f.Desc_EN = Desc_EN;
                f.Ong_Ba = Ong_Ba;
                // The dialog result is not checked: the fields below are copied back however the
                // dialog closes, so whatever the dialog holds at that moment becomes the filter
                // set.
                f.ShowDialog();

                // Takes effect only at the next OnMakeReport. The current LocalTable is not
                // refreshed here.
                Ma_Ct_List = f.Ma_Ct_List;
                So_Ct1 = f.So_Ct1;
                So_Ct2 = f.So_Ct2;
                TTien_Nt1 = f.TTien_Nt1;
                TTien_Nt2 = f.TTien_Nt2;
                Ma_Bp = f.Ma_Bp;
                Ten_Bp = f.Ten_Bp;
                Ma_Hd = f.Ma_Hd;
                Ten_Hd = f.Ten_Hd;
                Ma_Nh_Dt = f.Ma_Nh_Dt;
                Ten_Nh_Dt = f.Ten_Nh_Dt;
                Ma_Sp = f.Ma_Sp;
                Ten_Sp = f.Ten_Sp;
                Ma_Km = f.Ma_Km;
                Ten_Km = f.Ten_Km;
                Ma_Nx = f.Ma_Nx;
                Ten_Nx = f.Ten_Nx;
                Ma_Nh_Vt = f.Ma_Nh_Vt;
                Ten_Nh_Vt = f.Ten_Nh_Vt;
                Ten_Nh_Vt_E = f.Ten_Nh_Vt_E;
                Tk_No = f.Tk_No;
                Ten_Tk_No = f.Ten_Tk_No;
                Tk_Co = f.Tk_Co;
                Ten_Tk_Co = f.Ten_Tk_Co;
                Dien_Giai = f.Dien_Giai;
                Desc_EN = f.Desc_EN;
                Ong_Ba = f.Ong_Ba;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not when called from the
            // finalizer (disposing false).
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base then releases its own resources, including the child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel (ReportContainer.Panel1) with layout suspended until the end.
        /// Each search box is tied to a lookup table (DmDvcs, DmNv, DmKh) and writes its
        /// FieldDisplay value into a disabled display box. The report option box accepts "0, 1" and
        /// starts at "0". The date values loaded here are replaced by the constructor. One dynamic
        /// font rule draws rows with So_Msg &gt; 0 in bold Tahoma on white.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCT00Viewer));
            DynamicFontColorClass dynamicFontColor = new DynamicFontColorClass();
            TextEndDate = new Controls.TextDate();
            LabelEndDate = new Controls.LabelControl();
            TextStartDate = new Controls.TextDate();
            LabelStartDate = new Controls.LabelControl();
            TextBranch = new Controls.TextControl();
            TextSearchBranch = new Controls.TextSearch();
            LabelBranch = new Controls.LabelControl();
            TextEmployee = new Controls.TextControl();
            TextSearchEmployee = new Controls.TextSearch();
            LabelEmployee = new Controls.LabelControl();
            LabelCustomer = new Controls.LabelControl();
            TextSearchCustomer = new Controls.TextSearch();
            TextCustomer = new Controls.TextControl();
            LabelReportOptionNote = new Controls.LabelControl();
            TextReportOption = new Controls.TextOption();
            LabelReportOption = new Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            ReportContainer.Panel1.Controls.Add(LabelReportOptionNote);
            ReportContainer.Panel1.Controls.Add(TextReportOption);
            ReportContainer.Panel1.Controls.Add(LabelReportOption);
            ReportContainer.Panel1.Controls.Add(TextEmployee);
            ReportContainer.Panel1.Controls.Add(TextSearchEmployee);
            ReportContainer.Panel1.Controls.Add(LabelEmployee);
            ReportContainer.Panel1.Controls.Add(TextBranch);
            ReportContainer.Panel1.Controls.Add(TextSearchBranch);
            ReportContainer.Panel1.Controls.Add(LabelBranch);
            ReportContainer.Panel1.Controls.Add(TextEndDate);
            ReportContainer.Panel1.Controls.Add(LabelEndDate);
            ReportContainer.Panel1.Controls.Add(TextStartDate);
            ReportContainer.Panel1.Controls.Add(LabelStartDate);
            ReportContainer.Panel1.Controls.Add(TextCustomer);
            ReportContainer.Panel1.Controls.Add(TextSearchCustomer);
            ReportContainer.Panel1.Controls.Add(LabelCustomer);
            ReportContainer.SplitterDistance = 168;
            ReportContainer.TabIndex = 0;
            // 
            // TextEndDate
            // 
            TextEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            TextEndDate.Font = new Font("Tahoma", 8.25F);
            TextEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            TextEndDate.Location = new Point(351, 10);
            TextEndDate.Mask = "00/00/0000";
            TextEndDate.Name = "TextEndDate";
            TextEndDate.OldValue = null;
            TextEndDate.Size = new Size(100, 20);
            TextEndDate.TabIndex = 3;
            TextEndDate.Value = resources.GetObject("TextEndDate.Value");
            // 
            // LabelEndDate
            // 
            LabelEndDate.Font = new Font("Tahoma", 8.25F);
            LabelEndDate.Location = new Point(245, 6);
            LabelEndDate.Name = "LabelEndDate";
            LabelEndDate.Size = new Size(100, 28);
            LabelEndDate.TabIndex = 2;
            LabelEndDate.Text = "To date";
            LabelEndDate.TextAlign = ContentAlignment.MiddleRight;
            LabelEndDate.TextStringID = 272;
            // 
            // TextStartDate
            // 
            TextStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            TextStartDate.Font = new Font("Tahoma", 8.25F);
            TextStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
            TextStartDate.Location = new Point(123, 10);
            TextStartDate.Mask = "00/00/0000";
            TextStartDate.Name = "TextStartDate";
            TextStartDate.OldValue = null;
            TextStartDate.Size = new Size(100, 20);
            TextStartDate.TabIndex = 1;
            TextStartDate.Value = resources.GetObject("TextStartDate.Value");
            // 
            // LabelStartDate
            // 
            LabelStartDate.Font = new Font("Tahoma", 8.25F);
            LabelStartDate.Location = new Point(12, 6);
            LabelStartDate.Name = "LabelStartDate";
            LabelStartDate.Size = new Size(100, 28);
            LabelStartDate.TabIndex = 0;
            LabelStartDate.Text = "From date";
            LabelStartDate.TextAlign = ContentAlignment.MiddleLeft;
            LabelStartDate.TextStringID = 273;
            // 
            // TextBranch
            // 
            TextBranch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextBranch.BackColor = SystemColors.Control;
            TextBranch.BorderStyle = BorderStyle.None;
            TextBranch.CheckTextSearched = false;
            TextBranch.Enabled = false;
            TextBranch.Font = new Font("Tahoma", 8.25F);
            TextBranch.ForeColor = Color.Blue;
            TextBranch.Location = new Point(229, 142);
            TextBranch.Name = "TextBranch";
            TextBranch.OldValue = null;
            TextBranch.Size = new Size(670, 13);
            TextBranch.TabIndex = 15;
            TextBranch.UserTextLength = EZInstance.TextControlLength.None;
            TextBranch.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            TextBranch.Value = resources.GetObject("TextBranch.Value");
            // 
            // TextSearchBranch
            // 
            TextSearchBranch.CharacterCasing = CharacterCasing.Upper;
            TextSearchBranch.CheckTextSearched = false;
            TextSearchBranch.DisabledForeColor = Color.Empty;
            TextSearchBranch.EmptyIsValid = true;
            TextSearchBranch.FieldDisplay = "Ten_Ct";
            TextSearchBranch.FieldName = string.Empty;
            TextSearchBranch.Font = new Font("Tahoma", 8.25F);
            TextSearchBranch.FoundIsValid = true;
            TextSearchBranch.Location = new Point(123, 138);
            TextSearchBranch.MaxLength = 32;
            TextSearchBranch.Name = "TextSearchBranch";
            TextSearchBranch.OldValue = null;
            TextSearchBranch.Size = new Size(100, 20);
            TextSearchBranch.TabIndex = 14;
            TextSearchBranch.TableName = "DmDvcs";
            TextSearchBranch.TextDisplay = TextBranch;
            TextSearchBranch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            TextSearchBranch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            TextSearchBranch.Value = resources.GetObject("TextSearchBranch.Value");
            // 
            // LabelBranch
            // 
            LabelBranch.Font = new Font("Tahoma", 8.25F);
            LabelBranch.Location = new Point(12, 134);
            LabelBranch.Name = "LabelBranch";
            LabelBranch.Size = new Size(100, 28);
            LabelBranch.TabIndex = 13;
            LabelBranch.Text = "Branch";
            LabelBranch.TextAlign = ContentAlignment.MiddleLeft;
            LabelBranch.TextStringID = 427;
            // 
            // TextEmployee
            // 
            TextEmployee.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextEmployee.BackColor = SystemColors.Control;
            TextEmployee.BorderStyle = BorderStyle.None;
            TextEmployee.CheckTextSearched = false;
            TextEmployee.Enabled = false;
            TextEmployee.Font = new Font("Tahoma", 8.25F);
            TextEmployee.ForeColor = Color.Blue;
            TextEmployee.Location = new Point(229, 78);
            TextEmployee.Name = "TextEmployee";
            TextEmployee.OldValue = null;
            TextEmployee.Size = new Size(670, 13);
            TextEmployee.TabIndex = 9;
            TextEmployee.UserTextLength = EZInstance.TextControlLength.None;
            TextEmployee.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            TextEmployee.Value = resources.GetObject("TextEmployee.Value");
            // 
            // TextSearchEmployee
            // 
            TextSearchEmployee.CharacterCasing = CharacterCasing.Upper;
            TextSearchEmployee.CheckTextSearched = false;
            TextSearchEmployee.DisabledForeColor = Color.Empty;
            TextSearchEmployee.EmptyIsValid = true;
            TextSearchEmployee.FieldDisplay = "Ten_Nv";
            TextSearchEmployee.FieldName = string.Empty;
            TextSearchEmployee.Font = new Font("Tahoma", 8.25F);
            TextSearchEmployee.FoundIsValid = true;
            TextSearchEmployee.Location = new Point(123, 74);
            TextSearchEmployee.MaxLength = 32;
            TextSearchEmployee.Name = "TextSearchEmployee";
            TextSearchEmployee.OldValue = null;
            TextSearchEmployee.Size = new Size(100, 20);
            TextSearchEmployee.TabIndex = 8;
            TextSearchEmployee.TableName = "DmNv";
            TextSearchEmployee.TextDisplay = TextEmployee;
            TextSearchEmployee.UserTextLength = EZInstance.TextControlLength.ItemCode;
            TextSearchEmployee.UserTrimMode = EZInstance.TextControlTrimMode.All;
            TextSearchEmployee.Value = resources.GetObject("TextSearchEmployee.Value");
            // 
            // LabelEmployee
            // 
            LabelEmployee.Font = new Font("Tahoma", 8.25F);
            LabelEmployee.Location = new Point(12, 70);
            LabelEmployee.Name = "LabelEmployee";
            LabelEmployee.Size = new Size(100, 28);
            LabelEmployee.TabIndex = 7;
            LabelEmployee.Text = "Employee";
            LabelEmployee.TextAlign = ContentAlignment.MiddleLeft;
            LabelEmployee.TextStringID = 425;
            // 
            // LabelCustomer
            // 
            LabelCustomer.Font = new Font("Tahoma", 8.25F);
            LabelCustomer.Location = new Point(12, 102);
            LabelCustomer.Name = "LabelCustomer";
            LabelCustomer.Size = new Size(100, 28);
            LabelCustomer.TabIndex = 10;
            LabelCustomer.Text = "Customer";
            LabelCustomer.TextAlign = ContentAlignment.MiddleLeft;
            LabelCustomer.TextStringID = 332;
            // 
            // TextSearchCustomer
            // 
            TextSearchCustomer.CharacterCasing = CharacterCasing.Upper;
            TextSearchCustomer.CheckTextSearched = false;
            TextSearchCustomer.DisabledForeColor = Color.Empty;
            TextSearchCustomer.EmptyIsValid = true;
            TextSearchCustomer.FieldDisplay = "Ten_Kh";
            TextSearchCustomer.FieldName = string.Empty;
            TextSearchCustomer.Font = new Font("Tahoma", 8.25F);
            TextSearchCustomer.FoundIsValid = true;
            TextSearchCustomer.Location = new Point(123, 106);
            TextSearchCustomer.MaxLength = 32;
            TextSearchCustomer.Name = "TextSearchCustomer";
            TextSearchCustomer.OldValue = null;
            TextSearchCustomer.Size = new Size(100, 20);
            TextSearchCustomer.TabIndex = 11;
            TextSearchCustomer.TableName = "DmKh";
            TextSearchCustomer.TextDisplay = TextCustomer;
            TextSearchCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            TextSearchCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            TextSearchCustomer.Value = resources.GetObject("TextSearchCustomer.Value");
            // 
            // TextCustomer
            // 
            TextCustomer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextCustomer.BackColor = SystemColors.Control;
            TextCustomer.BorderStyle = BorderStyle.None;
            TextCustomer.CheckTextSearched = false;
            TextCustomer.Enabled = false;
            TextCustomer.Font = new Font("Tahoma", 8.25F);
            TextCustomer.ForeColor = Color.Blue;
            TextCustomer.Location = new Point(229, 110);
            TextCustomer.Name = "TextCustomer";
            TextCustomer.OldValue = null;
            TextCustomer.Size = new Size(670, 13);
            TextCustomer.TabIndex = 12;
            TextCustomer.UserTextLength = EZInstance.TextControlLength.None;
            TextCustomer.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            TextCustomer.Value = resources.GetObject("TextCustomer.Value");
            // 
            // LabelReportOptionNote
            // 
            LabelReportOptionNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LabelReportOptionNote.Font = new Font("Tahoma", 8.25F);
            LabelReportOptionNote.ForeColor = Color.Blue;
            LabelReportOptionNote.Location = new Point(151, 38);
            LabelReportOptionNote.Name = "LabelReportOptionNote";
            LabelReportOptionNote.Size = new Size(840, 28);
            LabelReportOptionNote.TabIndex = 6;
            LabelReportOptionNote.Text = "Option note";
            LabelReportOptionNote.TextAlign = ContentAlignment.MiddleLeft;
            LabelReportOptionNote.TextStringID = 1846;
            // 
            // TextReportOption
            // 
            TextReportOption.CharacterCasing = CharacterCasing.Upper;
            TextReportOption.CheckTextSearched = false;
            TextReportOption.Font = new Font("Tahoma", 8.25F);
            TextReportOption.InputMask = "0, 1";
            TextReportOption.Location = new Point(123, 42);
            TextReportOption.Name = "TextReportOption";
            TextReportOption.OldValue = null;
            TextReportOption.Size = new Size(22, 20);
            TextReportOption.TabIndex = 5;
            TextReportOption.Text = "0";
            TextReportOption.TextAlign = HorizontalAlignment.Center;
            TextReportOption.UserTextLength = EZInstance.TextControlLength.None;
            TextReportOption.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            TextReportOption.Value = "0";
            // 
            // LabelReportOption
            // 
            LabelReportOption.Font = new Font("Tahoma", 8.25F);
            LabelReportOption.Location = new Point(12, 38);
            LabelReportOption.Name = "LabelReportOption";
            LabelReportOption.Size = new Size(100, 28);
            LabelReportOption.TabIndex = 4;
            LabelReportOption.Text = "Option";
            LabelReportOption.TextAlign = ContentAlignment.MiddleLeft;
            LabelReportOption.TextStringID = 1835;
            // 
            // FormVCT00Viewer
            // 
            CheckDetailMost = true;
            ClientSize = new Size(1006, 688);
            dynamicFontColor.DynamicBackColor = Color.White;
            dynamicFontColor.DynamicFontColor = Color.Black;
            dynamicFontColor.DynamicFontColorCondition = "So_Msg > 0";
            dynamicFontColor.DynamicFontStyle = new Font("Tahoma", 8.25F, FontStyle.Bold);
            DynamicFontColors.Add(dynamicFontColor);
            this.Name = "FormVCT00Viewer";
            this.Controls.SetChildIndex(ReportContainer, 0);
            this.Controls.SetChildIndex(TextValidateLastControl, 0);
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
