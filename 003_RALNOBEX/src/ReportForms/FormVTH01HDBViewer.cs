/*
 * Shows a per-customer summary report for a date range, filtered by four lookup codes on the form
 * and by further criteria held in fields. The constructor fills the date boxes from the shared
 * working dates. OnMakeReport checks the dates, writes them back to EZInstance, builds the period
 * text and loads LocalTable through ReportDataAccess. OnExpression is the only place that changes
 * the criteria fields; OnMakeReport, OnShowDetail and OnSendParameters read them, so a change
 * takes effect at the next report build. OnSendParameters uses the DateTimeString built by
 * OnMakeReport.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormVTH01HDBViewer : FormReportViewer
	{
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each lookup is a group of three controls. The TextSearch holds the code the user typed,
        /// its linked TextDisplay (set through the TextDisplay property in InitializeComponent)
        /// shows the looked-up text, and the LabelControl is the caption.
        /// </summary>
        private TextControl TextDisplay_Ma_Bp;
        private TextSearch TextSearch_Ma_Bp;
        private LabelControl LabelControl_Ma_Bp;

        private TextDate TextDate_Tu_Ngay;
        private LabelControl LabelControl_Tu_Ngay;
        private TextDate TextDate_Den_Ngay;
        private LabelControl LabelControl_Den_Ngay;

        private TextControl TextDisplay_Ma_Km;
        private TextSearch TextSearch_Ma_Km;
        private LabelControl LabelControl_Ma_Km;

        private TextControl TextDisplay_Ma_NVGH;
        private TextSearch TextSearch_Ma_NVGH;
        private LabelControl LabelControl_Ma_NVGH;

        private TextControl TextDisplay_Ma_NVBH;
        private TextSearch TextSearch_Ma_NVBH;
        private LabelControl LabelControl_Ma_NVBH;

        #region "Attributes"
        /// <summary>
        /// The criteria fields start as DBNull.Value, and DBNull.Value.ToString() returns an empty
        /// string. The IsNullOrEmpty checks in OnSendParameters therefore treat an unset field the
        /// same as an empty code.
        /// </summary>
        object Ma_Ct_List = DBNull.Value;
        object So_Ct1 = DBNull.Value;
        object So_Ct2 = DBNull.Value;
        object TTien_Nt1 = DBNull.Value;
        object TTien_Nt2 = DBNull.Value;
        object Ma_Bp = DBNull.Value;
        object Ten_Bp = DBNull.Value;
        object Ma_NVBH = DBNull.Value;
        object Ten_NVBH = DBNull.Value;
        object Ma_NVGH = DBNull.Value;
        object Ten_NVGH = DBNull.Value;
        object Ma_Hd = DBNull.Value;
        object Ten_Hd = DBNull.Value;
        object Ma_Nh_Dt = DBNull.Value;
        object Ten_Nh_Dt = DBNull.Value;
        object Ma_Km = DBNull.Value;
        object Ten_Km = DBNull.Value;
        object Ma_Nx = DBNull.Value;
        object Ten_Nx = DBNull.Value;
        #endregion

        #region "Constructors"
        public FormVTH01HDBViewer()
        {
            // InitializeComponent must run first because it creates the date controls. The working
            // dates assigned afterwards replace the values loaded from resources.
            InitializeComponent();

            TextDate_Tu_Ngay.Value = EZInstance.StartWorkingDate;
            TextDate_Den_Ngay.Value = EZInstance.EndWorkingDate;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Overided methods"
        protected override void OnGenerateColumns()
        {
            // Clear runs first, so calling this again rebuilds the list instead of adding
            // duplicates. Ten_Kh is the local-language name column and Ten_Kh2 the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Kh"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Kh2"));

            // Each row gives the column name, the header text (string IDs joined by "|"), the
            // width as a string, and a numeric format or null. Ma_Kh has width "0".
            LocalColNames = new object[][]
            {
                new object[] {"Ma_Kh", EZInstance.GetTextString(325, false) + "|" + EZInstance.GetTextString(644, true), "0", null},//Key Code
                new object[] {"Ten_Kh", EZInstance.GetTextString(325, false) + "|" + EZInstance.GetTextString(1184, false) + "|" + EZInstance.GetTextString(622, true), "150", null},//Name
                new object[] {"Ten_Kh2", EZInstance.GetTextString(325, false) + "|" + EZInstance.GetTextString(1184, false) + "|" + EZInstance.GetTextString(623, true), "150", null},//Foreign Name
                new object[] {"SoLuong1", EZInstance.GetTextString(335, true), "120", EZInstance.TextNumericFormat.Quantity},//Quantity 1
                new object[] {"ThanhTien", EZInstance.GetTextString(1371, true), "120", EZInstance.TextNumericFormat.LocalAmount},//Amount Level 1
                new object[] {"ThueGTGT", EZInstance.GetTextString(570, true), "120", EZInstance.TextNumericFormat.LocalAmount},//VAT Amount
                new object[] {"ThanhToan", EZInstance.GetTextString(354, true), "120", EZInstance.TextNumericFormat.LocalAmount},//Amount
                new object[] {"SoDu", EZInstance.GetTextString(403, true), "120", EZInstance.TextNumericFormat.LocalAmount},//Balance
                new object[] {"SoDu_Cuoi", EZInstance.GetTextString(1372, true), "120", EZInstance.TextNumericFormat.LocalAmount}//Last Balance
            };
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            //Setting Parameters
            if (!(TextDate_Tu_Ngay.Value is DateTime) || !(TextDate_Den_Ngay.Value is DateTime))
                return;
            // This is reached only when both boxes hold a DateTime. Otherwise the method returns
            // early, leaving the working dates, LocalTable and the base call untouched. Writing
            // the dates back means the next viewer built by a constructor like this one starts
            // from the same range.
            EZInstance.StartWorkingDate = (DateTime)TextDate_Tu_Ngay.Value;
            EZInstance.EndWorkingDate = (DateTime)TextDate_Den_Ngay.Value;
            // DateTimeString has four "|"-separated parts: report string 273, the start date as
            // dd/MM/yyyy, report string 1322, and the end date as dd/MM/yyyy.
            DateTimeString = EZInstance.GetReportString(273) + "|" + string.Format("{0:dd/MM/yyyy}", TextDate_Tu_Ngay.Value) + "|" + EZInstance.GetReportString(1322) + "|" + string.Format("{0:dd/MM/yyyy}", TextDate_Den_Ngay.Value);
            ReportDataAccess da = new ReportDataAccess();
            // The arguments are positional. The four on-form TextSearch values come before the
            // criteria fields from the expression dialog, so reordering either group changes what
            // the query receives.
            LocalTable = da.VTH01HDB_Get(EZInstance.Subsidiaries, Ma_Ct_List, 
                TextDate_Tu_Ngay.Value, TextDate_Den_Ngay.Value, So_Ct1, So_Ct2, 
                TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, TextSearch_Ma_Km.Value, TextSearch_Ma_NVGH.Value,
                TextSearch_Ma_NVBH.Value, TextSearch_Ma_Bp.Value, Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Hd, Ma_Km, Ma_Nx, EZInstance.DefLanguage);
            base.OnMakeReport();
        }
        protected override void OnShowDetail()
        {
            //Get current row value
            DataRow dr = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // The current grid row is unwrapped through its DataRowView to read the customer
            // columns named in OnGenerateColumns.
            object Ma_Kh = dr["Ma_Kh"];
            object Ten_Kh = dr["Ten_Kh"];
            object Ten_Kh2 = dr["Ten_Kh2"];

            // No detail is opened when Ma_Kh is empty (a DBNull value also gives "") or when
            // Ten_Kh2 reads "0".
            if(string.IsNullOrEmpty(Ma_Kh.ToString()) || Ten_Kh2.ToString() == "0") return;
            //Show report
            FormVCT01HDViewer frm = new FormVCT01HDViewer(TextDate_Tu_Ngay.Value, TextDate_Den_Ngay.Value,
                So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, Ten_Nh_Dt, Ma_Kh, Ten_Kh.ToString().Trim(), TextSearch_Ma_NVBH.Value,
                TextDisplay_Ma_NVBH.Value, TextSearch_Ma_NVGH.Value, TextDisplay_Ma_NVGH.Value, TextSearch_Ma_Bp.Value, TextDisplay_Ma_Bp.Value,
                Ma_Bp, Ten_Bp, Ma_NVBH, Ten_NVBH, Ma_NVGH, Ten_NVGH, Ma_Hd, Ten_Hd, Ma_Km, Ten_Km, Ma_Nx, Ten_Nx, CurrencyIndex);
            // The window title and the report title both come from ID 1423, one from the text
            // table and one from the report table.
            frm.TitleText = EZInstance.GetTextString(1423);
            frm.ReportTitle = EZInstance.GetReportString(1423);
            frm.ReportFile = "VCT01HD_Detail.mrt";
            // Show is non-modal, so the detail viewer stays open independently of this form.
            frm.Show();
        }
        protected override void OnSendParameters()
        {
            //Send Parameters to Report
            StimulReport["Thoi_gian"] = DateTimeString;

            // Each optional header line is set only when its code is non-empty, in the form
            // "label: name (code)". For the on-form lookups, the name comes from
            // MergeReportString, given the display text and a field read from the lookup.
            if (!string.IsNullOrEmpty(TextSearch_Ma_NVGH.Value.ToString()))
                StimulReport["Bp"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(TextDisplay_Ma_NVGH.Value, TextSearch_Ma_NVGH.GetFieldData("Ten_Bp")) + " (" + TextSearch_Ma_NVGH.Value +")";
            if (!string.IsNullOrEmpty(TextSearch_Ma_NVBH.Value.ToString()))
                StimulReport["Nx"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(TextDisplay_Ma_NVBH.Value, TextSearch_Ma_NVBH.GetFieldData("Ten_Nx")) + " (" + TextSearch_Ma_NVBH.Value + ")";
            if (!string.IsNullOrEmpty(TextSearch_Ma_Bp.Value.ToString()))
                StimulReport["Km"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(TextDisplay_Ma_Bp.Value, TextSearch_Ma_Bp.GetFieldData("Ten_Km")) + " (" + TextSearch_Ma_Bp.Value + ")";

            // For the criteria fields the name is used as stored. For example, Ma_Bp "B01" and
            // Ten_Bp "Sales" give "<report string 323>: Sales (B01)".
            if (!string.IsNullOrEmpty(Ma_Bp.ToString()))
                StimulReport["Dv"] = EZInstance.GetReportString(323) + ": " + Ten_Bp + " (" + Ma_Bp + ")";

            if(!string.IsNullOrEmpty(Ma_Hd.ToString()))
                StimulReport["Hd"] = EZInstance.GetReportString(324) + ": " + Ten_Hd + " (" + Ma_Hd + ")";

            if(!string.IsNullOrEmpty(Ma_NVBH.ToString()))
                StimulReport["NVBH"] = EZInstance.GetReportString(2079) + ": " + Ten_NVBH + " (" + Ma_NVBH + ")";

            if(!string.IsNullOrEmpty(Ma_NVGH.ToString()))
                StimulReport["NVGH"] = EZInstance.GetReportString(2080) + ": " + Ten_NVGH + " (" + Ma_NVGH + ")";
        }
        protected override void OnExpression()
        {
            // The base handler runs before the dialog opens.
            base.OnExpression();
            // The dialog is seeded with all 19 criteria fields so it opens showing the current
            // values.
            FormVTH01HDAExpress frm = new FormVTH01HDAExpress();
            frm.Ma_Ct_List = Ma_Ct_List;
            frm.So_Ct1 = So_Ct1;
            frm.So_Ct2 = So_Ct2;
            frm.TTien_Nt1 = TTien_Nt1;
            frm.TTien_Nt2 = TTien_Nt2;
            frm.Ma_Bp = Ma_Bp;
            frm.Ten_Bp = Ten_Bp;
            frm.Ma_NVBH = Ma_NVBH;
            frm.Ten_NVBH = Ten_NVBH;
            frm.Ma_NVGH = Ma_NVGH;
            frm.Ten_NVGH = Ten_NVGH;
            frm.Ma_Hd = Ma_Hd;
            frm.Ten_Hd = Ten_Hd;
            frm.Ma_Nh_Dt = Ma_Nh_Dt;
            frm.Ten_Nh_Dt = Ten_Nh_Dt;
            frm.Ma_Km = Ma_Km;
            frm.Ten_Km = Ten_Km;
            frm.Ma_Nx = Ma_Nx;
            frm.Ten_Nx = Ten_Nx;
            // ShowDialog blocks until the dialog closes, so the read-back below sees the final
            // values. The values are copied back without checking the dialog result. The report is
            // not rebuilt here; the new criteria apply at the next OnMakeReport.
            frm.ShowDialog();
            // All 19 fields are read back. A field left out here would keep its old value while
            // the dialog showed a new one.
            Ma_Ct_List = frm.Ma_Ct_List;
            So_Ct1 = frm.So_Ct1;
            So_Ct2 = frm.So_Ct2;
            TTien_Nt1 = frm.TTien_Nt1;
            TTien_Nt2 = frm.TTien_Nt2;
            Ma_Bp = frm.Ma_Bp;
            Ten_Bp = frm.Ten_Bp;
            Ma_NVBH = frm.Ma_NVBH;
            Ten_NVBH = frm.Ten_NVBH;
            Ma_NVGH = frm.Ma_NVGH;
            Ten_NVGH = frm.Ten_NVGH;
            Ma_Hd = frm.Ma_Hd;
            Ten_Hd = frm.Ten_Hd;
            Ma_Nh_Dt = frm.Ma_Nh_Dt;
            Ten_Nh_Dt = frm.Ten_Nh_Dt;
            Ma_Km = frm.Ma_Km;
            Ten_Km = frm.Ten_Km;
            Ma_Nx = frm.Ma_Nx;
            Ten_Nx = frm.Ten_Nx;
        }
        #endregion

        #region "Component Designer generated code"

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01HDBViewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();

            this.TextDisplay_Ma_Bp = new TextControl();
            this.TextSearch_Ma_Bp = new TextSearch();
            this.LabelControl_Ma_Bp = new LabelControl();
            this.TextDate_Den_Ngay = new TextDate();
            this.LabelControl_Den_Ngay = new LabelControl();
            this.TextDate_Tu_Ngay = new TextDate();
            this.LabelControl_Tu_Ngay = new LabelControl();
            this.TextDisplay_Ma_Km = new TextControl();
            this.TextSearch_Ma_Km = new TextSearch();
            this.LabelControl_Ma_Km = new LabelControl();
            this.TextDisplay_Ma_NVGH = new TextControl();
            this.TextSearch_Ma_NVGH = new TextSearch();
            this.LabelControl_Ma_NVGH = new LabelControl();
            this.TextDisplay_Ma_NVBH = new TextControl();
            this.TextSearch_Ma_NVBH = new TextSearch();
            this.LabelControl_Ma_NVBH = new LabelControl();
            
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();

            //Form Controls
            this.ReportContainer.Panel1.Controls.Add(this.TextDisplay_Ma_NVBH);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearch_Ma_NVBH);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl_Ma_NVBH);
            this.ReportContainer.Panel1.Controls.Add(this.TextDisplay_Ma_NVGH);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearch_Ma_NVGH);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl_Ma_NVGH);
            this.ReportContainer.Panel1.Controls.Add(this.TextDisplay_Ma_Km);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearch_Ma_Km);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl_Ma_Km);
            this.ReportContainer.Panel1.Controls.Add(this.TextDate_Den_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl_Den_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.TextDate_Tu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl_Tu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.TextDisplay_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearch_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl_Ma_Bp);
            this.ReportContainer.SplitterDistance = 168;
            
            // 
            // TextDisplay_Ma_Bp
            // 
            this.TextDisplay_Ma_Bp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TextDisplay_Ma_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.TextDisplay_Ma_Bp.BorderStyle = BorderStyle.None;
            this.TextDisplay_Ma_Bp.CheckTextSearched = false;
            this.TextDisplay_Ma_Bp.Enabled = false;
            this.TextDisplay_Ma_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextDisplay_Ma_Bp.ForeColor = System.Drawing.Color.Blue;
            this.TextDisplay_Ma_Bp.Location = new System.Drawing.Point(229, 110);
            this.TextDisplay_Ma_Bp.Name = "TextDisplay_Ma_Bp";
            this.TextDisplay_Ma_Bp.OldValue = null;
            this.TextDisplay_Ma_Bp.Size = new System.Drawing.Size(670, 13);
            this.TextDisplay_Ma_Bp.TabIndex = 7;
            this.TextDisplay_Ma_Bp.Value = resources.GetObject("TextDisplay_Ma_Bp");
            // 
            // TextSearch_Ma_Bp
            // 
            this.TextSearch_Ma_Bp.CharacterCasing = CharacterCasing.Upper;
            this.TextSearch_Ma_Bp.CheckTextSearched = false;
            this.TextSearch_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearch_Ma_Bp.EmptyIsValid = true;
            this.TextSearch_Ma_Bp.FieldDisplay = "Ma_Bp";
            this.TextSearch_Ma_Bp.FieldName = "";
            this.TextSearch_Ma_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextSearch_Ma_Bp.FoundIsValid = true;
            this.TextSearch_Ma_Bp.Location = new System.Drawing.Point(123, 106);
            this.TextSearch_Ma_Bp.MaxLength = 32;
            this.TextSearch_Ma_Bp.Name = "TextSearch_Ma_Bp";
            this.TextSearch_Ma_Bp.OldValue = null;
            this.TextSearch_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.TextSearch_Ma_Bp.TabIndex = 4;
            this.TextSearch_Ma_Bp.TableName = "V_DM_Bp";
            this.TextSearch_Ma_Bp.TextDisplay = TextDisplay_Ma_Bp;
            this.TextSearch_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch_Ma_Bp.Value = resources.GetObject("TextSearch_Ma_Bp");

            // 
            // LabelControl_Ma_Bp
            // 
            this.LabelControl_Ma_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl_Ma_Bp.Location = new System.Drawing.Point(12, 102);
            this.LabelControl_Ma_Bp.Name = "LabelControl_Ma_Bp";
            this.LabelControl_Ma_Bp.Size = new System.Drawing.Size(100, 28);
            this.LabelControl_Ma_Bp.TabIndex = 87;
            this.LabelControl_Ma_Bp.Text = "Department Code";
            this.LabelControl_Ma_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl_Ma_Bp.TextStringID = 332;
            // 
            // TextDate_Den_Ngay
            // 
            this.TextDate_Den_Ngay.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TextDate_Den_Ngay.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextDate_Den_Ngay.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextDate_Den_Ngay.Location = new System.Drawing.Point(351, 10);
            this.TextDate_Den_Ngay.Mask = "00/00/0000";
            this.TextDate_Den_Ngay.Name = "TextDate_Den_Ngay";
            this.TextDate_Den_Ngay.OldValue = null;
            this.TextDate_Den_Ngay.Size = new System.Drawing.Size(100, 20);
            this.TextDate_Den_Ngay.TabIndex = 1;
            this.TextDate_Den_Ngay.Value = resources.GetObject("TextDate_Den_Ngay");
            // 
            // LabelControl_Den_Ngay
            // 
            this.LabelControl_Den_Ngay.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl_Den_Ngay.Location = new System.Drawing.Point(245, 6);
            this.LabelControl_Den_Ngay.Name = "LabelControl_Den_Ngay";
            this.LabelControl_Den_Ngay.Size = new System.Drawing.Size(100, 28);
            this.LabelControl_Den_Ngay.TabIndex = 97;
            this.LabelControl_Den_Ngay.Text = "To Date";
            this.LabelControl_Den_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl_Den_Ngay.TextStringID = 272;
            
            // 
            // TextDate_Tu_Ngay
            // 
            this.TextDate_Tu_Ngay.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TextDate_Tu_Ngay.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextDate_Tu_Ngay.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextDate_Tu_Ngay.Location = new System.Drawing.Point(123, 10);
            this.TextDate_Tu_Ngay.Mask = "00/00/0000";
            this.TextDate_Tu_Ngay.Name = "TextDate_Tu_Ngay";
            this.TextDate_Tu_Ngay.OldValue = null;
            this.TextDate_Tu_Ngay.Size = new System.Drawing.Size(100, 20);
            this.TextDate_Tu_Ngay.TabIndex = 0;
            this.TextDate_Tu_Ngay.Value = resources.GetObject("TextDate_Tu_Ngay");
            // 
            // LabelControl_Tu_Ngay
            // 
            this.LabelControl_Tu_Ngay.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl_Tu_Ngay.Location = new System.Drawing.Point(12, 6);
            this.LabelControl_Tu_Ngay.Name = "LabelControl_Tu_Ngay";
            this.LabelControl_Tu_Ngay.Size = new System.Drawing.Size(100, 28);
            this.LabelControl_Tu_Ngay.TabIndex = 98;
            this.LabelControl_Tu_Ngay.Text = "From Date";
            this.LabelControl_Tu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl_Tu_Ngay.TextStringID = 273;

            // 
            // TextDisplay_Ma_Km
            // 
            this.TextDisplay_Ma_Km.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.TextDisplay_Ma_Km.BackColor = System.Drawing.SystemColors.Control;
            this.TextDisplay_Ma_Km.BorderStyle = BorderStyle.None;
            this.TextDisplay_Ma_Km.CheckTextSearched = false;
            this.TextDisplay_Ma_Km.Enabled = false;
            this.TextDisplay_Ma_Km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextDisplay_Ma_Km.ForeColor = System.Drawing.Color.Blue;
            this.TextDisplay_Ma_Km.Location = new System.Drawing.Point(229, 142);
            this.TextDisplay_Ma_Km.Name = "TextDisplay_Ma_Km";
            this.TextDisplay_Ma_Km.OldValue = null;
            this.TextDisplay_Ma_Km.Size = new System.Drawing.Size(670, 13);
            this.TextDisplay_Ma_Km.TabIndex = 5;
            this.TextDisplay_Ma_Km.Value = resources.GetObject("TextDisplay_Ma_Km");
            // 
            // TextSearch_Ma_Km
            // 
            this.TextSearch_Ma_Km.CharacterCasing = CharacterCasing.Upper;
            this.TextSearch_Ma_Km.CheckTextSearched = false;
            this.TextSearch_Ma_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearch_Ma_Km.EmptyIsValid = true;
            this.TextSearch_Ma_Km.FieldDisplay = "Ten_Kh";
            this.TextSearch_Ma_Km.FieldName = "";
            this.TextSearch_Ma_Km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextSearch_Ma_Km.FoundIsValid = true;
            this.TextSearch_Ma_Km.Location = new System.Drawing.Point(123, 138);
            this.TextSearch_Ma_Km.MaxLength = 32;
            this.TextSearch_Ma_Km.Name = "TextSearch_Ma_Km";
            this.TextSearch_Ma_Km.OldValue = null;
            this.TextSearch_Ma_Km.Size = new System.Drawing.Size(100, 20);
            this.TextSearch_Ma_Km.TabIndex = 5;
            this.TextSearch_Ma_Km.TableName = "V_DM_Hd";
            this.TextSearch_Ma_Km.TextDisplay = TextDisplay_Ma_Km;
            this.TextSearch_Ma_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch_Ma_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch_Ma_Km.Value = resources.GetObject("TextSearch_Ma_Km");
            // 
            // LabelControl_Ma_Km
            // 
            this.LabelControl_Ma_Km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl_Ma_Km.Location = new System.Drawing.Point(12, 134);
            this.LabelControl_Ma_Km.Name = "LabelControl_Ma_Km";
            this.LabelControl_Ma_Km.Size = new System.Drawing.Size(100, 28);
            this.LabelControl_Ma_Km.TabIndex = 105;
            this.LabelControl_Ma_Km.Text = "Ma_Nh_Dt Code";
            this.LabelControl_Ma_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl_Ma_Km.TextStringID = 427;

            // 
            // TextDisplay_Ma_NVGH
            // 
            this.TextDisplay_Ma_NVGH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDisplay_Ma_NVGH.BackColor = System.Drawing.SystemColors.Control;
            this.TextDisplay_Ma_NVGH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDisplay_Ma_NVGH.CheckTextSearched = false;
            this.TextDisplay_Ma_NVGH.Enabled = false;
            this.TextDisplay_Ma_NVGH.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextDisplay_Ma_NVGH.ForeColor = System.Drawing.Color.Blue;
            this.TextDisplay_Ma_NVGH.Location = new System.Drawing.Point(229, 46);
            this.TextDisplay_Ma_NVGH.Name = "TextDisplay_Ma_NVGH";
            this.TextDisplay_Ma_NVGH.OldValue = null;
            this.TextDisplay_Ma_NVGH.Size = new System.Drawing.Size(670, 13);
            this.TextDisplay_Ma_NVGH.TabIndex = 9;
            this.TextDisplay_Ma_NVGH.Value = resources.GetObject("TextDisplay_Ma_NVGH");
            // 
            // TextSearch_Ma_NVGH
            // 
            this.TextSearch_Ma_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearch_Ma_NVGH.CheckTextSearched = false;
            this.TextSearch_Ma_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearch_Ma_NVGH.EmptyIsValid = true;
            this.TextSearch_Ma_NVGH.FieldDisplay = "Ma_DvCs";
            this.TextSearch_Ma_NVGH.FieldName = "";
            this.TextSearch_Ma_NVGH.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextSearch_Ma_NVGH.FoundIsValid = true;
            this.TextSearch_Ma_NVGH.Location = new System.Drawing.Point(123, 42);
            this.TextSearch_Ma_NVGH.MaxLength = 32;
            this.TextSearch_Ma_NVGH.Name = "TextSearch_Ma_NVGH";
            this.TextSearch_Ma_NVGH.OldValue = null;
            this.TextSearch_Ma_NVGH.Size = new System.Drawing.Size(100, 20);
            this.TextSearch_Ma_NVGH.TabIndex = 2;
            this.TextSearch_Ma_NVGH.TableName = "V_DM_Nv";
            this.TextSearch_Ma_NVGH.TextDisplay = this.TextDisplay_Ma_NVGH;
            this.TextSearch_Ma_NVGH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch_Ma_NVGH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch_Ma_NVGH.Value = resources.GetObject("TextSearch_Ma_NVGH");
            // 
            // LabelControl_Ma_NVGH
            // 
            this.LabelControl_Ma_NVGH.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl_Ma_NVGH.Location = new System.Drawing.Point(12, 38);
            this.LabelControl_Ma_NVGH.Name = "LabelControl_Ma_NVGH";
            this.LabelControl_Ma_NVGH.Size = new System.Drawing.Size(100, 28);
            this.LabelControl_Ma_NVGH.TabIndex = 108;
            this.LabelControl_Ma_NVGH.Text = "Ship. Emp. Code";
            this.LabelControl_Ma_NVGH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl_Ma_NVGH.TextStringID = 425;

            // 
            // TextDisplay_Ma_NVBH
            // 
            this.TextDisplay_Ma_NVBH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDisplay_Ma_NVBH.BackColor = System.Drawing.SystemColors.Control;
            this.TextDisplay_Ma_NVBH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDisplay_Ma_NVBH.CheckTextSearched = false;
            this.TextDisplay_Ma_NVBH.Enabled = false;
            this.TextDisplay_Ma_NVBH.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextDisplay_Ma_NVBH.ForeColor = System.Drawing.Color.Blue;
            this.TextDisplay_Ma_NVBH.Location = new System.Drawing.Point(229, 78);
            this.TextDisplay_Ma_NVBH.Name = "TextDisplay_Ma_NVBH";
            this.TextDisplay_Ma_NVBH.OldValue = null;
            this.TextDisplay_Ma_NVBH.Size = new System.Drawing.Size(670, 13);
            this.TextDisplay_Ma_NVBH.TabIndex = 110;
            this.TextDisplay_Ma_NVBH.Value = resources.GetObject("TextDisplay_Ma_NVBH");
            // 
            // TextSearch_Ma_NVBH
            // 
            this.TextSearch_Ma_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearch_Ma_NVBH.CheckTextSearched = false;
            this.TextSearch_Ma_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearch_Ma_NVBH.EmptyIsValid = true;
            this.TextSearch_Ma_NVBH.FieldDisplay = "AbandonRow";
            this.TextSearch_Ma_NVBH.FieldName = "";
            this.TextSearch_Ma_NVBH.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextSearch_Ma_NVBH.FoundIsValid = true;
            this.TextSearch_Ma_NVBH.Location = new System.Drawing.Point(123, 74);
            this.TextSearch_Ma_NVBH.MaxLength = 32;
            this.TextSearch_Ma_NVBH.Name = "TextSearch_Ma_NVBH";
            this.TextSearch_Ma_NVBH.OldValue = null;
            this.TextSearch_Ma_NVBH.Size = new System.Drawing.Size(100, 20);
            this.TextSearch_Ma_NVBH.TabIndex = 3;
            this.TextSearch_Ma_NVBH.TableName = "V_DM_Nx";
            this.TextSearch_Ma_NVBH.TextDisplay = this.TextDisplay_Ma_NVBH;
            this.TextSearch_Ma_NVBH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch_Ma_NVBH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch_Ma_NVBH.Value = resources.GetObject("TextSearch_Ma_NVBH");
            // 
            // LabelControl_Ma_NVBH
            // 
            this.LabelControl_Ma_NVBH.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelControl_Ma_NVBH.Location = new System.Drawing.Point(12, 70);
            this.LabelControl_Ma_NVBH.Name = "LabelControl_Ma_NVBH";
            this.LabelControl_Ma_NVBH.Size = new System.Drawing.Size(100, 28);
            this.LabelControl_Ma_NVBH.TabIndex = 111;
            this.LabelControl_Ma_NVBH.Text = "Sale Emp. Code";
            this.LabelControl_Ma_NVBH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl_Ma_NVBH.TextStringID = 426;

            // 
            // FormVTH01HDBViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "1>50";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVTH01HDBViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
