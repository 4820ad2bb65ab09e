/*
 * A report viewer built on FormReportViewer that lays out localized columns, fetches its rows with
 * ReportDataAccess.VCT00HD_Get, and sends header strings for the active filters to the report. The
 * date range lives in textDate2 (start) and textDate1 (end), which are seeded from the shared
 * EZInstance working dates and written back to them. Twenty-nine more filter values are held in
 * private fields that start as DBNull.Value. OnExpression lets the user edit those fields in a
 * FormVCT00HDExpress dialog, and OnMakeReport then passes them to the query along with the dates
 * and the textSearch3, textSearch4, textSearch5 and txt_Ma_Ct_List controls. OnSendParameters
 * works from the same state, reusing the DateTimeString that OnMakeReport builds and adding one
 * labelled line for each non-empty filter.
 */
namespace RALNOBEX.ReportForms {
    using System;

    public partial class FormVCT00TLViewer : global::RALNOBEX.Controls.FormReportViewer {
        /// <summary>
        /// Each filter field starts as DBNull.Value. Because DBNull.Value.ToString() returns an
        /// empty string, OnSendParameters writes no header line for an unset field, while
        /// OnMakeReport passes the DBNull itself into the query. OnExpression replaces these fields
        /// with the dialog's values, so criteria chosen once carry over to every later run on this
        /// form instance.
        /// </summary>
        private object var_Ma_Ct_List = global::System.DBNull.Value;

        private object var_So_Ct1 = global::System.DBNull.Value;

        private object var_So_Ct2 = global::System.DBNull.Value;

        private object var_TTien_Nt1 = global::System.DBNull.Value;

        private object var_TTien_Nt2 = global::System.DBNull.Value;

        private object var_Ma_Bp = global::System.DBNull.Value;

        private object var_Ten_Bp = global::System.DBNull.Value;

        private object var_Ma_NVBH = global::System.DBNull.Value;

        private object var_Ten_NVBH = global::System.DBNull.Value;

        private object var_Ma_NVGH = global::System.DBNull.Value;

        private object var_Ten_NVGH = global::System.DBNull.Value;

        private object var_Ma_Hd = global::System.DBNull.Value;

        private object var_Ten_Hd = global::System.DBNull.Value;

        private object var_Ma_Nh_Dt = global::System.DBNull.Value;

        private object var_Ten_Nh_Dt = global::System.DBNull.Value;

        private object var_Ma_Km = global::System.DBNull.Value;

        private object var_Ten_Km = global::System.DBNull.Value;

        private object var_Ma_Nx = global::System.DBNull.Value;

        private object var_Ten_Nx = global::System.DBNull.Value;

        private object var_Ma_Nh_Vt = global::System.DBNull.Value;

        private object var_Ten_Nh_Vt = global::System.DBNull.Value;

        private object var_Ten_Nh_Vt_E = global::System.DBNull.Value;

        private object var_Tk_No = global::System.DBNull.Value;

        private object var_Ten_Tk_No = global::System.DBNull.Value;

        private object var_Tk_Co = global::System.DBNull.Value;

        private object var_Ten_Tk_Co = global::System.DBNull.Value;

        private object var_Dien_Giai = global::System.DBNull.Value;

        private object var_Desc_EN = global::System.DBNull.Value;

        private object var_Ong_Ba = global::System.DBNull.Value;

        public FormVCT00TLViewer() {
            this.InitializeComponent();
            // textDate2 holds the start of the range and textDate1 the end, both seeded from the
            // shared working dates. OnMakeReport writes them back, so the range last reported on
            // becomes the stored working range.
            this.textDate2.Value = global::RALNOBEX.EZInstance.StartWorkingDate;
            this.textDate1.Value = global::RALNOBEX.EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit Dispose call (disposing true), not from a
            // finalizer, and only when a container exists. The base class is disposed in every
            // case.
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override void OnGenerateColumns() {
            // Clearing first makes a second call rebuild the list rather than append to it.
            // Trang_Thai is registered as the local-language column and Trang_Thai_E as the
            // foreign-language one, matching the two status rows in the layout below.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new global::RALNOBEX.PublicClass.InterfaceLanguageField(global::RALNOBEX.EZInstance.InterfaceLanguageEnum.LocalLanguage, "Trang_Thai"));
            this.DynamicLanguageColumns.Add(new global::RALNOBEX.PublicClass.InterfaceLanguageField(global::RALNOBEX.EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Trang_Thai_E"));
            // Each row is {field name, caption, width, format}. The width is a string, "50" or
            // "100", and the format is either null or an EZInstance.TextNumericFormat value. Most
            // captions join two text entries with a dot; for example, the Ngay_Ct row combines
            // text 325 and text 644 as "first.second". Some field names occur in several rows
            // (Trang_Thai twice, Dien_Giai three times), so a search by name finds more than one
            // row.
            object[][] values = new object[][] {
                new object[] { "Trang_Thai", global::RALNOBEX.EZInstance.GetTextString(496u, true), "50", null },
                new object[] { "STT_Rec", global::RALNOBEX.EZInstance.GetTextString(495u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(284u, true), "100", null },
                new object[] { "Loai_Ct", global::RALNOBEX.EZInstance.GetTextString(495u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(270u, true), "100", null },
                new object[] { "Ngay_Ct", global::RALNOBEX.EZInstance.GetTextString(325u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(644u, true), "100", null },
                new object[] { "ma_kh", global::RALNOBEX.EZInstance.GetTextString(325u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(1184u, true), "100", null },
                new object[] { "Trang_Thai", global::RALNOBEX.EZInstance.GetTextString(345u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(622u, true), "100", null },
                new object[] { "Trang_Thai_E", global::RALNOBEX.EZInstance.GetTextString(345u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(623u, true), "100", null },
                new object[] { "Ma_NT", global::RALNOBEX.EZInstance.GetTextString(365u, true), "100", null },
                new object[] { "Ngay_Hd", global::RALNOBEX.EZInstance.GetTextString(340u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(644u, true), "100", null },
                new object[] { "So_Hd", global::RALNOBEX.EZInstance.GetTextString(340u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(334u, true), "100", null },
                new object[] { "Ngay_Ct0", global::RALNOBEX.EZInstance.GetTextString(1279u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(638u, true), "100", null },
                new object[] { "So_Ct0", global::RALNOBEX.EZInstance.GetTextString(1279u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(639u, true), "100", null },
                new object[] { "Ngay_Ct2", global::RALNOBEX.EZInstance.GetTextString(1280u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(638u, true), "100", null },
                new object[] { "So_Ct2", global::RALNOBEX.EZInstance.GetTextString(1280u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(639u, true), "100", null },
                new object[] { "Ten_Hd", global::RALNOBEX.EZInstance.GetTextString(335u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(1799u, true), "100", global::RALNOBEX.EZInstance.TextNumericFormat.Quantity },
                new object[] { "Dien_Giai", global::RALNOBEX.EZInstance.GetTextString(335u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(335u, true), "100", global::RALNOBEX.EZInstance.TextNumericFormat.Quantity },
                new object[] { "Ma_Vt", global::RALNOBEX.EZInstance.GetTextString(403u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(336u, true), "100", global::RALNOBEX.EZInstance.TextNumericFormat.LocalPrice },
                new object[] { "Ten_Nhom_Vt", global::RALNOBEX.EZInstance.GetTextString(403u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(337u, true), "100", global::RALNOBEX.EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Ma_Vt1", global::RALNOBEX.EZInstance.GetTextString(1371u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(336u, true), "100", global::RALNOBEX.EZInstance.TextNumericFormat.LocalPrice },
                new object[] { "Ten_Nhom_Vt1", global::RALNOBEX.EZInstance.GetTextString(1371u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(337u, true), "100", global::RALNOBEX.EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "So_Luong", global::RALNOBEX.EZInstance.GetTextString(570u, true), "100", global::RALNOBEX.EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Don_Gia_Nt", global::RALNOBEX.EZInstance.GetTextString(291u, true), "100", global::RALNOBEX.EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "So_Luong_Xuat_Sua_Lan_Cuoi", global::RALNOBEX.EZInstance.GetTextString(1698u, true), "100", global::RALNOBEX.EZInstance.TextNumericFormat.IntNumber },
                new object[] { "Tk_No", global::RALNOBEX.EZInstance.GetTextString(359u, true), "100", null },
                new object[] { "Tk_Co", global::RALNOBEX.EZInstance.GetTextString(360u, true), "50", null },
                new object[] { "Ma_Bp", global::RALNOBEX.EZInstance.GetTextString(1920u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(562u, true), "100", null },
                new object[] { "Ten_Bp", global::RALNOBEX.EZInstance.GetTextString(1920u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(284u, true), "50", null },
                new object[] { "Ma_Nvbh", global::RALNOBEX.EZInstance.GetTextString(1920u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(270u, true), "100", null },
                new object[] { "Dien_Giai", global::RALNOBEX.EZInstance.GetTextString(271u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(465u), "100", null },
                new object[] { "Dien_Giai", global::RALNOBEX.EZInstance.GetTextString(271u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(471u), "100", null },
                new object[] { "Dien_Giai_E", global::RALNOBEX.EZInstance.GetTextString(271u, false) + "." + global::RALNOBEX.EZInstance.GetTextString(476u), "100", null }
            };
            // The table is stored in LocalColNames before the base call, so base.OnGenerateColumns
            // runs with this layout already in place.
            this.LocalColNames = values;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport() {
            // The chosen range is written to the shared working dates before the query runs, so
            // the stored range changes even if the fetch below throws. Both casts assume the date
            // controls hold DateTime values.
            global::RALNOBEX.EZInstance.StartWorkingDate = (global::System.DateTime)this.textDate2.Value;
            global::RALNOBEX.EZInstance.EndWorkingDate = (global::System.DateTime)this.textDate1.Value;
            // DateTimeString has four parts separated by NUL characters: report text 273, the
            // start date, report text 1322 and the end date. Each date uses dd/MM/yyyy, a
            // two-digit day and month with a four-digit year. OnSendParameters passes this string
            // to the report unchanged.
            this.DateTimeString = global::RALNOBEX.EZInstance.GetReportString(273) + "\u0000" + string.Format("{0:dd/MM/yyyy}", this.textDate2.Value) + "\u0000" + global::RALNOBEX.EZInstance.GetReportString(1322) + "\u0000" + string.Format("{0:dd/MM/yyyy}", this.textDate1.Value);
            global::NorvaVel.ReportDataAccess reportDataAccess = new global::NorvaVel.ReportDataAccess();
            // The arguments are positional and must follow VCT00HD_Get's parameter order. They
            // run: subsidiaries, the fixed character '1', var_Ma_Ct_List, the start and end dates,
            // then the filter fields interleaved with the textSearch3, textSearch4 and textSearch5
            // values, then txt_Ma_Ct_List's value and the default language. Unset filter fields
            // arrive as DBNull.Value. The returned table is stored in LocalTable before
            // base.OnMakeReport runs.
            this.LocalTable = reportDataAccess.VCT00HD_Get((object)global::RALNOBEX.EZInstance.Subsidiaries, (object)'1', this.var_Ma_Ct_List, this.textDate2.Value, this.textDate1.Value, this.var_So_Ct1, this.var_So_Ct2, this.var_TTien_Nt1, this.var_TTien_Nt2, this.var_Ma_Nh_Dt, this.textSearch3.Value, this.var_Dien_Giai, this.var_Desc_EN, this.var_Ma_Nh_Vt, this.textSearch4.Value, this.textSearch5.Value, this.var_Ma_Bp, this.var_Ma_NVBH, this.var_Ma_NVGH, this.var_Ma_Hd, this.var_Ma_Km, this.var_Ma_Nx, this.var_Tk_No, this.var_Tk_Co, this.var_Ong_Ba, this.txt_Ma_Ct_List.Value, (object)global::RALNOBEX.EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters() {
            // This uses the DateTimeString built in OnMakeReport. Every SearchValueString below
            // has the same NUL-separated shape: a report text label, a display name, the code, and
            // a trailing NUL.
            this.StimulReport["DateTimeString"] = this.DateTimeString;
            // A slot is filled only when its value converts to a non-empty string. Slot numbers
            // are fixed, so with textSearch4 blank and textSearch3 set, SearchValueString2 is
            // written and SearchValueString0 is not. For the three textSearch filters, the display
            // name comes from MergeReportString applied to a textControl value and a field read
            // through the search control's GetFieldData (Ten_Nh_Dt or Ten_Nvbh).
            if (!string.IsNullOrEmpty(this.textSearch4.Value.ToString())) {
                this.StimulReport["SearchValueString0"] = global::RALNOBEX.EZInstance.GetReportString(365) + "\u0000" + global::RALNOBEX.EZInstance.MergeReportString(this.textControl8.Value, this.textSearch4.GetFieldData("Ten_Nh_Dt")) + "\u0000" + this.textSearch4.Value + "\u0000";
            }

            // This line's display name merges var_Ten_Nh_Vt and var_Ten_Nh_Vt_E, both returned by
            // the dialog, using the same MergeReportString call as the search controls. It is
            // keyed on var_Ma_Nh_Vt rather than on a control.
            if (!string.IsNullOrEmpty(this.var_Ma_Nh_Vt.ToString())) {
                this.StimulReport["SearchValueString1"] = global::RALNOBEX.EZInstance.GetReportString(426) + "\u0000" + global::RALNOBEX.EZInstance.MergeReportString(this.var_Ten_Nh_Vt, this.var_Ten_Nh_Vt_E) + "\u0000" + this.var_Ma_Nh_Vt + "\u0000";
            }

            if (!string.IsNullOrEmpty(this.textSearch3.Value.ToString())) {
                this.StimulReport["SearchValueString2"] = global::RALNOBEX.EZInstance.GetReportString(325) + "\u0000" + global::RALNOBEX.EZInstance.MergeReportString(this.textControl7.Value, this.textSearch3.GetFieldData("Ten_Nh_Dt")) + "\u0000" + this.textSearch3.Value + "\u0000";
            }

            if (!string.IsNullOrEmpty(this.textSearch5.Value.ToString())) {
                this.StimulReport["SearchValueString3"] = global::RALNOBEX.EZInstance.GetReportString(340) + "\u0000" + global::RALNOBEX.EZInstance.MergeReportString(this.textControl4.Value, this.textSearch5.GetFieldData("Ten_Nvbh")) + "\u0000" + this.textSearch5.Value + "\u0000";
            }

            // From here on, each line prints a single name field next to its code, without
            // MergeReportString. Joining DBNull.Value into a string adds nothing, so if a code is
            // set but its name is still DBNull, the name part between the separators is empty.
            if (!string.IsNullOrEmpty(this.var_Ma_Bp.ToString())) {
                this.StimulReport["SearchValueString4"] = global::RALNOBEX.EZInstance.GetReportString(323) + "\u0000" + this.var_Ten_Bp + "\u0000" + this.var_Ma_Bp + "\u0000";
            }

            if (!string.IsNullOrEmpty(this.var_Ma_Hd.ToString())) {
                this.StimulReport["SearchValueString5"] = global::RALNOBEX.EZInstance.GetReportString(324) + "\u0000" + this.var_Ten_Hd + "\u0000" + this.var_Ma_Hd + "\u0000";
            }

            if (!string.IsNullOrEmpty(this.var_Ma_NVBH.ToString())) {
                this.StimulReport["SearchValueString6"] = global::RALNOBEX.EZInstance.GetReportString(2079) + "\u0000" + this.var_Ten_NVBH + "\u0000" + this.var_Ma_NVBH + "\u0000";
            }

            if (!string.IsNullOrEmpty(this.var_Ma_NVGH.ToString())) {
                this.StimulReport["SearchValueString7"] = global::RALNOBEX.EZInstance.GetReportString(2080) + "\u0000" + this.var_Ten_NVGH + "\u0000" + this.var_Ma_NVGH + "\u0000";
            }
        }

        protected override void OnExpression() {
            // The base handler runs before the dialog is created and shown.
            base.OnExpression();
            // All 29 filter fields are copied into the dialog's properties, so it starts from the
            // criteria used by the last report run.
            global::RALNOBEX.ReportForms.FormVCT00HDExpress formVCT00HDExpress = new global::RALNOBEX.ReportForms.FormVCT00HDExpress();
            formVCT00HDExpress.Ma_Ct_List = this.var_Ma_Ct_List;
            formVCT00HDExpress.So_Ct1 = this.var_So_Ct1;
            formVCT00HDExpress.So_Ct2 = this.var_So_Ct2;
            formVCT00HDExpress.TTien_Nt1 = this.var_TTien_Nt1;
            formVCT00HDExpress.TTien_Nt2 = this.var_TTien_Nt2;
            formVCT00HDExpress.Ma_Bp = this.var_Ma_Bp;
            formVCT00HDExpress.Ten_Bp = this.var_Ten_Bp;
            formVCT00HDExpress.Ma_NVBH = this.var_Ma_NVBH;
            formVCT00HDExpress.Ten_NVBH = this.var_Ten_NVBH;
            formVCT00HDExpress.Ma_NVGH = this.var_Ma_NVGH;
            formVCT00HDExpress.Ten_NVGH = this.var_Ten_NVGH;
            formVCT00HDExpress.Ma_Hd = this.var_Ma_Hd;
            formVCT00HDExpress.Ten_Hd = this.var_Ten_Hd;
            formVCT00HDExpress.Ma_Nh_Dt = this.var_Ma_Nh_Dt;
            formVCT00HDExpress.Ten_Nh_Dt = this.var_Ten_Nh_Dt;
            formVCT00HDExpress.Ma_Km = this.var_Ma_Km;
            formVCT00HDExpress.Ten_Km = this.var_Ten_Km;
            formVCT00HDExpress.Ma_Nx = this.var_Ma_Nx;
            formVCT00HDExpress.Ten_Nx = this.var_Ten_Nx;
            formVCT00HDExpress.Ma_Nh_Vt = this.var_Ma_Nh_Vt;
            formVCT00HDExpress.Ten_Nh_Vt = this.var_Ten_Nh_Vt;
            formVCT00HDExpress.Ten_Nh_Vt_E = this.var_Ten_Nh_Vt_E;
            formVCT00HDExpress.Tk_No = this.var_Tk_No;
            formVCT00HDExpress.Ten_Tk_No = this.var_Ten_Tk_No;
            formVCT00HDExpress.Tk_Co = this.var_Tk_Co;
            formVCT00HDExpress.Ten_Tk_Co = this.var_Ten_Tk_Co;
            formVCT00HDExpress.Dien_Giai = this.var_Dien_Giai;
            formVCT00HDExpress.Desc_EN = this.var_Desc_EN;
            formVCT00HDExpress.Ong_Ba = this.var_Ong_Ba;
            // ShowDialog blocks until the dialog closes, and its DialogResult is not read here.
            formVCT00HDExpress.ShowDialog();
            // Every field is overwritten from the dialog's properties however the dialog was
            // closed. Whatever those properties hold at this point becomes the filter for the next
            // OnMakeReport call and the header text for OnSendParameters.
            this.var_Ma_Ct_List = formVCT00HDExpress.Ma_Ct_List;
            this.var_So_Ct1 = formVCT00HDExpress.So_Ct1;
            this.var_So_Ct2 = formVCT00HDExpress.So_Ct2;
            this.var_TTien_Nt1 = formVCT00HDExpress.TTien_Nt1;
            this.var_TTien_Nt2 = formVCT00HDExpress.TTien_Nt2;
            this.var_Ma_Bp = formVCT00HDExpress.Ma_Bp;
            this.var_Ten_Bp = formVCT00HDExpress.Ten_Bp;
            this.var_Ma_NVBH = formVCT00HDExpress.Ma_NVBH;
            this.var_Ten_NVBH = formVCT00HDExpress.Ten_NVBH;
            this.var_Ma_NVGH = formVCT00HDExpress.Ma_NVGH;
            this.var_Ten_NVGH = formVCT00HDExpress.Ten_NVGH;
            this.var_Ma_Hd = formVCT00HDExpress.Ma_Hd;
            this.var_Ten_Hd = formVCT00HDExpress.Ten_Hd;
            this.var_Ma_Nh_Dt = formVCT00HDExpress.Ma_Nh_Dt;
            this.var_Ten_Nh_Dt = formVCT00HDExpress.Ten_Nh_Dt;
            this.var_Ma_Km = formVCT00HDExpress.Ma_Km;
            this.var_Ten_Km = formVCT00HDExpress.Ten_Km;
            this.var_Ma_Nx = formVCT00HDExpress.Ma_Nx;
            this.var_Ten_Nx = formVCT00HDExpress.Ten_Nx;
            this.var_Ma_Nh_Vt = formVCT00HDExpress.Ma_Nh_Vt;
            this.var_Ten_Nh_Vt = formVCT00HDExpress.Ten_Nh_Vt;
            this.var_Ten_Nh_Vt_E = formVCT00HDExpress.Ten_Nh_Vt_E;
            this.var_Tk_No = formVCT00HDExpress.Tk_No;
            this.var_Ten_Tk_No = formVCT00HDExpress.Ten_Tk_No;
            this.var_Tk_Co = formVCT00HDExpress.Tk_Co;
            this.var_Ten_Tk_Co = formVCT00HDExpress.Ten_Tk_Co;
            this.var_Dien_Giai = formVCT00HDExpress.Dien_Giai;
            this.var_Desc_EN = formVCT00HDExpress.Desc_EN;
            this.var_Ong_Ba = formVCT00HDExpress.Ong_Ba;
        }
    }
}
