/*
 * Shows one report filtered by a date range, an account, a department, a contract, an object group
 * and an object, with a currency option. Each filter is a search box paired with a disabled
 * description box. OnMakeReport checks the two dates and copies them into the shared EZInstance
 * working dates. It then builds a date line, asks ReportDataAccess.KCT04_Get for the data table
 * and hands that table to the base viewer. OnGenerateColumns supplies three column layouts, for
 * local, foreign and both currencies, and OnSendParameters passes the date line and one text per
 * filled filter to the report. The parameterised constructor fills every filter and builds the
 * report at once, while the plain one only presets the dates and the account.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Filter boxes come in pairs: a TextSearch looks codes up in a DM_ table and shows the
    /// matching name field in a disabled blue TextControl through TextDisplay. The label beside
    /// each pair carries the TextStringID that OnSendParameters reuses as that filter's caption.
    /// </summary>
    public class FormKCT04MHViewer : Controls.FormReportViewer
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Disabled, borderless blue box. The account search box fills it through TextDisplay, and
        /// the constructors also set it directly from GetFieldData.
        /// </summary>
        private RALNOBEX.Controls.TextControl TxtRptTk;                        //* Tk: Management account description
        /// <summary>
        /// Uppercases input, caps it at 32 characters and looks codes up in DM_Tk, showing Ten_Tk
        /// in TxtRptTk.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtSearchTk;                      //* Tk: Management account
        private RALNOBEX.Controls.LabelControl LblTk;                          //* Tk: label
        private RALNOBEX.Controls.TextControl TxtRptMa_Nh_Dt;                  //* Ma_Nh_Dt: Object group description
        private RALNOBEX.Controls.TextControl TxtRptMa_Dt;                     //* Ma_Dt: Object description
        /// <summary>
        /// Looks codes up in DM_Nh_Dt and shows Ten_Nh_Dt in TxtRptMa_Nh_Dt. A blank value makes
        /// OnSendParameters send an empty ReportSelection4.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtSearchMa_Nh_Dt;                //* Ma_Nh_Dt: Object group
        private RALNOBEX.Controls.LabelControl LblMa_Nh_Dt;                    //* Ma_Nh_Dt: label
        /// <summary>
        /// Looks codes up in DM_Dt. A blank value makes OnSendParameters send an empty
        /// ReportSelection5.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtSearchMa_Dt;                   //* Ma_Dt: Object
        private RALNOBEX.Controls.LabelControl LblMa_Dt;                       //* Ma_Dt: label
        /// <summary>
        /// Masked as 99/99/9999 in date format. OnMakeReport builds nothing unless its Value is a
        /// DateTime, and otherwise stores it as EZInstance.EndWorkingDate.
        /// </summary>
        private RALNOBEX.Controls.TextDate TxtNgay_Ct2;                        //* End working date accounting
        private RALNOBEX.Controls.LabelControl LblNgay_Ct2;
        /// <summary>
        /// Same mask and format as the end date. Its Value becomes EZInstance.StartWorkingDate once
        /// OnMakeReport passes its date check.
        /// </summary>
        private RALNOBEX.Controls.TextDate TxtNgay_Ct1;                        //* Start working date accounting
        /// <summary>
        /// TextStringID 273 is the same number that OnMakeReport passes to GetReportString to open
        /// the date line.
        /// </summary>
        private RALNOBEX.Controls.LabelControl LblNgay_Ct1;
        private RALNOBEX.Controls.TextControl TxtRptMa_Bp;                     //* Ma_Bp: Department description
        private RALNOBEX.Controls.TextControl TxtRptMa_Hd;                     //* Ma_Hd: Contract/Job order description
        /// <summary>
        /// Looks codes up in DM_Bp. Its label's TextStringID 323 matches the report string that
        /// starts ReportSelection2.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtSearchMa_Bp;                   //* Ma_Bp: Department
        private RALNOBEX.Controls.LabelControl LblMa_Bp;                       //* Ma_Bp: label
        /// <summary>
        /// Looks codes up in DM_Hd. Its label's TextStringID 324 matches the report string that
        /// starts ReportSelection3.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtSearchMa_Hd;                   //* Ma_Hd: Contract/Job order
        private RALNOBEX.Controls.LabelControl LblMa_Hd;                       //* Ma_Hd: label
        private RALNOBEX.Controls.LabelControl LblMa_Tk;
        /// <summary>
        /// Holds "*" after InitializeComponent. The parameterised constructor replaces it with the
        /// currency index as text, and OnMakeReport sends its Value to KCT04_Get next to
        /// CurrencyIndex.
        /// </summary>
        private RALNOBEX.Controls.TextOption TxtNhom_NT;
        private RALNOBEX.Controls.LabelControl LblNhom_NT;
        //--------------------------------------------------------------------
        // 2008/09/16: Constructor
        //--------------------------------------------------------------------
        public FormKCT04MHViewer()
        {
            //* Initialize Component:
            this.InitializeComponent();
            //* Set Value:
            this.TxtSearchTk.Value          = string.Empty;  //* Empty: the report covers every account
            // Refills the description from the lookup's Ten_Tk field, so the disabled box agrees
            // with the value just set.
            this.TxtRptTk.Value             = this.TxtSearchTk.GetFieldData("Ten_Tk");
            // This constructor ends after presetting the dates and builds no report; the other
            // constructor calls OnMakeReport itself.
            this.TxtNgay_Ct2.Value          = EZInstance.EndWorkingDate;
            this.TxtNgay_Ct1.Value          = EZInstance.StartWorkingDate;
        }

        //--------------------------------------------------------------------
        // 2008/08/11: Constructor
        //--------------------------------------------------------------------
        public FormKCT04MHViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd,
            object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            //* Initialize Component:
            this.InitializeComponent();
            // Set before OnMakeReport runs, because that method passes CurrencyIndex as the last
            // argument of KCT04_Get.
            this.CurrencyIndex              = pi_Loai_Tte;
            // The same index is shown as text in the currency option, and that option's Value also
            // goes to KCT04_Get.
            this.TxtNhom_NT.Value           = pi_Loai_Tte.ToString();
            //* Set Value:
            this.TxtNgay_Ct1.Value          = pd_Ngay_Ct1;
            // The values arrive as object and are assigned as given. If either date box does not
            // then hold a DateTime, the OnMakeReport call below returns without building a report.
            this.TxtNgay_Ct2.Value          = pd_Ngay_Ct2;
            // All codes are set first and the descriptions are looked up afterwards, so each
            // GetFieldData call runs against the code just assigned.
            this.TxtSearchTk.Value          = ps_Tk;
            this.TxtSearchMa_Bp.Value       = ps_Ma_Bp;
            this.TxtSearchMa_Hd.Value       = ps_Ma_Hd;
            this.TxtSearchMa_Nh_Dt.Value    = ps_Ma_Nh_Dt;
            this.TxtSearchMa_Dt.Value       = ps_Ma_Dt;
            // Each lookup names the field set as that box's FieldDisplay in InitializeComponent,
            // for example Ten_Bp for the DM_Bp box.
            this.TxtRptTk.Value             = this.TxtSearchTk.GetFieldData("Ten_Tk");
            this.TxtRptMa_Bp.Value          = this.TxtSearchMa_Bp.GetFieldData("Ten_Bp");
            this.TxtRptMa_Hd.Value          = this.TxtSearchMa_Hd.GetFieldData("Ten_Hd");
            this.TxtRptMa_Nh_Dt.Value       = this.TxtSearchMa_Nh_Dt.GetFieldData("Ten_Nh_Dt");
            this.TxtRptMa_Dt.Value          = this.TxtSearchMa_Dt.GetFieldData("Ten_Dt");
            //* Manual Make Report:
            this.OnMakeReport();
        }

        //--------------------------------------------------------------------
        // 2008/08/11: Custom generate columns
        //--------------------------------------------------------------------
        protected override void OnGenerateColumns()
        {
            //* Dynamic language columns:
            this.DynamicLanguageColumns.Clear();
            // The list is cleared first so that running column generation again does not add the
            // dynamic entries twice. This local-language entry names the department dimension
            // column, which appears in all three tables below.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, "*Col_Ma_Bp_Dim.Ten"));
            // This is the foreign-language entry. In the three tables that follow, each row holds
            // a column name, a caption, a style and a numeric format, and captions join text
            // strings with ".". The both-currency table prefixes local amounts with
            // DefaultCurrency and foreign amounts with text 320, so it has 14 rows against 10 in
            // each single-currency table.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, "*Col_Ma_Hd_Dim.Ten"));
            //* Local columns:
            this.LocalColNames = new object[][]
            {
                    //* Column Name                 Caption                                             Style
                    new object[]{"Ma_Bp",           EZInstance.GetTextString(496, true), "Code", null },
                    new object[]{"Ma_Hd",           EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true), "Code", null },
                    new object[]{"Ma_Hd",           EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, true), "Text", null },
                    new object[]{"*Col_Ma_Bp_Dim.Ten",EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(622, true), "Text", null },
                    new object[]{"*Col_Ma_Hd_Dim.Ten",EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(623, true), "Text", null },
                    new object[]{"Dien_Giai",       EZInstance.GetTextString(1325, true), "Text", null },
                    new object[]{"So_Tk",           EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{"Co_Tk",           EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{"*Dien_Giai_M1",   EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{"*Dien_Giai_M2",   EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount }
            };
            //* Foreign columns:
            this.ForeignColNames = new object[][]
            {                
                    //* Column Name                 Caption                                             Style
                    new object[]{"Ma_Bp",           EZInstance.GetTextString(496, true), "Code", null },
                    new object[]{"Ma_Hd",           EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true), "Code", null },
                    new object[]{"Ma_Hd",           EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, true), "Text", null },
                    new object[]{"*Col_Ma_Bp_Dim.Ten",EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(622, true), "Text", null },
                    new object[]{"*Col_Ma_Hd_Dim.Ten",EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(623, true), "Text", null },
                    new object[]{"Dien_Giai",       EZInstance.GetTextString(1325, true), "Text", null },
                    new object[]{"Nt_So_Tk",        EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{"Nt_Co_Tk",        EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{"Nt_Dien_Giai_M1", EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{"Nt_Dien_Giai_M2", EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount }
            };
            //* Both currencies columns:
            this.BothCurrColNames = new object[][]
            {                
                    //* Column Name                 Caption                                             Style
                    new object[]{"Ma_Bp",           EZInstance.GetTextString(496, true), "Code", null },
                    new object[]{"Ma_Hd",           EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true), "Code", null },
                    new object[]{"Ma_Hd",           EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, true), "Text", null },
                    new object[]{"*Col_Ma_Bp_Dim.Ten",EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(622, true), "Text", null },
                    new object[]{"*Col_Ma_Hd_Dim.Ten",EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(623, true), "Text", null },
                    new object[]{"Dien_Giai",       EZInstance.GetTextString(1325, true), "Text", null },
                    new object[]{"So_Tk",           EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{"Co_Tk",           EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{"*Dien_Giai_M1",   EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{"*Dien_Giai_M2",   EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount },
                    new object[]{"Nt_So_Tk",        EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{"Nt_Co_Tk",        EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{"Nt_Dien_Giai_M1", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount },
                    new object[]{"Nt_Dien_Giai_M2", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount }
            };
            //* Base custom columns:
            base.OnGenerateColumns();
        }

        //--------------------------------------------------------------------
        // 2008/08/11: Custom make report
        //--------------------------------------------------------------------
        protected override void OnMakeReport()
        {
            //* Report variables:
            if (!(this.TxtNgay_Ct1.Value is DateTime) || !(this.TxtNgay_Ct2.Value is DateTime))
                return;
            // The guard above returned unless both boxes hold a DateTime, so both casts here
            // succeed.
            EZInstance.StartWorkingDate    = (DateTime)this.TxtNgay_Ct1.Value;
            // This assignment changes the shared working dates for the whole application, not just
            // this report. Any form opened later starts from the range picked here. An empty date
            // box makes no report. For example, a range from 01/01/2008 to
            // 31/01/2008 gives DateTimeString as "<text 273>   01/01/2008   <text 1322>
            // 31/01/2008", with three spaces between each part.
            EZInstance.EndWorkingDate      = (DateTime)this.TxtNgay_Ct2.Value;
            // DateTimeString stays on the form, and OnSendParameters sends it as ReportDate, so
            // the printed date line is the one built by the last OnMakeReport that passed the date
            // check. After this line, the filter values go to KCT04_Get as the boxes hold them,
            // and the returned table becomes LocalTable before base.OnMakeReport runs.
            this.DateTimeString         = EZInstance.GetReportString(273) + "   "
                + (string.Format("{0:dd/MM/yyyy}", this.TxtNgay_Ct1.Value))
                + "   " + EZInstance.GetReportString(1322)
                + "   " + (string.Format("{0:dd/MM/yyyy}", this.TxtNgay_Ct2.Value));
            //* Data Access:
            NorvaVel.ReportDataAccess daReport = new NorvaVel.ReportDataAccess();
            //* Make report:
            this.LocalTable = daReport.KCT04_Get(EZInstance.Subsidiaries,
                this.TxtNgay_Ct1.Value, this.TxtNgay_Ct2.Value,
                this.TxtSearchTk.Value,
                this.TxtSearchMa_Bp.Value, this.TxtSearchMa_Hd.Value,
                this.TxtSearchMa_Nh_Dt.Value, this.TxtSearchMa_Dt.Value,
                this.TxtNhom_NT.Value, EZInstance.DefLanguage, this.CurrencyIndex);
            //* Base make report:
            base.OnMakeReport();
        }

        //--------------------------------------------------------------------
        // 2008/08/11: Custom report viewer send parameters to report
        //--------------------------------------------------------------------
        protected override void OnSendParameters()
        {
            // Each of the five filters fills one ReportSelection slot. An empty code sends an
            // empty string; otherwise the slot gets the label text, a colon, the merged
            // description and the code in brackets. For example, department code BP01 gives "<text
            // 323>: <merged name> (BP01)". The text numbers 416, 323, 324, 1040 and 325 match the
            // TextStringIDs of the form's labels for the same filters.
            this.StimulReport["ReportDate"] = this.DateTimeString;
            //* Tk:
            if (string.IsNullOrEmpty(this.TxtSearchTk.Value.ToString()))
                this.StimulReport["ReportSelection1"] = string.Empty;
            else
                this.StimulReport["ReportSelection1"] = EZInstance.GetReportString(416) + ": "
                        + EZInstance.MergeReportString(this.TxtRptTk.Value, this.TxtSearchTk.GetFieldData("Ten_Tk"))
                        + " (" + this.TxtSearchTk.Value + ")";
            //* Ma_Bp:
            if (string.IsNullOrEmpty(this.TxtSearchMa_Bp.Value.ToString()))
                this.StimulReport["ReportSelection2"] = string.Empty;
            else
                this.StimulReport["ReportSelection2"] = EZInstance.GetReportString(323) + ": "
                        + EZInstance.MergeReportString(this.TxtRptMa_Bp.Value, this.TxtSearchMa_Bp.GetFieldData("Ten_Bp"))
                        + " (" + this.TxtSearchMa_Bp.Value + ")";

            //* Ma_Hd:
            if (string.IsNullOrEmpty(this.TxtSearchMa_Hd.Value.ToString()))
                this.StimulReport["ReportSelection3"] = string.Empty;
            else
                this.StimulReport["ReportSelection3"] = EZInstance.GetReportString(324) + ": "
                        + EZInstance.MergeReportString(this.TxtRptMa_Hd.Value, this.TxtSearchMa_Hd.GetFieldData("Ten_Hd"))
                        + " (" + this.TxtSearchMa_Hd.Value + ")";

            //* Ma_Nh_Dt:
            if (string.IsNullOrEmpty(this.TxtSearchMa_Nh_Dt.Value.ToString()))
                this.StimulReport["ReportSelection4"] = string.Empty;
            else
                this.StimulReport["ReportSelection4"] = EZInstance.GetReportString(1040) + ": "
                        + EZInstance.MergeReportString(this.TxtRptMa_Nh_Dt.Value, this.TxtSearchMa_Nh_Dt.GetFieldData("Ten_Nh_Dt"))
                        + " (" + this.TxtSearchMa_Nh_Dt.Value + ")";

            //* Ma_Dt:
            if (string.IsNullOrEmpty(this.TxtSearchMa_Dt.Value.ToString()))
                this.StimulReport["ReportSelection5"] = string.Empty;
            else
                this.StimulReport["ReportSelection5"] = EZInstance.GetReportString(325) + ": "
                        + EZInstance.MergeReportString(this.TxtRptMa_Dt.Value, this.TxtSearchMa_Dt.GetFieldData("Ten_Dt"))
                        + " (" + this.TxtSearchMa_Dt.Value + ")";
        }

        //--------------------------------------------------------------------
        // 2008/08/11: Clean up any resources being used.
        //--------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The component container is released only when disposing is true, and a null
            // container is skipped.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Base cleanup runs after this form's own cleanup, whatever the value of disposing.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        
        //--------------------------------------------------------------------
        // 2008/08/11: Required method for Designer support - do not modify
        //             the contents of this method with the code editor.
        //--------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04MHViewer));
            this.TxtRptTk = new RALNOBEX.Controls.TextControl();
            this.TxtSearchTk = new RALNOBEX.Controls.TextSearch();
            this.LblTk = new RALNOBEX.Controls.LabelControl();
            this.TxtRptMa_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.TxtRptMa_Dt = new RALNOBEX.Controls.TextControl();
            this.TxtSearchMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.LblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.TxtSearchMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.LblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
            this.TxtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.LblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.TxtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.LblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.TxtRptMa_Bp = new RALNOBEX.Controls.TextControl();
            this.TxtRptMa_Hd = new RALNOBEX.Controls.TextControl();
            this.TxtSearchMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.LblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.TxtSearchMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.LblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.LblMa_Tk = new RALNOBEX.Controls.LabelControl();
            this.TxtNhom_NT = new RALNOBEX.Controls.TextOption();
            this.LblNhom_NT = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LblMa_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.TxtNhom_NT);
            this.ReportContainer.Panel1.Controls.Add(this.LblNhom_NT);
            this.ReportContainer.Panel1.Controls.Add(this.TxtRptMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.TxtRptMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.TxtSearchMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.LblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.TxtSearchMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.LblMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.TxtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.LblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.TxtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.LblNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.TxtRptMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.TxtRptMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.TxtSearchMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.LblMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.TxtSearchMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.LblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.TxtRptTk);
            this.ReportContainer.Panel1.Controls.Add(this.TxtSearchTk);
            this.ReportContainer.Panel1.Controls.Add(this.LblTk);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // TxtRptTk
            // 
            this.TxtRptTk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtRptTk.BackColor = System.Drawing.SystemColors.Control;
            this.TxtRptTk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtRptTk.CheckTextSearched = false;
            this.TxtRptTk.Enabled = false;
            this.TxtRptTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRptTk.ForeColor = System.Drawing.Color.Blue;
            this.TxtRptTk.Location = new System.Drawing.Point(229, 46);
            this.TxtRptTk.Name = "TxtRptTk";
            this.TxtRptTk.OldValue = null;
            this.TxtRptTk.Size = new System.Drawing.Size(458, 13);
            this.TxtRptTk.TabIndex = 1;
            this.TxtRptTk.Value = resources.GetObject("TxtRptTk.Value");
            // 
            // TxtSearchTk
            // 
            this.TxtSearchTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtSearchTk.CheckTextSearched = false;
            this.TxtSearchTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtSearchTk.FieldDisplay = "Ten_Tk";
            this.TxtSearchTk.FieldName = "";
            this.TxtSearchTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSearchTk.FoundIsValid = true;
            this.TxtSearchTk.Location = new System.Drawing.Point(123, 42);
            this.TxtSearchTk.MaxLength = 32;
            this.TxtSearchTk.Name = "TxtSearchTk";
            this.TxtSearchTk.OldValue = null;
            this.TxtSearchTk.Size = new System.Drawing.Size(100, 20);
            this.TxtSearchTk.TabIndex = 3;
            this.TxtSearchTk.TableName = "DM_Tk";
            this.TxtSearchTk.TextDisplay = this.TxtRptTk;
            this.TxtSearchTk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TxtSearchTk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TxtSearchTk.Value = resources.GetObject("TxtSearchTk.Value");
            // 
            // LblTk
            // 
            this.LblTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTk.Location = new System.Drawing.Point(12, 38);
            this.LblTk.Name = "LblTk";
            this.LblTk.Size = new System.Drawing.Size(100, 28);
            this.LblTk.TabIndex = 87;
            this.LblTk.Text = "Tk.Nợ";
            this.LblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTk.TextStringID = 416;
            // 
            // TxtRptMa_Dt
            // 
            this.TxtRptMa_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtRptMa_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.TxtRptMa_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtRptMa_Dt.CheckTextSearched = false;
            this.TxtRptMa_Dt.Enabled = false;
            this.TxtRptMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRptMa_Dt.ForeColor = System.Drawing.Color.Blue;
            this.TxtRptMa_Dt.Location = new System.Drawing.Point(229, 174);
            this.TxtRptMa_Dt.Name = "TxtRptMa_Dt";
            this.TxtRptMa_Dt.OldValue = null;
            this.TxtRptMa_Dt.Size = new System.Drawing.Size(458, 13);
            this.TxtRptMa_Dt.TabIndex = 3;
            this.TxtRptMa_Dt.Value = resources.GetObject("TxtRptMa_Dt.Value");
            // 
            // TxtSearchMa_Dt
            // 
            this.TxtSearchMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtSearchMa_Dt.CheckTextSearched = false;
            this.TxtSearchMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtSearchMa_Dt.EmptyIsValid = true;
            this.TxtSearchMa_Dt.FieldDisplay = "Ten_Dt";
            this.TxtSearchMa_Dt.FieldName = "";
            this.TxtSearchMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSearchMa_Dt.FoundIsValid = true;
            this.TxtSearchMa_Dt.Location = new System.Drawing.Point(123, 170);
            this.TxtSearchMa_Dt.MaxLength = 32;
            this.TxtSearchMa_Dt.Name = "TxtSearchMa_Dt";
            this.TxtSearchMa_Dt.OldValue = null;
            this.TxtSearchMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.TxtSearchMa_Dt.TabIndex = 7;
            this.TxtSearchMa_Dt.TableName = "DM_Dt";
            this.TxtSearchMa_Dt.TextDisplay = this.TxtRptMa_Dt;
            this.TxtSearchMa_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TxtSearchMa_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TxtSearchMa_Dt.Value = resources.GetObject("TxtSearchMa_Dt.Value");
            // 
            // LblMa_Dt
            // 
            this.LblMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMa_Dt.Location = new System.Drawing.Point(12, 166);
            this.LblMa_Dt.Name = "LblMa_Dt";
            this.LblMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.LblMa_Dt.TabIndex = 94;
            this.LblMa_Dt.Text = "lblSearchMaDoiTuong";
            this.LblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Dt.TextStringID = 325;
            // 
            // LblMa_Nh_Dt
            // 
            this.LblMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMa_Nh_Dt.Location = new System.Drawing.Point(12, 134);
            this.LblMa_Nh_Dt.Name = "LblMa_Nh_Dt";
            this.LblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            this.LblMa_Nh_Dt.TabIndex = 94;
            this.LblMa_Nh_Dt.Text = "lblSearchMaNhomDoiTuong";
            this.LblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Nh_Dt.TextStringID = 1040;
            // 
            // TxtSearchMa_Nh_Dt
            // 
            this.TxtSearchMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtSearchMa_Nh_Dt.CheckTextSearched = false;
            this.TxtSearchMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtSearchMa_Nh_Dt.EmptyIsValid = true;
            this.TxtSearchMa_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            this.TxtSearchMa_Nh_Dt.FieldName = "";
            this.TxtSearchMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSearchMa_Nh_Dt.FoundIsValid = true;
            this.TxtSearchMa_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.TxtSearchMa_Nh_Dt.MaxLength = 32;
            this.TxtSearchMa_Nh_Dt.Name = "TxtSearchMa_Nh_Dt";
            this.TxtSearchMa_Nh_Dt.OldValue = null;
            this.TxtSearchMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.TxtSearchMa_Nh_Dt.TabIndex = 6;
            this.TxtSearchMa_Nh_Dt.TableName = "DM_Nh_Dt";
            this.TxtSearchMa_Nh_Dt.TextDisplay = this.TxtRptMa_Nh_Dt;
            this.TxtSearchMa_Nh_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TxtSearchMa_Nh_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TxtSearchMa_Nh_Dt.Value = resources.GetObject("TxtSearchMa_Nh_Dt.Value");
            // 
            // TxtRptMa_Nh_Dt
            // 
            this.TxtRptMa_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtRptMa_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.TxtRptMa_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtRptMa_Nh_Dt.CheckTextSearched = false;
            this.TxtRptMa_Nh_Dt.Enabled = false;
            this.TxtRptMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRptMa_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.TxtRptMa_Nh_Dt.Location = new System.Drawing.Point(229, 142);
            this.TxtRptMa_Nh_Dt.Name = "TxtRptMa_Nh_Dt";
            this.TxtRptMa_Nh_Dt.OldValue = null;
            this.TxtRptMa_Nh_Dt.Size = new System.Drawing.Size(458, 13);
            this.TxtRptMa_Nh_Dt.TabIndex = 5;
            this.TxtRptMa_Nh_Dt.Value = resources.GetObject("TxtRptMa_Nh_Dt.Value");
            // 
            // TxtNgay_Ct2
            // 
            this.TxtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.TxtNgay_Ct2.Mask = "99/99/9999";
            this.TxtNgay_Ct2.Name = "TxtNgay_Ct2";
            this.TxtNgay_Ct2.OldValue = null;
            this.TxtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.TxtNgay_Ct2.TabIndex = 1;
            this.TxtNgay_Ct2.Value = resources.GetObject("TxtNgay_Ct2.Value");
            // 
            // LblNgay_Ct2
            // 
            this.LblNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNgay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.LblNgay_Ct2.Name = "LblNgay_Ct2";
            this.LblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.LblNgay_Ct2.TabIndex = 97;
            this.LblNgay_Ct2.Text = "lblSearchDenNgay";
            this.LblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblNgay_Ct2.TextStringID = 272;
            // 
            // TxtNgay_Ct1
            // 
            this.TxtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.TxtNgay_Ct1.Mask = "99/99/9999";
            this.TxtNgay_Ct1.Name = "TxtNgay_Ct1";
            this.TxtNgay_Ct1.OldValue = null;
            this.TxtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.TxtNgay_Ct1.TabIndex = 0;
            this.TxtNgay_Ct1.Value = resources.GetObject("TxtNgay_Ct1.Value");
            // 
            // LblNgay_Ct1
            // 
            this.LblNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNgay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.LblNgay_Ct1.Name = "LblNgay_Ct1";
            this.LblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.LblNgay_Ct1.TabIndex = 98;
            this.LblNgay_Ct1.Text = "lblSearchTuNgay";
            this.LblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblNgay_Ct1.TextStringID = 273;
            // 
            // TxtRptMa_Bp
            // 
            this.TxtRptMa_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtRptMa_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.TxtRptMa_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtRptMa_Bp.CheckTextSearched = false;
            this.TxtRptMa_Bp.Enabled = false;
            this.TxtRptMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRptMa_Bp.ForeColor = System.Drawing.Color.Blue;
            this.TxtRptMa_Bp.Location = new System.Drawing.Point(229, 78);
            this.TxtRptMa_Bp.Name = "TxtRptMa_Bp";
            this.TxtRptMa_Bp.OldValue = null;
            this.TxtRptMa_Bp.Size = new System.Drawing.Size(458, 13);
            this.TxtRptMa_Bp.TabIndex = 102;
            this.TxtRptMa_Bp.Value = resources.GetObject("TxtRptMa_Bp.Value");
            // 
            // TxtRptMa_Hd
            // 
            this.TxtRptMa_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtRptMa_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.TxtRptMa_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtRptMa_Hd.CheckTextSearched = false;
            this.TxtRptMa_Hd.Enabled = false;
            this.TxtRptMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRptMa_Hd.ForeColor = System.Drawing.Color.Blue;
            this.TxtRptMa_Hd.Location = new System.Drawing.Point(229, 110);
            this.TxtRptMa_Hd.Name = "TxtRptMa_Hd";
            this.TxtRptMa_Hd.OldValue = null;
            this.TxtRptMa_Hd.Size = new System.Drawing.Size(458, 13);
            this.TxtRptMa_Hd.TabIndex = 101;
            this.TxtRptMa_Hd.Value = resources.GetObject("TxtRptMa_Hd.Value");
            // 
            // TxtSearchMa_Bp
            // 
            this.TxtSearchMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtSearchMa_Bp.CheckTextSearched = false;
            this.TxtSearchMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtSearchMa_Bp.EmptyIsValid = true;
            this.TxtSearchMa_Bp.FieldDisplay = "Ten_Bp";
            this.TxtSearchMa_Bp.FieldName = "";
            this.TxtSearchMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSearchMa_Bp.FoundIsValid = true;
            this.TxtSearchMa_Bp.Location = new System.Drawing.Point(123, 74);
            this.TxtSearchMa_Bp.MaxLength = 32;
            this.TxtSearchMa_Bp.Name = "TxtSearchMa_Bp";
            this.TxtSearchMa_Bp.OldValue = null;
            this.TxtSearchMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.TxtSearchMa_Bp.TabIndex = 4;
            this.TxtSearchMa_Bp.TableName = "DM_Bp";
            this.TxtSearchMa_Bp.TextDisplay = this.TxtRptMa_Bp;
            this.TxtSearchMa_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TxtSearchMa_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TxtSearchMa_Bp.Value = resources.GetObject("TxtSearchMa_Bp.Value");
            // 
            // LblMa_Bp
            // 
            this.LblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMa_Bp.Location = new System.Drawing.Point(12, 70);
            this.LblMa_Bp.Name = "LblMa_Bp";
            this.LblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.LblMa_Bp.TabIndex = 104;
            this.LblMa_Bp.Text = "lblSearchMaBoPhan";
            this.LblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Bp.TextStringID = 323;
            // 
            // TxtSearchMa_Hd
            // 
            this.TxtSearchMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtSearchMa_Hd.CheckTextSearched = false;
            this.TxtSearchMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtSearchMa_Hd.EmptyIsValid = true;
            this.TxtSearchMa_Hd.FieldDisplay = "Ten_Hd";
            this.TxtSearchMa_Hd.FieldName = "";
            this.TxtSearchMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSearchMa_Hd.FoundIsValid = true;
            this.TxtSearchMa_Hd.Location = new System.Drawing.Point(123, 106);
            this.TxtSearchMa_Hd.MaxLength = 32;
            this.TxtSearchMa_Hd.Name = "TxtSearchMa_Hd";
            this.TxtSearchMa_Hd.OldValue = null;
            this.TxtSearchMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.TxtSearchMa_Hd.TabIndex = 5;
            this.TxtSearchMa_Hd.TableName = "DM_Hd";
            this.TxtSearchMa_Hd.TextDisplay = this.TxtRptMa_Hd;
            this.TxtSearchMa_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TxtSearchMa_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TxtSearchMa_Hd.Value = resources.GetObject("TxtSearchMa_Hd.Value");
            // 
            // LblMa_Hd
            // 
            this.LblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMa_Hd.Location = new System.Drawing.Point(12, 102);
            this.LblMa_Hd.Name = "LblMa_Hd";
            this.LblMa_Hd.Size = new System.Drawing.Size(100, 28);
            this.LblMa_Hd.TabIndex = 103;
            this.LblMa_Hd.Text = "lblSearchMaHopDong";
            this.LblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Hd.TextStringID = 324;
            // 
            // LblMa_Tk
            // 
            this.LblMa_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMa_Tk.ForeColor = System.Drawing.Color.Blue;
            this.LblMa_Tk.Location = new System.Drawing.Point(612, 6);
            this.LblMa_Tk.Name = "LblMa_Tk";
            this.LblMa_Tk.Size = new System.Drawing.Size(241, 28);
            this.LblMa_Tk.TabIndex = 116;
            this.LblMa_Tk.Text = "LblMa_Tk";
            this.LblMa_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Tk.TextStringID = 1776;
            // 
            // TxtNhom_NT
            // 
            this.TxtNhom_NT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtNhom_NT.CheckTextSearched = false;
            this.TxtNhom_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNhom_NT.InputMask = "\"n;\"*\n\"n;\"*";
            this.TxtNhom_NT.Location = new System.Drawing.Point(584, 10);
            this.TxtNhom_NT.Name = "TxtNhom_NT";
            this.TxtNhom_NT.OldValue = null;
            this.TxtNhom_NT.Size = new System.Drawing.Size(22, 20);
            this.TxtNhom_NT.TabIndex = 2;
            this.TxtNhom_NT.Text = "*";
            this.TxtNhom_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtNhom_NT.Value = "*";
            // 
            // LblNhom_NT
            // 
            this.LblNhom_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNhom_NT.Location = new System.Drawing.Point(478, 6);
            this.LblNhom_NT.Name = "LblNhom_NT";
            this.LblNhom_NT.Size = new System.Drawing.Size(100, 28);
            this.LblNhom_NT.TabIndex = 115;
            this.LblNhom_NT.Text = "LblNhom_NT";
            this.LblNhom_NT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblNhom_NT.TextStringID = 1474;
            // 
            // FormKCT04MHViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKCT04MHViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
