/*
 * Builds a filtered report screen on top of the shared report viewer: two dates and five code
 * boxes decide what ReportDataAccess.KTH11_Get returns into LocalTable. The parameterized
 * constructor fills the filters and runs OnMakeReport at once, while the parameterless one only
 * sets defaults from EZInstance. OnMakeReport also builds DateTimeString, which OnSendParameters
 * later copies into the report together with one caption per non-empty filter. OnGenerateColumns
 * supplies grid headings for local, foreign and both-currency layouts. OnShowDetail opens
 * FormKCT04PTViewer for the selected row, passing on the same filters and CurrencyIndex.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Overrides four hooks of FormReportViewer plus Dispose; DateTimeString, LocalTable and
    /// CurrencyIndex are not declared here and come from the base.
    /// </summary>
    public class FormKTH11NViewer : RALNOBEX.Controls.FormReportViewer
    {
        #region ---- VARIABLES ----

        private IContainer components = null;
        /// <summary>
        /// Each filter is a trio: a TextSearch code box, a disabled TextControl that shows its
        /// name, and a label. OnSendParameters reads the name boxes again when it builds the report
        /// captions.
        /// </summary>
        private Controls.TextControl txtMaDvCs_Ten;
        private Controls.TextSearch txtMaDvCs;
        private Controls.LabelControl lblMaDvCs;
        private Controls.TextControl txtMaNhDt_Ten;
        private Controls.TextControl txtMaDt_Ten;
        private Controls.TextSearch txtMaDt;
        private Controls.LabelControl lblMaDt;
        private Controls.TextSearch txtMaNhDt;
        private Controls.LabelControl lblMaNhDt;
        private Controls.TextDate txtNgayCt2;
        private Controls.LabelControl lblNgayCt2;
        private Controls.TextDate txtNgayCt1;
        private Controls.LabelControl lblNgayCt1;
        private Controls.TextControl txtMaHd_Ten;
        private Controls.TextControl txtMaBp_Ten;
        private Controls.TextSearch txtMaBp;
        private Controls.LabelControl lblMaBp;
        private Controls.TextSearch txtMaHd;
        private Controls.LabelControl lblMaHd;
        #endregion


        /// <summary>
        /// Starts with the unit code from EZInstance.Subsidiaries and the current working period.
        /// Unlike the other constructor it does not call OnMakeReport, and the other four code
        /// boxes keep the values InitializeComponent loaded from resources.
        /// </summary>
        public FormKTH11NViewer()           
        {
            InitializeComponent();
            //Defaults values
            txtMaDvCs.Value = EZInstance.Subsidiaries;            
            txtMaDvCs_Ten.Value = txtMaDvCs.GetFieldData("Ten_Dvcs");
            txtNgayCt1.Value = EZInstance.StartWorkingDate;
            txtNgayCt2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Takes filters handed over by a caller and runs the report immediately. ps_Tk is placed
        /// in the unit box txtMaDvCs, and pi_Loai_Tte becomes CurrencyIndex.
        /// </summary>
        public FormKTH11NViewer(
            object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object ps_Tk
            , object ps_Ma_Bp
            , object ps_Ma_Hd
            , object ps_Ma_Nh_Dt
            , object ps_Ma_Dt
            , int pi_Loai_Tte)                                    
        {
            InitializeComponent();

            // CurrencyIndex must be set before the OnMakeReport call at the end, because the query
            // there passes it on.
            CurrencyIndex = pi_Loai_Tte;
            txtNgayCt1.Value = pd_Ngay_Ct1;
            txtNgayCt2.Value = pd_Ngay_Ct2;
            txtMaDt.Value = ps_Ma_Dt;
            txtMaDvCs.Value = ps_Tk;
            txtMaHd.Value = ps_Ma_Hd;
            txtMaNhDt.Value = ps_Ma_Nh_Dt;
            txtMaBp.Value = ps_Ma_Bp;

            //Lấy tên DTNH
            txtMaDvCs_Ten.Value = txtMaDvCs.GetFieldData("Ten_Dvcs");
            txtMaBp_Ten.Value = txtMaBp.GetFieldData("Ten_bp");
            txtMaHd_Ten.Value = txtMaHd.GetFieldData("Ten_hd");
            txtMaNhDt_Ten.Value = txtMaNhDt.GetFieldData("Ten_nh_dt");
            txtMaDt_Ten.Value = txtMaDt.GetFieldData("Ten_dt");
                        
            // If either date argument is not a DateTime, OnMakeReport returns at once and the form
            // opens without running the query.
            OnMakeReport();
        }

        #region ---- TABLES & FIELDS ----

        protected override void OnGenerateColumns()
        {
            // Clearing first means repeated calls still leave exactly two entries: Ten_hd for the
            // local language and Ten_hd2 for the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_hd"));
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_hd2"));
            // Each row is {field name, heading, then two values}. Text columns give
            // StringAlignment.Center and null, while amount columns give two TextNumericFormat
            // values. Heading lines are joined with Environment.NewLine, so Ten_hd gets a
            // three-line heading. In this local layout both format values are LocalAmount.
            LocalColNames = new object[][]
        	    {
                    new object[] {"Ky_hieu", EZInstance.GetTextString(324, false) + Environment.NewLine + EZInstance.GetTextString(644, true), StringAlignment.Center, null},
                    new object[] {"Ten_hd", EZInstance.GetTextString(324, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(622, true), StringAlignment.Center, null},
                    new object[] {"Ten_hd2", EZInstance.GetTextString(324, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(623, true), StringAlignment.Center, null},                    
                    new object[] {"Ky_hieu_no", EZInstance.GetTextString(325, false) + Environment.NewLine + EZInstance.GetTextString(644, true), StringAlignment.Center, null},
                    new object[] {"Ten_dt", EZInstance.GetTextString(325, false) + Environment.NewLine + EZInstance.GetTextString(1184, true), StringAlignment.Center, null},
                    new object[] {"Ky_hieu_cp", EZInstance.GetTextString(325, false) + Environment.NewLine + EZInstance.GetTextString(328, true), StringAlignment.Center, null},
                    new object[] {"Du_no_ck", EZInstance.GetTextString(1050, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Du_co_ck", EZInstance.GetTextString(552, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Ps_no", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(1923, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Ps_co", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(1924, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Luy_ke", EZInstance.GetTextString(554, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.LocalAmount}
                };

            // Uses the same six text columns as the local layout, but the five amount columns read
            // the foreign-currency fields and take ForeignAmount as their second format.
            ForeignColNames = new object[][]
        	    {
                    new object[] {"Ky_hieu", EZInstance.GetTextString(324, false) + Environment.NewLine + EZInstance.GetTextString(644, true), StringAlignment.Center, null},
                    new object[] {"Ten_hd", EZInstance.GetTextString(324, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(622, true), StringAlignment.Center, null},
                    new object[] {"Ten_hd2", EZInstance.GetTextString(324, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(623, true), StringAlignment.Center, null},                    
                    new object[] {"Ky_hieu_no", EZInstance.GetTextString(325, false) + Environment.NewLine + EZInstance.GetTextString(644, true), StringAlignment.Center, null},
                    new object[] {"Ten_dt", EZInstance.GetTextString(325, false) + Environment.NewLine + EZInstance.GetTextString(1184, true), StringAlignment.Center, null},
                    new object[] {"Ky_hieu_cp", EZInstance.GetTextString(325, false) + Environment.NewLine + EZInstance.GetTextString(328, true), StringAlignment.Center, null},
                    new object[] {"Ngoai_te_du_no_ck", EZInstance.GetTextString(1050, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Ngoai_te_du_co_ck", EZInstance.GetTextString(552, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Ps_ngoai_te_no", EZInstance.GetTextString(464, false)  + Environment.NewLine + EZInstance.GetTextString(1923, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Ps_ngoai_te_co", EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(1924, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Luy_ke_nt", EZInstance.GetTextString(554, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.ForeignAmount}
                };

            // Holds sixteen rows: the six text columns, then the five local amount columns with
            // EZInstance.DefaultCurrency as an extra first heading line, then the five foreign
            // ones headed by text string 320.
            BothCurrColNames = new object[][]
	            {
                    new object[] {"Ky_hieu", EZInstance.GetTextString(324, false) + Environment.NewLine + EZInstance.GetTextString(644, true), StringAlignment.Center, null},
                    new object[] {"Ten_hd", EZInstance.GetTextString(324, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(622, true), StringAlignment.Center, null},
                    new object[] {"Ten_hd2", EZInstance.GetTextString(324, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(623, true), StringAlignment.Center, null},                    
                    new object[] {"Ky_hieu_no", EZInstance.GetTextString(325, false) + Environment.NewLine + EZInstance.GetTextString(644, true), StringAlignment.Center, null},
                    new object[] {"Ten_dt", EZInstance.GetTextString(325, false) + Environment.NewLine + EZInstance.GetTextString(1184, true), StringAlignment.Center, null},
                    new object[] {"Ky_hieu_cp", EZInstance.GetTextString(325, false) + Environment.NewLine + EZInstance.GetTextString(328, true), StringAlignment.Center, null},                	                
                        new object[] {"Du_no_ck", EZInstance.DefaultCurrency + Environment.NewLine + EZInstance.GetTextString(1050, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.LocalAmount},
                        new object[] {"Du_co_ck", EZInstance.DefaultCurrency + Environment.NewLine + EZInstance.GetTextString(552, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.LocalAmount},
                        new object[] {"Ps_no", EZInstance.DefaultCurrency + Environment.NewLine + EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(1923, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.LocalAmount},
                        new object[] {"Ps_co", EZInstance.DefaultCurrency + Environment.NewLine + EZInstance.GetTextString(464, false) +  Environment.NewLine + EZInstance.GetTextString(1924, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.LocalAmount},
                        new object[] {"Luy_ke", EZInstance.DefaultCurrency + Environment.NewLine + EZInstance.GetTextString(554, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.LocalAmount},                    
                        new object[] {"Ngoai_te_du_no_ck", EZInstance.GetTextString(320, false) + Environment.NewLine + EZInstance.GetTextString(1050, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.ForeignAmount},
                        new object[] {"Ngoai_te_du_co_ck", EZInstance.GetTextString(320, false) + Environment.NewLine + EZInstance.GetTextString(552, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.ForeignAmount},
                        new object[] { "Ps_ngoai_te_no", EZInstance.GetTextString(320, false) + Environment.NewLine + EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(1923, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.ForeignAmount},
                        new object[] { "Ps_ngoai_te_co", EZInstance.GetTextString(320, false) +  Environment.NewLine + EZInstance.GetTextString(464, false) +  Environment.NewLine + EZInstance.GetTextString(1924, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.ForeignAmount},
                        new object[] {"Luy_ke_nt", EZInstance.GetTextString(320, false) + Environment.NewLine + EZInstance.GetTextString(554, true), EZInstance.TextNumericFormat.LocalAmount, EZInstance.TextNumericFormat.ForeignAmount}
	            };

            // The base call comes only after the language list and all three arrays are assigned.
            base.OnGenerateColumns();
        }

        #endregion

        /// <summary>
        /// Runs one query with the current filters. The two dates are written back into
        /// EZInstance.StartWorkingDate and EndWorkingDate, so later screens that open with the
        /// working period start from this range. An empty date box makes no report.
        /// </summary>
        protected override void OnMakeReport()
        {
            // The is DateTime test rejects null as well as any non-date value. Returning here
            // leaves LocalTable, DateTimeString and the EZInstance working dates as they were.
            if (!(txtNgayCt1.Value is DateTime) || !(txtNgayCt2.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)txtNgayCt1.Value;
            EZInstance.EndWorkingDate = (DateTime)txtNgayCt2.Value;
            // Produces the report string for 273, the first date as dd/MM/yyyy, the report string
            // for 1322, then the second date, all joined by single spaces. OnSendParameters sends
            // this text to the report.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", txtNgayCt1.Value)
                   + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", txtNgayCt2.Value);
            var objReportData = new ReportDataAccess();
            // The unit is passed twice: EZInstance.Subsidiaries as the first argument and
            // txtMaDvCs.Value later, followed by the other four code boxes, DefLanguage and
            // CurrencyIndex.
            LocalTable = objReportData.KTH11_Get(EZInstance.Subsidiaries, txtNgayCt1.Value, txtNgayCt2.Value, EZInstance.TextNumericFormat.LocalAmount, //HardCode cho First Load nhan Tien Nen de khong bi loi cac Report Subtotal de Sum
             txtMaDvCs.Value, txtMaBp.Value, txtMaHd.Value, txtMaNhDt.Value, txtMaDt.Value, EZInstance.DefLanguage, CurrencyIndex);
            
            // The base call runs only after LocalTable holds the new rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Opens a separate, non-modal FormKCT04PTViewer for the current grid row, and each call
        /// creates a new window.
        /// </summary>
        protected override void OnShowDetail()
        {
            // Ky_hieu of the current row sits in the argument list between txtMaBp and txtMaNhDt.
            // txtMaHd.Value itself is not passed to the detail form.
            var ls_Ma_Dt = ((DataRow)((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row)
                ["Ky_hieu"];
            //Exception if null
            if (ls_Ma_Dt == null)
                return;
            var detail = new FormKCT04PTViewer(
                   txtNgayCt1.Value
                   , txtNgayCt2.Value
                   , txtMaDvCs.Value
                   , txtMaBp.Value
                   , ls_Ma_Dt
                   , txtMaNhDt.Value
                   , txtMaDt.Value
                   , CurrencyIndex);

            // The window title and the report title use the same id 1392, read through
            // GetTextString and GetReportString respectively. The layout comes from
            // kct04pt_New.mrt.
            detail.TitleText = EZInstance.GetTextString(1392);
            detail.ReportTitle = EZInstance.GetReportString(1392);
            detail.ReportFile = "kct04pt_New.mrt";
            detail.Show();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString holds whatever was built by the last OnMakeReport that passed its
            // date check.
            StimulReport["DateTimeString"] = DateTimeString;
            // All five conditions follow one pattern: an empty string when the code box is empty,
            // otherwise "caption: merged name - (code)". For example, a department code BP01 gives
            // the report string for 323, the merged name, then " - (BP01)". The caption ids 416,
            // 323, 324, 1040 and 325 match the TextStringID of each filter's label.
            if (String.IsNullOrEmpty(txtMaDvCs.Value.ToString()))
                StimulReport["DetailCondition1"] = "";
            else
                StimulReport["DetailCondition1"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(txtMaDvCs_Ten.Value, txtMaDvCs.GetFieldData("Ten_Tk")) + " - (" + txtMaDvCs.Value + ")";
            if (String.IsNullOrEmpty(txtMaBp.Value.ToString()))
                StimulReport["DetailCondition2"] = ("");
            else
                StimulReport["DetailCondition2"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(txtMaBp_Ten.Value, txtMaBp.GetFieldData("Ten_bp")) + " - (" + txtMaBp.Value + ")";
            if (String.IsNullOrEmpty(txtMaHd.Value.ToString()))
                StimulReport["DetailCondition3"] = ("");
            else
                StimulReport["DetailCondition3"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(txtMaHd_Ten.Value, txtMaHd.GetFieldData("Ten_hd2")) + " - (" + txtMaHd.Value + ")";
            if (String.IsNullOrEmpty(txtMaNhDt.Value.ToString()))
                StimulReport["DetailCondition4"] = ("");
            else
                StimulReport["DetailCondition4"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(txtMaNhDt_Ten.Value, txtMaNhDt.GetFieldData("ten_nh_dt")) + " - (" + txtMaNhDt.Value + ")";
            if (String.IsNullOrEmpty(txtMaDt.Value.ToString()))
                StimulReport["DetailCondition5"] = ("");
            else
                StimulReport["DetailCondition5"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txtMaDt_Ten.Value, txtMaDt.GetFieldData("Ten_dt")) + " - (" + txtMaDt.Value + ")";
        }

        /// <summary>
        /// components is disposed only on an explicit Dispose call and only when it is non-null,
        /// and the base Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter pane inside ReportContainer.Panel1, with SplitterDistance 200 and
        /// layout suspended until every control is set. Each TextSearch box names its lookup table
        /// and display field and points TextDisplay at the disabled blue name box beside it;
        /// txtMaDvCs is the only code box that does not set EmptyIsValid. Both date boxes use the
        /// mask 00/00/0000. One DynamicFontColors rule draws rows matching SIDE='C' in bold black
        /// on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH11NViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();

            this.txtMaDvCs_Ten = new RALNOBEX.Controls.TextControl();
            this.txtMaDvCs = new RALNOBEX.Controls.TextSearch();
            this.lblMaDvCs = new RALNOBEX.Controls.LabelControl();
            this.txtMaDt_Ten = new RALNOBEX.Controls.TextControl();
            this.txtMaDt = new RALNOBEX.Controls.TextSearch();
            this.lblMaDt = new RALNOBEX.Controls.LabelControl();
            this.lblMaNhDt = new RALNOBEX.Controls.LabelControl();
            this.txtMaNhDt = new RALNOBEX.Controls.TextSearch();
            this.txtMaNhDt_Ten = new RALNOBEX.Controls.TextControl();
            this.txtNgayCt2 = new RALNOBEX.Controls.TextDate();
            this.lblNgayCt2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgayCt1 = new RALNOBEX.Controls.TextDate();
            this.lblNgayCt1 = new RALNOBEX.Controls.LabelControl();
            this.txtMaBp_Ten = new RALNOBEX.Controls.TextControl();
            this.txtMaHd_Ten = new RALNOBEX.Controls.TextControl();
            this.txtMaBp = new RALNOBEX.Controls.TextSearch();
            this.lblMaBp = new RALNOBEX.Controls.LabelControl();
            this.txtMaHd = new RALNOBEX.Controls.TextSearch();
            this.lblMaHd = new RALNOBEX.Controls.LabelControl();

            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(this.txtMaBp_Ten);
            ReportContainer.Panel1.Controls.Add(this.txtMaHd_Ten);
            ReportContainer.Panel1.Controls.Add(this.txtMaBp);
            ReportContainer.Panel1.Controls.Add(this.lblMaBp);
            ReportContainer.Panel1.Controls.Add(this.txtMaHd);
            ReportContainer.Panel1.Controls.Add(this.lblMaHd);
            ReportContainer.Panel1.Controls.Add(this.txtNgayCt2);
            ReportContainer.Panel1.Controls.Add(this.lblNgayCt2);
            ReportContainer.Panel1.Controls.Add(this.txtNgayCt1);
            ReportContainer.Panel1.Controls.Add(this.lblNgayCt1);
            ReportContainer.Panel1.Controls.Add(this.txtMaNhDt_Ten);
            ReportContainer.Panel1.Controls.Add(this.txtMaDt_Ten);
            ReportContainer.Panel1.Controls.Add(this.txtMaNhDt);
            ReportContainer.Panel1.Controls.Add(this.lblMaNhDt);
            ReportContainer.Panel1.Controls.Add(this.txtMaDt);
            ReportContainer.Panel1.Controls.Add(this.lblMaDt);
            ReportContainer.Panel1.Controls.Add(this.txtMaDvCs_Ten);
            ReportContainer.Panel1.Controls.Add(this.txtMaDvCs);
            ReportContainer.Panel1.Controls.Add(this.lblMaDvCs);
            ReportContainer.SplitterDistance = 200;
            // 
            // txtMaDvCs_Ten
            // 
            this.txtMaDvCs_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaDvCs_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtMaDvCs_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaDvCs_Ten.CheckTextSearched = false;
            this.txtMaDvCs_Ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMaDvCs_Ten.Enabled = false;
            this.txtMaDvCs_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaDvCs_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtMaDvCs_Ten.Location = new System.Drawing.Point((229), (46));
            this.txtMaDvCs_Ten.Name = "txtMaDvCs_Ten";
            this.txtMaDvCs_Ten.OldValue = null;
            this.txtMaDvCs_Ten.Size = new System.Drawing.Size((458), (13));
            this.txtMaDvCs_Ten.TabIndex = 1;
            this.txtMaDvCs_Ten.Value = ((object)(resources.GetObject("txtMaDvCs_Ten.Value")));
            // 
            // txtMaDvCs
            // 
            this.txtMaDvCs.CharacterCasing = CharacterCasing.Upper;
            this.txtMaDvCs.CheckTextSearched = false;
            this.txtMaDvCs.DisabledForeColor = Color.Empty;
            this.txtMaDvCs.FieldDisplay = "Ten_Dvcs";
            this.txtMaDvCs.FieldName = "";
            this.txtMaDvCs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaDvCs.FoundIsValid = true;
            this.txtMaDvCs.Location = new System.Drawing.Point((123), (42));
            this.txtMaDvCs.MaxLength = 32;
            this.txtMaDvCs.Name = "txtMaDvCs";
            this.txtMaDvCs.OldValue = null;
            this.txtMaDvCs.Size = new System.Drawing.Size((100), (20));
            this.txtMaDvCs.TabIndex = 2;
            this.txtMaDvCs.TableName = "DM_To_chuc";
            this.txtMaDvCs.TextDisplay = this.txtMaDvCs_Ten;
            this.txtMaDvCs.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaDvCs.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaDvCs.Value = ((object)(resources.GetObject("txtMaDvCs.Value")));
            // 
            // lblMaDvCs
            // 
            this.lblMaDvCs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaDvCs.Location = new System.Drawing.Point((12), (38));
            this.lblMaDvCs.Name = "lblMaDvCs";
            this.lblMaDvCs.Size = new System.Drawing.Size((100), (28));
            this.lblMaDvCs.TabIndex = 87;
            this.lblMaDvCs.Text = "Đơn vị cơ sở";
            this.lblMaDvCs.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMaDvCs.TextStringID = 416;

            // 
            // txtMaDt_Ten
            // 
            this.txtMaDt_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaDt_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtMaDt_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaDt_Ten.CheckTextSearched = false;
            this.txtMaDt_Ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMaDt_Ten.Enabled = false;
            this.txtMaDt_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaDt_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtMaDt_Ten.Location = new System.Drawing.Point((229), (174));
            this.txtMaDt_Ten.Name = "txtMaDt_Ten";
            this.txtMaDt_Ten.OldValue = null;
            this.txtMaDt_Ten.Size = new System.Drawing.Size((458), (13));
            this.txtMaDt_Ten.TabIndex = 3;
            this.txtMaDt_Ten.Value = ((object)(resources.GetObject("txtMaDt_Ten.Value")));
            // 
            // txtMaDt
            // 
            this.txtMaDt.CharacterCasing = CharacterCasing.Upper;
            this.txtMaDt.CheckTextSearched = false;
            this.txtMaDt.DisabledForeColor = Color.Empty;
            this.txtMaDt.EmptyIsValid = true;
            this.txtMaDt.FieldDisplay = "Ten_dt";
            this.txtMaDt.FieldName = "";
            this.txtMaDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaDt.FoundIsValid = true;
            this.txtMaDt.Location = new System.Drawing.Point((123), (170));
            this.txtMaDt.MaxLength = 32;
            this.txtMaDt.Name = "txtMaDt";
            this.txtMaDt.OldValue = null;
            this.txtMaDt.Size = new System.Drawing.Size((100), (20));
            this.txtMaDt.TabIndex = 6;
            this.txtMaDt.TableName = "DM_Doi_tuong";
            this.txtMaDt.TextDisplay = this.txtMaDt_Ten;
            this.txtMaDt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaDt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaDt.Value = ((object)(resources.GetObject("txtMaDt.Value")));
            // 
            // lblMaDt
            // 
            this.lblMaDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaDt.Location = new System.Drawing.Point((12), (166));
            this.lblMaDt.Name = "lblMaDt";
            this.lblMaDt.Size = new System.Drawing.Size((100), (28));
            this.lblMaDt.TabIndex = 94;
            this.lblMaDt.Text = "Đối tượng";
            this.lblMaDt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMaDt.TextStringID = 325;
            // 
            // lblMaNhDt
            // 
            this.lblMaNhDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaNhDt.Location = new System.Drawing.Point((12), (134));
            this.lblMaNhDt.Name = "lblMaNhDt";
            this.lblMaNhDt.Size = new System.Drawing.Size((100), (28));
            this.lblMaNhDt.TabIndex = 94;
            this.lblMaNhDt.Text = "Nh. Đối tượng";
            this.lblMaNhDt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMaNhDt.TextStringID = 1040;
            // 
            // txtMaNhDt
            // 
            this.txtMaNhDt.CharacterCasing = CharacterCasing.Upper;
            this.txtMaNhDt.CheckTextSearched = false;
            this.txtMaNhDt.DisabledForeColor = Color.Empty;
            this.txtMaNhDt.EmptyIsValid = true;
            this.txtMaNhDt.FieldDisplay = "Ten_nh_dt";
            this.txtMaNhDt.FieldName = "";
            this.txtMaNhDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaNhDt.FoundIsValid = true;
            this.txtMaNhDt.Location = new System.Drawing.Point((123), (138));
            this.txtMaNhDt.MaxLength = 32;
            this.txtMaNhDt.Name = "txtMaNhDt";
            this.txtMaNhDt.OldValue = null;
            this.txtMaNhDt.Size = new System.Drawing.Size((100), (20));
            this.txtMaNhDt.TabIndex = 5;
            this.txtMaNhDt.TableName = "dm_nh_dt";
            this.txtMaNhDt.TextDisplay = this.txtMaNhDt_Ten;
            this.txtMaNhDt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNhDt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNhDt.Value = ((object)(resources.GetObject("txtMaNhDt.Value")));
            // 
            // txtMaNhDt_Ten
            // 
            this.txtMaNhDt_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaNhDt_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtMaNhDt_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaNhDt_Ten.CheckTextSearched = false;
            this.txtMaNhDt_Ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMaNhDt_Ten.Enabled = false;
            this.txtMaNhDt_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaNhDt_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtMaNhDt_Ten.Location = new System.Drawing.Point((229), (142));
            this.txtMaNhDt_Ten.Name = "txtMaNhDt_Ten";
            this.txtMaNhDt_Ten.OldValue = null;
            this.txtMaNhDt_Ten.Size = new System.Drawing.Size((458), (13));
            this.txtMaNhDt_Ten.TabIndex = 5;
            this.txtMaNhDt_Ten.Value = ((object)(resources.GetObject("txtMaNhDt_Ten.Value")));
            // 
            // txtNgayCt2
            // 
            this.txtNgayCt2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgayCt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgayCt2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgayCt2.Location = new System.Drawing.Point((351), (10));
            this.txtNgayCt2.Mask = "00/00/0000";
            this.txtNgayCt2.Name = "txtNgayCt2";
            this.txtNgayCt2.OldValue = null;
            this.txtNgayCt2.Size = new System.Drawing.Size((100), (20));
            this.txtNgayCt2.TabIndex = 1;
            this.txtNgayCt2.Value = ((object)(resources.GetObject("txtNgayCt2.Value")));
            // 
            // lblNgayCt2
            // 
            this.lblNgayCt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgayCt2.Location = new System.Drawing.Point((245), (6));
            this.lblNgayCt2.Name = "lblNgayCt2";
            this.lblNgayCt2.Size = new System.Drawing.Size((100), (28));
            this.lblNgayCt2.TabIndex = 97;
            this.lblNgayCt2.Text = "Đến ngày";
            this.lblNgayCt2.TextAlign = ContentAlignment.MiddleRight;
            this.lblNgayCt2.TextStringID = 272;
            // 
            // txtNgayCt1
            // 
            this.txtNgayCt1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgayCt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgayCt1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgayCt1.Location = new System.Drawing.Point((123), (10));
            this.txtNgayCt1.Mask = "00/00/0000";
            this.txtNgayCt1.Name = "txtNgayCt1";
            this.txtNgayCt1.OldValue = null;
            this.txtNgayCt1.Size = new System.Drawing.Size((100), (20));
            this.txtNgayCt1.TabIndex = 0;
            this.txtNgayCt1.Value = ((object)(resources.GetObject("txtNgayCt1.Value")));
            // 
            // lblNgayCt1
            // 
            this.lblNgayCt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgayCt1.Location = new System.Drawing.Point((12), (6));
            this.lblNgayCt1.Name = "lblNgayCt1";
            this.lblNgayCt1.Size = new System.Drawing.Size((100), (28));
            this.lblNgayCt1.TabIndex = 98;
            this.lblNgayCt1.Text = "Từ ngày";
            this.lblNgayCt1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNgayCt1.TextStringID = 273;
            // 
            // txtMaBp_Ten
            // 
            this.txtMaBp_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaBp_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtMaBp_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaBp_Ten.CheckTextSearched = false;
            this.txtMaBp_Ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMaBp_Ten.Enabled = false;
            this.txtMaBp_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaBp_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtMaBp_Ten.Location = new System.Drawing.Point((229), (78));
            this.txtMaBp_Ten.Name = "txtMaBp_Ten";
            this.txtMaBp_Ten.OldValue = null;
            this.txtMaBp_Ten.Size = new System.Drawing.Size((458), (13));
            this.txtMaBp_Ten.TabIndex = 102;
            this.txtMaBp_Ten.Value = ((object)(resources.GetObject("txtMaBp_Ten.Value")));
            // 
            // txtMaHd_Ten
            // 
            this.txtMaHd_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaHd_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtMaHd_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaHd_Ten.CheckTextSearched = false;
            this.txtMaHd_Ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMaHd_Ten.Enabled = false;
            this.txtMaHd_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaHd_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtMaHd_Ten.Location = new System.Drawing.Point((229), (110));
            this.txtMaHd_Ten.Name = "txtMaHd_Ten";
            this.txtMaHd_Ten.OldValue = null;
            this.txtMaHd_Ten.Size = new System.Drawing.Size((458), (13));
            this.txtMaHd_Ten.TabIndex = 101;
            this.txtMaHd_Ten.Value = ((object)(resources.GetObject("txtMaHd_Ten.Value")));
            // 
            // txtMaBp
            // 
            this.txtMaBp.CharacterCasing = CharacterCasing.Upper;
            this.txtMaBp.CheckTextSearched = false;
            this.txtMaBp.DisabledForeColor = Color.Empty;
            this.txtMaBp.EmptyIsValid = true;
            this.txtMaBp.FieldDisplay = "Ten_bp";
            this.txtMaBp.FieldName = "";
            this.txtMaBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaBp.FoundIsValid = true;
            this.txtMaBp.Location = new System.Drawing.Point((123), (74));
            this.txtMaBp.MaxLength = 32;
            this.txtMaBp.Name = "txtMaBp";
            this.txtMaBp.OldValue = null;
            this.txtMaBp.Size = new System.Drawing.Size((100), (20));
            this.txtMaBp.TabIndex = 3;
            this.txtMaBp.TableName = "DM_Bo_phan";
            this.txtMaBp.TextDisplay = this.txtMaBp_Ten;
            this.txtMaBp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaBp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaBp.Value = ((object)(resources.GetObject("txtMaBp.Value")));
            // 
            // lblMaBp
            // 
            this.lblMaBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaBp.Location = new System.Drawing.Point((12), (70));
            this.lblMaBp.Name = "lblMaBp";
            this.lblMaBp.Size = new System.Drawing.Size((100), (28));
            this.lblMaBp.TabIndex = 104;
            this.lblMaBp.Text = "Bộ phận";
            this.lblMaBp.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMaBp.TextStringID = 323;
            // 
            // txtMaHd
            // 
            this.txtMaHd.CharacterCasing = CharacterCasing.Upper;
            this.txtMaHd.CheckTextSearched = false;
            this.txtMaHd.DisabledForeColor = Color.Empty;
            this.txtMaHd.EmptyIsValid = true;
            this.txtMaHd.FieldDisplay = "Ten_hd";
            this.txtMaHd.FieldName = "";
            this.txtMaHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaHd.FoundIsValid = true;
            this.txtMaHd.Location = new System.Drawing.Point((123), (106));
            this.txtMaHd.MaxLength = 32;
            this.txtMaHd.Name = "txtMaHd";
            this.txtMaHd.OldValue = null;
            this.txtMaHd.Size = new System.Drawing.Size((100), (20));
            this.txtMaHd.TabIndex = 4;
            this.txtMaHd.TableName = "DM_hd_cp";
            this.txtMaHd.TextDisplay = this.txtMaHd_Ten;
            this.txtMaHd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaHd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaHd.Value = ((object)(resources.GetObject("txtMaHd.Value")));
            // 
            // lblMaHd
            // 
            this.lblMaHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaHd.Location = new System.Drawing.Point((12), (102));
            this.lblMaHd.Name = "lblMaHd";
            this.lblMaHd.Size = new System.Drawing.Size((100), (28));
            this.lblMaHd.TabIndex = 103;
            this.lblMaHd.Text = "Hoạt động";
            this.lblMaHd.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMaHd.TextStringID = 324;
            // 
            //FormKTH11N
            // 
            this.ClientSize = new System.Drawing.Size((1006), (688));

            dynamicFontColorClass1.DynamicBackColor = ColorTranslator.FromHtml("White");
            dynamicFontColorClass1.DynamicFontColor = ColorTranslator.FromHtml("Black");
            dynamicFontColorClass1.DynamicFontColorCondition = "SIDE='C'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);

            this.Name = "FormKTH11N";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
