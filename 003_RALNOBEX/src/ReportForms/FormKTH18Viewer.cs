/*
 * Builds a filterable report screen on top of FormReportViewer for the rows returned by
 * ReportDataAccess.KTH18_Get. The screen takes a date range plus lookup filters for account, cost
 * center, contract, partner group and a record from V_A64_NHAN_VIEN. OnGenerateColumns declares
 * the grid columns in three layouts: local amounts, foreign amounts, or both. OnMakeReport stores
 * the date range back into EZInstance, builds the date caption, loads LocalTable and then hands
 * over to the base class. OnSendParameters later turns the same filter values into caption strings
 * for StimulReport, reading the DateTimeString that OnMakeReport last built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Each TextSearch filter is paired with a read-only TextControl that is set as its TextDisplay
    /// in InitializeComponent and shows the looked-up name beside the code.
    /// </summary>
    public class FormKTH18Viewer : FormReportViewer
    {
        /// <summary>
        /// Designer component container; it is disposed in Dispose only when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The display boxes are disabled, borderless and blue, so the user sees them as labels
        /// rather than inputs.
        /// </summary>
        private TextControl txtFromSubject_Display;
        private TextSearch txtFromSubject;
        private LabelControl lblFromSubject;
        private TextControl txtAccount_Display;
        private TextControl txtCurrency_Display;
        /// <summary>
        /// The partner-group search uses txtAccount_Display as its name box, not a control named
        /// after it.
        /// </summary>
        private TextSearch txtPartner;
        private LabelControl lblPartner;
        /// <summary>
        /// Despite its name, this search is bound to table V_A64_NHAN_VIEN and labelled with
        /// Report_Guy_Detail.
        /// </summary>
        private TextSearch txtCurrency;
        private LabelControl lblCurrency;
        /// <summary>
        /// txtTaxYear holds the start date of the report range and txtTaxMonth holds the end date;
        /// both are full dates with mask 99/99/9999.
        /// </summary>
        private TextDate txtTaxMonth;
        private LabelControl lblTaxMonth;
        private TextDate txtTaxYear;
        private LabelControl lblTaxYear;
        private TextControl txtTaxObject_Display;
        private TextControl txtContract_Display;
        private TextSearch txtTaxObject;
        private LabelControl lblAccount;
        private TextSearch txtContract;
        private LabelControl lblContract;

        /// <summary>
        /// Used when the user opens the report directly; the dates come from EZInstance, where
        /// OnMakeReport saves them, so the last range used is offered again.
        /// </summary>
        public FormKTH18Viewer()
        {
            InitializeComponent();


            //Giá trị ban đầu của các điều khiển nhập Từ ngày đến ngày
            txtTaxYear.Value = EZInstance.StartWorkingDate;
            // End of range, paired with StartWorkingDate above.
            txtTaxMonth.Value = EZInstance.EndWorkingDate;
            // The account filter starts at Strings.All instead of the designer's resource value.
            txtFromSubject.Value =Strings.All;
        }

        /// <summary>
        /// Opens the report pre-filtered from another screen. The two date arguments must hold
        /// DateTime values because OnMakeReport unboxes them with a direct cast. ps_Tk goes to the
        /// account, ps_Ma_Bp to the cost center, ps_Ma_Hd to the contract, ps_Ma_Nh_Dt to the
        /// partner group, and ps_Ma_Dt to txtCurrency.
        /// </summary>
        public FormKTH18Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp,
                               object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();

            // Set before OnMakeReport below, because KTH18_Get receives CurrencyIndex as its last
            // argument.
            CurrencyIndex = pi_Loai_Tte;

            txtTaxYear.Value = pd_Ngay_Ct1;
            txtTaxMonth.Value = pd_Ngay_Ct2;
            txtFromSubject.Value = ps_Tk;
            txtTaxObject.Value = ps_Ma_Bp;
            txtContract.Value = ps_Ma_Hd;
            txtPartner.Value = ps_Ma_Nh_Dt;
            txtCurrency.Value = ps_Ma_Dt;

            // Fills each name box from the matching name column of its search control, so the
            // screen shows names for values assigned in code. The partner name goes into
            // txtAccount_Display.
            txtFromSubject_Display.Value = txtFromSubject.GetFieldData(Columns.TEN_TK.ToString());
            txtTaxObject_Display.Value = txtTaxObject.GetFieldData(Columns.TEN_BP.ToString());
            txtContract_Display.Value = txtContract.GetFieldData(Columns.TEN_HD.ToString());
            txtAccount_Display.Value = txtPartner.GetFieldData(Columns.TEN_NH_DT.ToString());
            txtCurrency_Display.Value = txtCurrency.GetFieldData(Columns.TEN_DT.ToString());

            // Loads data at once, so the form opens already populated. This also overwrites
            // EZInstance's saved working dates with the dates passed in.
            OnMakeReport();
        }

        /// <summary>
        /// Each row in the three arrays is {column name, header text, alignment, numeric format or
        /// null}. Header text joins localized pieces with CharString.Slash__; for example, the date
        /// column reads as the Object text, then the separator, then the Date text. The local and
        /// foreign layouts differ only in their amount columns. The both-currencies layout lists
        /// all eight amount columns, prefixing local ones with EZInstance.DefaultCurrency and
        /// foreign ones with the ForeignCurrency text.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that repeated column generation does not register the same pair
            // twice.
            DynamicLanguageColumns.Clear();
            // TEN_HD is tied to the local interface language and TEN_HD_A to the foreign one, so
            // the base class can pick the contract-name column by language.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, Columns.TEN_HD.ToString()));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, Columns.TEN_HD_A.ToString()));

            //1. Cac cot (local)
            LocalColNames = new[]
                                {
                                    new object[] {Columns.NGAY_CT.ToString(), EZInstance.GetTextString(StringStimulType.Object, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Date, true), Alignment.MiddleCenter, null},
                                    new object[] {Columns.TEN_HD.ToString(), EZInstance.GetTextString(StringStimulType.Object, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Pay, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.NameLocal, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.TEN_HD_A.ToString(), EZInstance.GetTextString(StringStimulType.Object, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Pay, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.NameForeign, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.DIEN_GIAI.ToString(), EZInstance.GetTextString(StringStimulType.Description, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Local, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.DIEN_GIAI_A.ToString(), EZInstance.GetTextString(StringStimulType.Description, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Foreign, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.TEN_MUC_PHI.ToString(), EZInstance.GetTextString(StringStimulType.Description, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.NameOutlay, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.SO_TIEN.ToString(), EZInstance.GetTextString(StringStimulType.DecreaseAmount, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] {Columns.TIEN_GIAM_NGUYENTE.ToString(), EZInstance.GetTextString(StringStimulType.TaxOut, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] {Columns.TIEN_LAI.ToString(), EZInstance.GetTextString(StringStimulType.Profit, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] {Columns.TIEN_LO.ToString(), EZInstance.GetTextString(StringStimulType.Loss, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
                                };

            //2. Cac cot (foreign)
            ForeignColNames = new[]
                                {
                                    new object[] {Columns.NGAY_CT.ToString(), EZInstance.GetTextString(StringStimulType.Object, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Date, true), Alignment.MiddleCenter, null},
                                    new object[] {Columns.TEN_HD.ToString(), EZInstance.GetTextString(StringStimulType.Object, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Pay, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.NameLocal, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.TEN_HD_A.ToString(), EZInstance.GetTextString(StringStimulType.Object, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Pay, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.NameForeign, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.DIEN_GIAI.ToString(), EZInstance.GetTextString(StringStimulType.Description, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Local, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.DIEN_GIAI_A.ToString(), EZInstance.GetTextString(StringStimulType.Description, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Foreign, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.TEN_MUC_PHI.ToString(), EZInstance.GetTextString(StringStimulType.Description, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.NameOutlay, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.SO_TIEN_NGUYEN_TE.ToString(), EZInstance.GetTextString(StringStimulType.DecreaseAmount, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
                                    new object[] {Columns.TIEN_GIAM_NGUYENTE_A.ToString(), EZInstance.GetTextString(StringStimulType.TaxOut, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
                                    new object[] {Columns.TIEN_LAI_NGUYENTE.ToString(), EZInstance.GetTextString(StringStimulType.Profit, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
                                    new object[] {Columns.TIEN_LO_NGUYENTE.ToString(), EZInstance.GetTextString(StringStimulType.Loss, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
                                };

            //3. Cac cot    
            BothCurrColNames = new[]
                                {
                                    new object[] {Columns.NGAY_CT.ToString(), EZInstance.GetTextString(StringStimulType.Object, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Date, true), Alignment.MiddleCenter, null},
                                    new object[] {Columns.TEN_HD.ToString(), EZInstance.GetTextString(StringStimulType.Object, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Pay, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.NameLocal, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.TEN_HD_A.ToString(), EZInstance.GetTextString(StringStimulType.Object, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Pay, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.NameForeign, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.DIEN_GIAI.ToString(), EZInstance.GetTextString(StringStimulType.Description, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Local, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.DIEN_GIAI_A.ToString(), EZInstance.GetTextString(StringStimulType.Description, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Foreign, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.TEN_MUC_PHI.ToString(), EZInstance.GetTextString(StringStimulType.Description, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.NameOutlay, true), Alignment.MiddleLeft, null},
                                    new object[] {Columns.SO_TIEN.ToString(), EZInstance.DefaultCurrency + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.DecreaseAmount, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] {Columns.TIEN_GIAM_NGUYENTE.ToString(), EZInstance.DefaultCurrency + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.TaxOut, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] {Columns.TIEN_LAI.ToString(), EZInstance.DefaultCurrency + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Profit, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] {Columns.TIEN_LO.ToString(), EZInstance.DefaultCurrency + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Loss, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] {Columns.SO_TIEN_NGUYEN_TE.ToString(), EZInstance.GetTextString(StringStimulType.ForeignCurrency, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.DecreaseAmount, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
                                    new object[] {Columns.TIEN_GIAM_NGUYENTE_A.ToString(), EZInstance.GetTextString(StringStimulType.ForeignCurrency, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.TaxOut, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
                                    new object[] {Columns.TIEN_LAI_NGUYENTE.ToString(), EZInstance.GetTextString(StringStimulType.ForeignCurrency, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Profit, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
                                    new object[] {Columns.TIEN_LO_NGUYENTE.ToString(), EZInstance.GetTextString(StringStimulType.ForeignCurrency, false) + CharString.Slash__ + EZInstance.GetTextString(StringStimulType.Loss, true), Alignment.MiddleRight, EZInstance.TextNumericFormat.ForeignAmount},
                                };

            // Called only after LocalColNames, ForeignColNames and BothCurrColNames are assigned,
            // so the base class sees the layouts built here.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Order matters here: the dates are saved and the caption is built before the query, and
        /// LocalTable is filled before base.OnMakeReport runs.
        /// </summary>
        protected override void OnMakeReport()
        {
            //Ghi nho lai cho lan nhap sau
            EZInstance.StartWorkingDate = (DateTime)txtTaxYear.Value;
            // Direct unboxing cast; it fails if the control's Value is not a DateTime.
            EZInstance.EndWorkingDate = (DateTime)txtTaxMonth.Value;

            //Cap nhat lai dieu kien String nhu con chuot tren textdate nhap Tu ngay den ngay
            DateTimeString =
                EZInstance.GetReportString(StringStimulType.Report_HD_From) + CharString.ReportSeparator +
                string.Format(Strings.Report_Date_StartEndFormat, txtTaxYear.Value) + CharString.ReportSeparator +
                EZInstance.GetReportString(StringStimulType.Report_HD_To) + CharString.ReportSeparator +
                string.Format(Strings.Report_Date_StartEndFormat, txtTaxMonth.Value);

            //Lay du lieu va phan biet theo loai
            ReportDataAccess reportdataaccess = new ReportDataAccess();
             // Arguments, in order: EZInstance.Subsidiaries, start date, end date, account, cost
             // center, contract, partner group, the V_A64_NHAN_VIEN code, EZInstance.DefLanguage
             // and CurrencyIndex. The filter values are passed as the controls hold them, without
             // conversion.
             LocalTable = reportdataaccess.KTH18_Get(EZInstance.Subsidiaries, txtTaxYear.Value, txtTaxMonth.Value,
                                                  txtFromSubject.Value, txtTaxObject.Value, txtContract.Value, txtPartner.Value,
                                                  txtCurrency.Value, EZInstance.DefLanguage, CurrencyIndex);



            // The base class takes over once LocalTable holds the fresh result.
            base.OnMakeReport();
        }

        /// <summary>
        /// Every filter caption follows one pattern: label, ReportLabelSeparator, merged name,
        /// ComClose_, code, ComOpen. For code 111 that yields the account label, the separator, the
        /// merged name, ComClose_, then 111, then ComOpen. A filter whose code converts to an empty
        /// string gets an empty caption. Each Value must be non-null, since ToString is called on
        /// it.
        /// </summary>
        protected override void OnSendParameters()
        {
            //Tu ngay nhap nhu con chuot
            StimulReport[Stimul.DATETIMESTRING] = DateTimeString;

            //---Phan ngon ngu
            if (string.IsNullOrEmpty(txtFromSubject.Value.ToString()))
                StimulReport[Stimul.FROMSUBJECTSTRING] = string.Empty;
            else
                StimulReport[Stimul.FROMSUBJECTSTRING] = EZInstance.GetReportString(StringStimulType.Report_Account) +
                                                         CharString.ReportLabelSeparator +
                                                         EZInstance.MergeReportString(txtFromSubject_Display.Value,
                                                                                      txtFromSubject.GetFieldData(
                                                                                          Columns.TEN_TK.ToString())) +
                                                         CharString.ComClose_ +
                                                         txtFromSubject.Value +
                                                         CharString.ComOpen;

            // Cost-center caption, merging the display box with the TEN_BP column.
            if (string.IsNullOrEmpty(txtTaxObject.Value.ToString()))
                StimulReport[Stimul.TAXOBJECTSTRING] = string.Empty;
            else
                StimulReport[Stimul.TAXOBJECTSTRING] = EZInstance.GetReportString(StringStimulType.Report_Department) +
                                                       CharString.ReportLabelSeparator +
                                                       EZInstance.MergeReportString(txtTaxObject_Display.Value,
                                                                                    txtTaxObject.GetFieldData(
                                                                                        Columns.TEN_BP.ToString())) +
                                                       CharString.ComClose_ +
                                                       txtTaxObject.Value +
                                                       CharString.ComOpen;

            // The contract caption merges the display box with the TEN_HD_A column, whereas the
            // constructor filled that box from TEN_HD.
            if (string.IsNullOrEmpty(txtContract.Value.ToString()))
                StimulReport[Stimul.CONTRACTSTRING] = string.Empty;
            else
                StimulReport[Stimul.CONTRACTSTRING] = EZInstance.GetReportString(StringStimulType.Report_Contract) +
                                                      CharString.ReportLabelSeparator +
                                                      EZInstance.MergeReportString(txtContract_Display.Value,
                                                                                   txtContract.GetFieldData(
                                                                                       Columns.TEN_HD_A.ToString())) +
                                                      CharString.ComClose_ +
                                                      txtContract.Value +
                                                      CharString.ComOpen;

            // The partner-group caption takes its displayed name from txtAccount_Display, the box
            // bound to txtPartner.
            if (string.IsNullOrEmpty(txtPartner.Value.ToString()))
                StimulReport[Stimul.PARTNERSTRING] = string.Empty;
            else
                StimulReport[Stimul.PARTNERSTRING] = EZInstance.GetReportString(StringStimulType.Report_Guy) +
                                                     CharString.ReportLabelSeparator +
                                                     EZInstance.MergeReportString(txtAccount_Display.Value,
                                                                                  txtPartner.GetFieldData(
                                                                                      Columns.TEN_NH_DT.ToString())) +
                                                     CharString.ComClose_ +
                                                     txtPartner.Value +
                                                     CharString.ComOpen;

            // The caption for the V_A64_NHAN_VIEN filter uses the Report_Guy_Detail label,
            // matching lblCurrency.
            if (string.IsNullOrEmpty(txtCurrency.Value.ToString()))
                StimulReport[Stimul.CURRENCYSTRING] = string.Empty;
            else
                StimulReport[Stimul.CURRENCYSTRING] = EZInstance.GetReportString(StringStimulType.Report_Guy_Detail) +
                                                      CharString.ReportLabelSeparator +
                                                      EZInstance.MergeReportString(txtCurrency_Display.Value,
                                                                                   txtCurrency.GetFieldData(
                                                                                       Columns.TEN_DT.ToString())) +
                                                      CharString.ComClose_ +
                                                      txtCurrency.Value +
                                                      CharString.ComOpen;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form always gets to release its own resources, whichever branch ran above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH18Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtFromSubject_Display = new RALNOBEX.Controls.TextControl();
            this.txtFromSubject = new RALNOBEX.Controls.TextSearch();
            this.lblFromSubject = new RALNOBEX.Controls.LabelControl();
            this.txtCurrency_Display = new RALNOBEX.Controls.TextControl();
            this.txtCurrency = new RALNOBEX.Controls.TextSearch();
            this.lblCurrency = new RALNOBEX.Controls.LabelControl();
            this.lblPartner = new RALNOBEX.Controls.LabelControl();
            this.txtPartner = new RALNOBEX.Controls.TextSearch();
            this.txtAccount_Display = new RALNOBEX.Controls.TextControl();
            this.txtTaxMonth = new RALNOBEX.Controls.TextDate();
            this.lblTaxMonth = new RALNOBEX.Controls.LabelControl();
            this.txtTaxYear = new RALNOBEX.Controls.TextDate();
            this.lblTaxYear = new RALNOBEX.Controls.LabelControl();
            this.txtTaxObject_Display = new RALNOBEX.Controls.TextControl();
            this.txtContract_Display = new RALNOBEX.Controls.TextControl();
            this.txtTaxObject = new RALNOBEX.Controls.TextSearch();
            this.lblAccount = new RALNOBEX.Controls.LabelControl();
            this.txtContract = new RALNOBEX.Controls.TextSearch();
            this.lblContract = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtTaxObject_Display);
            this.ReportContainer.Panel1.Controls.Add(this.txtContract_Display);
            this.ReportContainer.Panel1.Controls.Add(this.txtTaxObject);
            this.ReportContainer.Panel1.Controls.Add(this.lblAccount);
            this.ReportContainer.Panel1.Controls.Add(this.txtContract);
            this.ReportContainer.Panel1.Controls.Add(this.lblContract);
            this.ReportContainer.Panel1.Controls.Add(this.txtTaxMonth);
            this.ReportContainer.Panel1.Controls.Add(this.lblTaxMonth);
            this.ReportContainer.Panel1.Controls.Add(this.txtTaxYear);
            this.ReportContainer.Panel1.Controls.Add(this.lblTaxYear);
            this.ReportContainer.Panel1.Controls.Add(this.txtAccount_Display);
            this.ReportContainer.Panel1.Controls.Add(this.txtCurrency_Display);
            this.ReportContainer.Panel1.Controls.Add(this.txtPartner);
            this.ReportContainer.Panel1.Controls.Add(this.lblPartner);
            this.ReportContainer.Panel1.Controls.Add(this.txtCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.lblCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromSubject_Display);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromSubject);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromSubject);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // txtTextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtFromSubject_Display
            // 
            this.txtFromSubject_Display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromSubject_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtFromSubject_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFromSubject_Display.CheckTextSearched = false;
            this.txtFromSubject_Display.Enabled = false;
            this.txtFromSubject_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFromSubject_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtFromSubject_Display.Location = new System.Drawing.Point(229, 45);
            this.txtFromSubject_Display.Name = "txtFromSubject_Display";
            this.txtFromSubject_Display.OldValue = null;
            this.txtFromSubject_Display.Size = new System.Drawing.Size(458, 13);
            this.txtFromSubject_Display.TabIndex = 1;
            this.txtFromSubject_Display.Value = resources.GetObject("txtFromSubject_Display.Value");
            // 
            // txtFromSubject
            // 
            this.txtFromSubject.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromSubject.CheckTextSearched = false;
            this.txtFromSubject.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFromSubject.FieldDisplay = "TEN_TK";
            this.txtFromSubject.FieldName = "";
            this.txtFromSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFromSubject.FoundIsValid = true;
            this.txtFromSubject.Location = new System.Drawing.Point(123, 42);
            this.txtFromSubject.MaxLength = 32;
            this.txtFromSubject.Name = "txtFromSubject";
            this.txtFromSubject.OldValue = null;
            this.txtFromSubject.Size = new System.Drawing.Size(100, 20);
            this.txtFromSubject.TabIndex = 2;
            this.txtFromSubject.TableName = "ALL_TAI_KHOAN";
            this.txtFromSubject.TextDisplay = this.txtFromSubject_Display;
            this.txtFromSubject.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtFromSubject.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtFromSubject.Value = resources.GetObject("txtFromSubject.Value");
            // 
            // lblFromSubject
            // 
            this.lblFromSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFromSubject.Location = new System.Drawing.Point(12, 38);
            this.lblFromSubject.Name = "lblFromSubject";
            this.lblFromSubject.Size = new System.Drawing.Size(100, 28);
            this.lblFromSubject.TabIndex = 87;
            this.lblFromSubject.Text = "Tài khoản";
            this.lblFromSubject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromSubject.TextStringID = StringStimulType.Report_Account;
            // 
            // txtCurrency_Display
            // 
            this.txtCurrency_Display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrency_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrency_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrency_Display.CheckTextSearched = false;
            this.txtCurrency_Display.Enabled = false;
            this.txtCurrency_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCurrency_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtCurrency_Display.Location = new System.Drawing.Point(229, 173);
            this.txtCurrency_Display.Name = "txtCurrency_Display";
            this.txtCurrency_Display.OldValue = null;
            this.txtCurrency_Display.Size = new System.Drawing.Size(458, 13);
            this.txtCurrency_Display.TabIndex = 3;
            this.txtCurrency_Display.Value = resources.GetObject("txtCurrency_Display.Value");
            // 
            // txtCurrency
            // 
            this.txtCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.CheckTextSearched = false;
            this.txtCurrency.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCurrency.EmptyIsValid = true;
            this.txtCurrency.FieldDisplay = "TEN_DT";
            this.txtCurrency.FieldName = "";
            this.txtCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCurrency.FoundIsValid = true;
            this.txtCurrency.Location = new System.Drawing.Point(123, 170);
            this.txtCurrency.MaxLength = 32;
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.OldValue = null;
            this.txtCurrency.Size = new System.Drawing.Size(100, 20);
            this.txtCurrency.TabIndex = 6;
            this.txtCurrency.TableName = "V_A64_NHAN_VIEN";
            this.txtCurrency.TextDisplay = this.txtCurrency_Display;
            this.txtCurrency.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtCurrency.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCurrency.Value = resources.GetObject("txtCurrency.Value");
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCurrency.Location = new System.Drawing.Point(12, 166);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(100, 28);
            this.lblCurrency.TabIndex = 94;
            this.lblCurrency.Text = "Employee ";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency.TextStringID = StringStimulType.Report_Guy_Detail;
            // 
            // lblPartner
            // 
            this.lblPartner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPartner.Location = new System.Drawing.Point(12, 134);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(100, 28);
            this.lblPartner.TabIndex = 94;
            this.lblPartner.Text = "Bộ phận";
            this.lblPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPartner.TextStringID = StringStimulType.Report_Guy;
            // 
            // txtPartner
            // 
            this.txtPartner.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartner.CheckTextSearched = false;
            this.txtPartner.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPartner.EmptyIsValid = true;
            this.txtPartner.FieldDisplay = "TEN_NH_DT";
            this.txtPartner.FieldName = "";
            this.txtPartner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPartner.FoundIsValid = true;
            this.txtPartner.Location = new System.Drawing.Point(123, 138);
            this.txtPartner.MaxLength = 32;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.OldValue = null;
            this.txtPartner.Size = new System.Drawing.Size(100, 20);
            this.txtPartner.TabIndex = 5;
            this.txtPartner.TableName = "ALL_NHOM_DOI_TUONG";
            this.txtPartner.TextDisplay = this.txtAccount_Display;
            this.txtPartner.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtPartner.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtPartner.Value = resources.GetObject("txtPartner.Value");
            // 
            // txtAccount_Display
            // 
            this.txtAccount_Display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccount_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtAccount_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccount_Display.CheckTextSearched = false;
            this.txtAccount_Display.Enabled = false;
            this.txtAccount_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAccount_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtAccount_Display.Location = new System.Drawing.Point(229, 142);
            this.txtAccount_Display.Name = "txtAccount_Display";
            this.txtAccount_Display.OldValue = null;
            this.txtAccount_Display.Size = new System.Drawing.Size(458, 13);
            this.txtAccount_Display.TabIndex = 5;
            this.txtAccount_Display.Value = resources.GetObject("txtAccount_Display.Value");
            // 
            // txtTaxMonth
            // 
            this.txtTaxMonth.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtTaxMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTaxMonth.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTaxMonth.Location = new System.Drawing.Point(351, 10);
            this.txtTaxMonth.Mask = "99/99/9999";
            this.txtTaxMonth.Name = "txtTaxMonth";
            this.txtTaxMonth.OldValue = null;
            this.txtTaxMonth.Size = new System.Drawing.Size(100, 20);
            this.txtTaxMonth.TabIndex = 1;
            this.txtTaxMonth.Value = resources.GetObject("txtTaxMonth.Value");
            // 
            // lblTaxMonth
            // 
            this.lblTaxMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTaxMonth.Location = new System.Drawing.Point(245, 6);
            this.lblTaxMonth.Name = "lblTaxMonth";
            this.lblTaxMonth.Size = new System.Drawing.Size(100, 28);
            this.lblTaxMonth.TabIndex = 97;
            this.lblTaxMonth.Text = "Đến ngày";
            this.lblTaxMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTaxMonth.TextStringID = StringStimulType.ToDate;
            // 
            // txtTaxYear
            // 
            this.txtTaxYear.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtTaxYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTaxYear.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTaxYear.Location = new System.Drawing.Point(123, 10);
            this.txtTaxYear.Mask = "99/99/9999";
            this.txtTaxYear.Name = "txtTaxYear";
            this.txtTaxYear.OldValue = null;
            this.txtTaxYear.Size = new System.Drawing.Size(100, 20);
            this.txtTaxYear.TabIndex = 0;
            this.txtTaxYear.Value = resources.GetObject("txtTaxYear.Value");
            // 
            // lblTaxYear
            // 
            this.lblTaxYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTaxYear.Location = new System.Drawing.Point(12, 6);
            this.lblTaxYear.Name = "lblTaxYear";
            this.lblTaxYear.Size = new System.Drawing.Size(100, 28);
            this.lblTaxYear.TabIndex = 98;
            this.lblTaxYear.Text = "Từ ngày";
            this.lblTaxYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaxYear.TextStringID = StringStimulType.Report_HD_From;
            // 
            // txtTaxObject_Display
            // 
            this.txtTaxObject_Display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaxObject_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtTaxObject_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTaxObject_Display.CheckTextSearched = false;
            this.txtTaxObject_Display.Enabled = false;
            this.txtTaxObject_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTaxObject_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtTaxObject_Display.Location = new System.Drawing.Point(229, 78);
            this.txtTaxObject_Display.Name = "txtTaxObject_Display";
            this.txtTaxObject_Display.OldValue = null;
            this.txtTaxObject_Display.Size = new System.Drawing.Size(458, 13);
            this.txtTaxObject_Display.TabIndex = 102;
            this.txtTaxObject_Display.Value = resources.GetObject("txtTaxObject_Display.Value");
            // 
            // txtContract_Display
            // 
            this.txtContract_Display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContract_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtContract_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContract_Display.CheckTextSearched = false;
            this.txtContract_Display.Enabled = false;
            this.txtContract_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtContract_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtContract_Display.Location = new System.Drawing.Point(229, 110);
            this.txtContract_Display.Name = "txtContract_Display";
            this.txtContract_Display.OldValue = null;
            this.txtContract_Display.Size = new System.Drawing.Size(458, 13);
            this.txtContract_Display.TabIndex = 101;
            this.txtContract_Display.Value = resources.GetObject("txtContract_Display.Value");
            // 
            // txtTaxObject
            // 
            this.txtTaxObject.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxObject.CheckTextSearched = false;
            this.txtTaxObject.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTaxObject.EmptyIsValid = true;
            this.txtTaxObject.FieldDisplay = "TEN_BP";
            this.txtTaxObject.FieldName = "";
            this.txtTaxObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTaxObject.FoundIsValid = true;
            this.txtTaxObject.Location = new System.Drawing.Point(123, 74);
            this.txtTaxObject.MaxLength = 32;
            this.txtTaxObject.Name = "txtTaxObject";
            this.txtTaxObject.OldValue = null;
            this.txtTaxObject.Size = new System.Drawing.Size(100, 20);
            this.txtTaxObject.TabIndex = 3;
            this.txtTaxObject.TableName = "ALL_COST_CENTER";
            this.txtTaxObject.TextDisplay = this.txtTaxObject_Display;
            this.txtTaxObject.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTaxObject.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTaxObject.Value = resources.GetObject("txtTaxObject.Value");
            // 
            // lblAccount
            // 
            this.lblAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAccount.Location = new System.Drawing.Point(12, 70);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(100, 28);
            this.lblAccount.TabIndex = 104;
            this.lblAccount.Text = "Cost Center";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccount.TextStringID = StringStimulType.Report_Department;
            // 
            // txtContract
            // 
            this.txtContract.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContract.CheckTextSearched = false;
            this.txtContract.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtContract.EmptyIsValid = true;
            this.txtContract.FieldDisplay = "TEN_HD";
            this.txtContract.FieldName = "";
            this.txtContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtContract.FoundIsValid = true;
            this.txtContract.Location = new System.Drawing.Point(123, 106);
            this.txtContract.MaxLength = 32;
            this.txtContract.Name = "txtContract";
            this.txtContract.OldValue = null;
            this.txtContract.Size = new System.Drawing.Size(100, 20);
            this.txtContract.TabIndex = 4;
            this.txtContract.TableName = "ALL_HOP_DONG";
            this.txtContract.TextDisplay = this.txtContract_Display;
            this.txtContract.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtContract.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtContract.Value = resources.GetObject("txtContract.Value");
            // 
            // lblContract
            // 
            this.lblContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblContract.Location = new System.Drawing.Point(12, 102);
            this.lblContract.Name = "lblContract";
            this.lblContract.Size = new System.Drawing.Size(100, 28);
            this.lblContract.TabIndex = 103;
            this.lblContract.Text = "Hợp đồng";
            this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContract.TextStringID = StringStimulType.Report_Contract;
            // 
            // FormKTH18Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "#1";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH18Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
