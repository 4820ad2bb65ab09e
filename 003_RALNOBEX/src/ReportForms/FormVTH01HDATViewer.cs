/*
 * Runs a period-by-period sales summary report inside the FormReportViewer shell. The user picks a
 * date range, a period length in months and optional lookup filters. OnMakeReport fetches the
 * table from ReportDataAccess.VTH01HDA_Get and builds four fixed grid columns plus six per period,
 * and OnPrint lays the same periods out on A4 landscape pages. Both methods split the range with
 * the same month-stepping loop, so the three-digit period suffixes in the grid and the printout
 * match only while the two loops stay identical. Extra filters live in private fields that start
 * as DBNull.Value, are edited through OnExpression's dialog, and flow into the query and into the
 * detail viewer that OnShowDetail opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
public class FormVTH01HDATViewer : FormReportViewer
{
    #region Constructors
        /// <summary>
        /// Seeds the date range from the shared EZInstance working dates. OnMakeReport writes the
        /// chosen range back, so later forms that read these values see the last range used.
        /// </summary>
        public FormVTH01HDATViewer()
        {
            // Must run first, because the date controls are created here and are null until then.
            InitializeComponent();

            // Che ngay mac dinh
            this.txtStopDate.Value = EZInstance.StartWorkingDate;
            // txtStopDate holds the start of the range and txtEndDate its end; every period loop
            // below starts from txtStopDate.
            this.txtEndDate.Value = EZInstance.EndWorkingDate;
        }
    #endregion

    #region Contructers Overide Methods
    /// <summary>
    /// Releases the component container only when disposing managed resources and when it exists,
    /// then lets the base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Methods
    /// <summary>
    /// Each TextSearch looks up codes in its TableName and shows the FieldDisplay value in the
    /// read-only TextControl named by TextDisplay. The date boxes use a ##/##/#### mask, and
    /// txtMonths starts at 1, so the default period is one month.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01HDATViewer));
        PublicClass.DynamicFontColorClass c1 = new PublicClass.DynamicFontColorClass();
        this.txtNhom_Kh_Name = new Controls.TextControl();
        this.txtMa_Nh_Dt = new Controls.TextSearch();
        this.lblMa_Nh_Dt = new Controls.LabelControl();
        this.txtEndDate = new Controls.TextDate();
        this.lblEndDate = new Controls.LabelControl();
        this.txtStopDate = new Controls.TextDate();
        this.lblStopDate = new Controls.LabelControl();
        this.txtMa_Km_Name = new Controls.TextControl();
        this.txtMa_Km = new Controls.TextSearch();
        this.lblMa_Km = new Controls.LabelControl();
        this.txtMa_Nx_Name = new Controls.TextControl();
        this.txtMa_Nx = new Controls.TextSearch();
        this.lblMa_Nx = new Controls.LabelControl();
        this.txtTen_Kh = new Controls.TextControl();
        this.txtTen_Kh_Search = new Controls.TextSearch();
        this.lblTen_Kh_Search = new Controls.LabelControl();
        this.txtMonths = new Controls.TextNumeric();
        this.lblMonths = new Controls.LabelControl();
        this.ReportContainer.Panel1.SuspendLayout();
        this.ReportContainer.SuspendLayout();
        this.SuspendLayout();
        //
        //ReportContainer_Panel1
        //
        this.ReportContainer.Panel1.Controls.Add(this.txtMonths);
        this.ReportContainer.Panel1.Controls.Add(this.lblMonths);
        this.ReportContainer.Panel1.Controls.Add(this.txtTen_Kh);
        this.ReportContainer.Panel1.Controls.Add(this.txtTen_Kh_Search);
        this.ReportContainer.Panel1.Controls.Add(this.lblTen_Kh_Search);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nx_Name);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nx);
        this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nx);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Km_Name);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Km);
        this.ReportContainer.Panel1.Controls.Add(this.lblMa_Km);
        this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
        this.ReportContainer.Panel1.Controls.Add(this.lblEndDate);
        this.ReportContainer.Panel1.Controls.Add(this.txtStopDate);
        this.ReportContainer.Panel1.Controls.Add(this.lblStopDate);
        this.ReportContainer.Panel1.Controls.Add(this.txtNhom_Kh_Name);
        this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt);
        this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Dt);
        this.ReportContainer.SplitterDistance = 168;
        //
        //txtNhom_Kh_Name
        //
        this.txtNhom_Kh_Name.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtNhom_Kh_Name.BackColor = System.Drawing.SystemColors.Control;
        this.txtNhom_Kh_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtNhom_Kh_Name.CheckTextSearched = false;
        this.txtNhom_Kh_Name.Enabled = false;
        this.txtNhom_Kh_Name.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtNhom_Kh_Name.ForeColor = System.Drawing.Color.Blue;
        this.txtNhom_Kh_Name.Location = new System.Drawing.Point(229, 109);
        this.txtNhom_Kh_Name.Name = "txtNhom_Kh_Name";
        this.txtNhom_Kh_Name.OldValue = null;
        this.txtNhom_Kh_Name.Size = new System.Drawing.Size(670, 13);
        this.txtNhom_Kh_Name.TabIndex = 7;
        this.txtNhom_Kh_Name.Value = resources.GetObject("txtNhom_Kh_Name.Value");
        //
        //txtMa_Nh_Dt
        //
        this.txtMa_Nh_Dt.CharacterCasing = CharacterCasing.Upper;
        this.txtMa_Nh_Dt.CheckTextSearched = false;
        this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
        this.txtMa_Nh_Dt.EmptyIsValid = true;
        this.txtMa_Nh_Dt.FieldDisplay = "Ma_Nh_Dt_01";
        this.txtMa_Nh_Dt.FieldName = string.Empty;
        this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtMa_Nh_Dt.FoundIsValid = true;
        this.txtMa_Nh_Dt.Location = new System.Drawing.Point(123, 106);
        this.txtMa_Nh_Dt.MaxLength = 32;
        this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
        this.txtMa_Nh_Dt.OldValue = null;
        this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
        this.txtMa_Nh_Dt.TabIndex = 5;
        this.txtMa_Nh_Dt.TableName = "DM_NH_DT_01";
        this.txtMa_Nh_Dt.TextDisplay = this.txtNhom_Kh_Name;
        this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
        this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
        this.txtMa_Nh_Dt.Value = resources.GetObject("txtMa_Nh_Dt.Value");
        //
        //lblMa_Nh_Dt
        //
        this.lblMa_Nh_Dt.Font = new System.Drawing.Font("Arial", 8.25f);
        this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 102);
        this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
        this.lblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
        this.lblMa_Nh_Dt.TabIndex = 87;
        this.lblMa_Nh_Dt.Text = "GL033";
        this.lblMa_Nh_Dt.TextAlign = ContentAlignment.MiddleLeft;
        this.lblMa_Nh_Dt.TextStringID = 332;
        //
        //txtEndDate
        //
        this.txtEndDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
        this.txtEndDate.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
        this.txtEndDate.Location = new System.Drawing.Point(351, 10);
        this.txtEndDate.Mask = "##/##/####";
        this.txtEndDate.Name = "txtEndDate";
        this.txtEndDate.OldValue = null;
        this.txtEndDate.Size = new System.Drawing.Size(100, 20);
        this.txtEndDate.TabIndex = 1;
        this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
        //
        //lblEndDate
        //
        this.lblEndDate.Font = new System.Drawing.Font("Arial", 8.25f);
        this.lblEndDate.Location = new System.Drawing.Point(245, 6);
        this.lblEndDate.Name = "lblEndDate";
        this.lblEndDate.Size = new System.Drawing.Size(100, 28);
        this.lblEndDate.TabIndex = 97;
        this.lblEndDate.Text = "NGAY DEN";
        this.lblEndDate.TextAlign = ContentAlignment.MiddleRight;
        this.lblEndDate.TextStringID = 272;
        //
        //txtStopDate
        //
        this.txtStopDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
        this.txtStopDate.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtStopDate.InsertKeyMode = InsertKeyMode.Overwrite;
        this.txtStopDate.Location = new System.Drawing.Point(123, 10);
        this.txtStopDate.Mask = "##/##/####";
        this.txtStopDate.Name = "txtStopDate";
        this.txtStopDate.OldValue = null;
        this.txtStopDate.Size = new System.Drawing.Size(100, 20);
        this.txtStopDate.TabIndex = 0;
        this.txtStopDate.Value = resources.GetObject("txtStopDate.Value");
        //
        //lblStopDate
        //
        this.lblStopDate.Font = new System.Drawing.Font("Arial", 8.25f);
        this.lblStopDate.Location = new System.Drawing.Point(12, 6);
        this.lblStopDate.Name = "lblStopDate";
        this.lblStopDate.Size = new System.Drawing.Size(100, 28);
        this.lblStopDate.TabIndex = 98;
        this.lblStopDate.Text = "NGAY TU";
        this.lblStopDate.TextAlign = ContentAlignment.MiddleLeft;
        this.lblStopDate.TextStringID = 273;
        //
        //txtMa_Km_Name
        //
        this.txtMa_Km_Name.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtMa_Km_Name.BackColor = System.Drawing.SystemColors.Control;
        this.txtMa_Km_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtMa_Km_Name.CheckTextSearched = false;
        this.txtMa_Km_Name.Enabled = false;
        this.txtMa_Km_Name.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtMa_Km_Name.ForeColor = System.Drawing.Color.Blue;
        this.txtMa_Km_Name.Location = new System.Drawing.Point(229, 141);
        this.txtMa_Km_Name.Name = "txtMa_Km_Name";
        this.txtMa_Km_Name.OldValue = null;
        this.txtMa_Km_Name.Size = new System.Drawing.Size(670, 13);
        this.txtMa_Km_Name.TabIndex = 5;
        this.txtMa_Km_Name.Value = resources.GetObject("txtMa_Km_Name.Value");
        //
        //txtMa_Km
        //
        this.txtMa_Km.CharacterCasing = CharacterCasing.Upper;
        this.txtMa_Km.CheckTextSearched = false;
        this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
        this.txtMa_Km.EmptyIsValid = true;
        this.txtMa_Km.FieldDisplay = "Ten_Km";
        this.txtMa_Km.FieldName = string.Empty;
        this.txtMa_Km.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtMa_Km.FoundIsValid = true;
        this.txtMa_Km.Location = new System.Drawing.Point(123, 138);
        this.txtMa_Km.MaxLength = 32;
        this.txtMa_Km.Name = "txtMa_Km";
        this.txtMa_Km.OldValue = null;
        this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
        this.txtMa_Km.TabIndex = 6;
        this.txtMa_Km.TableName = "DM_KM";
        this.txtMa_Km.TextDisplay = this.txtMa_Km_Name;
        this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
        this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
        this.txtMa_Km.Value = resources.GetObject("txtMa_Km.Value");
        //
        //lblMa_Km
        //
        this.lblMa_Km.Font = new System.Drawing.Font("Arial", 8.25f);
        this.lblMa_Km.Location = new System.Drawing.Point(12, 134);
        this.lblMa_Km.Name = "lblMa_Km";
        this.lblMa_Km.Size = new System.Drawing.Size(100, 28);
        this.lblMa_Km.TabIndex = 105;
        this.lblMa_Km.Text = "FM123";
        this.lblMa_Km.TextAlign = ContentAlignment.MiddleLeft;
        this.lblMa_Km.TextStringID = 427;
        //
        //txtMa_Nx_Name
        //
        this.txtMa_Nx_Name.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtMa_Nx_Name.BackColor = System.Drawing.SystemColors.Control;
        this.txtMa_Nx_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtMa_Nx_Name.CheckTextSearched = false;
        this.txtMa_Nx_Name.Enabled = false;
        this.txtMa_Nx_Name.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtMa_Nx_Name.ForeColor = System.Drawing.Color.Blue;
        this.txtMa_Nx_Name.Location = new System.Drawing.Point(229, 45);
        this.txtMa_Nx_Name.Name = "txtMa_Nx_Name";
        this.txtMa_Nx_Name.OldValue = null;
        this.txtMa_Nx_Name.Size = new System.Drawing.Size(670, 13);
        this.txtMa_Nx_Name.TabIndex = 9;
        this.txtMa_Nx_Name.Value = resources.GetObject("txtMa_Nx_Name.Value");
        //
        //txtMa_Nx
        //
        this.txtMa_Nx.CharacterCasing = CharacterCasing.Upper;
        this.txtMa_Nx.CheckTextSearched = false;
        this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
        this.txtMa_Nx.EmptyIsValid = true;
        this.txtMa_Nx.FieldDisplay = "Ten_Nx_Dv";
        this.txtMa_Nx.FieldName = string.Empty;
        this.txtMa_Nx.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtMa_Nx.FoundIsValid = true;
        this.txtMa_Nx.Location = new System.Drawing.Point(123, 42);
        this.txtMa_Nx.MaxLength = 32;
        this.txtMa_Nx.Name = "txtMa_Nx";
        this.txtMa_Nx.OldValue = null;
        this.txtMa_Nx.Size = new System.Drawing.Size(100, 20);
        this.txtMa_Nx.TabIndex = 3;
        this.txtMa_Nx.TableName = "DM_NX_DV";
        this.txtMa_Nx.TextDisplay = this.txtMa_Nx_Name;
        this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
        this.txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
        this.txtMa_Nx.Value = resources.GetObject("txtMa_Nx.Value");
        //
        //lblMa_Nx
        //
        this.lblMa_Nx.Font = new System.Drawing.Font("Arial", 8.25f);
        this.lblMa_Nx.Location = new System.Drawing.Point(12, 38);
        this.lblMa_Nx.Name = "lblMa_Nx";
        this.lblMa_Nx.Size = new System.Drawing.Size(100, 28);
        this.lblMa_Nx.TabIndex = 108;
        this.lblMa_Nx.Text = "GL013";
        this.lblMa_Nx.TextAlign = ContentAlignment.MiddleLeft;
        this.lblMa_Nx.TextStringID = 425;
        //
        //txtTen_Kh
        //
        this.txtTen_Kh.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtTen_Kh.BackColor = System.Drawing.SystemColors.Control;
        this.txtTen_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtTen_Kh.CheckTextSearched = false;
        this.txtTen_Kh.Enabled = false;
        this.txtTen_Kh.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtTen_Kh.ForeColor = System.Drawing.Color.Blue;
        this.txtTen_Kh.Location = new System.Drawing.Point(229, 77);
        this.txtTen_Kh.Name = "txtTen_Kh";
        this.txtTen_Kh.OldValue = null;
        this.txtTen_Kh.Size = new System.Drawing.Size(670, 13);
        this.txtTen_Kh.TabIndex = 110;
        this.txtTen_Kh.Value = resources.GetObject("txtTen_Kh.Value");
        //
        //txtTen_Kh_Search
        //
        this.txtTen_Kh_Search.CharacterCasing = CharacterCasing.Upper;
        this.txtTen_Kh_Search.CheckTextSearched = false;
        this.txtTen_Kh_Search.DisabledForeColor = System.Drawing.Color.Empty;
        this.txtTen_Kh_Search.EmptyIsValid = true;
        this.txtTen_Kh_Search.FieldDisplay = "Ten_Kh";
        this.txtTen_Kh_Search.FieldName = string.Empty;
        this.txtTen_Kh_Search.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtTen_Kh_Search.FoundIsValid = true;
        this.txtTen_Kh_Search.Location = new System.Drawing.Point(123, 74);
        this.txtTen_Kh_Search.MaxLength = 32;
        this.txtTen_Kh_Search.Name = "txtTen_Kh_Search";
        this.txtTen_Kh_Search.OldValue = null;
        this.txtTen_Kh_Search.Size = new System.Drawing.Size(100, 20);
        this.txtTen_Kh_Search.TabIndex = 4;
        this.txtTen_Kh_Search.TableName = "DM_KH";
        this.txtTen_Kh_Search.TextDisplay = this.txtTen_Kh;
        this.txtTen_Kh_Search.UserTextLength = EZInstance.TextControlLength.ItemCode;
        this.txtTen_Kh_Search.UserTrimMode = EZInstance.TextControlTrimMode.All;
        this.txtTen_Kh_Search.Value = resources.GetObject("txtTen_Kh_Search.Value");
        //
        //lblTen_Kh_Search
        //
        this.lblTen_Kh_Search.Font = new System.Drawing.Font("Arial", 8.25f);
        this.lblTen_Kh_Search.Location = new System.Drawing.Point(12, 70);
        this.lblTen_Kh_Search.Name = "lblTen_Kh_Search";
        this.lblTen_Kh_Search.Size = new System.Drawing.Size(100, 28);
        this.lblTen_Kh_Search.TabIndex = 111;
        this.lblTen_Kh_Search.Text = "CA090";
        this.lblTen_Kh_Search.TextAlign = ContentAlignment.MiddleLeft;
        this.lblTen_Kh_Search.TextStringID = 426;
        //
        //txtMonths
        //
        this.txtMonths.Font = new System.Drawing.Font("Arial", 8.25f);
        this.txtMonths.Location = new System.Drawing.Point(602, 10);
        this.txtMonths.Name = "txtMonths";
        this.txtMonths.NumericValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.txtMonths.OldValue = null;
        this.txtMonths.Size = new System.Drawing.Size(40, 20);
        this.txtMonths.TabIndex = 2;
        this.txtMonths.Text = "1";
        this.txtMonths.TextAlign = HorizontalAlignment.Right;
        this.txtMonths.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
        this.txtMonths.Value =  (decimal)1;
        //
        //lblMonths
        //
        this.lblMonths.Font = new System.Drawing.Font("Arial", 8.25f);
        this.lblMonths.Location = new System.Drawing.Point(496, 6);
        this.lblMonths.Name = "lblMonths";
        this.lblMonths.Size = new System.Drawing.Size(100, 28);
        this.lblMonths.TabIndex = 112;
        this.lblMonths.Text = "MONTHS";
        this.lblMonths.TextAlign = ContentAlignment.MiddleRight;
        this.lblMonths.TextStringID = 1596;
        //
        //FormVTH01HDATViewer
        //
        this.ClientSize = new System.Drawing.Size(1006, 688);
        c1.DynamicBackColor = System.Drawing.Color.White;
        c1.DynamicFontColor = System.Drawing.Color.Black;
        c1.DynamicFontColorCondition = "1=1";
        c1.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
        this.DynamicFontColors.Add(c1);
        this.Name = "FormVTH01HDATViewer";
        this.ReportContainer.Panel1.ResumeLayout(false);
        this.ReportContainer.Panel1.PerformLayout();
        this.ReportContainer.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// Builds a fixed ten-column layout. Each entry holds the column name, the header text
    /// (GetTextString pieces joined by newlines), the data type, a numeric format or null, a flag
    /// and a width. OnMakeReport replaces LocalColNames with its own per-period list and calls
    /// base.OnGenerateColumns directly, so the single So_Luong/TT_Nt_* columns here do not appear
    /// once a report has been made.
    /// </summary>
    protected override void OnGenerateColumns()
    {
        // Cleared first so that repeated calls do not stack duplicate language entries; Ma_Ct
        // serves the local language and Ten_Ct the foreign one.
        this.DynamicLanguageColumns.Clear();
        this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ma_Ct"));
        this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Ct"));

        this.LocalColNames = new object[][] {
			new object[] {"Stt", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true), PublicClass.eDataType.Int, null, false, 80},
			new object[] {"Ma_Ct", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, false) + "\n" + EZInstance.GetTextString(622, true), PublicClass.eDataType.Varchar, null, false, 250},
			new object[] {"Ten_Ct", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, false) + "\n" + EZInstance.GetTextString(623, true), PublicClass.eDataType.Varchar, null, false, 250},
			new object[] {"Ty_Gia", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true), PublicClass.eDataType.Numeric, null, false, 40},
			new object[] {"So_Luong", EZInstance.GetTextString(335, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.Quantity, false, 90},
			new object[] {"TT_Nt_QDTH", EZInstance.GetTextString(1371, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.LocalAmount, false, 110},
			new object[] {"TT_Nt_BTH", EZInstance.GetTextString(570, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.LocalAmount, false, 110},
			new object[] {"TT_Nt_CK", EZInstance.GetTextString(354, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.LocalAmount, false, 110},
			new object[] {"TT_Nt_TL", EZInstance.GetTextString(403, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.LocalAmount, false, 110},
			new object[] {"TT_Nt_TT", EZInstance.GetTextString(1372, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.LocalAmount, false, 110}
		};
        // The base class turns LocalColNames into grid columns, so it must run after the array is
        // assigned.
        base.OnGenerateColumns();
    }

    protected override void OnMakeReport()
    {
        // Both date boxes must hold a DateTime here or the cast throws. The range is written back
        // to the shared working dates before the query runs.
        EZInstance.StartWorkingDate = (System.DateTime)txtStopDate.Value;
        EZInstance.EndWorkingDate =  (System.DateTime) txtEndDate.Value;
        // Builds the range caption as four newline-separated lines: the from-label, the start date
        // as dd/MM/yyyy, the to-label and the end date. OnPrint prints this string unchanged.
        this.DateTimeString = EZInstance.GetReportString(273) +
            "\n" + string.Format("{0:dd/MM/yyyy}", txtStopDate.Value) + "\n" + EZInstance.GetReportString(1322) +
            "\n" + string.Format("{0:dd/MM/yyyy}", txtEndDate.Value);

        NorvaVel.ReportDataAccess objReports = new NorvaVel.ReportDataAccess();
        // Mixes the dialog fields (_Ma_Km, _Ma_Nx, _Ma_Nh_Dt and others) with the on-form lookup
        // values and passes the month count. The loop below names grid columns So_Luong001,
        // TT_Nt_QDTH001 and so on, and these are expected to match the per-period columns in the
        // returned table.
        this.LocalTable = objReports.VTH01HDA_Get(EZInstance.Subsidiaries, this._Ma_Ct_List, txtStopDate.Value, txtEndDate.Value, this._So_Ct1, this._So_Ct2, this._TTien_Nt1, this._TTien_Nt2, this._Ma_Nh_Dt, this.txtMa_Km.Value, this.txtMa_Nx.Value, this.txtTen_Kh_Search.Value, this.txtMa_Nh_Dt.Value, this._Ma_Bp, this._Ma_NVBH, this._Ma_NVGH, this._Ma_Hd, this._Ma_Km, this._Ma_Nx, this.txtMonths.Value, EZInstance.DefLanguage);
        // Restarts the layout from the four fixed columns; the loop then appends six columns per
        // period.
        this.LocalColNames = new object[][] {
			new object[] {"Stt", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true), PublicClass.eDataType.Int, null, false, 80},
			new object[] {"Ma_Ct", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, false) + "\n" + EZInstance.GetTextString(622, true), PublicClass.eDataType.Varchar, null, false, 250},
			new object[] {"Ten_Ct", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, false) + "\n" + EZInstance.GetTextString(623, true), PublicClass.eDataType.Varchar, null, false, 250},
			new object[] {"Ty_Gia", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true), PublicClass.eDataType.Numeric, null, false, 40}
		};

        System.DateTime Temp;
        int IntPhase;
        string StrPhase;
        Temp = (System.DateTime) this.txtStopDate.Value;
        IntPhase = 0;
        StrPhase = string.Empty;
        // Steps through the range one period of txtMonths months at a time. Example: 01/01 to
        // 31/03 with 1 month gives periods ending 31/01, 28/02 (or 29/02) and 31/03, so three sets
        // of columns. A start equal to the end, or a month count of 0 or less, gives none.
        while (Temp < (System.DateTime) txtEndDate.Value && (int)this.txtMonths.NumericValue > 0)
        {
            IntPhase += 1;
            StrPhase = IntPhase.ToString();
            // Left-pads the period number to three digits with two guarded inserts: 1 becomes
            // "001", 12 becomes "012", and 123 stays as it is.
            StrPhase = StrPhase.Length < 3 ? StrPhase.Insert(0, "0") : StrPhase;
            StrPhase = StrPhase.Length < 3 ? StrPhase.Insert(0, "0") : StrPhase;
            // A period ends at its start plus N months minus one day, clipped to the end date.
            // Adding the day back after the columns are appended makes the next period start the
            // day after this one ends.
            Temp = Temp.AddMonths((int)this.txtMonths.NumericValue);
            Temp = Temp.AddDays(-1);
            Temp = Temp > (System.DateTime) txtEndDate.Value ? (System.DateTime) txtEndDate.Value : Temp;
            // Each period adds six entries in this order, quantity first and then five amount
            // columns. Every name carries the padded suffix, and every header starts with the
            // plain period number.
            this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] { "So_Luong" + StrPhase, IntPhase.ToString() + "\n" + EZInstance.GetTextString(335, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.Quantity, false, 90 });
            this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] { "TT_Nt_QDTH" + StrPhase, IntPhase.ToString() + "\n" + EZInstance.GetTextString(1371, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.LocalAmount, false, 110 });
            this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] { "TT_Nt_BTH" + StrPhase, IntPhase.ToString() + "\n" + EZInstance.GetTextString(570, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.LocalAmount, false, 110 });
            this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] { "TT_Nt_CK" + StrPhase, IntPhase.ToString() + "\n" + EZInstance.GetTextString(354, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.LocalAmount, false, 110 });
            this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] { "TT_Nt_TL" + StrPhase, IntPhase.ToString() + "\n" + EZInstance.GetTextString(403, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.LocalAmount, false, 110 });
            this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] { "TT_Nt_TT" + StrPhase, IntPhase.ToString() + "\n" + EZInstance.GetTextString(1372, true), PublicClass.eDataType.Numeric, EZInstance.TextNumericFormat.LocalAmount, false, 110 });
            Temp = Temp.AddDays(1);
        }
        // Calls the base directly, bypassing this class's OnGenerateColumns override, so the grid
        // receives the per-period list just built.
        base.OnGenerateColumns();

        // Runs last, once LocalTable and the column list are both in place.
        base.OnMakeReport();
    }

    /// <summary>
    /// Opens a FormVCT01HDViewer for the selected grid row. It passes the current range, the lookup
    /// filters and the dialog fields, plus the row's Ma_Ct and its trimmed Ten_Ct.
    /// </summary>
    protected override void OnShowDetail()
    {
        // Expects a current row bound to a DataRowView that carries Ma_Ct, Ten_Ct and Is_VAT
        // columns; otherwise the cast or the indexers throw.
        DataRow Current = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
        object Ma_Ct = Current["Ma_Ct"];
        object So_Ct = Current["Ten_Ct"];
        object Is_VAT = Current["Is_VAT"];

        // A DBNull or empty Ma_Ct converts to an empty string, so such rows open nothing.
        if (string.IsNullOrEmpty(Ma_Ct.ToString()))
        {
            return;
        }
        FormVCT01HDViewer frmViewer;
        // Is_VAT decides which constructor slots receive the row's values. With "1" they take the
        // place of the customer search code and name, and the group pair comes from txtMa_Nh_Dt.
        // Otherwise they take the place of the group pair, and the customer pair comes from
        // txtTen_Kh_Search.
        if (Is_VAT.ToString() == "1")
        {
            frmViewer = new FormVCT01HDViewer(this.txtStopDate.Value, this.txtEndDate.Value, this._So_Ct1, this._So_Ct2, this._TTien_Nt1, this._TTien_Nt2, this._Ma_Nh_Dt, this._Ten_Nh_Dt, this.txtMa_Km.Value, this.txtMa_Km_Name.Value, Ma_Ct, So_Ct.ToString().Trim(), this.txtMa_Nx.Value, this.txtMa_Nx_Name.Value, this.txtMa_Nh_Dt.Value, this.txtNhom_Kh_Name.Value, this._Ma_Bp, this._Ten_Bp, this._Ma_NVBH, this._Ten_NVBH, this._Ma_NVGH, this._Ten_NVGH, this._Ma_Hd, this._Ten_Hd, this._Ma_Km, this._Ten_Km, this._Ma_Nx, this._Ten_Nx, this.CurrencyIndex);
        }
        else
        {
            frmViewer = new FormVCT01HDViewer(this.txtStopDate.Value, this.txtEndDate.Value, this._So_Ct1, this._So_Ct2, this._TTien_Nt1, this._TTien_Nt2, this._Ma_Nh_Dt, this._Ten_Nh_Dt, this.txtMa_Km.Value, this.txtMa_Km_Name.Value, this.txtTen_Kh_Search.Value, this.txtTen_Kh.Value, this.txtMa_Nx.Value, this.txtMa_Nx_Name.Value, Ma_Ct, So_Ct.ToString().Trim(), this._Ma_Bp, this._Ten_Bp, this._Ma_NVBH, this._Ten_NVBH, this._Ma_NVGH, this._Ten_NVGH, this._Ma_Hd, this._Ten_Hd, this._Ma_Km, this._Ten_Km, this._Ma_Nx, this._Ten_Nx, this.CurrencyIndex);
        }
        // Titles and the VTH01H_Detail layout are set before Show. Show is modeless, so this form
        // stays usable while the detail form is open.
        frmViewer.TitleText = EZInstance.GetTextString(1423);
        frmViewer.ReportTitle = EZInstance.GetReportString(1423);
        frmViewer.ReportFile = "VTH01H_Detail";
        frmViewer.Show();
    }

    /// <summary>
    /// Builds a Stimulsoft report in code: filter captions first, then fixed columns ending at x =
    /// 11.08 (9.88 + 1.2), then six columns per period using the same loop as OnMakeReport. The
    /// result goes to OnPrintRuntime.
    /// </summary>
    protected override void OnPrint(bool pb_Printed)
    {
        DynamicReportClass objReport = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, this.ReportTitle.ToUpper(), this.ReportSerial, this.LocalTable, this.DataGridBrowser, "Stt");

        //Stimulsoft - Create Report
        objReport.CreateDateTimeTextbox(this.DateTimeString);
        // Each filter caption is added only when its lookup holds a code. It shows the label, the
        // merged name and the code in brackets.
        if (!string.IsNullOrEmpty(txtMa_Nx.Value.ToString()))
        {
            objReport.CreateDateTimeTextbox(EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(this.txtMa_Nx_Name.Value, this.txtMa_Nx.GetFieldData("Ten_Nx_Dv")) + " (" + this.txtMa_Nx.Value + ")");
        }
        if (!string.IsNullOrEmpty(txtTen_Kh_Search.Value.ToString()))
        {
            objReport.CreateDateTimeTextbox(EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(this.txtTen_Kh.Value, this.txtTen_Kh_Search.GetFieldData("Ten_Kh")) + " (" + this.txtTen_Kh_Search.Value + ")");
        }
        if (!string.IsNullOrEmpty(txtMa_Km.Value.ToString()))
        {
            objReport.CreateDateTimeTextbox(EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(this.txtMa_Km_Name.Value, this.txtMa_Km.GetFieldData("Ten_Km")) + " (" + this.txtMa_Km.Value + ")");
        }

        //Tao tieu de
        objReport.HeaderBand.Height = 1.5;

        //Tao tieu de header
        objReport.CreateHeaderTextbox(EZInstance.GetReportString(568), 0, 0, 11.08, 0.5);

        //Tao cac columns
        objReport.CreateColumn(EZInstance.GetReportString(644), "stt", "Stt", 0, 0.5, 2.5, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left, null);
        // Code and name share one printed column from 2.5 to 9.88 (2.5 + 7.38).
        objReport.CreateColumn(EZInstance.GetReportString(1184), "Nvarchar", EZInstance.MergeReportString(true, "Ma_Ct", "Ten_Ct"), 2.5, 0.5, 7.38, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left, null);
        objReport.CreateColumn(EZInstance.GetReportString(334), "Numeric", "Ty_Gia", 9.88, 0.5, 1.2, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left, null);

        //Tao tieu de footer:
        objReport.PrintCreator(2);
        objReport.PrintChiefAccountant(17.7);

        System.DateTime Temp;
        int IntPhase;
        double DecPosition, ToaDo;
        // MinWC is the width of one period column. On the first page it is 2.77, and 6 × 2.77 =
        // 16.62 fills 11.08 to 27.7. On later pages it is 2.31, and two periods share the 27.7
        // width at 6 × 2.31 = 13.86 each.
        double MinWC = 2.77;
        string StrPhase;
        Temp = (System.DateTime) this.txtStopDate.Value;
        IntPhase = 0;
        // DecPosition tracks the slot on the current extra page: -1 means a new page is needed, 0
        // the left half and 1 the right half.
        DecPosition = -1;
        ToaDo = 11.08;
        StrPhase = string.Empty;
        // Uses the same stepping as OnMakeReport, so IntPhase and StrPhase here name the same
        // periods.
        while (Temp < (System.DateTime) txtEndDate.Value && (int)this.txtMonths.NumericValue > 0)
        {
            IntPhase += 1;
            StrPhase = IntPhase.ToString();
            StrPhase = StrPhase.Length < 3 ? StrPhase.Insert(0, "0") : StrPhase;
            StrPhase = StrPhase.Length < 3 ? StrPhase.Insert(0, "0") : StrPhase;

            Temp = Temp.AddMonths((int)this.txtMonths.NumericValue);
            Temp = Temp.AddDays(-1);
            Temp = Temp > (System.DateTime) txtEndDate.Value ? (System.DateTime) txtEndDate.Value : Temp;

            //Tieu de reset day, page breack:
            if (IntPhase < 2)
            {
                //Tao tieu de header
                objReport.CreateHeaderTextbox(EZInstance.GetReportString(1738) + ": " + IntPhase.ToString(), ToaDo + (IntPhase - 1) * MinWC * 6, 0, MinWC * 6, 0.5);
                //Tao cac columns
                objReport.CreateColumn(EZInstance.GetReportString(335), ((IntPhase - 1) * 6 + 1).ToString(), "So_Luong" + StrPhase + "_1", ToaDo + (IntPhase - 1) * 6 * MinWC, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
                // Only period 1 goes on the first page, right after the fixed columns, with a
                // header 16.62 wide. Period p numbers its columns (p - 1) × 6 + 1 to (p - 1) × 6 +
                // 6, so period 1 gets 1 to 6 and period 2 gets 7 to 12. Bound fields are the
                // padded names with "_1" appended, such as So_Luong001_1.
                objReport.CreateColumn(EZInstance.GetReportString(1371), ((IntPhase - 1) * 6 + 2).ToString(), "TT_Nt_QDTH" + StrPhase + "_1", ToaDo + (IntPhase - 1) * 6 * MinWC + MinWC, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                objReport.CreateColumn(EZInstance.GetReportString(570), ((IntPhase - 1) * 6 + 3).ToString(), "TT_Nt_BTH" + StrPhase + "_1", ToaDo + (IntPhase - 1) * 6 * MinWC + MinWC * 2, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                objReport.CreateColumn(EZInstance.GetReportString(354), ((IntPhase - 1) * 6 + 4).ToString(), "TT_Nt_CK" + StrPhase + "_1", ToaDo + (IntPhase - 1) * 6 * MinWC + MinWC * 3, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                objReport.CreateColumn(EZInstance.GetReportString(403), ((IntPhase - 1) * 6 + 5).ToString(), "TT_Nt_TL" + StrPhase + "_1", ToaDo + (IntPhase - 1) * 6 * MinWC + MinWC * 4, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                objReport.CreateColumn(EZInstance.GetReportString(1372), ((IntPhase - 1) * 6 + 6).ToString(), "TT_Nt_TT" + StrPhase + "_1", ToaDo + (IntPhase - 1) * 6 * MinWC + MinWC * 5, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
            }
            else
            {
                // From period 2 on, each new page takes two periods. Period 2 opens a page and
                // uses the left half (ToaDo 0), period 3 uses the right half (ToaDo 13.86), and
                // DecPosition then returns to -1 so that period 4 opens another page.
                MinWC = 2.31;
                if (DecPosition == -1)
                {
                    // The new page repeats the 1.5 header band height set for the first page.
                    objReport.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                    objReport.HeaderBand.Height = 1.5;
                }
                DecPosition += 1;
                ToaDo = DecPosition * MinWC * 6;
                if (DecPosition < 1)
                {
                    //Tao tieu de header
                    objReport.CreateHeaderTextbox(EZInstance.GetReportString(1738) + ": " + IntPhase.ToString(), ToaDo, 0, MinWC * 6, 0.5);
                    //Tao cac columns
                    objReport.CreateColumn(EZInstance.GetReportString(335), ((IntPhase - 1) * 6 + 1).ToString(), "So_Luong" + StrPhase + "_1", ToaDo, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
                    objReport.CreateColumn(EZInstance.GetReportString(1371), ((IntPhase - 1) * 6 + 2).ToString(), "TT_Nt_QDTH" + StrPhase + "_1", ToaDo + MinWC, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objReport.CreateColumn(EZInstance.GetReportString(570), ((IntPhase - 1) * 6 + 3).ToString(), "TT_Nt_BTH" + StrPhase + "_1", ToaDo + MinWC * 2, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objReport.CreateColumn(EZInstance.GetReportString(354), ((IntPhase - 1) * 6 + 4).ToString(), "TT_Nt_CK" + StrPhase + "_1", ToaDo + MinWC * 3, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objReport.CreateColumn(EZInstance.GetReportString(403), ((IntPhase - 1) * 6 + 5).ToString(), "TT_Nt_TL" + StrPhase + "_1", ToaDo + MinWC * 4, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objReport.CreateColumn(EZInstance.GetReportString(1372), ((IntPhase - 1) * 6 + 6).ToString(), "TT_Nt_TT" + StrPhase + "_1", ToaDo + MinWC * 5, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                }
                else
                {
                    //Tao tieu de header
                    objReport.CreateHeaderTextbox(EZInstance.GetReportString(1738) + ": " + IntPhase.ToString(), ToaDo, 0, 27.7 - ToaDo, 0.5);
                    //Tao cac columns
                    objReport.CreateColumn(EZInstance.GetReportString(335), ((IntPhase - 1) * 6 + 1).ToString(), "So_Luong" + StrPhase + "_1", ToaDo, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
                    objReport.CreateColumn(EZInstance.GetReportString(1371), ((IntPhase - 1) * 6 + 2).ToString(), "TT_Nt_QDTH" + StrPhase + "_1", ToaDo + MinWC, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objReport.CreateColumn(EZInstance.GetReportString(570), ((IntPhase - 1) * 6 + 3).ToString(), "TT_Nt_BTH" + StrPhase + "_1", ToaDo + MinWC * 2, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objReport.CreateColumn(EZInstance.GetReportString(354), ((IntPhase - 1) * 6 + 4).ToString(), "TT_Nt_CK" + StrPhase + "_1", ToaDo + MinWC * 3, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    objReport.CreateColumn(EZInstance.GetReportString(403), ((IntPhase - 1) * 6 + 5).ToString(), "TT_Nt_TL" + StrPhase + "_1", ToaDo + MinWC * 4, 0.5, MinWC, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    // The right-half header and last column stretch to 27.7: the header is 27.7 -
                    // 13.86 = 13.84 wide, and the last column is 27.7 - 13.86 - 11.55 = 2.29.
                    objReport.CreateColumn(EZInstance.GetReportString(1372), ((IntPhase - 1) * 6 + 6).ToString(), "TT_Nt_TT" + StrPhase + "_1", ToaDo + MinWC * 5, 0.5, 27.7 - ToaDo - MinWC * 5, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, objReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    DecPosition = -1;
                }
            }
            // The next period starts the day after this one's clipped end, as in OnMakeReport.
            Temp = Temp.AddDays(1);
        }
        // The finished report is stored on the base before OnPrintRuntime runs, and pb_Printed is
        // passed through unchanged.
        this.StimulRuntimeReport = objReport.DynamicReport;
        this.OnPrintRuntime(pb_Printed);
    }

    /// <summary>
    /// Lets the user edit the extra filters in FormVTH01HDAExpress. The fields are copied in, the
    /// dialog is shown modally, and every field is copied back after it closes.
    /// </summary>
    protected override void OnExpression()
    {
        base.OnExpression();
        FormVTH01HDAExpress Frm = new FormVTH01HDAExpress();
        Frm.Ma_Ct_List = this._Ma_Ct_List;
        Frm.So_Ct1 = this._So_Ct1;
        Frm.So_Ct2 = this._So_Ct2;
        Frm.TTien_Nt1 = this._TTien_Nt1;
        Frm.TTien_Nt2 = this._TTien_Nt2;

        Frm.Ma_Bp = this._Ma_Bp;
        Frm.Ten_Bp = this._Ten_Bp;
        Frm.Ma_NVBH = this._Ma_NVBH;
        Frm.Ten_NVBH = this._Ten_NVBH;
        Frm.Ma_NVGH = this._Ma_NVGH;
        Frm.Ten_NVGH = this._Ten_NVGH;
        Frm.Ma_Hd = this._Ma_Hd;
        Frm.Ten_Hd = this._Ten_Hd;
        Frm.Ma_Nh_Dt = this._Ma_Nh_Dt;
        Frm.Ten_Nh_Dt = this._Ten_Nh_Dt;
        Frm.Ma_Km = this._Ma_Km;
        Frm.Ten_Km = this._Ten_Km;
        Frm.Ma_Nx = this._Ma_Nx;
        Frm.Ten_Nx = this._Ten_Nx;

        Frm.ShowDialog();

        // Values are read back without checking the dialog result, so whatever the dialog holds
        // when it closes becomes the filter for the next OnMakeReport.
        this._Ma_Ct_List = Frm.Ma_Ct_List;
        this._So_Ct1 = Frm.So_Ct1;
        this._So_Ct2 = Frm.So_Ct2;
        this._TTien_Nt1 = Frm.TTien_Nt1;
        this._TTien_Nt2 = Frm.TTien_Nt2;

        this._Ma_Bp = Frm.Ma_Bp;
        this._Ten_Bp = Frm.Ten_Bp;
        this._Ma_NVBH = Frm.Ma_NVBH;
        this._Ten_NVBH = Frm.Ten_NVBH;
        this._Ma_NVGH = Frm.Ma_NVGH;
        this._Ten_NVGH = Frm.Ten_NVGH;
        this._Ma_Hd = Frm.Ma_Hd;
        this._Ten_Hd = Frm.Ten_Hd;
        this._Ma_Nh_Dt = Frm.Ma_Nh_Dt;
        this._Ten_Nh_Dt = Frm.Ten_Nh_Dt;
        this._Ma_Km = Frm.Ma_Km;
        this._Ten_Km = Frm.Ten_Km;
        this._Ma_Nx = Frm.Ma_Nx;
        this._Ten_Nx = Frm.Ten_Nx;
    }

    /// <summary>
    /// Exports the grid as a cross-tab. CrossTabNumber 6 matches the six columns added per period,
    /// and the tab title uses report string 1322, the same to-label that appears in the range
    /// caption. The export form opens modeless.
    /// </summary>
    protected override void OnExportToExcel()
    {
        Controls.FormExportToExcel frm = new Controls.FormExportToExcel(this.Text, this.DataGridBrowser);
        frm.CheckCrossTab = true;
        frm.FirstTabColumn = 3;
        frm.FirstTabTitle = EZInstance.GetReportString(1322);
        frm.CrossTabNumber = 6;
        frm.Show();
    }
    #endregion

    #region Global Defined
    #region Defined Control
    /// <summary>
    /// Designer container; Dispose releases it only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Controls.TextControl txtNhom_Kh_Name;
    private Controls.TextSearch txtMa_Nh_Dt;
    private Controls.LabelControl lblMa_Nh_Dt;
    private Controls.TextDate txtEndDate;
    private Controls.LabelControl lblEndDate;
    private Controls.TextDate txtStopDate;
    private Controls.LabelControl lblStopDate;
    private Controls.TextControl txtMa_Km_Name;
    private Controls.TextSearch txtMa_Km;
    private Controls.LabelControl lblMa_Km;
    private Controls.TextControl txtMa_Nx_Name;
    private Controls.TextSearch txtMa_Nx;
    private Controls.LabelControl lblMa_Nx;
    private Controls.TextControl txtTen_Kh;
    private Controls.TextSearch txtTen_Kh_Search;
    private Controls.LabelControl lblTen_Kh_Search;
    /// <summary>
    /// Period length in months. Its NumericValue cast to int drives both period loops, and a value
    /// of 0 or less yields no periods.
    /// </summary>
    private Controls.TextNumeric txtMonths;
    private Controls.LabelControl lblMonths;
    #endregion

    #region Defined Variables
    /// <summary>
    /// Extra filters, changed only by OnExpression, each starting as DBNull.Value. The code, range
    /// and list fields go to VTH01HDA_Get. The Ten_ fields only travel with their codes into the
    /// dialog and into FormVCT01HDViewer.
    /// </summary>
    private object _Ma_Ct_List = System.DBNull.Value;
    private object _So_Ct1 = System.DBNull.Value;
    private object _So_Ct2 = System.DBNull.Value;
    private object _TTien_Nt1 = System.DBNull.Value;
    private object _TTien_Nt2 = System.DBNull.Value;
    private object _Ma_Bp = System.DBNull.Value;
    private object _Ten_Bp = System.DBNull.Value;
    private object _Ma_NVBH = System.DBNull.Value;
    private object _Ten_NVBH = System.DBNull.Value;
    private object _Ma_NVGH = System.DBNull.Value;
    private object _Ten_NVGH = System.DBNull.Value;
    private object _Ma_Hd = System.DBNull.Value;
    private object _Ten_Hd = System.DBNull.Value;
    private object _Ma_Nh_Dt = System.DBNull.Value;
    private object _Ten_Nh_Dt = System.DBNull.Value;
    private object _Ma_Km = System.DBNull.Value;
    private object _Ten_Km = System.DBNull.Value;
    private object _Ma_Nx = System.DBNull.Value;
    private object _Ten_Nx = System.DBNull.Value;
    #endregion
    #endregion
}
}
