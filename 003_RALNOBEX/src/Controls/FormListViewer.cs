/*
 * Shows a read-only grid of the first table in LocalDataSet, with columns built from ColNames
 * rather than generated from the data. OnFillData rebinds the grid through OnRefresh, applies
 * OrderFieldNames as the sort, and adds one column per ColNames row. OnPaint and OnRefresh size
 * columns to their displayed cells once, then fix those widths so the user can resize them. Keys
 * typed in the grid go to the search box, and ProcessCmdKey maps Escape, F4, F7, Ctrl+F7 and
 * Ctrl+F5 to toolbar actions. OnPreview and OnPrint are empty virtual hooks.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Controls
{
	/// <summary>
	/// Browser list data components.
	/// </summary>
	public partial class FormListViewer : RALNOBEX.Controls.FormControl
	{
		private string FOrderFieldNames = string.Empty;
		/// <summary>
		/// Read only in the constructor and in OnFillData, so a later change does not affect
		/// columns that already exist.
		/// </summary>
		private bool FSortByColumn = true;

		/// <summary>
		/// Constructor function.
		/// </summary>
		public FormListViewer()
		{
			InitializeComponent();
			// Replaces the designer tooltips with texts looked up by number.
			SetButtonText();
			localGridBrowser.AutoGenerateColumns = false;
			localGridBrowser.ReadOnly = true;
			localGridBrowser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			localGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			localGridBrowser.AllowUserToOrderColumns = SortByColumn;
			localGridBrowser.KeyPress += new KeyPressEventHandler(this.OnBrowserKeyPress);
			// ColNames is still null here, so the base OnFillData returns at once. Because the
			// call is virtual, an override runs before any derived constructor body.
			OnFillData();
		}
		
		/// <summary>
		/// Set controls text
		/// </summary>
		void SetButtonText()
		{
			toolStripExportToExcel.ToolTipText = EZInstance.GetTextString(1552);
			toolStripPreview.ToolTipText = EZInstance.GetTextString(259);
			toolStripPrint.ToolTipText = EZInstance.GetTextString(260);
			toolStripClose.ToolTipText = EZInstance.GetTextString(262);
		}
		/// <summary>
		/// the local GridBrowser
		/// </summary>
		[Category("Browser properties"), Browsable(false)]
		public RALNOBEX.Controls.GridControl LocalGridBrowser
		{
			get {return localGridBrowser; }
		}

		private DataSet FLocalDataSet = null;

		/// <summary>
		/// The local dataSet
		/// </summary>
		[Category("Browser properties"), Browsable(false)]
		public DataSet LocalDataSet
		{
			get {return FLocalDataSet;}
			set {FLocalDataSet = value;}
		}

		/// <summary>
		/// The local dataTable
		/// </summary>
		[Category("Browser properties"), Browsable(false)]
		public DataTable LocalTable
		{
			get
			{
				// Only the first table of the data set is shown; any other tables are ignored.
				if(LocalDataSet == null || LocalDataSet.Tables.Count == 0)
					return null;
				else
					return LocalDataSet.Tables[0];
			}
		}		
		/// <summary>
		/// The field's names to sort 
		/// </summary>
		[Category("Browser properties")]
		public string OrderFieldNames
		{
			get { return FOrderFieldNames; }
			set 
			{
				if (value.Equals(string.Empty))
				{
					value = string.Empty;
				}
				FOrderFieldNames = value;
			}
		}

		/// <summary>
		/// sort by column browser
		/// </summary>
		[Category("Browser properties")]
		public bool SortByColumn
		{
			get {return FSortByColumn; }
			set {FSortByColumn = value;}
		}
		
		private Object[][] FColNames = null;

		/// <summary>
		/// ColNames display properties
		/// </summary>
		[Category("Browser properties"), Browsable(false)]
		public Object[][] ColNames
		{
			get { return FColNames; }
			set { FColNames = value; }
		}

		/// <summary>
		/// Raises the <see cref="Form.Paint"/> event.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Runs only while the mode is not None. The block itself sets None, so the widths are
			// measured on the first paint and then left for the user to change.
			if(LocalGridBrowser.Visible && LocalGridBrowser.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.None)
			{
				Hashtable myHashTable = new Hashtable();
				// DisplayedCells makes the grid compute widths, which are saved per column index
				// and then set again once automatic sizing is off.
				LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				for(int i = 0; i < LocalGridBrowser.Columns.Count; i ++)
					myHashTable.Add(i, LocalGridBrowser.Columns[i].Width);
				LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
				for(int i = 0; i < LocalGridBrowser.Columns.Count; i ++)
					LocalGridBrowser.Columns[i].Width = (int)myHashTable[i];
			}
		}

        public virtual void OnRefresh()
		{
			// A new BindingSource drops any earlier sort, so callers apply OrderFieldNames again
			// afterwards. LocalDataSet must hold at least one table, since LocalTable.TableName is
			// read here.
			LocalGridBrowser.DataSource = new BindingSource(LocalDataSet, LocalTable.TableName);
			// After a rebind the widths were fixed by OnPaint, so they are measured again for the
			// new data and fixed once more.
			if(LocalGridBrowser.Visible && LocalGridBrowser.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None)
			{
				Hashtable myHashTable = new Hashtable();
				LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				for(int i = 0; i < LocalGridBrowser.Columns.Count; i ++)
					myHashTable.Add(i, LocalGridBrowser.Columns[i].Width);
				LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
				for(int i = 0; i < LocalGridBrowser.Columns.Count; i ++)
					LocalGridBrowser.Columns[i].Width = (int)myHashTable[i];
			}
		}


		public virtual void OnFillData()
		{
			// With no column layout there is nothing to bind or show.
			if(ColNames == null || ColNames.GetLength(0) == 0)
				return;
			OnRefresh();
			if(LocalTable != null && !OrderFieldNames.Equals(string.Empty))
			{
				(LocalGridBrowser.DataSource as BindingSource).Sort = OrderFieldNames;
			}
			// Each ColNames row holds the data property name at index 0, the header text at 1 and
			// a type code at 2. Codes S and A both give text columns, D gives a numeric column, L
			// gives a check box, and any other code adds no column.
			for(int i = 0; i < ColNames.GetLength(0); i ++)
			{
				if((string)ColNames[i][2] == "S")
				{
					DataGridViewTextBoxColumn tbcitem = new DataGridViewTextBoxColumn();
					tbcitem.DataPropertyName = (string)ColNames[i][0];
					tbcitem.HeaderText = (string)ColNames[i][1];
					if((SortByColumn == false))
					    tbcitem.SortMode = DataGridViewColumnSortMode.NotSortable;
					LocalGridBrowser.Columns.Add(tbcitem);
				}
				else if((string)ColNames[i][2] == "A")
				{
                    DataGridViewTextBoxColumn tbcitem = new DataGridViewTextBoxColumn();
                    tbcitem.DataPropertyName = (string)ColNames[i][0];
					tbcitem.HeaderText = (string)ColNames[i][1];

					if((SortByColumn == false))
						tbcitem.SortMode = DataGridViewColumnSortMode.NotSortable;
					LocalGridBrowser.Columns.Add(tbcitem);
				}
				else if((string)ColNames[i][2] == "D")
				{
					NumericColumn numcitem = new NumericColumn();
					numcitem.DataPropertyName = (string)ColNames[i][0];
					numcitem.HeaderText = (string)ColNames[i][1];
					// Zero values are left blank in this column.
					numcitem.ZeroIsShown = false;

					// Index 3 is optional; when it is absent or null the numeric column falls back to
					// precision 10 and 2 decimals both on and off focus.
					if(ColNames[i].Length > 3 && ColNames[i][3] != null)
						numcitem.UserTextNumericFormat = (EZInstance.TextNumericFormat)ColNames[i][3];
					else
					{
						numcitem.NumericPrecision = 10;
						numcitem.NumericScaleOnFocus = 2;
						numcitem.NumericScaleOnLostFocus = 2;
					}
					LocalGridBrowser.Columns.Add(numcitem);
				}
				else if((string)ColNames[i][2] == "L")
				{
					DataGridViewCheckBoxColumn chkDefaultColumn = new DataGridViewCheckBoxColumn();
					chkDefaultColumn.DataPropertyName = (string)ColNames[i][0];
					chkDefaultColumn.HeaderText = (string)ColNames[i][1];
					LocalGridBrowser.Columns.Add(chkDefaultColumn);
				}
			}
		}
		public virtual void OnPreview()
		{
		}
		public virtual void OnPrint()
		{
		}

		private void OnRefreshClick(System.Object sender, System.EventArgs e)
		{
			// Reapplies the sort, because OnRefresh replaces the BindingSource.
			OnRefresh();
			if(!OrderFieldNames.Equals(string.Empty))
			{
				(LocalGridBrowser.DataSource as BindingSource).Sort = OrderFieldNames;
			}
		}
		private void OnBtnExportToExcel_Click(System.Object sender, System.EventArgs e)
		{
			FormExportToExcel exportToExcelForm = new FormExportToExcel(this.Text, localGridBrowser);
			exportToExcelForm.Show();
		}
		private void OnCloseForm(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void OnBrowserKeyPress(object sender, KeyPressEventArgs e)
		{
			string ValidShortCut = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ/*-+.0123456789"; 
			// Letters, digits and / * - + . start a search. For example, typing 7 in the grid
			// moves focus to the search box and sets its text to "7", with the caret after it so
			// the next keys are appended.
			if(ValidShortCut.IndexOf(e.KeyChar) >= 0)
			{
				tbGetNO.Focus();
				tbGetNO.Text = e.KeyChar.ToString();
				tbGetNO.SelectionStart = 1; 
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Every key handled here returns true, so the key is consumed even when the action
			// does nothing. Ctrl+F7 and F7 are different values, so the order of the cases does
			// not matter.
			switch (keyData)
			{
				case Keys.Escape:
					Close();
					return true;
				case Keys.F4:
					tbGetNO.Focus();
					return true;
				case Keys.Control | Keys.F7:
					OnPreview();
					return true;
				case Keys.F7:
					OnPrint();
					return true;
				case Keys.Control | Keys.F5:
					// Ctrl+F5 refreshes only if the search button is visible and enabled;
					// PerformClick runs OnRefreshClick.
					if(tsbInvSearch.Visible&& tsbInvSearch.Enabled)
						tsbInvSearch.PerformClick();
					return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
