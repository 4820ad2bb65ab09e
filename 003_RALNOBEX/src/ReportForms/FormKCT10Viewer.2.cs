/*
 * Shows a report of vouchers in a date range, filtered by account, contra account, an option code
 * and a subject code, plus optional extra criteria. Both constructors fill the filter controls;
 * the parameterized one also stores the extra criteria and builds the report at once. OnMakeReport
 * saves the chosen dates to the shared working dates, queries KCT10_Get into LocalTable and sets
 * DateTimeString, which OnSendParameters then hands to the printed report. OnExpression lets the
 * user edit the extra criteria in a dialog, and the next OnMakeReport uses them. OnGenerateColumns
 * sets the grid headers and numeric formats.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKCT10Viewer : FormReportViewer
    {

        private IContainer components;
        /// <summary>
        /// Extra criteria set through the parameterized constructor or the expression dialog.
        /// DBNull is the starting state and is what the data access receives when a criterion is
        /// not set.
        /// </summary>
        private object Ma_Ct_List = Convert.DBNull;
        /// <summary>
        /// Like Ma_Ct_List, each of these stays DBNull until the parameterized constructor or the
        /// dialog sets it. Only the Ma_* criteria, the number and amount bounds, Dien_Giai, Desc_EN
        /// and Ong_Ba reach KCT10_Get.
        /// </summary>
        private object So_Ct1 = Convert.DBNull;
        private object So_Ct2 = Convert.DBNull;
        private object TTien_Nt1 = Convert.DBNull;
        private object TTien_Nt2 = Convert.DBNull;
        private object Ma_Bp = Convert.DBNull;
        /// <summary>
        /// The Ten_* fields are never sent to the query. They are only handed to the dialog and
        /// read back from it, so they survive between openings.
        /// </summary>
        private object Ten_Bp = Convert.DBNull;
        private object Ma_Hd = Convert.DBNull;
        private object Ten_Hd = Convert.DBNull;
        /// <summary>
        /// Ma_Dt0 is only set through the dialog, because the parameterized constructor has no
        /// argument for it.
        /// </summary>
        private object Ma_Dt0 = Convert.DBNull;
        private object Ma_Sp = Convert.DBNull;
        private object Ten_Sp = Convert.DBNull;
        private object Ma_Km = Convert.DBNull;
        private object Ten_Km = Convert.DBNull;
        private object Dien_Giai = Convert.DBNull;
        private object Desc_EN = Convert.DBNull;
        private object Ong_Ba = Convert.DBNull;
        /// <summary>
        /// Passed to KCT10_Get as the posted flag. It starts at 1 and only the dialog changes it.
        /// </summary>
        private int Posted = 1;
        private LabelControl labelControl1;
        private TextOption txt_Loai_Tien;
        private TextControl txt_Ten_Tk;
        private TextControl txt_Ten_Tk_Du;
        private TextSearch txt_Ma_Tk_Du;
        private TextSearch txt_Ma_Tk;
        private LabelControl lbl_Dt;
        private LabelControl lbl_Tk_Du;
        private LabelControl lbl_Tk;
        private TextControl txt_Ten_Dt;
        private TextSearch txt_Ma_Dt;
        private LabelControl lbl_Loai_Tien;
        private TextDate txt_End_Date;
        private LabelControl labelControl2;
        private TextDate txt_Start_Date;
        private LabelControl labelControl3;

        /// <summary>
        /// The dates come from the shared working dates, which OnMakeReport updates, so a new
        /// viewer opens on the range of the last report run.
        /// </summary>
        public FormKCT10Viewer()
        {
            InitializeComponent();
            this.txt_Start_Date.Value = EZInstance.StartWorkingDate;
            this.txt_End_Date.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Opens the viewer already filtered, as a drill-down. ps_Ma_Ct, ps_So_Ct1/2,
        /// pn_So_Tien1/2, ps_Ma_Hd, ps_Ma_Bp, ps_Ma_Km, ps_Ma_Sp, ps_Dien_Giai, ps_Desc_EN and
        /// ps_Ong_Ba are stored as the extra criteria, as the expression dialog stores them.
        /// </summary>
        public FormKCT10Viewer(object pd_Ngay_Ct1,
                              object pd_Ngay_Ct2,
                              object ps_Ma_Ct,
                              object ps_So_Ct1,
                              object ps_So_Ct2,
                              object pn_So_Tien1,
                              object pn_So_Tien2,
                              object ps_Tk,
                              object ps_Tk_Du,
                              object ps_No_Co,
                              object ps_Ma_Dt,
                              object ps_Ma_Hd,
                              object ps_Ma_Bp,
                              object ps_Ma_Km,
                              object ps_Ma_Sp,
                              object ps_Dien_Giai,
                              object ps_Desc_EN,
                              object ps_Ong_Ba,
                              int pi_Loai_Tte)
        {
            InitializeComponent();
            // The currency index is set before the report is built at the end of this constructor.
            CurrencyIndex = pi_Loai_Tte;
            this.txt_Start_Date.Value = pd_Ngay_Ct1;
            this.txt_End_Date.Value = pd_Ngay_Ct2;
            this.txt_Ma_Tk.Value = ps_Tk;
            this.txt_Ma_Tk_Du.Value = ps_Tk_Du;
            // The value passed as ps_No_Co goes into the option box, so KCT10_Get gets it in the
            // slot after the two account codes.
            txt_Loai_Tien.Value = ps_No_Co;
            this.txt_Ma_Dt.Value = ps_Ma_Dt;
            // The search boxes are paired crosswise: txt_Ma_Tk displays into txt_Ten_Tk_Du, and
            // txt_Ma_Tk_Du into txt_Ten_Tk (see InitializeComponent). These lookups fill the name
            // boxes to match that pairing.
            this.txt_Ten_Tk_Du.Value = txt_Ma_Tk.GetFieldData("Ten_Tk");
            this.txt_Ten_Tk.Value = txt_Ma_Tk_Du.GetFieldData("Ten_Tk");
            this.txt_Ten_Dt.Value = txt_Ma_Dt.GetFieldData("Ten_Dt");
            Ma_Ct_List = ps_Ma_Ct;
            So_Ct1 = ps_So_Ct1;
            So_Ct2 = ps_So_Ct2;
            TTien_Nt1 = pn_So_Tien1;
            TTien_Nt2 = pn_So_Tien2;
            Ma_Hd = ps_Ma_Hd;
            Ma_Bp = ps_Ma_Bp;
            Ma_Km = ps_Ma_Km;
            Ma_Sp = ps_Ma_Sp;
            Dien_Giai = ps_Dien_Giai;
            Desc_EN = ps_Desc_EN;
            Ong_Ba = ps_Ong_Ba;
            // The report loads straight away, so every field it reads must be set above; the
            // dialog-only fields keep their DBNull defaults and Posted stays 1.
            OnMakeReport();
        }


        /// <summary>
        /// The language list maps Ten_Nt to the local language and Desc_EN to the foreign one. Each
        /// LocalColNames row is {field name, header text, alignment, numeric format or null}. A
        /// header is joined from text strings with single spaces. Several fields appear in more
        /// than one row, each with its own header. The base method runs last, so the rows are in
        /// place when it reads them.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Nt"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Desc_EN"));
            LocalColNames = new object[][] {
				
				new object[] { "Ma_Ct", EZInstance.GetTextString(496, true), "AlignLeft", null },
				
				new object[] { "Ma_Ct", string.Concat(EZInstance.GetTextString(495, false), " ", EZInstance.GetTextString(284, true)), "AlignLeft", null },
				
				new object[] { "So_Seri", string.Concat(EZInstance.GetTextString(495, false), " ", EZInstance.GetTextString(270, true)), "AlignLeft", null },
				
				new object[] { "So_Ct", string.Concat(EZInstance.GetTextString(495, false), " ", EZInstance.GetTextString(325, false), " ", EZInstance.GetTextString(644, true)), "AlignLeft", null },
				
				new object[] { "Ten_Dt", string.Concat(EZInstance.GetTextString(495, false), " ", EZInstance.GetTextString(325, false), " ", EZInstance.GetTextString(1184, true)), "AlignLeft", null },	
				
				new object[] { "Ten_Nt", string.Concat(EZInstance.GetTextString(345, false), " ", EZInstance.GetTextString(622, true)), "AlignLeft", null },
				
				new object[] { "Desc_EN", string.Concat(EZInstance.GetTextString(345, false), " ", EZInstance.GetTextString(623, true)), "AlignLeft", null },
				
				new object[] { "Ma_Dt", string.Concat(EZInstance.GetTextString(416, false), " ", EZInstance.GetTextString(638, true)), "AlignLeft", null },
				
				new object[] { "Ten_Dt", string.Concat(EZInstance.GetTextString(416, false), " ", EZInstance.GetTextString(639, true)), "AlignLeft", null },
				
				new object[] { "L_Ma_Km1", string.Concat(EZInstance.GetTextString(323, false), " ", EZInstance.GetTextString(638, true)), "AlignLeft", null },
				
				new object[] { "L_Ten_Km", string.Concat(EZInstance.GetTextString(323, false), " ", EZInstance.GetTextString(639, true)), "AlignLeft", null },
				
				new object[] { "L_Ma_Hd", string.Concat(EZInstance.GetTextString(324, false), " ", EZInstance.GetTextString(638, true)), "AlignLeft", null },
				
				new object[] { "L_Ten_Hd", string.Concat(EZInstance.GetTextString(324, false), " ", EZInstance.GetTextString(639, true)), "AlignLeft", null },
				
				new object[] { "L_Ma_Sp", string.Concat(EZInstance.GetTextString(325, false), " ", EZInstance.GetTextString(638, true)), "AlignLeft", null },
				
				new object[] { "L_Ten_Sp", string.Concat(EZInstance.GetTextString(325, false), " ", EZInstance.GetTextString(639, true)), "AlignLeft", null },
				
				new object[] { "L_Ma_Bp", string.Concat(EZInstance.GetTextString(363, false), " ", EZInstance.GetTextString(638, true)), "AlignLeft", null },
				
				new object[] { "L_Ten_Bp", string.Concat(EZInstance.GetTextString(363, false), " ", EZInstance.GetTextString(639, true)), "AlignLeft", null },
				
				new object[] { "L_Ma_Vt", string.Concat(EZInstance.GetTextString(463, false), " ", EZInstance.GetTextString(638, true)), "AlignLeft", null },
				
				new object[] { "L_Ten_Vt", string.Concat(EZInstance.GetTextString(463, false), " ", EZInstance.GetTextString(639, true)), "AlignLeft", null },
				
				new object[] { "Dien_Giai", string.Concat(EZInstance.GetTextString(375, false), " ", EZInstance.GetTextString(638, false), " ", EZInstance.GetTextString(644, true)), "AlignLeft", null },
				
				new object[] { "Dien_Giai", string.Concat(EZInstance.GetTextString(375, false), " ", EZInstance.GetTextString(638, false), " ", EZInstance.GetTextString(461, true)), "AlignLeft", EZInstance.TextNumericFormat.ExchangeRate },
				
				new object[] { "Desc_EN", string.Concat(EZInstance.GetTextString(375, false), " ", EZInstance.GetTextString(639, false), " ", EZInstance.GetTextString(644, true)), "AlignLeft", null },
				
				new object[] { "Desc_EN", string.Concat(EZInstance.GetTextString(375, false), " ", EZInstance.GetTextString(639, false), " ", EZInstance.GetTextString(461, true)), "AlignLeft", EZInstance.TextNumericFormat.ExchangeRate },
				
				new object[] { "Ton_Dau_NT", string.Concat(EZInstance.GetTextString(460, false), " ", EZInstance.GetTextString(638, true)), "AlignLeft", EZInstance.TextNumericFormat.ForeignAmount },
				
				new object[] { "Ton_Dau_NT", string.Concat(EZInstance.GetTextString(460, false), " ", EZInstance.GetTextString(639, true)), "AlignLeft", EZInstance.TextNumericFormat.ForeignAmount },
				
				new object[] { "Ton_Dau_Qd", string.Concat(EZInstance.GetTextString(536, true)), "AlignLeft", EZInstance.TextNumericFormat.LocalAmount },
				
				new object[] { "No_Nt", string.Concat(EZInstance.GetTextString(271, false), " ", EZInstance.GetTextString(638, true)), "AlignLeft", null },
				
				new object[] { "Co_Nt", string.Concat(EZInstance.GetTextString(271, false), " ", EZInstance.GetTextString(639, true)), "AlignLeft", null },
				
				new object[] { "So_Du_Nt", string.Concat(EZInstance.GetTextString(271, false), " ", EZInstance.GetTextString(640, true)), "AlignLeft", null }
			};
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Both date boxes must hold DateTime values, because the casts below throw otherwise.
        /// Writing them back to the shared working dates changes the default range of every viewer
        /// opened later.
        /// </summary>
        protected override void OnMakeReport()
        {
            EZInstance.StartWorkingDate = (DateTime)txt_Start_Date.Value;
            EZInstance.EndWorkingDate = (DateTime)txt_End_Date.Value;
            // DateTimeString is the start label, a colon, the start date as dd/MM/yyyy, a colon,
            // the end label, a colon, and the end date as dd/MM/yyyy. OnSendParameters reuses it
            // as the DateRange value.
            DateTimeString = string.Concat(EZInstance.GetReportString(273), ":", string.Format("{0:dd/MM/yyyy}", txt_Start_Date.Value), ":", EZInstance.GetReportString(1322), ":", string.Format("{0:dd/MM/yyyy}", txt_End_Date.Value));
            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            // KCT10_Get receives its arguments by position, so this order must match its parameter
            // list. Criteria that were never set go through as DBNull, and the result replaces
            // LocalTable.
            LocalTable = reportDataAccess.KCT10_Get(EZInstance.Subsidiaries,
                                                    txt_Start_Date.Value,
                                                    txt_End_Date.Value,
                                                    Ma_Ct_List,
                                                    So_Ct1,
                                                    So_Ct2,
                                                    TTien_Nt1,
                                                    TTien_Nt2,
                                                    txt_Ma_Tk.Value,
                                                    txt_Ma_Tk_Du.Value,
                                                    txt_Loai_Tien.Value,
                                                    txt_Ma_Dt.Value,
                                                    Ma_Hd,
                                                    Ma_Dt0,
                                                    Ma_Bp,
                                                    Ma_Km,
                                                    Ma_Sp,
                                                    Dien_Giai,
                                                    Desc_EN,
                                                    Ong_Ba,
                                                    Posted,
                                                    EZInstance.DefLanguage
                                                    );
            // LocalTable is filled before the base call, so everything the base does works on the
            // new query result.
            base.OnMakeReport();
            return;
        }

        /// <summary>
        /// DateRange uses the DateTimeString from the latest OnMakeReport, so a report must have
        /// been made first. ObjectString is empty when no account code is entered.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateRange"] = this.DateTimeString;
            if (string.IsNullOrEmpty(txt_Ma_Tk.Value.ToString()))
            {
                StimulReport["ObjectString"] = string.Empty;
            }
            else
            {
                // The line is text 416, ": ", the merge of the displayed account name and the name
                // looked up for txt_Ma_Tk, " - ", the code, and a full stop.
                StimulReport["ObjectString"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(txt_Ten_Tk_Du.Value, txt_Ma_Tk.GetFieldData("Ten_Tk")) + " - " + txt_Ma_Tk.Value + ".";
            }
            return;
        }




        /// <summary>
        /// The base runs first. Then a new dialog is opened with a copy of every extra criterion,
        /// Posted included, and every value is read back afterwards.
        /// </summary>
        protected override void OnExpression()
        {
            base.OnExpression();
            ReportForms.FormKCT10Express formKCT10Express = new ReportForms.FormKCT10Express();
            formKCT10Express.Ma_Ct_List = this.Ma_Ct_List;
            formKCT10Express.So_Ct1 = this.So_Ct1;
            formKCT10Express.So_Ct2 = this.So_Ct2;
            formKCT10Express.TTien_Nt1 = this.TTien_Nt1;
            formKCT10Express.TTien_Nt2 = this.TTien_Nt2;
            formKCT10Express.Ma_Bp = this.Ma_Bp;
            formKCT10Express.Ten_Bp = this.Ten_Bp;
            formKCT10Express.Ma_Hd = this.Ma_Hd;
            formKCT10Express.Ten_Hd = this.Ten_Hd;
            formKCT10Express.Ma_Dt0 = this.Ma_Dt0;
            formKCT10Express.Ma_Sp = this.Ma_Sp;
            formKCT10Express.Ten_Sp = this.Ten_Sp;
            formKCT10Express.Ma_Km = this.Ma_Km;
            formKCT10Express.Ten_Km = this.Ten_Km;
            formKCT10Express.Dien_Giai = this.Dien_Giai;
            formKCT10Express.Desc_EN = this.Desc_EN;
            formKCT10Express.Ong_Ba = this.Ong_Ba;
            formKCT10Express.Posted = this.Posted;

            // The dialog's result is not checked, so the values are copied back however it closes.
            // The edited criteria only take effect at the next OnMakeReport.
            formKCT10Express.ShowDialog();

            Ma_Ct_List = formKCT10Express.Ma_Ct_List;
            So_Ct1 = formKCT10Express.So_Ct1;
            So_Ct2 = formKCT10Express.So_Ct2;
            TTien_Nt1 = formKCT10Express.TTien_Nt1;
            TTien_Nt2 = formKCT10Express.TTien_Nt2;
            Ma_Bp = formKCT10Express.Ma_Bp;
            Ten_Bp = formKCT10Express.Ten_Bp;
            Ma_Hd = formKCT10Express.Ma_Hd;
            Ten_Hd = formKCT10Express.Ten_Hd;
            Ma_Dt0 = formKCT10Express.Ma_Dt0;
            Ma_Sp = formKCT10Express.Ma_Sp;
            Ten_Sp = formKCT10Express.Ten_Sp;
            Ma_Km = formKCT10Express.Ma_Km;
            Ten_Km = formKCT10Express.Ten_Km;
            Dien_Giai = formKCT10Express.Dien_Giai;
            Desc_EN = formKCT10Express.Desc_EN;
            Ong_Ba = formKCT10Express.Ong_Ba;
            Posted = formKCT10Express.Posted;
        }


        /// <summary>
        /// Releases the container of components, if one was created, before the base form disposes
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Layout is suspended while the filter controls are created and added to the upper panel,
        /// then resumed. The account and contra-account boxes search V_DMTK and the subject box
        /// searches DMDT. All three accept an empty value, and each writes its found name into the
        /// box set as its TextDisplay. The option box takes one upper-case character. Rows matching
        /// the condition "VAT" are drawn in bold Tahoma, black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT10Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txt_Loai_Tien = new RALNOBEX.Controls.TextOption();
            this.txt_Ten_Tk = new RALNOBEX.Controls.TextControl();
            this.txt_Ten_Tk_Du = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Tk_Du = new RALNOBEX.Controls.TextSearch();
            this.txt_Ma_Tk = new RALNOBEX.Controls.TextSearch();
            this.lbl_Dt = new RALNOBEX.Controls.LabelControl();
            this.lbl_Tk_Du = new RALNOBEX.Controls.LabelControl();
            this.lbl_Tk = new RALNOBEX.Controls.LabelControl();
            this.txt_Ten_Dt = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.lbl_Loai_Tien = new RALNOBEX.Controls.LabelControl();
            this.txt_End_Date = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txt_Start_Date = new RALNOBEX.Controls.TextDate();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txt_End_Date);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Start_Date);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ten_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Loai_Tien);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Loai_Tien);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ten_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ten_Tk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Tk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Tk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Tk);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(151, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(458, 28);
            this.labelControl1.TabIndex = 92;
            this.labelControl1.Text = "Invoice";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 500;
            // 
            // txt_Loai_Tien
            // 
            this.txt_Loai_Tien.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Loai_Tien.CheckTextSearched = false;
            this.txt_Loai_Tien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Loai_Tien.InputMask = "A";
            this.txt_Loai_Tien.Location = new System.Drawing.Point(123, 74);
            this.txt_Loai_Tien.Name = "txt_Loai_Tien";
            this.txt_Loai_Tien.OldValue = null;
            this.txt_Loai_Tien.Size = new System.Drawing.Size(22, 20);
            this.txt_Loai_Tien.TabIndex = 4;
            this.txt_Loai_Tien.Text = "Nothing";
            this.txt_Loai_Tien.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Loai_Tien.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txt_Loai_Tien.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txt_Loai_Tien.Value = "Nothing";
            // 
            // txt_Ten_Tk
            // 
            this.txt_Ten_Tk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ten_Tk.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_Tk.CheckTextSearched = false;
            this.txt_Ten_Tk.Enabled = false;
            this.txt_Ten_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_Tk.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_Tk.Location = new System.Drawing.Point(229, 110);
            this.txt_Ten_Tk.Name = "txt_Ten_Tk";
            this.txt_Ten_Tk.OldValue = null;
            this.txt_Ten_Tk.Size = new System.Drawing.Size(458, 13);
            this.txt_Ten_Tk.TabIndex = 6;
            this.txt_Ten_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txt_Ten_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txt_Ten_Tk.Value = resources.GetObject("txt_Ten_Tk.Value");
            // 
            // txt_Ten_Tk_Du
            // 
            this.txt_Ten_Tk_Du.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ten_Tk_Du.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_Tk_Du.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_Tk_Du.CheckTextSearched = false;
            this.txt_Ten_Tk_Du.Enabled = false;
            this.txt_Ten_Tk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_Tk_Du.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_Tk_Du.Location = new System.Drawing.Point(229, 46);
            this.txt_Ten_Tk_Du.Name = "txt_Ten_Tk_Du";
            this.txt_Ten_Tk_Du.OldValue = null;
            this.txt_Ten_Tk_Du.Size = new System.Drawing.Size(458, 13);
            this.txt_Ten_Tk_Du.TabIndex = 3;
            this.txt_Ten_Tk_Du.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txt_Ten_Tk_Du.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txt_Ten_Tk_Du.Value = resources.GetObject("txt_Ten_Tk_Du.Value");
            // 
            // txt_Ma_Tk_Du
            // 
            this.txt_Ma_Tk_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Tk_Du.CheckTextSearched = false;
            this.txt_Ma_Tk_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Tk_Du.EmptyIsValid = true;
            this.txt_Ma_Tk_Du.FieldDisplay = "Ten_Tk";
            this.txt_Ma_Tk_Du.FieldName = "";
            this.txt_Ma_Tk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Tk_Du.FoundIsValid = true;
            this.txt_Ma_Tk_Du.Location = new System.Drawing.Point(123, 106);
            this.txt_Ma_Tk_Du.MaxLength = 32;
            this.txt_Ma_Tk_Du.Name = "txt_Ma_Tk_Du";
            this.txt_Ma_Tk_Du.OldValue = null;
            this.txt_Ma_Tk_Du.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Tk_Du.TabIndex = 5;
            this.txt_Ma_Tk_Du.TableName = "V_DMTK";
            this.txt_Ma_Tk_Du.TextDisplay = this.txt_Ten_Tk;
            this.txt_Ma_Tk_Du.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Tk_Du.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Tk_Du.Value = resources.GetObject("txt_Ma_Tk_Du.Value");
            // 
            // txt_Ma_Tk
            // 
            this.txt_Ma_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Tk.CheckTextSearched = false;
            this.txt_Ma_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Tk.EmptyIsValid = true;
            this.txt_Ma_Tk.FieldDisplay = "Ten_Tk";
            this.txt_Ma_Tk.FieldName = "";
            this.txt_Ma_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Tk.FoundIsValid = true;
            this.txt_Ma_Tk.Location = new System.Drawing.Point(123, 42);
            this.txt_Ma_Tk.MaxLength = 32;
            this.txt_Ma_Tk.Name = "txt_Ma_Tk";
            this.txt_Ma_Tk.OldValue = null;
            this.txt_Ma_Tk.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Tk.TabIndex = 2;
            this.txt_Ma_Tk.TableName = "V_DMTK";
            this.txt_Ma_Tk.TextDisplay = this.txt_Ten_Tk_Du;
            this.txt_Ma_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Tk.Value = resources.GetObject("txt_Ma_Tk.Value");
            // 
            // lbl_Dt
            // 
            this.lbl_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Dt.Location = new System.Drawing.Point(12, 102);
            this.lbl_Dt.Name = "lbl_Dt";
            this.lbl_Dt.Size = new System.Drawing.Size(100, 28);
            this.lbl_Dt.TabIndex = 89;
            this.lbl_Dt.Text = "Ma_Tk_Du";
            this.lbl_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Dt.TextStringID = 417;
            // 
            // lbl_Tk_Du
            // 
            this.lbl_Tk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Tk_Du.Location = new System.Drawing.Point(12, 70);
            this.lbl_Tk_Du.Name = "lbl_Tk_Du";
            this.lbl_Tk_Du.Size = new System.Drawing.Size(100, 28);
            this.lbl_Tk_Du.TabIndex = 88;
            this.lbl_Tk_Du.Text = "Loai_Tien";
            this.lbl_Tk_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Tk_Du.TextStringID = 464;
            // 
            // lbl_Tk
            // 
            this.lbl_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Tk.Location = new System.Drawing.Point(12, 38);
            this.lbl_Tk.Name = "lbl_Tk";
            this.lbl_Tk.Size = new System.Drawing.Size(100, 28);
            this.lbl_Tk.TabIndex = 87;
            this.lbl_Tk.Text = "Tk";
            this.lbl_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Tk.TextStringID = 416;
            // 
            // txt_Ten_Dt
            // 
            this.txt_Ten_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ten_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ten_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ten_Dt.CheckTextSearched = false;
            this.txt_Ten_Dt.Enabled = false;
            this.txt_Ten_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_Dt.Location = new System.Drawing.Point(229, 142);
            this.txt_Ten_Dt.Name = "txt_Ten_Dt";
            this.txt_Ten_Dt.OldValue = null;
            this.txt_Ten_Dt.Size = new System.Drawing.Size(458, 13);
            this.txt_Ten_Dt.TabIndex = 8;
            this.txt_Ten_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txt_Ten_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txt_Ten_Dt.Value = resources.GetObject("txt_Ten_Dt.Value");
            // 
            // txt_Ma_Dt
            // 
            this.txt_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Dt.CheckTextSearched = false;
            this.txt_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Dt.EmptyIsValid = true;
            this.txt_Ma_Dt.FieldDisplay = "Ten_Dt";
            this.txt_Ma_Dt.FieldName = "";
            this.txt_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Dt.FoundIsValid = true;
            this.txt_Ma_Dt.Location = new System.Drawing.Point(123, 138);
            this.txt_Ma_Dt.MaxLength = 32;
            this.txt_Ma_Dt.Name = "txt_Ma_Dt";
            this.txt_Ma_Dt.OldValue = null;
            this.txt_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Dt.TabIndex = 7;
            this.txt_Ma_Dt.TableName = "DMDT";
            this.txt_Ma_Dt.TextDisplay = this.txt_Ten_Dt;
            this.txt_Ma_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Dt.Value = resources.GetObject("txt_Ma_Dt.Value");
            // 
            // lbl_Loai_Tien
            // 
            this.lbl_Loai_Tien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Loai_Tien.Location = new System.Drawing.Point(12, 134);
            this.lbl_Loai_Tien.Name = "lbl_Loai_Tien";
            this.lbl_Loai_Tien.Size = new System.Drawing.Size(100, 28);
            this.lbl_Loai_Tien.TabIndex = 94;
            this.lbl_Loai_Tien.Text = "Loai_Tien";
            this.lbl_Loai_Tien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Loai_Tien.TextStringID = 325;
            // 
            // txt_End_Date
            // 
            this.txt_End_Date.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_End_Date.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_End_Date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_End_Date.Location = new System.Drawing.Point(351, 10);
            this.txt_End_Date.Mask = "00/00/0000";
            this.txt_End_Date.Name = "txt_End_Date";
            this.txt_End_Date.OldValue = null;
            this.txt_End_Date.Size = new System.Drawing.Size(100, 20);
            this.txt_End_Date.TabIndex = 1;
            this.txt_End_Date.Value = resources.GetObject("txt_End_Date.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(245, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 97;
            this.labelControl2.Text = "End";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 272;
            // 
            // txt_Start_Date
            // 
            this.txt_Start_Date.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Start_Date.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Start_Date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_Start_Date.Location = new System.Drawing.Point(123, 10);
            this.txt_Start_Date.Mask = "00/00/0000";
            this.txt_Start_Date.Name = "txt_Start_Date";
            this.txt_Start_Date.OldValue = null;
            this.txt_Start_Date.Size = new System.Drawing.Size(100, 20);
            this.txt_Start_Date.TabIndex = 0;
            this.txt_Start_Date.Value = resources.GetObject("txt_Start_Date.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 98;
            this.labelControl3.Text = "Start";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 273;
            // 
            // FormKCT10Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "VAT";
            dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "FormKCT10Viewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
