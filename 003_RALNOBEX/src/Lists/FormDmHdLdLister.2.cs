/*
 * Lists the rows of the DmHdLdView view in a grid and opens editors, a sub-contract dialog and
 * printed reports for them. OnRefresh reloads the data set from DmHdLdDataAccess, and OnFillData
 * defines the grid columns before deferring to the base lister. Pressing Ctrl+F3 sets
 * IsDocumentsAttached just before calling OnEdit, which clears the flag again. OnPrint picks
 * either the current row or every selected row and sends each one through PrintForm. PrintForm
 * fills the Stimulsoft report parameters from the document row and its customer row, then hands
 * off to the base OnPrint overload.
 */
namespace RALNOBEX.Lists
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using RALNOBEX.Controls;
    using NorvaVel;
    using Stimulsoft.Report;

    public class FormDmHdLdLister : FormListLister
    {
        private IContainer components = null;
        /// <summary>
        /// Set only by the Ctrl+F3 branch of ProcessCmdKey and cleared by the next OnEdit or by any
        /// other key, so it lasts for a single edit call.
        /// </summary>
        private bool IsDocumentsAttached = false;


        public FormDmHdLdLister()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when it exists and only on an explicit dispose, then
            // always lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the lister to DmHdLdView with DmHdLdId as both the field name and the sort order.
        /// It names DMHDLD as the report file and sets ShowPMSubContractButton so the base list
        /// shows that button.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // FormDmHdLdLister
            //
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "DmHdLdId";
            this.LocalTableName = "DmHdLdView";
            this.Name = "FormDmHdLdLister";
            this.OrderFieldNames = "DmHdLdId";
            this.ReportFile = "DMHDLD";
            this.ShowPMSubContractButton = true;
            this.Text = "Dokumenti";
            this.TextStringID = 2256;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The base OnAdd works through LocalFormEditor, so a fresh FormDmHdLdEditor must be
        /// assigned before deferring to it.
        /// </summary>
        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormDmHdLdEditor();
            return base.OnAdd();
        }

        /// <summary>
        /// In the Ctrl+F3 case the flag is cleared and no new editor is created, so base.OnEdit
        /// uses whatever LocalFormEditor already holds. Every other call assigns a new
        /// FormDmHdLdEditor first.
        /// </summary>
        public override bool OnEdit()
        {
            if (IsDocumentsAttached)
                IsDocumentsAttached = false;
            else LocalFormEditor = new FormDmHdLdEditor();

            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds the data field, the header text, the alignment and a format that is
            // null here. The headers join a group text and a column text with "$", except
            // DmHdLdGiro, which uses a single text.
            this.ColNames = new object[][] {
                new object[] {"DmHdLdId", EZInstance.GetTextString(322, false) + "$" + EZInstance.GetTextString(644, true), "Left", null},
                new object[] {"DmhdldGgId", EZInstance.GetTextString(322, false) + "$" + EZInstance.GetTextString(1184, true), "Left", null},
                new object[] {"DmHdLdGg", EZInstance.GetTextString(322, false) + "$" + EZInstance.GetTextString(327, true), "Left", null},
                new object[] {"DmHdLdGgBr", EZInstance.GetTextString(322, false) + "$" + EZInstance.GetTextString(328, true), "Left", null},
                new object[] {"DmHdLdCustPay", EZInstance.GetTextString(322, false) + "$" + EZInstance.GetTextString(329, true), "Left", null},
                new object[] {"DmHdTtCustBuyName", EZInstance.GetTextString(324, false) + "$" + EZInstance.GetTextString(1060, true), "Left", null},
                new object[] {"DmHdLdBrDokCal", EZInstance.GetTextString(324, false) + "$" + EZInstance.GetTextString(270, true), "Left", null},
                new object[] {"DmHdLdGiro", EZInstance.GetTextString(1054, true),"Left", null}
            };
            base.OnFillData();
        }

        public override void OnPMSubContract()
        {
            // Opening the dialog needs a current row, so a missing or empty table returns without
            // showing it.
            if (( this.LocalTable == null ) || ( this.LocalTable.Rows.Count == 0 ))
                return;
            FormDmHdLd0Editor f = new FormDmHdLd0Editor(this.LocalCurrentRow);
            f.ShowDialog();
            // ShowDialog blocks until the dialog closes, so the base info update runs only after
            // any changes made in it.
            base.OnPMUpdateInfo();
        }

        public override void OnRefresh()
        {
            // Replaces LocalDataSet with a freshly loaded data set before the base refresh rebinds
            // it.
            DmHdLdDataAccess dat = new DmHdLdDataAccess();
            this.LocalDataSet = dat.GetDataSet();
            base.OnRefresh();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+F3 is consumed here and returns true, so the base form never sees it. The flag
            // has to be set before OnEdit reads it.
            if (keyData == (Keys.F3 | Keys.Control))
            {
                IsDocumentsAttached = true;
                this.OnEdit();

                return true;
            }
            else
            {
                // Any other key clears the flag, so a stale Ctrl+F3 cannot change a later edit.
                IsDocumentsAttached = false;
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        public override void OnPrint(bool pb_Printed)
        {
            if (StimulReport == null) return;
            // A preview (pb_Printed false) or a selection of zero or one row prints only
            // LocalCurrentRow with null printer settings. For example, three selected rows with
            // pb_Printed true ask for a printer once, and PrintForm then runs three times. A null
            // SelectedRows with pb_Printed true also takes the dialog path.
            if ( (LocalGridBrowser.SelectedRows != null && LocalGridBrowser.SelectedRows.Count <= 1) || (!pb_Printed) )
            {
                PrintForm(pb_Printed, null, LocalCurrentRow);
            }
            else
            {
                PrintDialog pd = new PrintDialog();
                pd.UseEXDialog = true;
                if (pd.ShowDialog() == DialogResult.OK)
                {
                    PrinterSettings ps = pd.PrinterSettings;
                    // Each selected row is printed as its own report, with the parameters refilled
                    // per row. The chosen PrinterSettings are passed on, so every row is sent to
                    // the selected printer.
                    foreach (DataRowView drv in LocalSelectedRows)
                    {
                        PrintForm(pb_Printed, ps, drv.Row);
                    }
                }
            }
        }



        /// <summary>
        /// Handles one row per call. UpdateParameters runs before the report parameters are
        /// overwritten with this row's values, and the base OnPrint overload is called last.
        /// </summary>
        private void PrintForm(bool printed, PrinterSettings printerSettings, DataRow drwCurrentRow)
        {
            UpdateParameters();

            // Looks up the customer in CustomerView by the row's DmhdldGgId. Most customer fields
            // below are read from this row.
            DataRow CustomerInfo = global::NorvaVel.NorvaVel.SelectDataRow( false, "CustomerView", "CustomerId", drwCurrentRow["DmhdldGgId"].ToString(), null );

            StimulReport["p.Title"]							= CustomerInfo["CustomerName"].ToString();
            StimulReport["p.IDTitle"]						= CustomerInfo["CustomerId"].ToString();
            // Only some columns are checked for DBNull. The DateTime casts need the check, and
            // plain ToString on a DBNull yields an empty string anyway.
            StimulReport["p.AccountTitle"]				    = ( CustomerInfo["CustomerBankAccount"] == System.DBNull.Value ) ? string.Empty : CustomerInfo["CustomerBankAccount"].ToString();
            StimulReport["p.OpenAccount"]					= CustomerInfo["CustomerBankName"].ToString();
            StimulReport["p.CloseAccount"]					= CustomerInfo["CustomerBankAddress"].ToString();
            StimulReport["p.OpenDate"]						= CustomerInfo["CustomerPib"].ToString();
            StimulReport["p.CloseDate"]					    = CustomerInfo["CustomerJir"].ToString();
            StimulReport["p.Dravebex"]					    = ( CustomerInfo["CustomerBlock"] == System.DBNull.Value ) ? string.Empty : ((DateTime)CustomerInfo["CustomerBlock"]).ToShortDateString();
            StimulReport["p.zirShortName"]				    = CustomerInfo["CustomerBank"].ToString();
            StimulReport["p.ZIRadresaBanke"]					= CustomerInfo["CustomerBankAddressSwift"].ToString();


            StimulReport["p.DraveBexJir"]					= CustomerInfo["CustomerSecondPhone"].ToString();
            StimulReport["p.ZIRadresaShortName"]			= ( CustomerInfo["CustomerEmail"] == System.DBNull.Value ) ? string.Empty : CustomerInfo["CustomerEmail"].ToString();
            StimulReport["p.draveBexPib"]					= CustomerInfo["CustomerTax"].ToString();

            StimulReport["p.ZIRNazivBanke"]					= drwCurrentRow["DmhdldLdTitle"].ToString();
            // "P" selects report string 2262 and "N" selects 2263. Any other value, including
            // DBNull, falls through to 2264 because object.Equals compares the boxed value.
            StimulReport["p.ZIRAlias"]                       = drwCurrentRow["DmhdldLdPrint"].Equals("P") ? EZInstance.GetReportString(2262) : drwCurrentRow["DmhdldLdPrint"].Equals("N") ? EZInstance.GetReportString(2263) : EZInstance.GetReportString(2264);
            StimulReport["p.ZIRUplataOtvarenDatum"]          = ( drwCurrentRow["DmhdldLdFromDate"] == System.DBNull.Value ) ? string.Empty : ((DateTime)drwCurrentRow["DmhdldLdFromDate"]).ToShortDateString();
            StimulReport["p.ZIRUplataZatvarenDatum"]         = ( drwCurrentRow["DmhdldLdUzpAipDmLdCalId"] == System.DBNull.Value ) ? string.Empty : ((DateTime)drwCurrentRow["DmhdldLdUzpAipDmLdCalId"]).ToShortDateString();
            StimulReport["p.ZIRFin"]                         = ( drwCurrentRow["DmhdldLdFromDate"] == System.DBNull.Value ) ? string.Empty : ((DateTime)drwCurrentRow["DmhdldLdFromDate"]).ToShortDateString();
            StimulReport["p.taskPomSredstva"]                = ( drwCurrentRow["DmhdldLdUzpAipDmLdCalId"] == System.DBNull.Value ) ? string.Empty : ((DateTime)drwCurrentRow["DmhdldLdUzpAipDmLdCalId"]).ToShortDateString();
            StimulReport["p.technomarDatum"]                 = drwCurrentRow["UserViewUserId"].ToString();
            StimulReport["p.BrojRacuna"]                     = drwCurrentRow["DmhdldLdGiro"].ToString();
            StimulReport["p.DravebexDat"]                    = drwCurrentRow["DmhdldLdComCalId"].ToString();
            StimulReport["p.ReferencaDat"]                   = drwCurrentRow["DmhdldLdComHour"].ToString();
            // A null amount becomes 0. Otherwise the column value is cast to decimal.
            StimulReport["p.Iznos"]                          = drwCurrentRow["DmhdldLdComMin"] != System.DBNull.Value ? (decimal)drwCurrentRow["DmhdldLdComMin"] : 0;
            StimulReport["p.PIBFiliale"]                     = drwCurrentRow["DmhdldLdTitle2"].ToString();
            StimulReport["p.Main"]                           = drwCurrentRow["DmhdldLdTitle3"].ToString();
            // The raw column value is passed through without ToString, unlike the other
            // parameters.
            StimulReport["p.SendFile"]                       = drwCurrentRow["DmhdldLdXmlFile"];
            StimulReport["p.File"]                           = drwCurrentRow["DmhdldLdPrinted"].ToString();
            StimulReport["p.Code"]                           = drwCurrentRow["DmhdldLdValuta"].ToString();
            // Three report labels are each followed by the same DmhdldLdBrDokCal value formatted
            // with "{0:C}" under the current culture, one per line. The middle label is
            // lowercased.
            StimulReport["p.Note"]							= EZInstance.GetReportString(284) + "\n" +
                                                              (string.Format("{0:C}",drwCurrentRow["DmhdldLdBrDokCal"])) + "\n" +
                                                              EZInstance.GetReportString(1362).ToLower() + "\n" + (string.Format("{0:C}",drwCurrentRow["DmhdldLdBrDokCal"])) + "\n" +
                                                              EZInstance.GetReportString(1363) + "\n" + (string.Format("{0:C}",drwCurrentRow["DmhdldLdBrDokCal"]));
            // Calls the base print with the printer settings from OnPrint: null for a single row
            // or a preview, the dialog's choice for several rows.
            this.OnPrint(printed, printerSettings);
        }
    }
}
