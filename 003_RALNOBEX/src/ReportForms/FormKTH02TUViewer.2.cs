/*
 * Shows a report viewer whose filter panel holds a date range and five lookup filters. It loads
 * rows through ReportDataAccess.KTH02_Get and passes a date caption and filter texts to a
 * Stimulsoft report. The parameterised constructor fills every filter and builds the report at
 * once. The default constructor seeds the account and dates from EZInstance. OnMakeReport writes
 * the chosen dates back to EZInstance, so they become the defaults of the next form opened with
 * the default constructor. OnShowDetail opens a FormKCT04TUViewer for the selected row and reuses
 * the current filters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.SystemClasses;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// OnGenerateColumns and OnMakeReport fill tables kept by FormReportViewer and then call the
    /// base. OnShowDetail and OnSendParameters work without calling the base.
    /// </summary>
    public class FormKTH02TUViewer : FormReportViewer
    {
        #region Data Members

        private System.ComponentModel.IContainer components;            // required designer variable.

        private TextControl m_AccNbrDisplay;
        private TextControl m_CurrIDDisplay;

        private TextSearch m_AccNbr;                                    // TK
        private LabelControl label_AccNbr;

        private TextControl m_DepartIDDisplay;
        private TextControl m_FromObjectIDDisplay;

        private TextSearch m_DepartID;                                  // mã bộ phận
        private LabelControl label_DepartID;

        private TextSearch m_CurrID;                                    // mã tiền tệ
        private LabelControl label_CurrID;

        private TextDate m_Fdate;                                       // đến ngày
        private LabelControl label_Fdate;

        private TextDate m_Tdate;                                       // từ ngày
        private LabelControl label_Tdate;

        /// <summary>
        /// InitializeComponent wires this as the TextDisplay of m_PayCodeID, so the constructor and
        /// OnSendParameters read it as that lookup's name text.
        /// </summary>
        private TextControl m_ToAccNbrDisplay;
        private TextControl m_PayCodeIDDisplay;

        private TextSearch m_FromObjectID;                              // mã đối tượng công nợ
        private LabelControl label_FromObjectID;

        private TextSearch m_PayCodeID;                                 // mã phân tích thanh toán
        private LabelControl label_PayCodeID;

        #endregion

        #region Constructors

        public FormKTH02TUViewer()
        {
            #region Initialization
            InitializeComponent();
            // The account display is set by hand from the same field that m_AccNbr uses as its
            // FieldDisplay.
            this.m_AccNbr.Value = EZInstance.DefaultAccNbr;
            this.m_AccNbrDisplay.Value = m_AccNbr.GetFieldData("sang_tieng_anh");
            // m_Tdate is the start of the range and m_Fdate the end. Both take whatever
            // OnMakeReport last stored in EZInstance.
            this.m_Tdate.Value = EZInstance.StartWorkingDate;
            this.m_Fdate.Value = EZInstance.EndWorkingDate;
            #endregion
        }

        /// <summary>
        /// The parameters map by position. ps_Tk goes to m_AccNbr, ps_Ma_Bp to m_DepartID, ps_Ma_Hd
        /// to m_FromObjectID, ps_Ma_Nh_Dt to m_PayCodeID and ps_Ma_Dt to m_CurrID. pi_Loai_Tte
        /// becomes CurrencyIndex.
        /// </summary>
        public FormKTH02TUViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp,
                                 object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            #region Initization
            InitializeComponent();
            // CurrencyIndex must be set before OnMakeReport runs below, because that method passes
            // it to KTH02_Get.
            this.CurrencyIndex = pi_Loai_Tte;
            this.m_Tdate.Value = pd_Ngay_Ct1;
            this.m_Fdate.Value = pd_Ngay_Ct2;
            this.m_AccNbr.Value = ps_Tk;
            this.m_DepartID.Value = ps_Ma_Bp;
            this.m_FromObjectID.Value = ps_Ma_Hd;
            this.m_PayCodeID.Value = ps_Ma_Nh_Dt;
            this.m_CurrID.Value = ps_Ma_Dt;
            // Display texts are filled only after all five codes are assigned, each from its own
            // lookup's fields.
            this.m_AccNbrDisplay.Value = m_AccNbr.GetFieldData("sang_tieng_anh");
            this.m_DepartIDDisplay.Value = m_DepartID.GetFieldData("ten_bp");
            this.m_FromObjectIDDisplay.Value = m_FromObjectID.GetFieldData("sang_tieng_e");
            this.m_ToAccNbrDisplay.Value = m_PayCodeID.GetFieldData("ten_nhom_dt");
            this.m_CurrIDDisplay.Value = m_CurrID.GetFieldData("ten_dt");
            // The report is built inside the constructor, so the form opens with data loaded. This
            // also overwrites the EZInstance working dates with pd_Ngay_Ct1 and pd_Ngay_Ct2.
            OnMakeReport();
            #endregion
        }

        #endregion

        #region Override Functions
        protected override void OnGenerateColumns()
        {
            #region Generating Columns
            // Clearing first keeps repeated calls from adding duplicate language entries. ten_dt
            // is registered for the local language and tenm_dt for the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ten_dt"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "tenm_dt"));

            // Date and name rows carry three entries. Amount rows add a fourth, the number format.
            // Each caption joins text strings with "_", so ps_no_m reads as text 989 + "_" + text
            // 638.
            LocalColNames = new object[][]
			{   // 0: Column name
				// 1: Caption
				// 2: Alignment
				// 3: Number format
				new object[] {"d_ngay_ct", EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(644, true),
				Alignment.Cn},
				new object[] {"ten_dt", EZInstance.GetTextString(325, false) + "_" + 
					EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(622, true),Alignment.Tl},
				new object[] {"tenm_dt", EZInstance.GetTextString(325, false) + "_" +	
					EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(623, true),Alignment.Tl},
				new object[] {"ps_no_m",EZInstance.GetTextString(989, false) + "_" + 
					EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"ps_co_m",EZInstance.GetTextString(989, false) + "_" + 
					EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"ps_no_dd_m",EZInstance.GetTextString(464, false) + "_" + 
					EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"ps_co_dd_m",EZInstance.GetTextString(464, false) + "_" + 
					EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"so_du_dk_no_m",EZInstance.GetTextString(1332, false) + "_" + 
					EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"so_du_dk_co_m",EZInstance.GetTextString(1332, false) + "_" + 
					EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
			};

            // These are the same rows as the local table, but they use the _nt amount columns with
            // the ForeignAmount format.
            ForeignColNames = new object[][]
			{   // 0: Column name
				// 1: Caption
				// 2: Alignment
				// 3: Number format
				new object[] {"d_ngay_ct", EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(644, true),
				Alignment.Cn},
				new object[] {"ten_dt", EZInstance.GetTextString(325, false) + "_" + 
					EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(622, true),Alignment.Tl},
				new object[] {"tenm_dt", EZInstance.GetTextString(325, false) + "_" +	
					EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(623, true),Alignment.Tl},
				new object[] {"ps_no_nt",EZInstance.GetTextString(989, false) + "_" + 
					EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
                new object[] {"ps_co_nt",EZInstance.GetTextString(989, false) + "_" + 
					EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
                new object[] {"ps_no_dd_nt",EZInstance.GetTextString(464, false) + "_" + 
					EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
                new object[] {"ps_co_dd_nt",EZInstance.GetTextString(464, false) + "_" + 
					EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
                new object[] {"so_du_dk_no_nt",EZInstance.GetTextString(1332, false) + "_" + 
					EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
                new object[] {"so_du_dk_co_nt",EZInstance.GetTextString(1332, false) + "_" + 
					EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
			};

            // This table combines both: 3 text columns, 6 _m columns and 6 _nt columns, 15 rows in
            // all. Local captions are prefixed with EZInstance.DefaultCurrency and foreign ones
            // with text 320, so the two sets stay distinguishable.
            BothCurrColNames = new object[][]
			{   // 0: Column name
				// 1: Caption
				// 2: Alignment
				// 3: Number format
				new object[] {"d_ngay_ct", EZInstance.GetTextString(325, false) + "_" + EZInstance.GetTextString(644, true),
				Alignment.Cn},
				new object[] {"ten_dt", EZInstance.GetTextString(325, false) + "_" + 
					EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(622, true),Alignment.Tl},
				new object[] {"tenm_dt", EZInstance.GetTextString(325, false) + "_" +	
					EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(623, true),Alignment.Tl},
				new object[] {"ps_no_m", EZInstance.DefaultCurrency + "_" + 
					EZInstance.GetTextString(989, false) + "_" + EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"ps_co_m", EZInstance.DefaultCurrency + "_" + 
					EZInstance.GetTextString(989, false) + "_" + EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"ps_no_dd_m", EZInstance.DefaultCurrency + "_" + 
					EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"ps_co_dd_m", EZInstance.DefaultCurrency + "_" + 
					EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"so_du_dk_no_m", EZInstance.DefaultCurrency + "_" + 
					EZInstance.GetTextString(1332, false) + "_" + EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"so_du_dk_co_m", EZInstance.DefaultCurrency + "_" + 
					EZInstance.GetTextString(1332, false) + "_" + EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.LocalAmount},				
                new object[] {"ps_no_nt", EZInstance.GetTextString(320, false) + "_" + 
					EZInstance.GetTextString(989, false) + "_" + EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
                new object[] {"ps_co_nt", EZInstance.GetTextString(320, false) + "_" + 
					EZInstance.GetTextString(989, false) + "_" + EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
                new object[] {"ps_no_dd_nt", EZInstance.GetTextString(320, false) + "_" + 
					EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
                new object[] {"ps_co_dd_nt", EZInstance.GetTextString(320, false) + "_" + 
					EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
                new object[] {"so_du_dk_no_nt", EZInstance.GetTextString(320, false) + "_" + 
					EZInstance.GetTextString(1332, false) + "_" + EZInstance.GetTextString(638, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
                new object[] {"so_du_dk_co_nt", EZInstance.GetTextString(320, false) + "_" + 
					EZInstance.GetTextString(1332, false) + "_" + EZInstance.GetTextString(639, true),Alignment.Tr, 
					EZInstance.TextNumericFormat.ForeignAmount},				
			};
            #endregion

            // The base call runs after all three tables are filled.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Both date controls must hold DateTime values here, or the casts throw. Storing the
            // dates in EZInstance shares them with later forms.
            EZInstance.StartWorkingDate = (DateTime)m_Tdate.Value;
            EZInstance.EndWorkingDate = (DateTime)m_Fdate.Value;

            #region Making Reports
            // The caption is four lines: label 273, the start date, label 1322 and the end date.
            // Each date uses the dd/MM/yyyy format.
            DateTimeString = EZInstance.GetReportString(273) + "\n" +
                    string.Format("{0:dd/MM/yyyy}", m_Tdate.Value) + "\n" +
                    EZInstance.GetReportString(1322) + "\n" +
                    string.Format("{0:dd/MM/yyyy}", m_Fdate.Value);

            ReportDataAccess rpt = new ReportDataAccess();
            // Every filter value is passed as it stands, including blank ones, together with the
            // subsidiaries, the language and CurrencyIndex. The result replaces LocalTable.
            this.LocalTable = rpt.KTH02_Get(EZInstance.Subsidiaries, m_Tdate.Value, m_Fdate.Value, m_AccNbr.Value,
                m_DepartID.Value, m_FromObjectID.Value, m_PayCodeID.Value, m_CurrID.Value,
                EZInstance.DefLanguage, CurrencyIndex);
            #endregion
            // The base call runs after LocalTable is replaced, so it works on the new rows.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // The grid's current row must be bound to a DataRowView.
            DataRow curr = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // Rows whose d_ngay_ct is empty or DBNull do nothing, because DBNull converts to an
            // empty string.
            if (String.IsNullOrEmpty(curr["d_ngay_ct"].ToString())) return;

            object sp_FromObjectID = DBNull.Value;
            object sp_PayCodeID = DBNull.Value;
            // When loai_dt equals the Alignment.Cn string, the row's d_ngay_ct goes in the sixth
            // argument slot and m_CurrID's value in the seventh. Otherwise the row value goes
            // seventh and m_PayCodeID's value sixth. Both branches overwrite the DBNull defaults.
            if (curr["loai_dt"].ToString() == Alignment.Cn)
            {
                sp_PayCodeID = curr["d_ngay_ct"];
                sp_FromObjectID = m_CurrID.Value;
            }
            else
            {
                sp_FromObjectID = curr["d_ngay_ct"];
                sp_PayCodeID = m_PayCodeID.Value;
            }

            // The date range, account, department and m_FromObjectID are passed unchanged.
            // CurrencyIndex carries the amount mode across.
            FormKCT04TUViewer frm = new FormKCT04TUViewer(m_Tdate.Value, m_Fdate.Value,
                m_AccNbr.Value, m_DepartID.Value, m_FromObjectID.Value, sp_PayCodeID, sp_FromObjectID,
                CurrencyIndex);

            frm.TitleText = EZInstance.GetTextString(1367);
            frm.ReportTitle = EZInstance.GetReportString(1367);
            // The detail form uses its own report layout, and its titles come from string 1367.
            frm.ReportFile = "kct04_tu.mrt";

            // Show returns at once, so this viewer stays usable while the detail is open.
            frm.Show();
        }

        protected override void OnSendParameters()
        {
            // Each of String01 to String05 is empty when its filter is blank. Otherwise it holds a
            // label, "  :  ", the text that MergeReportString builds from the display and a second
            // lookup field, then ", (code)". Code 131 on the account therefore ends in ", (131)".
            // Each filter's Value must be non-null, since ToString is called on it.
            base.StimulReport["DateTimeString"] = DateTimeString;

            // TK
            if (String.IsNullOrEmpty(m_AccNbr.Value.ToString()))
                base.StimulReport["String01"] = String.Empty;
            else
                base.StimulReport["String01"] = EZInstance.GetReportString(416) + "  :  " + EZInstance.MergeReportString(m_AccNbrDisplay.Value, m_AccNbr.GetFieldData("ten_tk3")) + ", " +
                    "(" + m_AccNbr.Value + ")";

            // Ma_Bp
            if (String.IsNullOrEmpty(m_DepartID.Value.ToString()))
                base.StimulReport["String02"] = String.Empty;
            else
                base.StimulReport["String02"] = EZInstance.GetReportString(323) + "  :  " + EZInstance.MergeReportString(m_DepartIDDisplay.Value, m_DepartID.GetFieldData("ten_bp_tv")) + ", " +
                    "(" + m_DepartID.Value + ")";

            // Ma_Hd
            if (String.IsNullOrEmpty(m_FromObjectID.Value.ToString()))
                base.StimulReport["String03"] = String.Empty;
            else
                base.StimulReport["String03"] = EZInstance.GetReportString(324) + "  :  " + EZInstance.MergeReportString(m_FromObjectIDDisplay.Value, m_FromObjectID.GetFieldData("sang_tieng_e")) + ", " +
                    "(" + m_FromObjectID.Value + ")";

            // Ma_Nh_Dt
            if (String.IsNullOrEmpty(m_PayCodeID.Value.ToString()))
                base.StimulReport["String04"] = String.Empty;
            else
                base.StimulReport["String04"] = EZInstance.GetReportString(1040) + "  :  " + EZInstance.MergeReportString(m_ToAccNbrDisplay.Value, m_PayCodeID.GetFieldData("ten_nhom_dt_tv")) + ", " +
                    "(" + m_PayCodeID.Value + ")";

            // Ma_Dt
            if (String.IsNullOrEmpty(m_CurrID.Value.ToString()))
                base.StimulReport["String05"] = String.Empty;
            else
                base.StimulReport["String05"] = EZInstance.GetReportString(325) + "  :  " + EZInstance.MergeReportString(m_CurrIDDisplay.Value, m_CurrID.GetFieldData("tenm_dt")) + ", " +
                    "(" + m_CurrID.Value + ")";
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // components is created only if the designer adds components that need it, so it may
            // be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH02TUViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.m_AccNbrDisplay = new RALNOBEX.Controls.TextControl();
            this.m_AccNbr = new RALNOBEX.Controls.TextSearch();
            this.label_AccNbr = new RALNOBEX.Controls.LabelControl();
            this.m_CurrIDDisplay = new RALNOBEX.Controls.TextControl();
            this.m_CurrID = new RALNOBEX.Controls.TextSearch();
            this.label_CurrID = new RALNOBEX.Controls.LabelControl();
            this.label_PayCodeID = new RALNOBEX.Controls.LabelControl();
            this.m_PayCodeID = new RALNOBEX.Controls.TextSearch();
            this.m_ToAccNbrDisplay = new RALNOBEX.Controls.TextControl();
            this.m_Fdate = new RALNOBEX.Controls.TextDate();
            this.label_Fdate = new RALNOBEX.Controls.LabelControl();
            this.m_Tdate = new RALNOBEX.Controls.TextDate();
            this.label_Tdate = new RALNOBEX.Controls.LabelControl();
            this.m_DepartIDDisplay = new RALNOBEX.Controls.TextControl();
            this.m_FromObjectIDDisplay = new RALNOBEX.Controls.TextControl();
            this.m_DepartID = new RALNOBEX.Controls.TextSearch();
            this.label_DepartID = new RALNOBEX.Controls.LabelControl();
            this.m_FromObjectID = new RALNOBEX.Controls.TextSearch();
            this.label_FromObjectID = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.m_DepartIDDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.m_FromObjectIDDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.m_DepartID);
            this.ReportContainer.Panel1.Controls.Add(this.label_DepartID);
            this.ReportContainer.Panel1.Controls.Add(this.m_FromObjectID);
            this.ReportContainer.Panel1.Controls.Add(this.label_FromObjectID);
            this.ReportContainer.Panel1.Controls.Add(this.m_Fdate);
            this.ReportContainer.Panel1.Controls.Add(this.label_Fdate);
            this.ReportContainer.Panel1.Controls.Add(this.m_Tdate);
            this.ReportContainer.Panel1.Controls.Add(this.label_Tdate);
            this.ReportContainer.Panel1.Controls.Add(this.m_ToAccNbrDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.m_CurrIDDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.m_PayCodeID);
            this.ReportContainer.Panel1.Controls.Add(this.label_PayCodeID);
            this.ReportContainer.Panel1.Controls.Add(this.m_CurrID);
            this.ReportContainer.Panel1.Controls.Add(this.label_CurrID);
            this.ReportContainer.Panel1.Controls.Add(this.m_AccNbrDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.m_AccNbr);
            this.ReportContainer.Panel1.Controls.Add(this.label_AccNbr);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // m_AccNbrDisplay
            // 
            this.m_AccNbrDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_AccNbrDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.m_AccNbrDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_AccNbrDisplay.CheckTextSearched = false;
            this.m_AccNbrDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.m_AccNbrDisplay.Enabled = false;
            this.m_AccNbrDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_AccNbrDisplay.ForeColor = System.Drawing.Color.Blue;
            this.m_AccNbrDisplay.Location = new System.Drawing.Point(229, 46);
            this.m_AccNbrDisplay.Name = "m_AccNbrDisplay";
            this.m_AccNbrDisplay.OldValue = null;
            this.m_AccNbrDisplay.Size = new System.Drawing.Size(458, 13);
            this.m_AccNbrDisplay.TabIndex = 1;
            this.m_AccNbrDisplay.Value = resources.GetObject("m_AccNbrDisplay.Value");
            // 
            // m_AccNbr
            // 
            this.m_AccNbr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_AccNbr.CheckTextSearched = false;
            this.m_AccNbr.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_AccNbr.FieldDisplay = "sang_tieng_anh";
            this.m_AccNbr.FieldName = "";
            this.m_AccNbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_AccNbr.FoundIsValid = true;
            this.m_AccNbr.Location = new System.Drawing.Point(123, 42);
            this.m_AccNbr.MaxLength = 32;
            this.m_AccNbr.Name = "m_AccNbr";
            this.m_AccNbr.OldValue = null;
            this.m_AccNbr.Size = new System.Drawing.Size(100, 20);
            this.m_AccNbr.TabIndex = 2;
            this.m_AccNbr.TableName = "v_tk_dt";
            this.m_AccNbr.TextDisplay = this.m_AccNbrDisplay;
            this.m_AccNbr.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.m_AccNbr.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.m_AccNbr.Value = resources.GetObject("m_AccNbr.Value");
            // 
            // label_AccNbr
            // 
            this.label_AccNbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label_AccNbr.Location = new System.Drawing.Point(12, 38);
            this.label_AccNbr.Name = "label_AccNbr";
            this.label_AccNbr.Size = new System.Drawing.Size(100, 28);
            this.label_AccNbr.TabIndex = 87;
            this.label_AccNbr.Text = "textControl15";
            this.label_AccNbr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_AccNbr.TextStringID = 416;
            // 
            // m_CurrIDDisplay
            // 
            this.m_CurrIDDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CurrIDDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.m_CurrIDDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_CurrIDDisplay.CheckTextSearched = false;
            this.m_CurrIDDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.m_CurrIDDisplay.Enabled = false;
            this.m_CurrIDDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_CurrIDDisplay.ForeColor = System.Drawing.Color.Blue;
            this.m_CurrIDDisplay.Location = new System.Drawing.Point(229, 174);
            this.m_CurrIDDisplay.Name = "m_CurrIDDisplay";
            this.m_CurrIDDisplay.OldValue = null;
            this.m_CurrIDDisplay.Size = new System.Drawing.Size(458, 13);
            this.m_CurrIDDisplay.TabIndex = 3;
            this.m_CurrIDDisplay.Value = resources.GetObject("m_CurrIDDisplay.Value");
            // 
            // m_CurrID
            // 
            this.m_CurrID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_CurrID.CheckTextSearched = false;
            this.m_CurrID.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_CurrID.EmptyIsValid = true;
            this.m_CurrID.FieldDisplay = "ten_dt";
            this.m_CurrID.FieldName = "";
            this.m_CurrID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_CurrID.FoundIsValid = true;
            this.m_CurrID.Location = new System.Drawing.Point(123, 170);
            this.m_CurrID.MaxLength = 32;
            this.m_CurrID.Name = "m_CurrID";
            this.m_CurrID.OldValue = null;
            this.m_CurrID.Size = new System.Drawing.Size(100, 20);
            this.m_CurrID.TabIndex = 6;
            this.m_CurrID.TableName = "DM_DT";
            this.m_CurrID.TextDisplay = this.m_CurrIDDisplay;
            this.m_CurrID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.m_CurrID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.m_CurrID.Value = resources.GetObject("m_CurrID.Value");
            // 
            // label_CurrID
            // 
            this.label_CurrID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label_CurrID.Location = new System.Drawing.Point(12, 166);
            this.label_CurrID.Name = "label_CurrID";
            this.label_CurrID.Size = new System.Drawing.Size(100, 28);
            this.label_CurrID.TabIndex = 94;
            this.label_CurrID.Text = "textControl0";
            this.label_CurrID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_CurrID.TextStringID = 325;
            // 
            // label_PayCodeID
            // 
            this.label_PayCodeID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label_PayCodeID.Location = new System.Drawing.Point(12, 134);
            this.label_PayCodeID.Name = "label_PayCodeID";
            this.label_PayCodeID.Size = new System.Drawing.Size(100, 28);
            this.label_PayCodeID.TabIndex = 94;
            this.label_PayCodeID.Text = "textControl1";
            this.label_PayCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_PayCodeID.TextStringID = 1040;
            // 
            // m_PayCodeID
            // 
            this.m_PayCodeID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_PayCodeID.CheckTextSearched = false;
            this.m_PayCodeID.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_PayCodeID.EmptyIsValid = true;
            this.m_PayCodeID.FieldDisplay = "ten_nhom_dt";
            this.m_PayCodeID.FieldName = "";
            this.m_PayCodeID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_PayCodeID.FoundIsValid = true;
            this.m_PayCodeID.Location = new System.Drawing.Point(123, 138);
            this.m_PayCodeID.MaxLength = 32;
            this.m_PayCodeID.Name = "m_PayCodeID";
            this.m_PayCodeID.OldValue = null;
            this.m_PayCodeID.Size = new System.Drawing.Size(100, 20);
            this.m_PayCodeID.TabIndex = 5;
            this.m_PayCodeID.TableName = "dm_nhom_dt";
            this.m_PayCodeID.TextDisplay = this.m_ToAccNbrDisplay;
            this.m_PayCodeID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.m_PayCodeID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.m_PayCodeID.Value = resources.GetObject("m_PayCodeID.Value");
            // 
            // m_ToAccNbrDisplay
            // 
            this.m_ToAccNbrDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ToAccNbrDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.m_ToAccNbrDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_ToAccNbrDisplay.CheckTextSearched = false;
            this.m_ToAccNbrDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.m_ToAccNbrDisplay.Enabled = false;
            this.m_ToAccNbrDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_ToAccNbrDisplay.ForeColor = System.Drawing.Color.Blue;
            this.m_ToAccNbrDisplay.Location = new System.Drawing.Point(229, 142);
            this.m_ToAccNbrDisplay.Name = "m_ToAccNbrDisplay";
            this.m_ToAccNbrDisplay.OldValue = null;
            this.m_ToAccNbrDisplay.Size = new System.Drawing.Size(458, 13);
            this.m_ToAccNbrDisplay.TabIndex = 5;
            this.m_ToAccNbrDisplay.Value = resources.GetObject("m_ToAccNbrDisplay.Value");
            // 
            // m_Fdate
            // 
            this.m_Fdate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.m_Fdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_Fdate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_Fdate.Location = new System.Drawing.Point(351, 10);
            this.m_Fdate.Mask = "00/00/0000";
            this.m_Fdate.Name = "m_Fdate";
            this.m_Fdate.OldValue = null;
            this.m_Fdate.Size = new System.Drawing.Size(100, 20);
            this.m_Fdate.TabIndex = 1;
            this.m_Fdate.Value = resources.GetObject("m_Fdate.Value");
            // 
            // label_Fdate
            // 
            this.label_Fdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label_Fdate.Location = new System.Drawing.Point(245, 6);
            this.label_Fdate.Name = "label_Fdate";
            this.label_Fdate.Size = new System.Drawing.Size(100, 28);
            this.label_Fdate.TabIndex = 97;
            this.label_Fdate.Text = "textControl2";
            this.label_Fdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Fdate.TextStringID = 272;
            // 
            // m_Tdate
            // 
            this.m_Tdate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.m_Tdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_Tdate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_Tdate.Location = new System.Drawing.Point(123, 10);
            this.m_Tdate.Mask = "00/00/0000";
            this.m_Tdate.Name = "m_Tdate";
            this.m_Tdate.OldValue = null;
            this.m_Tdate.Size = new System.Drawing.Size(100, 20);
            this.m_Tdate.TabIndex = 0;
            this.m_Tdate.Value = resources.GetObject("m_Tdate.Value");
            // 
            // label_Tdate
            // 
            this.label_Tdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label_Tdate.Location = new System.Drawing.Point(12, 6);
            this.label_Tdate.Name = "label_Tdate";
            this.label_Tdate.Size = new System.Drawing.Size(100, 28);
            this.label_Tdate.TabIndex = 98;
            this.label_Tdate.Text = "textControl3";
            this.label_Tdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Tdate.TextStringID = 273;
            // 
            // m_DepartIDDisplay
            // 
            this.m_DepartIDDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_DepartIDDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.m_DepartIDDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_DepartIDDisplay.CheckTextSearched = false;
            this.m_DepartIDDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.m_DepartIDDisplay.Enabled = false;
            this.m_DepartIDDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_DepartIDDisplay.ForeColor = System.Drawing.Color.Blue;
            this.m_DepartIDDisplay.Location = new System.Drawing.Point(229, 78);
            this.m_DepartIDDisplay.Name = "m_DepartIDDisplay";
            this.m_DepartIDDisplay.OldValue = null;
            this.m_DepartIDDisplay.Size = new System.Drawing.Size(458, 13);
            this.m_DepartIDDisplay.TabIndex = 102;
            this.m_DepartIDDisplay.Value = resources.GetObject("m_DepartIDDisplay.Value");
            // 
            // m_FromObjectIDDisplay
            // 
            this.m_FromObjectIDDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_FromObjectIDDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.m_FromObjectIDDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_FromObjectIDDisplay.CheckTextSearched = false;
            this.m_FromObjectIDDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.m_FromObjectIDDisplay.Enabled = false;
            this.m_FromObjectIDDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_FromObjectIDDisplay.ForeColor = System.Drawing.Color.Blue;
            this.m_FromObjectIDDisplay.Location = new System.Drawing.Point(229, 110);
            this.m_FromObjectIDDisplay.Name = "m_FromObjectIDDisplay";
            this.m_FromObjectIDDisplay.OldValue = null;
            this.m_FromObjectIDDisplay.Size = new System.Drawing.Size(458, 13);
            this.m_FromObjectIDDisplay.TabIndex = 101;
            this.m_FromObjectIDDisplay.Value = resources.GetObject("m_FromObjectIDDisplay.Value");
            // 
            // m_DepartID
            // 
            this.m_DepartID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_DepartID.CheckTextSearched = false;
            this.m_DepartID.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_DepartID.EmptyIsValid = true;
            this.m_DepartID.FieldDisplay = "ten_bp";
            this.m_DepartID.FieldName = "";
            this.m_DepartID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_DepartID.FoundIsValid = true;
            this.m_DepartID.Location = new System.Drawing.Point(123, 74);
            this.m_DepartID.MaxLength = 32;
            this.m_DepartID.Name = "m_DepartID";
            this.m_DepartID.OldValue = null;
            this.m_DepartID.Size = new System.Drawing.Size(100, 20);
            this.m_DepartID.TabIndex = 3;
            this.m_DepartID.TableName = "DM_BP";
            this.m_DepartID.TextDisplay = this.m_DepartIDDisplay;
            this.m_DepartID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.m_DepartID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.m_DepartID.Value = resources.GetObject("m_DepartID.Value");
            // 
            // label_DepartID
            // 
            this.label_DepartID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label_DepartID.Location = new System.Drawing.Point(12, 70);
            this.label_DepartID.Name = "label_DepartID";
            this.label_DepartID.Size = new System.Drawing.Size(100, 28);
            this.label_DepartID.TabIndex = 104;
            this.label_DepartID.Text = "textControl5";
            this.label_DepartID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_DepartID.TextStringID = 323;
            // 
            // m_FromObjectID
            // 
            this.m_FromObjectID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_FromObjectID.CheckTextSearched = false;
            this.m_FromObjectID.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_FromObjectID.EmptyIsValid = true;
            this.m_FromObjectID.FieldDisplay = "sang_tieng_e";
            this.m_FromObjectID.FieldName = "";
            this.m_FromObjectID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_FromObjectID.FoundIsValid = true;
            this.m_FromObjectID.Location = new System.Drawing.Point(123, 106);
            this.m_FromObjectID.MaxLength = 32;
            this.m_FromObjectID.Name = "m_FromObjectID";
            this.m_FromObjectID.OldValue = null;
            this.m_FromObjectID.Size = new System.Drawing.Size(100, 20);
            this.m_FromObjectID.TabIndex = 4;
            this.m_FromObjectID.TableName = "v_tt_dt";
            this.m_FromObjectID.TextDisplay = this.m_FromObjectIDDisplay;
            this.m_FromObjectID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.m_FromObjectID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.m_FromObjectID.Value = resources.GetObject("m_FromObjectID.Value");
            // 
            // label_FromObjectID
            // 
            this.label_FromObjectID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label_FromObjectID.Location = new System.Drawing.Point(12, 102);
            this.label_FromObjectID.Name = "label_FromObjectID";
            this.label_FromObjectID.Size = new System.Drawing.Size(100, 28);
            this.label_FromObjectID.TabIndex = 103;
            this.label_FromObjectID.Text = "textControl6";
            this.label_FromObjectID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_FromObjectID.TextStringID = 324;
            // 
            // FormKTH02TUViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "first_row";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH02TUViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
