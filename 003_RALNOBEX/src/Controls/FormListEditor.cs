/*
 * Base editor dialog for one record of a list, tied to a FormListLister that supplies the table,
 * grid, sort order, free-field count and add permission. Toolbar clicks and keyboard shortcuts
 * both route into virtual hooks (OnAdd, OnEdit, OnSave, OnDelete, OnCancel, OnShow, OnReset) that
 * subclasses override. When ShowEditButton is off, saving closes the form or resets it for the
 * next new record. When it is on, OnResetStatus switches between a browse state and an editing
 * state. Assigning LocalFormLister runs InitBaseStatus to fit the three category boxes to the
 * lister's field count, and assigning LocalCurrentRow drives OnShow and OnReset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using EZInstance;

namespace RALNOBEX.Controls
{
	public class FormListEditor : FormControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		public TextSearch txtMa_Loai3;
		public TextSearch txtMa_Loai2;
		public TextSearch txtMa_Loai1;
		public LabelControl lblPhan_Loai;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripButton btnCancel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton btnExit;
		/// <summary>
		/// Backing flags for the Show*Button and ShowFreeFields properties; the defaults match the
		/// designer, where add and save are visible and edit, delete and cancel are hidden.
		/// </summary>
		private bool mb_AllowAdd = true;
		private bool mb_AllowEdit = false;
		private bool mb_AllowDelete = false;
		private bool mb_AllowSave = true;
		private bool mb_AllowFreeField = true;
		/// <summary>
		/// True while a new record is being entered; TitleText uses it to pick the add or edit
		/// caption.
		/// </summary>
		private bool mb_New_Checked = false;
		private string ms_TitleTextEdit;
		private string ms_TitleTextAdd;
		private string ms_Ma_Loai1;
		private string ms_Ma_Loai2;
		private string ms_Ma_Loai3;
		/// <summary>
		/// Most derived properties read through this lister and fall back to false, empty, 0 or
		/// null when it is not set.
		/// </summary>
		private FormListLister mo_LocalFormLister = null;
		/// <summary>
		/// When set, this table takes precedence over the lister's table in LocalTable.
		/// </summary>
		private DataTable mo_LocalTable = null;
		private DataRow mo_LocalCurrentRow = null;
		//All user defined member
		private object mt_UserDefined1 = null;
		private object mt_UserDefined2 = null;
		private object mt_UserDefined3 = null;
		private object mt_UserDefined4 = null;

		public FormListEditor()
		{
			InitializeComponent();
			InitializeStringID();
		}
		/// <summary>
		/// Each overload stores opaque objects in UserDefined1 to UserDefined4 after
		/// InitializeStringID, so they are only available to code that runs after construction.
		/// </summary>
		public FormListEditor(object poUserDefined1,object poUserDefined2)
		{
			InitializeComponent();
			InitializeStringID();
			UserDefined1 = poUserDefined1;
			UserDefined2 = poUserDefined2;
		}
		public FormListEditor(object poUserDefined1, object poUserDefined2,object poUserDefined3)
		{
			InitializeComponent();
			InitializeStringID();
			UserDefined1 = poUserDefined1; 
			UserDefined2 = poUserDefined2;
			UserDefined3 = poUserDefined3;
		}
		public FormListEditor(object poUserDefined1, object poUserDefined2,object poUserDefined3, object poUserDefined4)
		{
			InitializeComponent();
			InitializeStringID();
			UserDefined1 = poUserDefined1;
			UserDefined2 = poUserDefined2;
			UserDefined3 = poUserDefined3;
			UserDefined4 = poUserDefined4;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListEditor));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnCancel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.txtMa_Loai3 = new EZInstance.TextSearch();
			this.txtMa_Loai2 = new EZInstance.TextSearch();
			this.txtMa_Loai1 = new EZInstance.TextSearch();
			this.lblPhan_Loai = new EZInstance.LabelControl();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnCancel,
            this.toolStripSeparator3,
            this.btnExit});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(521, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnAdd
			// 
			this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(23, 22);
			this.btnAdd.Text = "toolStripButton1";
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnAdd.ToolTipText = "Add - Alt+F2";
			this.btnAdd.Click += new System.EventHandler(OnClick_btnAdd);
			// 
			// btnEdit
			// 
			this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEdit.Image = ((System.Drawing.Image)(Resources2.cc()));
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(23, 22);
			this.btnEdit.Text = "toolStripButton1";
			this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnEdit.ToolTipText = "Edit - Alt+F3";
			this.btnEdit.Visible = false;
			this.btnEdit.Click += new System.EventHandler(OnClick_btnEdit);
			// 
			// btnDelete
			// 
			this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDelete.Image = ((System.Drawing.Image)(Resources2.bx()));
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(23, 22);
			this.btnDelete.Text = "toolStripButton2";
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnDelete.ToolTipText = "Delete - F8";
			this.btnDelete.Visible = false;
			this.btnDelete.Click += new System.EventHandler(OnClick_btnDelete);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnSave
			// 
			this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSave.Image = ((System.Drawing.Image)(Resources2.dq()));
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(23, 22);
			this.btnSave.Text = "toolStripButton1";
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnSave.ToolTipText = "Save - Ctrl+Enter";
			this.btnSave.Click += new System.EventHandler(OnClick_btnSave);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// btnCancel
			// 
			this.btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCancel.Image = ((System.Drawing.Image)(Resources2.br()));
			this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(23, 22);
			this.btnCancel.Text = "toolStripButton4";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnCancel.ToolTipText = "toolStripButton4";
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(OnClick_btnCancel);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			this.toolStripSeparator3.Visible = false;
			// 
			// btnExit
			// 
			this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = ((System.Drawing.Image)(Resources2.bt()));
			this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(23, 22);
			this.btnExit.Text = "toolStripButton5";
			this.btnExit.ToolTipText = "Exit - Esc";
			this.btnExit.Click += new System.EventHandler(OnClick_btnExit);
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Loai3.CheckTextSearched = false;
			this.txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Loai3.EmptyIsValid = true;
			this.txtMa_Loai3.FieldName = "";
			this.txtMa_Loai3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Loai3.Location = new System.Drawing.Point(379, 149);
			this.txtMa_Loai3.MaxLength = 32;
			this.txtMa_Loai3.Name = "txtMa_Loai3";
			this.txtMa_Loai3.OldValue = null;
			this.txtMa_Loai3.Size = new System.Drawing.Size(126, 20);
			this.txtMa_Loai3.TabIndex = 38;
			this.txtMa_Loai3.TableName = "";
			this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Loai3.Value = ((object)(resources.GetObject("txtMa_Loai3.Value")));

			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Loai2.CheckTextSearched = false;
			this.txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Loai2.EmptyIsValid = true;
			this.txtMa_Loai2.FieldName = "";
			this.txtMa_Loai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Loai2.Location = new System.Drawing.Point(251, 149);
			this.txtMa_Loai2.MaxLength = 32;
			this.txtMa_Loai2.Name = "txtMa_Loai2";
			this.txtMa_Loai2.OldValue = null;
			this.txtMa_Loai2.Size = new System.Drawing.Size(126, 20);
			this.txtMa_Loai2.TabIndex = 37;
			this.txtMa_Loai2.TableName = "";
			this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Loai2.Value = ((object)(resources.GetObject("txtMa_Loai2.Value")));

			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Loai1.CheckTextSearched = false;
			this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Loai1.EmptyIsValid = true;
			this.txtMa_Loai1.FieldName = "";
			this.txtMa_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 149);
			this.txtMa_Loai1.MaxLength = 32;
			this.txtMa_Loai1.Name = "txtMa_Loai1";
			this.txtMa_Loai1.OldValue = null;
			this.txtMa_Loai1.Size = new System.Drawing.Size(126, 20);
			this.txtMa_Loai1.TabIndex = 36;
			this.txtMa_Loai1.TableName = "";
			this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Loai1.Value = ((object)(resources.GetObject("txtMa_Loai1.Value")));

			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblPhan_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 145);
			this.lblPhan_Loai.Name = "lblPhan_Loai";
			this.lblPhan_Loai.Size = new System.Drawing.Size(105, 28);
			this.lblPhan_Loai.TabIndex = 35;
			this.lblPhan_Loai.Text = "Phân loại";
			this.lblPhan_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPhan_Loai.TextStringID = 271;
			// 
			// FormListEditor
			// 
			this.ClientSize = new System.Drawing.Size(521, 183);
			this.Controls.Add(this.txtMa_Loai3);
			this.Controls.Add(this.txtMa_Loai2);
			this.Controls.Add(this.txtMa_Loai1);
			this.Controls.Add(this.lblPhan_Loai);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormListEditor";
			this.Controls.SetChildIndex(this.toolStrip1, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Overwrites the designer tooltips with localized strings, so it must run after
		/// InitializeComponent has created the buttons.
		/// </summary>
		private void InitializeStringID()
		{
			btnAdd.ToolTipText = EZInstance.GetTextString(256);
			btnCancel.ToolTipText = EZInstance.GetTextString(296);
			btnExit.ToolTipText = EZInstance.GetTextString(262);
			btnDelete.ToolTipText = EZInstance.GetTextString(295);
			btnEdit.ToolTipText = EZInstance.GetTextString(294);
			btnSave.ToolTipText = EZInstance.GetTextString(258);
		}

		[DefaultValue(false)]
		[Category("Editor properties")]
		[Browsable(false)]
		[Description("Allow this user add new item.")]
		public bool AllowAddItem
		{
			// Read-only; without a lister, adding is reported as not allowed.
			get { return LocalFormLister == null ? false : LocalFormLister.AllowAddItem; }
		}

		[DefaultValue(true)]
		[Category("Editor properties")]
		[Description("Whether show the add button or hide.")]
		public bool ShowAddButton
		{
			get { return mb_AllowAdd; } 
			set 
			{ 
				// The setter only acts on a real change; separator1 stays visible while at least
				// one of add, edit or delete is shown.
				if(mb_AllowAdd != value)
				{
					mb_AllowAdd = value; 
					btnAdd.Visible = ShowAddButton; 
					toolStripSeparator1.Visible = ShowAddButton || ShowEditButton || ShowDeleteButton;
				}
			}
		}

		[DefaultValue(false)]
		[Category("Editor properties")]
		[Description("Whether show the edit button or hide.")]
		public bool ShowEditButton
		{
			get { return mb_AllowEdit; } 
			set 
			{ 
				if(mb_AllowEdit != value)
				{
					mb_AllowEdit = value; 
					// Cancel and separator3 follow the edit button, because cancelling only has
					// meaning in edit mode.
					btnEdit.Visible = ShowEditButton; 
					toolStripSeparator1.Visible = ShowAddButton || ShowEditButton || ShowDeleteButton;
					btnCancel.Visible = ShowEditButton;
					toolStripSeparator3.Visible = ShowEditButton;
				}
				// Runs on every assignment, even an unchanged one: true puts the toolbar in browse
				// state with save disabled until add or edit, false re-enables save because
				// without edit mode save is always usable.
				if(ShowEditButton)
				{
					OnResetStatus(ShowEditButton);
				}
				else
				{
					btnSave.Enabled = true;
				}
			}
		}

		[DefaultValue(false)]
		[Category("Editor properties")]
		[Description("Whether show the delete button or hide.")]
		public bool ShowDeleteButton
		{
			get { return mb_AllowDelete; } 
			set 
			{ 
				if(mb_AllowDelete != value)
				{
					mb_AllowDelete = value; 
					btnDelete.Visible = ShowDeleteButton; 
					toolStripSeparator1.Visible = ShowAddButton || ShowEditButton || ShowDeleteButton;
				}
			}
		}
		[DefaultValue(true)]
		[Category("Editor properties")]
		[Description("Whether show the save button or hide.")]
		public bool ShowSaveButton
		{
			get { return mb_AllowSave; }
			set
			{
				if (mb_AllowSave != value)
				{
					mb_AllowSave = value;
					btnSave.Visible = ShowSaveButton;
					toolStripSeparator2.Visible = ShowSaveButton;
				}
			}
		}

		[DefaultValue(true)]
		[Category("Editor properties")]
		[Description("Whether show the free fields or hide.")]
		public bool ShowFreeFields
		{
			get
			{
				// A lister's setting takes precedence, so the stored flag is only returned when no
				// lister is attached.
				if (LocalFormLister != null && LocalFormLister != null)
					return LocalFormLister.ShowFreeFields;
				else
					return mb_AllowFreeField;
			}
			set 
			{ 
				if(mb_AllowFreeField != value)
				{
					mb_AllowFreeField = value; 
					// Visibility comes from the getter, so with a lister attached the lister's
					// value decides, not the value just assigned.
					lblPhan_Loai.Visible = ShowFreeFields;
					txtMa_Loai1.Visible = ShowFreeFields;
					txtMa_Loai2.Visible = ShowFreeFields;
					txtMa_Loai3.Visible = ShowFreeFields;
				}
			}
		}

		#region Public Properties
		[DefaultValue("")]
		[Category("Editor properties")]
		[Description("The title text when editing.")]
		public string EditTitleText
		{
			get { return ms_TitleTextEdit; }
			set { ms_TitleTextEdit = value; }
		}

		[DefaultValue("")]
		[Category("Editor properties")]
		[Description("The title text when adding.")]
		public string AddTitleText
		{
			get { return ms_TitleTextAdd; }
			// Unlike EditTitleText, this setter also updates the caption immediately.
			set { ms_TitleTextAdd = value; Text = value;}
		}

		[Browsable(false)]
		public bool NewChecked
		{
			get { return mb_New_Checked; }
			// Refreshes the caption from TitleText each time the add/edit mode flag changes.
			set { mb_New_Checked = value; Text = TitleText; }
		}

		[Browsable(false)]
		public FormListLister LocalFormLister
		{
			get { return mo_LocalFormLister; }
			// Every assignment reruns InitBaseStatus, which may hide the free fields and shrink
			// the form.
			set { mo_LocalFormLister = value; InitBaseStatus(); }
		}

		[Browsable(false)]
		protected string LocalFieldName
		{
			get 
			{
				if (LocalFormLister != null)
					return LocalFormLister.LocalFieldName;
				else
					return string.Empty;
			}
		}

		private int LocalFieldCount
		{
			get
			{
				if (LocalFormLister != null)
					return LocalFormLister.LocalFieldCount;
				else
					return 0;
			}
		}

		private string OrderFieldNames
		{
			get
			{
				if (LocalFormLister != null)
					return LocalFormLister.OrderFieldNames;
				else
					return string.Empty;
			}
		}
		[Browsable(false)]
		public DataTable LocalTable
		{
			get
			{
				if (mo_LocalTable != null)
					return mo_LocalTable;
				// Falls back to the lister's table when no table was assigned directly.
				if (LocalFormLister != null && LocalFormLister.LocalTable != null)
					return LocalFormLister.LocalTable;
				else
					return null;
			}
			set
			{
				mo_LocalTable = value;
			}
		}
		[Browsable(false)]
		public DataRow LocalCurrentRow
		{
			get
			{
				return mo_LocalCurrentRow;
			}
			set
			{
				mo_LocalCurrentRow = value;
				// OnShow runs only for rows in the Unchanged state, so Added or Modified rows are
				// not reloaded into the controls; OnReset runs on every assignment, including
				// null.
				if (mo_LocalCurrentRow != null && mo_LocalCurrentRow.RowState == DataRowState.Unchanged)
					OnShow();
				OnReset();
			}
		}

		private DataGridView LocalGridView
		{
			get
			{
				if (LocalFormLister != null)
				{
					return LocalFormLister.LocalGridBrowser;
				}
				else
					return null;
			}
		}

		private bool RefreshAfterChanged
		{
			get
			{
				return LocalFormLister != null && LocalFormLister.RefreshAfterChanged;
			}
		}

		[Category("Editor properties")]
		[Description("Get or set the first free code.")]
		public string FirstFreeCode
		{
			set 
			{ 
				ms_Ma_Loai1 = value;
				// Builds the lookup filter with single quotes doubled and null treated as empty,
				// e.g. O'K gives Loai= 'O''K' and null gives Loai= ''.
				txtMa_Loai1.FirstFilter = "Loai= '" + (ms_Ma_Loai1 ?? string.Empty).Replace("'", "''") + "'";
			}
			get { return ms_Ma_Loai1; }
		}

		[Category("Editor properties")]
		[Description("Get or set the second free code.")]
		public string SecondFreeCode
		{
			 set
			{
				ms_Ma_Loai2 = value;
				txtMa_Loai2.FirstFilter = "Loai= '" + (ms_Ma_Loai2 ?? string.Empty).Replace("'", "''") + "'";
			}
			 get { return ms_Ma_Loai2; }
		}

		[Category("Editor properties")]
		[Description("Get or set the third free code.")]
		public string ThirdFreeCode
		{
			set 
			{
				ms_Ma_Loai3 = value;
				txtMa_Loai3.FirstFilter = "Loai= '" + (ms_Ma_Loai3 ?? string.Empty).Replace("'", "''") + "'";
			}
			get { return ms_Ma_Loai3; }
		}

		public object UserDefined1
		{
			get { return mt_UserDefined1; }
			set { mt_UserDefined1 = value; }
		}
		public object UserDefined2
		{
			get { return mt_UserDefined2; }
			set { mt_UserDefined2 = value; }
		}
		public object UserDefined3
		{
			get { return mt_UserDefined3; }
			set { mt_UserDefined3 = value; }
		}
		public object UserDefined4
		{
			get { return mt_UserDefined4; }
			set { mt_UserDefined4 = value; }
		}

		#endregion

		#region Orverride Method

		/// <summary>
		/// Empty hook that subclasses fill to copy LocalCurrentRow into the controls.
		/// </summary>
		public virtual void OnShow()
		{
		}

		protected virtual void OnReset()
		{
		}

		protected virtual void OnAdd()
		{
			// Marks the form as adding, which also switches the caption, then enters editing
			// state.
			NewChecked = true;
			OnResetStatus(false);
		}

		protected virtual void OnEdit()
		{
			// Does nothing unless edit mode is on and the table has at least one row.
			if (!ShowEditButton)
				return;
			if (LocalTable == null || LocalTable.Rows.Count == 0)
				return; 
			OnResetStatus(false);
		}

		protected virtual void OnCancel()
		{
			OnResetStatus(true);
		}
		
		/// <summary>
		/// true is browse state (add, edit, delete enabled; save, cancel disabled) and false is
		/// editing state, the exact inverse.
		/// </summary>
		protected virtual void OnResetStatus(bool pb_Status)
		{
			btnAdd.Enabled = pb_Status;
			btnEdit.Enabled = pb_Status;
			btnDelete.Enabled = pb_Status;
			btnSave.Enabled = !pb_Status;
			btnCancel.Enabled = !pb_Status;
		}

		protected virtual void OnDelete()
		{
		}

		/// <summary>
		/// Base version always returns true; overrides are expected to persist the row first and
		/// return false to stop callers from closing or resetting.
		/// </summary>
		public virtual bool OnSave()
		{
			if (!ShowSaveButton)
				return true;
			if (ShowEditButton)
			{
				OnResetStatus(true);
			}

			// Refresh, then reapply the lister's sort, then reposition, so the position search
			// runs on the grid's final row order.
			if (RefreshAfterChanged)
				LocalFormLister.OnRefresh();
			
			if(!OrderFieldNames.Equals(string.Empty))
				((BindingSource)LocalGridView.DataSource).Sort = OrderFieldNames;
			
			if (LocalFormLister != null)
				LocalFormLister.OnSetPosition(LocalFieldName, LocalCurrentRow[LocalFieldName]);
			return true;
		}

		#endregion

		#region Mothod
		/// <summary>
		/// For the four known failure codes, undoes the row's pending changes, shows a localized
		/// message and returns true; any other code returns false, meaning no failure was handled.
		/// </summary>
		public bool ShowMessage(DataRow row, int pi_Result)
		{
			switch (pi_Result)
			{
				case (int)DataEventReturn.Update_NoRow: //Không có dòng nào được sửa
					row.RejectChanges();
					MessageBox.Show(EZInstance.GetTextString(5), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return true;
				case (int)DataEventReturn.Add_Exist://Dữ liệu đã tồn tại
					row.RejectChanges();
					MessageBox.Show(EZInstance.GetTextString(1883), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return true;
				case (int)DataEventReturn.Update_NotExist://Dữ liệu không tồn tại
					row.RejectChanges();
					MessageBox.Show(EZInstance.GetTextString(6), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return true;
				case (int)DataEventReturn.Delete_Used://Dữ liệu đã được sử dụng
					row.RejectChanges();
					MessageBox.Show(EZInstance.GetTextString(1530), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return true;
			}
			return false;
		}

		private string TitleText
		{
			get
			{
				return NewChecked ? AddTitleText : EditTitleText;
			}
		}

		private void InitBaseStatus()
		{
			// With free fields shown but a field count below 1, hides the label and boxes and
			// shrinks the form by one box height plus 3 pixels, e.g. Height 210 with a 20-pixel
			// box becomes 187.
			if (ShowFreeFields && LocalFieldCount < 1)
			{
				lblPhan_Loai.Visible = false;
				txtMa_Loai1.Visible = false;
				txtMa_Loai2.Visible = false;
				txtMa_Loai3.Visible = false;
				// MinimumSize is lowered first because a larger minimum would block the new
				// Height.
				if (MinimumSize.Height > Height - txtMa_Loai1.Height - 3)
					MinimumSize = new System.Drawing.Size(MinimumSize.Width, Height - txtMa_Loai1.Height - 3);

				Height = Height - txtMa_Loai1.Height - 3;
			}
			else
			{
				if (ShowFreeFields && LocalFieldCount > 0)
				{
					// With 1 field, boxes 2 and 3 are read-only and skipped by Tab; with 2 fields
					// only box 3; with 3 or more all are editable.
					txtMa_Loai2.ReadOnly = LocalFieldCount < 2;
					txtMa_Loai2.TabStop = LocalFieldCount > 1;
					txtMa_Loai3.ReadOnly = LocalFieldCount < 3;
					txtMa_Loai3.TabStop = LocalFieldCount > 2;
				}
			}
		}
		#endregion Mothod

		#region Keyboad Fucntion
		/// <summary>
		/// Handled keys return true so they are not passed on to the focused control.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F2:
					// Same flow as the add button, but also requires the button to be visible and
					// enabled; the current record is validated and saved before a new one starts.
					if (ShowAddButton && btnAdd.Enabled && ValidateLastControl() && OnSave())
						if (!ShowEditButton)
						{
							if (AllowAddItem)
							{
								NewChecked = true;
								OnReset();
							}
							else
							{
								NewChecked = false;
								MessageBox.Show(EZInstance.GetTextString(7), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
						} else
							OnAdd();

					return true;
				case Keys.F3:
					// F3 toggles: in browse state it starts editing, in editing state it commits
					// any grid cell and saves.
					if (ShowEditButton)
					{
						if (btnEdit.Enabled)
						{
							OnEdit();
						}
						else if (btnSave.Enabled && ValidateLastControl())
						{
							// A grid's editing control sits inside the grid's editing panel, so
							// the grid is the grandparent; EndEdit pushes the pending cell value
							// into the data before saving.
							if (this.ActiveControl is System.Windows.Forms.IDataGridViewEditingControl
								&& this.ActiveControl.Parent != null
								&& this.ActiveControl.Parent.Parent != null
								&& this.ActiveControl.Parent.Parent is DataGridView)
							{
								(this.ActiveControl.Parent.Parent as DataGridView).EndEdit();
							}

							OnSave();
						}
					}
					return true;
				// Escape cancels an edit in progress and otherwise closes the form.
				case Keys.Escape:
					if (ShowEditButton && btnCancel.Enabled)
					{
						OnCancel();
					}
					else
						Close();

					return true;
				case Keys.F8:
					if (ShowDeleteButton && btnDelete.Enabled)
					{
						OnDelete();
					}
					return true;
				// The bit values 1, 4 and 8 add up to 13, which is Keys.Enter, so this case is
				// Ctrl+Enter; it saves and closes only when edit mode is off.
				case (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control):
					if (this.ActiveControl is System.Windows.Forms.IDataGridViewEditingControl
						&& this.ActiveControl.Parent != null
						&& this.ActiveControl.Parent.Parent != null
						&& this.ActiveControl.Parent.Parent is DataGridView)
					{
						(this.ActiveControl.Parent.Parent as DataGridView).EndEdit();
					}
					if (btnSave.Enabled && !ShowEditButton && ValidateLastControl() && OnSave())
						Close();
					return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion Keyboad Fucntion

		#region Act

		private void OnClick_btnSave(object sender, EventArgs e)
		{
			// In edit mode saving keeps the form open and returns to browse state through OnSave.
			if (ShowEditButton && btnSave.Enabled && ValidateLastControl())
			{
				if (this.ActiveControl is System.Windows.Forms.IDataGridViewEditingControl
					&& this.ActiveControl.Parent != null
					&& this.ActiveControl.Parent.Parent != null
					&& this.ActiveControl.Parent.Parent is DataGridView)
				{
					(this.ActiveControl.Parent.Parent as DataGridView).EndEdit();
				}
				OnSave();
			}
			else if (!ShowEditButton)
			{
				if (this.ActiveControl is System.Windows.Forms.IDataGridViewEditingControl
					&& this.ActiveControl.Parent != null
					&& this.ActiveControl.Parent.Parent != null
					&& this.ActiveControl.Parent.Parent is DataGridView)
				{
					(this.ActiveControl.Parent.Parent as DataGridView).EndEdit();
				}
				if (ValidateLastControl() && OnSave())
					Close();
			}
		}

		private void OnClick_btnAdd(object sender, EventArgs e)
		{
			// The current record must validate and save before a new one begins; in edit mode
			// OnAdd takes over, otherwise the lister's add permission decides between a fresh
			// record and a refusal message.
			if (ValidateLastControl() && OnSave())
				if (!ShowEditButton)
				{
					if (AllowAddItem)
					{
						NewChecked = true;
						OnReset();
					}
					else
					{
						NewChecked = false;
						MessageBox.Show(EZInstance.GetTextString(7), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				} else
					OnAdd();
		}

		private void OnClick_btnEdit(object sender, EventArgs e)
		{
			OnEdit();
		}

		private void OnClick_btnDelete(object sender, EventArgs e)
		{
			OnDelete();
		}

		private void OnClick_btnCancel(object sender, EventArgs e)
		{
			OnCancel();
		}

		private void OnClick_btnExit(object sender, EventArgs e)
		{
			Close();
		}		
		#endregion Act
	}
}
