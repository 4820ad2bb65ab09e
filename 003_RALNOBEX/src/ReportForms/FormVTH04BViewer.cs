/*
 * Runs a report viewer form that takes a date range and several lookup filters, fetches its rows
 * through ReportDataAccess.VTH04B_Get, and passes header captions to a Stimulsoft report. The
 * constructor starts the date boxes at the shared working period, and OnMakeReport writes the
 * chosen dates back to that period. The DBNull-initialised object fields hold extra filters that
 * only OnExpression changes, by a round trip through FormVTH04Express. OnMakeReport builds
 * DateTimeString and LocalTable. OnSendParameters reads DateTimeString and the lookup controls to
 * fill report variables.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PublicClass;
using NorvaVel;
using RALNOBEX.Controls;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    public class FormVTH04BViewer : FormReportViewer
    {
        private IContainer components;

        private TextControl txtTenBp;

        private TextSearch txtMaBp;

        private LabelControl lblMaBp;

        private TextDate txtNgayCt2;

        private LabelControl lblNgayCt2;

        private TextDate txtNgayCt;

        private LabelControl lblNgayCt;

        private TextControl txtTenTk2;

        private TextSearch txtTk2;

        private LabelControl lblTk2;

        private TextControl txtTenCt;

        private TextSearch txtMaCt;

        private LabelControl lblMaCt;

        private LabelControl lblTk1;

        private TextSearch txtTk1;

        private TextControl txtTenTk1;

        /// <summary>
        /// From here down, each field starts as DBNull.Value and keeps it until the expression
        /// dialog returns something else. The Ten_ fields (tenBp, tenHd, tenSp and the like) only
        /// round-trip through the dialog and are never passed to VTH04B_Get.
        /// </summary>
        private object maCtList = DBNull.Value;

        private object soCt1 = DBNull.Value;

        private object soCt2 = DBNull.Value;

        private object tTienNt1 = DBNull.Value;

        private object tTienNt2 = DBNull.Value;

        private object maBp = DBNull.Value;

        private object tenBp = DBNull.Value;

        private object maHd = DBNull.Value;

        private object tenHd = DBNull.Value;

        private object maSp = DBNull.Value;

        private object tenSp = DBNull.Value;

        private object maKm = DBNull.Value;

        private object tenKm = DBNull.Value;

        private object maNx = DBNull.Value;

        private object tenNx = DBNull.Value;

        private object tkNo = DBNull.Value;

        private object tenTkNo = DBNull.Value;

        private object tkCo = DBNull.Value;

        private object tenTkCo = DBNull.Value;

        private object dienGiai = DBNull.Value;

        private object descEn = DBNull.Value;

        private object ongBa = DBNull.Value;

        public FormVTH04BViewer()
        {
            InitializeComponent();
            // OnMakeReport writes these dates back to EZInstance, so a later instance of this form
            // opens with the last range used.
            txtNgayCt.Value = EZInstance.StartWorkingDate;
            txtNgayCt2.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextSearch is tied through TextDisplay to a disabled blue TextControl that shows
        /// the name looked up in TableName. The DynamicFontColorClass rule makes rows whose
        /// Is_Du_Dau is above zero bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVTH04BViewer));
            PublicClass.DynamicFontColorClass item = new PublicClass.DynamicFontColorClass();
            txtTenBp = new TextControl();
            txtMaBp = new TextSearch();
            lblMaBp = new LabelControl();
            txtNgayCt2 = new TextDate();
            lblNgayCt2 = new LabelControl();
            txtNgayCt = new TextDate();
            lblNgayCt = new LabelControl();
            txtTenTk2 = new TextControl();
            txtTk2 = new TextSearch();
            lblTk2 = new LabelControl();
            txtTenCt = new TextControl();
            txtMaCt = new TextSearch();
            lblMaCt = new LabelControl();
            lblTk1 = new LabelControl();
            txtTk1 = new TextSearch();
            txtTenTk1 = new TextControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            ReportContainer.Panel1.Controls.Add(txtTenCt);
            ReportContainer.Panel1.Controls.Add(txtMaCt);
            ReportContainer.Panel1.Controls.Add(lblMaCt);
            ReportContainer.Panel1.Controls.Add(txtTenTk2);
            ReportContainer.Panel1.Controls.Add(txtTk2);
            ReportContainer.Panel1.Controls.Add(lblTk2);
            ReportContainer.Panel1.Controls.Add(txtNgayCt2);
            ReportContainer.Panel1.Controls.Add(lblNgayCt2);
            ReportContainer.Panel1.Controls.Add(txtNgayCt);
            ReportContainer.Panel1.Controls.Add(lblNgayCt);
            ReportContainer.Panel1.Controls.Add(txtTenTk1);
            ReportContainer.Panel1.Controls.Add(txtTenBp);
            ReportContainer.Panel1.Controls.Add(txtTk1);
            ReportContainer.Panel1.Controls.Add(lblTk1);
            ReportContainer.Panel1.Controls.Add(txtMaBp);
            ReportContainer.Panel1.Controls.Add(lblMaBp);
            ReportContainer.SplitterDistance = 168;
            ReportContainer.TabIndex = 0;
            txtTenBp.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtTenBp.BackColor = SystemColors.Control;
            txtTenBp.BorderStyle = BorderStyle.None;
            txtTenBp.CheckTextSearched = false;
            txtTenBp.DisabledForeColor = Color.Blue;
            txtTenBp.Enabled = false;
            txtTenBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtTenBp.ForeColor = Color.Blue;
            txtTenBp.Location = new global::System.Drawing.Point(229, 78);
            txtTenBp.Name = "TxtTen_Bp";
            txtTenBp.OldValue = null;
            txtTenBp.Size = new global::System.Drawing.Size(670, 13);
            txtTenBp.TabIndex = 7;
            txtTenBp.Value = resources.GetObject("TxtTen_Bp.Value");
            txtMaBp.CharacterCasing = CharacterCasing.Upper;
            txtMaBp.CheckTextSearched = false;
            txtMaBp.DisabledForeColor = Color.Empty;
            txtMaBp.EmptyIsValid = true;
            txtMaBp.FieldDisplay = "Ten_Bp";
            txtMaBp.FieldName = string.Empty;
            txtMaBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtMaBp.FoundIsValid = true;
            txtMaBp.Location = new System.Drawing.Point(123, 74);
            txtMaBp.MaxLength = 32;
            txtMaBp.Name = "TxtMa_Bp";
            txtMaBp.OldValue = null;
            txtMaBp.Size = new System.Drawing.Size(100, 20);
            txtMaBp.TabIndex = 3;
            txtMaBp.TableName = "DMBP";
            txtMaBp.TextDisplay = txtTenBp;
            txtMaBp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaBp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaBp.Value = resources.GetObject("TxtMa_Bp.Value");
            lblMaBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lblMaBp.Location = new System.Drawing.Point(12, 70);
            lblMaBp.Name = "labeControl15";
            lblMaBp.Size = new System.Drawing.Size(100, 28);
            lblMaBp.TabIndex = 87;
            lblMaBp.Text = "Ma_Bp";
            lblMaBp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaBp.TextStringID = 426;
            txtNgayCt2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            txtNgayCt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtNgayCt2.InsertKeyMode = InsertKeyMode.Overwrite;
            txtNgayCt2.Location = new System.Drawing.Point(351, 10);
            txtNgayCt2.Mask = "00/00/0000";
            txtNgayCt2.Name = "TxtNgay_Ct2";
            txtNgayCt2.OldValue = null;
            txtNgayCt2.Size = new System.Drawing.Size(100, 20);
            txtNgayCt2.TabIndex = 1;
            txtNgayCt2.Value = resources.GetObject("TxtNgay_Ct2.Value");
            lblNgayCt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lblNgayCt2.Location = new System.Drawing.Point(245, 6);
            lblNgayCt2.Name = "labeControl1";
            lblNgayCt2.Size = new System.Drawing.Size(100, 28);
            lblNgayCt2.TabIndex = 97;
            lblNgayCt2.Text = "Ngày đến:";
            lblNgayCt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblNgayCt2.TextStringID = 272;
            txtNgayCt.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            txtNgayCt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtNgayCt.InsertKeyMode = InsertKeyMode.Overwrite;
            txtNgayCt.Location = new System.Drawing.Point(123, 10);
            txtNgayCt.Mask = "00/00/0000";
            txtNgayCt.Name = "TxtNgay_Ct";
            txtNgayCt.OldValue = null;
            txtNgayCt.Size = new System.Drawing.Size(100, 20);
            txtNgayCt.TabIndex = 0;
            txtNgayCt.Value = resources.GetObject("TxtNgay_Ct.Value");
            lblNgayCt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lblNgayCt.Location = new System.Drawing.Point(12, 6);
            lblNgayCt.Name = "labeControl16";
            lblNgayCt.Size = new System.Drawing.Size(100, 28);
            lblNgayCt.TabIndex = 98;
            lblNgayCt.Text = "Ngày từ:";
            lblNgayCt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNgayCt.TextStringID = 273;
            txtTenTk2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtTenTk2.BackColor = SystemColors.Control;
            txtTenTk2.BorderStyle = BorderStyle.None;
            txtTenTk2.CheckTextSearched = false;
            txtTenTk2.DisabledForeColor = Color.Blue;
            txtTenTk2.Enabled = false;
            txtTenTk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtTenTk2.ForeColor = Color.Blue;
            txtTenTk2.Location = new System.Drawing.Point(229, 142);
            txtTenTk2.Name = "TxtTen_Tk2";
            txtTenTk2.OldValue = null;
            txtTenTk2.Size = new System.Drawing.Size(670, 13);
            txtTenTk2.TabIndex = 5;
            txtTenTk2.Value = resources.GetObject("TxtTen_Tk2.Value");
            txtTk2.CharacterCasing = CharacterCasing.Upper;
            txtTk2.CheckTextSearched = false;
            txtTk2.DisabledForeColor = Color.Empty;
            txtTk2.EmptyIsValid = true;
            txtTk2.FieldDisplay = "TK";
            txtTk2.FieldName = string.Empty;
            txtTk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtTk2.FoundIsValid = true;
            txtTk2.Location = new System.Drawing.Point(123, 138);
            txtTk2.MaxLength = 32;
            txtTk2.Name = "TxtTk2";
            txtTk2.OldValue = null;
            txtTk2.Size = new System.Drawing.Size(100, 20);
            txtTk2.TabIndex = 5;
            txtTk2.TableName = "DMTK";
            txtTk2.TextDisplay = txtTenTk2;
            txtTk2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtTk2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTk2.Value = resources.GetObject("TxtTk2.Value");
            lblTk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lblTk2.Location = new System.Drawing.Point(12, 134);
            lblTk2.Name = "labeControl17";
            lblTk2.Size = new System.Drawing.Size(100, 28);
            lblTk2.TabIndex = 105;
            lblTk2.Text = "TK_No";
            lblTk2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTk2.TextStringID = 427;
            txtTenCt.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtTenCt.BackColor = SystemColors.Control;
            txtTenCt.BorderStyle = BorderStyle.None;
            txtTenCt.CheckTextSearched = false;
            txtTenCt.DisabledForeColor = Color.Blue;
            txtTenCt.Enabled = false;
            txtTenCt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtTenCt.ForeColor = Color.Blue;
            txtTenCt.Location = new System.Drawing.Point(229, 46);
            txtTenCt.Name = "TxtTen_Ct";
            txtTenCt.OldValue = null;
            txtTenCt.Size = new System.Drawing.Size(670, 13);
            txtTenCt.TabIndex = 9;
            txtTenCt.Value = resources.GetObject("TxtTen_Ct.Value");
            txtMaCt.CharacterCasing = CharacterCasing.Upper;
            txtMaCt.CheckTextSearched = false;
            txtMaCt.DisabledForeColor = Color.Empty;
            txtMaCt.EmptyIsValid = true;
            txtMaCt.FieldDisplay = "Ten_Ct";
            txtMaCt.FieldName = string.Empty;
            txtMaCt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtMaCt.FoundIsValid = true;
            txtMaCt.Location = new System.Drawing.Point(123, 42);
            txtMaCt.MaxLength = 32;
            txtMaCt.Name = "TxtTen_Bp";
            txtMaCt.OldValue = null;
            txtMaCt.Size = new System.Drawing.Size(100, 20);
            txtMaCt.TabIndex = 2;
            txtMaCt.TableName = "DMNT";
            txtMaCt.TextDisplay = txtTenCt;
            txtMaCt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaCt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaCt.Value = resources.GetObject("TxtTen_Bp.Value");
            lblMaCt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lblMaCt.Location = new System.Drawing.Point(12, 38);
            lblMaCt.Name = "labeControl18";
            lblMaCt.Size = new System.Drawing.Size(100, 28);
            lblMaCt.TabIndex = 108;
            lblMaCt.Text = "Ma_Ct:";
            lblMaCt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaCt.TextStringID = 425;
            lblTk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lblTk1.Location = new System.Drawing.Point(12, 102);
            lblTk1.Name = "labeControl2";
            lblTk1.Size = new System.Drawing.Size(100, 28);
            lblTk1.TabIndex = 87;
            lblTk1.Text = "TK_Co";
            lblTk1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTk1.TextStringID = 332;
            txtTk1.CharacterCasing = CharacterCasing.Upper;
            txtTk1.CheckTextSearched = false;
            txtTk1.DisabledForeColor = Color.Empty;
            txtTk1.EmptyIsValid = true;
            txtTk1.FieldDisplay = "TK";
            txtTk1.FieldName = string.Empty;
            txtTk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtTk1.FoundIsValid = true;
            txtTk1.Location = new System.Drawing.Point(123, 106);
            txtTk1.MaxLength = 32;
            txtTk1.Name = "TxtTk1";
            txtTk1.OldValue = null;
            txtTk1.Size = new System.Drawing.Size(100, 20);
            txtTk1.TabIndex = 4;
            txtTk1.TableName = "DMTK";
            txtTk1.TextDisplay = txtTenTk1;
            txtTk1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtTk1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTk1.Value = resources.GetObject("TxtTk1.Value");
            txtTenTk1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtTenTk1.BackColor = SystemColors.Control;
            txtTenTk1.BorderStyle = BorderStyle.None;
            txtTenTk1.CheckTextSearched = false;
            txtTenTk1.DisabledForeColor = Color.Blue;
            txtTenTk1.Enabled = false;
            txtTenTk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtTenTk1.ForeColor = Color.Blue;
            txtTenTk1.Location = new System.Drawing.Point(229, 110);
            txtTenTk1.Name = "TxtTen_Tk1";
            txtTenTk1.OldValue = null;
            txtTenTk1.Size = new System.Drawing.Size(670, 13);
            txtTenTk1.TabIndex = 7;
            txtTenTk1.Value = resources.GetObject("TxtTen_Tk1.Value");
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            item.DynamicBackColor = Color.White;
            item.DynamicFontColor = Color.Black;
            item.DynamicFontColorCondition = "Is_Du_Dau>0";
            item.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            DynamicFontColors.Add(item);
            Name = "FormVTH04BViewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first stops a repeated call from adding the local and foreign description
            // pair a second time.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Desc_VN"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Desc_EN"));
            // Each row is {field name, header caption, width as a string, numeric format or null};
            // for example, the first header is text 340 and text 644 joined by "-", and that
            // column is 172 wide with no number format.
            object[][] localColNames = new object[6][]
            {
                new object[4]
                {
                    "Desc_VN",
                    EZInstance.GetTextString(340) + "-" + EZInstance.GetTextString(644, true),
                    "172",
                    null
                },
                new object[4]
                {
                    "Desc_VN",
                    EZInstance.GetTextString(340) + "-" + EZInstance.GetTextString(1184) + "-" + EZInstance.GetTextString(622, true),
                    "192",
                    null
                },
                new object[4]
                {
                    "Desc_EN",
                    EZInstance.GetTextString(340) + "-" + EZInstance.GetTextString(1184) + "-" + EZInstance.GetTextString(623, true),
                    "192",
                    null
                },
                new object[4]
                {
                    "Desc_VN",
                    EZInstance.GetTextString(340) + "-" + EZInstance.GetTextString(334, true),
                    "132",
                    null
                },
                new object[4]
                {
                    "Ton_Dau",
                    EZInstance.GetTextString(335, true),
                    "101",
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[4]
                {
                    "Ttien_Dau",
                    EZInstance.GetTextString(337, true),
                    "101",
                    EZInstance.TextNumericFormat.LocalAmount
                }
            };
            // LocalColNames is set before the base call so that the base builds its columns from
            // this array.
            LocalColNames = localColNames;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts assume both date boxes hold DateTime values. Anything else throws
            // InvalidCastException here, before the query or the shared dates change.
            EZInstance.StartWorkingDate = (DateTime)txtNgayCt.Value;
            EZInstance.EndWorkingDate = (DateTime)txtNgayCt2.Value;
            // Gives text 273, the from-date as dd/MM/yyyy, text 1322, then the to-date, all
            // separated by single spaces. OnSendParameters later copies this string into the
            // report.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", txtNgayCt.Value) + " "
                             + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", txtNgayCt2.Value);
            ReportDataAccess dataAccess = new ReportDataAccess();
            // Arguments are positional. Control values (dates, txtTk2, txtMaBp, txtMaCt, txtTk1)
            // are mixed with the stored dialog filters, and any filter the dialog never set goes
            // in as DBNull.Value.
            LocalTable = dataAccess.VTH04B_Get(EZInstance.Subsidiaries, maCtList, txtNgayCt.Value, txtNgayCt2.Value, soCt1, soCt2, tTienNt1, tTienNt2, txtTk2.Value,
                dienGiai, descEn, txtMaBp.Value, txtMaCt.Value, txtTk1.Value, maBp, maSp, maHd, maKm, maNx, tkNo, tkCo, ongBa, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            // A caption is sent only when the lookup code is non-empty. Its form is report text, "
            // :", the merged name from the display box and the Ten_Ct field, then the code in
            // square brackets.
            if (!string.IsNullOrEmpty(txtMaCt.Value.ToString()))
            {
                StimulReport[StringDecryptor.Get(-1796226445)] = EZInstance.GetReportString(365) + " :" + EZInstance.MergeReportString(txtTenCt.Value, txtMaCt.GetFieldData("Ten_Ct")) + " ["
                                                             + txtMaCt.Value + "]";
            }
            if (!string.IsNullOrEmpty(txtMaBp.Value.ToString()))
            {
                // Same pattern for the Ma_Bp lookup, with report text 426 and the Ten_Bp field.
                StimulReport[StringDecryptor.Get(-1796429202)] = EZInstance.GetReportString(426) + " :" + EZInstance.MergeReportString(txtTenBp.Value, txtMaBp.GetFieldData("Ten_Bp")) + " ["
                                                             + txtMaBp.Value + "]";
            }
            if (!string.IsNullOrEmpty(txtTk1.Value.ToString()))
            {
                // Same pattern for txtTk1, with report text 340 and the Ten_Tk field.
                StimulReport[StringDecryptor.Get(-1796457658)] = EZInstance.GetReportString(340) + " :" + EZInstance.MergeReportString(txtTenTk1.Value, txtTk1.GetFieldData("Ten_Tk")) + " ["
                                                             + txtTk1.Value + "]";
            }
        }

        protected override void OnExpression()
        {
            // Every stored filter is copied into the dialog, the dialog is shown modally, and then
            // every value is copied back. There is no DialogResult check, so whatever the dialog
            // holds when it closes replaces the stored filters.
            base.OnExpression();
            FormVTH04Express formVth04Express = new FormVTH04Express();
            formVth04Express.Ma_Ct_List = maCtList;
            formVth04Express.So_Ct1 = soCt1;
            formVth04Express.So_Ct2 = soCt2;
            formVth04Express.TTien_Nt1 = tTienNt1;
            formVth04Express.TTien_Nt2 = tTienNt2;
            formVth04Express.Ma_Bp = maBp;
            formVth04Express.Ten_Bp = tenBp;
            formVth04Express.Ma_Hd = maHd;
            formVth04Express.Ten_Hd = tenHd;
            formVth04Express.Ma_Sp = maSp;
            formVth04Express.Ten_Sp = tenSp;
            formVth04Express.Ma_Km = maKm;
            formVth04Express.Ten_Km = tenKm;
            formVth04Express.Ma_Nx = maNx;
            formVth04Express.Ten_Nx = tenNx;
            formVth04Express.Tk_No = tkNo;
            formVth04Express.Ten_Tk_No = tenTkNo;
            formVth04Express.Tk_Co = tkCo;
            formVth04Express.Ten_Tk_Co = tenTkCo;
            formVth04Express.Dien_Giai = dienGiai;
            formVth04Express.Desc_EN = descEn;
            formVth04Express.Ong_Ba = ongBa;
            formVth04Express.ShowDialog();
            // These values take effect at the next OnMakeReport, which passes the code fields to
            // VTH04B_Get.
            maCtList = formVth04Express.Ma_Ct_List;
            soCt1 = formVth04Express.So_Ct1;
            soCt2 = formVth04Express.So_Ct2;
            tTienNt1 = formVth04Express.TTien_Nt1;
            tTienNt2 = formVth04Express.TTien_Nt2;
            maBp = formVth04Express.Ma_Bp;
            tenBp = formVth04Express.Ten_Bp;
            maHd = formVth04Express.Ma_Hd;
            tenHd = formVth04Express.Ten_Hd;
            maSp = formVth04Express.Ma_Sp;
            tenSp = formVth04Express.Ten_Sp;
            maKm = formVth04Express.Ma_Km;
            tenKm = formVth04Express.Ten_Km;
            maNx = formVth04Express.Ma_Nx;
            tenNx = formVth04Express.Ten_Nx;
            tkNo = formVth04Express.Tk_No;
            tenTkNo = formVth04Express.Ten_Tk_No;
            tkCo = formVth04Express.Tk_Co;
            tenTkCo = formVth04Express.Ten_Tk_Co;
            dienGiai = formVth04Express.Dien_Giai;
            descEn = formVth04Express.Desc_EN;
            ongBa = formVth04Express.Ong_Ba;
        }
    }
}
