/*
 * Collects report parameters (a date range, several search codes, a customer, an item class and an
 * option code), turns them into a report table and passes filter text into the report's variables.
 * The constructor seeds the dates from the shared EZInstance working dates, and OnShown restores
 * the customer and item class from the NorvaVel buffer. OnMakeReport writes those values back,
 * builds DateTimeString and fetches LocalTable through ReportDataAccess.VTH02B_Get.
 * OnSendParameters reads DateTimeString, which only OnMakeReport assigns in this class.
 */
using System;

namespace RALNOBEX.ReportForms
{
    public partial class FormVTH02BViewer : RALNOBEX.Controls.FormReportViewer
    {
        public FormVTH02BViewer()
        {
            // InitializeComponent must run first because it creates the date controls; it also
            // loads their Value from resources, which the next two lines then overwrite.
            this.InitializeComponent();
            // OnMakeReport writes the chosen dates back to EZInstance, so a newly opened form
            // starts from the last range used.
            this.Par_DATA_Auto_003_Map_002.Value = EZInstance.StartWorkingDate;
            this.Par_DATA_Auto_003_Map_001.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnShown(EventArgs e)
        {
            // An empty buffer entry falls back to the fixed default "000000000000000001";
            // otherwise the stored customer is shown again.
            this.Par_DATA_Var_001_Map_002.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("Parameter:Customer").ToString()) ? "000000000000000001" : NorvaVel.NorvaVel.GetBuffer("Parameter:Customer");
            // Item class works the same way, defaulting to "010" when nothing is buffered.
            this.Par_DATA_Auto_002_Map_002.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("Parameter:ItemClass").ToString()) ? "010" : NorvaVel.NorvaVel.GetBuffer("Parameter:ItemClass");
            // The base handler runs after both fields are filled, so it sees the restored values.
            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated column generation from adding the same two entries
            // twice.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Par_DATA_Auto_003_Map_002"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Par_DATA_Auto_003_Map_001"));
            // Each row holds a column name, a header built from text strings joined with a `."`
            // separator, a format code and a numeric format. The first three rows have no numeric
            // format. Quantity is used only for txdtSalesQuantity, and LocalAmount for every later
            // row.
            this.LocalColNames = new object[][]
            {
                new object[]
                {
                    "C_PUBLIC",
                    EZInstance.GetTextString(325, false) + ".\"" + EZInstance.GetTextString(644, true),
                    "#300~#0111",
                    null
                },
                new object[]
                {
                    "Par_DATA_Auto_003_Map_002",
                    EZInstance.GetTextString(325, false) + ".\"" + EZInstance.GetTextString(1184, false) + ".\"" + EZInstance.GetTextString(622, true),
                    StringDecryptor.Get(-1796317901),
                    null
                },
                new object[]
                {
                    "Par_DATA_Auto_003_Map_001",
                    EZInstance.GetTextString(325, false) + ".\"" + EZInstance.GetTextString(1184, false) + ".\"" + EZInstance.GetTextString(623, true),
                    StringDecryptor.Get(-1796317901),
                    null
                },
                new object[]
                {
                    "txdtSalesQuantity",
                    EZInstance.GetTextString(335, true),
                    "t1",
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[]
                {
                    "txdtSalesAmount",
                    EZInstance.GetTextString(1371, true),
                    "t1",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "txdtSalesTaxRate",
                    EZInstance.GetTextString(570, true),
                    "t1",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "txdtSalesTaxAmount",
                    EZInstance.GetTextString(354, true),
                    "t1",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "txdtReSalesQuantity",
                    EZInstance.GetTextString(403, true),
                    "t1",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "txdtReSalesAmount",
                    EZInstance.GetTextString(1574, true),
                    "t1",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "txdtReSalesTaxRate",
                    EZInstance.GetTextString(338, false) + ".\"" + EZInstance.GetTextString(1934, true),
                    "t1",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "txdtReSalesTaxAmount",
                    EZInstance.GetTextString(338, false) + ".\"" + EZInstance.GetTextString(1935, true),
                    "t1",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[]
                {
                    "txdtReExTaxSalesAmount",
                    EZInstance.GetTextString(1372, true),
                    "t1",
                    EZInstance.TextNumericFormat.LocalAmount
                }
            };
            // The base call comes after LocalColNames is set so it works with this form's column
            // list.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts expect each date control's Value to be a DateTime; any other value throws
            // InvalidCastException before any data is fetched.
            EZInstance.StartWorkingDate = (DateTime)this.Par_DATA_Auto_003_Map_002.Value;
            EZInstance.EndWorkingDate = (DateTime)this.Par_DATA_Auto_003_Map_001.Value;
            // Text, not Value, is stored, and OnShown reads it back into Value next time.
            NorvaVel.NorvaVel.SetBuffer("Parameter:Customer", this.Par_DATA_Var_001_Map_002.Text);
            NorvaVel.NorvaVel.SetBuffer("Parameter:ItemClass", this.Par_DATA_Auto_002_Map_002.Text);
            // With a start and end date, the result is report string 273, `":`, the formatted
            // start date, `":`, report string 1322, `":`, then the formatted end date; both dates
            // use the same format string.
            this.DateTimeString = EZInstance.GetReportString(273) + "\":" + string.Format(StringDecryptor.Get(-1796265110), this.Par_DATA_Auto_003_Map_002.Value) + "\":" + EZInstance.GetReportString(1322) + "\":" + string.Format(StringDecryptor.Get(-1796265110), this.Par_DATA_Auto_003_Map_001.Value);
            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            // Control values are passed in a fixed order: subsidiaries, start and end dates, the
            // 004, 008, 011 and 001 codes, customer, item class, option code, then the default
            // language. The result replaces LocalTable before the base call.
            this.LocalTable = reportDataAccess.VTH02B_Get(EZInstance.Subsidiaries, this.Par_DATA_Auto_003_Map_002.Value, this.Par_DATA_Auto_003_Map_001.Value, this.Par_DATA_Auto_004_Map_002.Value, this.Par_DATA_Auto_008_Map_002.Value, this.Par_DATA_Auto_011_Map_002.Value, this.Par_DATA_Auto_001_Map_001.Value, this.Par_DATA_Var_001_Map_002.Value, this.Par_DATA_Auto_002_Map_002.Value, this.Par_DATA_Auto_006_Map_001.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // The date range variable is set on every call, while the filter variables below are
            // set only when their codes are filled.
            this.StimulReport["StimulExpressionVariable1"] = this.DateTimeString;
            // An empty code leaves StimulExpressionVariable3 unassigned here, so that filter gets
            // no text.
            if (!string.IsNullOrEmpty(this.Par_DATA_Auto_004_Map_002.Value.ToString()))
            {
                // The text is report string 1040, `":"`, the merged display and field data, `","`,
                // the code itself, then a fixed suffix; a code A01 puts `","A01` just before the
                // suffix.
                this.StimulReport["StimulExpressionVariable3"] = EZInstance.GetReportString(1040) + "\":\"" + EZInstance.MergeReportString(this.Par_DATA_Auto_004_Map_002_TextDisplay.Value, this.Par_DATA_Auto_004_Map_002.GetFieldData("Par_DATA_Auto_008_Map_002_TextDisplay")) + "\",\"" + this.Par_DATA_Auto_004_Map_002.Value + StringDecryptor.Get(-1796286286);
            }
            if (!string.IsNullOrEmpty(this.Par_DATA_Auto_008_Map_002.Value.ToString()))
            {
                // Built the same way as variable 3, headed by report string 325.
                this.StimulReport["StimulExpressionVariable4"] = EZInstance.GetReportString(325) + "\":\"" + EZInstance.MergeReportString(this.Par_DATA_Auto_008_Map_002_TextDisplay.Value, this.Par_DATA_Auto_008_Map_002.GetFieldData("Par_DATA_Auto_003_Map_001")) + "\",\"" + this.Par_DATA_Auto_008_Map_002.Value + StringDecryptor.Get(-1796286286);
            }
            if (!string.IsNullOrEmpty(this.Par_DATA_Auto_011_Map_002.Value.ToString()))
            {
                // Built the same way, headed by report string 426.
                this.StimulReport["StimulExpressionVariable5"] = EZInstance.GetReportString(426) + "\":\"" + EZInstance.MergeReportString(this.Par_DATA_Auto_011_Map_002_TextDisplay.Value, this.Par_DATA_Auto_011_Map_002.GetFieldData("Par_DATA_Auto_011_Map_002_TextDisplay")) + "\",\"" + this.Par_DATA_Auto_011_Map_002.Value + StringDecryptor.Get(-1796286286);
            }
            if (!string.IsNullOrEmpty(this.Par_DATA_Auto_001_Map_001.Value.ToString()))
            {
                // Built the same way, headed by report string 340, and written to variable 7.
                this.StimulReport["StimulExpressionVariable7"] = EZInstance.GetReportString(340) + "\":\"" + EZInstance.MergeReportString(this.Par_DATA_Auto_001_Map_001_TextDisplay.Value, this.Par_DATA_Auto_001_Map_001.GetFieldData("Par_DATA_Auto_001_Map_001_TextDisplay")) + "\",\"" + this.Par_DATA_Auto_001_Map_001.Value + StringDecryptor.Get(-1796286286);
            }
        }
    }
}
