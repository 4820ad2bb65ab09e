/*
 * Builds a report viewer that collects filter criteria, loads the matching rows through
 * ReportDataAccess.KCT10_Get into LocalTable, defines the grid columns and passes header text to
 * the Stimulsoft report. The date range, account, contra account, debit/credit flag and partner
 * code sit on the form's filter panel. All other criteria live in private fields that only the
 * parameterized constructor and the FormKCT10Express dialog change. The parameterized constructor
 * fills every criterion and then calls OnMakeReport at once. OnMakeReport also writes the date
 * range back into the shared EZInstance working dates and sets DateTimeString, which
 * OnSendParameters later reads.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;

#endregion

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Formtitle: Tổng hợp bút toán //KCT10
    /// </summary>
    public partial class FormKCT10Viewer : FormReportViewer
    {
        //Biến cục bộ
        private object mo_Ma_Ct_List = DBNull.Value;
        /// <summary>
        /// These criteria start as DBNull.Value, and KCT10_Get receives DBNull.Value for any
        /// criterion the user has not set. Only the parameterized constructor and the dialog in
        /// OnExpression change them. The
        /// mo_Ten_ fields are never sent to the query; they only travel to and from the dialog.
        /// </summary>
        private object mo_So_Ct1 = DBNull.Value;
        private object mo_So_Ct2 = DBNull.Value;
        private object mo_TTien_Nt1 = DBNull.Value;
        private object mo_TTien_Nt2 = DBNull.Value;
        private object mo_Ma_Bp = DBNull.Value;
        private object mo_Ten_Bp = DBNull.Value;
        private object mo_Ma_Hd = DBNull.Value;
        private object mo_Ten_Hd = DBNull.Value;
        private object mo_Ma_Dt0 = DBNull.Value;
        private object mo_Ma_Sp = DBNull.Value;
        private object mo_Ten_Sp = DBNull.Value;
        private object mo_Ma_Km = DBNull.Value;
        private object mo_Ten_Km = DBNull.Value;
        private object mo_Dien_Giai = DBNull.Value;
        private object mo_Desc_EN = DBNull.Value;
        private object mo_Ong_Ba = DBNull.Value;
        /// <summary>
        /// Starts at 1 and is passed unchanged to KCT10_Get and to the dialog's Posted property;
        /// only OnExpression changes it.
        /// </summary>
        private int mi_Posted = 1;

        /// <summary>
        /// Phương thức khởi tạo
        /// </summary>
        public FormKCT10Viewer()
        {
            //Phương thức này được yêu cầu bởi Windows Form Designer.
            InitializeComponent();

            //Gán tham số
            txtNgayCt1.Value = EZInstance.StartWorkingDate;
            // Taking the range from the shared working dates, which OnMakeReport writes back,
            // means each new viewer opens on the range last reported by any form that shares
            // EZInstance.
            txtNgayCt2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Phương thức khởi tạo
        /// </summary>
        public FormKCT10Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_So_Ct1,
            object ps_So_Ct2, object pn_So_Tien1, object pn_So_Tien2, object ps_Tk, object ps_Tk_Du, object ps_No_Co,
            object ps_Ma_Dt, object ps_Ma_Hd, object ps_Ma_Bp, object ps_Ma_Km, object ps_Ma_Sp, object ps_Dien_Giai,
            object ps_Desc_EN, object ps_Ong_Ba, int pi_Loai_Tte)
        {
            //Phương thức này được yêu cầu bởi Windows Form Designer.
            InitializeComponent();
            
            //Gán thông số
            CurrencyIndex = pi_Loai_Tte;
            // OnMakeReport unboxes both date values with a DateTime cast, so what these controls
            // return must be a boxed DateTime, or that cast throws.
            txtNgayCt1.Value = pd_Ngay_Ct1;
            txtNgayCt2.Value = pd_Ngay_Ct2;
            txtTk.Value = ps_Tk;
            txtTkDu.Value = ps_Tk_Du;
            txtNoCo.Value = ps_No_Co;
            txtMaDt.Value = ps_Ma_Dt;
            // These criteria have no control on the form, so they go straight into the fields. The
            // mo_Ten_ names and mo_Ma_Dt0 are not parameters here, so they keep DBNull.Value, and
            // mi_Posted stays 1.
            mo_Ma_Ct_List = ps_Ma_Ct;
            mo_So_Ct1 = ps_So_Ct1;
            mo_So_Ct2 = ps_So_Ct2;
            mo_TTien_Nt1 = pn_So_Tien1;
            mo_TTien_Nt2 = pn_So_Tien2;
            mo_Ma_Hd = ps_Ma_Hd;
            mo_Ma_Bp = ps_Ma_Bp;
            mo_Ma_Km = ps_Ma_Km;
            mo_Ma_Sp = ps_Ma_Sp;
            mo_Dien_Giai = ps_Dien_Giai;
            mo_Desc_EN = ps_Desc_EN;
            mo_Ong_Ba = ps_Ong_Ba;

            //Lấy ra tên, Diễn giải
            txtTenTk.Value = txtTk.GetFieldData("Ten_Tk");
            // These name lookups must come after the code assignments above, because each reads
            // from the search control that was just given its code.
            txtTenTkDu.Value = txtTkDu.GetFieldData("Ten_Tk");
            txtOngBa.Value = txtMaDt.GetFieldData("Ong_Ba");

            //Tạo Report
            OnMakeReport();
        }

        /// <summary>
        /// Rebuilds the language columns and the full LocalColNames table on every call, then lets
        /// the base class build the columns. Each row holds a field name, a header made of
        /// text-string IDs joined by commas, a type name, and a numeric format or null. For
        /// example, Ten_Ct gets text 495 + "," + text 284.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //Các cột ngôn ngữ
            this.DynamicLanguageColumns.Clear();
            // The list is cleared first, so calling this method again does not stack duplicate
            // language entries.
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage,
                "Ten_Tk"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage,
                "Ten_Tk_Du"));

            //Tên cột: Local
            this.LocalColNames = new object[][]
            {
                new object[] {"Ma_Ct", EZInstance.GetTextString(496, true), "System.string", null},
                new object[] {"Ten_Ct", EZInstance.GetTextString(495, false) + "," + EZInstance.GetTextString(284, true), "System.string", null},
                new object[] {"So_Ct", EZInstance.GetTextString(495, false) + "," + EZInstance.GetTextString(270, true), "System.string", null},
                new object[] {"Ngay_Ct", EZInstance.GetTextString(495, false) + "," + EZInstance.GetTextString(325, false) + "," + EZInstance.GetTextString(644, true), "System.string", null},
                new object[] {"Ong_Ba", EZInstance.GetTextString(495, false) + "," + EZInstance.GetTextString(325, false) + "," + EZInstance.GetTextString(1184, true), "System.string", null},
                new object[] {"Ten_Tk", EZInstance.GetTextString(345, false) + "," + EZInstance.GetTextString(622, true), "System.string", null},
                new object[] {"Ten_Tk_Du", EZInstance.GetTextString(345, false) + "," + EZInstance.GetTextString(623, true), "System.string", null},
                new object[] {"Ma_Dt", EZInstance.GetTextString(416, false) + "," + EZInstance.GetTextString(638, true), "System.string", null},
                new object[] {"Ten_Dt", EZInstance.GetTextString(416, false) + "," + EZInstance.GetTextString(639, true), "System.string", null},
                new object[] {"Ma_Dtct", EZInstance.GetTextString(323, false) + "," + EZInstance.GetTextString(638, true), "System.string", null},
                new object[] {"Ten_Dtct", EZInstance.GetTextString(323, false) + "," + EZInstance.GetTextString(639, true), "System.string", null},
                new object[] {"Ma_Sp", EZInstance.GetTextString(324, false) + "," + EZInstance.GetTextString(638, true), "System.string", null},
                new object[] {"Ten_Sp", EZInstance.GetTextString(324, false) + "," + EZInstance.GetTextString(639, true), "System.string", null},
                new object[] {"Ma_Hd", EZInstance.GetTextString(325, false) + "," + EZInstance.GetTextString(638, true),"System.string", null},
                new object[] {"Ten_Hd", EZInstance.GetTextString(325, false) + "," + EZInstance.GetTextString(639, true),"System.string", null},
                new object[] {"Ma_Bp", EZInstance.GetTextString(363, false) + "," + EZInstance.GetTextString(638, true),"System.string", null},
                new object[] {"Ten_Bp", EZInstance.GetTextString(363, false) + "," + EZInstance.GetTextString(639, true),"System.string", null},
                new object[] {"Ma_Km", EZInstance.GetTextString(463, false) + "," + EZInstance.GetTextString(638, true),"System.string", null},
                new object[] {"Ten_Km", EZInstance.GetTextString(463, false) + "," + EZInstance.GetTextString(639, true),"System.string", null},
                new object[] {"Dien_Giai", EZInstance.GetTextString(375, false) + "," + EZInstance.GetTextString(638, false) + "," + EZInstance.GetTextString(644, true),"System.string", null},
                new object[] {"Dien_Giai", EZInstance.GetTextString(375, false) + "," + EZInstance.GetTextString(638, false) + "," + EZInstance.GetTextString(461, true),
                    "Numeric", EZInstance.TextNumericFormat.ExchangeRate},
                new object[] {"Desc_EN", EZInstance.GetTextString(375, false) + "," + EZInstance.GetTextString(639, false) + "," + EZInstance.GetTextString(644, true),"System.string", null},
                new object[] {"Desc_EN", EZInstance.GetTextString(375, false) + "," + EZInstance.GetTextString(639, false) + "," + EZInstance.GetTextString(461, true),
                    "Numeric", EZInstance.TextNumericFormat.ExchangeRate},
                new object[] {"Ty_Gia", EZInstance.GetTextString(460, false) + "," + EZInstance.GetTextString(638, true),
                    "Numeric", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Ty_Gia", EZInstance.GetTextString(460, false) + "," + EZInstance.GetTextString(639, true),
                    "Numeric", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"TT_NT", EZInstance.GetTextString(536, true),
                    "Numeric", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Post", EZInstance.GetTextString(271, false) + ",",
                    "System.string", null},
                new object[] {"Post", EZInstance.GetTextString(271, false) + ",",
                    "System.string", null},
                new object[] {"Post", EZInstance.GetTextString(271, false) + ",",
                    "System.string", null}
            };

            //Base
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Runs the query for the current criteria, stores the rows in LocalTable, then hands over
        /// to the base class.
        /// </summary>
        protected override void OnMakeReport()
        {
            //Gán lại thông số
            EZInstance.StartWorkingDate = (DateTime) txtNgayCt1.Value;
            // Writing the range back into the shared instance is what lets the parameterless
            // constructor of a later viewer start from these same dates.
            EZInstance.EndWorkingDate = (DateTime) txtNgayCt2.Value;

            //Lấy Data
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", txtNgayCt1.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", txtNgayCt2.Value);
            // DateTimeString, set just above, joins report string 273, the start date as
            // dd/MM/yyyy, report string 1322 and the end date. OnSendParameters sends it as
            // DateTimeParam.
            var lo_DataAccess = new NorvaVel.ReportDataAccess();
            // Arguments are positional and must follow KCT10_Get's parameter order exactly. Values
            // from the form controls go in as they are, and any field criterion that was never set
            // goes in as DBNull.Value.
            LocalTable = lo_DataAccess.KCT10_Get(EZInstance.Subsidiaries, txtNgayCt1.Value, txtNgayCt2.Value, mo_Ma_Ct_List, mo_So_Ct1, mo_So_Ct2, 
                mo_TTien_Nt1, mo_TTien_Nt2, txtTk.Value, txtTkDu.Value, txtNoCo.Value, txtMaDt.Value, mo_Ma_Hd, mo_Ma_Dt0, mo_Ma_Bp, mo_Ma_Km, mo_Ma_Sp, mo_Dien_Giai, mo_Desc_EN, mo_Ong_Ba, mi_Posted ,EZInstance.DefLanguage);

            //Base
            base.OnMakeReport();
        }

        /// <summary>
        /// Sends DateTimeString as left by the last OnMakeReport, so the header shows the range of
        /// the data actually loaded.
        /// </summary>
        protected override void OnSendParameters()
        {
            // When no account is chosen, TK_Con_Param is an empty string. Otherwise it is report
            // string 416, then the merged account name, then the code in parentheses.
            StimulReport["DateTimeParam"] = DateTimeString;

            //Chú ý nhớ trong Stimulsoft phải cho phép Null Value
            if (string.IsNullOrEmpty(txtTk.Value.ToString()))
                StimulReport["TK_Con_Param"] = string.Empty;
            else
                StimulReport["TK_Con_Param"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(txtTenTk.Value, txtTk.GetFieldData("Ten_Tk")) +
                                               " (" + txtTk.Value + ")";
        }

        /// <summary>
        /// The base step runs first, then the dialog is loaded with the current criteria, shown
        /// modally, and read back into the fields.
        /// </summary>
        protected override void OnExpression()
        {
            //Base
            base.OnExpression();

            //Hiển thị Form
            var FormReportExpression = new FormKCT10Express();
            // Every criterion is handed in, including the mo_Ten_ names and mi_Posted, so the
            // dialog opens showing what the last query used.
            FormReportExpression.Ma_Ct_List = mo_Ma_Ct_List;
            FormReportExpression.So_Ct1 = mo_So_Ct1;
            FormReportExpression.So_Ct2 = mo_So_Ct2;
            FormReportExpression.TTien_Nt1 = mo_TTien_Nt1;
            FormReportExpression.TTien_Nt2 = mo_TTien_Nt2;
            FormReportExpression.Ma_Bp = mo_Ma_Bp;
            FormReportExpression.Ten_Bp = mo_Ten_Bp;
            FormReportExpression.Ma_Hd = mo_Ma_Hd;
            FormReportExpression.Ten_Hd = mo_Ten_Hd;
            FormReportExpression.Ma_Dt0 = mo_Ma_Dt0;
            FormReportExpression.Ma_Sp = mo_Ma_Sp;
            FormReportExpression.Ten_Sp = mo_Ten_Sp;
            FormReportExpression.Ma_Km = mo_Ma_Km;
            FormReportExpression.Ten_Km = mo_Ten_Km;
            FormReportExpression.Dien_Giai = mo_Dien_Giai;
            FormReportExpression.Desc_EN = mo_Desc_EN;
            FormReportExpression.Ong_Ba = mo_Ong_Ba ;
            FormReportExpression.Posted = mi_Posted;
            // Blocks until the dialog closes. Its return value is not checked, so the lines below
            // run however the dialog is closed.
            FormReportExpression.ShowDialog();

            //Gán lại thông số
            mo_Ma_Ct_List = FormReportExpression.Ma_Ct_List;
            // Whatever the dialog's properties hold when it closes becomes the criteria for the
            // next OnMakeReport. Nothing here runs the query again.
            mo_So_Ct1 = FormReportExpression.So_Ct1;
            mo_So_Ct2 = FormReportExpression.So_Ct2;
            mo_TTien_Nt1 = FormReportExpression.TTien_Nt1;
            mo_TTien_Nt2 = FormReportExpression.TTien_Nt2;
            mo_Ma_Bp = FormReportExpression.Ma_Bp;
            mo_Ten_Bp = FormReportExpression.Ten_Bp;
            mo_Ma_Hd = FormReportExpression.Ma_Hd;
            mo_Ten_Hd = FormReportExpression.Ten_Hd;
            mo_Ma_Dt0 = FormReportExpression.Ma_Dt0;
            mo_Ma_Sp = FormReportExpression.Ma_Sp;
            mo_Ten_Sp = FormReportExpression.Ten_Sp;
            mo_Ma_Km = FormReportExpression.Ma_Km;
            mo_Ten_Km = FormReportExpression.Ten_Km;
            mo_Dien_Giai = FormReportExpression.Dien_Giai;
            mo_Desc_EN = FormReportExpression.Desc_EN;
            mo_Ong_Ba = FormReportExpression.Ong_Ba;
            mi_Posted = FormReportExpression.Posted;
        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal and only when it
            // exists, then always lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region InitializeComponent

        /// <summary>
        /// Lays out the filter panel. The three TextSearch controls look codes up in DM_TK or DM_DT
        /// and show the found name in their linked read-only TextControl. The form also adds one
        /// dynamic font rule that shows rows in bold when After_Decimal &lt;&gt; 0. Layout is
        /// suspended while the controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT10Viewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.lblNoCoNote = new LabelControl();
            this.txtNoCo = new TextOption();
            this.txtTenTkDu = new TextControl();
            this.txtTenTk = new TextControl();
            this.txtTkDu = new TextSearch();
            this.txtTk = new TextSearch();
            this.lblTkDu = new LabelControl();
            this.lblNoCo = new LabelControl();
            this.lblTk = new LabelControl();
            this.txtOngBa = new TextControl();
            this.txtMaDt = new TextSearch();
            this.lblMaDt = new LabelControl();
            this.txtNgayCt2 = new TextDate();
            this.lblNgayCt2 = new LabelControl();
            this.txtNgayCt1 = new TextDate();
            this.lblNgayCt1 = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtNgayCt2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgayCt2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgayCt1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgayCt1);
            this.ReportContainer.Panel1.Controls.Add(this.txtOngBa);
            this.ReportContainer.Panel1.Controls.Add(this.txtMaDt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMaDt);
            this.ReportContainer.Panel1.Controls.Add(this.lblNoCoNote);
            this.ReportContainer.Panel1.Controls.Add(this.txtNoCo);
            this.ReportContainer.Panel1.Controls.Add(this.txtTenTkDu);
            this.ReportContainer.Panel1.Controls.Add(this.txtTenTk);
            this.ReportContainer.Panel1.Controls.Add(this.txtTkDu);
            this.ReportContainer.Panel1.Controls.Add(this.txtTk);
            this.ReportContainer.Panel1.Controls.Add(this.lblTkDu);
            this.ReportContainer.Panel1.Controls.Add(this.lblNoCo);
            this.ReportContainer.Panel1.Controls.Add(this.lblTk);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // lblNoCoNote
            // 
            this.lblNoCoNote.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNoCoNote.ForeColor = System.Drawing.Color.Blue;
            this.lblNoCoNote.Location = new System.Drawing.Point(151, 70);
            this.lblNoCoNote.Name = "lblNoCoNote";
            this.lblNoCoNote.Size = new System.Drawing.Size(458, 28);
            this.lblNoCoNote.TabIndex = 92;
            this.lblNoCoNote.Text = "lblNoCoNote";
            this.lblNoCoNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoCoNote.TextStringID = 500;
            // 
            // txtNoCo
            // 
            this.txtNoCo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoCo.CheckTextSearched = false;
            this.txtNoCo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNoCo.InputMask = "L";
            this.txtNoCo.Location = new System.Drawing.Point(123, 74);
            this.txtNoCo.Name = "txtNoCo";
            this.txtNoCo.OldValue = null;
            this.txtNoCo.Size = new System.Drawing.Size(22, 20);
            this.txtNoCo.TabIndex = 4;
            this.txtNoCo.Text = "0";
            this.txtNoCo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNoCo.UserTextLength = EZInstance.TextControlLength.None;
            this.txtNoCo.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtNoCo.Value = "0";
            // 
            // txtTenTkDu
            // 
            this.txtTenTkDu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenTkDu.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenTkDu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenTkDu.CheckTextSearched = false;
            this.txtTenTkDu.Enabled = false;
            this.txtTenTkDu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenTkDu.ForeColor = System.Drawing.Color.Blue;
            this.txtTenTkDu.Location = new System.Drawing.Point(229, 110);
            this.txtTenTkDu.Name = "txtTenTkDu";
            this.txtTenTkDu.OldValue = null;
            this.txtTenTkDu.Size = new System.Drawing.Size(458, 13);
            this.txtTenTkDu.TabIndex = 6;
            this.txtTenTkDu.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenTkDu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenTkDu.Value = resources.GetObject("nnr.Value");
            // 
            // txtTenTk
            // 
            this.txtTenTk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenTk.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenTk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenTk.CheckTextSearched = false;
            this.txtTenTk.Enabled = false;
            this.txtTenTk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenTk.ForeColor = System.Drawing.Color.Blue;
            this.txtTenTk.Location = new System.Drawing.Point(229, 46);
            this.txtTenTk.Name = "txtTenTk";
            this.txtTenTk.OldValue = null;
            this.txtTenTk.Size = new System.Drawing.Size(458, 13);
            this.txtTenTk.TabIndex = 3;
            this.txtTenTk.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTenTk.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTenTk.Value = resources.GetObject("nns.Value");
            // 
            // txtTkDu
            // 
            this.txtTkDu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTkDu.CheckTextSearched = false;
            this.txtTkDu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTkDu.EmptyIsValid = true;
            this.txtTkDu.FieldDisplay = "Ten_Tk";
            this.txtTkDu.FieldName = string.Empty;
            this.txtTkDu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTkDu.FoundIsValid = true;
            this.txtTkDu.Location = new System.Drawing.Point(123, 106);
            this.txtTkDu.MaxLength = 32;
            this.txtTkDu.Name = "txtTkDu";
            this.txtTkDu.OldValue = null;
            this.txtTkDu.Size = new System.Drawing.Size(100, 20);
            this.txtTkDu.TabIndex = 5;
            this.txtTkDu.TableName = "DM_TK";
            this.txtTkDu.TextDisplay = this.txtTenTkDu;
            this.txtTkDu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTkDu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTkDu.Value = resources.GetObject("nnt.Value");
            // 
            // txtTk
            // 
            this.txtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk.CheckTextSearched = false;
            this.txtTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk.EmptyIsValid = true;
            this.txtTk.FieldDisplay = "Ten_Tk";
            this.txtTk.FieldName = string.Empty;
            this.txtTk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTk.FoundIsValid = true;
            this.txtTk.Location = new System.Drawing.Point(123, 42);
            this.txtTk.MaxLength = 32;
            this.txtTk.Name = "txtTk";
            this.txtTk.OldValue = null;
            this.txtTk.Size = new System.Drawing.Size(100, 20);
            this.txtTk.TabIndex = 2;
            this.txtTk.TableName = "DM_TK";
            this.txtTk.TextDisplay = this.txtTenTk;
            this.txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk.Value = resources.GetObject("nnu.Value");
            // 
            // lblTkDu
            // 
            this.lblTkDu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTkDu.Location = new System.Drawing.Point(12, 102);
            this.lblTkDu.Name = "lblTkDu";
            this.lblTkDu.Size = new System.Drawing.Size(100, 28);
            this.lblTkDu.TabIndex = 89;
            this.lblTkDu.Text = "lblTkDu";
            this.lblTkDu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTkDu.TextStringID = 417;
            // 
            // lblNoCo
            // 
            this.lblNoCo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNoCo.Location = new System.Drawing.Point(12, 70);
            this.lblNoCo.Name = "lblNoCo";
            this.lblNoCo.Size = new System.Drawing.Size(100, 28);
            this.lblNoCo.TabIndex = 88;
            this.lblNoCo.Text = "lblNoCo";
            this.lblNoCo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoCo.TextStringID = 464;
            // 
            // lblTk
            // 
            this.lblTk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTk.Location = new System.Drawing.Point(12, 38);
            this.lblTk.Name = "lblTk";
            this.lblTk.Size = new System.Drawing.Size(100, 28);
            this.lblTk.TabIndex = 87;
            this.lblTk.Text = "lblTk";
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk.TextStringID = 416;
            // 
            // txtOngBa
            // 
            this.txtOngBa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOngBa.BackColor = System.Drawing.SystemColors.Control;
            this.txtOngBa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOngBa.CheckTextSearched = false;
            this.txtOngBa.Enabled = false;
            this.txtOngBa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtOngBa.ForeColor = System.Drawing.Color.Blue;
            this.txtOngBa.Location = new System.Drawing.Point(229, 142);
            this.txtOngBa.Name = "txtOngBa";
            this.txtOngBa.OldValue = null;
            this.txtOngBa.Size = new System.Drawing.Size(458, 13);
            this.txtOngBa.TabIndex = 8;
            this.txtOngBa.UserTextLength = EZInstance.TextControlLength.None;
            this.txtOngBa.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtOngBa.Value = resources.GetObject("nny.Value");
            // 
            // txtMaDt
            // 
            this.txtMaDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaDt.CheckTextSearched = false;
            this.txtMaDt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaDt.EmptyIsValid = true;
            this.txtMaDt.FieldDisplay = "Ong_Ba";
            this.txtMaDt.FieldName = string.Empty;
            this.txtMaDt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaDt.FoundIsValid = true;
            this.txtMaDt.Location = new System.Drawing.Point(123, 138);
            this.txtMaDt.MaxLength = 32;
            this.txtMaDt.Name = "txtMaDt";
            this.txtMaDt.OldValue = null;
            this.txtMaDt.Size = new System.Drawing.Size(100, 20);
            this.txtMaDt.TabIndex = 7;
            this.txtMaDt.TableName = "DM_DT";
            this.txtMaDt.TextDisplay = this.txtOngBa;
            this.txtMaDt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaDt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaDt.Value = resources.GetObject("nnz.Value");
            // 
            // lblMaDt
            // 
            this.lblMaDt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaDt.Location = new System.Drawing.Point(12, 134);
            this.lblMaDt.Name = "lblMaDt";
            this.lblMaDt.Size = new System.Drawing.Size(100, 28);
            this.lblMaDt.TabIndex = 94;
            this.lblMaDt.Text = "lblMaDt";
            this.lblMaDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaDt.TextStringID = 325;
            // 
            // txtNgayCt2
            // 
            this.txtNgayCt2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgayCt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgayCt2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgayCt2.Location = new System.Drawing.Point(351, 10);
            this.txtNgayCt2.Mask = "00/00/0000";
            this.txtNgayCt2.Name = "txtNgayCt2";
            this.txtNgayCt2.OldValue = null;
            this.txtNgayCt2.Size = new System.Drawing.Size(100, 20);
            this.txtNgayCt2.TabIndex = 1;
            this.txtNgayCt2.Value = resources.GetObject("nob.Value");
            // 
            // lblNgayCt2
            // 
            this.lblNgayCt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgayCt2.Location = new System.Drawing.Point(245, 6);
            this.lblNgayCt2.Name = "lblNgayCt2";
            this.lblNgayCt2.Size = new System.Drawing.Size(100, 28);
            this.lblNgayCt2.TabIndex = 97;
            this.lblNgayCt2.Text = "lblNgayCt2";
            this.lblNgayCt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgayCt2.TextStringID = 272;
            // 
            // txtNgayCt1
            // 
            this.txtNgayCt1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgayCt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgayCt1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgayCt1.Location = new System.Drawing.Point(123, 10);
            this.txtNgayCt1.Mask = "00/00/0000";
            this.txtNgayCt1.Name = "txtNgayCt1";
            this.txtNgayCt1.OldValue = null;
            this.txtNgayCt1.Size = new System.Drawing.Size(100, 20);
            this.txtNgayCt1.TabIndex = 0;
            this.txtNgayCt1.Value = resources.GetObject("nod.Value");
            // 
            // lblNgayCt1
            // 
            this.lblNgayCt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgayCt1.Location = new System.Drawing.Point(12, 6);
            this.lblNgayCt1.Name = "lblNgayCt1";
            this.lblNgayCt1.Size = new System.Drawing.Size(100, 28);
            this.lblNgayCt1.TabIndex = 98;
            this.lblNgayCt1.Text = "lblNgayCt1";
            this.lblNgayCt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgayCt1.TextStringID = 273;
            // 
            // FormKCT10Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "After_Decimal <> 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT10Viewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private LabelControl lblNoCoNote;
        /// <summary>
        /// A one-character upper-case input with mask "L", which starts at "0" and is passed as a
        /// criterion to KCT10_Get.
        /// </summary>
        private TextOption txtNoCo;
        private TextControl txtTenTkDu;
        private TextControl txtTenTk;
        /// <summary>
        /// Searches DM_TK and shows the found Ten_Tk in txtTenTkDu. An empty value counts as valid,
        /// so the contra account is an optional filter.
        /// </summary>
        private TextSearch txtTkDu;
        /// <summary>
        /// Searches DM_TK and shows Ten_Tk in txtTenTk. OnSendParameters checks this control's
        /// value to decide whether the account header line is printed.
        /// </summary>
        private TextSearch txtTk;
        private LabelControl lblTkDu;
        private LabelControl lblNoCo;
        private LabelControl lblTk;
        private TextControl txtOngBa;
        /// <summary>
        /// Searches DM_DT and shows the partner's Ong_Ba in txtOngBa. The code itself is passed to
        /// KCT10_Get.
        /// </summary>
        private TextSearch txtMaDt;
        private LabelControl lblMaDt;
        /// <summary>
        /// Date entry with mask 00/00/0000. Its value is unboxed as the end of the report range.
        /// </summary>
        private TextDate txtNgayCt2;
        private LabelControl lblNgayCt2;
        /// <summary>
        /// Start of the report range, read the same way as txtNgayCt2 and written back to
        /// EZInstance.StartWorkingDate.
        /// </summary>
        private TextDate txtNgayCt1;
        private LabelControl lblNgayCt1;
        #endregion
    }
}
