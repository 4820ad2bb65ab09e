using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
	/// <summary>
	/// Summary description for FormUserLister.
	/// </summary>
	public class FormUserLister : Controls.FormControl
	{
		#region Private Members Declaration

			private DataSet LocalDataSetValue;
			private DataRow LocalDataRow;
			private FormUserEditor LocalEditorForm;
			//--------------------------------
			private NorvaVel.UserDataAccess LocalDataAccess = new NorvaVel.UserDataAccess();
			private string LocalKey = "User_Name";
			private string LocalCurrentCode = string.Empty;
			private string LocalTableNAME = "EZ_users";
			private string LocalOrderCollNames = "User_Name";
			private string LocalSearchColTable = "User_Name";
			private object[][] LocalControlNames = 
				{	new object[]{ "User_Name", EZInstance.GetTextString(719, true), "System.Data.String", null},
					new object[]{ "User_FullName", EZInstance.GetTextString(720, true), "System.Data.String", null},
					new object[]{ "User_Disabled", EZInstance.GetTextString(721, true), "System.Data.String", null}};
			//--------------------------------
			private IContainer LocalComponents;

		#endregion

		#region Constructor

		public FormUserLister()
		{
			this.InitializeComponent();
			//---
			toolStripButtonADDNEW.ToolTipText = EZInstance.GetTextString(256);
			toolStripButtonEDIT.ToolTipText = EZInstance.GetTextString(294);
			toolStripButtonDELETE.ToolTipText = EZInstance.GetTextString(295);
			toolStripButtonRIGHTS.ToolTipText = EZInstance.GetTextString(724);
			toolStripButtonSETPASSWORD.ToolTipText = EZInstance.GetTextString(729);
			toolStripButtonDEFUSERS.ToolTipText = EZInstance.GetTextString(730);
			toolStripButtonCLOSE.ToolTipText = EZInstance.GetTextString(262);
			this.tbarSearch1.Text = EZInstance.GetTextString(282);
			//---
			this.grdBrowser.AutoGenerateColumns = false;
			this.grdBrowser.ReadOnly = true;
			this.grdBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			//---
			this.OnFillData();
		}

		#endregion

		#region Public Property Members

		//--------------------------------------------------------------------------
		[System.ComponentModel.Category("Browser properties")]
		public string LocalKeyField
		{
			get { return LocalKey; }
			set { LocalKey = value; }
		}

		//--------------------------------------------------------------------------
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Browser properties")]
		public string CurrentCode
		{
			get { return LocalCurrentCode; }
			set 
			{	if(value == null)
					value = string.Empty;
				LocalCurrentCode = value; 
				this.SetPosition(LocalFieldName, LocalCurrentCode);
			}
		}

		//--------------------------------------------------------------------------
		[System.ComponentModel.Category("Browser properties")]
		public string LocalTableName
		{
			get { return LocalTableNAME; }
			set 
			{	if(LocalTableNAME != value)
					LocalTableNAME = value; 
			}
		}

		//--------------------------------------------------------------------------
		[System.ComponentModel.Category("Browser properties")]
		public string OrderFieldNames
		{
			get { return LocalOrderCollNames; }
			set 
			{	if(value.Equals(string.Empty))
					value = string.Empty;
				LocalOrderCollNames = value; 
			}
		}

		//--------------------------------------------------------------------------
		[System.ComponentModel.Category("Browser properties")]
		public string LocalFieldName
		{
			get { return LocalSearchColTable; }
			set { LocalSearchColTable = value; }
		}

		//--------------------------------------------------------------------------
		[System.ComponentModel.Category("Browser properties")]
		[System.ComponentModel.Browsable(false)]
		public DataSet LocalDataSet
		{
			get { return LocalDataSetValue; }
			set { LocalDataSetValue = value; }
		}

		//--------------------------------------------------------------------------
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("Browser properties")]
		public DataTable LocalTable
		{
			get { return LocalDataSet.Tables[0]; }
		}

		//--------------------------------------------------------------------------
		[System.ComponentModel.Category("Browser properties")]
		[System.ComponentModel.Browsable(false)]
		public DataRow LocalCurrentRow
		{
			get 
			{ 
				try
				{
					if(grdBrowser.CurrentRow == null || grdBrowser.CurrentRow.DataBoundItem == null)
						LocalDataRow = null;
					else
						LocalDataRow = ((System.Data.DataRowView)grdBrowser.CurrentRow.DataBoundItem).Row;
				}
				catch
				{	LocalDataRow = null;	}
				return LocalDataRow;
			}
			set { LocalDataRow = value;}
		}

		//--------------------------------------------------------------------------
		[System.ComponentModel.Category("Browser properties")]
		[System.ComponentModel.Browsable(false)]
		public RALNOBEX.Controls.GridControl LocalGridBrowser
		{
			get { return this.grdBrowser; }
		}

		//--------------------------------------------------------------------------
		[System.ComponentModel.Category("Browser properties")]
		[System.ComponentModel.Browsable(false)]
		public FormUserEditor LocalFormEditor
		{
			get { return this.LocalEditorForm; }
			set { LocalEditorForm = value; }
		}

		//--------------------------------------------------------------------------
		[System.ComponentModel.Category("Browser properties")]
		[System.ComponentModel.Browsable(false)]
		public object[][] ColNames
		{
			get { return this.LocalControlNames; }
			set { LocalControlNames = value; }
		}

		#endregion

		#region Public Method Members
		//-----------------------------------------------------------------------------------------
		public virtual void OnRefresh()
		{
			this.LocalDataSet = LocalDataAccess.GetDataSet();
			this.LocalGridBrowser.DataSource = new BindingSource(LocalDataSet, LocalTable.TableName);
		}
		//-----------------------------------------------------------------------------------------
		public virtual void OnFillData()
		{
			if(this.ColNames == null || ColNames.GetLength(0) == 0)
				return;
			//------
			this.OnRefresh();
			if(this.LocalTable != null && !OrderFieldNames.Equals(string.Empty))
				((BindingSource) this.LocalGridBrowser.DataSource).Sort = OrderFieldNames;
			//-----
			for(int intI=0;  intI< ColNames.GetLength(0); intI++)
			{
				if((string) ColNames[intI][2] == "System.Data.String")	
				{
					DataGridViewTextBoxColumn Colu = new DataGridViewTextBoxColumn();
					Colu.DataPropertyName = (string) ColNames[intI][0];
					Colu.HeaderText = (string) ColNames[intI][1];
					this.LocalGridBrowser.Columns.Add(Colu); 
				}
				else if((string) ColNames[intI][2] == "System.Data.Boolean")
				{
					DataGridViewTextBoxColumn Colu = new DataGridViewTextBoxColumn();
					Colu.DataPropertyName = (string) ColNames[intI][0];
					Colu.HeaderText = (string) ColNames[intI][1];
					this.LocalGridBrowser.Columns.Add(Colu);
				}
				else if((string) ColNames[intI][2] == "System.Data.Decimal")
				{
					RALNOBEX.Controls.ChildGridControls.NumericColumn columnNumeric = new Controls.ChildGridControls.NumericColumn();
					columnNumeric.DataPropertyName = (string) ColNames[intI][0];
					columnNumeric.HeaderText = (string) ColNames[intI][1];
					columnNumeric.ZeroIsShown = false;
					if(ColNames[intI][3] != null)
						columnNumeric.UserTextNumericFormat = (EZInstance.TextNumericFormat)ColNames[intI][3];
					else
					{
						columnNumeric.NumericPrecision = 10;
						columnNumeric.NumericScaleOnFocus = 2;
						columnNumeric.NumericScaleOnLostFocus = 2;
					}
					this.LocalGridBrowser.Columns.Add(columnNumeric);
				}
			}
		}
	//-----------------------------------------------------------
	public virtual bool OnAdd()
	{
		//---------
		if(EZInstance.UserType == 0)
		{
			MessageBox.Show(EZInstance.GetTextString(249),EZInstance.SoftwareName,
				MessageBoxButtons.OK,MessageBoxIcon.Hand);
			return false;
		}
		//---------
		LocalEditorForm = new FormUserEditor();
		if(LocalEditorForm!=null)
		{
			LocalEditorForm.LocalFormLister = this;
			LocalEditorForm.NewChecked = true;
			LocalEditorForm.LocalCurrentRow = this.LocalCurrentRow;
			LocalEditorForm.Show();		
		}
		return true;
	}	
	//-----------------------------------------------------------
	public virtual bool OnEdit()
	{
		if(this.LocalTable == null || LocalTable.Rows.Count == 0) return false;
		//---------
		if(EZInstance.UserType != -1)
		{
			if(EZInstance.UserType == 1
				&& LocalDataAccess.GetUserType(LocalCurrentRow["User_Name"].ToString()) == 0) 
			{}
			else
			{
				MessageBox.Show(EZInstance.GetTextString(249),EZInstance.SoftwareName,
					MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return false;
			}
		}
		//---------
		LocalEditorForm = new FormUserEditor();
		if(LocalEditorForm!=null)
		{
			LocalEditorForm.LocalFormLister = this;
			LocalEditorForm.NewChecked = false;
			LocalEditorForm.LocalCurrentRow = this.LocalCurrentRow;
			LocalEditorForm.Show();		
		}
		return true;
	}	
	//-----------------------------------------------------------
	public virtual bool OnDelete()
	{
		if(LocalGridBrowser.Rows.Count == 0) return false;
		//---------
		if((bool) LocalCurrentRow["User_System"] 
			|| ((EZInstance.UserType == 1
				&& LocalDataAccess.GetUserType(LocalCurrentRow["User_Name"].ToString()) == 1) 
				|| EZInstance.UserType == 0))
		{
			MessageBox.Show(EZInstance.GetTextString(250),EZInstance.SoftwareName,
				MessageBoxButtons.OK,MessageBoxIcon.Hand);
			return false;
		}

		if(MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, 
			MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			return false;

		//---------------
		if(LocalGridBrowser.SelectedRows.Count > 0)
		{
			DataRow CurrRow;
			foreach(DataGridViewRow CurrGridRow in LocalGridBrowser.SelectedRows)
			{
				CurrRow = ((System.Data.DataRowView) CurrGridRow.DataBoundItem).Row;
				if((bool) CurrRow["User_System"] 
					|| (EZInstance.UserType == 1
						&& LocalDataAccess.GetUserType(CurrRow["User_Name"].ToString()) == 1))
					continue;
                if (NorvaVel.NorvaVel.Delete(this.LocalTableName, CurrRow[this.LocalKeyField]))
					this.LocalTable.Rows.Remove(CurrRow);
			}
		}
		else
		{
            if (NorvaVel.NorvaVel.Delete(this.LocalTableName, LocalCurrentRow[this.LocalKeyField]))
				this.LocalTable.Rows.Remove(this.LocalCurrentRow);
		}
		//--------------
		this.LocalTable.AcceptChanges();
		return true;
	}	
	//------------------------------------------------------------------------------
	[System.ComponentModel.Browsable(false)]
	public void SetPosition(string ps_FieldName, object ps_SearchedText)
	{	
		//----------------------- Auto Search
		if(this.LocalTable == null) return;
		int pn_Position = 0;
		BindingSource LocalBindingSource = (BindingSource) this.LocalGridBrowser.DataSource;
		pn_Position = LocalBindingSource.Find(ps_FieldName, ps_SearchedText);
		//--------
		if(pn_Position < 0)
		{
			DataView LocalDataView = new DataView( this.LocalTable, 
				ps_FieldName + " LIKE '" 
				+ ps_SearchedText.ToString().Replace("'", "''") 
				+ "%'", string.Empty, 
				DataViewRowState.OriginalRows);
			if(LocalDataView.Count > 0)
				pn_Position = LocalBindingSource.Find(ps_FieldName, LocalDataView[0][ps_FieldName]);
		}

		if(pn_Position >= 0)
		{
			if(pn_Position == 0)
			{
				LocalBindingSource.Position = LocalBindingSource.Count -1;
				LocalBindingSource.Position = pn_Position;
			}
			else
				LocalBindingSource.Position = pn_Position;		
		}
	}	
		#endregion

		#region Controls Event delegation

			private void toolStripButtonADDNEW_Click(object sender, System.EventArgs e)
			{
				this.OnAdd();
			}

			private void toolStripButtonCLOSE_Click(object sender, System.EventArgs e)
			{
				this.Close();
			}

			private void toolStripButtonEDIT_Click(object sender, System.EventArgs e)
			{
				this.OnEdit();
			}

			/// <summary>            
			/// Processes a command key.            
			/// </summary>            
			/// <param name="msg">A Message, passed by reference, which represents the   Win32 message to process.</param>
			/// <param name="keyData">One of the  Keys values that represents the key to process.</param>         
			/// <returns>bool.</returns>          
			/// <PermissionSet>               
			///     <IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
			/// </PermissionSet>
			protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
			{
				Keys Tecla = (Keys)keyData;
				switch (Tecla)
				{
					case Keys.F2:
						if(toolStripButtonADDNEW.Enabled)
							this.OnAdd();
						return true;
					case Keys.F3:
						if(toolStripButtonEDIT.Enabled)
							this.OnEdit();
						return true;
					case Keys.F8:
						if(toolStripButtonDELETE.Enabled)
							this.OnDelete();
						return true;
					case Keys.F4:
						tbarSearch1.Focus();
						return true;
					case Keys.Escape:
						this.Close();
						return true;
					default:
						return base.ProcessCmdKey (ref msg, keyData);
				}	
			}

			private void toolStripButtonDELETE_Click(object sender, System.EventArgs e)
			{
				this.OnDelete();
			}

			private void toolStripButtonREFRESH_Click(object sender, System.EventArgs e)
			{
				this.OnRefresh();
				if(!OrderFieldNames.Equals(string.Empty))
					((BindingSource) this.LocalGridBrowser.DataSource).Sort = OrderFieldNames;
			}

			private void grdBrowser_DoubleClick(object sender, System.EventArgs e)
			{
				this.OnEdit();
			}

			private void toolStripButtonSETPASSWORD_Click(object sender, System.EventArgs e)
			{
				if(this.LocalTable == null || LocalTable.Rows.Count == 0) return;
				//---------
				if(EZInstance.UserType != -1
					&& !(EZInstance.UserType == 1
						&& (LocalDataAccess.GetUserType(LocalCurrentRow["User_Name"].ToString()) 
							== 0 || 
							EZInstance.UserName == LocalCurrentRow["User_Name"].ToString())) 
					&& !(EZInstance.UserType == 0	 
						&& EZInstance.UserName == LocalCurrentRow["User_Name"].ToString()))
					return;	
				//--------
				FormUserPassword fmUserPassword = new FormUserPassword();
				fmUserPassword.CurrentUserName = (string) LocalCurrentRow["User_Name"];
                fmUserPassword.CheckOldPassword = (EZInstance.UserName == LocalCurrentRow["User_Name"].ToString());
				fmUserPassword.Show();
			}

			private void toolStripButtonDEFUSERS_Click(object sender, System.EventArgs e)
			{
				if(EZInstance.UserType == 0)
					return;
				//---------
				FormGroupLister fmGroups = new FormGroupLister();
				fmGroups.Show();
			}

			private void toolStripButtonRIGHTS_Click(object sender, System.EventArgs e)
			{
				if(EZInstance.UserType == 0 
					|| EZInstance.UserName == LocalCurrentRow["User_Name"].ToString()
					|| (EZInstance.UserType == 1 
						&& LocalDataAccess.GetUserType(LocalCurrentRow["User_Name"].ToString()) 
						!= 0))
				{
					MessageBox.Show(EZInstance.GetTextString(198),EZInstance.SoftwareName,
						MessageBoxButtons.OK,MessageBoxIcon.Hand);
					return;	
				}
				//---------
				FormUserRights fmUserRights = new FormUserRights("EZ_Users", LocalCurrentRow[LocalKeyField]);
				fmUserRights.Show();
			}
		#endregion

		#region Windows Form Designer generated code

			protected override void Dispose(bool disposing)
			{
				if(disposing && LocalComponents != null)
					LocalComponents.Dispose();
				base.Dispose(disposing);
			}

			private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserLister));
				this.toolStripMain = new System.Windows.Forms.ToolStrip();
				this.toolStripButtonREFRESH = new System.Windows.Forms.ToolStripButton();
				this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
				this.toolStripButtonADDNEW = new System.Windows.Forms.ToolStripButton();
				this.toolStripButtonEDIT = new System.Windows.Forms.ToolStripButton();
				this.toolStripButtonDELETE = new System.Windows.Forms.ToolStripButton();
				this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
				this.tbarSearch1 = new RALNOBEX.Controls.TbarSearch();
				this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
				this.toolStripButtonRIGHTS = new System.Windows.Forms.ToolStripButton();
				this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
				this.toolStripButtonSETPASSWORD = new System.Windows.Forms.ToolStripButton();
				this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
				this.toolStripButtonDEFUSERS = new System.Windows.Forms.ToolStripButton();
				this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
				this.toolStripButtonCLOSE = new System.Windows.Forms.ToolStripButton();
				this.grdBrowser = new RALNOBEX.Controls.GridControl();
				this.toolStripMain.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.grdBrowser)).BeginInit();
				this.SuspendLayout();
				// 
				// TextValidateLastControl
				// 
				this.TextValidateLastControl.Font = new System.Drawing.Font("Verdana", 8.25F);
				// 
				// toolStripMain
				// 
				this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonREFRESH,
            this.toolStripSeparator6,
            this.toolStripButtonADDNEW,
            this.toolStripButtonEDIT,
            this.toolStripButtonDELETE,
            this.toolStripSeparator5,
            this.tbarSearch1,
            this.toolStripSeparator1,
            this.toolStripButtonRIGHTS,
            this.toolStripSeparator2,
            this.toolStripButtonSETPASSWORD,
            this.toolStripSeparator4,
            this.toolStripButtonDEFUSERS,
            this.toolStripSeparator7,
            this.toolStripButtonCLOSE});
				this.toolStripMain.Location = new System.Drawing.Point(0, 0);
				this.toolStripMain.Name = "toolStripMain";
				this.toolStripMain.Size = new System.Drawing.Size(794, 25);
				this.toolStripMain.TabIndex = 0;
				this.toolStripMain.Text = "toolStripMain";
				// 
				// toolStripButtonREFRESH
				// 
				this.toolStripButtonREFRESH.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.toolStripButtonREFRESH.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonREFRESH.Image")));
				this.toolStripButtonREFRESH.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.toolStripButtonREFRESH.Name = "toolStripButtonREFRESH";
				this.toolStripButtonREFRESH.Size = new System.Drawing.Size(23, 22);
				this.toolStripButtonREFRESH.Text = "&Refresh";
				this.toolStripButtonREFRESH.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				this.toolStripButtonREFRESH.Click += new System.EventHandler(this.toolStripButtonREFRESH_Click);
				// 
				// toolStripSeparator6
				// 
				this.toolStripSeparator6.Name = "toolStripSeparator6";
				this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
				// 
				// toolStripButtonADDNEW
				// 
				this.toolStripButtonADDNEW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.toolStripButtonADDNEW.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonADDNEW.Image")));
				this.toolStripButtonADDNEW.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.toolStripButtonADDNEW.Name = "toolStripButtonADDNEW";
				this.toolStripButtonADDNEW.Size = new System.Drawing.Size(23, 22);
				this.toolStripButtonADDNEW.Text = "Add Ne&w";
				this.toolStripButtonADDNEW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				this.toolStripButtonADDNEW.ToolTipText = "Add New";
				this.toolStripButtonADDNEW.Click += new System.EventHandler(this.toolStripButtonADDNEW_Click);
				// 
				// toolStripButtonEDIT
				// 
				this.toolStripButtonEDIT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.toolStripButtonEDIT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEDIT.Image")));
				this.toolStripButtonEDIT.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.toolStripButtonEDIT.Name = "toolStripButtonEDIT";
				this.toolStripButtonEDIT.Size = new System.Drawing.Size(23, 22);
				this.toolStripButtonEDIT.Text = "&Edit";
				this.toolStripButtonEDIT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				this.toolStripButtonEDIT.ToolTipText = "Edit";
				this.toolStripButtonEDIT.Click += new System.EventHandler(this.toolStripButtonEDIT_Click);
				// 
				// toolStripButtonDELETE
				// 
				this.toolStripButtonDELETE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.toolStripButtonDELETE.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDELETE.Image")));
				this.toolStripButtonDELETE.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.toolStripButtonDELETE.Name = "toolStripButtonDELETE";
				this.toolStripButtonDELETE.Size = new System.Drawing.Size(23, 22);
				this.toolStripButtonDELETE.Text = "Delete";
				this.toolStripButtonDELETE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				this.toolStripButtonDELETE.ToolTipText = "Delete";
				this.toolStripButtonDELETE.Click += new System.EventHandler(this.toolStripButtonDELETE_Click);
				// 
				// toolStripSeparator5
				// 
				this.toolStripSeparator5.Name = "toolStripSeparator5";
				this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
				// 
				// tbarSearch1
				// 
				this.tbarSearch1.Name = "tbarSearch1";
				this.tbarSearch1.Size = new System.Drawing.Size(100, 25);
				this.tbarSearch1.Text = "Search";
				this.tbarSearch1.ToolTipText = "Search for...(F4)";
				// 
				// toolStripSeparator1
				// 
				this.toolStripSeparator1.Name = "toolStripSeparator1";
				this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
				// 
				// toolStripButtonRIGHTS
				// 
				this.toolStripButtonRIGHTS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.toolStripButtonRIGHTS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRIGHTS.Image")));
				this.toolStripButtonRIGHTS.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.toolStripButtonRIGHTS.Name = "toolStripButtonRIGHTS";
				this.toolStripButtonRIGHTS.Size = new System.Drawing.Size(23, 22);
				this.toolStripButtonRIGHTS.Text = "&User Rights";
				this.toolStripButtonRIGHTS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				this.toolStripButtonRIGHTS.Click += new System.EventHandler(this.toolStripButtonRIGHTS_Click);
				// 
				// toolStripSeparator2
				// 
				this.toolStripSeparator2.Name = "toolStripSeparator2";
				this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
				// 
				// toolStripButtonSETPASSWORD
				// 
				this.toolStripButtonSETPASSWORD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.toolStripButtonSETPASSWORD.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSETPASSWORD.Image")));
				this.toolStripButtonSETPASSWORD.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.toolStripButtonSETPASSWORD.Name = "toolStripButtonSETPASSWORD";
				this.toolStripButtonSETPASSWORD.Size = new System.Drawing.Size(23, 22);
				this.toolStripButtonSETPASSWORD.Text = "SetPassword";
				this.toolStripButtonSETPASSWORD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				this.toolStripButtonSETPASSWORD.ToolTipText = "SetPassword";
				this.toolStripButtonSETPASSWORD.Click += new System.EventHandler(this.toolStripButtonSETPASSWORD_Click);
				// 
				// toolStripSeparator4
				// 
				this.toolStripSeparator4.Name = "toolStripSeparator4";
				this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
				// 
				// toolStripButtonDEFUSERS
				// 
				this.toolStripButtonDEFUSERS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.toolStripButtonDEFUSERS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDEFUSERS.Image")));
				this.toolStripButtonDEFUSERS.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.toolStripButtonDEFUSERS.Name = "toolStripButtonDEFUSERS";
				this.toolStripButtonDEFUSERS.Size = new System.Drawing.Size(23, 22);
				this.toolStripButtonDEFUSERS.Text = "Default Users";
				this.toolStripButtonDEFUSERS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				this.toolStripButtonDEFUSERS.ToolTipText = "Assign default users";
				this.toolStripButtonDEFUSERS.Click += new System.EventHandler(this.toolStripButtonDEFUSERS_Click);
				// 
				// toolStripSeparator7
				// 
				this.toolStripSeparator7.Name = "toolStripSeparator7";
				this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
				// 
				// toolStripButtonCLOSE
				// 
				this.toolStripButtonCLOSE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.toolStripButtonCLOSE.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCLOSE.Image")));
				this.toolStripButtonCLOSE.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.toolStripButtonCLOSE.Name = "toolStripButtonCLOSE";
				this.toolStripButtonCLOSE.Size = new System.Drawing.Size(23, 22);
				this.toolStripButtonCLOSE.Text = "Close";
				this.toolStripButtonCLOSE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				this.toolStripButtonCLOSE.ToolTipText = "Close";
				this.toolStripButtonCLOSE.Click += new System.EventHandler(this.toolStripButtonCLOSE_Click);
				// 
				// grdBrowser
				// 
				this.grdBrowser.AllowUserToAddRows = false;
				this.grdBrowser.AllowUserToDeleteRows = false;
				this.grdBrowser.CheckColor = false;
				this.grdBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				this.grdBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
				this.grdBrowser.Font = new System.Drawing.Font("Verdana", 8.25F);
				this.grdBrowser.FullRowSelect = true;
				this.grdBrowser.IsParentBrowser = false;
				this.grdBrowser.Location = new System.Drawing.Point(0, 25);
				this.grdBrowser.Name = "grdBrowser";
				this.grdBrowser.Size = new System.Drawing.Size(794, 507);
				this.grdBrowser.TabIndex = 1;
				this.grdBrowser.DoubleClick += new System.EventHandler(this.grdBrowser_DoubleClick);
				// 
				// FormUserLister
				// 
				this.ClientSize = new System.Drawing.Size(794, 532);
				this.Controls.Add(this.grdBrowser);
				this.Controls.Add(this.toolStripMain);
				this.MinimumSize = new System.Drawing.Size(802, 566);
				this.Name = "FormUserLister";
				this.Text = "Users";
				this.TextStringID = 723;
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
				this.Controls.SetChildIndex(this.toolStripMain, 0);
				this.Controls.SetChildIndex(this.grdBrowser, 0);
				this.toolStripMain.ResumeLayout(false);
				this.toolStripMain.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.grdBrowser)).EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();

			}
		#endregion

        #region VARIABLES

        private ToolStrip toolStripMain;
        private ToolStripButton toolStripButtonADDNEW;
        private ToolStripButton toolStripButtonEDIT;
        private ToolStripButton toolStripButtonDELETE;
        private ToolStripSeparator toolStripSeparator5;
        private Controls.TbarSearch tbarSearch1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonCLOSE;
        public Controls.GridControl grdBrowser;
        private ToolStripButton toolStripButtonRIGHTS;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonREFRESH;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButtonSETPASSWORD;
        private ToolStripButton toolStripButtonDEFUSERS;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator7;

        #endregion
	}
}
