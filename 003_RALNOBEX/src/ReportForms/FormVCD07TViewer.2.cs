/*
 * Drives a report of sales totals by customer group over a date range. The constructor seeds the
 * date boxes from the shared working dates in EZInstance. OnGenerateColumns defines the grid
 * columns. OnMakeReport writes the chosen dates back to EZInstance and fills LocalTable through
 * ReportDataAccess.VCD07_Get. OnMakeReport also stores DateTimeString, which OnSendParameters
 * later reads, so it holds the range from the last report made. OnShowDetail opens a
 * FormVCT02TViewer for the selected grid row.
 */
namespace RALNOBEX.ReportForms {
    #region FormVCD07TViewer
    public partial class FormVCD07TViewer : RALNOBEX.Controls.FormReportViewer {
        #region Fields
        #endregion

        #region Constructors
        public FormVCD07TViewer() {
            // Must run first: it creates the date boxes that the next two lines assign to.
            InitializeComponent();
            this.textEndWorkingDate.Value = EZInstance.EndWorkingDate;
            this.textStartWorkingDate.Value = EZInstance.StartWorkingDate;
        }
        #endregion
        #region Events
        #endregion

        #region Inherited Methods
        protected override void OnGenerateColumns() {
            // Clearing first keeps repeated column generation from adding the two language columns
            // twice.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "CUSTOMERGROUP_NMLC"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "CUSTOMERGROUP_NMFC"));
            // Each row gives the column name, a header built from text-string ids joined by "/", a
            // width as a string, and a numeric format or null. For example, CUSTOMERGROUP_ID gets
            // text 340 + "/" + text 644, with an empty width and no format.
            this.LocalColNames = new object[][] {
                new object[] {"CUSTOMERGROUP_ID", EZInstance.GetTextString(340,false) + "/" + EZInstance.GetTextString(644,true), "", null},
                new object[] {"CUSTOMERGROUP_NMLC", EZInstance.GetTextString(340,false) + "/" + EZInstance.GetTextString(1184,false) + "/" + EZInstance.GetTextString(622,true), "56", null},
                new object[] {"CUSTOMERGROUP_NMFC", EZInstance.GetTextString(340,false) + "/" + EZInstance.GetTextString(1184,false) + "/" + EZInstance.GetTextString(623,true), "56", null},
                new object[] {"ORDER_BYGROUP_ID", EZInstance.GetTextString(340,false) + "/" + EZInstance.GetTextString(334,true), "", null},
                new object[] {"INVOICE_CODE", EZInstance.GetTextString(1838,true), "120", null},
                new object[] {"INVOICED_DATE", EZInstance.GetTextString(1406,false) + "/" + EZInstance.GetTextString(335,true), "128", EZInstance.TextNumericFormat.Quantity},
                new object[] {"SSUM_QTY_01", EZInstance.GetTextString(1406,false) + "/" + EZInstance.GetTextString(336,true), "128", EZInstance.TextNumericFormat.LocalPrice},
                new object[] {"SSUM_AMT_01", EZInstance.GetTextString(1406,false) + "/" + EZInstance.GetTextString(337,true), "128", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"SSUM_QTY_02", EZInstance.GetTextString(412,false) + "/" + EZInstance.GetTextString(335,true), "128", EZInstance.TextNumericFormat.Quantity},
                new object[] {"SSUM_AMT_02", EZInstance.GetTextString(412,false) + "/" + EZInstance.GetTextString(336,true), "128", EZInstance.TextNumericFormat.LocalPrice},
                new object[] {"SSUM_PRIC_02", EZInstance.GetTextString(412,false) + "/" + EZInstance.GetTextString(337,true), "128", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"BSUM_QTY_01", EZInstance.GetTextString(1901,false) + "/" + EZInstance.GetTextString(335,true), "128", EZInstance.TextNumericFormat.Quantity},
                new object[] {"BSUM_AMT_01", EZInstance.GetTextString(1901,false) + "/" + EZInstance.GetTextString(336,true), "128", EZInstance.TextNumericFormat.LocalPrice},
                new object[] {"BSUM_PRIC_01", EZInstance.GetTextString(1901,false) + "/" + EZInstance.GetTextString(337,true), "128", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"SALE_SUM_QTY", EZInstance.GetTextString(1412,false) + "/" + EZInstance.GetTextString(335,true), "128", EZInstance.TextNumericFormat.Quantity},
                new object[] {"SALE_SUM_AMT", EZInstance.GetTextString(1412,false) + "/" + EZInstance.GetTextString(336,true), "128", EZInstance.TextNumericFormat.LocalPrice},
                new object[] {"SALE_SUM_PRIC", EZInstance.GetTextString(1412,false) + "/" + EZInstance.GetTextString(337,true), "128", EZInstance.TextNumericFormat.LocalAmount},
            };
            // The base call comes after LocalColNames is filled so the base sees this column set.
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport() {
            // Both boxes must hold DateTime values, since a null or other type throws on the cast.
            EZInstance.StartWorkingDate = (System.DateTime)this.textStartWorkingDate.Value;
            EZInstance.EndWorkingDate = (System.DateTime)this.textEndWorkingDate.Value;
            // The header reads as report string 273, the start date, report string 1322, then the
            // end date. With no format provider, the "/" in yyyy/MM/dd becomes the current
            // culture's date separator.
            this.DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:yyyy/MM/dd}", this.textStartWorkingDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:yyyy/MM/dd}", this.textEndWorkingDate.Value);
            NorvaVel.ReportDataAccess EZData = new NorvaVel.ReportDataAccess();
            // Filters are read from the boxes at this moment, and the group option passes the Y/N
            // box value as it stands.
            this.LocalTable = EZData.VCD07_Get(EZInstance.Subsidiaries, this.textStartWorkingDate.Value, this.textEndWorkingDate.Value, this.textSalesCode.Value, this.textCustomerCode.Value, this.textGroupCode.Value, this.optionGroupByReceiptGroup.Value, EZInstance.UserName, 1, EZInstance.DefLanguage);
            // The base call comes after LocalTable is assigned so the base works on the fresh
            // table.
            base.OnMakeReport();
        }
        protected override void OnShowDetail() {
            // Needs a selected grid row bound through a DataRowView, otherwise this line throws.
            System.Data.DataRow DataRow = ((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object CustomerGroupID = DataRow["CUSTOMERGROUP_ID"];
            object OrderByGroupID = DataRow["ORDER_BYGROUP_ID"];
            // A DBNull value also gives an empty string here, so rows without a group id open
            // nothing. The designer's font rule "CUSTOMERGROUP_ID = ''" shows those rows in bold.
            if (string.IsNullOrEmpty(CustomerGroupID.ToString())) return;
            // The detail form takes the date and sales filters as they are in the boxes at click
            // time, which may differ from the ones used to make the report.
            FormVCT02TViewer frmVCT = new FormVCT02TViewer(this.textStartWorkingDate.Value, this.textEndWorkingDate.Value, this.textSalesCode.Value, CustomerGroupID, OrderByGroupID, this.CurrencyIndex);
            frmVCT.TitleText = EZInstance.GetTextString(1414); ;
            frmVCT.ReportTitle = EZInstance.GetReportString(1414);
            frmVCT.ReportFile = "VCT02-T";
            frmVCT.Show();
        }
        protected override void OnSendParameters() {
            // Uses the string stored by the last OnMakeReport.
            this.StimulReport["ParameterHeaderPrint1"] = this.DateTimeString;
            // Each later header parameter is set only when its code box is non-empty. It then
            // shows the label, the merged name, and the code.
            if (!string.IsNullOrEmpty(this.textSalesCode.Value.ToString()))
                this.StimulReport["ParameterHeaderPrint2"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(this.textSalesName.Value, this.textSalesCode.GetFieldData("EMPLOYEE_NMLC")) + ", " + this.textSalesCode.Value + ")";
            if (!string.IsNullOrEmpty(this.textCustomerCode.Value.ToString()))
                this.StimulReport["ParameterHeaderPrint3"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(this.textCustomerName.Value, this.textCustomerCode.GetFieldData("CUSTOMER_NMLC")) + ", " + this.textCustomerCode.Value + ")";
            if (!string.IsNullOrEmpty(this.textGroupCode.Value.ToString()))
                this.StimulReport["ParameterHeaderPrint4"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(this.textGroupName.Value, this.textGroupCode.GetFieldData("CUSTOMERGROUP_NMFC")) + ", " + this.textGroupCode.Value + ")";
        }
        /// <summary>
        /// The designer container is disposed only on an explicit dispose, and base cleanup always
        /// follows.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (null != this.components) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods
        #endregion
    }
    #endregion
}
