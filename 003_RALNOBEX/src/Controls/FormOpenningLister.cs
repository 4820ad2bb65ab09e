/*
 * Shows the rows of a DataTable in a read-only GridControl below a toolbar, and sends toolbar
 * clicks, shortcut keys, grid double-clicks and header right-clicks to protected virtual hooks
 * that derived forms override. The form works in one of two modes held by ViewDetailMost. In
 * master mode (false), opening a row shows a linked child lister and passes it the current row as
 * LocalParentRow. In detail mode (true), add and edit hand the table and the current row to a
 * FormOpenningEditor. Column setup and refresh share one lazily built GridStructureClass, and the
 * grid binds to LocalTable through a BindingSource, which OnSetPosition relies on.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System.Runtime.InteropServices;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// ClassName: FormOpenningLister
    /// 
    /// Description: Used as base form class to show information of specified table records.
    /// This form includes "toolstrip" , "main datagridview control" and "explorer bar" for searching text.
    /// </summary>
    public class FormOpenningLister : RALNOBEX.Controls.FormControl
    {
        #region MEMBER VARIABLES
        /// <summary>
        /// A parent lister's OnShowDetail sets this on its child, so in a child form it points back
        /// at the master list that opened it.
        /// </summary>
        private FormOpenningLister     LocalParentFormField;   /* store parent browser form */
        /// <summary>
        /// OnShowDetail dereferences this directly, so it must be set before anything reaches
        /// OnShowDetail. That includes the detail button, and in master mode Enter, double-click,
        /// F2, F3, F8 and the edit button.
        /// </summary>
        private FormOpenningLister     LocalChildFormField;    /* store child browser form */
        /// <summary>
        /// When this is null, OnAdd and OnEdit do nothing. Otherwise the same editor instance is
        /// reconfigured and shown again on each add or edit.
        /// </summary>
        private FormOpenningEditor     LocalFormEditorField;   /* store form editor class */
        
        /// <summary>
        /// This is the grid the whole form works through. The constructors point it at
        /// LocalDataGridBrowser before anything else reads it, and DynamicFontColors,
        /// LocalCurrentRow, OnSetPosition and the column structure all go through it.
        /// </summary>
        private GridControl LocalGridBrowserField;   /* The main field using for control grid data in the browser */
        private System.Data.DataTable  LocalTableField;
        private System.Data.DataRow    LocalParentRowField;
        /// <summary>
        /// These column descriptions are handed unchanged to GridStructureClass, both when columns
        /// are built and when the header right-click menu opens. This class never reads their
        /// contents itself.
        /// </summary>
        private object[][]             LocalColNamesField;

        /// <summary>
        /// CreateGridStructure builds this on first need and keeps it for the life of the form, so
        /// column setup, refresh and the header menu all share one instance bound to one grid.
        /// </summary>
        private GridStructureClass m_objGridStructure;
        /// <summary>
        /// This starts false to match the import button, which InitializeComponentFormLister hides.
        /// The ImportFromExcel setter only touches the button when the value changes.
        /// </summary>
        private bool LocalAllowImportFromExcel = false;

        /// <summary>
        /// These hold opaque values taken from the constructors. They are stored before columns are
        /// generated, so overrides of OnGenerateColumns and OnRefresh can already read them. This
        /// class never reads them itself.
        /// </summary>
        private object LocalUserDefined1 = null;
        private object LocalUserDefined2 = null;
        private object LocalUserDefined3 = null;

        /* Special member variables - don't allow user to set property
         * notice: not allow user to set value on these member variables in designer
         */
        private PublicClass.InterfaceLanguageFields LocalLanguageColumnsField = new PublicClass.InterfaceLanguageFields();

        /// <summary>
        /// This starts true, so passing true to a constructor leaves the ViewDetailMost setter body
        /// unrun and the toolbar as laid out. Only false flips the grid to parent mode and swaps
        /// the toolbar buttons.
        /// </summary>
        private bool LocalViewDetailMost = true;
        
        #endregion MEMBER VARIABLES
        
        #region CONSTRUCTORS
        /// <summary>
        /// Builds the controls and tooltips and binds the grid field, then builds the columns and
        /// loads the data at once. OnGenerateColumns and OnRefresh are virtual, so a derived
        /// override runs here before the body of the derived constructor has run.
        /// </summary>
        public FormOpenningLister()
        {
            /* Don't allow to add more code 'cause it's not inherits from the OnLoad of the base class */
            InitializeComponentFormLister();
            // The tooltips must be set after InitializeComponentFormLister, because that method
            // creates the buttons they are assigned to.
            InitializeLanguageStrip();
            DataGridBrowser = this.LocalDataGridBrowser;
            // With automatic generation off, binding a table adds no columns of its own. Only the
            // columns that GridStructureClass creates appear.
            DataGridBrowser.AutoGenerateColumns = false;
            
            /* Set DataGridColumns */
            this.OnGenerateColumns();

            /* Refresh data */
            this.OnRefresh();
        }

        /// <summary>
        /// With true, the form waits in detail mode and loads columns and data only when
        /// LocalParentRow is set, as a parent's OnShowDetail does. With false, the form becomes a
        /// master list and loads at once.
        /// </summary>
        public FormOpenningLister(bool pb_CheckDetailMost)
        {
            /* Don't allow to add more code 'cause it's not inherits from the OnLoad of the base class */
            InitializeComponentFormLister();
            InitializeLanguageStrip();
            DataGridBrowser = this.LocalDataGridBrowser;
            DataGridBrowser.AutoGenerateColumns = false;

            // This assignment goes through the property, so a false value also updates the grid's
            // IsParentBrowser flag and the toolbar buttons before the columns are built.
            this.ViewDetailMost = pb_CheckDetailMost;
            if (this.ViewDetailMost == false)
            {
                /* Set DataGridColumns */
                this.OnGenerateColumns();

                /* Refresh data */
                this.OnRefresh();
            }
        }

        /// <summary>
        /// Works like the one-flag constructor, but a true pb_WithoutParent loads columns and data
        /// immediately even in detail mode. LocalParentRow then stays null unless it is set later,
        /// and setting it later reloads again.
        /// </summary>
        public FormOpenningLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
        {
            /* Don't allow to add more code 'cause it's not inherits from the OnLoad of the base class */
            InitializeComponentFormLister();
            InitializeLanguageStrip();
            DataGridBrowser = this.LocalDataGridBrowser;
            DataGridBrowser.AutoGenerateColumns = false;

            this.ViewDetailMost = pb_CheckDetailMost;
            // Example: (true, true) loads now and again whenever LocalParentRow is set. (true,
            // false) loads only when LocalParentRow is set. (false, either) loads now.
            if (this.ViewDetailMost == false || pb_WithoutParent == true)
            {
                /* Set DataGridColumns */
                this.OnGenerateColumns();

                /* Refresh data */
                this.OnRefresh();
            }
        }


        /// <summary>
        /// Same as the one-flag constructor, except that the three opaque values are stored first,
        /// so any override of OnGenerateColumns or OnRefresh can use them.
        /// </summary>
        public FormOpenningLister(bool pb_CheckDetailMost, object poUserDefined1, object poUserDefined2, object poUserDefined3)
        {
            /* Don't allow to add more code 'cause it's not inherits from the OnLoad of the base class */
            InitializeComponentFormLister();
            InitializeLanguageStrip();
            DataGridBrowser = this.LocalDataGridBrowser;
            DataGridBrowser.AutoGenerateColumns = false;

            this.ViewDetailMost = pb_CheckDetailMost;
            this.UserDefined1 = poUserDefined1;
            this.UserDefined2 = poUserDefined2;
            this.UserDefined3 = poUserDefined3;
            if (this.ViewDetailMost == false)
            {
                /* Set DataGridColumns */
                this.OnGenerateColumns();

                /* Refresh data */
                this.OnRefresh();
            }
        }

        /// <summary>
        /// Combines the pb_WithoutParent rule with the three stored values. The values are stored
        /// before the load decision, so they are in place even when loading waits for
        /// LocalParentRow.
        /// </summary>
        public FormOpenningLister(bool pb_CheckDetailMost, bool pb_WithoutParent, object pd_UserDefined1, object pd_UserDefined2, object ps_UserDefined3)
        {
            /* Don't allow to add more code 'cause it's not inherits from the OnLoad of the base class */
            InitializeComponentFormLister();
            InitializeLanguageStrip();
            DataGridBrowser = this.LocalDataGridBrowser;
            DataGridBrowser.AutoGenerateColumns = false;

            this.ViewDetailMost = pb_CheckDetailMost;
            this.UserDefined1   = pd_UserDefined1;
            this.UserDefined2   = pd_UserDefined2;
            this.UserDefined3   = ps_UserDefined3;
            if (this.ViewDetailMost == false || pb_WithoutParent == true)
            {
                /* Set DataGridColumns */
                this.OnGenerateColumns();

                /* Refresh data */
                this.OnRefresh();
            }
        }
        
        #endregion CONSTRUCTORS
        
        #region PROPERTIES
        /// <summary>
        /// Replaces the designer tooltips of most toolbar buttons with text that EZInstance looks
        /// up by numeric key. The refresh button, the import button and the search box keep the
        /// text given in InitializeComponentFormLister.
        /// </summary>
        private void InitializeLanguageStrip()
        {
            tsbtnPropertyDetail.ToolTipText     = EZInstance.GetTextString(306);
            tsbtnAdd.ToolTipText                = EZInstance.GetTextString(256);
            tsbtnEdit.ToolTipText               = EZInstance.GetTextString(294);
            tsbtnDelete.ToolTipText             = EZInstance.GetTextString(295);
            tsbtnFind.ToolTipText               = EZInstance.GetTextString(307);               /* ToolTipText: Finding(Ctrl+F)           */
            // This tooltip joins two looked-up strings with nothing between them. OnSum starts its
            // message with the same first string.
            tsbtnSum.ToolTipText                = EZInstance.GetTextString(21) + EZInstance.GetTextString(478);
            tsbtnExportToExcel.ToolTipText      = EZInstance.GetTextString(1552);
            tsbtnPrintPreview.ToolTipText       = EZInstance.GetTextString(259);               /* ToolTipText: Print Preview(Ctrl+F7)    */
            tsbtnPrint.ToolTipText              = EZInstance.GetTextString(260);               /* ToolTipText: Print(F7)                 */
            tsbtnExit.ToolTipText               = EZInstance.GetTextString(262);
        }

        /// <summary>
        /// Cell contents different according to the value saved in Grid's cell
        /// </summary>
        [Description("The condition to set font color for DataGridViewRow.")]
        [Category("Dynamic DataGridViewRow Style")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        public PublicClass.DynamicFontColors DynamicFontColors
        {
            // This forwards to the grid, so it only works once DataGridBrowser is assigned. Every
            // constructor assigns it right after building the controls and tooltips.
            get { return this.DataGridBrowser.DynamicFontColors; }
            set { this.DataGridBrowser.DynamicFontColors = value; }
        }

        [Browsable(false)]
        public FormOpenningLister LocalParentForm
        {
            get { return LocalParentFormField; }
            set { LocalParentFormField = value; }
        }

        [Browsable(false)]
        public FormOpenningLister LocalChildForm
        {
            get { return LocalChildFormField; }
            set { LocalChildFormField = value; }
        }

        [Browsable(false)]
        [Category("Browser properties")]
        public FormOpenningEditor LocalFormEditor
        {
            get { return LocalFormEditorField; }
            set { LocalFormEditorField = value; }
        }
        
        [Browsable(false)]
        public GridControl DataGridBrowser
        {
            get { return LocalGridBrowserField; }
            // Only a grid that differs by reference is stored. Assigning the same grid again
            // changes nothing.
            set
            {
                if (LocalGridBrowserField != value)
                {
                    LocalGridBrowserField = value;
                }
            }
        }

        [Browsable(false)]
        public DataTable LocalTable
        {
            get { return LocalTableField; }
               /* Table data that is showing up in grid will be refresh by default when you set this property */
            set
            {
                if (LocalTableField != value)
                {
                    // A new BindingSource is created on each change. OnSetPosition and
                    // LocalCurrentRow both depend on the grid being bound this way.
                    LocalTableField = value;
                    // The grid binds through a BindingSource over the table itself, with no
                    // DataMember. Assigning the same table again does not rebind.
                    this.DataGridBrowser.DataSource = new BindingSource(LocalTable, string.Empty);
                }
            }
        }
        
        [Browsable(false)]
        public DataRow LocalParentRow
        {
            get { return LocalParentRowField; }
            set 
            { 
                // The row is stored on every assignment, even when it is the same row. In detail
                // mode each assignment also rebuilds the columns and reloads the data, with the
                // new row already in place. In master mode the value is only kept.
                LocalParentRowField = value;
                if (this.ViewDetailMost == true)
                {
                    /* Set DataGridColumns */
                    this.OnGenerateColumns();

                    /* Refresh data */
                    this.OnRefresh();
                }
            }
        }

        /// <summary>
        /// Feeling liking local current row of the local datagridbrowser control
        /// </summary>
        [Browsable(false)]
        public DataRow LocalCurrentRow
        {
            get { 
                // Returns null in three cases: the grid is empty, there is no current row, or the
                // current row has no bound item. Otherwise the bound item is a DataRowView,
                // because the grid is bound through a BindingSource over a DataTable, and its
                // DataRow is returned.
                if ((DataGridBrowser.Rows.Count <= 0) || (DataGridBrowser.CurrentRow == null) || (DataGridBrowser.CurrentRow.DataBoundItem == null))
                    return null;
                else
                    return  ((DataRowView)
                        (DataGridBrowser.CurrentRow.DataBoundItem)).Row;
            }
        }

        [Browsable(false)]
        public object[][] LocalColNames
        {
            get { return LocalColNamesField; }
            set { LocalColNamesField = value; }
        }

        /// <summary>
        /// Creates the single GridStructureClass for this form on first use. It captures
        /// DataGridBrowser at that moment, so the grid must be assigned before the first refresh,
        /// column build or header menu.
        /// </summary>
        private GridStructureClass CreateGridStructure()
        {
            if (m_objGridStructure is null)
            {
                m_objGridStructure  = new GridStructureClass(this, this.DataGridBrowser, true);
            }
            return m_objGridStructure;
        }

        /// <summary>
        /// DataSource for base datagridview control which used to change language columns
        /// </summary>
        [Description("Dynamic columns whether show or not show.")]
        [Category("Dynamic DataGridViewColumn Style")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public PublicClass.InterfaceLanguageFields DynamicLanguageColumns
        {
            // This is passed to the header right-click menu together with the table. It starts as
            // a fresh instance rather than null.
            get { return LocalLanguageColumnsField; }
            set { LocalLanguageColumnsField = value; }
        }

        /* Don't allow user (programer) to set this property on designer */
        private bool ViewDetailMost
        {
            get { return this.LocalViewDetailMost; }
            // Acts only on a change. False means master mode: the grid is marked as a parent
            // browser, the detail button and its separator appear, and add, edit, delete and their
            // separator are hidden. True reverses each of these.
            set 
            {
                if (this.LocalViewDetailMost != value)
                {
                    this.LocalViewDetailMost                  = value;
                    this.LocalDataGridBrowser.IsParentBrowser = !value;

                    /* Enable or disable some button on toolbar according to viewdetailmost whether true or not */
                    tsbtnPropertyDetail.Visible               = !this.LocalViewDetailMost;
                    toolStripSeparator7.Visible               = !this.LocalViewDetailMost;

                    tsbtnAdd.Visible                          = this.LocalViewDetailMost;
                    tsbtnEdit.Visible                         = this.LocalViewDetailMost;
                    tsbtnDelete.Visible                       = this.LocalViewDetailMost;
                    toolStripSeparator1.Visible               = this.LocalViewDetailMost;
                }
            }
        }

        [Browsable(true)]
        [DefaultValue(false)]
        public bool ImportFromExcel
        {
            get { return LocalAllowImportFromExcel; }
            // Shows or hides the import button. That button only calls OnImport, which does
            // nothing unless a derived form overrides it.
            set
            {
                /* Make sure that is not duplicated value input */
                if (LocalAllowImportFromExcel != value)
                {
                    LocalAllowImportFromExcel  = value;
                    tsbtnImportFromExcel.Visible = LocalAllowImportFromExcel;
                }
            }
        }

        /// <summary>
        /// These three return whatever the constructors or callers stored; nothing else in this
        /// class reads them.
        /// </summary>
        [Browsable(false)]
        public object UserDefined1
        {
            get { return LocalUserDefined1; }
            set { LocalUserDefined1 = value; }
        }

        [Browsable(false)]
        public object UserDefined2
        {
            get { return LocalUserDefined2; }
            set { LocalUserDefined2 = value; }
        }

        [Browsable(false)]
        public object UserDefined3
        {
            get { return LocalUserDefined3; }
            set { LocalUserDefined3 = value; }
        }
        #endregion PROPERTIES

        #region METHODS
        
        #region PAINT
        /// <summary>
        /// Freezes the column widths on the first paint. While auto-sizing is on, it measures the
        /// widths with DisplayedCells, turns auto-sizing off, then writes the measured widths back
        /// as fixed widths. The mode is now None, so later paints skip this block until something
        /// turns auto-sizing back on.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            /* Auto Resize Columns, except constant column */
            if (this.DataGridBrowser.Visible && this.DataGridBrowser.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.None)
            {
                // The widths are keyed by column index and stored as boxed ints, so the later
                // (int) cast unboxes them. Example: measured widths of 80, 140 and 60 for three
                // columns are written back as 80, 140 and 60 once the mode is None.
                Hashtable hstColumns = new Hashtable();
                
                /* Get the current width with option autosizemode itself */
                DataGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                for (int i = 0; i < DataGridBrowser.Columns.Count; i++)
                {
                    hstColumns.Add(i, DataGridBrowser.Columns[i].Width);
                }

                /* Keep the last width size and set the autosizemode that is none*/
                DataGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

                /* Reset the width with the width at the first time when this form is not openned */
                for (int i = 0; i < DataGridBrowser.Columns.Count; i++)
                {
                    DataGridBrowser.Columns[i].Width = (int)hstColumns[i];
                }
            }
        }
        #endregion PAINT

        #region ACTION
        /// <summary>
        /// Rebuilds the grid columns against LocalTable through the shared GridStructureClass. It
        /// is called by the constructors that load immediately, by the LocalParentRow setter in
        /// detail mode, by Ctrl+Enter and by the refresh button.
        /// </summary>
        protected virtual void OnRefresh()
        {
            CreateGridStructure().ResetDataGridColumns(LocalTable, true);
        }
        
        /* Insert record to database */
        protected virtual void OnAdd()
        {
            // Does nothing when there is no editor. Otherwise the editor is pointed back at this
            // lister, flagged as new, and given the table and the current row, which is null when
            // the grid is empty. All of this is set before Show, so the editor has it when it
            // opens.
            if (this.LocalFormEditor != null)
            {
                this.LocalFormEditor.LocalFormLister = this;
                this.LocalFormEditor.NewChecked = true;
                this.LocalFormEditor.LocalTable = this.LocalTable;
                this.LocalFormEditor.LocalCurrentRow = this.LocalCurrentRow;
                this.LocalFormEditor.Show();
            }
        }

        /* Update current record data to database */
        protected virtual void OnEdit()
        {
            // Editing needs at least one row. Unlike OnAdd, a missing or empty table stops here
            // before the editor is touched.
            if (LocalTable == null || LocalTable.Rows.Count == 0)
                return;

            if (LocalFormEditor != null)
            {
                this.LocalFormEditor.LocalFormLister = this;
                // False marks edit mode. Apart from the row check above, this is the only
                // difference from OnAdd.
                this.LocalFormEditor.NewChecked = false;
                this.LocalFormEditor.LocalTable = this.LocalTable; 
                this.LocalFormEditor.LocalCurrentRow = this.LocalCurrentRow;
                this.LocalFormEditor.Show();
            }
        }
           
        /// <summary>
        /// Import, delete, find and print are empty hooks in this class, and derived forms supply
        /// their behavior.
        /// </summary>
        protected virtual void OnImport()
        {

        }
        
        protected virtual void OnDelete()
        {
        }

        protected virtual void OnFind()
        {
        }

        /// <summary>
        /// Shows a total in a message box, working on ActiveGridBrowser rather than
        /// DataGridBrowser. It returns with no output when there is no grid or no current cell. It
        /// also returns when a single cell is selected and the current cell's type is not Int16,
        /// Int32, Int64, Decimal or Double, compared by full type name.
        /// </summary>
        protected virtual void OnSum()
        {
            if ((ActiveGridBrowser == null || ActiveGridBrowser.CurrentCell == null) ||
                (ActiveGridBrowser.SelectedCells.Count == 1 && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int32" && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Decimal" && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int64" && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int16" && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Double" && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int64"))
                return;

            decimal decSum = new decimal(0);

            // This is the number of decimal places for the currency format. It is 0 unless the
            // current cell's column is a NumericColumn, in which case that column's
            // NumericScaleOnFocus is used.
            int numericScale = 0;
            if ((ActiveGridBrowser.Columns[ActiveGridBrowser.CurrentCell.ColumnIndex] as DataGridViewColumn) is NumericColumn)
            {
                NumericColumn Dc = ((DataGridViewColumn)(ActiveGridBrowser.Columns[ActiveGridBrowser.CurrentCell.ColumnIndex])) as NumericColumn;
                numericScale = Dc.NumericScaleOnFocus;
            }

            // With exactly one cell selected, the whole column of the current cell is summed over
            // every row, skipping DBNull. The column type was already checked above. Example: a
            // column holding 10, DBNull and 5 gives 15.
            if (ActiveGridBrowser.SelectedCells.Count == 1)
            {
                for (int i = 0; i < ActiveGridBrowser.Rows.Count; i++)
                {
                    /* Get cell of the current row */
                    DataGridViewCell cell = (DataGridViewCell)ActiveGridBrowser[ActiveGridBrowser.CurrentCell.ColumnIndex, i];

                    /* Check value whether is null or not null */
                    if (!cell.Value.Equals(DBNull.Value))
                    {
                        decSum = decSum + Convert.ToDecimal(cell.Value);
                    }
                }
            }
            else
            {
                // With several cells selected, only those cells count, and each is checked on its
                // own, so DBNull cells and non-numeric cells are skipped. Example: 10, 2.5, a text
                // cell and a DBNull cell give 12.5.
                foreach (DataGridViewCell cell in ActiveGridBrowser.SelectedCells)
                {
                    /* Check value whether is null or not null */
                    if (!cell.Value.Equals(DBNull.Value))
                    {
                        /* Check datatype of the cell is numeric or not */
                        if (cell.ValueType.ToString() == "System.Int32" || cell.ValueType.ToString() == "System.Decimal" || cell.ValueType.ToString() == "System.Int64" || cell.ValueType.ToString() == "System.Int16" || cell.ValueType.ToString() == "System.Double" || cell.ValueType.ToString() == "System.Int64")
                        {
                            decSum = decSum + Convert.ToDecimal(cell.Value);
                        }
                    } 
                }
            }

            // Formats the total with the currency specifier, the scale from above and the current
            // culture. Example: 12.5 with scale 2 uses format C2 and shows two decimals, while
            // scale 0 shows none. The caption is EZInstance.SoftwareName.
            MessageBox.Show(EZInstance.GetTextString(21) + EZInstance.GetTextString(2093) + decSum.ToString("C" + numericScale.ToString()), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected virtual void OnPrint(bool pb_Printed)
        {

        }

        /// <summary>
        /// Builds the grid columns from LocalColNames through the shared GridStructureClass. Every
        /// caller in this class calls OnRefresh right after this.
        /// </summary>
        protected virtual void OnGenerateColumns()
        {
            CreateGridStructure().InitDataGridColumns(0, LocalColNames, null, null);
        }

        /// <summary>
        /// Opens the child lister for the current row. LocalParentForm is set first, so the link
        /// back to this form is already in place when the LocalParentRow assignment makes a
        /// detail-mode child reload. The same child instance is reused and reloaded each time, and
        /// it receives null when there is no current row.
        /// </summary>
        protected virtual void OnShowDetail()
        {
            LocalChildForm.LocalParentForm = this;
            LocalChildForm.LocalParentRow = LocalCurrentRow;
            LocalChildForm.Show();
        }

        /// <summary>
        /// Set focus onto cell which has data which same searched text. 
        /// Ex: base.OnSetPosition("IDTERM", 1568);
        /// </summary>
        /// <param name="ps_FieldName">Fieldname which content necessary value</param>
        /// <param name="ps_SearchedText">Value which is necessary</param>
        [Browsable(false)]
        public void OnSetPosition(string ps_FieldName, object ps_SearchedText)
        {
            /* Check whether local table is not null */
            if (this.LocalTable == null)
                return;

            int index = 0;

            // This cast relies on DataSource having been set by the LocalTable setter, which wraps
            // the table in a BindingSource.
            BindingSource oBindingSource = DataGridBrowser.DataSource as BindingSource;
            // Find returns the index of the first matching row, or -1 when nothing matches. A miss
            // leaves the position unchanged.
            index = oBindingSource.Find(ps_FieldName, ps_SearchedText);

            if (index >= 0)
            {
                // Setting Position to its current value raises no change. So for a match at index
                // 0, the position first goes to the last row and then back to 0. Example: with 40
                // rows it moves to 39, then to 0. With one row, both steps target 0.
                if (index == 0)
                {
                    oBindingSource.Position = oBindingSource.Count - 1;
                    oBindingSource.Position = index;
                }
                else
                {
                    oBindingSource.Position = index;
                }
            }
        }
        #endregion ACTION

        #region KEYBOARD PROCESSING
        /// <summary>
        /// Handles shortcuts before the focused control sees them. Returning true consumes the key,
        /// and a break hands it to the base form. The F2, F3 and F8 cases check only whether the
        /// matching button is enabled, not whether it is visible. So in master mode these keys
        /// still fire while their buttons are hidden, and they open the detail form instead.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                /* Refresh (Ctrl + Enter) */
                case Keys.Control | Keys.Enter :
                    if (this.tsbtnRefresh.Enabled == true)
                    {
                        /* Execute Refresh method */
                        this.OnRefresh();

                        return true;
                    }
                    break;

                /* Search text */
                case Keys.F4:
                {
                    // F4 always moves focus to the toolbar search box and always consumes the key.
                    this.tstbxTextSearch.Focus();

                    return true;
                }
                
                /* Add */
                case Keys.F2:
                    if (this.tsbtnAdd.Enabled == true)
                    {
                        /* Check whether visibility is false, perform to show detail data */
                        if (this.ViewDetailMost == true)
                        {
                            /* Execute Add method */
                            this.OnAdd();
                        }
                        else
                        {
                            this.OnShowDetail();
                        }
                        
                        return true;
                    }
                    break;

                /* Edit */
                case Keys.F3:
                    if (this.tsbtnEdit.Enabled == true)
                    {
                        /* Check whether visibility is false, perform to show detail data */
                        if (this.ViewDetailMost == true)
                        {
                            /* Execute Edit method */
                            this.OnEdit();
                        }
                        else
                        {
                            this.OnShowDetail();
                        }
                        
                        return true;
                    }
                    break;
                
                /* Delete */
                case Keys.F8:
                    if (this.tsbtnDelete.Enabled == true)
                    {
                        /* Check whether visibility is false, perform to show detail data */
                        if (this.ViewDetailMost == true)
                        {
                            /* Execute Delete method */
                            this.OnDelete();
                        }
                        else
                        {
                            this.OnShowDetail();
                        }
                        
                        return true;
                    }
                    break;

                /* Enter */
                case Keys.Enter:
                    // Enter is taken only in master mode. In detail mode it goes on to the base
                    // form.
                    if (this.ViewDetailMost == false)
                        {
                            this.OnShowDetail();

                            return true;
                        }
                break;

                /* Finding (Ctrl + F) */
                case Keys.Control | Keys.F :
                    if (this.tsbtnFind.Enabled == true)
                    {
                        /* Execute Find method */
                        this.OnFind();

                        return true;
                    }
                    break;

                /* Print (has visibility) (F7) */
                case Keys.F7 :
                    if (this.tsbtnPrint.Enabled == true)
                    {
                        /* Execute Print method  without event to show Print Review Forms*/
                        this.OnPrint(true);

                        return true;
                    }
                    break;

                /* Print Preview (Ctrl + F7) */
                case Keys.Control | Keys.F7:
                    if (this.tsbtnPrintPreview.Enabled == true)
                    {
                        /* Execute Print Preview method with event to show Print Review Forms*/
                        this.OnPrint(false);

                        return true;
                    }
                    break;

                /* Export To Excel (Ctrl + F5) */
                case Keys.Control | Keys.F5 :
                    // Export and sum also require their buttons to be visible. They run through
                    // PerformClick, so the same handler as the toolbar click is used.
                    if (this.tsbtnExportToExcel.Visible == true && this.tsbtnExportToExcel.Enabled == true)
                    {
                        /* Execute Export To Excel method with event to show Export Excel Forms*/
                        this.tsbtnExportToExcel.PerformClick();
                        return true;
                    }
                    break;

                /* Sum (Shift + F3) */
                case Keys.Shift | Keys.F3 :
                    if (this.tsbtnSum.Visible == true && this.tsbtnSum.Enabled == true)
                    {
                        /* Execute Sum method */
                        this.tsbtnSum.PerformClick();
                        return true;
                    }
                    break;

               // Escape closes the form whatever its mode or button states.
               case Keys.Escape :
                    this.Close();
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion KEYBOARD PROCESSING

        #region EVENT
        
        #region MENU, TOOLBAR EVENT
        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            /* Execute Refresh method */
            this.OnRefresh();        
        }

        private void tsbtnDetail_Click(object sender, EventArgs e)
        {
            /* Execute Show Detail method */
            this.OnShowDetail();
        }

        /// <summary>
        /// The add and delete buttons call their hooks without checking the mode. Those buttons are
        /// visible only in detail mode, while the edit button below chooses its action by mode.
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            /* Execute Add method */
            this.OnAdd();
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            /* Check whether visibility is false, perform to show detail data */
            if (this.ViewDetailMost == true)
            {
                /* Execute Edit method */
                this.OnEdit();
            }
            else
            {
                this.OnShowDetail();
            }
        }

        private void tsbtnImportFromExcel_Click(object sender, EventArgs e)
        {
            /* Execute import method */
            this.OnImport();
        }

        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            /* Execute Delete method */
            this.OnDelete();
        }

        private void tsbtnFind_Click(object sender, EventArgs e)
        {
            /* Execute Find method */
            this.OnFind();
        }

        private void tsbtnSum_Click(object sender, EventArgs e)
        {
            /* Execute tsbtnSum method */
            this.OnSum();
        }

        /// <summary>
        /// Creates a new export form on every click, passing this form's title and the grid, and
        /// shows it without blocking this form.
        /// </summary>
        private void tsbtnExportToExcel_Click(object sender, EventArgs e)
        {
            /* Show export to Excel form */
            FormExportToExcel exporter = new FormExportToExcel(this.Text,this.DataGridBrowser);
            exporter.Show();
        }

        private void tsbtnPrintPreview_Click(object sender, EventArgs e)
        {
            /* Execute Print method */
            this.OnPrint(false);
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            /* Execute Print method */
            this.OnPrint(true);
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            /* Execute Close method */
            this.Close();
        }

        #endregion MENU, TOOLBAR EVENT

        #region GRID EVENT
        /* Allow to open window setting columns of local datagridview which has right button mouse */
        private void LocalDataGridBrowser_MouseClick(object sender, MouseEventArgs e)
        {
            /* Allow to do on empty data table */
            if (this.LocalTable == null || this.LocalTable.Rows.Count <= 0)
                return;

            /* Check conditions that has user has right button mouse on header columns */
            if (DataGridBrowser.HitTest(e.X, e.Y).RowIndex == -1 && DataGridBrowser.HitTest(e.X, e.Y).ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                // A right-click on a column header opens the column settings menu at the click
                // point, for the clicked column. A header hit has row -1 and a column other than
                // -1; the top-left corner has both -1 and is excluded. The menu receives the
                // shared column list, the table and the language columns. Nothing happens while
                // the table is null or empty.
                this.CreateGridStructure().Show(new Point(e.X, e.Y), 0, LocalColNames, null, null, DataGridBrowser.Columns[DataGridBrowser.HitTest(e.X, e.Y).ColumnIndex], LocalTable, this.DynamicLanguageColumns);
            }
        }


        /* Allow to show child form which has double click */
        private void LocalDataGridBrowser_CellMouseDoubleClick(object sender, MouseEventArgs e)
        {               
            /* Check mouse double click because it's sub method of the ProcessCmdKey method */
            if (DataGridBrowser.HitTest(e.X, e.Y).RowIndex > -1 && e.Button == MouseButtons.Left)
            {
                /* Check whether visibility is false, perform to show detail data */
                if (this.ViewDetailMost == true)
                {
                    /* Execute Edit method */
                    this.OnEdit();
                }
                else
                {
                    // Only left double-clicks on a data row count, because the header row has
                    // index -1. Detail mode edits and master mode opens the child. The handler is
                    // wired to MouseDoubleClick, so it gets plain coordinates and runs its own hit
                    // test.
                    this.OnShowDetail();
                }
            }
        }
        #endregion GRID EVENT

        #endregion EVENT
        
        #region DISPOSE
        /// <summary>
        /// Disposes the components container only when disposing is true and the container exists,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion DISPOSE
        #endregion METHODS

        #region DECLARE DESIGNER

         #region CONFIGURATION

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip ToolStripBrowser;
        private System.Windows.Forms.ToolStripButton tsbtnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnAdd;
        private System.Windows.Forms.ToolStripButton tsbtnPropertyDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private TbarSearch tstbxTextSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbtnSum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbtnExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbtnPrintPreview;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripButton tsbtnExit;
        /// <summary>
        /// This is the grid instance created in InitializeComponentFormLister. The constructors
        /// copy it into DataGridBrowser, which every other member uses.
        /// </summary>
        private GridControl LocalDataGridBrowser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripButton tsbtnDelete;
        private System.Windows.Forms.ToolStripButton tsbtnImportFromExcel;


        /// <summary>
        /// Creates every toolbar item and the grid, sets them up, wires their events and adds them
        /// to the form. Each constructor calls this first, and all later setup depends on the
        /// objects it creates.
        /// </summary>
        private void InitializeComponentFormLister()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenningLister));
            this.ToolStripBrowser = new System.Windows.Forms.ToolStrip();
            this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPropertyDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnImportFromExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tstbxTextSearch = new RALNOBEX.Controls.TbarSearch();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSum = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.LocalDataGridBrowser = new RALNOBEX.Controls.GridControl();
            // Layout and grid initialization are suspended while the properties below are set, and
            // resumed at the end so the settings take effect as one batch.
            this.ToolStripBrowser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocalDataGridBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // ToolStripBrowser
            // 
            this.ToolStripBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnRefresh,
            this.toolStripSeparator2,
            this.tsbtnPropertyDetail,
            this.toolStripSeparator7,
            this.tsbtnImportFromExcel,
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsbtnDelete,
            this.toolStripSeparator1,
            this.tstbxTextSearch,
            this.toolStripSeparator3,
            this.tsbtnFind,
            this.toolStripSeparator4,
            this.tsbtnSum,
            this.toolStripSeparator5,
            this.tsbtnExportToExcel,
            this.tsbtnPrintPreview,
            this.tsbtnPrint,
            this.toolStripSeparator6,
            this.tsbtnExit});
            // The item array above sets the toolbar order from left to right. The strip is 25
            // pixels high at the top, matching the grid's top offset of 25.
            this.ToolStripBrowser.Location = new System.Drawing.Point(0, 0);
            this.ToolStripBrowser.Name = "ToolStripBrowser";
            this.ToolStripBrowser.Size = new System.Drawing.Size(794, 25);
            this.ToolStripBrowser.TabIndex = 0;
            this.ToolStripBrowser.Text = "ToolStripBrowser";
            // 
            // tsbtnRefresh
            // 
            this.tsbtnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // The refresh and add images come from this form's resource file, while the other
            // buttons take their images from Resources2.
            this.tsbtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRefresh.Image")));
            this.tsbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRefresh.Name = "tsbtnRefresh";
            this.tsbtnRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsbtnRefresh.Text = "toolStripButton1";
            this.tsbtnRefresh.ToolTipText = "Làm mới (Ctrl + BackSpace)";
            this.tsbtnRefresh.Click += new System.EventHandler(this.tsbtnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnPropertyDetail
            // 
            this.tsbtnPropertyDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPropertyDetail.Image = ((System.Drawing.Image)(Resources2.PropertyDetail));
            this.tsbtnPropertyDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPropertyDetail.Name = "tsbtnPropertyDetail";
            this.tsbtnPropertyDetail.Size = new System.Drawing.Size(23, 22);
            this.tsbtnPropertyDetail.Text = "toolStripButton1";
            this.tsbtnPropertyDetail.ToolTipText = "Quản lý chi tiết";
            // Hidden by default to match detail mode, the initial value of LocalViewDetailMost.
            // The ViewDetailMost setter shows it when the form becomes a master list.
            this.tsbtnPropertyDetail.Visible = false;
            this.tsbtnPropertyDetail.Click += new System.EventHandler(this.tsbtnDetail_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator7.Visible = false;
            // 
            // tsbtnImportFromExcel
            // 
            this.tsbtnImportFromExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnImportFromExcel.Image = ((System.Drawing.Image)(Resources2.ImportFromExcel));
            this.tsbtnImportFromExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnImportFromExcel.Name = "tsbtnImportFromExcel";
            this.tsbtnImportFromExcel.Size = new System.Drawing.Size(23, 22);
            this.tsbtnImportFromExcel.Text = "Import from excel";
            this.tsbtnImportFromExcel.ToolTipText = "Import from excel";
            // Stays hidden until ImportFromExcel is set to true.
            this.tsbtnImportFromExcel.Visible = false;
            this.tsbtnImportFromExcel.Click += new System.EventHandler(this.tsbtnImportFromExcel_Click);
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAdd.Image")));
            this.tsbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new System.Drawing.Size(23, 22);
            this.tsbtnAdd.Text = "toolStripButton1";
            this.tsbtnAdd.ToolTipText = "Thêm mới (F2)";
            this.tsbtnAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnEdit.Image = ((System.Drawing.Image)(Resources2.Edit));
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(23, 22);
            this.tsbtnEdit.Text = "toolStripButton1";
            this.tsbtnEdit.ToolTipText = "Chỉnh sửa (F3)";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnDelete
            // 
            this.tsbtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDelete.Image = ((System.Drawing.Image)(Resources2.Delete));
            this.tsbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDelete.Name = "tsbtnDelete";
            this.tsbtnDelete.Size = new System.Drawing.Size(23, 22);
            this.tsbtnDelete.Text = "toolStripButton1";
            this.tsbtnDelete.ToolTipText = "Xóa (F8)";
            this.tsbtnDelete.Click += new System.EventHandler(this.tsbtnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tstbxTextSearch
            // 
            this.tstbxTextSearch.Name = "tstbxTextSearch";
            this.tstbxTextSearch.Size = new System.Drawing.Size(100, 25);
            // This is the initial text of the search box. Nothing in this class reads or changes
            // it afterwards.
            this.tstbxTextSearch.Text = "Source ID?";
            this.tstbxTextSearch.ToolTipText = "Nhập thông tin tìm kiếm (F4)";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnFind
            // 
            this.tsbtnFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFind.Image = ((System.Drawing.Image)(Resources2.Find));
            this.tsbtnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFind.Name = "tsbtnFind";
            this.tsbtnFind.Size = new System.Drawing.Size(23, 22);
            this.tsbtnFind.Text = "toolStripButton1";
            this.tsbtnFind.ToolTipText = "Tìm kiếm (Ctrl + F)";
            this.tsbtnFind.Click += new System.EventHandler(this.tsbtnFind_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnSum
            // 
            this.tsbtnSum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSum.Image = ((System.Drawing.Image)(Resources2.Sum));
            this.tsbtnSum.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSum.Name = "tsbtnSum";
            this.tsbtnSum.Size = new System.Drawing.Size(23, 22);
            this.tsbtnSum.Text = "toolStripButton1";
            this.tsbtnSum.ToolTipText = "Tổng cộng các ô được chọn";
            this.tsbtnSum.Click += new System.EventHandler(this.tsbtnSum_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnExportToExcel
            // 
            this.tsbtnExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnExportToExcel.Image = ((System.Drawing.Image)(Resources2.ExportToExcel));
            this.tsbtnExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExportToExcel.Name = "tsbtnExportToExcel";
            this.tsbtnExportToExcel.Size = new System.Drawing.Size(23, 22);
            this.tsbtnExportToExcel.Text = "toolStripButton1";
            this.tsbtnExportToExcel.ToolTipText = "In Excel";
            this.tsbtnExportToExcel.Click += new System.EventHandler(this.tsbtnExportToExcel_Click);
            // 
            // tsbtnPrintPreview
            // 
            this.tsbtnPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPrintPreview.Image = ((System.Drawing.Image)(Resources2.PrintPreview));
            this.tsbtnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrintPreview.Name = "tsbtnPrintPreview";
            this.tsbtnPrintPreview.Size = new System.Drawing.Size(23, 22);
            this.tsbtnPrintPreview.Text = "toolStripButton1";
            this.tsbtnPrintPreview.ToolTipText = "Xem trước bản in (Ctrl + F7)";
            this.tsbtnPrintPreview.Click += new System.EventHandler(this.tsbtnPrintPreview_Click);
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPrint.Image = ((System.Drawing.Image)(Resources2.Print));
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(23, 22);
            this.tsbtnPrint.Text = "toolStripButton1";
            this.tsbtnPrint.ToolTipText = "Print (F7)";
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnExit.Image = ((System.Drawing.Image)(Resources2.Exit));
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(23, 22);
            this.tsbtnExit.Text = "toolStripButton1";
            this.tsbtnExit.ToolTipText = "Thoát (Esc)";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // LocalDataGridBrowser
            // 
            this.LocalDataGridBrowser.AllowUserToAddRows = false;
            this.LocalDataGridBrowser.AllowUserToDeleteRows = false;
            // Starting with DisplayedCells is what lets OnPaint measure the column widths and then
            // freeze them on the first paint.
            this.LocalDataGridBrowser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.LocalDataGridBrowser.CheckColor = false;
            this.LocalDataGridBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.LocalDataGridBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocalDataGridBrowser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocalDataGridBrowser.FullRowSelect = true;
            // Starts false to match detail mode. The ViewDetailMost setter later sets it to the
            // opposite of the mode.
            this.LocalDataGridBrowser.IsParentBrowser = false;
            this.LocalDataGridBrowser.Location = new System.Drawing.Point(0, 25);
            this.LocalDataGridBrowser.Name = "LocalDataGridBrowser";
            this.LocalDataGridBrowser.ReadOnly = true;
            this.LocalDataGridBrowser.Size = new System.Drawing.Size(794, 507);
            this.LocalDataGridBrowser.TabIndex = 1;
            this.LocalDataGridBrowser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LocalDataGridBrowser_MouseClick);
            // Both mouse handlers are attached here, while keyboard shortcuts are handled in
            // ProcessCmdKey.
            this.LocalDataGridBrowser.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LocalDataGridBrowser_CellMouseDoubleClick);
            // 
            // FormOpenningLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Controls.Add(this.LocalDataGridBrowser);
            this.Controls.Add(this.ToolStripBrowser);
            // The form opens maximized and cannot shrink below this size.
            this.MinimumSize = new System.Drawing.Size(802, 566);
            this.Name = "FormOpenningLister";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Each SetChildIndex call with 0 moves a control to the front, so the final order from
            // front to back is the grid, the toolbar, then TextValidateLastControl. Docking runs
            // from the back control to the front, so the top-docked toolbar takes its strip first
            // and the fill-docked grid gets the area left below it.
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.ToolStripBrowser, 0);
            this.Controls.SetChildIndex(this.LocalDataGridBrowser, 0);
            this.ToolStripBrowser.ResumeLayout(false);
            this.ToolStripBrowser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocalDataGridBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion CONFIGURATION
        #endregion DECLARE DESIGNER
    }
}
