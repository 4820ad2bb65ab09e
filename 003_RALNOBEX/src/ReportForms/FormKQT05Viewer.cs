/*
 * Drives a report viewer: the constructor fills the filter boxes from the working dates and from
 * NorvaVel buffers, and OnMakeReport writes those boxes back, saves the date range, builds the
 * period caption and loads LocalTable through ReportDataAccess.KQT05_Get. OnSendParameters then
 * hands the caption, tax code and six text filters to the Stimulsoft report. OnShowDetail opens a
 * drill-down viewer for the current grid row, and OnDeclare opens FormKQT05Lister. DateTimeString
 * is shared state: it is only set by OnMakeReport, after both dates pass the DateTime check, and
 * is read by OnSendParameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    public partial class FormKQT05Viewer : FormReportViewer
    {
	    /// <summary>
	    /// Constructor
	    /// </summary>
	    public FormKQT05Viewer()
        {
            this.InitializeComponent();
            TextFromDate.Value = EZInstance.StartWorkingDate;
            TextToDate.Value = EZInstance.EndWorkingDate;
            // Each buffer key read here is written back under the same key in OnMakeReport, so the
            // boxes reopen with the last values used.
            TextOrg1.Value = NorvaVel.NorvaVel.GetBuffer("VODT05_ORGID1");
            TextClCrn1.Value = NorvaVel.NorvaVel.GetBuffer("VODT05_CLCRN1");
            TextClStaff1.Value = NorvaVel.NorvaVel.GetBuffer("VODT05_CLSTAFF1");
            TextClCrn2.Value = NorvaVel.NorvaVel.GetBuffer("VODT05_CLCRN2");
            TextOrg2.Value = NorvaVel.NorvaVel.GetBuffer("VODT05_ORGID2");
            TextClStaff2.Value = NorvaVel.NorvaVel.GetBuffer("VODT05_CLSTAFF2");
            object ECC = NorvaVel.NorvaVel.GetBuffer("KQT05_ECC");
            TextECC.Value = ECC;
            // TextToAmt is loaded from the KQT05_LASTECC key, not from a key named after the box
            // itself.
            object ConsigmentNoTo = NorvaVel.NorvaVel.GetBuffer("KQT05_LASTECC");
            TextToAmt.Value = ConsigmentNoTo;
        }

		private object LocalTableName = string.Empty;

        protected override void  OnGenerateColumns()
	    {
		    // Clearing first keeps repeated calls from adding the two language columns twice.
		    DynamicLanguageColumns.Clear();
		    DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LocalName"));
		    DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignName"));
		    // Each row holds a column name, a header built from text strings, a sort or width
		    // setting, and a numeric format, or null where there is none.
		    object[][] T82_Info =
			    {
				    new object[] {"Id", EZInstance.GetTextString(1356), "SortOrder", null},
				    new object[] {"LocalName", EZInstance.GetTextString(1360, false) + " " + EZInstance.GetTextString(622), "SortOrder", null},
				    new object[] {"ForeignName", EZInstance.GetTextString(1360, false) + " " + EZInstance.GetTextString(623), "SortOrder", null},
				    new object[] { "LocalAmount", EZInstance.GetTextString(968, false) + " " + EZInstance.GetTextString(353), "Width=1600", EZInstance.TextNumericFormat.LocalAmount },
				    new object[] { "ForeignAmount", EZInstance.GetTextString(968, false) + " " + EZInstance.GetTextString(374), "Width=1600", EZInstance.TextNumericFormat.LocalAmount }
			    };
		    LocalColNames = T82_Info;
		    base.OnGenerateColumns();
	    }

	    protected override void OnMakeReport()
	    {
			// The buffers are written before the date check below, so the filters are kept even
			// when no report is made.
			NorvaVel.NorvaVel.SetBuffer("VODT05_ORGID1", TextOrg1.Text);
			NorvaVel.NorvaVel.SetBuffer("VODT05_CLCRN1", TextClCrn1.Text);
			NorvaVel.NorvaVel.SetBuffer("VODT05_CLSTAFF1", TextClStaff1.Text);
			NorvaVel.NorvaVel.SetBuffer("VODT05_CLCRN2", TextClCrn2.Text);
			NorvaVel.NorvaVel.SetBuffer("VODT05_ORGID2", TextOrg2.Text);
			NorvaVel.NorvaVel.SetBuffer("VODT05_CLSTAFF2", TextClStaff2.Text);
			NorvaVel.NorvaVel.SetBuffer("KQT05_ECC", TextECC.Value.ToString());
			NorvaVel.NorvaVel.SetBuffer("KQT05_LASTECC", TextToAmt.Value.ToString());
	        // An empty date box makes no report. Writing the dates back makes the next report
	        // screen open with the same range.
	        if (!(TextFromDate.Value is DateTime) || !(TextToDate.Value is DateTime))
	            return;
	        EZInstance.StartWorkingDate = (DateTime)TextFromDate.Value;
	        EZInstance.EndWorkingDate = (DateTime)TextToDate.Value;
            // Three cases are chosen. With From in month 1 and To in month 3 of one year, the
            // months differ and 3 % 3 == 0, so report string 2078 is used. With both dates in one
            // month of one year, string 1362 is used. Any other range, such as months 1 to 2 or a
            // range across years, uses strings 273 and 1322 and shows both dates.
            DateTimeString = ((DateTime)TextFromDate.Value).Month != ((DateTime)TextToDate.Value).Month 
                             && ((DateTime)TextFromDate.Value).Year == ((DateTime)TextToDate.Value).Year 
                             && ((DateTime)TextToDate.Value).Month%3 == 0
                                 ? "Period:" + EZInstance.GetReportString(1361) +
                                   "FromDate:" + EZInstance.GetReportString(2078) + "FromDate:" + string.Format("{0:dd/MM/yyyy}", TextFromDate.Value) +
                                   "FromDate:" + EZInstance.GetReportString(1363) + "FromDate:" + string.Format("{0:dd/MM/yyyy}", TextFromDate.Value)
                                 : ((DateTime)TextFromDate.Value).Month == ((DateTime)TextToDate.Value).Month 
                                   && ((DateTime)TextFromDate.Value).Year == ((DateTime)TextToDate.Value).Year
                                     ? "Period:" + EZInstance.GetReportString(1361) +
                                       "FromDate:" + EZInstance.GetReportString(1362) +
                                       "FromDate:" + string.Format("{0:dd/MM/yyyy}", TextFromDate.Value) +
                                       "FromDate:" + EZInstance.GetReportString(1363) + "FromDate:" +
                                       string.Format("{0:dd/MM/yyyy}", TextFromDate.Value)
                                     : "Period:" + EZInstance.GetReportString(1361) +
                                       "FromDate:" + EZInstance.GetReportString(273) +
                                       "FromDate:" + string.Format("{0:dd/MM/yyyy}", TextFromDate.Value) +
                                       "FromDate:" + EZInstance.GetReportString(1322) + "FromDate:" +
                                       string.Format("{0:dd/MM/yyyy}", TextToDate.Value);
			object TableName = string.Empty;
			var dataAccess = new NorvaVel.ReportDataAccess();
			// TableName is passed by ref and filled by KQT05_Get; it is copied into LocalTableName
			// before base.OnMakeReport runs.
			LocalTable = dataAccess.KQT05_Get(EZInstance.Subsidiaries, TextFromDate.Value, TextToDate.Value, TextECC.Value, TextToAmt.Value, ref TableName, EZInstance.DefLanguage);
			LocalTableName = TableName;
		    base.OnMakeReport();
	    }

	    protected override void OnShowDetail()
	    {
		    // The cast to DataRowView assumes the grid is bound to a DataView, and the (int) cast
		    // needs the ItemType column to hold a boxed int.
		    DataRow dr = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
		    var ItemType = (int)dr["ItemType"];
		    // Only rows with ItemType 9 open a detail form; all other rows do nothing.
		    if (ItemType == 9)
		    {
			    var BillName = (string)dr["Id"];
			    RALNOBEX.Controls.FormReportViewer AForm;
			    // An Id of "I12" opens the KCT071 viewer with report file KCT071_2; any other Id
			    // opens the KCT072 viewer with KCT072_2. Both get the current date range.
			    if (BillName == "I12")
			    {
				    AForm = new FormKCT071Viewer(TextFromDate.Value, TextToDate.Value)
					    {
						    TitleText = EZInstance.GetTextString(1336),
						    ReportTitle = EZInstance.GetReportString(1336),
						    ReportFile = "KCT071_2"
					    };
			    }
			    else
			    {
				    AForm = new FormKCT072Viewer(TextFromDate.Value, TextToDate.Value)
					    {
						    TitleText = EZInstance.GetTextString(1336),
						    ReportTitle = EZInstance.GetReportString(1336),
						    ReportFile = "KCT072_2"
					    };
			    }
			    AForm.Show();
		    }
	    }

        protected override void OnDeclare()
        {
	        // The base action runs first, then the lister form opens.
	        base.OnDeclare();
	        var AForm = new FormKQT05Lister();
			AForm.Show();
        }

        protected override void OnSendParameters()
	    {
		    // DateTimeString holds whatever the last OnMakeReport built, since only that method
		    // sets it.
		    StimulReport["DateTimeString"] = DateTimeString;
		    StimulReport["TaxCode"] = EZInstance.TaxCodeOfEnterprise;
            // An empty box sends String.Empty; a non-empty box sends its Value object as it is.
            if (String.IsNullOrEmpty(TextClStaff1.Value.ToString())) StimulReport["ParaClStaff1"] = String.Empty;
		    else
		        StimulReport["ParaClStaff1"] = TextClStaff1.Value;
            if (String.IsNullOrEmpty(TextOrg1.Value.ToString())) StimulReport["ParaOrg1"] = String.Empty;
		    else
		        StimulReport["ParaOrg1"] = TextOrg1.Value;
            if (String.IsNullOrEmpty(TextClCrn1.Value.ToString())) StimulReport["ParaClCrn1"] = String.Empty;
		    else
		        StimulReport["ParaClCrn1"] = TextClCrn1.Value;
            if (String.IsNullOrEmpty(TextClStaff2.Value.ToString())) StimulReport["ParaClStaff2"] = String.Empty;
		    else
		        StimulReport["ParaClStaff2"] = TextClStaff2.Value;
            if (String.IsNullOrEmpty(TextOrg2.Value.ToString())) StimulReport["ParaOrg2"] = String.Empty;
		    else
		        StimulReport["ParaOrg2"] = TextOrg2.Value;
            if (String.IsNullOrEmpty(TextClCrn2.Value.ToString())) StimulReport["ParaClCrn2"] = String.Empty;
		    else
		        StimulReport["ParaClCrn2"] = TextClCrn2.Value;
	    }
    }
}
