/*
 * Shows a list of records from a data-access object's data set and opens an editor form to add or
 * edit a record. It also opens a sub-contract form for the current row and prints a report for the
 * current row or for every selected row. Ctrl+F3 sets a flag for one call, so OnEdit keeps the
 * editor already in LocalFormEditor instead of making a new one. To print, report variables are
 * filled from the listed row and from a customer row looked up in CUST_MSTR by the row's
 * CUST_CODE, then the base print overload runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NorvaVel;
using Stimulsoft.Report;
using RALNOBEX.Controls;
using System.Drawing.Printing;


namespace RALNOBEX.Lists
{
    public class FormDmHdLdLister : FormListLister
    {
        /// <summary>
        /// Set to true only by the Ctrl+F3 branch just before it calls OnEdit. OnEdit clears it and
        /// every other key resets it, so it affects only that one edit.
        /// </summary>
        private bool bOneRowOnly;
        private System.ComponentModel.IContainer components = null;

        public FormDmHdLdLister()
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A new editor is made for each add and assigned before base.OnAdd runs, which uses
            // it.
            this.LocalFormEditor = new FormDmHdLdEditor();

            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            // With the flag set, LocalFormEditor is left unchanged, so base.OnEdit works with the
            // editor already held. The flag is then cleared, so the next plain edit gets a new
            // FormDmHdLdEditor.
            if (bOneRowOnly == true)
            {
                bOneRowOnly = false;
            }        
            else
            {
                this.LocalFormEditor = new FormDmHdLdEditor();
            }

            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds a field name, a header, a third value and a null. Most headers are
            // built as "group: label", for example text 322 + ": " + text 644 for CUST_CODE.
            // LETTER_NO uses a single text. The list is assigned before base.OnFillData is called.
            this.ColNames = new object[][]
            {
                new object[] {"CUST_CODE", EZInstance.GetTextString(322, false)  + ": " + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null },
                new object[] {"CUST_NAME", EZInstance.GetTextString(322, false)  + ": " + EZInstance.GetTextString(1184, true), StringDecryptor.Get(-1796289685), null },
                new object[] {"CONT_NO", EZInstance.GetTextString(322, false)  + ": " + EZInstance.GetTextString(327, true), StringDecryptor.Get(-1796289685), null },
                new object[] {"CONT_NAME", EZInstance.GetTextString(322, false)  + ": " + EZInstance.GetTextString(328, true), StringDecryptor.Get(-1796289685), null },
                new object[] {"CONT_ANNO", EZInstance.GetTextString(322, false)  + ": " + EZInstance.GetTextString(329, true), StringDecryptor.Get(-1796289685), null },
                new object[] {"TYPE", EZInstance.GetTextString(324, false)  + ": " + EZInstance.GetTextString(1060, true), StringDecryptor.Get(-1796284090), null },
                new object[] {"GRII_TYPE", EZInstance.GetTextString(324, false)  + ": " + EZInstance.GetTextString(270, true), StringDecryptor.Get(-1796289685), null },
                new object[] {"LETTER_NO", EZInstance.GetTextString(1054, true), StringDecryptor.Get(-1796284090), null },
            };

            base.OnFillData();
        }

        public override void OnPMSubContract()
        {

            // Returns without opening any form when there is no table or it has no rows, so
            // LocalCurrentRow is not passed on for an empty list.
            if (LocalTable == null || LocalTable.Rows.Count == 0)
            {
                return;
            }

            // ShowDialog is modal, so base.OnPMUpdateInfo runs only after the sub-contract form is
            // closed.
            FormDmHdLd0Editor ls_InputForm = new FormDmHdLd0Editor(LocalCurrentRow);
            ls_InputForm.ShowDialog();
            base.OnPMUpdateInfo();
        }
         

        public override void OnRefresh()
        {
            // A new data-access object loads the data set on each refresh. LocalDataSet is
            // replaced before base.OnRefresh runs.
            DmHdLdDataAccess ls_DataAccess = new DmHdLdDataAccess();
            this.LocalDataSet = ls_DataAccess.GetDataSet();
            base.OnRefresh();
        }

        /// <summary>
        /// Override untuk proses pilihan hotkey Ctrl+F3 sehingga program tidak buka data baru tapi data lama
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
        { 
            // Returning true marks Ctrl+F3 as handled, so the base class never sees it.
            if (keyData == (Keys.F3 | Keys.Control))
            {
                this.bOneRowOnly = true;
                this.OnEdit();
                return true;
            }
            else
            {
                // Any other key clears the flag, so an earlier Ctrl+F3 cannot carry over to a
                // later edit.
                this.bOneRowOnly = false;
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Override untuk cetak
        /// </summary>
        /// <param name="pb_Printed"></param>
        public override void OnPrint(bool pb_Printed)
        {
            // With no report loaded, nothing is printed or previewed.
            if (this.StimulReport == null)
            {
                return;
            }

            // In C#, && binds tighter than ||. So the single-row path is taken on any preview
            // (pb_Printed false), or when the selection is not null and has 0 or 1 rows. Example:
            // printing with 3 rows selected skips this branch and goes to the dialog.
            if (this.LocalGridBrowser.SelectedRows != null && this.LocalGridBrowser.SelectedRows.Count <= 1 || pb_Printed == false)
            {
                this.XPrint(pb_Printed, null, this.LocalCurrentRow);
                return;
            }

            // One printer dialog covers all selected rows. If it is cancelled, nothing prints.
            PrintDialog ls_PrintDialog = new PrintDialog();
            ls_PrintDialog.UseEXDialog = true;

            if (ls_PrintDialog.ShowDialog() != DialogResult.OK)
                return;

            PrinterSettings ls_PrinterSettings = ls_PrintDialog.PrinterSettings;
            DataView ldr_DataView = this.LocalSelectedRows;

            // Each selected row goes through XPrint on its own with the same printer settings, so
            // all report variables are filled again for each row.
            foreach (DataRowView ldr_DataRowView in ldr_DataView)
            {
                this.XPrint(pb_Printed, ls_PrinterSettings, ldr_DataRowView.Row);
            }
        }

        /// <summary>
        /// Fungsi untuk memindah agenda ke StimulReport
        /// </summary>
        /// <param name="pb_Printed"></param>
        /// <param name="ar_PrinterSettings"></param>
        /// <param name="ar_CurrentRow"></param>
        private void XPrint(bool pb_Printed, PrinterSettings ar_PrinterSettings, DataRow ar_CurrentRow)
        {
            // UpdateParameters runs first. The assignments below then set the report variables for
            // this row.
            UpdateParameters();
            // The customer row is selected by the listed row's CUST_CODE. The assignments up to
            // PL_NO read customer and contract values from it.
            DataRow dr = NorvaVel.NorvaVel.SelectDataRow(false, "CUST_MSTR", StringDecryptor.Get(-1796250987), ar_CurrentRow["CUST_CODE"].ToString(), null);
            StimulReport[StringDecryptor.Get(-1796250999)] = dr["CUST_NAME"].ToString();
            StimulReport[StringDecryptor.Get(-1796250955)] = dr["CUST_ADDR"].ToString();
            // A DBNull date becomes an empty string. Any other value is cast to DateTime and shown
            // as a short date in the current culture.
            StimulReport[StringDecryptor.Get(-1796250801)] = (dr[StringDecryptor.Get(-1796250766)] == DBNull.Value) ? string.Empty : ((DateTime)dr[StringDecryptor.Get(-1796250766)]).ToShortDateString();
            StimulReport[StringDecryptor.Get(-1796250782)] = dr[StringDecryptor.Get(-1796250874)].ToString();
            StimulReport[StringDecryptor.Get(-1796250823)] = dr[StringDecryptor.Get(-1796250845)].ToString();
            StimulReport[StringDecryptor.Get(-1796250672)] = dr["CONT_NO"].ToString();
            StimulReport[StringDecryptor.Get(-1796250629)] = dr[StringDecryptor.Get(-1796250653)].ToString();
            StimulReport[StringDecryptor.Get(-1796250731)] = (dr[StringDecryptor.Get(-1796250697)] == DBNull.Value) ? string.Empty : ((DateTime)dr[StringDecryptor.Get(-1796250697)]).ToShortDateString();
            StimulReport[StringDecryptor.Get(-1796250717)] = dr[StringDecryptor.Get(-1796251582)].ToString();
            StimulReport[StringDecryptor.Get(-1796251535)] = dr[StringDecryptor.Get(-1796251625)].ToString();
            StimulReport[StringDecryptor.Get(-1796251642)] = dr[StringDecryptor.Get(-1796228995)].ToString();
            StimulReport[StringDecryptor.Get(-1796251601)] = (dr[StringDecryptor.Get(-1796251442)] == DBNull.Value) ? string.Empty : ((DateTime)dr[StringDecryptor.Get(-1796251442)]).ToShortDateString();
            StimulReport[StringDecryptor.Get(-1796251398)] = dr[StringDecryptor.Get(-1796251494)].ToString();

            // From here the values come from the listed row, not from the customer row.
            StimulReport["PL_NO"] = ar_CurrentRow["GRII_TYPE"].ToString();
            // TRAN_TYPE "B" gives report string 2262 and "R" gives 2263. Any other value,
            // including DBNull, gives 2264.
            StimulReport["PL_TYPE"] = (ar_CurrentRow["TRAN_TYPE"].Equals("B")) ? EZInstance.GetReportString(2262) : ((ar_CurrentRow["TRAN_TYPE"].Equals("R")) ? EZInstance.GetReportString(2263) : EZInstance.GetReportString(2264));
            StimulReport[StringDecryptor.Get(-1796246219)] = (ar_CurrentRow[StringDecryptor.Get(-1796246520)] == DBNull.Value) ? string.Empty : ((DateTime)ar_CurrentRow[StringDecryptor.Get(-1796246520)]).ToShortDateString();
            StimulReport[StringDecryptor.Get(-1796246052)] = (ar_CurrentRow["LETTER_NO"] == DBNull.Value) ? string.Empty : ((DateTime)ar_CurrentRow["LETTER_NO"]).ToShortDateString();
            StimulReport[StringDecryptor.Get(-1796246073)] = (ar_CurrentRow[StringDecryptor.Get(-1796246490)] == DBNull.Value) ? string.Empty : ((DateTime)ar_CurrentRow[StringDecryptor.Get(-1796246490)]).ToShortDateString();
            StimulReport[StringDecryptor.Get(-1796246038)] = (ar_CurrentRow[StringDecryptor.Get(-1796246318)] == DBNull.Value) ? string.Empty : ((DateTime)ar_CurrentRow[StringDecryptor.Get(-1796246318)]).ToShortDateString();

            StimulReport["AGRII_CODE"] = ar_CurrentRow["EM_NAME"].ToString();
            StimulReport["ENAME"] = ar_CurrentRow["EXNAME"].ToString();
            StimulReport[StringDecryptor.Get(-1796246950)] = ar_CurrentRow["LOCS"].ToString();
            StimulReport[StringDecryptor.Get(-1796246974)] = ar_CurrentRow["EVENT_DESC"].ToString();
            // A DBNull amount gives 0. Otherwise the boxed decimal is unboxed, so the column must
            // hold a decimal.
            StimulReport[StringDecryptor.Get(-1796246930)] = (ar_CurrentRow["BL_AMOUNT"] != DBNull.Value) ? (decimal)ar_CurrentRow["BL_AMOUNT"] : 0;
            StimulReport["DIV_RATE"] = ar_CurrentRow["CM_RATE"].ToString();
            StimulReport["FL_AMOUNT"] = ar_CurrentRow["CH_AMOUNT"].ToString();
            StimulReport["WH_NAME"] = (ar_CurrentRow["CH_DESC"]);
            StimulReport[StringDecryptor.Get(-1796246841)] = ar_CurrentRow["CH_NUMBER"].ToString();
            StimulReport[StringDecryptor.Get(-1796246808)] = ar_CurrentRow[StringDecryptor.Get(-1796250944)].ToString();

            // The signature joins report strings 284, 1362 (lowercased) and 1363 with three format
            // strings, each filled with the row's TYPE. One separator string is placed between
            // every part.
            StimulReport["SIGNATURE"] = EZInstance.GetReportString(284) + StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796251138), ar_CurrentRow["TYPE"]) + StringDecryptor.Get(-1796285374) + EZInstance.GetReportString(1362).ToLower() + StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796251149), ar_CurrentRow["TYPE"]) + StringDecryptor.Get(-1796285374) + EZInstance.GetReportString(1363) + StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796251164), ar_CurrentRow["TYPE"]);
            // Hands the filled report to the base print overload. In the single-row path the
            // settings are null.
            OnPrint(pb_Printed, ar_PrinterSettings);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, and only if it
            // exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form size, the table and key field, the ordering field (the same value as
        /// LocalFieldName), the report file and the text ID. It also enables the sub-contract
        /// button that leads to OnPMSubContract.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmHdLdLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = StringDecryptor.Get(-1796246172);
            this.LocalTableName = StringDecryptor.Get(-1796246157);
            this.Name = StringDecryptor.Get(-1796246894);
            this.OrderFieldNames = StringDecryptor.Get(-1796246172);
            this.ReportFile = StringDecryptor.Get(-1796246851);
            this.ShowPMSubContractButton = true;
            this.Text = StringDecryptor.Get(-1796246864);
            this.TextStringID = 2256;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
