/*
 * Builds a per-item print list in LocalTable, shows it in the inherited DataGridBrowser grid, and
 * sends an expanded copy to StimulReport for printing or preview. Items reach the list in one of
 * three ways: typing a code, which AddBatchPrint looks up with NorvaVel.SelectDataRow; the all
 * button, which loads every row from ReportDataAccess.DMVT02_Get with one shared count; or the two
 * filter dialogs, whose tables replace the list. The last table column is an integer count that
 * the copies field edits for the current grid row, and a count of zero removes the row. The flag
 * m_CheckFormLoaded is shared by the add and count paths: adding sets it, both paths refuse while
 * it is set, and pressing Enter in either input field clears it. When printing, GetClickLocalTable
 * repeats each row as many times as its count.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Report viewer form that keeps a local item list with counts and turns it into report data on
    /// print.
    /// </summary>
    public class FormDMVT02Viewer : FormReportViewer
    {
        /// <summary>
        /// Designer container; Dispose releases it when it is not null.
        /// </summary>
        private IContainer components;

        private TextControl m_ItemName;

        /// <summary>
        /// Search field for the item code; its lookup table and display target are set in
        /// InitializeComponent, and its Validated event feeds AddBatchPrint.
        /// </summary>
        private TextSearch m_ItemCode;

        private LabelControl m_lblItemCode;

        /// <summary>
        /// Count entry for the current grid row, validated by m_Copies_Validated and reset to 1
        /// after each change; OnPrint also returns early when it is below 1.
        /// </summary>
        private TextNumeric m_Copies;

        private LabelControl m_lblCopies;

        private BtnControl m_btnAll;

        /// <summary>
        /// Count given to every row loaded by the all button; values of zero or less are refused
        /// there with a message.
        /// </summary>
        private TextNumeric m_Number;

        private LabelControl m_lblNumber;

        private BtnControl m_btnPNFilter;

        private BtnControl m_btnHDFilter;

        /// <summary>
        /// Gate shared by AddBatchPrint and SetBatchCount: true after an item is added, false again
        /// only when Enter is pressed in the code or copies field.
        /// </summary>
        private bool m_CheckFormLoaded;

        public FormDMVT02Viewer()
        {
            // Controls must exist before the table and report are set up, because the event
            // handlers wired here use them.
            InitializeComponent();
            // LocalTable has to be assigned before OnMakeReport so that the base class can bind
            // the grid to it.
            LocalTable = MakeLocalTable();
            OnMakeReport();
            // Keeps the top panel of the split container visible, because the input fields and
            // buttons sit in it.
            ReportContainer.Panel1Collapsed = false;
            // Selecting a grid cell copies that row's values into the input fields, so a later
            // edit of the copies field applies to the selected row.
            base.DataGridBrowser.CellEnter += new DataGridViewCellEventHandler(DataGridBrowser_CellEnter);
        }

        /// <summary>
        /// Standard dispose pattern: owned components are released only when disposing is true,
        /// then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the fields and buttons in the top panel of ReportContainer, whose splitter
        /// distance of 72 sizes that panel. m_ItemCode is tied to m_ItemName through TextDisplay
        /// and searches the same table that AddBatchPrint later queries. Both count fields start at
        /// 1 and accept only integers, and each button is wired to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDMVT02Viewer));
            m_ItemName = new TextControl();
            m_ItemCode = new TextSearch();
            m_lblItemCode = new LabelControl();
            m_Copies = new TextNumeric();
            m_lblCopies = new LabelControl();
            m_btnAll = new BtnControl();
            m_lblNumber = new LabelControl();
            m_Number = new TextNumeric();
            m_btnPNFilter = new BtnControl();
            m_btnHDFilter = new BtnControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();

            ReportContainer.Panel1.Controls.Add(m_btnHDFilter);
            ReportContainer.Panel1.Controls.Add(m_btnPNFilter);
            ReportContainer.Panel1.Controls.Add(m_btnAll);
            ReportContainer.Panel1.Controls.Add(m_Number);
            ReportContainer.Panel1.Controls.Add(m_Copies);
            ReportContainer.Panel1.Controls.Add(m_lblNumber);
            ReportContainer.Panel1.Controls.Add(m_ItemName);
            ReportContainer.Panel1.Controls.Add(m_lblCopies);
            ReportContainer.Panel1.Controls.Add(m_lblItemCode);
            ReportContainer.Panel1.Controls.Add(m_ItemCode);
            ReportContainer.SplitterDistance = 72;
            base.ReportContainer.TabIndex = 0;

            m_ItemName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            m_ItemName.BackColor = System.Drawing.SystemColors.Control;
            m_ItemName.BorderStyle = BorderStyle.None;
            m_ItemName.CheckTextSearched = false;
            m_ItemName.DisabledForeColor = System.Drawing.Color.Blue;
            m_ItemName.Enabled = false;
            m_ItemName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            m_ItemName.ForeColor = System.Drawing.Color.Blue;
            m_ItemName.Location = new System.Drawing.Point(229, 14);
            m_ItemName.Name = StringDecryptor.Get(-1796325551);
            m_ItemName.OldValue = null;
            m_ItemName.Size = new System.Drawing.Size(458, 13);
            m_ItemName.TabIndex = 7;
            m_ItemName.UserTextLength = EZInstance.TextControlLength.None;
            m_ItemName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            m_ItemName.Value = resources.GetObject(StringDecryptor.Get(-1796325567));

            m_ItemCode.CharacterCasing = CharacterCasing.Upper;
            m_ItemCode.CheckTextSearched = false;
            m_ItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            m_ItemCode.EmptyIsValid = true;
            m_ItemCode.FieldDisplay = StringDecryptor.Get(-1796292499);
            m_ItemCode.FieldName = string.Empty;
            m_ItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            m_ItemCode.FoundIsValid = true;
            m_ItemCode.Location = new System.Drawing.Point(123, 10);
            m_ItemCode.MaxLength = 32;
            m_ItemCode.Name = StringDecryptor.Get(-1796325525);
            m_ItemCode.OldValue = null;
            m_ItemCode.Size = new System.Drawing.Size(100, 20);
            m_ItemCode.TabIndex = 0;
            m_ItemCode.TableName = StringDecryptor.Get(-1796298431);
            m_ItemCode.TextDisplay = m_ItemName;
            m_ItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_ItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_ItemCode.Value = resources.GetObject(StringDecryptor.Get(-1796325606));
            m_ItemCode.Validated += new EventHandler(FieldData_Validated);

            m_lblItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            m_lblItemCode.Location = new System.Drawing.Point(12, 6);
            m_lblItemCode.Name = StringDecryptor.Get(-1796325625);
            m_lblItemCode.Size = new System.Drawing.Size(100, 28);
            m_lblItemCode.TabIndex = 87;
            m_lblItemCode.Text = StringDecryptor.Get(-1796326006);
            m_lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_lblItemCode.TextStringID = 357;

            m_Copies.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            m_Copies.Location = new System.Drawing.Point(123, 42);
            m_Copies.Name = StringDecryptor.Get(-1796429056);
            m_Copies.NumericValue = new Decimal(new Int32[4] { 1, 0, 0, 0 });
            m_Copies.OldValue = null;
            m_Copies.Size = new System.Drawing.Size(100, 20);
            m_Copies.TabIndex = 1;
            m_Copies.Text = StringDecryptor.Get(-1796429008);
            m_Copies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            m_Copies.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            m_Copies.Value = (object)new Decimal(new Int32[4] { 1, 0, 0, 0 });
            m_Copies.Validated += new EventHandler(m_Copies_Validated);

            m_lblCopies.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            m_lblCopies.Location = new System.Drawing.Point(12, 38);
            m_lblCopies.Name = StringDecryptor.Get(-1796429017);
            m_lblCopies.Size = new System.Drawing.Size(100, 28);
            m_lblCopies.TabIndex = 87;
            m_lblCopies.Text = StringDecryptor.Get(-1796428841);
            m_lblCopies.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_lblCopies.TextStringID = 1307;

            m_btnAll.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            m_btnAll.Location = new System.Drawing.Point(523, 41);
            m_btnAll.Name = StringDecryptor.Get(-1796428804);
            m_btnAll.Size = new System.Drawing.Size(155, 23);
            m_btnAll.TabIndex = 4;
            m_btnAll.Text = StringDecryptor.Get(-1796428821);
            m_btnAll.TextStringID = 1309;
            m_btnAll.UseVisualStyleBackColor = true;
            m_btnAll.Click += new EventHandler(m_btnAll_Click);

            m_lblNumber.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            m_lblNumber.Location = new System.Drawing.Point(308, 38);
            m_lblNumber.Name = StringDecryptor.Get(-1796428918);
            m_lblNumber.Size = new System.Drawing.Size(100, 28);
            m_lblNumber.TabIndex = 87;
            m_lblNumber.Text = StringDecryptor.Get(-1796428871);
            m_lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_lblNumber.TextStringID = 1308;

            m_Number.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            m_Number.Location = new System.Drawing.Point(417, 42);
            m_Number.Name = StringDecryptor.Get(-1796429744);
            m_Number.NumericValue = new Decimal(new Int32[4] { 1, 0, 0, 0 });
            m_Number.OldValue = null;
            m_Number.Size = new System.Drawing.Size(100, 20);
            m_Number.TabIndex = 3;
            m_Number.Text = StringDecryptor.Get(-1796429008);
            m_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            m_Number.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            m_Number.Value = (object)new Decimal(new Int32[4] { 1, 0, 0, 0 });

            m_btnPNFilter.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            m_btnPNFilter.Location = new System.Drawing.Point(684, 41);
            m_btnPNFilter.Name = StringDecryptor.Get(-1796429697);
            m_btnPNFilter.Size = new System.Drawing.Size(155, 23);
            m_btnPNFilter.TabIndex = 5;
            m_btnPNFilter.Text = StringDecryptor.Get(-1796429715);
            m_btnPNFilter.TextStringID = 1310;
            m_btnPNFilter.UseVisualStyleBackColor = true;
            m_btnPNFilter.Click += new EventHandler(m_btnPNFilter_Click);

            m_btnHDFilter.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            m_btnHDFilter.Location = new System.Drawing.Point(845, 41);
            m_btnHDFilter.Name = StringDecryptor.Get(-1796429820);
            m_btnHDFilter.Size = new System.Drawing.Size(155, 23);
            m_btnHDFilter.TabIndex = 6;
            m_btnHDFilter.Text = StringDecryptor.Get(-1796429774);
            m_btnHDFilter.TextStringID = 1310;
            m_btnHDFilter.UseVisualStyleBackColor = true;
            m_btnHDFilter.Click += new EventHandler(m_btnHDFilter_Click);

            base.CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            Name = StringDecryptor.Get(-1796429613);
            base.UserLastKey = Keys.LButton | Keys.ShiftKey | Keys.Control;
            Controls.SetChildIndex(ReportContainer, 0);
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The name of the event-args parameter does not matter; the method reads only the grid's
        /// current row.
        /// </summary>
        private void DataGridBrowser_CellEnter(object sender, DataGridViewCellEventArgs column)
        {
            // Returns when the grid is empty or has no bound current row, such as the new-row
            // placeholder, since the cast below needs a DataRowView.
            if (base.DataGridBrowser.Rows.Count == 0 || base.DataGridBrowser.CurrentRow == null || base.DataGridBrowser.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            DataRow row = ((DataRowView)base.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // Code, name and count go to the input fields. Because m_Copies now shows the row's
            // own count, validating it without a change leaves the row untouched.
            m_ItemCode.Value = row[StringDecryptor.Get(-1796292487)];
            m_ItemName.Value = row[StringDecryptor.Get(-1796292499)];
            m_Copies.Value = row[StringDecryptor.Get(-1796429574)];
        }

        /// <summary>
        /// Read by AddBatchPrint and SetBatchCount to refuse work while the flag is set.
        /// </summary>
        private bool CheckFormLoaded()
        {
            return m_CheckFormLoaded;
        }

        /// <summary>
        /// Set to true in AddBatchPrint, and to false in ProcessCmdKey when Enter is pressed.
        /// </summary>
        private void SetFormLoaded(bool pb_Value)
        {
            m_CheckFormLoaded = pb_Value;
        }

        /// <summary>
        /// Nine columns: five strings, three decimals and a final int count. AddBatchPrint, the
        /// button handlers and GetClickLocalTable all read and write these same names, so the
        /// columns must stay in step with them.
        /// </summary>
        private DataTable MakeLocalTable()
        {
            DataTable localTable = new DataTable();
            DataColumn column = new DataColumn(StringDecryptor.Get(-1796292487), typeof(string));
            localTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796292499), typeof(string));
            localTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796220081), typeof(string));
            localTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796292607), typeof(string));
            localTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796327188), typeof(string));
            localTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796213454), typeof(decimal));
            localTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796215594), typeof(decimal));
            localTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796412766), typeof(decimal));
            localTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796429574), typeof(int));
            localTable.Columns.Add(column);
            return localTable;
        }

        /// <summary>
        /// Linear scan that returns the first row whose first column equals the given value by
        /// object Equals, or null when no row matches.
        /// </summary>
        private DataRow FindItemRow(object pk_ItemCode)
        {
            foreach (DataRow row in LocalTable.Rows)
            {
                if (row[StringDecryptor.Get(-1796292487)].Equals(pk_ItemCode))
                {
                    return row;
                }
            }
            return null;
        }
        /// <summary>
        /// Adds one unit of an item to the list. It returns false for a null or empty code, or
        /// while the flag is set. Example: entering the same code twice gives one row with count 2.
        /// </summary>
        private bool AddBatchPrint(object pk_ItemCode)
        {
            if (pk_ItemCode == null || string.IsNullOrEmpty(pk_ItemCode.ToString()) || this.CheckFormLoaded())
            {
                return false;
            }
            // The flag is raised before the lookup, so a code that is not found also leaves
            // further adds and count edits blocked until Enter clears it.
            this.SetFormLoaded(true);
            // Selecting the text in the code field lets the next code typed replace it.
            this.m_ItemCode.SelectAll();
            DataRow dataRow = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298431), StringDecryptor.Get(-1796292487), pk_ItemCode.ToString(), null);
            // An unknown code shows text string 43 as an error and leaves the list as it was.
            if (dataRow == null)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(43), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            // Commits any pending grid cell edit before the table underneath it changes.
            base.DataGridBrowser.EndEdit();
            DataRow dataRow2 = null;
            if (this.FindItemRow(pk_ItemCode) != null)
            {
                dataRow2 = this.FindItemRow(pk_ItemCode);
                // A repeated code increments the existing row's count instead of adding a
                // duplicate row.
                dataRow2[StringDecryptor.Get(-1796429574)] = (int)dataRow2[StringDecryptor.Get(-1796429574)] + 1;
            }
            else
            {
                // A new row copies columns two to eight from the looked-up row and starts its
                // count at 1.
                dataRow2 = this.LocalTable.NewRow();
                dataRow2[StringDecryptor.Get(-1796292487)] = pk_ItemCode;
                dataRow2[StringDecryptor.Get(-1796292499)] = dataRow[StringDecryptor.Get(-1796292499)];
                dataRow2[StringDecryptor.Get(-1796220081)] = dataRow[StringDecryptor.Get(-1796220081)];
                dataRow2[StringDecryptor.Get(-1796292607)] = dataRow[StringDecryptor.Get(-1796292607)];
                dataRow2[StringDecryptor.Get(-1796327188)] = dataRow[StringDecryptor.Get(-1796327188)];
                dataRow2[StringDecryptor.Get(-1796213454)] = dataRow[StringDecryptor.Get(-1796213454)];
                dataRow2[StringDecryptor.Get(-1796215594)] = dataRow[StringDecryptor.Get(-1796215594)];
                dataRow2[StringDecryptor.Get(-1796412766)] = dataRow[StringDecryptor.Get(-1796412766)];
                dataRow2[StringDecryptor.Get(-1796429574)] = 1;
                this.LocalTable.Rows.Add(dataRow2);
            }
            System.Windows.Forms.BindingSource bindingSource = base.DataGridBrowser.DataSource as System.Windows.Forms.BindingSource;
            // Moves the grid's binding position onto the affected row, so the selection and the
            // CellEnter mirroring follow the item just added.
            bindingSource.Position = bindingSource.Find(StringDecryptor.Get(-1796292487), pk_ItemCode);
            return true;
        }

        /// <summary>
        /// Writes the count into the grid's current row. It returns false when the list is empty or
        /// while the flag is set.
        /// </summary>
        private bool SetBatchCount(int pi_LabelCount)
        {
            if (this.LocalTable.Rows.Count == 0 || this.CheckFormLoaded())
            {
                return false;
            }
            DataRow dataRow = ((DataRowView)base.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            dataRow[StringDecryptor.Get(-1796429574)] = pi_LabelCount;
            // Only a count of exactly zero removes the row; any other value is kept as entered.
            if ((int)dataRow[StringDecryptor.Get(-1796429574)] == 0)
            {
                this.LocalTable.Rows.Remove(dataRow);
            }
            return true;
        }

        /// <summary>
        /// Each entry describes one grid column as six values: the table column name, header text
        /// joined from two text strings, a string, a numeric format or null, a bool, and a width.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            object[][] cols;
            // The six-column layout shows the code, the name, the fourth string column, the first
            // two decimals and the count. The third and fifth string columns stay hidden in the
            // grid but still go to the report.
            if (!EZInstance.UsedTwoSalePrice)
            {
                cols = new object[6][]
                {
                new object[]
                {
                    StringDecryptor.Get(-1796292487),
                    EZInstance.GetTextString(340,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(644,true),
                    StringDecryptor.Get(-1796289685),
                    null,
                    false,
                    80
                },
                new object[]
                {
                    StringDecryptor.Get(-1796292499),
                    EZInstance.GetTextString(340,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1184,true),
                    StringDecryptor.Get(-1796289685),
                    null,
                    false,
                    250
                },
                new object[]
                {
                    StringDecryptor.Get(-1796292607),
                    EZInstance.GetTextString(340,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(334,true),
                    StringDecryptor.Get(-1796289685),
                    null,
                    false,
                    60
                },
                new object[]
                {
                    StringDecryptor.Get(-1796213454),
                    EZInstance.GetTextString(1943,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1914,true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.LocalPrice,
                    false,
                    90
                },
                new object[]
                {
                    StringDecryptor.Get(-1796215594),
                    EZInstance.GetTextString(1943,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1915,true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.LocalPrice,
                    false,
                    90
                },
                new object[]
                {
                    StringDecryptor.Get(-1796429574),
                    EZInstance.GetTextString(1307,true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.IntNumber,
                    false,
                    90
                }
                };
            }
            else
            {
                // With two sale prices in use, the third decimal column is added before the count,
                // making seven columns.
                cols = new object[7][]
                {
                new object[]
                {
                    StringDecryptor.Get(-1796292487),
                    EZInstance.GetTextString(340,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(644,true),
                    StringDecryptor.Get(-1796289685),
                    null,
                    false,
                    80
                },
                new object[]
                {
                    StringDecryptor.Get(-1796292499),
                    EZInstance.GetTextString(340,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1184,true),
                    StringDecryptor.Get(-1796289685),
                    null,
                    false,
                    250
                },
                new object[]
                {
                    StringDecryptor.Get(-1796292607),
                    EZInstance.GetTextString(340,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(334,true),
                    StringDecryptor.Get(-1796289685),
                    null,
                    false,
                    60
                },
                new object[]
                {
                    StringDecryptor.Get(-1796213454),
                    EZInstance.GetTextString(1943,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1914,true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.LocalPrice,
                    false,
                    90
                },
                new object[]
                {
                    StringDecryptor.Get(-1796215594),
                    EZInstance.GetTextString(1943,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1915,true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.LocalPrice,
                    false,
                    90
                },
                new object[]
                {
                    StringDecryptor.Get(-1796412766),
                    EZInstance.GetTextString(1943,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1591,true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.LocalPrice,
                    false,
                    90
                },
                new object[]
                {
                    StringDecryptor.Get(-1796429574),
                    EZInstance.GetTextString(1307,true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.IntNumber,
                    false,
                    90
                }
               };
            }
            // The base implementation builds the grid from LocalColNames, so the list must be
            // assigned before it is called.
            LocalColNames = cols;
            base.OnGenerateColumns();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            // Does nothing when no report is loaded or when the copies field is below 1.
            if (StimulReport == null || m_Copies.NumericValue < 1)
            {
                return;
            }
            if (LocalTable != null)
            {
                // Clearing DataStore first keeps data registered by an earlier print from
                // remaining alongside the new set.
                StimulReport.DataStore.Clear();
                // The report receives the expanded table, not LocalTable itself, so each copy
                // becomes its own row.
                StimulReport.RegData(ReportFile, GetClickLocalTable());
                UpdateParameters();
                OnSendParameters();
            }
            // True sends the report straight to the printer; false opens the preview.
            if (pb_Printed)
            {
                StimulReport.Print();
            }
            else
            {
                StimulReport.Show();
            }
        }

        /// <summary>
        /// Builds the report table: the five string columns plus the second and third decimals. The
        /// first decimal and the count are left out. Each list row is repeated count times; for
        /// example, counts 3 and 2 give five rows. A count of zero or less adds no rows.
        /// </summary>
        private DataTable GetClickLocalTable()
        {
            DataTable dataTable = new DataTable();
            DataColumn column = new DataColumn(StringDecryptor.Get(-1796292487), typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796292499), typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796220081), typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796292607), typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796327188), typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796215594), typeof(decimal));
            dataTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796412766), typeof(decimal));
            dataTable.Columns.Add(column);
            // An empty list still returns the table with its columns, so the report gets a valid
            // but empty data source.
            if (LocalTable.Rows.Count == 0)
            {
                return dataTable;
            }
            foreach (DataRow row in LocalTable.Rows)
            {
                for (int i = 0; i < (int)row[StringDecryptor.Get(-1796429574)]; i++)
                {
                    DataRow dataRow = dataTable.NewRow();
                    dataRow[StringDecryptor.Get(-1796292487)] = row[StringDecryptor.Get(-1796292487)];
                    dataRow[StringDecryptor.Get(-1796292499)] = row[StringDecryptor.Get(-1796292499)];
                    dataRow[StringDecryptor.Get(-1796220081)] = row[StringDecryptor.Get(-1796220081)];
                    dataRow[StringDecryptor.Get(-1796292607)] = row[StringDecryptor.Get(-1796292607)];
                    dataRow[StringDecryptor.Get(-1796327188)] = row[StringDecryptor.Get(-1796327188)];
                    dataRow[StringDecryptor.Get(-1796215594)] = row[StringDecryptor.Get(-1796215594)];
                    dataRow[StringDecryptor.Get(-1796412766)] = row[StringDecryptor.Get(-1796412766)];
                    dataTable.Rows.Add(dataRow);
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Only a plain Enter is checked. The form's active control is treated as the split
        /// container, and its own active control is compared with the two fields.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            Keys keys = keyData;
            if (keys == Keys.Return)
            {
                if (((SplitContainer)base.ActiveControl).ActiveControl == m_ItemCode)
                {
                    // Enter in the code field clears the flag so the next validation can add an
                    // item.
                    SetFormLoaded(false);
                }
                else if (((SplitContainer)base.ActiveControl).ActiveControl == m_Copies)
                {
                    // Enter in the copies field clears the flag so the count can be applied to the
                    // current row.
                    SetFormLoaded(false);
                }
            }
            // The key is always passed on to the base handler, whether or not the flag changed.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs when the code field loses focus after validation; an unchanged value is ignored, so
        /// leaving the field does not add the item again.
        /// </summary>
        private void FieldData_Validated(object sender, EventArgs e)
        {
            if (m_ItemCode.ValueChanged)
            {
                AddBatchPrint(((TextControl)sender).Value);
            }
        }

        /// <summary>
        /// A changed count goes to the current row through SetBatchCount, and the field goes back
        /// to 1 even when SetBatchCount returns false. Focus always returns to the code field for
        /// the next entry.
        /// </summary>
        private void m_Copies_Validated(object sender, EventArgs e)
        {
            if (m_Copies.ValueChanged)
            {
                SetBatchCount((int)m_Copies.NumericValue);
                m_Copies.Value = (object)1;
            }
            m_ItemCode.Focus();
        }

        private void m_btnAll_Click(object sender, EventArgs e)
        {
            // A count of zero or less shows text string 171 and loads nothing.
            if (m_Number.NumericValue <= 0)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(171), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else
            {
                // When the list already has rows, text string 172 asks for confirmation; answering
                // No keeps the list.
                if (LocalTable.Rows.Count > 0 && System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(172), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                ReportDataAccess reportDataAccess = new ReportDataAccess();
                // DBNull.Value is passed as the filter argument to DMVT02_Get, and every row it
                // returns replaces the current list.
                DataTable dataTable = reportDataAccess.DMVT02_Get(DBNull.Value);
                LocalTable.Rows.Clear();
                foreach (DataRow row in dataTable.Rows)
                {
                    DataRow dataRow = this.LocalTable.NewRow();
                    dataRow[StringDecryptor.Get(-1796292487)] = row[StringDecryptor.Get(-1796292487)];
                    dataRow[StringDecryptor.Get(-1796292499)] = row[StringDecryptor.Get(-1796292499)];
                    dataRow[StringDecryptor.Get(-1796220081)] = row[StringDecryptor.Get(-1796220081)];
                    dataRow[StringDecryptor.Get(-1796292607)] = row[StringDecryptor.Get(-1796292607)];
                    dataRow[StringDecryptor.Get(-1796327188)] = row[StringDecryptor.Get(-1796327188)];
                    dataRow[StringDecryptor.Get(-1796213454)] = row[StringDecryptor.Get(-1796213454)];
                    dataRow[StringDecryptor.Get(-1796215594)] = row[StringDecryptor.Get(-1796215594)];
                    dataRow[StringDecryptor.Get(-1796412766)] = row[StringDecryptor.Get(-1796412766)];
                    // Every loaded row gets the same count, taken from m_Number.
                    dataRow[StringDecryptor.Get(-1796429574)] = m_Number.Value;
                    LocalTable.Rows.Add(dataRow);
                }
            }
        }

        /// <summary>
        /// Replaces the list with the rows chosen in the PN filter dialog, keeping each row's own
        /// count.
        /// </summary>
        private void m_btnPNFilter_Click(object sender, EventArgs e)
        {
            if (LocalTable.Rows.Count > 0 && System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(172), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            FormDMVT02PNFilter formDMVT02PNFilter = new FormDMVT02PNFilter();
            // The dialog is modal; the list is cleared only after CheckAccepted is true, so
            // cancelling keeps the current rows.
            formDMVT02PNFilter.ShowDialog();
            if (formDMVT02PNFilter.CheckAccepted)
            {
                DataTable localTable = formDMVT02PNFilter.LocalTable;
                LocalTable.Rows.Clear();
                foreach (DataRow row in localTable.Rows)
                {
                    DataRow dataRow = this.LocalTable.NewRow();
                    dataRow[StringDecryptor.Get(-1796292487)] = row[StringDecryptor.Get(-1796292487)];
                    dataRow[StringDecryptor.Get(-1796292499)] = row[StringDecryptor.Get(-1796292499)];
                    dataRow[StringDecryptor.Get(-1796220081)] = row[StringDecryptor.Get(-1796220081)];
                    dataRow[StringDecryptor.Get(-1796292607)] = row[StringDecryptor.Get(-1796292607)];
                    dataRow[StringDecryptor.Get(-1796327188)] = row[StringDecryptor.Get(-1796327188)];
                    dataRow[StringDecryptor.Get(-1796213454)] = row[StringDecryptor.Get(-1796213454)];
                    dataRow[StringDecryptor.Get(-1796215594)] = row[StringDecryptor.Get(-1796215594)];
                    dataRow[StringDecryptor.Get(-1796412766)] = row[StringDecryptor.Get(-1796412766)];
                    dataRow[StringDecryptor.Get(-1796429574)] = row[StringDecryptor.Get(-1796429574)];
                    LocalTable.Rows.Add(dataRow);
                }
            }
        }

        /// <summary>
        /// Same flow as the PN filter, but with the HD filter dialog: confirm if the list has rows,
        /// show the dialog modally, and on acceptance replace all nine columns.
        /// </summary>
        private void m_btnHDFilter_Click(object sender, EventArgs e)
        {
            if (LocalTable.Rows.Count > 0 && System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(172), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            FormDMVT02HDFilter formDMVT02HDFilter = new FormDMVT02HDFilter();
            formDMVT02HDFilter.ShowDialog();
            if (formDMVT02HDFilter.CheckAccepted)
            {
                DataTable localTable = formDMVT02HDFilter.LocalTable;
                LocalTable.Rows.Clear();
                foreach (DataRow row in localTable.Rows)
                {
                    DataRow dataRow = this.LocalTable.NewRow();
                    dataRow[StringDecryptor.Get(-1796292487)] = row[StringDecryptor.Get(-1796292487)];
                    dataRow[StringDecryptor.Get(-1796292499)] = row[StringDecryptor.Get(-1796292499)];
                    dataRow[StringDecryptor.Get(-1796220081)] = row[StringDecryptor.Get(-1796220081)];
                    dataRow[StringDecryptor.Get(-1796292607)] = row[StringDecryptor.Get(-1796292607)];
                    dataRow[StringDecryptor.Get(-1796327188)] = row[StringDecryptor.Get(-1796327188)];
                    dataRow[StringDecryptor.Get(-1796213454)] = row[StringDecryptor.Get(-1796213454)];
                    dataRow[StringDecryptor.Get(-1796215594)] = row[StringDecryptor.Get(-1796215594)];
                    dataRow[StringDecryptor.Get(-1796412766)] = row[StringDecryptor.Get(-1796412766)];
                    dataRow[StringDecryptor.Get(-1796429574)] = row[StringDecryptor.Get(-1796429574)];
                    LocalTable.Rows.Add(dataRow);
                }
            }
        }
    }
}
