/*
 * A report viewer form that collects filters for the VCT01 report (warehouse, item, a voucher date
 * range, a 0/1 transfer option and two unit boxes), builds the grid column layout, fetches the
 * data table through ReportDataAccess and hands it to the base FormReportViewer for display and
 * printing. The parameterless constructor seeds only the dates from the EZInstance working period
 * and waits for the user. The two parameterized constructors copy the caller's filters into the
 * controls and call OnMakeReport at once. The oDoubleQuantityColumns flag decides both whether the
 * unit boxes are visible and whether OnMakeReport adds the second-quantity columns.
 * OnSendParameters later copies the period text built in OnMakeReport and the filter captions into
 * the report object.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Form to view and print report VCT_01
    /// </summary>
    public partial class FormVCT01Viewer : FormReportViewer
    {
        /// <summary>
        /// Whether the second-unit boxes and extra quantity columns are in use. Every constructor
        /// overwrites this initial value through oDoubleQuantityColumns_SetValue, which ANDs the
        /// request with EZInstance.DoubleQuantityColumns, so the flag can only be true while that
        /// global setting is on.
        /// </summary>
        private bool oDoubleQuantityColumns = true;

        /// <summary>
        /// Initializes the viewer with the current working period
        /// </summary>
        public FormVCT01Viewer()
        {
            // InitializeComponent must run first, because the lines below assign values to the
            // controls it creates.
            InitializeComponent();

            // The date range defaults to the global working period, which OnMakeReport writes back
            // on every run, so a new viewer opens with the range last reported.
            ngay_ct_from.Value = EZInstance.StartWorkingDate;
            ngay_ct_to.Value = EZInstance.EndWorkingDate;

            // Requests the unit boxes, but they stay hidden when EZInstance.DoubleQuantityColumns
            // is off.
            oDoubleQuantityColumns_SetValue(true);
        }

        /// <summary>
        /// Initializes the viewer with the given filter and makes the report
        /// </summary>
        /// <param name="pd_Ngay_Ct1">Starting voucher date</param>
        /// <param name="pd_Ngay_Ct2">Ending voucher date</param>
        /// <param name="ps_Ma_Kho">Warehouse id</param>
        /// <param name="ps_Ma_Vt">Item id</param>
        /// <param name="ps_PXDC_Ck">Transfer option</param>
        /// <param name="pi_Loai_Tte">Foreign currency option</param>
        public FormVCT01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, object ps_PXDC_Ck,
            int pi_Loai_Tte)
        {
            // Controls must exist before the caller's filter values are written into them.
            InitializeComponent();
            // The currency option is stored before OnMakeReport runs at the end of this
            // constructor.
            CurrencyIndex = pi_Loai_Tte;

            //Input local parameters
            ma_px_dc_ck.Value = ps_PXDC_Ck;
            // The dates arrive as object and are stored unchecked; OnMakeReport later casts both
            // values to DateTime, so whatever is passed here has to come back from the control in
            // that form.
            ngay_ct_from.Value = pd_Ngay_Ct1;
            ngay_ct_to.Value = pd_Ngay_Ct2;
            ma_vt.Value = ps_Ma_Vt;
            ma_kho.Value = ps_Ma_Kho;

            // The name labels are read from the lookups only after ma_vt and ma_kho have their
            // codes; swapping these lines would fetch names for the previous values.
            ten_vt_view.Value = ma_vt.GetFieldData(PublicConst.CLabelFieldName);
            ten_kho_view.Value = ma_kho.GetFieldData(PublicConst.BLabelFieldName);

            // This overload receives no unit values, so the unit boxes are hidden and OnMakeReport
            // takes its single-quantity column layout.
            oDoubleQuantityColumns_SetValue(false);
            // The report is built immediately, with no user action needed.
            OnMakeReport();
        }

        /// <summary>
        /// Initializes the viewer with the given filter and makes the report
        /// </summary>
        /// <param name="pd_Ngay_Ct1">Starting voucher date</param>
        /// <param name="pd_Ngay_Ct2">Ending voucher date</param>
        /// <param name="ps_Ma_Kho">Warehouse id</param>
        /// <param name="ps_Ma_Vt">Item id</param>
        /// <param name="ps_PXDC_Ck">Transfer option</param>
        /// <param name="ps_Dvt">Item unit group</param>
        /// <param name="ps_Dvt0">Item unit</param>
        /// <param name="pi_Loai_Tte">Foreign currency option</param>
        public FormVCT01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt,
            object ps_PXDC_Ck, object ps_Dvt, object ps_Dvt0, int pi_Loai_Tte)
        {
            // Same sequence as the shorter overload, with unit values added.
            InitializeComponent();
            CurrencyIndex = pi_Loai_Tte;

            //Input local parameters
            ma_px_dc_ck.Value = ps_PXDC_Ck;
            ngay_ct_from.Value = pd_Ngay_Ct1;
            ngay_ct_to.Value = pd_Ngay_Ct2;
            ma_vt.Value = ps_Ma_Vt;
            ma_kho.Value = ps_Ma_Kho;
            // The unit boxes are filled from the caller rather than from the item lookup; their
            // Text becomes part of the quantity column captions in OnMakeReport.
            dvt.Value = ps_Dvt;
            dvt0.Value = ps_Dvt0;

            // Lookups are read after the codes are assigned, as in the other overload.
            ten_vt_view.Value = ma_vt.GetFieldData(PublicConst.CLabelFieldName);
            ten_kho_view.Value = ma_kho.GetFieldData(PublicConst.BLabelFieldName);

            // Asks for the second-quantity columns, still subject to the global
            // DoubleQuantityColumns setting.
            oDoubleQuantityColumns_SetValue(true);
            // The report is built at once, using the unit values just set.
            OnMakeReport();
        }

        /// <summary>
        /// Turns the second unit columns on or off
        /// </summary>
        private void oDoubleQuantityColumns_SetValue(bool pb_Value)
        {
            // The request is ANDed with the global setting. For example, pb_Value = true with
            // EZInstance.DoubleQuantityColumns = false gives false, which hides the boxes and also
            // stops OnMakeReport and ma_vt_Validating from using the units.
            oDoubleQuantityColumns = pb_Value && EZInstance.DoubleQuantityColumns;
            // The two labels and two boxes always share the same visibility, so the unit filters
            // appear or disappear together.
            dvt_label.Visible = oDoubleQuantityColumns;
            dvt.Visible = oDoubleQuantityColumns;
            dvt0_label.Visible = oDoubleQuantityColumns;
            dvt0.Visible = oDoubleQuantityColumns;
        }

        /// <summary>
        /// Dữ liệu cột song ngữ
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // The list is cleared before refilling so repeated calls do not add duplicate entries.
            // The local and foreign voucher-number fields are tied to the local and foreign
            // interface languages.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, PublicConst.SoChungTuField));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, PublicConst.SoChungTu2Field));

            // Each row holds a field name, a caption, a third entry that is either a SQL type
            // constant or InternalTableName, and a numeric display format or null. Captions join a
            // group text and a column text with LlLanguageNotePart1. This default layout matches
            // the else branch of OnMakeReport.
            LocalColNames = new[]
            {
                new object[] 
                { 
                    PublicConst.MaCTField, 
                    EZInstance.GetTextString(495) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(284, true), 
                    PublicConst.NvarcharDataType,
                    null
                        },
                new object[] 
                { 
                    PublicConst.MaMaybField, 
                    EZInstance.GetTextString(495) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(270, true), 
                    PublicConst.VarcharDataType,
                    null
                        },
                new object[] 
                { 
                    PublicConst.SoChungTuField, 
                    EZInstance.GetTextString(345) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(622, true), 
                    PublicConst.VarcharDataType,
                    null
                        },
                new object[] 
                { 
                    PublicConst.SoChungTu2Field, 
                    EZInstance.GetTextString(345) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(623, true), 
                    PublicConst.VarcharDataType,
                    null
                        },
                new object[] 
                { 
                    PublicConst.NgayCtField, 
                    EZInstance.GetTextString(957, true), 
                    PublicConst.VarcharDataType,
                    null
                        },
                new object[] 
                { 
                    PublicConst.MaVtField, 
                    EZInstance.GetTextString(340, true), 
                    PublicConst.VarcharDataType,
                    null
                        },
                new object[] 
                {
                    PublicConst.PriceField, 
                    EZInstance.GetTextString(336, true), 
                    PublicConst.InternalTableName, 
                    EZInstance.TextNumericFormat.LocalPrice
                        },
                new object[] 
                {
                    PublicConst.QuantityField, 
                    EZInstance.GetTextString(412) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, true), 
                    PublicConst.InternalTableName, 
                    EZInstance.TextNumericFormat.Quantity
                        },
                new object[] 
                {
                    PublicConst.AmountField, 
                    EZInstance.GetTextString(412) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(337, true), 
                    PublicConst.InternalTableName, 
                    EZInstance.TextNumericFormat.LocalAmount
                        },
                new object[] 
                {
                    PublicConst.QTYonlyQuantityField, 
                    EZInstance.GetTextString(1901) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, true), 
                    PublicConst.InternalTableName, 
                    EZInstance.TextNumericFormat.Quantity
                        },
                new object[] 
                {
                    PublicConst.QTYonlyAmountField, 
                    EZInstance.GetTextString(1901) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(337, true), 
                    PublicConst.InternalTableName, 
                    EZInstance.TextNumericFormat.LocalAmount
                        },
                new object[] 
                {
                    PublicConst.TRInYdQuantityField, 
                    EZInstance.GetTextString(1843) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, true), 
                    PublicConst.InternalTableName, 
                    EZInstance.TextNumericFormat.Quantity
                        },
                new object[] 
                {
                    PublicConst.TRInYdAmountField, 
                    EZInstance.GetTextString(1843) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(337, true), 
                    PublicConst.InternalTableName, 
                    EZInstance.TextNumericFormat.LocalAmount
                        }
            };

            // The base class builds the grid from the LocalColNames just assigned, so the
            // assignment has to come first.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Make a report
        /// </summary>
        protected override void OnMakeReport()
        {
            // The two-unit layout is used when the flag is on and either no item is chosen or the
            // chosen item has a non-empty second unit. Example: flag on, item selected, but its
            // MaDvt0 field empty; the condition is false and the single-quantity layout is used.
            if (oDoubleQuantityColumns && (ma_vt.Text.Equals(string.Empty) || !ma_vt.GetFieldData(PublicConst.MaDvt0Field).ToString().Equals(string.Empty)))
            {
                // Inserts a second-unit quantity column after each of the three quantity columns.
                // Those captions call GetTextString with false and end with the unit text from dvt
                // or dvt0, so the header names the unit.
                LocalColNames = new[]
                {
                new object[] { PublicConst.MaCTField, EZInstance.GetTextString(495) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(284, true), PublicConst.NvarcharDataType, null },
                new object[] { PublicConst.MaMaybField, EZInstance.GetTextString(495) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(270, true), PublicConst.VarcharDataType, null },
                new object[] { PublicConst.SoChungTuField, EZInstance.GetTextString(345) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(622, true), PublicConst.VarcharDataType, null },
                new object[] { PublicConst.SoChungTu2Field, EZInstance.GetTextString(345) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(623, true), PublicConst.VarcharDataType, null },
                new object[] { PublicConst.NgayCtField, EZInstance.GetTextString(957, true), PublicConst.VarcharDataType, null },
                new object[] { PublicConst.MaVtField, EZInstance.GetTextString(340, true), PublicConst.VarcharDataType, null },
                new object[] { PublicConst.PriceField, EZInstance.GetTextString(336, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.LocalPrice },
                new object[] { PublicConst.QuantityField, EZInstance.GetTextString(412) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, false) + PublicConst.LlLanguageNotePart1 + dvt.Text, PublicConst.InternalTableName, EZInstance.TextNumericFormat.Quantity },
                new object[] { PublicConst.Quantity0Field, EZInstance.GetTextString(412) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, false) + PublicConst.LlLanguageNotePart1 + dvt0.Text, PublicConst.InternalTableName, EZInstance.TextNumericFormat.Quantity },
                new object[] { PublicConst.AmountField, EZInstance.GetTextString(412) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(337, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { PublicConst.QTYonlyQuantityField, EZInstance.GetTextString(1901) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, false) + PublicConst.LlLanguageNotePart1 + dvt.Text, PublicConst.InternalTableName, EZInstance.TextNumericFormat.Quantity },
                new object[] { PublicConst.QTYonlyQuantity0Field, EZInstance.GetTextString(1901) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, false) + PublicConst.LlLanguageNotePart1 + dvt0.Text, PublicConst.InternalTableName, EZInstance.TextNumericFormat.Quantity },
                new object[] { PublicConst.QTYonlyAmountField, EZInstance.GetTextString(1901) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(337, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { PublicConst.TRInYdQuantityField, EZInstance.GetTextString(1843) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, false) + PublicConst.LlLanguageNotePart1 + dvt.Text, PublicConst.InternalTableName, EZInstance.TextNumericFormat.Quantity },
                new object[] { PublicConst.TRInYdQuantity0Field, EZInstance.GetTextString(1843) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, false) + PublicConst.LlLanguageNotePart1 + dvt0.Text, PublicConst.InternalTableName, EZInstance.TextNumericFormat.Quantity },
                new object[] { PublicConst.TRInYdAmountField, EZInstance.GetTextString(1843) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(337, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.LocalAmount }
                };
            }
            else
            {
                // The same layout that OnGenerateColumns assigns, with one quantity column per
                // group.
                LocalColNames = new[]
                {
                new object[] { PublicConst.MaCTField, EZInstance.GetTextString(495) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(284, true), PublicConst.NvarcharDataType, null },
                new object[] { PublicConst.MaMaybField, EZInstance.GetTextString(495) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(270, true), PublicConst.VarcharDataType, null },
                new object[] { PublicConst.SoChungTuField, EZInstance.GetTextString(345) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(622, true), PublicConst.VarcharDataType, null },
                new object[] { PublicConst.SoChungTu2Field, EZInstance.GetTextString(345) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(623, true), PublicConst.VarcharDataType, null },
                new object[] { PublicConst.NgayCtField, EZInstance.GetTextString(957, true), PublicConst.VarcharDataType, null },
                new object[] { PublicConst.MaVtField, EZInstance.GetTextString(340, true), PublicConst.VarcharDataType, null },
                new object[] { PublicConst.PriceField, EZInstance.GetTextString(336, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.LocalPrice },
                new object[] { PublicConst.QuantityField, EZInstance.GetTextString(412) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.Quantity },
                new object[] { PublicConst.AmountField, EZInstance.GetTextString(412) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(337, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { PublicConst.QTYonlyQuantityField, EZInstance.GetTextString(1901) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.Quantity },
                new object[] { PublicConst.QTYonlyAmountField, EZInstance.GetTextString(1901) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(337, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { PublicConst.TRInYdQuantityField, EZInstance.GetTextString(1843) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(335, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.Quantity },
                new object[] { PublicConst.TRInYdAmountField, EZInstance.GetTextString(1843) + PublicConst.LlLanguageNotePart1 + EZInstance.GetTextString(337, true), PublicConst.InternalTableName, EZInstance.TextNumericFormat.LocalAmount }
                };
            }
            // Calls the base implementation directly rather than this class's override, because
            // the override would replace the LocalColNames chosen above with its fixed default.
            base.OnGenerateColumns();

            // Stores the chosen range as the global working period. These casts throw unless both
            // controls hold DateTime values.
            EZInstance.StartWorkingDate = (DateTime)ngay_ct_from.Value;
            EZInstance.EndWorkingDate = (DateTime)ngay_ct_to.Value;

            // Builds the period caption from two report strings and both dates in IDDateFormat;
            // OnSendParameters reads it back, so it must be set before the base sends parameters.
            DateTimeString = EZInstance.GetReportString(273) + PublicConst.LlLanguagePart1 + string.Format(PublicConst.IDDateFormat, ngay_ct_from.Value) +
                        PublicConst.LlLanguagePart1 + EZInstance.GetReportString(1322) + PublicConst.LlLanguagePart1 +
                        string.Format(PublicConst.IDDateFormat, ngay_ct_to.Value);

            // A new data-access object is created for each run.
            var oReportDataAccess = new ReportDataAccess();
            // Passes the subsidiaries, all filter values and the default language. The resulting
            // table replaces LocalTable, which the base viewer displays.
            LocalTable = oReportDataAccess.VCT01_Get(EZInstance.Subsidiaries, ngay_ct_from.Value, ngay_ct_to.Value, ma_kho.Value, ma_vt.Value,
                ma_px_dc_ck.Value, EZInstance.DefLanguage);

            // Runs last, after columns, period text and LocalTable are all in place.
            base.OnMakeReport();
        }

        /// <summary>
        /// Send report parameters
        /// </summary>
        protected override void OnSendParameters()
        {
            // The period text is always sent, whatever the filters.
            StimulReport[PublicConst.PeriodStiReportObject] = DateTimeString;

            // The warehouse caption is sent only when a warehouse code is entered. With an empty
            // code, the report keeps whatever that object held before.
            if (!string.IsNullOrEmpty(ma_kho.Value.ToString()))
            {
                // Combines the warehouse label, the merged name from the display box and the
                // lookup, and the code between NlLanguagePart1 and NlLanguagePart2.
                StimulReport[PublicConst.MaKhoStiReportObject] = EZInstance.GetReportString(365) + PublicConst.LlLanguagePart1 +
                                     EZInstance.MergeReportString(ten_kho_view.Value, ma_kho.GetFieldData(PublicConst.BLabelFieldName)) +
                                     PublicConst.LlLanguagePart1 + PublicConst.NlLanguagePart1 + ma_kho.Value + PublicConst.NlLanguagePart2;
            }

            // Item details are sent only when an item code is entered.
            if (!string.IsNullOrEmpty(ma_vt.Value.ToString()))
            {
                // Built the same way as the warehouse caption, using the item label, name and
                // code.
                StimulReport[PublicConst.MaVtStiReportObject] = EZInstance.GetReportString(340) + PublicConst.LlLanguagePart1 +
                                     EZInstance.MergeReportString(ten_vt_view.Value, ma_vt.GetFieldData(PublicConst.CLabelFieldName)) + PublicConst.LlLanguagePart1 +
                                     PublicConst.NlLanguagePart1 + ma_vt.Value + PublicConst.NlLanguagePart2;

                // The item's two unit codes go to the report only inside this branch; without an
                // item filter they are not set here.
                StimulReport[PublicConst.MaDvtField] = ma_vt.GetFieldData(PublicConst.MaDvtField).ToString();
                StimulReport[PublicConst.MaDvt0Field] = ma_vt.GetFieldData(PublicConst.MaDvt0Field).ToString();
            }
        }

        /// <summary>
        /// Event when inventory code is changed
        /// </summary>
        private void ma_vt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs only when the item code changed, the unit boxes are in use, and the code is
            // non-empty. Clearing the item leaves the previous unit text in place.
            if (ma_vt.ValueChanged && oDoubleQuantityColumns && !ma_vt.Text.Equals(string.Empty))
            {
                // Copies the item's two unit codes into the boxes, so the next OnMakeReport puts
                // those units in its quantity column captions.
                dvt.Value = ma_vt.GetFieldData(PublicConst.MaDvtField);
                dvt0.Value = ma_vt.GetFieldData(PublicConst.MaDvt0Field);
            }
        }
    }
}
