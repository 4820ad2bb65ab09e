/*
 * Lists group records in a read-only grid and starts add, edit, delete, refresh and access-right
 * actions from toolbar buttons and function keys. The constructor configures the grid and then
 * calls OnFillData, which calls OnRefresh to load a fresh DataSet from the group data access class
 * and bind its first table through a new BindingSource, and then adds one grid column per colNames
 * entry. Edit and delete read the selected record through LocalCurrentRow, which maps the grid's
 * current row back to its DataRow. Add and edit open a FormGroupEditor that is given a reference
 * back to this lister.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.SystemForms
{
	public class  FormGroupLister : FormControl
	{
        #region Global Variable Declaration...
		/// <summary>
		/// Key column whose value is passed to the database delete and to the access-rights form.
		/// </summary>
		private string localKeyField = @"GroupCode";
		private string currentCode = string.Empty;
		private string localTableName = @"Group";
		/// <summary>
		/// Sort expression applied to the BindingSource after each load; an empty string leaves the
		/// rows in load order.
		/// </summary>
		private string orderFieldNames = @"GroupCode";
		/// <summary>
		/// Column that CurrentCode searches when it moves the grid to a matching row.
		/// </summary>
		private string localFieldName = @"GroupCode";
		/// <summary>
		/// Replaced by a new DataSet on every OnRefresh; LocalTable reads its first table.
		/// </summary>
		private DataSet localDataSet = null;
		private DataRow localCurrentRow = null;
		/// <summary>
		/// Holds the editor most recently opened by OnAdd or OnEdit; each call replaces it.
		/// </summary>
		private FormGroupEditor localFormEditor = null;
        //creating Array as [ColDataPropertyName,ColHeaderName,Type,UserTextNumbericFormat]
		private object[][] colNames = new object[][]{
				new object[]{@"GroupCode",EZInstance.GetTextString(673,true),@"Object",null},
				new object[]{@"GroupName",EZInstance.GetTextString(674,true),@"Object",null},
				new object[]{@"GroupNature",EZInstance.GetTextString(748,true),@"Char",null},
				new object[]{@"IsSystemGroup",EZInstance.GetTextString(675,true),@"Bool",null}};

        #region Creation of Try to Dispose Components...
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip TbarBand;
        private System.Windows.Forms.ToolStripButton TbbtnAdd;
        private System.Windows.Forms.ToolStripButton TbbtnEdit;
        private System.Windows.Forms.ToolStripButton TbbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private RALNOBEX.Controls.TbarSearch TbarFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton TbbtnAccessRight;
        private System.Windows.Forms.ToolStripButton TbbtnExit;
        public GridControl grdBrowser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton TbbtnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        #endregion

        #endregion

        #region Constructor & Deconstructor...
		public FormGroupLister()
		{
			// Tooltips are set from localized text after the designer code, so they replace the
			// designer's fixed English strings.
			InitializeComponent();
            TbbtnAdd.ToolTipText = EZInstance.GetTextString(256);
            TbbtnEdit.ToolTipText = EZInstance.GetTextString(294);
            TbbtnDelete.ToolTipText = EZInstance.GetTextString(295);
            TbbtnAccessRight.ToolTipText = EZInstance.GetTextString(729);
            TbbtnExit.ToolTipText = EZInstance.GetTextString(262);
            TbarFind.Text = EZInstance.GetTextString(282);
            // With auto-generation off, the grid shows only the columns OnFillData builds from
            // colNames, not every column in the table.
            grdBrowser.AutoGenerateColumns = false;
            grdBrowser.ReadOnly = true;
            grdBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            // Called last because it binds data and adds columns to the grid configured above.
            OnFillData();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) ) 
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
		#endregion

        #region Properties...
		[Category("Browser properties")]
		public string LocalKeyField
		{
			get { return localKeyField;}
			set { localKeyField = value;}
		}
		
		[Category("Browser properties"), Browsable(false)]
		public string CurrentCode
		{
			get{return currentCode;}
			set
			{
				// Null is stored as an empty string so that currentCode is never null. Setting the value
				// also moves the grid to the matching row.
				if(value==null)
				{
					value = string.Empty;
				}
				currentCode = value;
				SetPosition(LocalFieldName,currentCode);
			}
		}

		[Category("Browser properties")]
		public string LocalTableName
		{
			get {return localTableName;}
			set 
			{
				if ( localTableName != value ) 
				{
					localTableName = value;
				}
			}
		}

		[Category("Browser properties")]
		public string OrderFieldNames
		{
			get {return orderFieldNames;}
			set 
			{
				if (value.Equals(string.Empty))
				{
					value = string.Empty;
				}
				orderFieldNames = value;
			}
		}

		[Category("Browser properties")]
		public string LocalFieldName
		{
			get {return localFieldName;}
			set { localFieldName = value;}
		}

		[Category("Browser properties"), Browsable(false)]
		public DataSet LocalDataSet
		{
			get {return localDataSet;}
			set {localDataSet = value;}
		}

        [Category("Browser properties"),Browsable(false)]
		public DataTable LocalTable
		{
			// Throws if LocalDataSet is still null, so it is only usable after OnRefresh has run.
			get {return this.LocalDataSet.Tables[0];}
		}

        [Category("Browser properties"), Browsable(false)]
		public DataRow LocalCurrentRow
		{
			get 
            {
                try
                {
                    // Recomputed on every read from the grid's current row; a value stored through
                    // the setter is overwritten by the next read.
                    if (LocalGridBrowser.CurrentRow == null || LocalGridBrowser.CurrentRow.DataBoundItem == null)
                    {
                        localCurrentRow = null;
                    }
                    else
                    {
                        localCurrentRow = ((DataRowView)this.LocalGridBrowser.CurrentRow.DataBoundItem).Row;
                    }
                }
                catch
                {
                    // Any failure, such as a bound item that is not a DataRowView, yields null
                    // instead of an exception.
                    localCurrentRow = null;
                }
                return localCurrentRow;
            }
			set {localCurrentRow = value;}
		}

        [Category("Browser properties"), Browsable(false)]
		public GridControl LocalGridBrowser
		{
			get {return this.grdBrowser;}
		}
        
        [Category("Browser properties"), Browsable(false)]
		public FormGroupEditor LocalFormEditor
		{
			get { return localFormEditor; }
			set {localFormEditor = value; }
		}

        [Category("Browser properties"), Browsable(false)]
		public object[][] ColNames
		{
			//  An array of Arrays - [DataPropertyName,ColHeaderName,DataType]
			// First array as {"GroupCode","Group Code"}
			// Second array {"GroupName","Group Name"}
			// This array holds the text for the grid columns which will appear on load
			// Setting {DataPropertyName} is necessary
			// Setting {HeaderName} is necessary
			get {return colNames;}
			set {colNames = value;}
		}
        #endregion

		/// <summary>
		/// The following methods will be overridden for a Form: 
		/// OnRefresh            : The query for refreshing the browsed fields of a table in a dataset
		/// OnFillData           : The columns creation for DataGridView
		/// OnAdd                : Adding new records
		/// OnEdit               : Updating the currently selected record
		/// OnDelete             : Deleting the currently selected record
		/// </summary>
        #region Interface Events...
		public virtual void OnRefresh()
		{
			// Each refresh builds a new DataSet and a new BindingSource, so any earlier Sort on
			// the old source is lost and must be set again.
			NorvaVel.GroupDataAccess objDataAccess = new NorvaVel.GroupDataAccess();
			this.LocalDataSet = objDataAccess.GetDataSet();
			this.LocalGridBrowser.DataSource = new BindingSource(this.LocalDataSet,this.LocalTable.TableName);
		}

		public virtual void OnFillData()
		{
			// GetLength(0) is the number of column specs; with none, the method returns before
			// loading data and the grid stays unbound.
			if(this.ColNames == null || this.ColNames.GetLength(0) == 0)
			{
				return;
			}

			OnRefresh();
			if (this.LocalTable != null)
			{
				// For example, the default "GroupCode" sorts the rows by group code in ascending
				// order.
				if (! this.OrderFieldNames.Equals(string.Empty))
				{
					((BindingSource)this.LocalGridBrowser.DataSource).Sort = this.OrderFieldNames;
				}
			}
			// The third entry of each spec picks the column kind; a type string matching none of
			// the four branches adds no column.
			for( int i = 0 ; i < ColNames.GetLength(0); i ++)
			{
				// To Take up a Normal DataColumns as string		
				if ( (string)ColNames[i][2] == @"Object")
				{
					DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
					col.DataPropertyName = (string)ColNames[i][0];
					col.HeaderText = (string)ColNames[i][1];
					this.LocalGridBrowser.Columns.Add(col);
				}
                // To take up any type of Text
                else if ((string)ColNames[i][2] == @"Char")
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.DataPropertyName = (string)ColNames[i][0];
                    col.HeaderText = (string)ColNames[i][1];
                    this.LocalGridBrowser.Columns.Add(col);
                }
				// To Take up Boolean as Checked.	
				else if ( (string)ColNames[i][2] == @"Bool")
				{
					DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
					col.DataPropertyName = (string)ColNames[i][0];
					col.HeaderText = (string)ColNames[i][1];
					this.LocalGridBrowser.Columns.Add(col);	
				}

				else if ( (string)ColNames[i][2] == @"Numeric")
				{
					NumericColumn col = new NumericColumn();
					col.DataPropertyName = (string)ColNames[i][0];
					col.HeaderText = (string)ColNames[i][1];
					col.ZeroIsShown = false;
                    // Only Numeric specs read the fourth entry; without a format, values get
                    // precision 10 and two decimals both with and without focus.
                    if (this.ColNames[i][3] != null)
                        col.UserTextNumericFormat = (EZInstance.TextNumericFormat)this.ColNames[i][3];
                    else
                    {
                        col.NumericPrecision    = 10;
                        col.NumericScaleOnFocus = 2;
                        col.NumericScaleOnLostFocus = 2;
                    }
					this.LocalGridBrowser.Columns.Add(col);	
				}
			}
		}

		public virtual bool OnAdd()
		{
			// NewChecked true puts the editor in new-record mode; the current row is still passed
			// along with the reference back to this lister.
			this.LocalFormEditor = new FormGroupEditor();
			if (this.LocalFormEditor != null)
			{
				this.LocalFormEditor.LocalFormLister = this;
				this.LocalFormEditor.NewChecked = true;	
				this.LocalFormEditor.LocalCurrentRow = this.LocalCurrentRow;
				this.LocalFormEditor.Show();
			}
			return true;
		}

		public virtual bool OnEdit()
		{
			// Returns false with no message when nothing is loaded.
			if(this.LocalTable == null || this.LocalTable.Rows.Count == 0)
			{
				return false;
			}
            // Users of type 1 may not edit system groups and get an error message instead.
            if (EZInstance.UserType == 1 && (bool)this.LocalCurrentRow[@"IsSystemGroup"])
            {
                MessageBox.Show(EZInstance.GetTextString(196), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
			this.LocalFormEditor = new FormGroupEditor();
			if (this.LocalFormEditor != null)
			{
				this.LocalFormEditor.LocalFormLister = this;
				// Same setup as OnAdd except NewChecked is false, so the editor works on the
				// passed row.
				this.LocalFormEditor.NewChecked = false;
				this.LocalFormEditor.LocalCurrentRow = this.LocalCurrentRow;
				this.LocalFormEditor.Show();
			}
			return true;
		}

		public virtual bool OnDelete()
		{
			// Counting grid rows covers both a missing table and an empty one.
			if (this.LocalGridBrowser.Rows.Count == 0)
			{
				return false;
			}
            // Modified groups are never deletable, and system groups are protected only when
            // UserType is 1. The check reads the current row; with several rows selected, the
            // loop below skips each protected one.
            if ((bool)this.LocalCurrentRow[@"IsModified"] || (EZInstance.UserType == 1 && (bool)this.LocalCurrentRow[@"IsSystemGroup"]))
            {
                MessageBox.Show(EZInstance.GetTextString(197), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
			if(MessageBox.Show(EZInstance.DeleMessage,EZInstance.SoftwareName,MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
			{
				return false;
			}
			// With rows selected, each unprotected one is deleted in the database and removed from
			// the table only when that delete succeeds. Otherwise only the current row is deleted.
			if(this.LocalGridBrowser.SelectedRows.Count>0)
			{
				DataRow currrRow;
				foreach(DataGridViewRow GridCurrentRow in this.LocalGridBrowser.SelectedRows)
				{
					currrRow= ((DataRowView)GridCurrentRow.DataBoundItem).Row;
					if((bool)currrRow[@"IsModified"] || (EZInstance.UserType == 1 && (bool)currrRow[@"IsSystemGroup"]))
						continue;
					if(NorvaVel.NorvaVel.Delete(LocalTableName,currrRow[LocalKeyField]))
					{
						this.LocalTable.Rows.Remove(currrRow);
					}
				}
			}
			else if(NorvaVel.NorvaVel.Delete(this.LocalTableName,this.LocalCurrentRow[LocalKeyField]))
			{
				this.LocalTable.Rows.Remove(this.LocalCurrentRow);
			}
			// Marks the remaining rows as unchanged so the table keeps no pending changes after
			// the database deletes.
			this.LocalTable.AcceptChanges();
			return true;
		}
        #endregion
        
        #region InterFace Calling Methods...
		[Browsable(false)]
		public void SetPosition(string ps_FieldName,object ps_SearchedText)
		{
			if(this.LocalTable == null)
			{
				return;
			}
			int ui_Position = 0;
			BindingSource bindingSource = (this.LocalGridBrowser.DataSource as BindingSource);
			// Find returns -1 when no row in the binding source currently holds the value.
			ui_Position = bindingSource.Find(ps_FieldName,ps_SearchedText);

			if (ui_Position < 0)
			{
				// Falls back to original row values; single quotes are doubled for the filter, so
				// A'B becomes GroupCode='A''B'.
				DataView objView = new DataView(this.LocalTable,ps_FieldName + @"='" + ps_SearchedText.ToString().Replace(@"'",@"''") + @"'",string.Empty,DataViewRowState.OriginalRows);

				if(objView.Count > 0)
				{
					// Searches the binding source again, using the field value read from the first
					// row of that view.
					ui_Position = bindingSource.Find(ps_FieldName,objView[0][ps_FieldName]);
				}
			}
			if(ui_Position >= 0)
			{
				// When the match is the first row, the position first moves to the last row and
				// back, so the assignment is a real change even if the source already sits at 0.
				if(ui_Position == 0)
				{
					bindingSource.Position = bindingSource.Count - 1;
					bindingSource.Position = ui_Position;
				}
				else
				{
					bindingSource.Position = ui_Position;
				}
			}
		}
		
        #endregion

        #region Interface Events...
		private void TbbtnAdd_Click(object sender, System.EventArgs e)
		{
			OnAdd();	
		}

		private void TbbtnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void TbbtnEdit_Click(object sender, System.EventArgs e)
		{
			OnEdit();
		}

        #region Form event...
        /// <summary>
        /// F2, F3 and F8 run add, edit and delete only while the matching button is enabled, but
        /// they always return true, so the key is consumed either way; F4 focuses the search box,
        /// Escape closes the form, and other keys go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Keys keyCode = keyData;
			switch (keyCode)
			{
				case Keys.F2:
					if (TbbtnAdd.Enabled)
					{
						OnAdd();
					}
					return true;
				case Keys.F3:
					if (TbbtnEdit.Enabled)
					{
						OnEdit();
					}
					return true;
				case Keys.F8:
					if (TbbtnDelete.Enabled)
					{
						OnDelete();
					}
					return true;
				case Keys.F4:
					TbarFind.Focus();
					return true;

				case Keys.Escape:
					Close();
					return true;
				default:
                    return base.ProcessCmdKey(ref msg, keyData);
			}
		}
        #endregion
		
		private void TbbtnDelete_Click(object sender, System.EventArgs e)
		{
			OnDelete();
		}

		private void TbbtnRefresh_Click(object sender, System.EventArgs e)
		{
			// OnRefresh creates a new BindingSource, so the sort order has to be applied again
			// after it.
			OnRefresh();
			if (! this.OrderFieldNames.Equals(string.Empty))
			{
				((BindingSource)this.LocalGridBrowser.DataSource).Sort = this.OrderFieldNames;
			}
		}

		private void LocalGridBrowser_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-clicking the grid follows the same checks as the Edit button.
			this.OnEdit();
		}

		private void TbbtnAccessRight_Click(object sender, System.EventArgs e)
		{
            // Returns silently when no row is selected.
            if (this.LocalCurrentRow == null)
            {
                return;
            }
            // Same protection as in OnDelete: modified groups, and system groups for users of type
            // 1, are refused with their own message.
            if ((bool)this.LocalCurrentRow[@"IsModified"] || (EZInstance.UserType == 1 && (bool)this.LocalCurrentRow[@"IsSystemGroup"]))
            {
                MessageBox.Show(EZInstance.GetTextString(198), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
			// Opens the rights form for the "Group" table, keyed by the current row's
			// LocalKeyField value.
			FormUserRights objAccessRights = new FormUserRights(@"Group",this.LocalCurrentRow[this.LocalKeyField]);
			objAccessRights.Show();
		}
		#endregion	

        #region Control Initialization...
        /// <summary>
        /// Builds the toolbar in display order (refresh, add, edit, delete, search, access rights,
        /// exit) and the grid that fills the rest of the form. Designer texts are placeholders,
        /// because the constructor sets the localized tooltips afterward.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormGroupLister));
            this.TbarBand = new System.Windows.Forms.ToolStrip();
            this.TbbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TbbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.TbbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.TbbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TbarFind = new RALNOBEX.Controls.TbarSearch();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TbbtnAccessRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TbbtnExit = new System.Windows.Forms.ToolStripButton();
            this.grdBrowser = new RALNOBEX.Controls.GridControl();
            this.TbarBand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // TbarBand
            // 
            this.TbarBand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbbtnRefresh,
            this.toolStripSeparator4,
            this.TbbtnAdd,
            this.TbbtnEdit,
            this.TbbtnDelete,
            this.toolStripSeparator1,
            this.TbarFind,
            this.toolStripSeparator2,
            this.TbbtnAccessRight,
            this.toolStripSeparator3,
            this.TbbtnExit});
            this.TbarBand.Location = new System.Drawing.Point(0, 0);
            this.TbarBand.Name = "TbarBand";
            this.TbarBand.Size = new System.Drawing.Size(847, 25);
            this.TbarBand.TabIndex = 0;
            this.TbarBand.Text = "TbarBand";
            // 
            // TbbtnRefresh
            // 
            this.TbbtnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbbtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("TbbtnRefresh.Image")));
            this.TbbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbbtnRefresh.Name = "TbbtnRefresh";
            this.TbbtnRefresh.Size = new System.Drawing.Size(23, 22);
            this.TbbtnRefresh.Text = "toolStripButton5";
            this.TbbtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TbbtnRefresh.Click += new System.EventHandler(this.TbbtnRefresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // TbbtnAdd
            // 
            this.TbbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("TbbtnAdd.Image")));
            this.TbbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbbtnAdd.Name = "TbbtnAdd";
            this.TbbtnAdd.Size = new System.Drawing.Size(23, 22);
            this.TbbtnAdd.Text = "Add";
            this.TbbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TbbtnAdd.ToolTipText = "Add";
            this.TbbtnAdd.Click += new System.EventHandler(this.TbbtnAdd_Click);
            // 
            // TbbtnEdit
            // 
            this.TbbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("TbbtnEdit.Image")));
            this.TbbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbbtnEdit.Name = "TbbtnEdit";
            this.TbbtnEdit.Size = new System.Drawing.Size(23, 22);
            this.TbbtnEdit.Text = "Edit";
            this.TbbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TbbtnEdit.ToolTipText = "Edit";
            this.TbbtnEdit.Click += new System.EventHandler(this.TbbtnEdit_Click);
            // 
            // TbbtnDelete
            // 
            this.TbbtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("TbbtnDelete.Image")));
            this.TbbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbbtnDelete.Name = "TbbtnDelete";
            this.TbbtnDelete.Size = new System.Drawing.Size(23, 22);
            this.TbbtnDelete.Text = "Delete";
            this.TbbtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TbbtnDelete.ToolTipText = "Delete";
            this.TbbtnDelete.Click += new System.EventHandler(this.TbbtnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TbarFind
            // 
            this.TbarFind.Name = "TbarFind";
            this.TbarFind.Size = new System.Drawing.Size(100, 25);
            this.TbarFind.Text = "Search";
            this.TbarFind.ToolTipText = "Please Enter the searched Text.";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // TbbtnAccessRight
            // 
            this.TbbtnAccessRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbbtnAccessRight.Image = ((System.Drawing.Image)(resources.GetObject("TbbtnAccessRight.Image")));
            this.TbbtnAccessRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbbtnAccessRight.Name = "TbbtnAccessRight";
            this.TbbtnAccessRight.Size = new System.Drawing.Size(23, 22);
            this.TbbtnAccessRight.Text = "toolStripButton1";
            this.TbbtnAccessRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TbbtnAccessRight.ToolTipText = "Click Here to Set Access Right";
            this.TbbtnAccessRight.Click += new System.EventHandler(this.TbbtnAccessRight_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // TbbtnExit
            // 
            this.TbbtnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TbbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("TbbtnExit.Image")));
            this.TbbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TbbtnExit.Name = "TbbtnExit";
            this.TbbtnExit.Size = new System.Drawing.Size(23, 22);
            this.TbbtnExit.Text = "Exit";
            this.TbbtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TbbtnExit.ToolTipText = "Exit";
            this.TbbtnExit.Click += new System.EventHandler(this.TbbtnExit_Click);
            // 
            // grdBrowser
            // 
            this.grdBrowser.AllowUserToAddRows = false;
            this.grdBrowser.AllowUserToDeleteRows = false;
            this.grdBrowser.CheckColor = false;
            this.grdBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBrowser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grdBrowser.FullRowSelect = true;
            this.grdBrowser.IsParentBrowser = false;
            this.grdBrowser.Location = new System.Drawing.Point(0, 25);
            this.grdBrowser.Name = "grdBrowser";
            this.grdBrowser.Size = new System.Drawing.Size(847, 241);
            this.grdBrowser.TabIndex = 1;
            this.grdBrowser.DoubleClick += new System.EventHandler(this.LocalGridBrowser_DoubleClick);
            // 
            // FormGroupLister
            // 
            this.ClientSize = new System.Drawing.Size(847, 266);
            this.Controls.Add(this.grdBrowser);
            this.Controls.Add(this.TbarBand);
            this.Name = "FormGroupLister";
            this.Text = "Groups";
            this.TextStringID = 676;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.TbarBand, 0);
            this.Controls.SetChildIndex(this.grdBrowser, 0);
            this.TbarBand.ResumeLayout(false);
            this.TbarBand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
