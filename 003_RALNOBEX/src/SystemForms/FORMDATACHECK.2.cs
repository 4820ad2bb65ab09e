/*
 * Builds a data-check report form on top of FormReportViewer. The user picks a date range, one of
 * 13 formats, and either an item group or a store, category and customer filter. Changing the
 * format shows or hides the matching filter controls, drops the current table and rebuilds the
 * column list LocalColNames for that format. OnMakeReport first saves the chosen dates into
 * EZInstance's working dates, which the constructor reads when a form opens. It then fetches a
 * table from LogicalCheckDataAccess and hands it to the base viewer: format 12 uses the inventory
 * query, and every other index uses the general query with the index passed through.
 */
namespace RALNOBEX.SystemForms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RALNOBEX.Controls;
    using NorvaVel;

    public class FormDataCheck : FormReportViewer
    {
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// End of the date range; OnMakeReport unboxes its Value as a DateTime and also passes it
        /// to the data query.
        /// </summary>
        private TextDate txtEndDateRange;
        private LabelControl lblEndDateRange;
        private TextDate txtStartDateRange;
        private LabelControl lblStartDateRange;
        private TextControl txtItemGroupDisplay;
        /// <summary>
        /// Item filter, searched in IV_Item with its name shown in txtItemGroupDisplay; it is
        /// visible only for format indexes below 10 and feeds DataLogicalCheck.
        /// </summary>
        private TextSearch txtItemGroup;
        private LabelControl lblItemGroup;
        /// <summary>
        /// Format selector with 13 entries (indexes 0 to 12); its SelectedIndex drives the column
        /// layout, which filters are visible and which query runs.
        /// </summary>
        private CBoxControl cboFormatType;
        private LabelControl label1;
        private TextControl txtStoreDisplay;
        /// <summary>
        /// Store filter, searched in CS_Private and shown only for format 12; it sits at the same
        /// position as txtItemGroup, so toggling visibility swaps one for the other in place.
        /// </summary>
        private TextSearch txtStore;
        private LabelControl lblStore;
        private TextControl txtCategoryDisplay;
        private TextControl txtCustomerDisplay;
        /// <summary>
        /// Customer filter, shown only for format 12 and passed to DataLogicalInventoryCheck.
        /// </summary>
        private TextSearch txtCustomer;
        private LabelControl lblCustomer;
        /// <summary>
        /// Category filter, shown only for format 12 and passed to DataLogicalInventoryCheck.
        /// </summary>
        private TextSearch txtCategory;
        private LabelControl lblCategory;

        public FormDataCheck()
        {
            // The controls must exist before the lines below assign their values.
            this.InitializeComponent();
            // The start and end dates come from the shared EZInstance working dates. OnMakeReport
            // overwrites those dates, so a new form opens on the range last used to run a report.
            this.txtStartDateRange.Value = EZInstance.StartWorkingDate;
            this.txtEndDateRange.Value = EZInstance.EndWorkingDate;
            // Selecting index 0 fires the SelectedIndexChanged handler wired in
            // InitializeComponent. That handler sets filter visibility and generates the columns
            // for the first format.
            this.cboFormatType.SelectedIndex = 0;
        }

        /// <summary>
        /// Chooses one column layout per format index and stores it in LocalColNames before the
        /// base class builds the grid. Each row is {field name, heading, type tag, numeric format
        /// or null, false, width}. Most headings join two GetTextString lookups with a space.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // This branch runs if the method is called before InitializeComponent has assigned the
            // combo box. It uses the same 11-column layout as indexes 0 and 1 and calls the base
            // itself, because it returns early.
            if (this.cboFormatType == null)
            {
                object[][] array = new object[][] { new object[] { "ItemCode", EZInstance.GetTextString(0x1f0, true), "CITEML", null, false, 0x3e },
                    new object[] { "DispatchNumber", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x284, true), "CHARVAR", null, false, 40 },
                    new object[] { "JournalCode", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x11c, true), "CITEML", null, false, 0x3e },
                    new object[] { "JournalDate", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(270, true), "CHARVAR", null, false, 80 },
                    new object[] { "ItemName", EZInstance.GetTextString(0x159, true), "CHARVAR", null, false, 300 },
                    new object[] { "StoreCode", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "StoreNumber", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x145, true), "CHARVAR", null, false, 80 },
                    new object[] { "CustomerCode", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "CustomerNumber", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x145, true), "CHARVAR", null, false, 80 },
                    new object[] { "LocalAmount", EZInstance.GetTextString(0x218, true), "DECIMAL", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { "ForeignAmount", EZInstance.GetTextString(460, true), "DECIMAL", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                 };
                base.LocalColNames = array;
                base.OnGenerateColumns();
                return;
            }
            else if (this.cboFormatType.SelectedIndex <= 1)
            {
                object[][] objArray2 = new object[][] { new object[] { "ItemCode", EZInstance.GetTextString(0x1f0, true), "CITEML", null, false, 0x3e },
                    new object[] { "DispatchNumber", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x284, true), "CHARVAR", null, false, 40 },
                    new object[] { "JournalCode", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x11c, true), "CITEML", null, false, 0x3e },
                    new object[] { "JournalDate", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(270, true), "CHARVAR", null, false, 80 },
                    new object[] { "ItemName", EZInstance.GetTextString(0x159, true), "CHARVAR", null, false, 300 },
                    new object[] { "StoreCode", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "StoreNumber", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x145, true), "CHARVAR", null, false, 80 },
                    new object[] { "CustomerCode", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "CustomerNumber", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x145, true), "CHARVAR", null, false, 80 },
                    new object[] { "LocalAmount", EZInstance.GetTextString(0x218, true), "DECIMAL", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { "ForeignAmount", EZInstance.GetTextString(460, true), "DECIMAL", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                 };
                base.LocalColNames = objArray2;
            }
            else if (this.cboFormatType.SelectedIndex <= 3)
            {
                object[][] objArray3 = new object[][] { new object[] { "ItemCode", EZInstance.GetTextString(0x1f0, true), "CITEML", null, false, 0x3e },
                    new object[] { "DispatchNumber", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x284, true), "CHARVAR", null, false, 40 },
                    new object[] { "JournalCode", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x11c, true), "CITEML", null, false, 0x3e },
                    new object[] { "JournalDate", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(270, true), "CHARVAR", null, false, 80 },
                    new object[] { "ItemName", EZInstance.GetTextString(0x159, true), "CHARVAR", null, false, 300 },
                    new object[] { "StoreCode", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "StoreNumber", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x16b, true), "CHARVAR", null, false, 80 },
                    new object[] { "CustomerCode", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "CustomerNumber", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x145, true), "CHARVAR", null, false, 80 },
                    new object[] { "LocalAmount", EZInstance.GetTextString(0x218, true), "DECIMAL", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { "ForeignAmount", EZInstance.GetTextString(460, true), "DECIMAL", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                 };
                base.LocalColNames = objArray3;
            }
            else if (this.cboFormatType.SelectedIndex <= 5)
            {
                object[][] objArray4 = new object[][] { new object[] { "ItemCode", EZInstance.GetTextString(0x1f0, true), "CITEML", null, false, 0x3e },
                    new object[] { "DispatchNumber", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x284, true), "CHARVAR", null, false, 40 },
                    new object[] { "JournalCode", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x11c, true), "CITEML", null, false, 0x3e },
                    new object[] { "JournalDate", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(270, true), "CHARVAR", null, false, 80 },
                    new object[] { "ItemName", EZInstance.GetTextString(0x159, true), "CHARVAR", null, false, 300 },
                    new object[] { "StoreCode", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "StoreNumber", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x1cf, true), "CHARVAR", null, false, 80 },
                    new object[] { "CustomerCode", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "SupplierNumber", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x1cf, true), "CHARVAR", null, false, 80 },
                    new object[] { "LocalAmount", EZInstance.GetTextString(0x218, true), "DECIMAL", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { "ForeignAmount", EZInstance.GetTextString(460, true), "DECIMAL", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                 };
                base.LocalColNames = objArray4;
            }
            else if (this.cboFormatType.SelectedIndex <= 7)
            {
                object[][] objArray5 = new object[][] { new object[] { "ItemCode", EZInstance.GetTextString(0x1f0, true), "CITEML", null, false, 0x3e },
                    new object[] { "DispatchNumber", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x284, true), "CHARVAR", null, false, 40 },
                    new object[] { "JournalCode", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x11c, true), "CITEML", null, false, 0x3e },
                    new object[] { "JournalDate", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(270, true), "CHARVAR", null, false, 80 },
                    new object[] { "ItemName", EZInstance.GetTextString(0x159, true), "CHARVAR", null, false, 300 },
                    new object[] { "StoreCode", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "StoreNumber", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x143, true), "CHARVAR", null, false, 80 },
                    new object[] { "CustomerCode", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "SupplierNumber", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x143, true), "CHARVAR", null, false, 80 },
                    new object[] { "LocalAmount", EZInstance.GetTextString(0x218, true), "DECIMAL", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { "ForeignAmount", EZInstance.GetTextString(460, true), "DECIMAL", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                 };
                base.LocalColNames = objArray5;
            }
            else if (this.cboFormatType.SelectedIndex <= 9)
            {
                object[][] objArray6 = new object[][] { new object[] { "ItemCode", EZInstance.GetTextString(0x1f0, true), "CITEML", null, false, 0x3e },
                    new object[] { "DispatchNumber", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x284, true), "CHARVAR", null, false, 40 },
                    new object[] { "JournalCode", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x11c, true), "CITEML", null, false, 0x3e },
                    new object[] { "JournalDate", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(270, true), "CHARVAR", null, false, 80 },
                    new object[] { "ItemName", EZInstance.GetTextString(0x159, true), "CHARVAR", null, false, 300 },
                    new object[] { "StoreCode", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "StoreNumber", EZInstance.GetTextString(0x27e, false) + " " + EZInstance.GetTextString(0x144, true), "CHARVAR", null, false, 80 },
                    new object[] { "CustomerCode", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x1a0, true), "CHARVAR", null, false, 60 },
                    new object[] { "SupplierNumber", EZInstance.GetTextString(0x15b, false) + " " + EZInstance.GetTextString(0x144, true), "CHARVAR", null, false, 80 },
                    new object[] { "LocalAmount", EZInstance.GetTextString(0x218, true), "DECIMAL", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { "ForeignAmount", EZInstance.GetTextString(460, true), "DECIMAL", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                 };
                base.LocalColNames = objArray6;
            }
            else if (this.cboFormatType.SelectedIndex == 10)
            {
                object[][] objArray7 = new object[][] { new object[] { "ItemCode", EZInstance.GetTextString(0x1f0, true), "CITEML", null, false, 0x3e },
                    new object[] { "DispatchNumber", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x284, true), "CHARVAR", null, false, 40 },
                    new object[] { "JournalCode", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x11c, true), "CITEML", null, false, 0x3e },
                    new object[] { "JournalDate", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(270, true), "CHARVAR", null, false, 80 },
                    new object[] { "ItemName", EZInstance.GetTextString(0x159, true), "CHARVAR", null, false, 300 },
                    new object[] { "AccountCode", EZInstance.GetTextString(0x14c, true), "CHARVAR", null, false, 80 },
                    new object[] { "TaxBaseCode", EZInstance.GetTextString(0x769, false) + " " + EZInstance.GetTextString(0x768, true), "CHARVAR", null, false, 60 },
                    new object[] { "AccountNumber", EZInstance.GetTextString(0x769, false) + " " + EZInstance.GetTextString(0x707, true), "CHARVAR", null, false, 60 },
                    new object[] { "CostQuantity", EZInstance.GetTextString(0x433, false) + " " + EZInstance.GetTextString(0x76a, true), "DECIMAL", EZInstance.TextNumericFormat.RatioQuantity, false, 100 },
                    new object[] { "ForeignQuantity", EZInstance.GetTextString(0x433, false) + " " + EZInstance.GetTextString(0x76b, true), "DECIMAL", EZInstance.TextNumericFormat.RatioQuantity, false, 100 },
                    new object[] { "LocalQuantity", EZInstance.GetTextString(0x14f, false) + " " + EZInstance.GetTextString(0x14f, true), "DECIMAL", EZInstance.TextNumericFormat.Quantity, false, 90 },
                    new object[] { "OtomQuantity", EZInstance.GetTextString(0x14f, false) + " " + EZInstance.GetTextString(0x707, true), "DECIMAL", EZInstance.TextNumericFormat.Quantity, false, 90 },
                    new object[] { "LocalAmount", EZInstance.GetTextString(0x218, true), "DECIMAL", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { "ForeignAmount", EZInstance.GetTextString(460, true), "DECIMAL", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                 };
                base.LocalColNames = objArray7;
            }
            else if (this.cboFormatType.SelectedIndex == 11)
            {
                object[][] objArray8 = new object[][] { new object[] { "ItemCode", EZInstance.GetTextString(0x1f0, true), "CITEML", null, false, 0x3e },
                    new object[] { "DispatchNumber", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x284, true), "CHARVAR", null, false, 40 },
                    new object[] { "JournalCode", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x11c, true), "CITEML", null, false, 0x3e },
                    new object[] { "JournalDate", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(270, true), "CHARVAR", null, false, 80 },
                    new object[] { "ItemName", EZInstance.GetTextString(0x159, true), "CHARVAR", null, false, 300 },
                    new object[] { "CostQuantity", EZInstance.GetTextString(0x243, false) + " " + EZInstance.GetTextString(0x1d0, true), "DECIMAL", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { "ForeignQuantity", EZInstance.GetTextString(0x243, false) + " " + EZInstance.GetTextString(0x144, true), "DECIMAL", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { "LocalAmount", EZInstance.GetTextString(0x218, true), "DECIMAL", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                    new object[] { "ForeignAmount", EZInstance.GetTextString(460, true), "DECIMAL", EZInstance.TextNumericFormat.ForeignAmount, false, 110 }
                 };
                base.LocalColNames = objArray8;
            }
            else if (this.cboFormatType.SelectedIndex == 12)
            {
                object[][] objArray9 = new object[][] { new object[] { "AccountCode", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(0x284, true), "CHARVAR", null, false, 80 },
                    new object[] { "AccountName", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(0x4a0, true), "CHARVAR", null, false, 200 },
                    new object[] { "AccountNumber", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(0x1a6, true), "CHARVAR", null, false, 40 },
                    new object[] { "ItemCode", EZInstance.GetTextString(0x1f0, true), "CITEML", null, false, 0x3e },
                    new object[] { "DispatchNumber", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x284, true), "CHARVAR", null, false, 40 },
                    new object[] { "JournalCode", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(0x11c, true), "CITEML", null, false, 0x3e },
                    new object[] { "JournalDate", EZInstance.GetTextString(0x1ef, false) + " " + EZInstance.GetTextString(270, true), "CHARVAR", null, false, 80 },
                    new object[] { "ItemName", EZInstance.GetTextString(0x159, true), "CHARVAR", null, false, 250 },
                    new object[] { "PreviousBalance", EZInstance.GetTextString(0x14f, false) + " " + EZInstance.GetTextString(0x57e, true), "DECIMAL", EZInstance.TextNumericFormat.Quantity, false, 90 },
                    new object[] { "PreviousAskedBalance", EZInstance.GetTextString(0x14f, false) + " " + EZInstance.GetTextString(0x19c, true), "DECIMAL", EZInstance.TextNumericFormat.Quantity, false, 90 },
                    new object[] { "PreviousSoldBalance", EZInstance.GetTextString(0x14f, false) + " " + EZInstance.GetTextString(0x76d, true), "DECIMAL", EZInstance.TextNumericFormat.Quantity, false, 90 },
                    new object[] { "PreviousPaidBalance", EZInstance.GetTextString(0x14f, false) + " " + EZInstance.GetTextString(0x584, true), "DECIMAL", EZInstance.TextNumericFormat.Quantity, false, 90 }
                 };
                base.LocalColNames = objArray9;
            }
            // Every non-null path ends here. An index above 12 matches no branch and leaves
            // LocalColNames as it was.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Runs the query for the current filters and passes the resulting table to the base
        /// viewer.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Both date boxes must hold a DateTime, because the unboxing casts throw otherwise.
            // The dates are saved to EZInstance before the query runs, so they persist even if the
            // query fails.
            EZInstance.StartWorkingDate = (DateTime)this.txtStartDateRange.Value;
            EZInstance.EndWorkingDate = (DateTime)this.txtEndDateRange.Value;
            LogicalCheckDataAccess access = new LogicalCheckDataAccess();
            // Index 12 is the only format that uses store, category and customer. Every other
            // index, including 10 and 11 where the item box is hidden, goes to DataLogicalCheck
            // with the item group value and the raw index.
            if (this.cboFormatType.SelectedIndex != 12)
            {
                base.LocalTable = access.DataLogicalCheck(EZInstance.Subsidiary, this.txtStartDateRange.Value, this.txtEndDateRange.Value, this.txtItemGroup.Value, this.cboFormatType.SelectedIndex, EZInstance.DefLanguage);
            }
            else
            {
                base.LocalTable = access.DataLogicalInventoryCheck(EZInstance.Subsidiary, this.txtStartDateRange.Value, this.txtEndDateRange.Value, this.txtStore.Value, this.txtCategory.Value, this.txtCustomer.Value, EZInstance.DefLanguage);
            }
            // The base call runs after LocalTable is set, so it works on the freshly fetched
            // table.
            base.OnMakeReport();
            // An empty result still goes through the base viewer; the message box only informs the
            // user afterwards.
            if (base.LocalTable.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(0xbc), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Keeps the filters, the table and the columns consistent with the chosen format.
        /// </summary>
        private void cboFormatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 9 show the item filter, while 10, 11 and 12 hide it. For 10 and 11 this
            // leaves no visible filter besides the dates and the format.
            this.lblItemGroup.Visible = this.cboFormatType.SelectedIndex < 10;
            this.txtItemGroup.Visible = this.cboFormatType.SelectedIndex < 10;
            this.txtItemGroupDisplay.Visible = this.cboFormatType.SelectedIndex < 10;
            // The store, category and customer controls show only for index 12. The store filter
            // takes the item filter's place on screen.
            this.lblStore.Visible = this.cboFormatType.SelectedIndex == 12;
            this.txtStore.Visible = this.cboFormatType.SelectedIndex == 12;
            this.txtStoreDisplay.Visible = this.cboFormatType.SelectedIndex == 12;
            this.lblCategory.Visible = this.cboFormatType.SelectedIndex == 12;
            this.txtCategory.Visible = this.cboFormatType.SelectedIndex == 12;
            this.txtCategoryDisplay.Visible = this.cboFormatType.SelectedIndex == 12;
            this.lblCustomer.Visible = this.cboFormatType.SelectedIndex == 12;
            this.txtCustomer.Visible = this.cboFormatType.SelectedIndex == 12;
            this.txtCustomerDisplay.Visible = this.cboFormatType.SelectedIndex == 12;
            // The previous table was built for the old column layout, so it is dropped before the
            // columns are regenerated.
            base.LocalTable = null;
            // Calling OnGenerateColumns directly rebuilds the grid columns for the new index right
            // away.
            this.OnGenerateColumns();
        }

        protected override void Dispose(bool disposing)
        {
            // The disposing check keeps components from being touched when Dispose runs with
            // disposing set to false.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls and adds them to ReportContainer.Panel1 while layout is suspended.
        /// Each TextSearch is linked through TextDisplay to a disabled blue TextControl beside it.
        /// The store, category and customer controls start hidden. txtStore, txtStoreDisplay and
        /// lblStore share the positions of the item-group controls, so the two sets replace each
        /// other when the format changes. The format list is filled here, and its
        /// SelectedIndexChanged handler is attached before the constructor selects index 0.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDataCheck));
            this.txtEndDateRange = new TextDate();
            this.lblEndDateRange = new LabelControl();
            this.txtStartDateRange = new TextDate();
            this.lblStartDateRange = new LabelControl();
            this.txtItemGroupDisplay = new TextControl();
            this.txtItemGroup = new TextSearch();
            this.lblItemGroup = new LabelControl();
            this.cboFormatType = new CBoxControl();
            this.label1 = new LabelControl();
            this.lblCategory = new LabelControl();
            this.txtCategory = new TextSearch();
            this.txtCategoryDisplay = new TextControl();
            this.lblCustomer = new LabelControl();
            this.txtCustomer = new TextSearch();
            this.txtCustomerDisplay = new TextControl();
            this.txtStoreDisplay = new TextControl();
            this.txtStore = new TextSearch();
            this.lblStore = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.txtStoreDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.txtStore);
            this.ReportContainer.Panel1.Controls.Add(this.lblStore);
            this.ReportContainer.Panel1.Controls.Add(this.cboFormatType);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDateRange);
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndDateRange);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartDateRange);
            this.ReportContainer.Panel1.Controls.Add(this.lblStartDateRange);
            this.ReportContainer.Panel1.Controls.Add(this.txtCustomerDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.txtCategoryDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemGroupDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.txtCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.lblCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.txtCategory);
            this.ReportContainer.Panel1.Controls.Add(this.lblCategory);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemGroup);
            this.ReportContainer.Panel1.Controls.Add(this.lblItemGroup);
            this.txtEndDateRange.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtEndDateRange.Font = new Font("Segoe UI", 8.25f);
            this.txtEndDateRange.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtEndDateRange.Location = new Point(0x6c, 0x2a);
            this.txtEndDateRange.Mask = "0000/00/00";
            this.txtEndDateRange.Name = "txtEndDateRange";
            this.txtEndDateRange.OldValue = null;
            this.txtEndDateRange.Size = new Size(100, 20);
            this.txtEndDateRange.TabIndex = 1;
            this.txtEndDateRange.Value = resources.GetObject("txtEndDateRange.Value");
            this.lblEndDateRange.Font = new Font("Segoe UI", 8.25f);
            this.lblEndDateRange.Location = new Point(12, 0x26);
            this.lblEndDateRange.Name = "lblEndDateRange";
            this.lblEndDateRange.Size = new Size(0x58, 0x1c);
            this.lblEndDateRange.TabIndex = 0x74;
            this.lblEndDateRange.Text = "Date 2 :";
            this.lblEndDateRange.TextAlign = ContentAlignment.MiddleLeft;
            this.txtStartDateRange.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtStartDateRange.Font = new Font("Segoe UI", 8.25f);
            this.txtStartDateRange.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtStartDateRange.Location = new Point(0x6c, 10);
            this.txtStartDateRange.Mask = "0000/00/00";
            this.txtStartDateRange.Name = "txtStartDateRange";
            this.txtStartDateRange.OldValue = null;
            this.txtStartDateRange.Size = new Size(100, 20);
            this.txtStartDateRange.TabIndex = 0;
            this.txtStartDateRange.Value = resources.GetObject("txtStartDateRange.Value");
            this.lblStartDateRange.Font = new Font("Segoe UI", 8.25f);
            this.lblStartDateRange.Location = new Point(12, 6);
            this.lblStartDateRange.Name = "lblStartDateRange";
            this.lblStartDateRange.Size = new Size(0x58, 0x1c);
            this.lblStartDateRange.TabIndex = 0x75;
            this.lblStartDateRange.Text = "Date 1 :";
            this.lblStartDateRange.TextAlign = ContentAlignment.MiddleLeft;
            this.txtItemGroupDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtItemGroupDisplay.BackColor = SystemColors.Control;
            this.txtItemGroupDisplay.BorderStyle = BorderStyle.None;
            this.txtItemGroupDisplay.CheckTextSearched = false;
            this.txtItemGroupDisplay.DisabledForeColor = Color.Blue;
            this.txtItemGroupDisplay.Enabled = false;
            this.txtItemGroupDisplay.Font = new Font("Segoe UI", 8.25f);
            this.txtItemGroupDisplay.ForeColor = Color.Blue;
            this.txtItemGroupDisplay.Location = new Point(580, 14);
            this.txtItemGroupDisplay.Name = "txtItemGroupDisplay";
            this.txtItemGroupDisplay.OldValue = null;
            this.txtItemGroupDisplay.Size = new Size(0xe7, 13);
            this.txtItemGroupDisplay.TabIndex = 110;
            this.txtItemGroupDisplay.UserTextLength = EZInstance.TextControlLength.None;
            this.txtItemGroupDisplay.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtItemGroupDisplay.Value = resources.GetObject("txtItemGroupDisplay.Value");
            this.txtItemGroup.CharacterCasing = CharacterCasing.Upper;
            this.txtItemGroup.CheckTextSearched = false;
            this.txtItemGroup.DisabledForeColor = Color.Empty;
            this.txtItemGroup.EmptyIsValid = true;
            this.txtItemGroup.FieldDisplay = "ItemName";
            this.txtItemGroup.FieldName = string.Empty;
            this.txtItemGroup.Font = new Font("Segoe UI", 8.25f);
            this.txtItemGroup.FoundIsValid = true;
            this.txtItemGroup.Location = new Point(0x1da, 10);
            this.txtItemGroup.MaxLength = 0x20;
            this.txtItemGroup.Name = "txtItemGroup";
            this.txtItemGroup.OldValue = null;
            this.txtItemGroup.Size = new Size(100, 20);
            this.txtItemGroup.TabIndex = 6;
            this.txtItemGroup.TableName = "IV_Item";
            this.txtItemGroup.TextDisplay = this.txtItemGroupDisplay;
            this.txtItemGroup.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemGroup.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemGroup.Value = resources.GetObject("txtItemGroup.Value");
            this.lblItemGroup.Font = new Font("Segoe UI", 8.25f);
            this.lblItemGroup.Location = new Point(0x17a, 6);
            this.lblItemGroup.Name = "lblItemGroup";
            this.lblItemGroup.Size = new Size(0x58, 0x1c);
            this.lblItemGroup.TabIndex = 0x6a;
            this.lblItemGroup.Text = "Items :";
            this.lblItemGroup.TextAlign = ContentAlignment.MiddleLeft;
            this.cboFormatType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFormatType.Font = new Font("Segoe UI", 8.25f);
            this.cboFormatType.FormattingEnabled = true;
            this.cboFormatType.Items.AddRange(new object[] { "Động loại vật tư", "Động loại vật tư, Theo ngày chứng từ ", "Động loại vật tư, Theo số chứng từ ", "Động loại vật tư, Theo ngày giao hàng ", "Động loại vật tư, Theo mặt hàng ", "Động loại vật tư (số - tiền)", "Động loại vật tư (số lượng)", "Động loại vật tư (Giá vốn số lượng)", "Động loại vật tư (Giá vốn nhập - xuất tồn kho)", "Tài chính (xuất - nhập)", "Định dạng 11", "Định dạng 12", "Định dạng 13" });
            this.cboFormatType.Location = new Point(0x6c, 0x49);
            this.cboFormatType.Name = "cboFormatType";
            this.cboFormatType.Size = new Size(0xf5, 0x16);
            this.cboFormatType.TabIndex = 2;
            this.cboFormatType.SelectedIndexChanged += cboFormatType_SelectedIndexChanged;
            this.label1.Font = new Font("Segoe UI", 8.25f);
            this.label1.Location = new Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x58, 0x1c);
            this.label1.TabIndex = 0x74;
            this.label1.Text = "Format :";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCategory.Font = new Font("Segoe UI", 8.25f);
            this.lblCategory.Location = new Point(0x17a, 0x26);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new Size(0x58, 0x1c);
            this.lblCategory.TabIndex = 0x6a;
            this.lblCategory.Text = "Type :";
            this.lblCategory.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCategory.Visible = false;
            this.txtCategory.CharacterCasing = CharacterCasing.Upper;
            this.txtCategory.CheckTextSearched = false;
            this.txtCategory.DisabledForeColor = Color.Empty;
            this.txtCategory.EmptyIsValid = true;
            this.txtCategory.FieldDisplay = "AccountName";
            this.txtCategory.FieldName = string.Empty;
            this.txtCategory.Font = new Font("Segoe UI", 8.25f);
            this.txtCategory.FoundIsValid = true;
            this.txtCategory.Location = new Point(0x1da, 0x2a);
            this.txtCategory.MaxLength = 0x20;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.OldValue = null;
            this.txtCategory.Size = new Size(100, 20);
            this.txtCategory.TabIndex = 4;
            this.txtCategory.TableName = "IV_Supplier";
            this.txtCategory.TextDisplay = this.txtCategoryDisplay;
            this.txtCategory.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCategory.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCategory.Value = resources.GetObject("txtCategory.Value");
            this.txtCategory.Visible = false;
            this.txtCategoryDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCategoryDisplay.BackColor = SystemColors.Control;
            this.txtCategoryDisplay.BorderStyle = BorderStyle.None;
            this.txtCategoryDisplay.CheckTextSearched = false;
            this.txtCategoryDisplay.DisabledForeColor = Color.Blue;
            this.txtCategoryDisplay.Enabled = false;
            this.txtCategoryDisplay.Font = new Font("Segoe UI", 8.25f);
            this.txtCategoryDisplay.ForeColor = Color.Blue;
            this.txtCategoryDisplay.Location = new Point(580, 46);
            this.txtCategoryDisplay.Name = "txtCategoryDisplay";
            this.txtCategoryDisplay.OldValue = null;
            this.txtCategoryDisplay.Size = new Size(0xe7, 13);
            this.txtCategoryDisplay.TabIndex = 110;
            this.txtCategoryDisplay.UserTextLength = EZInstance.TextControlLength.None;
            this.txtCategoryDisplay.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtCategoryDisplay.Value = resources.GetObject("txtCategoryDisplay.Value");
            this.txtCategoryDisplay.Visible = false;
            this.lblCustomer.Font = new Font("Segoe UI", 8.25f);
            this.lblCustomer.Location = new Point(0x17a, 70);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new Size(0x58, 0x1c);
            this.lblCustomer.TabIndex = 0x6a;
            this.lblCustomer.Text = "Customer :";
            this.lblCustomer.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCustomer.Visible = false;
            this.txtCustomer.CharacterCasing = CharacterCasing.Upper;
            this.txtCustomer.CheckTextSearched = false;
            this.txtCustomer.DisabledForeColor = Color.Empty;
            this.txtCustomer.EmptyIsValid = true;
            this.txtCustomer.FieldDisplay = "AccountName";
            this.txtCustomer.FieldName = string.Empty;
            this.txtCustomer.Font = new Font("Segoe UI", 8.25f);
            this.txtCustomer.FoundIsValid = true;
            this.txtCustomer.Location = new Point(0x1da, 0x4a);
            this.txtCustomer.MaxLength = 0x20;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.OldValue = null;
            this.txtCustomer.Size = new Size(100, 20);
            this.txtCustomer.TabIndex = 5;
            this.txtCustomer.TableName = "IV_Supplier";
            this.txtCustomer.TextDisplay = this.txtCustomerDisplay;
            this.txtCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomer.Value = resources.GetObject("txtCustomer.Value");
            this.txtCustomer.Visible = false;
            this.txtCustomerDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCustomerDisplay.BackColor = SystemColors.Control;
            this.txtCustomerDisplay.BorderStyle = BorderStyle.None;
            this.txtCustomerDisplay.CheckTextSearched = false;
            this.txtCustomerDisplay.DisabledForeColor = Color.Blue;
            this.txtCustomerDisplay.Enabled = false;
            this.txtCustomerDisplay.Font = new Font("Segoe UI", 8.25f);
            this.txtCustomerDisplay.ForeColor = Color.Blue;
            this.txtCustomerDisplay.Location = new Point(580, 78);
            this.txtCustomerDisplay.Name = "txtCustomerDisplay";
            this.txtCustomerDisplay.OldValue = null;
            this.txtCustomerDisplay.Size = new Size(0xe7, 13);
            this.txtCustomerDisplay.TabIndex = 110;
            this.txtCustomerDisplay.UserTextLength = EZInstance.TextControlLength.None;
            this.txtCustomerDisplay.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtCustomerDisplay.Value = resources.GetObject("txtCustomerDisplay.Value");
            this.txtCustomerDisplay.Visible = false;
            this.txtStoreDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtStoreDisplay.BackColor = SystemColors.Control;
            this.txtStoreDisplay.BorderStyle = BorderStyle.None;
            this.txtStoreDisplay.CheckTextSearched = false;
            this.txtStoreDisplay.DisabledForeColor = Color.Blue;
            this.txtStoreDisplay.Enabled = false;
            this.txtStoreDisplay.Font = new Font("Segoe UI", 8.25f);
            this.txtStoreDisplay.ForeColor = Color.Blue;
            this.txtStoreDisplay.Location = new Point(580, 14);
            this.txtStoreDisplay.Name = "txtStoreDisplay";
            this.txtStoreDisplay.OldValue = null;
            this.txtStoreDisplay.Size = new Size(0xe7, 13);
            this.txtStoreDisplay.TabIndex = 0x79;
            this.txtStoreDisplay.UserTextLength = EZInstance.TextControlLength.None;
            this.txtStoreDisplay.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtStoreDisplay.Value = resources.GetObject("txtStoreDisplay.Value");
            this.txtStoreDisplay.Visible = false;
            this.txtStore.CharacterCasing = CharacterCasing.Upper;
            this.txtStore.CheckTextSearched = false;
            this.txtStore.DisabledForeColor = Color.Empty;
            this.txtStore.EmptyIsValid = true;
            this.txtStore.FieldDisplay = "ItemName";
            this.txtStore.FieldName = string.Empty;
            this.txtStore.Font = new Font("Segoe UI", 8.25f);
            this.txtStore.FoundIsValid = true;
            this.txtStore.Location = new Point(0x1da, 10);
            this.txtStore.MaxLength = 0x20;
            this.txtStore.Name = "txtStore";
            this.txtStore.OldValue = null;
            this.txtStore.Size = new Size(100, 20);
            this.txtStore.TabIndex = 3;
            this.txtStore.TableName = "CS_Private";
            this.txtStore.TextDisplay = this.txtStoreDisplay;
            this.txtStore.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtStore.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtStore.Value = resources.GetObject("txtStore.Value");
            this.txtStore.Visible = false;
            this.lblStore.Font = new Font("Segoe UI", 8.25f);
            this.lblStore.Location = new Point(0x17a, 6);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new Size(0x58, 0x1c);
            this.lblStore.TabIndex = 120;
            this.lblStore.Text = "Store :";
            this.lblStore.TextAlign = ContentAlignment.MiddleLeft;
            this.lblStore.Visible = false;
            base.ClientSize = new Size(0x3ee, 0x2b0);
            base.CheckDetailMost = true;
            base.Name = "FormDataCheck";
            base.Controls.SetChildIndex(this.ReportContainer, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
