/*
 * A dialog edits one group row (code, name, cost date and active flag) that lives in the table of
 * a FormGroupLister, which also supplies the grid, the sort field and the key field. Set
 * LocalFormLister first, then NewChecked, then LocalCurrentRow, because setting the row fills the
 * controls and applies the new-row defaults. OnSave checks the two text fields and writes the
 * controls into a new or the current row. It then hands the row to GroupDataAccess.SaveRow, and on
 * success adds and accepts it, re-sorts the grid and moves the lister to the saved key. The
 * toolbar buttons and the F2, F3, Ctrl+Enter and Escape keys drive save, save-and-new and close.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms 
{
	public class FormGroupEditor: FormControl
	{
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
	
		private LabelControl lblGroupCode;
		private LabelControl lblGroupName;
		private TextControl vteGroupName;
		private TextControl vteGroupCode;
		private ChkControl  vchGroupActive;
		private LabelControl lblGroupActive;
		private TextDate dtpDateCost;
		private LabelControl lblDateCost;

		/// <summary>
		/// Both titles come from the text table at construction, and GetCaption picks one of them
		/// whenever NewChecked is set.
		/// </summary>
		private string vsTitleEdit  = EZInstance.GetTextString(1496);
		private string vsTitleAdd   = EZInstance.GetTextString(1497);

		/// <summary>
		/// True while the editor is adding; OnSave then builds a fresh row from LocalTable instead
		/// of writing into LocalCurrentRow.
		/// </summary>
		private bool NewRow = false;
		private FormGroupLister vol_GroupLister;
		private DataRow gDataRow;

		public FormGroupEditor()
		{
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			toolStripButton1.ToolTipText  = EZInstance.GetTextString(256);
			toolStripButton2.ToolTipText  = EZInstance.GetTextString(258);
			toolStripButton3.ToolTipText  = EZInstance.GetTextString(262);
			// The active box is enabled only for UserType -1; OnShow can disable it later but
			// never enables it again.
			vchGroupActive.Enabled = (EZInstance.UserType == -1);
			
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		[System.ComponentModel.Category("Editor properties")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("The title text when editing.")]
		public string EditTitleText
		{
			get
			{
				return vsTitleEdit;
			}
			set
			{
				vsTitleEdit = value;
				return ;
			}
		}

		[System.ComponentModel.Category("Editor properties")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("The title text when adding.")]
		public string AddTitleText
		{
			get
			{
				return vsTitleAdd;
			}
			set
			{
				vsTitleAdd = value;
				// Unlike EditTitleText, setting this also shows it as the caption at once,
				// whatever the current mode.
				Text = value;
				return ;

			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool NewChecked
		{
			get
			{
				return NewRow;
			}
			set
			{
				NewRow = value;
				// The caption follows the mode, so setting this flag also retitles the form.
				Text = GetCaption();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public  FormGroupLister LocalFormLister
		{
			get
			{
                return vol_GroupLister;
			}
			set
			{
                vol_GroupLister = value;
			}
		}

		/// <summary>
		/// Like LocalTable, vtsOrderfieldname and Getds, this reads through LocalFormLister, so
		/// that lister must be set before OnSave runs.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		protected string LocalFieldName
		{

			get
			{
                return LocalFormLister.LocalFieldName;
				
			}
		}
		private string vtsOrderfieldname()
		{
            return LocalFormLister.OrderFieldNames;
		}

		[System.ComponentModel.Browsable(false)]
		public DataTable LocalTable
		{

			get
			{
                return LocalFormLister.LocalTable;
				
			}
		}

		[System.ComponentModel.Browsable(false)]
		public DataRow LocalCurrentRow
		{
			get
			{
				return gDataRow;
			}
			set
			{
				// Only an Unchanged row is copied into the controls; a Detached row from NewRow is
				// not shown, so the controls keep their earlier text. OnReset runs for every
				// assignment.
				gDataRow = value;
				if(gDataRow != null)
				{
					if(gDataRow.RowState == DataRowState.Unchanged)
						OnShow();
				}
				OnReset();
			}
		}

		private DataGridView Getds()
		{
			return LocalFormLister.LocalGridBrowser;
		}
		//-----------------------------------------------------
		// methods..
		public virtual void OnShow()
		{
			// The Omission and System columns are cast straight to bool, so they must hold boolean
			// values here.
			vteGroupCode.Text = LocalCurrentRow[Parameter.Default.GroupCode].ToString();
			vteGroupName.Text = LocalCurrentRow[Parameter.Default.GroupName].ToString();
			dtpDateCost.Value = LocalCurrentRow[Parameter.Default.Stock_DateCost];
			vchGroupActive.Checked = (bool)LocalCurrentRow[Parameter.Default.Omission];
			// The box is locked when an existing system row is edited, or for UserType 1.
			if ((!NewChecked && (bool)LocalCurrentRow[Parameter.Default.System]) || (EZInstance.UserType == 1))
			{
				vchGroupActive.Enabled = false;
			}
		}

		protected virtual void OnReset()
		{
			
			if (NewChecked)
			{
				// Only a new row not yet in the table gets System set to false, but the active box
				// is cleared in every add-mode reset.
				if (LocalCurrentRow.RowState == DataRowState.Detached)
					LocalCurrentRow[Parameter.Default.System] = false;
				vchGroupActive.Checked = false;
			}
		}

		protected virtual void OnEdit()
		{
		}

		protected virtual void OnCancel()
		{
		}

		protected virtual void OnDelete()
		{
		}

		public virtual bool OnSave()
		{
			//check..
			if (vteGroupCode.Text == String.Empty)
			{
				MessageBox.Show(EZInstance.GetTextString(194), EZInstance.SoftwareName , MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			if (vteGroupName.Text == String.Empty)
			{
				MessageBox.Show(EZInstance.GetTextString(195), EZInstance.SoftwareName , MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}

			//innit..
			DataRow Drw;
			if (NewChecked)
			{
				//The user selected, New.
				Drw = LocalTable.NewRow();
			}
			else
			{
				Drw = LocalCurrentRow;
			}

			Drw[Parameter.Default.GroupCode] = vteGroupCode.Text;
			Drw[Parameter.Default.GroupName] = vteGroupName.Text;
			Drw[Parameter.Default.Stock_DateCost] = dtpDateCost.Value;
			Drw[Parameter.Default.Omission] = vchGroupActive.Checked;
			
			//Process..
            GroupDataAccess objGroupDataAccess = new GroupDataAccess();
			// ShowMessage returns true only for the failure codes -1 and -3, after rejecting the
			// row's changes; any other result counts as success.
			if(ShowMessage(Drw, objGroupDataAccess.SaveRow(NewChecked, Drw)))
			{
				return false;
			}
			

			//After processing data..
			if (NewChecked)
			{
				LocalTable.Rows.Add(Drw);
			}
            // The row is now Added or Modified, so OnShow is skipped, but OnReset still clears the
            // active box while in add mode.
            LocalCurrentRow = Drw;
			// AcceptChanges marks every row in the table Unchanged, not only this one.
			LocalTable.AcceptChanges();
			vteGroupCode.Focus();
			// Refresh the desired Sort-Column. (if necessary)
			if (!vtsOrderfieldname().Equals(String.Empty))
			{
                ((BindingSource)Getds().DataSource).Sort = vtsOrderfieldname();
			}
            // Moves the lister to the row whose key field equals the saved row's value.
            LocalFormLister.SetPosition(LocalFieldName, LocalCurrentRow[LocalFieldName]);
			return true;
		}

		public bool ShowMessage(DataRow row, int pi_Result)
		{
			// Example: a result of -3 rejects the row's changes, shows text 6 and returns true, so
			// OnSave returns false.
			switch(pi_Result)
			{
				case  -1:
					row.RejectChanges();
					MessageBox.Show(EZInstance.GetTextString(5), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return true;

				case  -3:
					row.RejectChanges();
					MessageBox.Show(EZInstance.GetTextString(6), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return true;

			}
			return false;
		}

		
		private string GetCaption()
		{
			if (!NewChecked)
			{
				return EditTitleText;
			}
			else
			{
				return AddTitleText;
			}
		}
		//======================================================
		// event ..
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Each handled key returns true so the keystroke goes no further; all other keys go to
			// the base class.
			switch(keyData)
			{
				#region F2 : Save and New
				// F2 saves even when the Save-and-New button is disabled; the button's state only
				// decides whether a fresh row follows.
				case Keys.F2:
					if(OnSave())
					{
						if (toolStripButton1.Enabled)
						{
							NewChecked = true;
							// NewChecked is set first so the caption changes and OnReset sees add
							// mode for the new Detached row.
							LocalCurrentRow = LocalTable.NewRow();
						}
					}
					return true;
				#endregion

				#region F3 : Save
				case Keys.F3:
					if(toolStripButton2.Enabled)
					{
						OnSave();
					}
					return true;
				#endregion

				#region Ctrl+Enter : Save and Exit
				case Keys.Control | Keys.Enter:
					// A cell being edited sits in the grid's editing panel, two parents below the
					// grid; ending the edit commits the cell before saving.
					if (this.ActiveControl is IDataGridViewEditingControl)
					{
						if (this.ActiveControl.Parent != null && this.ActiveControl.Parent.Parent != null && this.ActiveControl.Parent.Parent is DataGridView)
						{
							((DataGridView)this.ActiveControl.Parent.Parent).EndEdit();
						}
					}
					// Short-circuit: OnSave runs only when the Save button is enabled.
					if (toolStripButton2.Enabled && OnSave()) 
					{
						Close();
					}
					return true;
				#endregion

				#region Escape : Exit Dialog
				case Keys.Escape:
					if(toolStripButton3.Enabled)
					{
						Close();
					}
					return true;
				#endregion
			 
			}
			return base.ProcessCmdKey (ref msg, keyData); 
		}
		/// <summary>
		/// Closes without writing the controls to the row.
		/// </summary>
		private void ToolStripButton3Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void ToolStripButton2Click(object sender, System.EventArgs e)
		{
			if(OnSave())
				Close();
		}

		/// <summary>
		/// Same as F2, without checking whether the button is enabled.
		/// </summary>
		private void ToolStripButton1Click(object sender, System.EventArgs e)
		{
			if(OnSave())
			{
				NewChecked = true;
				LocalCurrentRow = LocalTable.NewRow();
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// The F2, F3 and Esc tooltips set here are replaced by text from the text table in the
		/// constructor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGroupEditor));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.lblGroupCode = new RALNOBEX.Controls.LabelControl();
			this.lblGroupName = new RALNOBEX.Controls.LabelControl();
			this.vteGroupName = new RALNOBEX.Controls.TextControl();
			this.vteGroupCode = new RALNOBEX.Controls.TextControl();
			this.vchGroupActive = new RALNOBEX.Controls.ChkControl();
			this.lblGroupActive = new RALNOBEX.Controls.LabelControl();
			this.dtpDateCost = new RALNOBEX.Controls.TextDate();
			this.lblDateCost = new RALNOBEX.Controls.LabelControl();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(525, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "F2";
			this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton1.ToolTipText = "F2: Save and New";
			this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(global::Resources2._FI1));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "F3";
			this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton2.ToolTipText = "F3: Save";
			this.toolStripButton2.Click += new System.EventHandler(this.ToolStripButton2Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(global::Resources2.ExitImage));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "Esc";
			this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton3.ToolTipText = "Esc: Exit";
			this.toolStripButton3.Click += new System.EventHandler(this.ToolStripButton3Click);
			// 
			// lblGroupCode
			// 
			this.lblGroupCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblGroupCode.Location = new System.Drawing.Point(12, 41);
			this.lblGroupCode.Name = "lblGroupCode";
			this.lblGroupCode.Size = new System.Drawing.Size(105, 28);
			this.lblGroupCode.TabIndex = 2;
			this.lblGroupCode.Text = "Group Code";
			this.lblGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGroupCode.TextStringID = 674;
			// 
			// lblGroupName
			// 
			this.lblGroupName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblGroupName.Location = new System.Drawing.Point(12, 73);
			this.lblGroupName.Name = "lblGroupName";
			this.lblGroupName.Size = new System.Drawing.Size(105, 28);
			this.lblGroupName.TabIndex = 0;
			this.lblGroupName.Text = "Group Name";
			this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGroupName.TextStringID = 673;
			// 
			// vteGroupName
			// 
			this.vteGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.vteGroupName.CheckTextSearched = false;
			this.vteGroupName.DisabledForeColor = System.Drawing.Color.Empty;
			this.vteGroupName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.vteGroupName.Location = new System.Drawing.Point(123, 77);
			this.vteGroupName.MaxLength = 128;
			this.vteGroupName.Name = "vteGroupName";
			this.vteGroupName.OldValue = null;
			this.vteGroupName.Size = new System.Drawing.Size(385, 20);
			this.vteGroupName.TabIndex = 3;
			this.vteGroupName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.vteGroupName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.vteGroupName.Value = resources.GetObject("vteGroupName.Value");
			// 
			// vteGroupCode
			// 
			this.vteGroupCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.vteGroupCode.CheckTextSearched = false;
			this.vteGroupCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.vteGroupCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.vteGroupCode.Location = new System.Drawing.Point(123, 45);
			this.vteGroupCode.MaxLength = 32;
			this.vteGroupCode.Name = "vteGroupCode";
			this.vteGroupCode.OldValue = null;
			this.vteGroupCode.Size = new System.Drawing.Size(385, 20);
			this.vteGroupCode.TabIndex = 1;
			this.vteGroupCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.vteGroupCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.vteGroupCode.Value = resources.GetObject("vteGroupCode.Value");
			// 
			// vchGroupActive
			// 
			this.vchGroupActive.AutoSize = true;
			this.vchGroupActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.vchGroupActive.Location = new System.Drawing.Point(123, 144);
			this.vchGroupActive.Name = "vchGroupActive";
			this.vchGroupActive.Size = new System.Drawing.Size(15, 14);
			this.vchGroupActive.TabIndex = 7;
			this.vchGroupActive.TextStringID = -1;
			// 
			// lblGroupActive
			// 
			this.lblGroupActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblGroupActive.Location = new System.Drawing.Point(12, 137);
			this.lblGroupActive.Name = "lblGroupActive";
			this.lblGroupActive.Size = new System.Drawing.Size(105, 28);
			this.lblGroupActive.TabIndex = 6;
			this.lblGroupActive.Text = "Group Active";
			this.lblGroupActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGroupActive.TextStringID = 675;
			// 
			// dtpDateCost
			// 
			this.dtpDateCost.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.dtpDateCost.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.dtpDateCost.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.dtpDateCost.Location = new System.Drawing.Point(123, 109);
			this.dtpDateCost.Mask = "00/00/0000";
			this.dtpDateCost.Name = "dtpDateCost";
			this.dtpDateCost.OldValue = null;
			this.dtpDateCost.Size = new System.Drawing.Size(100, 20);
			this.dtpDateCost.TabIndex = 5;
			this.dtpDateCost.Value = resources.GetObject("dtpDateCost.Value");
			// 
			// lblDateCost
			// 
			this.lblDateCost.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblDateCost.Location = new System.Drawing.Point(12, 105);
			this.lblDateCost.Name = "lblDateCost";
			this.lblDateCost.Size = new System.Drawing.Size(105, 28);
			this.lblDateCost.TabIndex = 4;
			this.lblDateCost.Text = "Date cost valid to";
			this.lblDateCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDateCost.TextStringID = 748;
			// 
			// FormGroupEditor
			// 
			this.ClientSize = new System.Drawing.Size(525, 192);
			this.Controls.Add(this.dtpDateCost);
			this.Controls.Add(this.vchGroupActive);
			this.Controls.Add(this.lblGroupActive);
			this.Controls.Add(this.lblDateCost);
			this.Controls.Add(this.lblGroupCode);
			this.Controls.Add(this.lblGroupName);
			this.Controls.Add(this.vteGroupName);
			this.Controls.Add(this.vteGroupCode);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormGroupEditor";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.toolStrip1, 0);
			this.Controls.SetChildIndex(this.vteGroupCode, 0);
			this.Controls.SetChildIndex(this.vteGroupName, 0);
			this.Controls.SetChildIndex(this.lblGroupName, 0);
			this.Controls.SetChildIndex(this.lblGroupCode, 0);
			this.Controls.SetChildIndex(this.lblDateCost, 0);
			this.Controls.SetChildIndex(this.lblGroupActive, 0);
			this.Controls.SetChildIndex(this.vchGroupActive, 0);
			this.Controls.SetChildIndex(this.dtpDateCost, 0);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
