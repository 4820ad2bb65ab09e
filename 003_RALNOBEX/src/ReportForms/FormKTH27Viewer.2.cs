/*
 * Shows a balance report filtered by a date range and by account, department, contract, group and
 * object codes, with opening, debit, credit and closing amounts for each row. The filter boxes
 * feed OnMakeReport, which stores the dates in the shared EZInstance working dates, fetches the
 * table through ReportDataAccess.KTH27_Get and hands it to the base viewer. OnGenerateColumns
 * gives the base class three column layouts, for local, foreign or both currencies.
 * OnSendParameters turns the filled filters into report header texts. A double-click on a data row
 * opens a KCT04 detail viewer narrowed to that row's code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.ReportForms;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTH27Viewer : RALNOBEX.Controls.FormReportViewer
    {
        #region " Form's Constructor "
        /// <summary>
        /// Starts with the dates last stored in EZInstance, which OnMakeReport overwrites, so a new
        /// blank viewer reuses the range of the last run; no report is built until OnMakeReport is
        /// called.
        /// </summary>
        public FormKTH27Viewer()
        {
            InitializeComponent();

            txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            txtNgay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Builds the report at once from the given filters; the code arguments may be
        /// DBNull.Value, which is what OnShowDetail-style callers pass for an unused filter.
        /// </summary>
        public FormKTH27Viewer(
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Tk,
            object ps_Ma_Bp,
            object ps_Ma_Hd,
            object ps_Ma_Nh_Dt,
            object ps_Ma_Dt,
            int pi_Loai_Tte)
        {
            InitializeComponent();

            // Set before OnMakeReport below, because that call passes CurrencyIndex to KTH27_Get.
            this.CurrencyIndex = pi_Loai_Tte;

            txtNgay_Ct1.Value = pd_Ngay_Ct1;
            txtNgay_Ct2.Value = pd_Ngay_Ct2;

            // The codes must be set before the GetFieldData calls below, which read the record
            // matched by each code and fill the read-only name boxes.
            txtMa_Tk.Value = ps_Tk;
            txtMa_Bp.Value = ps_Ma_Bp;
            txtMa_Hd.Value = ps_Ma_Hd;
            txtMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
            txtMa_Dt.Value = ps_Ma_Dt;

            txtTk.Value = this.txtMa_Tk.GetFieldData("Ten_Tk");
            txtTen_Bp.Value = this.txtMa_Bp.GetFieldData("Ten_Bp");
            txtTen_Hd.Value = this.txtMa_Hd.GetFieldData("Ten_Hd");
            txtTen_Nh_Dt.Value = this.txtMa_Nh_Dt.GetFieldData("Ten_Nh_Dt");
            txtTen_Dt.Value = this.txtMa_Dt.GetFieldData("Ten_Dt");

            // Fetches and shows the data straight away, so the caller can Show the form without
            // pressing a refresh.
            this.OnMakeReport();
        }
        #endregion

        #region " Form's Class Members "
        /// <summary>
        /// Generate report's columns.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that a second call does not add the two language columns again.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Dt"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Dt2"));

            //--- LocalColNames ---
            this.LocalColNames = new object[9][]
            {
                new object[] {"Ten_Dtp", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(644, true), "50", null},
                new object[] {"Ten_Dt", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "140", null},
                new object[] {"Ten_Dt2", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "140", null},
                new object[] {"So_No_Dau_Ky", EZInstance.GetTextString(989, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Co_Dau_Ky", EZInstance.GetTextString(989, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_No_No", EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_No_Co", EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Co_No", EZInstance.GetTextString(1332, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Co_Co", EZInstance.GetTextString(1332, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
            };

            //--- ForeignColNames ---
            this.ForeignColNames = new object[9][]
            {
                new object[] {"Ten_Dtp", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(644, true), "50", null},
                new object[] {"Ten_Dt", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "140", null},
                new object[] {"Ten_Dt2", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "140", null},
                new object[] {"So_Nt_Dau_Ky", EZInstance.GetTextString(989, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Ct_Dau_Ky", EZInstance.GetTextString(989, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Nt_No", EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Nt_Co", EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Ct_No", EZInstance.GetTextString(1332, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Ct_Co", EZInstance.GetTextString(1332, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
            };

            //--- BothCurrColNames ---
            this.BothCurrColNames = new object[15][]
            {
                new object[] {"Ten_Dtp", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(644, true), "50", null},
                new object[] {"Ten_Dt", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "140", null},
                new object[] {"Ten_Dt2", EZInstance.GetTextString(325, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "140", null},
                new object[] {"So_No_Dau_Ky", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(989, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Co_Dau_Ky", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(989, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_No_No", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_No_Co", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Co_No", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(1332, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Co_Co", EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(1332, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Nt_Dau_Ky", EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(989, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Ct_Dau_Ky", EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(989, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Nt_No", EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Nt_Co", EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(464, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Ct_No", EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(1332, false) + "\r\n" + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Ct_Co", EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(1332, false) + "\r\n" + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
            };

            // Runs after the three layouts are filled, since the base class reads them. Each entry
            // is field name, header text with lines split by "\r\n", width as a string, and
            // numeric format or null. The local and foreign sets have 9 entries: 3 name columns of
            // width 50, 140 and 140 plus 6 amount columns of 100, for 930 in all. The
            // both-currency set has 15 entries: the same 3 plus 6 local and 6 foreign amounts, for
            // 1530 in all. Its amount headers get an extra first line.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {

            // The casts throw unless both date boxes hold a DateTime. Storing the dates here is
            // what the default constructor reads back on the next viewer.
            EZInstance.StartWorkingDate = (DateTime)this.txtNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)this.txtNgay_Ct2.Value;

            // dd/MM/yyyy always gives a two-digit day and month and a four-digit year. This string
            // is kept for OnSendParameters, which puts it in the sDay parameter.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", txtNgay_Ct1.Value) + "   " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", txtNgay_Ct2.Value);

            NorvaVel.ReportDataAccess rda = new NorvaVel.ReportDataAccess();
            // Every filter box value is passed as it stands, empty or DBNull included, together
            // with the company list, the default language and the currency index. The result
            // becomes the base viewer's data.
            this.LocalTable = rda.KTH27_Get(EZInstance.Subsidiaries,
                this.txtNgay_Ct1.Value, this.txtNgay_Ct2.Value,
                this.txtMa_Tk.Value, this.txtMa_Bp.Value, this.txtMa_Hd.Value, this.txtMa_Nh_Dt.Value, this.txtMa_Dt.Value,
                EZInstance.DefLanguage, this.CurrencyIndex);

            // Called last so the base class renders the table that was just loaded.
            base.OnMakeReport();
        }

        // Xử lý sự kiện khi double click vào báo cáo
        protected override void OnShowDetail()
        {
            // Requires a current row whose bound item is a DataRowView, which holds when the grid
            // is bound to a DataView of LocalTable.
            DataRow drCurrent = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;

            // Không cho double click vào các dòng ghi tổng chi tiết
            if (string.IsNullOrEmpty(drCurrent["Ten_Dtp"].ToString()))
            {
                return;
            }
            
            // Only these two arguments depend on the clicked row; the others come from this form's
            // filters or constants.
            object ps_Tk = DBNull.Value;
            object ps_Ma_Dt = DBNull.Value;

            // On rows whose description is the literal "Nợ đầu kỳ", Ten_Dtp holds the object code
            // and the form's own account filter is kept. On any other row, a DBNull description
            // included, Ten_Dtp is used as the account and Ma_Dt as the object.
            if (drCurrent["Dien_Giai"].Equals("Nợ đầu kỳ"))
            {
                ps_Tk = txtMa_Tk.Value;
                ps_Ma_Dt = drCurrent["Ten_Dtp"];
            }
            else
            {
                ps_Tk = drCurrent["Ten_Dtp"];
                ps_Ma_Dt = drCurrent["Ma_Dt"];
            }

            // The new viewer builds its report in its own constructor, so title, report title and
            // report file are set afterwards, before Show.
            FormKCT04CNViewer frm = new FormKCT04CNViewer(
                                        this.txtNgay_Ct1.Value,
                                        this.txtNgay_Ct2.Value,
                                        ps_Tk,
                                        this.txtMa_Bp.Value,
                                        this.txtMa_Hd.Value,
                                        DBNull.Value,
                                        ps_Ma_Dt,
                                        "Ten_Dt",
                                        this.CurrencyIndex);
            frm.TitleText = EZInstance.GetTextString(1364);
            frm.ReportTitle = EZInstance.GetReportString(1364);
            // The name of the report layout resource that the detail viewer loads.
            frm.ReportFile = "EZAPP.Reports.KCT04.mrt";
            frm.Show();
        }

        /// <summary>
        /// Function used to allow report viewer assign value (data) to StimulSoft parameters
        /// </summary>
        protected override void OnSendParameters()
        {
            // Always set; the filter parameters below are only assigned when their box is
            // non-empty, so an empty filter leaves that parameter as the report already holds it.
            this.StimulReport["sDay"] = DateTimeString;

            // Each filter header is the caption string, the merged name and code text, and then
            // the raw code, separated by three spaces.
            if (txtMa_Tk.Value.ToString() != string.Empty)
            {
                StimulReport["sBoTk"] = EZInstance.GetReportString(416) + ": " +
                    EZInstance.MergeReportString(this.txtTk.Value, this.txtMa_Tk.GetFieldData("Ma_Tk")) + "   " +
                    txtMa_Tk.Value + "   ";
            }


             if (txtMa_Bp.Value.ToString() != string.Empty)
            {
                StimulReport["sBoDTk"] = EZInstance.GetReportString(323) + ": " +
                        EZInstance.MergeReportString(this.txtTen_Bp.Value, this.txtMa_Bp.GetFieldData("Ma_Bp")) + "   " +
                        txtMa_Bp.Value + "   ";
            }

             if (txtMa_Hd.Value.ToString() != string.Empty)
             {
                 StimulReport["sHdDT"] = EZInstance.GetReportString(324) + ": " +
                     EZInstance.MergeReportString(this.txtTen_Hd.Value, this.txtMa_Hd.GetFieldData("Ma_Hd")) + "   " +
                     txtMa_Hd.Value + "   ";
             }

             if (txtMa_Nh_Dt.Value.ToString() != string.Empty)
            {
                StimulReport["sNhDV"] = EZInstance.GetReportString(1040) + ": " +
                        EZInstance.MergeReportString(this.txtTen_Nh_Dt.Value, this.txtMa_Nh_Dt.GetFieldData("Ma_Nh_Dt")) + "   " +
                        txtMa_Nh_Dt.Value + "   ";
            }
             // Unlike the other filters, the merged text here reads the Ten_Dt2 field of the
             // matched object record.
             if (txtMa_Dt.Value.ToString() != string.Empty)
            {
                StimulReport["sDoiTuong"] = EZInstance.GetReportString(325) + ": " +
                        EZInstance.MergeReportString(this.txtTen_Dt.Value, this.txtMa_Dt.GetFieldData("Ten_Dt2")) + "   " +
                        txtMa_Dt.Value + "   ";
            }
        }

        /// <summary>
        /// Disposes the designer container when there is one, and then lets the base viewer release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region " Form Designer "
        /// <summary>
        /// InitializeComponent here never assigns this, so it stays null unless set elsewhere; the
        /// null check in Dispose depends on that.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Lays out the filter panel above the report. Each TextSearch looks up its code in the
        /// table named by TableName and writes the FieldDisplay value into the read-only blue box
        /// named by TextDisplay. Every lookup here except txtMa_Tk sets EmptyIsValid. The one
        /// DynamicFontColors rule shows rows that match TongCong=True in bold black on white.
        /// Initial values are loaded from the form's resources, and the constructors then overwrite
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH27Viewer));
            this.txtTk = new RALNOBEX.Controls.TextControl();
            this.txtMa_Tk = new RALNOBEX.Controls.TextSearch();
            this.lblTk = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblTen_Dt = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblDen_Ngay = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblTu_Ngay = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblDen_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblTu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblTen_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTk);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lblTk);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // txtTk
            // 
            this.txtTk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTk.BackColor = System.Drawing.SystemColors.Control;
            this.txtTk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTk.CheckTextSearched = false;
            this.txtTk.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTk.Enabled = false;
            this.txtTk.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTk.ForeColor = System.Drawing.Color.Blue;
            this.txtTk.Location = new System.Drawing.Point(229, 46);
            this.txtTk.Name = "txtTk";
            this.txtTk.OldValue = null;
            this.txtTk.Size = new System.Drawing.Size(458, 13);
            this.txtTk.TabIndex = 1;
            this.txtTk.Value = resources.GetObject("txtTk.Value");
            // 
            // txtMa_Tk
            // 
            this.txtMa_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tk.CheckTextSearched = false;
            this.txtMa_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Tk.FieldDisplay = "Ten_Tk";
            this.txtMa_Tk.FieldName = "";
            this.txtMa_Tk.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Tk.FoundIsValid = true;
            this.txtMa_Tk.Location = new System.Drawing.Point(123, 42);
            this.txtMa_Tk.MaxLength = 32;
            this.txtMa_Tk.Name = "txtMa_Tk";
            this.txtMa_Tk.OldValue = null;
            this.txtMa_Tk.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Tk.TabIndex = 2;
            this.txtMa_Tk.TableName = "Dm_Tk";
            this.txtMa_Tk.TextDisplay = this.txtTk;
            this.txtMa_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Tk.Value = resources.GetObject("txtMa_Tk.Value");
            // 
            // lblTk
            // 
            this.lblTk.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblTk.Location = new System.Drawing.Point(12, 38);
            this.lblTk.Name = "lblTk";
            this.lblTk.Size = new System.Drawing.Size(100, 28);
            this.lblTk.TabIndex = 87;
            this.lblTk.Text = "txtMa_Tk";
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk.TextStringID = 416;
            // 
            // txtTen_Dt
            // 
            this.txtTen_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dt.CheckTextSearched = false;
            this.txtTen_Dt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt.Enabled = false;
            this.txtTen_Dt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt.Location = new System.Drawing.Point(229, 174);
            this.txtTen_Dt.Name = "txtTen_Dt";
            this.txtTen_Dt.OldValue = null;
            this.txtTen_Dt.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Dt.TabIndex = 3;
            this.txtTen_Dt.Value = resources.GetObject("txtTen_Dt.Value");
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.CheckTextSearched = false;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.EmptyIsValid = true;
            this.txtMa_Dt.FieldDisplay = "Ten_Dt";
            this.txtMa_Dt.FieldName = "";
            this.txtMa_Dt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new System.Drawing.Point(123, 170);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt.TabIndex = 6;
            this.txtMa_Dt.TableName = "Dm_Dt";
            this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
            this.txtMa_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = resources.GetObject("txtMa_Dt.Value");
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 166);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Dt.TabIndex = 94;
            this.lblMa_Dt.Text = "txtMa_Dt";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 325;
            // 
            // lblTen_Dt
            // 
            this.lblTen_Dt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblTen_Dt.Location = new System.Drawing.Point(12, 134);
            this.lblTen_Dt.Name = "lblTen_Dt";
            this.lblTen_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblTen_Dt.TabIndex = 94;
            this.lblTen_Dt.Text = "lblTen_Nh_Dt";
            this.lblTen_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Dt.TextStringID = 1040;
            // 
            // txtMa_Nh_Dt
            // 
            this.txtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Dt.EmptyIsValid = true;
            this.txtMa_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            this.txtMa_Nh_Dt.FieldName = "";
            this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Nh_Dt.FoundIsValid = true;
            this.txtMa_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.txtMa_Nh_Dt.MaxLength = 32;
            this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Dt.TabIndex = 5;
            this.txtMa_Nh_Dt.TableName = "Dm_Nh_Dt";
            this.txtMa_Nh_Dt.TextDisplay = this.txtTen_Nh_Dt;
            this.txtMa_Nh_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Dt.Value = resources.GetObject("txtMa_Nh_Dt.Value");
            // 
            // txtTen_Nh_Dt
            // 
            this.txtTen_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Dt.CheckTextSearched = false;
            this.txtTen_Nh_Dt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Dt.Enabled = false;
            this.txtTen_Nh_Dt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Dt.Location = new System.Drawing.Point(229, 142);
            this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
            this.txtTen_Nh_Dt.OldValue = null;
            this.txtTen_Nh_Dt.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Nh_Dt.TabIndex = 5;
            this.txtTen_Nh_Dt.Value = resources.GetObject("txtTen_Nh_Dt.Value");
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.txtNgay_Ct2.Mask = "##/##/####";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");
            // 
            // lblDen_Ngay
            // 
            this.lblDen_Ngay.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblDen_Ngay.Location = new System.Drawing.Point(245, 6);
            this.lblDen_Ngay.Name = "lblDen_Ngay";
            this.lblDen_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lblDen_Ngay.TabIndex = 97;
            this.lblDen_Ngay.Text = "lblTu_Ngay";
            this.lblDen_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDen_Ngay.TextStringID = 272;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.txtNgay_Ct1.Mask = "##/##/####";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
            // 
            // lblTu_Ngay
            // 
            this.lblTu_Ngay.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblTu_Ngay.Location = new System.Drawing.Point(12, 6);
            this.lblTu_Ngay.Name = "lblTu_Ngay";
            this.lblTu_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lblTu_Ngay.TabIndex = 98;
            this.lblTu_Ngay.Text = "lblTu_Ngay";
            this.lblTu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTu_Ngay.TextStringID = 273;
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(229, 78);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Bp.TabIndex = 102;
            this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(229, 110);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Hd.TabIndex = 101;
            this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_Bp";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(123, 74);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 3;
            this.txtMa_Bp.TableName = "Dm_Bp";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Bp.TabIndex = 104;
            this.lblMa_Bp.Text = "lblMa_Bp";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 323;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ten_Hd";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(123, 106);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 4;
            this.txtMa_Hd.TableName = "Dm_Hd";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Hd.TabIndex = 103;
            this.lblMa_Hd.Text = "lblMa_Hd";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;
            // 
            // FormKTH27Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            PublicClass.DynamicFontColorClass resource2 = new PublicClass.DynamicFontColorClass();
            resource2.DynamicBackColor = System.Drawing.Color.White;
            resource2.DynamicFontColor = System.Drawing.Color.Black;
            resource2.DynamicFontColorCondition = "TongCong=True";
            resource2.DynamicFontStyle = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(resource2);
            this.Name = "FormKTH27Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region " Form's Private Objects "
        /// <summary>
        /// Code boxes (TextSearch) come paired with a disabled name box (TextControl) and a label
        /// whose caption comes from its TextStringID.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtTk;
        private RALNOBEX.Controls.TextSearch txtMa_Tk;
        private RALNOBEX.Controls.LabelControl lblTk;
        private RALNOBEX.Controls.TextControl txtTen_Dt;
        private RALNOBEX.Controls.TextSearch txtMa_Dt;
        private RALNOBEX.Controls.LabelControl lblTen_Dt;
        private RALNOBEX.Controls.LabelControl lblMa_Dt;
        private RALNOBEX.Controls.TextSearch txtMa_Nh_Dt;
        private RALNOBEX.Controls.TextControl txtTen_Nh_Dt;
        private RALNOBEX.Controls.TextDate txtNgay_Ct2;
        private RALNOBEX.Controls.LabelControl lblDen_Ngay;
        private RALNOBEX.Controls.TextDate txtNgay_Ct1;
        private RALNOBEX.Controls.LabelControl lblTu_Ngay;
        private RALNOBEX.Controls.TextControl txtTen_Bp;
        private RALNOBEX.Controls.TextControl txtTen_Hd;
        private RALNOBEX.Controls.TextSearch txtMa_Bp;
        private RALNOBEX.Controls.LabelControl lblMa_Bp;
        private RALNOBEX.Controls.TextSearch txtMa_Hd;
        private RALNOBEX.Controls.LabelControl lblMa_Hd;
        #endregion
    }
}
