/*
 * Report viewer that filters by a date range and five optional lookup codes, gets its table from
 * ReportDataAccess.KTH27_Get and hands it to the FormReportViewer base. Opened without arguments,
 * it starts from the shared working dates in EZInstance and waits for the user. Opened with
 * arguments, it fills the filters and the currency choice and builds the report at once.
 * OnGenerateColumns sets three column layouts before the base builds the grid, and OnMakeReport
 * fills LocalTable and DateTimeString before calling the base. OnSendParameters copies the date
 * line and each non-empty filter into the report, and OnShowDetail opens a FormKCT04CNViewer for
 * the selected row.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
#endregion

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Fills the base class hooks; CurrencyIndex, LocalTable, DateTimeString, StimulReport and
    /// DataGridBrowser are inherited and shared between the hooks below.
    /// </summary>
    public class FormKTH27Viewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        #region <Components>
        /// <summary>
        /// Read-only name box filled from textCompanyCode, linked through TextDisplay in
        /// InitializeComponent. The name pairs below are set there, not by the field names:
        /// textCustomerCode shows textCustomerCode_Customer, textCustomerName shows textSmcode and
        /// textCompany_Name shows textBankmcode.
        /// </summary>
        private RALNOBEX.Controls.TextControl textCompanyName;
        /// <summary>
        /// Lookup box over table KTXT_Kh_Ts that shows the vietsrc field; unlike the other four
        /// lookup boxes, EmptyIsValid is not set on it.
        /// </summary>
        private RALNOBEX.Controls.TextSearch textCompanyCode;
        private RALNOBEX.Controls.LabelControl labelCompanyCode;
        private RALNOBEX.Controls.TextControl textCustomerCode;
        private RALNOBEX.Controls.TextControl textCustomerName;
        private RALNOBEX.Controls.TextSearch textCustomerCode_Customer;
        private RALNOBEX.Controls.LabelControl labelCustomerCode;
        private RALNOBEX.Controls.TextSearch textBankmcode;
        private RALNOBEX.Controls.LabelControl labelBankmcode;
        private RALNOBEX.Controls.TextDate textToDate;
        private RALNOBEX.Controls.LabelControl labelToDate;
        private RALNOBEX.Controls.TextDate textFromDate;
        private RALNOBEX.Controls.LabelControl labelFromDate;
        private RALNOBEX.Controls.TextControl textRefersmcode_Name;
        private RALNOBEX.Controls.TextControl textCompany_Name;
        private RALNOBEX.Controls.TextSearch textRefersmcode;
        private RALNOBEX.Controls.LabelControl labelRefersmcode;
        private RALNOBEX.Controls.TextSearch textSmcode;
        private RALNOBEX.Controls.LabelControl labelSmcode;
        #endregion
        /// <summary>
        /// Contructor
        /// </summary>
        public FormKTH27Viewer()
        {
            // Must run first: the date boxes assigned next are created inside InitializeComponent.
            InitializeComponent();
            // Starts from the shared working range, which OnMakeReport writes back after each run,
            // so a new viewer opens on the last range used.
            textFromDate.Value = EZInstance.StartWorkingDate;
            textToDate.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// Constructor làm báo cáo ngay khi mở từ form khác
        /// </summary>
        public FormKTH27Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            // Controls must exist before any filter value is assigned below.
            InitializeComponent();
            // Set before OnMakeReport runs, because KTH27_Get and the detail viewer both receive
            // CurrencyIndex.
            CurrencyIndex = pi_Loai_Tte;
            textFromDate.Value = pd_Ngay_Ct1;
            textToDate.Value = pd_Ngay_Ct2;
            // Arguments map to boxes as follows: ps_Tk to textCompanyCode, ps_Ma_Bp to
            // textRefersmcode, ps_Ma_Hd to textBankmcode, ps_Ma_Nh_Dt to textSmcode and ps_Ma_Dt
            // to textCustomerCode_Customer.
            textCompanyCode.Value = ps_Tk;
            textRefersmcode.Value = ps_Ma_Bp;
            textBankmcode.Value = ps_Ma_Hd;
            textSmcode.Value = ps_Ma_Nh_Dt;
            textCustomerCode_Customer.Value = ps_Ma_Dt;
            // Each name box is filled from the same record field that its lookup box's
            // FieldDisplay names (vietsrc, memo, osrccode, vietsrc, osrccode), so the names match
            // the codes passed in.
            textCompanyName.Value = textCompanyCode.GetFieldData("vietsrc");
            textRefersmcode_Name.Value = textRefersmcode.GetFieldData("memo");
            textCompany_Name.Value = textBankmcode.GetFieldData("osrccode");
            textCustomerName.Value = textSmcode.GetFieldData("vietsrc");
            textCustomerCode.Value = textCustomerCode_Customer.GetFieldData("osrccode");
            // Builds the report straight away; if either date argument is not a DateTime,
            // OnMakeReport returns and the grid stays empty.
            OnMakeReport();
        }
        #region <Protected Methods>

        /// <summary>
        /// Tự động sinh các cột trên lưới
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that repeated calls do not pile up entries; osrccode is then tied
            // to the local language and osrcfiel to the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "osrccode"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "osrcfiel"));
            // Each entry holds four items: the field name, a header made of text strings joined by
            // backslashes, either "IDET2" or an autosize setting, and a numeric format (null for
            // text columns). There are 9 entries: the DEF_SIZE key, two name columns, and six
            // amount columns in three pairs (texts 989, 464 and 1332), each split by texts 638 and
            // 639.
            LocalColNames = new object[9][];
            LocalColNames[0] = new object[] { "DEF_SIZE", EZInstance.GetTextString(325, false) + "\\" + EZInstance.GetTextString(644, true), "IDET2", null };
            LocalColNames[1] = new object[] { "osrccode", EZInstance.GetTextString(325, false) + "\\" + EZInstance.GetTextString(1184, false) + "\\" + EZInstance.GetTextString(622, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells", null };
            LocalColNames[2] = new object[] { "osrcfiel", EZInstance.GetTextString(325, false) + "\\" + EZInstance.GetTextString(1184, false) + "\\" + EZInstance.GetTextString(623, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells", null };
            // The local layout reads the m-prefixed amount fields and formats them with
            // LocalAmount.
            LocalColNames[3] = new object[] { "mpheptinh", EZInstance.GetTextString(989, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[4] = new object[] { "mpheptind", EZInstance.GetTextString(989, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[5] = new object[] { "mpherutc", EZInstance.GetTextString(464, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[6] = new object[] { "mpherutd", EZInstance.GetTextString(464, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[7] = new object[] { "mpherutx", EZInstance.GetTextString(1332, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[8] = new object[] { "mpherutn", EZInstance.GetTextString(1332, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };

            // Same first three entries as the local layout, but the six amounts read the
            // unprefixed fields with ForeignAmount; the array size must match the number of
            // entries filled.
            ForeignColNames = new object[9][];
            ForeignColNames[0] = new object[] { "DEF_SIZE", EZInstance.GetTextString(325, false) + "\\" + EZInstance.GetTextString(644, true), "IDET2", null };
            ForeignColNames[1] = new object[] { "osrccode", EZInstance.GetTextString(325, false) + "\\" + EZInstance.GetTextString(1184, false) + "\\" + EZInstance.GetTextString(622, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells", null };
            ForeignColNames[2] = new object[] { "osrcfiel", EZInstance.GetTextString(325, false) + "\\" + EZInstance.GetTextString(1184, false) + "\\" + EZInstance.GetTextString(623, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells", null };
            ForeignColNames[3] = new object[] { "pheptinh", EZInstance.GetTextString(989, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };
            ForeignColNames[4] = new object[] { "pheptind", EZInstance.GetTextString(989, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };
            ForeignColNames[5] = new object[] { "pherutc", EZInstance.GetTextString(464, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };
            ForeignColNames[6] = new object[] { "pherutd", EZInstance.GetTextString(464, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };
            ForeignColNames[7] = new object[] { "pherutx", EZInstance.GetTextString(1332, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };
            ForeignColNames[8] = new object[] { "pherutn", EZInstance.GetTextString(1332, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };

            // Holds 15 entries: the 3 shared columns, the 6 local amounts and the 6 foreign
            // amounts. Each amount header gains a leading level, for example mpheptinh becomes
            // DefaultCurrency\text989\text638 and pheptinh becomes text320\text989\text638.
            BothCurrColNames = new object[15][];
            BothCurrColNames[0] = new object[] { "DEF_SIZE", EZInstance.GetTextString(325, false) + "\\" + EZInstance.GetTextString(644, true), "IDET2", null };
            BothCurrColNames[1] = new object[] { "osrccode", EZInstance.GetTextString(325, false) + "\\" + EZInstance.GetTextString(1184, false) + "\\" + EZInstance.GetTextString(622, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells", null };
            BothCurrColNames[2] = new object[] { "osrcfiel", EZInstance.GetTextString(325, false) + "\\" + EZInstance.GetTextString(1184, false) + "\\" + EZInstance.GetTextString(623, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells", null };
            BothCurrColNames[3] = new object[] { "mpheptinh", EZInstance.DefaultCurrency + "\\" + EZInstance.GetTextString(989, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            BothCurrColNames[4] = new object[] { "mpheptind", EZInstance.DefaultCurrency + "\\" + EZInstance.GetTextString(989, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            BothCurrColNames[5] = new object[] { "mpherutc", EZInstance.DefaultCurrency + "\\" + EZInstance.GetTextString(464, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            BothCurrColNames[6] = new object[] { "mpherutd", EZInstance.DefaultCurrency + "\\" + EZInstance.GetTextString(464, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            BothCurrColNames[7] = new object[] { "mpherutx", EZInstance.DefaultCurrency + "\\" + EZInstance.GetTextString(1332, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            BothCurrColNames[8] = new object[] { "mpherutn", EZInstance.DefaultCurrency + "\\" + EZInstance.GetTextString(1332, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.LocalAmount };
            BothCurrColNames[9] = new object[] { "pheptinh", EZInstance.GetTextString(320, false) + "\\" + EZInstance.GetTextString(989, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };
            BothCurrColNames[10] = new object[] { "pheptind", EZInstance.GetTextString(320, false) + "\\" + EZInstance.GetTextString(989, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };
            BothCurrColNames[11] = new object[] { "pherutc", EZInstance.GetTextString(320, false) + "\\" + EZInstance.GetTextString(464, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };
            BothCurrColNames[12] = new object[] { "pherutd", EZInstance.GetTextString(320, false) + "\\" + EZInstance.GetTextString(464, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };
            BothCurrColNames[13] = new object[] { "pherutx", EZInstance.GetTextString(320, false) + "\\" + EZInstance.GetTextString(1332, false) + "\\" + EZInstance.GetTextString(638, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };
            BothCurrColNames[14] = new object[] { "pherutn", EZInstance.GetTextString(320, false) + "\\" + EZInstance.GetTextString(1332, false) + "\\" + EZInstance.GetTextString(639, true), "DataGridViewAutoSizeColumnMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells", EZInstance.TextNumericFormat.ForeignAmount };

            // Called last so that the base sees all three filled layouts and the language column
            // list.
            base.OnGenerateColumns();
        }
        /// <summary>
        /// Tạo bảng dữ liệu báo cáo
        /// </summary>
        protected override void OnMakeReport()
        {
            // Writes the chosen range back into the shared working dates, so the next viewer
            // opened through the parameterless constructor starts from the range used here. An
            // empty date box makes no report.
            if (!(textFromDate.Value is DateTime) || !(textToDate.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)textFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)textToDate.Value;

            // Produces "text273: <from>: text1322: <to>", with both dates formatted as dd/MM/yyyy;
            // OnSendParameters passes this string as PS_NgayCt.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", textFromDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", textToDate.Value);
            var myReport = new ReportDataAccess();
            // The arguments are positional and must follow KTH27_Get's order: subsidiaries, the
            // two dates, the five filter values in on-screen order from the account down,
            // language, then currency index.
            LocalTable = myReport.KTH27_Get(
                EZInstance.Subsidiaries,
                textFromDate.Value,
                textToDate.Value,
                textCompanyCode.Value,
                textRefersmcode.Value,
                textBankmcode.Value,
                textSmcode.Value,
                textCustomerCode_Customer.Value,
                EZInstance.DefLanguage,
                CurrencyIndex
            );
            // Runs only after LocalTable is assigned, so the base works on the freshly fetched
            // table.
            base.OnMakeReport();
        }

        /// <summary>
        /// Show chi tiết giao dịch
        /// </summary>
        protected override void OnShowDetail()
        {
            // The cast requires the grid to be bound through a DataView, so that each row's
            // DataBoundItem is a DataRowView.
            var oDataRowView = (DataRowView)DataGridBrowser.CurrentRow.DataBoundItem;
            var dr = oDataRowView.Row;
            // Rows with an empty DEF_SIZE open no detail.
            if (string.IsNullOrEmpty(dr["DEF_SIZE"].ToString())) return;
            // Both values start as DBNull and are overwritten in either branch below.
            object vps_Ma_Tk = DBNull.Value;
            object vps_Ma_Dt = DBNull.Value;
            // The kind column decides what DEF_SIZE holds. For "IDET2" rows, DEF_SIZE is the
            // object and the account comes from the filter box; otherwise DEF_SIZE is the account
            // and ocode the object. A DBNull kind falls to the else branch.
            if (dr["kind"].Equals("IDET2"))
            {
                vps_Ma_Tk = textCompanyCode.Value;
                vps_Ma_Dt = dr["DEF_SIZE"];
            }
            else
            {
                vps_Ma_Tk = dr["DEF_SIZE"];
                vps_Ma_Dt = dr["ocode"];
            }

            // Passes on the date range, the two middle filters and CurrencyIndex. The textSmcode
            // filter is not forwarded; DBNull goes in its place, and the literal "IDET2" fills the
            // next-to-last argument.
            FormKCT04CNViewer report = new FormKCT04CNViewer(textFromDate.Value, textToDate.Value, vps_Ma_Tk, textRefersmcode.Value, textBankmcode.Value, DBNull.Value, vps_Ma_Dt, "IDET2", CurrencyIndex);
            // Title, report title and layout file are set before Show. Show opens the detail
            // non-modally, so this viewer stays usable.
            report.TitleText = EZInstance.GetTextString(1364);
            report.ReportTitle = EZInstance.GetReportString(1364);
            report.ReportFile = "KCT04CNViewer.mrt";
            report.Show();
        }

        /// <summary>
        /// Gửi các biến tham số vào báo cáo
        /// </summary>
        protected override void OnSendParameters()
        {
            // The date line is always sent; the filter lines below are added only when their box
            // holds a non-empty value.
            StimulReport["PS_NgayCt"] = DateTimeString;
            // ToString is called on Value directly, so each lookup box's Value must be non-null at
            // this point.
            if (!string.IsNullOrEmpty(textCompanyCode.Value.ToString()))
            {
                // Each line reads "label: merged name (Mã: code)". MergeReportString gets the name
                // box's text and a field of the looked-up record; here the field is vietsrc.
                StimulReport["PS_Tk"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(textCompanyName.Value, textCompanyCode.GetFieldData("vietsrc")) + " (Mã: " + textCompanyCode.Value + ")";
            }

            if (!string.IsNullOrEmpty(textRefersmcode.Value.ToString()))
            {
                // textRefersmcode fills key PS_BankMCode, and on the next condition textBankmcode
                // fills PS_RefersMCode; these key names are what the report layout receives.
                StimulReport["PS_BankMCode"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(textRefersmcode_Name.Value, textRefersmcode.GetFieldData("osrccode")) + " (Mã: " + textRefersmcode.Value + ")";
            }

            if (!string.IsNullOrEmpty(textBankmcode.Value.ToString()))
            {
                StimulReport["PS_RefersMCode"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(textCompany_Name.Value, textBankmcode.GetFieldData("osrccode")) + " (Mã: " + textBankmcode.Value + ")";
            }

            if (!string.IsNullOrEmpty(textSmcode.Value.ToString()))
            {
                // The statement continues onto the next line, appending the code and closing
                // bracket.
                StimulReport["PS_SMCode"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(textCustomerName.Value, textSmcode.GetFieldData("osrccode")) + " (Mã: "
                    + textSmcode.Value + ")";
            }

            if (!string.IsNullOrEmpty(textCustomerCode_Customer.Value.ToString()))
            {
                // Merges with the osrcfiel field, while this box's FieldDisplay and the
                // constructor both use osrccode.
                StimulReport["PS_Mcode"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(textCustomerCode.Value, textCustomerCode_Customer.GetFieldData("osrcfiel")) + " (Mã: " + textCustomerCode_Customer.Value + ")";
            }
        }
        #endregion

        #region <Components._region>
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the container when called from Dispose(), not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base always runs, whatever the value of disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel in ReportContainer.Panel1 and sets the splitter to 200. Each
        /// TextSearch names a lookup table, the field it displays and the read-only name box it
        /// fills: KTXT_Kh_Ts for textCompanyCode, KTXT_Nh_Hd for textRefersmcode, KTXT_Nh_P for
        /// textBankmcode, KTXT_Nh_Dt for textSmcode and KTXT_Nh_Bp for textCustomerCode_Customer.
        /// Codes are upper-cased and limited to 32 characters. One DynamicFontColor rule with
        /// condition "True" draws grid rows bold, black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH27Viewer));
            PublicClass.DynamicFontColorClass _DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textCompanyName = new RALNOBEX.Controls.TextControl();
            this.textCompanyCode = new RALNOBEX.Controls.TextSearch();
            this.labelCompanyCode = new RALNOBEX.Controls.LabelControl();
            this.textCustomerCode = new RALNOBEX.Controls.TextControl();
            this.textCustomerName = new RALNOBEX.Controls.TextControl();
            this.textCustomerCode_Customer = new RALNOBEX.Controls.TextSearch();
            this.labelCustomerCode = new RALNOBEX.Controls.LabelControl();
            this.labelSmcode = new RALNOBEX.Controls.LabelControl();
            this.textSmcode = new RALNOBEX.Controls.TextSearch();
            this.textRefersmcode_Name = new RALNOBEX.Controls.TextControl();
            this.textCompany_Name = new RALNOBEX.Controls.TextControl();
            this.textRefersmcode = new RALNOBEX.Controls.TextSearch();
            this.labelRefersmcode = new RALNOBEX.Controls.LabelControl();
            this.textToDate = new RALNOBEX.Controls.TextDate();
            this.labelToDate = new RALNOBEX.Controls.LabelControl();
            this.textFromDate = new RALNOBEX.Controls.TextDate();
            this.labelFromDate = new RALNOBEX.Controls.LabelControl();
            this.textBankmcode = new RALNOBEX.Controls.TextSearch();
            this.labelBankmcode = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textRefersmcode_Name);
            this.ReportContainer.Panel1.Controls.Add(this.textCompany_Name);
            this.ReportContainer.Panel1.Controls.Add(this.textRefersmcode);
            this.ReportContainer.Panel1.Controls.Add(this.labelRefersmcode);
            this.ReportContainer.Panel1.Controls.Add(this.textBankmcode);
            this.ReportContainer.Panel1.Controls.Add(this.labelBankmcode);
            this.ReportContainer.Panel1.Controls.Add(this.textToDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelToDate);
            this.ReportContainer.Panel1.Controls.Add(this.textFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.textCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.textCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.textSmcode);
            this.ReportContainer.Panel1.Controls.Add(this.labelSmcode);
            this.ReportContainer.Panel1.Controls.Add(this.textCustomerCode_Customer);
            this.ReportContainer.Panel1.Controls.Add(this.labelCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.textCompanyName);
            this.ReportContainer.Panel1.Controls.Add(this.textCompanyCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelCompanyCode);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // textCompanyName
            // 
            this.textCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCompanyName.BackColor = System.Drawing.SystemColors.Control;
            this.textCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCompanyName.CheckTextSearched = false;
            this.textCompanyName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textCompanyName.Enabled = false;
            this.textCompanyName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCompanyName.ForeColor = System.Drawing.Color.Blue;
            this.textCompanyName.Location = new System.Drawing.Point(229, 46);
            this.textCompanyName.Name = "textCompanyName";
            this.textCompanyName.OldValue = null;
            this.textCompanyName.Size = new System.Drawing.Size(458, 13);
            this.textCompanyName.TabIndex = 1;
            this.textCompanyName.Value = resources.GetObject("textCompanyName.Value");
            // 
            // textCompanyCode
            // 
            this.textCompanyCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCompanyCode.CheckTextSearched = false;
            this.textCompanyCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCompanyCode.FieldDisplay = "vietsrc";
            this.textCompanyCode.FieldName = "";
            this.textCompanyCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCompanyCode.FoundIsValid = true;
            this.textCompanyCode.Location = new System.Drawing.Point(123, 42);
            this.textCompanyCode.MaxLength = 32;
            this.textCompanyCode.Name = "textCompanyCode";
            this.textCompanyCode.OldValue = null;
            this.textCompanyCode.Size = new System.Drawing.Size(100, 20);
            this.textCompanyCode.TabIndex = 2;
            this.textCompanyCode.TableName = "KTXT_Kh_Ts";
            this.textCompanyCode.TextDisplay = this.textCompanyName;
            this.textCompanyCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCompanyCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textCompanyCode.Value = resources.GetObject("textCompanyCode.Value");
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelCompanyCode.Location = new System.Drawing.Point(12, 38);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(100, 28);
            this.labelCompanyCode.TabIndex = 87;
            this.labelCompanyCode.Text = "Tài khoản";
            this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCompanyCode.TextStringID = 416;
            // 
            // textCustomerCode
            // 
            this.textCustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCustomerCode.BackColor = System.Drawing.SystemColors.Control;
            this.textCustomerCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCustomerCode.CheckTextSearched = false;
            this.textCustomerCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.textCustomerCode.Enabled = false;
            this.textCustomerCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCustomerCode.ForeColor = System.Drawing.Color.Blue;
            this.textCustomerCode.Location = new System.Drawing.Point(229, 174);
            this.textCustomerCode.Name = "textCustomerCode";
            this.textCustomerCode.OldValue = null;
            this.textCustomerCode.Size = new System.Drawing.Size(458, 13);
            this.textCustomerCode.TabIndex = 3;
            this.textCustomerCode.Value = resources.GetObject("textCustomerCode.Value");
            // 
            // textCustomerName
            // 
            this.textCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.textCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCustomerName.CheckTextSearched = false;
            this.textCustomerName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textCustomerName.Enabled = false;
            this.textCustomerName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.textCustomerName.Location = new System.Drawing.Point(229, 142);
            this.textCustomerName.Name = "textCustomerName";
            this.textCustomerName.OldValue = null;
            this.textCustomerName.Size = new System.Drawing.Size(458, 13);
            this.textCustomerName.TabIndex = 5;
            this.textCustomerName.Value = resources.GetObject("textCustomerName.Value");
            // 
            // textCustomerCode_Customer
            // 
            this.textCustomerCode_Customer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCustomerCode_Customer.CheckTextSearched = false;
            this.textCustomerCode_Customer.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCustomerCode_Customer.EmptyIsValid = true;
            this.textCustomerCode_Customer.FieldDisplay = "osrccode";
            this.textCustomerCode_Customer.FieldName = "";
            this.textCustomerCode_Customer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCustomerCode_Customer.FoundIsValid = true;
            this.textCustomerCode_Customer.Location = new System.Drawing.Point(123, 170);
            this.textCustomerCode_Customer.MaxLength = 32;
            this.textCustomerCode_Customer.Name = "textCustomerCode_Customer";
            this.textCustomerCode_Customer.OldValue = null;
            this.textCustomerCode_Customer.Size = new System.Drawing.Size(100, 20);
            this.textCustomerCode_Customer.TabIndex = 6;
            this.textCustomerCode_Customer.TableName = "KTXT_Nh_Bp";
            this.textCustomerCode_Customer.TextDisplay = this.textCustomerCode;
            this.textCustomerCode_Customer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCustomerCode_Customer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textCustomerCode_Customer.Value = resources.GetObject("textCustomerCode_Customer.Value");
            // 
            // labelCustomerCode
            // 
            this.labelCustomerCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelCustomerCode.Location = new System.Drawing.Point(12, 166);
            this.labelCustomerCode.Name = "labelCustomerCode";
            this.labelCustomerCode.Size = new System.Drawing.Size(100, 28);
            this.labelCustomerCode.TabIndex = 94;
            this.labelCustomerCode.Text = "Nhân viên";
            this.labelCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCustomerCode.TextStringID = 325;
            // 
            // labelSmcode
            // 
            this.labelSmcode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelSmcode.Location = new System.Drawing.Point(12, 134);
            this.labelSmcode.Name = "labelSmcode";
            this.labelSmcode.Size = new System.Drawing.Size(100, 28);
            this.labelSmcode.TabIndex = 94;
            this.labelSmcode.Text = "Phòng ban";
            this.labelSmcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSmcode.TextStringID = 1040;
            // 
            // textSmcode
            // 
            this.textSmcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSmcode.CheckTextSearched = false;
            this.textSmcode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSmcode.EmptyIsValid = true;
            this.textSmcode.FieldDisplay = "vietsrc";
            this.textSmcode.FieldName = "";
            this.textSmcode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSmcode.FoundIsValid = true;
            this.textSmcode.Location = new System.Drawing.Point(123, 138);
            this.textSmcode.MaxLength = 32;
            this.textSmcode.Name = "textSmcode";
            this.textSmcode.OldValue = null;
            this.textSmcode.Size = new System.Drawing.Size(100, 20);
            this.textSmcode.TabIndex = 5;
            this.textSmcode.TableName = "KTXT_Nh_Dt";
            this.textSmcode.TextDisplay = this.textCustomerName;
            this.textSmcode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSmcode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSmcode.Value = resources.GetObject("textSmcode.Value");
            // 
            // textRefersmcode_Name
            // 
            this.textRefersmcode_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textRefersmcode_Name.BackColor = System.Drawing.SystemColors.Control;
            this.textRefersmcode_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textRefersmcode_Name.CheckTextSearched = false;
            this.textRefersmcode_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.textRefersmcode_Name.Enabled = false;
            this.textRefersmcode_Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textRefersmcode_Name.ForeColor = System.Drawing.Color.Blue;
            this.textRefersmcode_Name.Location = new System.Drawing.Point(229, 78);
            this.textRefersmcode_Name.Name = "textRefersmcode_Name";
            this.textRefersmcode_Name.OldValue = null;
            this.textRefersmcode_Name.Size = new System.Drawing.Size(458, 13);
            this.textRefersmcode_Name.TabIndex = 102;
            this.textRefersmcode_Name.Value = resources.GetObject("textRefersmcode_Name.Value");
            // 
            // textCompany_Name
            // 
            this.textCompany_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCompany_Name.BackColor = System.Drawing.SystemColors.Control;
            this.textCompany_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCompany_Name.CheckTextSearched = false;
            this.textCompany_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.textCompany_Name.Enabled = false;
            this.textCompany_Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCompany_Name.ForeColor = System.Drawing.Color.Blue;
            this.textCompany_Name.Location = new System.Drawing.Point(229, 110);
            this.textCompany_Name.Name = "textCompany_Name";
            this.textCompany_Name.OldValue = null;
            this.textCompany_Name.Size = new System.Drawing.Size(458, 13);
            this.textCompany_Name.TabIndex = 101;
            this.textCompany_Name.Value = resources.GetObject("textCompany_Name.Value");
            // 
            // textRefersmcode
            // 
            this.textRefersmcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textRefersmcode.CheckTextSearched = false;
            this.textRefersmcode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textRefersmcode.EmptyIsValid = true;
            this.textRefersmcode.FieldDisplay = "memo";
            this.textRefersmcode.FieldName = "";
            this.textRefersmcode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textRefersmcode.FoundIsValid = true;
            this.textRefersmcode.Location = new System.Drawing.Point(123, 74);
            this.textRefersmcode.MaxLength = 32;
            this.textRefersmcode.Name = "textRefersmcode";
            this.textRefersmcode.OldValue = null;
            this.textRefersmcode.Size = new System.Drawing.Size(100, 20);
            this.textRefersmcode.TabIndex = 3;
            this.textRefersmcode.TableName = "KTXT_Nh_Hd";
            this.textRefersmcode.TextDisplay = this.textRefersmcode_Name;
            this.textRefersmcode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textRefersmcode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textRefersmcode.Value = resources.GetObject("textRefersmcode.Value");
            // 
            // labelRefersmcode
            // 
            this.labelRefersmcode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelRefersmcode.Location = new System.Drawing.Point(12, 70);
            this.labelRefersmcode.Name = "labelRefersmcode";
            this.labelRefersmcode.Size = new System.Drawing.Size(100, 28);
            this.labelRefersmcode.TabIndex = 104;
            this.labelRefersmcode.Text = "Hợp đồng";
            this.labelRefersmcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRefersmcode.TextStringID = 323;
            // 
            // textToDate
            // 
            this.textToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textToDate.Location = new System.Drawing.Point(351, 10);
            this.textToDate.Mask = "00/00/0000";
            this.textToDate.Name = "textToDate";
            this.textToDate.OldValue = null;
            this.textToDate.Size = new System.Drawing.Size(100, 20);
            this.textToDate.TabIndex = 1;
            this.textToDate.Value = resources.GetObject("textToDate.Value");
            // 
            // labelToDate
            // 
            this.labelToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelToDate.Location = new System.Drawing.Point(245, 6);
            this.labelToDate.Name = "labelToDate";
            this.labelToDate.Size = new System.Drawing.Size(100, 28);
            this.labelToDate.TabIndex = 97;
            this.labelToDate.Text = "Đế ngày";
            this.labelToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelToDate.TextStringID = 272;
            // 
            // textFromDate
            // 
            this.textFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textFromDate.Location = new System.Drawing.Point(123, 10);
            this.textFromDate.Mask = "00/00/0000";
            this.textFromDate.Name = "textFromDate";
            this.textFromDate.OldValue = null;
            this.textFromDate.Size = new System.Drawing.Size(100, 20);
            this.textFromDate.TabIndex = 0;
            this.textFromDate.Value = resources.GetObject("textFromDate.Value");
            // 
            // labelFromDate
            // 
            this.labelFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelFromDate.Location = new System.Drawing.Point(12, 6);
            this.labelFromDate.Name = "labelFromDate";
            this.labelFromDate.Size = new System.Drawing.Size(100, 28);
            this.labelFromDate.TabIndex = 98;
            this.labelFromDate.Text = "Từ ngày";
            this.labelFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFromDate.TextStringID = 273;
            // 
            // textBankmcode
            // 
            this.textBankmcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBankmcode.CheckTextSearched = false;
            this.textBankmcode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBankmcode.EmptyIsValid = true;
            this.textBankmcode.FieldDisplay = "osrccode";
            this.textBankmcode.FieldName = "";
            this.textBankmcode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBankmcode.FoundIsValid = true;
            this.textBankmcode.Location = new System.Drawing.Point(123, 106);
            this.textBankmcode.MaxLength = 32;
            this.textBankmcode.Name = "textBankmcode";
            this.textBankmcode.OldValue = null;
            this.textBankmcode.Size = new System.Drawing.Size(100, 20);
            this.textBankmcode.TabIndex = 4;
            this.textBankmcode.TableName = "KTXT_Nh_P";
            this.textBankmcode.TextDisplay = this.textCompany_Name;
            this.textBankmcode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textBankmcode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textBankmcode.Value = resources.GetObject("textBankmcode.Value");
            // 
            // labelBankmcode
            // 
            this.labelBankmcode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelBankmcode.Location = new System.Drawing.Point(12, 102);
            this.labelBankmcode.Name = "labelBankmcode";
            this.labelBankmcode.Size = new System.Drawing.Size(100, 28);
            this.labelBankmcode.TabIndex = 103;
            this.labelBankmcode.Text = "Dự án";
            this.labelBankmcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBankmcode.TextStringID = 324;
            // 
            // FormKTH27Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            _DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            _DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            _DynamicFontColorClass1.DynamicFontColorCondition = "True";
            _DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(_DynamicFontColorClass1);
            this.Name = "FormKTH27Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
