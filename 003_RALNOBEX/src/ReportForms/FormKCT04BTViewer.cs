/*
 * Builds a summary report of balances per code, filtered by a date range and by item, group,
 * division, detail and account codes, and lets the user open a detail viewer for a row or print
 * per-row reports. OnMakeReport stores the item code in the NorvaVel buffer and the date range in
 * the EZInstance working dates. The constructor and OnShown read these back, so the next viewer
 * starts with the last filters used. OnGenerateColumns supplies three column layouts: local
 * currency, foreign currency and both. Printing handles either the current row or every selected
 * row, and OnCommonPrint runs a second query for each row, registers the result with StimulReport
 * and prints or previews it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public class FormKCT04BTViewer : FormReportViewer
	{
        private System.ComponentModel.IContainer components = null;
        private TextControl textItemName;
        /// <summary>
        /// Item code filter. OnMakeReport saves its text to the NorvaVel buffer under ReportFile +
        /// "!Code_" + ReportIndex + "_IT", and OnShown reads the same key, so it carries over
        /// between viewers of the same report file and index.
        /// </summary>
        private TextSearch textItemCode;
        private LabelControl labelItemCode;
        private TextControl textAccountName;
        private TextControl textDetailName;
        /// <summary>
        /// Passed as the account filter to KTH02_Get. When drilling into a "$$$SUM" row it is sent
        /// to the detail viewer as the detail code.
        /// </summary>
        private TextSearch textAccountCode;
        private LabelControl labelAccountCode;
        /// <summary>
        /// Passed as the detail filter to both KTH02_Get and KCT04B_Get. When drilling into a row
        /// that is not "$$$SUM", it is sent to the detail viewer as the account code.
        /// </summary>
        private TextSearch textDetailCode;
        private LabelControl labelDetailCode;
        /// <summary>
        /// OnMakeReport casts Value to DateTime, so both date boxes must hold a date when the
        /// report is made.
        /// </summary>
        private TextDate textDateTo;
        private LabelControl labelDateTo;
        private TextDate textDateFrom;
        private LabelControl labelDateFrom;
        private TextControl textDivisionName;
        private TextControl textGroupName;
        private TextSearch textGroupCode;
        private LabelControl labelGroupCode;
        private TextSearch textDivisionCode;
        private LabelControl labelDivisionCode;
        private LabelControl labelDescription;
        /// <summary>
        /// Read only by OnCommonPrint, where its value goes to KCT04B_Get. The summary query in
        /// OnMakeReport does not use it.
        /// </summary>
        private TextOption optionSlip;
        private LabelControl labelSlip;

        /// <summary>
        /// Class의 새 instance를 초기화합니다.
        /// </summary>
		public FormKCT04BTViewer()
		{
            // Must come first because it creates the date controls that the next two lines fill.
            this.InitializeComponent();
            // Starts from the shared working dates, which OnMakeReport overwrites with the last
            // range the user ran.
            this.textDateFrom.Value = EZInstance.StartWorkingDate;
            this.textDateTo.Value = EZInstance.EndWorkingDate;
		}

        protected override void OnShown(EventArgs e)
        {
            // Restores the item code written by an earlier OnMakeReport, then fills the name box
            // from the lookup's ItemName field. Both happen before base.OnShown.
            this.textItemCode.Value = NorvaVel.NorvaVel.GetBuffer(this.ReportFile + "!Code_" + this.ReportIndex + "_IT");
            this.textItemName.Value = this.textItemCode.GetFieldData("ItemName");

            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            // Cleared first so that repeated calls do not add the same language fields twice.
            this.DynamicLanguageColumns.Clear();
            // Ties the LocalCurrency column to the local interface language and ForeignCurrency to
            // the foreign one.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LocalCurrency"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignCurrency"));

            //--------------------
            // 현지통화
            //--------------------
            this.LocalColNames = new object[][]
			{
                new object[]   {"PersCode",                                                      EZInstance.GetTextString(325, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(644, true),             EZField.ColDataAlignment.MiddleCenter, null},
                new object[]   {"LocalCurrency",        EZInstance.GetTextString(325, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(1184, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(622, true), EZField.ColDataAlignment.MiddleLeft, null},
                new object[]   {"ForeignCurrency",      EZInstance.GetTextString(325, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(1184, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(623, true), EZField.ColDataAlignment.MiddleLeft, null},
                new object[]   {"LocalSumDebti",        EZInstance.GetTextString(989, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},
                new object[]   {"LocalSumCredit",       EZInstance.GetTextString(989, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},
                new object[]   {"LocalDebtiSeperate",   EZInstance.GetTextString(464, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},
                new object[]   {"LocalCreditSeperate",  EZInstance.GetTextString(464, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},
                new object[]   {"LocalBalanceDebti",    EZInstance.GetTextString(1332, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},
                new object[]   {"LocalBalanceCredit",   EZInstance.GetTextString(1332, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount}

		    };

            //--------------------
            // 외화 현지통화
            //--------------------
            this.ForeignColNames = new object[][]
			{
                new object[]   {"PersCode",                                                      EZInstance.GetTextString(325, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(644, true),             EZField.ColDataAlignment.MiddleCenter, null},
                new object[]   {"LocalCurrency",        EZInstance.GetTextString(325, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(1184, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(622, true), EZField.ColDataAlignment.MiddleLeft, null},
                new object[]   {"ForeignCurrency",      EZInstance.GetTextString(325, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(1184, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(623, true), EZField.ColDataAlignment.MiddleLeft, null},
                new object[]   {"LocalCurrencySumDebti",        EZInstance.GetTextString(989, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount},
                new object[]   {"LocalCurrencySumCredit",       EZInstance.GetTextString(989, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount},
                new object[]   {"LocalCurrencyDebtiSeperate",   EZInstance.GetTextString(464, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount},
                new object[]   {"LocalCurrencyCreditSeperate",  EZInstance.GetTextString(464, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount},
                new object[]   {"LocalCurrencyBalanceDebti",    EZInstance.GetTextString(1332, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount},
                new object[]   {"LocalCurrencyBalanceCredit",   EZInstance.GetTextString(1332, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount}
            };

            //--------------------
            // 양통화
            //--------------------
            this.BothCurrColNames = new object[][]
			{
                new object[]   {"PersCode",                                                                         EZInstance.GetTextString(325, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(644, true),             EZField.ColDataAlignment.MiddleCenter, null},
                new object[]   {"LocalCurrency",             EZInstance.GetTextString(325, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(1184, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(622, true), EZField.ColDataAlignment.MiddleLeft, null},
                new object[]   {"ForeignCurrency",           EZInstance.GetTextString(325, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(1184, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(623, true), EZField.ColDataAlignment.MiddleLeft, null},
                new object[]   {"LocalSumDebti",             EZInstance.DefaultCurrency + EZField.GetColNameSeperator() + EZInstance.GetTextString(989, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},
                new object[]   {"LocalSumCredit",            EZInstance.DefaultCurrency + EZField.GetColNameSeperator() + EZInstance.GetTextString(989, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},
                new object[]   {"LocalDebtiSeperate",        EZInstance.DefaultCurrency + EZField.GetColNameSeperator() + EZInstance.GetTextString(464, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},
                new object[]   {"LocalCreditSeperate",       EZInstance.DefaultCurrency + EZField.GetColNameSeperator() + EZInstance.GetTextString(464, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},
                new object[]   {"LocalBalanceDebti",         EZInstance.DefaultCurrency + EZField.GetColNameSeperator() + EZInstance.GetTextString(1332, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},
                new object[]   {"LocalBalanceCredit",        EZInstance.DefaultCurrency + EZField.GetColNameSeperator() + EZInstance.GetTextString(1332, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.LocalAmount},

                new object[]   {"LocalCurrencySumDebti",        EZInstance.GetTextString(320, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(989, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount},
                new object[]   {"LocalCurrencySumCredit",       EZInstance.GetTextString(320, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(989, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount},
                new object[]   {"LocalCurrencyDebtiSeperate",   EZInstance.GetTextString(320, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(464, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount},
                new object[]   {"LocalCurrencyCreditSeperate",  EZInstance.GetTextString(320, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(464, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount},
                new object[]   {"LocalCurrencyBalanceDebti",    EZInstance.GetTextString(320, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(1332, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(638, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount},
                new object[]   {"LocalCurrencyBalanceCredit",   EZInstance.GetTextString(320, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(1332, false) + EZField.GetColNameSeperator() + EZInstance.GetTextString(639, true), EZField.ColDataAlignment.MiddleRight,  EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Each row of the arrays above is {field name, header text, alignment, numeric format
            // or null}, and each header joins text strings with GetColNameSeperator. The local set
            // formats Local* fields with LocalAmount, and the foreign set formats LocalCurrency*
            // fields with ForeignAmount. The both-currency set holds both groups: it prefixes
            // local headers with DefaultCurrency and foreign headers with text 320. The base call
            // runs only after all three arrays are assigned.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Uses the same buffer key that OnShown reads, so this value is what the next viewer
            // restores.
            NorvaVel.NorvaVel.SetBuffer(this.ReportFile + "!Code_" + this.ReportIndex + "_IT", this.textItemCode.Text);

            // Writing back to the EZInstance globals makes this range the default for the next
            // viewer's constructor.
            EZInstance.StartWorkingDate = (DateTime)this.textDateFrom.Value;
            EZInstance.EndWorkingDate = (DateTime)this.textDateTo.Value;
            // Four parts joined by "!EM": report string 273, the from date as yyyy/MM/dd, report
            // string 1322, then the to date. OnCommonPrint sends this value to the report.
            this.DateTimeString = EZInstance.GetReportString(273) + "!EM" + string.Format("{0:yyyy/MM/dd}", this.textDateFrom.Value) + "!EM" + EZInstance.GetReportString(1322) + "!EM" + string.Format("{0:yyyy/MM/dd}", this.textDateTo.Value);

            NorvaVel.ReportDataAccess RDA = new ReportDataAccess();
            // The result becomes LocalTable, the grid's data. OnPrint refuses to print when this
            // table is null or has no rows.
            this.LocalTable = RDA.KTH02_Get(EZInstance.Subsidiaries, this.textDateFrom.Value, this.textDateTo.Value, this.textItemCode.Value, this.textGroupCode.Value, this.textDivisionCode.Value, this.textDetailCode.Value, this.textAccountCode.Value, EZInstance.DefLanguage, this.CurrencyIndex);

            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Assumes the grid has a current row bound to a DataRowView.
            DataRow dr = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;

            // Rows without a PersCode do not open a detail viewer.
            if( String.IsNullOrEmpty( dr["PersCode"].ToString() ) )
                return;
			
            object objAccountCode = DBNull.Value;
            object objDetailCode = DBNull.Value;

            // The row's PersCode and one filter box fill the account and detail slots crosswise,
            // depending on the row kind. For a "$$$SUM" row, PersCode becomes the account code and
            // textAccountCode the detail code. For any other row, PersCode becomes the detail code
            // and textDetailCode the account code.
            if( dr["GroupCode"].ToString() == "$$$SUM"  )
            {
                objAccountCode = dr["PersCode"];
                objDetailCode = this.textAccountCode.Value;
            }
            else
            {
                objDetailCode = dr["PersCode"];
                objAccountCode = this.textDetailCode.Value;
            }
            
            // Passes the dates, item, group and division filters unchanged, together with the two
            // codes chosen above and the current CurrencyIndex.
            FormKCT04BViewer viewer = new FormKCT04BViewer(this.textDateFrom.Value, this.textDateTo.Value, this.textItemCode.Value, this.textGroupCode.Value, this.textDivisionCode.Value, objAccountCode, objDetailCode, this.CurrencyIndex);
            viewer.TitleText = this.ReportTitle;
            viewer.ReportTitle = this.ReportTitle;
            viewer.ReportFile = this.ReportFile;
            viewer.ReportSerial = this.ReportSerial;

            // Opened non-modally, so this summary stays usable while the detail viewer is open.
            viewer.Show();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            // Nothing happens without a loaded report definition and at least one data row.
            if( this.StimulReport == null || this.LocalTable == null || this.LocalTable.Rows.Count == 0)
                return;

            // Prints or previews only the current row when fewer than two rows are selected, and
            // always when previewing (pb_Printed false). For example, with three rows selected, a
            // preview still shows only the current row.
            if (this.DataGridBrowser.SelectedRows == null || this.DataGridBrowser.SelectedRows.Count <= 1 || !pb_Printed)
            {
                // Only rows whose GroupCode is "$$$MT" are printed. Any other current row does
                // nothing.
                if (((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["GroupCode"].ToString() == "$$$MT")
                {
                    object objPersCode = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["PersCode"];
                    object objLocalCurrency = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["LocalCurrency"];
                    object objForeignCurrency = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["ForeignCurrency"];

                    this.OnCommonPrint(pb_Printed, null, objPersCode, objLocalCurrency, objForeignCurrency);
                }
            }
            else
            {
                // The printer dialog appears once for the whole batch. Cancelling it prints none
                // of the selected rows.
                PrintDialog PrintDiaglog = new PrintDialog();
                PrintDiaglog.UseEXDialog = true;
                if (PrintDiaglog.ShowDialog() != DialogResult.OK)
                    return;

                PrinterSettings PrintSettings = PrintDiaglog.PrinterSettings;

                // Each selected "$$$MT" row gets its own query and print job, all sent to the
                // printer settings chosen above. Other rows are skipped.
                foreach (DataGridViewRow row in this.DataGridBrowser.SelectedRows)
                {
                    if (((DataRowView)row.DataBoundItem).Row["GroupCode"].ToString() == "$$$MT")
                    {
                        object objPersCode = ((DataRowView)row.DataBoundItem).Row["PersCode"];
                        object objLocalCurrency = ((DataRowView)row.DataBoundItem).Row["LocalCurrency"];
                        object objForeignCurrency = ((DataRowView)row.DataBoundItem).Row["ForeignCurrency"];

                        this.OnCommonPrint(pb_Printed, PrintSettings, objPersCode, objLocalCurrency, objForeignCurrency);
                    }
                }
            }
        }

        /// <summary>
        /// Prints or previews one row's report. PrintSettings is null on the single-row path and
        /// holds the dialog's choice on the batch path.
        /// </summary>
        private void OnCommonPrint(bool bPrinted, PrinterSettings PrintSettings, object objPersCode, object objLocalCurrency, object objForeignCurrency)
        {
            NorvaVel.ReportDataAccess RDA = new ReportDataAccess();

            // Queries details for one PersCode. The code goes where OnMakeReport passes
            // textAccountCode, and optionSlip's value is added, while the other filters match the
            // summary query.
            DataTable LocalTable = RDA.KCT04B_Get(EZInstance.Subsidiaries, this.textDateFrom.Value, this.textDateTo.Value, this.textItemCode.Value, this.textGroupCode.Value, this.textDivisionCode.Value, this.textDetailCode.Value, objPersCode, this.optionSlip.Value, EZInstance.DefLanguage, this.CurrencyIndex);

            // The DataStore is cleared before RegData, so each row's report sees only its own
            // table, even when the batch loop reuses StimulReport.
            this.StimulReport.DataStore.Clear();
            this.StimulReport.RegData(this.ReportFile, LocalTable);

            // The base parameters are updated and sent first. The report variables below are
            // assigned after that, so they are the last values written for this row.
            this.UpdateParameters();
            this.OnSendParameters();

            this.StimulReport["DateTimeString"] = this.DateTimeString;
            // Joins report string 325, the merged local and foreign currency names, and the
            // PersCode, each followed by "!EM".
            this.StimulReport["HashtableString"] = EZInstance.GetReportString(325) + "!EM" + EZInstance.MergeReportString(objLocalCurrency, objForeignCurrency) + "!EM" + objPersCode + "!EM";
            // Sent only when an item code was typed. The key gets the SubsidiaryIndex suffix and
            // holds report string 416, the merged item name and BreakCode, and the item code.
            if (!string.IsNullOrEmpty(this.textItemCode.Text))
                this.StimulReport["HashtableString" + this.SubsidiaryIndex] = EZInstance.GetReportString(416) + "!EM" + EZInstance.MergeReportString(this.textItemName.Value, this.textItemCode.GetFieldData("BreakCode")) + "!EM" + this.textItemCode.Value + "!EM";


            // bPrinted selects printing over preview. Print() is used when no settings were
            // chosen; otherwise the overload gets false and the settings picked once in OnPrint.
            if (bPrinted)
            {
                if (PrintSettings == null)
                    this.StimulReport.Print();
                else
                    this.StimulReport.Print(false, PrintSettings);
            }
            else
                this.StimulReport.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, before the base form
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Designer지원에 필요한 method입니다. 
        /// 이 method의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04BTViewer));
            PublicClass.DynamicFontColorClass FCC = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.textItemName = new RALNOBEX.Controls.TextControl();
            this.textItemCode = new RALNOBEX.Controls.TextSearch();
            this.labelItemCode = new RALNOBEX.Controls.LabelControl();
            this.textAccountName = new RALNOBEX.Controls.TextControl();
            this.textAccountCode = new RALNOBEX.Controls.TextSearch();
            this.labelAccountCode = new RALNOBEX.Controls.LabelControl();
            this.labelDetailCode = new RALNOBEX.Controls.LabelControl();
            this.textDetailCode = new RALNOBEX.Controls.TextSearch();
            this.textDetailName = new RALNOBEX.Controls.TextControl();
            this.textDateTo = new RALNOBEX.Controls.TextDate();
            this.labelDateTo = new RALNOBEX.Controls.LabelControl();
            this.textDateFrom = new RALNOBEX.Controls.TextDate();
            this.labelDateFrom = new RALNOBEX.Controls.LabelControl();
            this.textGroupName = new RALNOBEX.Controls.TextControl();
            this.textDivisionName = new RALNOBEX.Controls.TextControl();
            this.textGroupCode = new RALNOBEX.Controls.TextSearch();
            this.labelGroupCode = new RALNOBEX.Controls.LabelControl();
            this.textDivisionCode = new RALNOBEX.Controls.TextSearch();
            this.labelDivisionCode = new RALNOBEX.Controls.LabelControl();
            this.labelDescription = new RALNOBEX.Controls.LabelControl();
            this.optionSlip = new RALNOBEX.Controls.TextOption();
            this.labelSlip = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelDescription);
            this.ReportContainer.Panel1.Controls.Add(this.textGroupName);
            this.ReportContainer.Panel1.Controls.Add(this.optionSlip);
            this.ReportContainer.Panel1.Controls.Add(this.labelSlip);
            this.ReportContainer.Panel1.Controls.Add(this.textDivisionName);
            this.ReportContainer.Panel1.Controls.Add(this.textGroupCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelGroupCode);
            this.ReportContainer.Panel1.Controls.Add(this.textDivisionCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelDivisionCode);
            this.ReportContainer.Panel1.Controls.Add(this.textDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.labelDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.textDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.labelDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.textDetailName);
            this.ReportContainer.Panel1.Controls.Add(this.textAccountName);
            this.ReportContainer.Panel1.Controls.Add(this.textDetailCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelDetailCode);
            this.ReportContainer.Panel1.Controls.Add(this.textAccountCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelAccountCode);
            this.ReportContainer.Panel1.Controls.Add(this.textItemName);
            this.ReportContainer.Panel1.Controls.Add(this.textItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelItemCode);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // textItemName
            // 
            this.textItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textItemName.BackColor = System.Drawing.SystemColors.Control;
            this.textItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textItemName.CheckTextSearched = false;
            this.textItemName.Enabled = false;
            this.textItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textItemName.ForeColor = System.Drawing.Color.Blue;
            this.textItemName.Location = new System.Drawing.Point(229, 46);
            this.textItemName.Name = "TextItemName";
            this.textItemName.OldValue = null;
            this.textItemName.Size = new System.Drawing.Size(458, 13);
            this.textItemName.TabIndex = 1;
            this.textItemName.Value = resources.GetObject("textItemName.Value");
            // 
            // textItemCode
            // 
            this.textItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textItemCode.CheckTextSearched = false;
            this.textItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textItemCode.EmptyIsValid = true;
            this.textItemCode.FieldDisplay = "ItemName";
            this.textItemCode.FieldName = "";
            this.textItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textItemCode.FoundIsValid = true;
            this.textItemCode.Location = new System.Drawing.Point(123, 42);
            this.textItemCode.MaxLength = 32;
            this.textItemCode.Name = "TextItemCode";
            this.textItemCode.OldValue = null;
            this.textItemCode.Size = new System.Drawing.Size(100, 20);
            this.textItemCode.TabIndex = 3;
            this.textItemCode.TableName = "IT_Item";
            this.textItemCode.TextDisplay = this.textItemName;
            this.textItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textItemCode.Value = resources.GetObject("textItemCode.Value");
            // 
            // labelItemCode
            // 
            this.labelItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelItemCode.Location = new System.Drawing.Point(12, 38);
            this.labelItemCode.Name = "LabelItemCode";
            this.labelItemCode.Size = new System.Drawing.Size(100, 28);
            this.labelItemCode.TabIndex = 87;
            this.labelItemCode.Text = "LabelItemCode";
            this.labelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelItemCode.TextStringID = 416;
            // 
            // textAccountName
            // 
            this.textAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textAccountName.BackColor = System.Drawing.SystemColors.Control;
            this.textAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textAccountName.CheckTextSearched = false;
            this.textAccountName.Enabled = false;
            this.textAccountName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textAccountName.ForeColor = System.Drawing.Color.Blue;
            this.textAccountName.Location = new System.Drawing.Point(229, 174);
            this.textAccountName.Name = "TextAccountName";
            this.textAccountName.OldValue = null;
            this.textAccountName.Size = new System.Drawing.Size(458, 13);
            this.textAccountName.TabIndex = 3;
            this.textAccountName.Value = resources.GetObject("textAccountName.Value");
            // 
            // textDetailName
            // 
            this.textDetailName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDetailName.BackColor = System.Drawing.SystemColors.Control;
            this.textDetailName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDetailName.CheckTextSearched = false;
            this.textDetailName.Enabled = false;
            this.textDetailName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDetailName.ForeColor = System.Drawing.Color.Blue;
            this.textDetailName.Location = new System.Drawing.Point(229, 142);
            this.textDetailName.Name = "TextDetailName";
            this.textDetailName.OldValue = null;
            this.textDetailName.Size = new System.Drawing.Size(458, 13);
            this.textDetailName.TabIndex = 5;
            this.textDetailName.Value = resources.GetObject("textDetailName.Value");
            // 
            // textAccountCode
            // 
            this.textAccountCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textAccountCode.CheckTextSearched = false;
            this.textAccountCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textAccountCode.EmptyIsValid = true;
            this.textAccountCode.FieldDisplay = "GroupName";
            this.textAccountCode.FieldName = "";
            this.textAccountCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textAccountCode.FoundIsValid = true;
            this.textAccountCode.Location = new System.Drawing.Point(123, 170);
            this.textAccountCode.MaxLength = 32;
            this.textAccountCode.Name = "TextAccountCode";
            this.textAccountCode.OldValue = null;
            this.textAccountCode.Size = new System.Drawing.Size(100, 20);
            this.textAccountCode.TabIndex = 7;
            this.textAccountCode.TableName = "AC_Division";
            this.textAccountCode.TextDisplay = this.textAccountName;
            this.textAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textAccountCode.Value = resources.GetObject("textAccountCode.Value");
            // 
            // labelAccountCode
            // 
            this.labelAccountCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelAccountCode.Location = new System.Drawing.Point(12, 166);
            this.labelAccountCode.Name = "LabelAccountCode";
            this.labelAccountCode.Size = new System.Drawing.Size(100, 28);
            this.labelAccountCode.TabIndex = 94;
            this.labelAccountCode.Text = "LabelDivisionCode";
            this.labelAccountCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAccountCode.TextStringID = 325;
            // 
            // labelDetailCode
            // 
            this.labelDetailCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDetailCode.Location = new System.Drawing.Point(12, 134);
            this.labelDetailCode.Name = "LabelDetailCode";
            this.labelDetailCode.Size = new System.Drawing.Size(100, 28);
            this.labelDetailCode.TabIndex = 94;
            this.labelDetailCode.Text = "LabelGroupCode";
            this.labelDetailCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDetailCode.TextStringID = 1040;
            // 
            // labelDivisionCode
            // 
            this.labelDivisionCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDivisionCode.Location = new System.Drawing.Point(12, 102);
            this.labelDivisionCode.Name = "LabelDivisionCode";
            this.labelDivisionCode.Size = new System.Drawing.Size(100, 28);
            this.labelDivisionCode.TabIndex = 103;
            this.labelDivisionCode.Text = "LabelGroupCode";
            this.labelDivisionCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDivisionCode.TextStringID = 324;
            // 
            // textDetailCode
            // 
            this.textDetailCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDetailCode.CheckTextSearched = false;
            this.textDetailCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textDetailCode.EmptyIsValid = true;
            this.textDetailCode.FieldDisplay = "ItemGroupName";
            this.textDetailCode.FieldName = "";
            this.textDetailCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDetailCode.FoundIsValid = true;
            this.textDetailCode.Location = new System.Drawing.Point(123, 138);
            this.textDetailCode.MaxLength = 32;
            this.textDetailCode.Name = "TextDetailCode";
            this.textDetailCode.OldValue = null;
            this.textDetailCode.Size = new System.Drawing.Size(100, 20);
            this.textDetailCode.TabIndex = 6;
            this.textDetailCode.TableName = "AC_GroupAccountAlias";
            this.textDetailCode.TextDisplay = this.textDetailName;
            this.textDetailCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textDetailCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textDetailCode.Value = resources.GetObject("textDetailCode.Value");
            // 
            // textDateTo
            // 
            this.textDateTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDateTo.Location = new System.Drawing.Point(351, 10);
            this.textDateTo.Mask = "0000/00/00";
            this.textDateTo.Name = "TextDateTo";
            this.textDateTo.OldValue = null;
            this.textDateTo.Size = new System.Drawing.Size(100, 20);
            this.textDateTo.TabIndex = 1;
            this.textDateTo.Value = resources.GetObject("textDateTo.Value");
            // 
            // labelDateTo
            // 
            this.labelDateTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDateTo.Location = new System.Drawing.Point(245, 6);
            this.labelDateTo.Name = "LabelDateTo";
            this.labelDateTo.Size = new System.Drawing.Size(100, 28);
            this.labelDateTo.TabIndex = 97;
            this.labelDateTo.Text = "LabelDateTo";
            this.labelDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDateTo.TextStringID = 272;
            // 
            // textDateFrom
            // 
            this.textDateFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDateFrom.Location = new System.Drawing.Point(123, 10);
            this.textDateFrom.Mask = "0000/00/00";
            this.textDateFrom.Name = "TextDateFrom";
            this.textDateFrom.OldValue = null;
            this.textDateFrom.Size = new System.Drawing.Size(100, 20);
            this.textDateFrom.TabIndex = 0;
            this.textDateFrom.Value = resources.GetObject("textDateFrom.Value");
            // 
            // labelDateFrom
            // 
            this.labelDateFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDateFrom.Location = new System.Drawing.Point(12, 6);
            this.labelDateFrom.Name = "LabelDateFrom";
            this.labelDateFrom.Size = new System.Drawing.Size(100, 28);
            this.labelDateFrom.TabIndex = 98;
            this.labelDateFrom.Text = "LabelDateFrom";
            this.labelDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDateFrom.TextStringID = 273;
            // 
            // textGroupName
            // 
            this.textGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.textGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textGroupName.CheckTextSearched = false;
            this.textGroupName.Enabled = false;
            this.textGroupName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textGroupName.ForeColor = System.Drawing.Color.Blue;
            this.textGroupName.Location = new System.Drawing.Point(229, 78);
            this.textGroupName.Name = "TextGroupName";
            this.textGroupName.OldValue = null;
            this.textGroupName.Size = new System.Drawing.Size(458, 13);
            this.textGroupName.TabIndex = 102;
            this.textGroupName.Value = resources.GetObject("textGroupName.Value");
            // 
            // textDivisionName
            // 
            this.textDivisionName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDivisionName.BackColor = System.Drawing.SystemColors.Control;
            this.textDivisionName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDivisionName.CheckTextSearched = false;
            this.textDivisionName.Enabled = false;
            this.textDivisionName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDivisionName.ForeColor = System.Drawing.Color.Blue;
            this.textDivisionName.Location = new System.Drawing.Point(229, 110);
            this.textDivisionName.Name = "TextDivisionName";
            this.textDivisionName.OldValue = null;
            this.textDivisionName.Size = new System.Drawing.Size(458, 13);
            this.textDivisionName.TabIndex = 101;
            this.textDivisionName.Value = resources.GetObject("textDivisionName.Value");
            // 
            // textGroupCode
            // 
            this.textGroupCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textGroupCode.CheckTextSearched = false;
            this.textGroupCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textGroupCode.EmptyIsValid = true;
            this.textGroupCode.FieldDisplay = "ItemGroupName";
            this.textGroupCode.FieldName = "";
            this.textGroupCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textGroupCode.FoundIsValid = true;
            this.textGroupCode.Location = new System.Drawing.Point(123, 74);
            this.textGroupCode.MaxLength = 32;
            this.textGroupCode.Name = "TextGroupCode";
            this.textGroupCode.OldValue = null;
            this.textGroupCode.Size = new System.Drawing.Size(100, 20);
            this.textGroupCode.TabIndex = 4;
            this.textGroupCode.TableName = "IT_ItemGroup";
            this.textGroupCode.TextDisplay = this.textGroupName;
            this.textGroupCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textGroupCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textGroupCode.Value = resources.GetObject("textGroupCode.Value");
            // 
            // labelGroupCode
            // 
            this.labelGroupCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelGroupCode.Location = new System.Drawing.Point(12, 70);
            this.labelGroupCode.Name = "LabelGroupCode";
            this.labelGroupCode.Size = new System.Drawing.Size(100, 28);
            this.labelGroupCode.TabIndex = 104;
            this.labelGroupCode.Text = "LabelGroupCode";
            this.labelGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelGroupCode.TextStringID = 323;
            // 
            // textDivisionCode
            // 
            this.textDivisionCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDivisionCode.CheckTextSearched = false;
            this.textDivisionCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textDivisionCode.EmptyIsValid = true;
            this.textDivisionCode.FieldDisplay = "ItemGroupName";
            this.textDivisionCode.FieldName = "";
            this.textDivisionCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDivisionCode.FoundIsValid = true;
            this.textDivisionCode.Location = new System.Drawing.Point(123, 106);
            this.textDivisionCode.MaxLength = 32;
            this.textDivisionCode.Name = "TextDivisionCode";
            this.textDivisionCode.OldValue = null;
            this.textDivisionCode.Size = new System.Drawing.Size(100, 20);
            this.textDivisionCode.TabIndex = 5;
            this.textDivisionCode.TableName = "DotherTable01";
            this.textDivisionCode.TextDisplay = this.textDivisionName;
            this.textDivisionCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textDivisionCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textDivisionCode.Value = resources.GetObject("textDivisionCode.Value");
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDescription.ForeColor = System.Drawing.Color.Blue;
            this.labelDescription.Location = new System.Drawing.Point(612, 6);
            this.labelDescription.Name = "LabelDescription";
            this.labelDescription.Size = new System.Drawing.Size(241, 28);
            this.labelDescription.TabIndex = 116;
            this.labelDescription.Text = "LabelDescription";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDescription.TextStringID = 1776;
            // 
            // optionSlip
            // 
            this.optionSlip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.optionSlip.CheckTextSearched = false;
            this.optionSlip.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optionSlip.InputMask = "";
            this.optionSlip.Location = new System.Drawing.Point(584, 10);
            this.optionSlip.Name = "OptionSlip";
            this.optionSlip.OldValue = null;
            this.optionSlip.Size = new System.Drawing.Size(22, 20);
            this.optionSlip.TabIndex = 2;
            this.optionSlip.Text = "";
            this.optionSlip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.optionSlip.Value = "";
            // 
            // labelSlip
            // 
            this.labelSlip.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelSlip.Location = new System.Drawing.Point(478, 6);
            this.labelSlip.Name = "LabelSlip";
            this.labelSlip.Size = new System.Drawing.Size(100, 28);
            this.labelSlip.TabIndex = 115;
            this.labelSlip.Text = "LabelSlip";
            this.labelSlip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSlip.TextStringID = 1474;
            // 
            // FormKCT04BTViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 691);
            FCC.DynamicBackColor = System.Drawing.Color.White;
            FCC.DynamicFontColor = System.Drawing.Color.Black;
            FCC.DynamicFontColorCondition = "";
            FCC.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(FCC);
            this.Name = "FormKCT04BTViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
