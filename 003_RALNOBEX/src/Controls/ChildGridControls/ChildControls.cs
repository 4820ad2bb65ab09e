/*
 * Two grid column types, SearchColumn and SearchCustomCell, each keep search settings in a
 * DataGridView cell and copy them onto the one editing control the grid shows while a cell is
 * being edited. Each cell stores its settings in private fields. A public setter changes a field
 * only when the new value differs, pushes it to the editing control if that control is editing
 * this cell, and then asks the grid to refresh. SearchColumn forwards its designer properties to
 * its SearchCell template and then applies the same value to every row's cell through internal
 * setters that take the row index explicitly. InitializeEditingControl copies every stored setting
 * onto the editing control each time editing starts, so a value set while no editor is open still
 * reaches the control later.
 */
using d = global::Dictionary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using EZInstance;



namespace RALNOBEX.Controls.ChildGridControls{
	/// <summary>
	/// Grid text cell whose value is a string and whose editor is SearchEditing. It stores the
	/// table, filter, validity, field-mapping, trim and length settings that are copied onto the
	/// editor when editing begins. The same SearchCell instance may be the column template, a
	/// shared row cell or an unshared cell, so most setters rely on the row index given to them
	/// rather than on RowIndex.
	/// </summary>
	public class SearchCell : DataGridViewTextBoxCell
	{
		//Private data
		//============

		private bool	xemptyisvalid;

		/// <summary>
		/// Defaults a new cell starts with: blue disabled fore colour, empty strings, FoundIsValid
		/// and CheckMovable true, right trimming, and the ItemCode length. EmptyIsValid starts
		/// false as a bool default.
		/// </summary>
		private Color	xdisabledforecolor = Color.Blue;
		private string	xtablename = string.Empty;
		private string	xfirstfilter = string.Empty;
		private bool	xfoundisvalid = true;
		private string	xsourcefields = string.Empty;
		private string	xdestinationfields = string.Empty;
		private bool	xcheckmovable = true;

		private TextControlTrimMode	xusertrimmode = TextControlTrimMode.Right;
		private TextControlLength	xusertextlength = TextControlLength.ItemCode;



		//Constructors
		//============
		public SearchCell()
		{
		}



		//Private methods
		//===============
		private SearchEditing xGetEditingControl()
		{
			// Returns null when no control is editing or the editing control is not a
			// SearchEditing, so callers first check xIsEditingControl.
			return DataGridView.EditingControl as SearchEditing;
		}



		//Public properties
		//=================
		public override Type EditType
		{
			get
			{
				// The grid creates or reuses a control of this type when editing starts in the
				// cell, and then calls InitializeEditingControl.
				return typeof(SearchEditing);
			}
		}

		public override Type ValueType
		{
			get
			{
				// Values are handled as strings, which matches the string cast applied to
				// initialFormattedValue in InitializeEditingControl.
				return typeof(string);
			}
		}

		public Color DisabledForeColor
		{
			get
			{
				return xdisabledforecolor;
			}
			set {
				// Unlike most setters here, this one does not call
				// xNotifyDataGridViewOfValueChange. It only stores the colour and passes it to an
				// open editor of this cell.
				if (xdisabledforecolor != value) {
					xdisabledforecolor = value;
					// Notify the editing control, if any, that the value changed.
					if (xIsEditingControl(this.RowIndex)) {
						xGetEditingControl().DisabledForeColor = value;
					}
				}
			}
		}

		public string TableName
		{
			get
			{
				return xtablename;
			}
			set {
				if (xtablename != value) {
					// The field is stored and the editor updated before the grid is told to
					// refresh, so a repaint triggered by the refresh already sees the new value.
					xSetEditingTableName(RowIndex, value);
					xNotifyDataGridViewOfValueChange();
				}
			}
		}

		/// <summary>
		/// Row-aware setter used by SearchColumn for each row. The row index is passed in because a
		/// shared row's cell reports RowIndex -1. With -1, xIsEditingControl would always return
		/// false and an open editor would never be updated. This method does not notify the grid;
		/// the column invalidates itself once after its loop.
		/// </summary>
		internal void xSetEditingTableName(int val, string value)
		{
			xtablename = value;
			if (xIsEditingControl(val)) {
				xGetEditingControl().TableName = value;
			}
		}

		public string FieldName
		{
			get
			{
				// Check if the cell is currently in edit mode and the editing control 
				// exists.
				if (xIsEditingControl(this.RowIndex)) {
					// FieldName has no backing field. It is read live from the editor and is empty
					// whenever this cell is not the one being edited.
					return xGetEditingControl().FieldName;
				}
				return string.Empty;
			}
		}

		public string FirstFilter
		{
			get
			{
				return xfirstfilter;
			}
			set {
				if (xfirstfilter != value) {
					xSetEditingFirstFilter(RowIndex, value);
					xNotifyDataGridViewOfValueChange();
				}
			}
		}

		internal void xSetEditingFirstFilter(int val, string value)
		{
			xfirstfilter = value;
			if (xIsEditingControl(val)) {
				xGetEditingControl().FirstFilter = value;
			}
		}

		public bool EmptyIsValid
		{
			get
			{
				return xemptyisvalid;
			}
			set {
				if (xemptyisvalid != value) {
					xSetEditingEmptyIsValid(RowIndex, value);
					xNotifyDataGridViewOfValueChange();
				}
			}
		}

		internal void xSetEditingEmptyIsValid(int val, bool value)
		{
			xemptyisvalid = value;
			if (xIsEditingControl(val)) {
				xGetEditingControl().EmptyIsValid = value;
			}
		}

		public bool FoundIsValid
		{
			get
			{
				return xfoundisvalid;
			}
			set {
				if (xfoundisvalid != value) {
					xSetEditingFoundIsValid(RowIndex, value);
					xNotifyDataGridViewOfValueChange();
				}
			}
		}

		internal void xSetEditingFoundIsValid(int val, bool value)
		{
			xfoundisvalid = value;
			if (xIsEditingControl(val)) {
				xGetEditingControl().FoundIsValid = value;
			}
		}

		public string SourceFields
		{
			get
			{
				return xsourcefields;
			}
			set {
				if (xsourcefields != value) {
					xsourcefields = value;
					// Notify the editing control, if any, that the value changed.
					if (xIsEditingControl(this.RowIndex)) {
						xGetEditingControl().SourceFields = value;
					}
				}
			}
		}

		public string DestinationFields
		{
			get
			{
				return xdestinationfields;
			}
			set {
				if (xdestinationfields != value) {
					xdestinationfields = value;
					// Notify the editing control, if any, that the value changed.
					if (xIsEditingControl(this.RowIndex)) {
						xGetEditingControl().DestinationFields = value;
					}
				}
			}
		}

		public TextControlTrimMode UserTrimMode
		{
			get
			{
				return xusertrimmode;
			}
			set {
				if (xusertrimmode != value) {
					xSetEditingUserTrimMode(RowIndex, value);
					xNotifyDataGridViewOfValueChange();
				}
			}
		}

		internal void xSetEditingUserTrimMode(int val, TextControlTrimMode value)
		{
			xusertrimmode = value;
			if (xIsEditingControl(val)) {
				xGetEditingControl().UserTrimMode = value;
			}
		}

		public TextControlLength UserTextLength
		{
			get
			{
				return xusertextlength;
			}
			set {
				if (xusertextlength != value) {
					xSetEditingUserTextLength(RowIndex, value);
					xNotifyDataGridViewOfValueChange();
				}
			}
		}

		internal void xSetEditingUserTextLength(int val, TextControlLength value)
		{
			xusertextlength = value;
			if (xIsEditingControl(val)) {
				xGetEditingControl().UserTextLength = value;
			}
		}

		public bool CheckMovable
		{
			get
			{
				return xcheckmovable;
			}
			set {
				if (xcheckmovable != value) {
					xSetEditingCheckMovable(RowIndex, value);
					xNotifyDataGridViewOfValueChange();
				}
			}
		}

		internal void xSetEditingCheckMovable(int val, bool value)
		{
			xcheckmovable = value;
			if (xIsEditingControl(val)) {
				xGetEditingControl().CheckMovable = value;
			}
		}

		public override object Clone()
		{
			// The clone starts detached from any grid, so its RowIndex is -1 and its DataGridView
			// is null. Each assignment below therefore only stores the value, and the refresh and
			// editor steps inside the setters do nothing. The settings are copied through the
			// public setters, and FieldName is not copied because it has no stored value.
			var src = base.Clone() as SearchCell;
			if (src != null) {
				src.DisabledForeColor	= this.DisabledForeColor;
				src.EmptyIsValid		= this.EmptyIsValid;
				src.FoundIsValid		= this.FoundIsValid;
				src.TableName			= this.TableName;
				src.FirstFilter			= this.FirstFilter;
				src.SourceFields		= this.SourceFields;
				src.DestinationFields	= this.DestinationFields;
				src.UserTrimMode		= this.UserTrimMode;
				src.UserTextLength		= this.UserTextLength;
				src.CheckMovable		= this.CheckMovable;
			}
			return src;
		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			// Set the value of the editing control to the current cell value.
			base.InitializeEditingControl(rowIndex, initialFormattedValue,  dataGridViewCellStyle);
			// The editor is read as TextSearch here. If it is not one, only the base
			// initialization runs and none of the stored settings reach it.
			var ctl = DataGridView.EditingControl as TextSearch;
			if (ctl != null) {
				//Border
				ctl.BorderStyle = BorderStyle.None;
				//Forecolor
				ctl.DisabledForeColor = DisabledForeColor;
				//Filters
				ctl.EmptyIsValid = EmptyIsValid;
				// The filter settings are assigned before Text is set, so the control already
				// carries its final configuration when the value arrives.
				ctl.FoundIsValid = FoundIsValid;
				ctl.TableName = TableName;
				ctl.FirstFilter = FirstFilter;
				//Designer
				ctl.SourceFields = SourceFields;
				ctl.DestinationFields = DestinationFields;
				//Misc
				ctl.UserTrimMode = UserTrimMode;
				ctl.UserTextLength = UserTextLength;
				ctl.CheckMovable = CheckMovable;
				//Value
				string str = initialFormattedValue as string;
				// A null or non-string formatted value shows as an empty text box, never as the
				// previous row's text.
				if (str == null) {
					ctl.Text = string.Empty;
				}
				else {
					ctl.Text = str;
				}
			}
		}



		//Private methods
		//===============
		/// <summary>
		/// Marks the containing control as being dirty
		/// </summary>
		private void xNotifyDataGridViewOfValueChange()
		{
			// Skips the refresh when the cell is not in a grid, which is the case for clones and a
			// template set before the column is added, or when the grid is being torn down.
			if (this.DataGridView != null && !this.DataGridView.IsDisposed && !this.DataGridView.Disposing) {
				// RowIndex -1 means a template or shared cell with no single position. In that
				// case the whole column is invalidated. Otherwise only this cell's value is
				// refreshed.
				if (this.RowIndex == -1) {
					this.DataGridView.InvalidateColumn(this.ColumnIndex);
				}
				else {
					this.DataGridView.UpdateCellValue(this.ColumnIndex, this.RowIndex);
				}
			}
		}

		/// <summary>
		/// Checks whether the cell is currently in edit mode and 
		/// whether the editing control contained in the cell is in editing mode.
		/// </summary>
		private bool xIsEditingControl(int val)
		{
			// A row of -1 cannot match an editor's row, and without a grid there is no editor.
			// Both cases return false before EditingControl is read.
			if (val == -1 || this.DataGridView == null)
				return false;

			var editingControl = DataGridView.EditingControl as SearchEditing;
			// The row must match, because the single editing control may belong to another row in
			// the same column. The column must match too, because another column may be editing.
			return editingControl != null && val == editingControl.EditingControlRowIndex
				&& DataGridView.CurrentCellAddress.X == this.ColumnIndex;
		}
	}

	/// <summary>
	/// Grid column whose cells must be SearchCell. Its designer properties read from and write to
	/// the cell template, and most setters then push the value into every existing row.
	/// </summary>
	public class SearchColumn : DataGridViewColumn
	{
		public SearchColumn() : base()
		{
			// New rows are created by cloning this template, so its settings become the defaults
			// for cells added later.
			SearchCell cell = new SearchCell();
			//Default style
			CellTemplate = cell;
			// Cell text is aligned middle-left by default, and clicking the header sorts
			// automatically.
			DefaultCellStyle.Alignment	= DataGridViewContentAlignment.MiddleLeft;
			//Other default
			SortMode = DataGridViewColumnSortMode.Automatic;
		}

		// A public property to allow the developer to get and set a reference to the custom cell.
		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set {
				// Ensure that the cell used for the template is a SearchCell.
				var cell = value as SearchCell;
				// Null is accepted and clears the template. Any other cell type is rejected with
				// an InvalidCastException before the base template is changed.
				if (value != null && cell == null) {
					throw new InvalidCastException(StringDecryptor.Get(-2038284881));
				}
				base.CellTemplate = value;
			}
		}

		[Category("Search column properties")]
		[Description("Get or set disabled forecolor.")]
		[DefaultValue(0)]
		[RefreshProperties(RefreshProperties.All)]
		public Color DisabledForeColor
		{
			get
			{
				// Reading any of these properties throws InvalidOperationException when the
				// template has been set to null.
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				return GetSearchCell().DisabledForeColor;
			}
			set {
				// Writes only the template. Cells already in the grid keep their own colour until
				// they are recreated from the template.
				GetSearchCell().DisabledForeColor = value;
			}
		}

		[Category("Search column properties")]
		[Description("Indicates if the value empty valid.")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(false)]
		public bool EmptyIsValid
		{
			get
			{
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				return GetSearchCell().EmptyIsValid;
			}
			set {
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				// The template is updated first so rows added later inherit the value. The loop
				// that follows updates the rows that already exist.
				GetSearchCell().EmptyIsValid = value;
				// If the cell template has changed then update the
				// cells in the column accordingly
				if (this.DataGridView != null) {
					// The row count is read once before the loop. Each row is taken with SharedRow
					// so that rows are not unshared, and its cell in this column's Index gets the
					// value through the row-aware internal setter.
					var dgvRows = this.DataGridView.Rows;
					int dgvRowsCount = dgvRows.Count;
					for (int rowIndex = 0; rowIndex < dgvRowsCount; rowIndex++) {
						var dgvRow = dgvRows.SharedRow(rowIndex);
						// A cell in this column that is not a SearchCell is skipped and no
						// exception is thrown.
						var searchCell = dgvRow.Cells[Index] as SearchCell;
						if (searchCell != null) {
							searchCell.xSetEditingEmptyIsValid(rowIndex, value);
						}
					}
					// A single invalidation after the loop repaints the column once instead of
					// once per row.
					this.DataGridView.InvalidateColumn(Index);
				}
			}
		}

		[Category("Search column properties")]
		[Description("Indicates if the value found valid.")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(true)]
		public bool FoundIsValid
		{
			get
			{
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				return GetSearchCell().FoundIsValid;
			}
			set {
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				// Same pattern as EmptyIsValid: template first, then every shared row's cell, then
				// one column repaint.
				GetSearchCell().FoundIsValid = value;
				// If the cell template has changed then update the
				// cells in the column accordingly
				if (this.DataGridView != null) {
					var dgvRows = this.DataGridView.Rows;
					int dgvRowsCount = dgvRows.Count;
					for (int rowIndex = 0; rowIndex < dgvRowsCount; rowIndex++) {
						var dgvRow = dgvRows.SharedRow(rowIndex);
						var searchCell = dgvRow.Cells[Index] as SearchCell;
						if (searchCell != null) {
							searchCell.xSetEditingFoundIsValid(rowIndex, value);
						}
					}
					this.DataGridView.InvalidateColumn(Index);
				}
			}
		}

		[Category("Search column properties")]
		[Description("Get or set the fix searched expression.")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("")]
		public string FirstFilter
		{
			get
			{
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				return GetSearchCell().FirstFilter;
			}
			set {
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				// Setting FirstFilter on the template goes through the cell's setter. Its grid
				// notification does nothing while the template is outside a grid, so the explicit
				// InvalidateColumn below does the repaint.
				GetSearchCell().FirstFilter = value;
				// If the cell template has changed then update the
				// cells in the column accordingly
				if (this.DataGridView != null) {
					var dgvRows = this.DataGridView.Rows;
					int dgvRowsCount = dgvRows.Count;
					for (int rowIndex = 0; rowIndex < dgvRowsCount; rowIndex++) {
						var dgvRow = dgvRows.SharedRow(rowIndex);
						var searchCell = dgvRow.Cells[Index] as SearchCell;
						if (searchCell != null) {
							searchCell.xSetEditingFirstFilter(rowIndex, value);
						}
					}
					this.DataGridView.InvalidateColumn(Index);
				}
			}
		}

		[Category("Search column properties")]
		[Description("Get or set trim mode.")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(TextControlTrimMode.Right)]
		public TextControlTrimMode UserTrimMode
		{
			get
			{
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				return GetSearchCell().UserTrimMode;
			}
			set {
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				// Trim mode flows the same way. An editor open on one of these rows gets the new
				// mode immediately through the row-aware setter.
				GetSearchCell().UserTrimMode = value;
				// If the cell template has changed then update the
				// cells in the column accordingly
				if (this.DataGridView != null) {
					var dgvRows = this.DataGridView.Rows;
					int dgvRowsCount = dgvRows.Count;
					for (int rowIndex = 0; rowIndex < dgvRowsCount; rowIndex++) {
						var dgvRow = dgvRows.SharedRow(rowIndex);
						var searchCell = dgvRow.Cells[Index] as SearchCell;
						if (searchCell != null) {
							searchCell.xSetEditingUserTrimMode(rowIndex, value);
						}
					}
					this.DataGridView.InvalidateColumn(Index);
				}
			}
		}

		[Category("Search column properties")]
		[Description("Get or set max text length.")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(TextControlLength.ItemCode)]
		public TextControlLength UserTextLength
		{
			get
			{
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				return GetSearchCell().UserTextLength;
			}
			set {
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				// With, say, 50 rows and row 7 being edited, all 50 cells store the new length.
				// Only row 7's editor is updated, and the column repaints once.
				GetSearchCell().UserTextLength = value;
				// If the cell template has changed then update the
				// cells in the column accordingly
				if (this.DataGridView != null) {
					var dgvRows = this.DataGridView.Rows;
					int dgvRowsCount = dgvRows.Count;
					for (int rowIndex = 0; rowIndex < dgvRowsCount; rowIndex++) {
						var dgvRow = dgvRows.SharedRow(rowIndex);
						var searchCell = dgvRow.Cells[Index] as SearchCell;
						if (searchCell != null) {
							searchCell.xSetEditingUserTextLength(rowIndex, value);
						}
					}
					this.DataGridView.InvalidateColumn(Index);
				}
			}
		}

		[Category("Search column properties")]
		[Description("Get or set tablename to search on.")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("")]
		public string TableName
		{
			get
			{
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				return GetSearchCell().TableName;
			}
			set {
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				// A new table name reaches existing rows and an open editor at once. It is applied
				// to the editor again on the next InitializeEditingControl.
				GetSearchCell().TableName = value;
				// If the cell template has changed then update the
				// cells in the column accordingly
				if (this.DataGridView != null) {
					var dgvRows = this.DataGridView.Rows;
					int dgvRowsCount = dgvRows.Count;
					for (int rowIndex = 0; rowIndex < dgvRowsCount; rowIndex++) {
						var dgvRow = dgvRows.SharedRow(rowIndex);
						var searchCell = dgvRow.Cells[Index] as SearchCell;
						if (searchCell != null) {
							searchCell.xSetEditingTableName(rowIndex, value);
						}
					}
					this.DataGridView.InvalidateColumn(Index);
				}
			}
		}

		[Category("Search column properties")]
		[Description("Get or set source fieldnames to set data.")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("")]
		public string SourceFields
		{
			get
			{
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				return GetSearchCell().SourceFields;
			}
			set {
				// Like DisabledForeColor, this setter has no null check and changes only the
				// template. Existing rows keep their previous source field list.
				GetSearchCell().SourceFields = value;
			}
		}

		[Category("Search column properties")]
		[Description("Get or set destination fieldnames to set data.")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("")]
		public string DestinationFields
		{
			get
			{
				if (GetSearchCell() == null) {
					throw new InvalidOperationException(StringDecryptor.Get(-2038288259));
				}
				return GetSearchCell().DestinationFields;
			}
			set {
				// Only the template's destination field list is changed. Cells already in rows are
				// left as they are.
				GetSearchCell().DestinationFields = value;
			}
		}

		//Helpers
		//=======

		private SearchCell GetSearchCell()
		{
			// Direct cast of the template. It returns null when no template is set, which the
			// getters above test for.
			return (SearchCell)this.CellTemplate;
		}

		/// <summary>
		/// Sets the base template directly without going through the overridden CellTemplate
		/// setter. It throws InvalidCastException when its type test on the given cell fails.
		/// </summary>
		private void SetSearchCell(SearchCell cell)
		{
			// Ensure that the cell used for the template is a SearchCell.
			if (cell != null && !cell.GetType().IsAssignableFrom(typeof(SearchCell))) {
				throw new InvalidCastException(StringDecryptor.Get(-2038285274));
			}

			//Set base.
			base.CellTemplate = cell;
		}
	}
	#region Custom search ChildControls

						/// <summary>
						/// Grid text cell whose editor is SearchCustomEditing. Instead of a table
						/// name it stores an SQL select command together with field, ordering,
						/// filter-list, match, start-position, word and casing settings. It follows
						/// the same store, push to editor and notify pattern as SearchCell,
						/// including the row-aware internal setters for column-wide updates.
						/// </summary>
						public class SearchCustomCell : DataGridViewTextBoxCell
						{
							//Private data
							//============

							
							private bool				xemptyisvalid;
							/// <summary>
							/// These bools default to false. They are stored and passed through to
							/// the editor here, and the cell itself does not act on them.
							/// </summary>
							private bool				xeachword;
							private bool				xMatchCase;
							private bool				xFilterType;

							/// <summary>
							/// Defaults to the first CharacterCasing value because the field is not
							/// initialized.
							/// </summary>
							private CharacterCasing		xtextcharactercasing;

							private Color				xdisabledforecolor		= Color.Blue;
							private string				xsqlselectcommand		= string.Empty;
							private string				xfirstfilter			= string.Empty;	
							private string				xfieldname				= string.Empty;
							private string				xfieldorders			= string.Empty;
							private string				xfilterfieldlist		= string.Empty;
							/// <summary>
							/// StartPos starts at 1, not 0. Any value that differs is stored and
							/// forwarded unchanged.
							/// </summary>
							private int					xstartpos				= 1;
							private bool				xfoundisvalid			= true;
							private string				xsourcefields			= string.Empty;
							private string				xdestinationfields		= string.Empty;
							private bool				xcheckmovable			= true;
							
							private TextControlTrimMode	xusertrimmode			= TextControlTrimMode.Right;
							private TextControlLength	xusertextlength			= TextControlLength.ItemCode;


						
						
							//Constructors
							//============
							public SearchCustomCell()
							{
							}



							//Private methods
							//===============
							private SearchCustomEditing xGetEditingControl()
							{
								// Returns null unless the grid's current editing control is a
								// SearchCustomEditing. Callers check xIsEditingControl first.
								return DataGridView.EditingControl as SearchCustomEditing;
							}



							//Public properties
							//=================
							public override Type EditType
							{
								get
								{
									// The grid uses this type to build the editor when editing
									// begins in this cell.
									return typeof(SearchCustomEditing);
								}
							}

							public override Type ValueType
							{
								get
								{
									return typeof(string);
								}
							}

							public Color DisabledForeColor
							{
								get
								{
									return xdisabledforecolor;
								}
								set {
									// No grid notification follows a colour change. The colour
									// only reaches an editor that is already open on this cell.
									if (xdisabledforecolor != value) {
										xdisabledforecolor = value;
										// Notify the editing control, if any, that the value changed.
										if (xIsEditingControl(this.RowIndex)) {
											xGetEditingControl().DisabledForeColor = value;
										}
									}
								}
							}

							public string SQLSelectCommand
							{
								get
								{
									return xsqlselectcommand;
								}
								set {
									if (xsqlselectcommand != value) {
										// The command is stored, passed to an open editor of this
										// cell, and then the grid refreshes this cell, or the
										// whole column when RowIndex is -1.
										xSetEditingSQLSelectCommand(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							/// <summary>
							/// Takes the row explicitly so callers walking shared rows, whose
							/// RowIndex is -1, can still reach the open editor of a specific row.
							/// </summary>
							internal void xSetEditingSQLSelectCommand(int val, string value)
							{
								xsqlselectcommand = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().SQLSelectCommand = value;
								}
							}

							public string FirstFilter
							{
								get
								{
									return xfirstfilter;
								}
								set {
									if (xfirstfilter != value) {
										xSetEditingFirstFilter(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingFirstFilter(int val, string value)
							{
								xfirstfilter = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().FirstFilter = value;
								}
							}

							public string FieldName
							{
								get
								{
									return xfieldname;
								}
								set {
									if (xfieldname != value) {
										// Unlike SearchCell, FieldName here has a backing field,
										// so it is stored, cloned and copied to the editor like
										// the other settings.
										xSetEditingFieldName(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingFieldName(int val, string value)
							{
								xfieldname = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().FieldName = value;
								}
							}

							public string FieldOrders
							{
								get
								{
									return xfieldorders;
								}
								set {
									if (xfieldorders != value) {
										xSetEditingFieldOrders(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingFieldOrders(int val, string value)
							{
								xfieldorders = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().FieldOrders = value;
								}
							}

							public string FilterFieldList
							{
								get
								{
									return xfilterfieldlist;
								}
								set {
									if (xfilterfieldlist != value) {
										xSetEditingFilterFieldList(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingFilterFieldList(int val, string value)
							{
								xfilterfieldlist = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().FilterFieldList = value;
								}
							}

							public bool FilterType
							{
								get
								{
									return xFilterType;
								}
								set {
									if (xFilterType != value) {
										// The filter type is only stored and forwarded; how it is
										// used is decided by the editor control.
										xSetEditingFilterType(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingFilterType(int val, bool value)
							{
								xFilterType = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().FilterType = value;
								}
							}

							public bool MatchCase
							{
								get
								{
									return xMatchCase;
								}
								set {
									if (xMatchCase != value) {
										xSetEditingMatchCase(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingMatchCase(int val, bool value)
							{
								xMatchCase = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().MatchCase = value;
								}
							}

							public int StartPos
							{
								get
								{
									return xstartpos;
								}
								set {
									if (xstartpos != value) {
										// An unchanged value, for example setting 1 when StartPos
										// is already 1, skips both the editor push and the grid
										// refresh.
										xSetEditingStartPos(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingStartPos(int val, int value)
							{
								xstartpos = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().StartPos = value;
								}
							}

							public bool EachWord
							{
								get
								{
									return xeachword;
								}
								set {
									if (xeachword != value) {
										xSetEditingEachWord(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingEachWord(int val, bool value)
							{
								xeachword = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().EachWord = value;
								}
							}
						
							public bool EmptyIsValid
							{
								get
								{
									return xemptyisvalid;
								}
								set {
									if (xemptyisvalid != value) {
										xSetEditingEmptyIsValid(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingEmptyIsValid(int val, bool value)
							{
								xemptyisvalid = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().EmptyIsValid = value;
								}
							}

							public bool FoundIsValid
							{
								get
								{
									return xfoundisvalid;
								}
								set {
									if (xfoundisvalid != value) {
										xSetEditingFoundIsValid(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingFoundIsValid(int val, bool value)
							{
								xfoundisvalid = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().FoundIsValid = value;
								}
							}

							public string SourceFields
							{
								get
								{
									return xsourcefields;
								}
								set {
									if (xsourcefields != value) {
										// SourceFields and DestinationFields skip the grid refresh
										// and only update the field and any open editor of this
										// cell.
										xsourcefields = value;
										// Notify the editing control, if any, that the value changed.
										if (xIsEditingControl(this.RowIndex)) {
											xGetEditingControl().SourceFields = value;
										}
									}
								}
							}

							public string DestinationFields
							{
								get
								{
									return xdestinationfields;
								}
								set {
									if (xdestinationfields != value) {
										xdestinationfields = value;
										// Notify the editing control, if any, that the value changed.
										if (xIsEditingControl(this.RowIndex)) {
											xGetEditingControl().DestinationFields = value;
										}
									}
								}
							}

							public TextControlTrimMode UserTrimMode
							{
								get
								{
									return xusertrimmode;
								}
								set {
									if (xusertrimmode != value) {
										xSetEditingUserTrimMode(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingUserTrimMode(int val, TextControlTrimMode value)
							{
								xusertrimmode = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().UserTrimMode = value;
								}
							}

							public TextControlLength UserTextLength
							{
								get
								{
									return xusertextlength;
								}
								set {
									if (xusertextlength != value) {
										xSetEditingUserTextLength(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingUserTextLength(int val, TextControlLength value)
							{
								xusertextlength = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().UserTextLength = value;
								}
							}

							public bool CheckMovable
							{
								get
								{
									return xcheckmovable;
								}
								set {
									if (xcheckmovable != value) {
										xSetEditingCheckMovable(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingCheckMovable(int val, bool value)
							{
								xcheckmovable = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().CheckMovable = value;
								}
							}

							public CharacterCasing TextCharacterCasing
							{
								get
								{
									return xtextcharactercasing;
								}
								set {
									if (xtextcharactercasing != value) {
										// Casing changes refresh the cell like the filter
										// settings, and the new casing reaches an open editor
										// right away.
										xSetEditingTextCharacterCasing(RowIndex, value);
										xNotifyDataGridViewOfValueChange();
									}
								}
							}

							internal void xSetEditingTextCharacterCasing(int val, CharacterCasing value)
							{
								xtextcharactercasing = value;
								if (xIsEditingControl(val)) {
									xGetEditingControl().TextCharacterCasing = value;
								}
							}

							public override object Clone()
							{
								// Same pattern as SearchCell.Clone. The detached clone's setters
								// only store values, and all eighteen settings, including
								// FieldName, are copied.
								var src = base.Clone() as SearchCustomCell;
								if (src != null) {
									src.DisabledForeColor		= this.DisabledForeColor		;
									src.SQLSelectCommand		= this.SQLSelectCommand			;
									src.FirstFilter				= this.FirstFilter				;
									src.FieldName				= this.FieldName				;
									src.FieldOrders				= this.FieldOrders				;
									src.FilterFieldList			= this.FilterFieldList			;
									src.FilterType				= this.FilterType				;
									src.MatchCase				= this.MatchCase				;
									src.StartPos				= this.StartPos					;
									src.EachWord				= this.EachWord					;
									src.EmptyIsValid			= this.EmptyIsValid				;
									src.FoundIsValid			= this.FoundIsValid				;
									src.SourceFields			= this.SourceFields				;
									src.DestinationFields		= this.DestinationFields		;
									src.UserTrimMode			= this.UserTrimMode				;
									src.UserTextLength			= this.UserTextLength			;
									src.CheckMovable			= this.CheckMovable				;
									src.TextCharacterCasing		= this.TextCharacterCasing		;
								}
								return src;
							}



							public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
							{
								// Set the value of the editing control to the current cell value.
								base.InitializeEditingControl(rowIndex, initialFormattedValue,  dataGridViewCellStyle);
								// The editor is read as TextSearchCustomControl. If the cast
								// fails, the control is left with only the base initialization.
								var ctl = DataGridView.EditingControl as TextSearchCustomControl;
								if (ctl != null) {
									//Border
									ctl.BorderStyle = BorderStyle.None;
									//Forecolor
									ctl.DisabledForeColor = DisabledForeColor;
									//Filters
									ctl.SQLSelectCommand = SQLSelectCommand;
									// Every stored setting is copied on each edit start because
									// one editor is reused across rows. Without this step, values
									// from the previously edited row would remain on it.
									ctl.FirstFilter = FirstFilter;
									ctl.FieldName = FieldName;
									ctl.FieldOrders = FieldOrders;
									ctl.FilterFieldList = FilterFieldList;
									ctl.FilterType = FilterType;
									ctl.MatchCase = MatchCase;
									ctl.StartPos = StartPos;
									ctl.EachWord = EachWord;
									ctl.EmptyIsValid = EmptyIsValid;
									ctl.FoundIsValid = FoundIsValid;
									ctl.SourceFields = SourceFields;
									ctl.DestinationFields = DestinationFields;
									ctl.UserTrimMode = UserTrimMode;
									ctl.UserTextLength = UserTextLength;
									ctl.CheckMovable = CheckMovable;
									ctl.TextCharacterCasing = TextCharacterCasing;
									//Value
									string str = initialFormattedValue as string;
									// Anything other than a string, including a DBNull or null
									// value, starts the editor with empty text.
									if (str == null) {
										ctl.Text = string.Empty;
									}
									else {
										ctl.Text = str;
									}
								}
							}



							//Private methods
							//===============
							/// <summary>
							/// Marks the containing control as being dirty
							/// </summary>
							private void xNotifyDataGridViewOfValueChange()
							{
								// Does nothing for cells outside a grid or while the grid is
								// disposing, because there is nothing to repaint.
								if (this.DataGridView != null && !this.DataGridView.IsDisposed && !this.DataGridView.Disposing) {
									if (this.RowIndex == -1) {
										// A template or shared cell has no single row, so the
										// whole column is invalidated. A cell with a real row
										// refreshes only that cell's value.
										this.DataGridView.InvalidateColumn(this.ColumnIndex);
									}
									else {
										this.DataGridView.UpdateCellValue(this.ColumnIndex, this.RowIndex);
									}
								}
							}

							/// <summary>
							/// Checks whether the cell is currently in edit mode and 
							/// whether the editing control contained in the cell is in editing mode.
							/// </summary>
							private bool xIsEditingControl(int val)
							{
								// Returns false for row -1 or a cell with no grid, so the
								// row-aware setters only store the value in those cases.
								if (val == -1 || this.DataGridView == null)
									return false;

								var editingControl = DataGridView.EditingControl as SearchCustomEditing;
								// The editing control is shared across the grid. A match on the
								// row index and the current column is what ties it to this cell.
								return editingControl != null && val == editingControl.EditingControlRowIndex
									&& DataGridView.CurrentCellAddress.X == this.ColumnIndex;
							}
						}
#endregion
}
