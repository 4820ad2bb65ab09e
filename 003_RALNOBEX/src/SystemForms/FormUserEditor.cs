/*
 * Edits one user record held in a DataTable owned by a FormUserLister, either changing an existing
 * row or, in add mode (NewChecked), building a new one. Assigning LocalCurrentRow loads that row
 * into the fields through OnShow, then clears them through OnReset when in add mode. OnSave checks
 * the required fields, copies the fields into a row and passes it to UserDataAccess.SaveRow. On
 * success it adds the row to the table, accepts changes, re-sorts the lister's grid and moves the
 * lister to the saved row. Toolbar buttons and the F2, F3, Ctrl+Enter and Escape keys drive the
 * same save, save-and-new and close paths.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
	public class FormUserEditor : FormControl
	{
		private IContainer components;

		private ToolStrip toolStrip;

		private ToolStripButton btnSaveNew;

		private ToolStripSeparator separator1;

		private ToolStripButton btnSaveClose;

		private ToolStripSeparator separator2;

		private ToolStripButton btnClose;

		private LabelControl lblFullName;

		private LabelControl lblUserName;

		private TextControl txtFullName;

		private TextControl txtUserName;

		private TextControl txtPassword;

		private LabelControl lblPassword;

		private CBoxControl cboGroup;

		private LabelControl lblGroup;

		private ChkControl chkSystemUser;

		private LabelControl lblSystemUser;

		/// <summary>
		/// Set by OnShow when the loaded row's user column equals EZInstance.UserName. When true,
		/// OnSave copies the saved values into the EZInstance session fields.
		/// </summary>
		private bool isCurrentUser;

		private string editTitleText = EZInstance.GetTextString(1494);

		private string addTitleText = EZInstance.GetTextString(1495);

		private bool newChecked;

		/// <summary>
		/// Table, grid, sort order and key field all come through this reference. It must be
		/// assigned before LocalCurrentRow is set or OnSave runs, or those getters dereference
		/// null.
		/// </summary>
		private FormUserLister localFormLister;

		private DataRow localCurrentRow;

		[Category("Editor properties"), Description("The title text when editing."), DefaultValue("")]
		public string EditTitleText
		{
			get
			{
				return this.editTitleText;
			}
			set
			{
				this.editTitleText = value;
			}
		}

		[Category("Editor properties"), Description("The title text when adding."), DefaultValue("")]
		public string AddTitleText
		{
			get
			{
				return this.addTitleText;
			}
			set
			{
				this.addTitleText = value;
				// Unlike EditTitleText, this setter also writes the caption at once; NewChecked's
				// setter later picks whichever title matches the mode.
				this.Text = value;
			}
		}

		[Browsable(false)]
		public bool NewChecked
		{
			get
			{
				return this.newChecked;
			}
			set
			{
				this.newChecked = value;
				this.Text = this.GetTitleText();
			}
		}

		[Browsable(false)]
		public FormUserLister LocalFormLister
		{
			get
			{
				return this.localFormLister;
			}
			set
			{
				this.localFormLister = value;
			}
		}

		[Browsable(false)]
		protected string LocalFieldName
		{
			get
			{
				return this.LocalFormLister.LocalFieldName;
			}
		}

		private string GetOrderFieldNames()
		{
			return this.LocalFormLister.OrderFieldNames;
		}

		[Browsable(false)]
		public DataTable LocalTable
		{
			get
			{
				return this.LocalFormLister.LocalTable;
			}
		}

		[Browsable(false)]
		public DataRow LocalCurrentRow
		{
			get
			{
				return this.localCurrentRow;
			}
			set
			{
				this.localCurrentRow = value;
				// OnShow runs only for a non-null row in the Unchanged state. OnSave assigns the
				// row before AcceptChanges, while it is still Added or Modified, so only OnReset
				// runs there, and in add mode that empties the fields.
				if (this.localCurrentRow != null && this.localCurrentRow.RowState == DataRowState.Unchanged)
				{
					this.OnShow();
				}
				this.OnReset();
			}
		}

		private DataGridView GetGridBrowser()
		{
			return this.LocalFormLister.LocalGridBrowser;
		}

		public FormUserEditor()
		{
			this.InitializeComponent();
			this.btnSaveNew.ToolTipText = EZInstance.GetTextString(256);
			this.btnSaveClose.ToolTipText = EZInstance.GetTextString(258);
			this.btnClose.ToolTipText = EZInstance.GetTextString(262);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormUserEditor));
			this.toolStrip = new ToolStrip();
			this.btnSaveNew = new ToolStripButton();
			this.separator1 = new ToolStripSeparator();
			this.btnSaveClose = new ToolStripButton();
			this.separator2 = new ToolStripSeparator();
			this.btnClose = new ToolStripButton();
			this.lblFullName = new LabelControl();
			this.lblUserName = new LabelControl();
			this.txtFullName = new TextControl();
			this.txtUserName = new TextControl();
			this.txtPassword = new TextControl();
			this.lblPassword = new LabelControl();
			this.cboGroup = new CBoxControl();
			this.lblGroup = new LabelControl();
			this.chkSystemUser = new ChkControl();
			this.lblSystemUser = new LabelControl();
			this.toolStrip.SuspendLayout();
			base.SuspendLayout();
			ToolStripItemCollection items = this.toolStrip.Items;
			ToolStripItem[] array = new ToolStripItem[]
			{
				this.btnSaveNew,
				this.separator1,
				this.btnSaveClose,
				this.separator2,
				this.btnClose
			};
			items.AddRange(array);
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = StringDecryptor.Get(-1796283375);
			this.toolStrip.Size = new System.Drawing.Size(525, 25);
			this.toolStrip.TabIndex = 0;
			this.toolStrip.Text = StringDecryptor.Get(-1796283375);
			this.btnSaveNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnSaveNew.Image = (Image)Resources2.xxi();
			this.btnSaveNew.ImageTransparentColor = Color.Magenta;
			this.btnSaveNew.Name = StringDecryptor.Get(-1796283244);
			this.btnSaveNew.Size = new System.Drawing.Size(23, 22);
			this.btnSaveNew.Text = StringDecryptor.Get(-1796306221);
			this.btnSaveNew.TextImageRelation = TextImageRelation.ImageAboveText;
			this.btnSaveNew.ToolTipText = StringDecryptor.Get(-1796282640);
			this.btnSaveNew.Click += new EventHandler(this.btnSaveNew_Click);
			this.separator1.Name = StringDecryptor.Get(-1796283146);
			this.separator1.Size = new System.Drawing.Size(6, 25);
			this.btnSaveClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnSaveClose.Image = (Image)Resources2.dq();
			this.btnSaveClose.ImageTransparentColor = Color.Magenta;
			this.btnSaveClose.Name = StringDecryptor.Get(-1796283114);
			this.btnSaveClose.Size = new System.Drawing.Size(23, 22);
			this.btnSaveClose.Text = StringDecryptor.Get(-1796306259);
			this.btnSaveClose.TextImageRelation = TextImageRelation.ImageAboveText;
			this.btnSaveClose.ToolTipText = StringDecryptor.Get(-1796283128);
			this.btnSaveClose.Click += new EventHandler(this.btnSaveClose_Click);
			this.separator2.Name = StringDecryptor.Get(-1796283033);
			this.separator2.Size = new System.Drawing.Size(6, 25);
			this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnClose.Image = (Image)Resources2.bt();
			this.btnClose.ImageTransparentColor = Color.Magenta;
			this.btnClose.Name = StringDecryptor.Get(-1796283695);
			this.btnClose.Size = new System.Drawing.Size(23, 22);
			this.btnClose.Text = StringDecryptor.Get(-1796301670);
			this.btnClose.TextImageRelation = TextImageRelation.ImageAboveText;
			this.btnClose.ToolTipText = StringDecryptor.Get(-1796282521);
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.lblFullName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.lblFullName.Location = new System.Drawing.Point(12, 63);
			this.lblFullName.Name = StringDecryptor.Get(-1796503384);
			this.lblFullName.Size = new System.Drawing.Size(105, 28);
			this.lblFullName.TabIndex = 7;
			this.lblFullName.Text = StringDecryptor.Get(-1796503210);
			this.lblFullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFullName.TextStringID = 720;
			this.lblUserName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.lblUserName.Location = new System.Drawing.Point(12, 31);
			this.lblUserName.Name = StringDecryptor.Get(-1796428293);
			this.lblUserName.Size = new System.Drawing.Size(105, 28);
			this.lblUserName.TabIndex = 8;
			this.lblUserName.Text = StringDecryptor.Get(-1796503171);
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUserName.TextStringID = 719;
			this.txtFullName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtFullName.CheckTextSearched = false;
			this.txtFullName.DisabledForeColor = Color.Empty;
			this.txtFullName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.txtFullName.Location = new System.Drawing.Point(123, 67);
			this.txtFullName.MaxLength = 128;
			this.txtFullName.Name = StringDecryptor.Get(-1796428517);
			this.txtFullName.OldValue = null;
			this.txtFullName.Size = new System.Drawing.Size(385, 20);
			this.txtFullName.TabIndex = 1;
			this.txtFullName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtFullName.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtFullName.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796428535));
			this.txtUserName.CharacterCasing = CharacterCasing.Upper;
			this.txtUserName.CheckTextSearched = false;
			this.txtUserName.DisabledForeColor = Color.Empty;
			this.txtUserName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.txtUserName.Location = new System.Drawing.Point(123, 35);
			this.txtUserName.MaxLength = 32;
			this.txtUserName.Name = StringDecryptor.Get(-1796283712);
			this.txtUserName.OldValue = null;
			this.txtUserName.Size = new System.Drawing.Size(385, 20);
			this.txtUserName.TabIndex = 0;
			this.txtUserName.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtUserName.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtUserName.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796428333));
			this.txtPassword.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtPassword.CheckTextSearched = false;
			this.txtPassword.DisabledForeColor = Color.Empty;
			this.txtPassword.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.txtPassword.Location = new System.Drawing.Point(123, 99);
			this.txtPassword.MaxLength = 128;
			this.txtPassword.Name = StringDecryptor.Get(-1796503268);
			this.txtPassword.OldValue = null;
			this.txtPassword.Size = new System.Drawing.Size(385, 20);
			this.txtPassword.TabIndex = 2;
			this.txtPassword.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtPassword.UserTrimMode = EZInstance.TextControlTrimMode.None;
			this.txtPassword.UseSystemPasswordChar = true;
			this.txtPassword.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796503286));
			this.lblPassword.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.lblPassword.Location = new System.Drawing.Point(12, 95);
			this.lblPassword.Name = StringDecryptor.Get(-1796503246);
			this.lblPassword.Size = new System.Drawing.Size(105, 28);
			this.lblPassword.TabIndex = 7;
			this.lblPassword.Text = StringDecryptor.Get(-1796367460);
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPassword.TextStringID = 688;
			this.cboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboGroup.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.cboGroup.FormattingEnabled = true;
			this.cboGroup.Location = new System.Drawing.Point(123, 130);
			this.cboGroup.Name = StringDecryptor.Get(-1796503264);
			this.cboGroup.Size = new System.Drawing.Size(385, 22);
			this.cboGroup.TabIndex = 3;
			this.lblGroup.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.lblGroup.Location = new System.Drawing.Point(12, 127);
			this.lblGroup.Name = StringDecryptor.Get(-1796369748);
			this.lblGroup.Size = new System.Drawing.Size(105, 28);
			this.lblGroup.TabIndex = 7;
			this.lblGroup.Text = StringDecryptor.Get(-1796503090);
			this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGroup.TextStringID = 721;
			this.chkSystemUser.AutoSize = true;
			this.chkSystemUser.Enabled = false;
			this.chkSystemUser.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.chkSystemUser.Location = new System.Drawing.Point(123, 166);
			this.chkSystemUser.Name = StringDecryptor.Get(-1796503051);
			this.chkSystemUser.Size = new System.Drawing.Size(15, 14);
			this.chkSystemUser.TabIndex = 4;
			this.chkSystemUser.TextStringID = -1;
			this.lblSystemUser.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.lblSystemUser.Location = new System.Drawing.Point(12, 159);
			this.lblSystemUser.Name = StringDecryptor.Get(-1796503072);
			this.lblSystemUser.Size = new System.Drawing.Size(105, 28);
			this.lblSystemUser.TabIndex = 7;
			this.lblSystemUser.Text = StringDecryptor.Get(-1796503153);
			this.lblSystemUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSystemUser.TextStringID = 722;
			base.ClientSize = new System.Drawing.Size(525, 200);
			base.Controls.Add(this.chkSystemUser);
			base.Controls.Add(this.cboGroup);
			base.Controls.Add(this.lblSystemUser);
			base.Controls.Add(this.lblGroup);
			base.Controls.Add(this.lblPassword);
			base.Controls.Add(this.lblFullName);
			base.Controls.Add(this.txtPassword);
			base.Controls.Add(this.lblUserName);
			base.Controls.Add(this.txtFullName);
			base.Controls.Add(this.txtUserName);
			base.Controls.Add(this.toolStrip);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = StringDecryptor.Get(-1796503118);
			base.Controls.SetChildIndex(this.toolStrip, 0);
			base.Controls.SetChildIndex(this.txtUserName, 0);
			base.Controls.SetChildIndex(this.txtFullName, 0);
			base.Controls.SetChildIndex(this.lblUserName, 0);
			base.Controls.SetChildIndex(this.txtPassword, 0);
			base.Controls.SetChildIndex(this.lblFullName, 0);
			base.Controls.SetChildIndex(this.lblPassword, 0);
			base.Controls.SetChildIndex(this.lblGroup, 0);
			base.Controls.SetChildIndex(this.lblSystemUser, 0);
			base.Controls.SetChildIndex(this.cboGroup, 0);
			base.Controls.SetChildIndex(this.chkSystemUser, 0);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Needs a non-null LocalCurrentRow even in add mode, because the group list is fetched
		/// using the row's group column.
		/// </summary>
		public virtual void OnShow()
		{
			GroupDataAccess groupDataAccess = new GroupDataAccess();
			UserDataAccess userDataAccess = new UserDataAccess();
			DataTable dataSource;
			// The user's own row gets a group list fetched with a true flag and type 0. Any other
			// row gets a false flag and the session's EZInstance.UserType.
			if (!this.NewChecked && this.LocalCurrentRow[StringDecryptor.Get(-1796284164)].ToString().Equals(EZInstance.UserName))
			{
				this.isCurrentUser = true;
				dataSource = groupDataAccess.GetTable(this.LocalCurrentRow[StringDecryptor.Get(-1796369500)].ToString(), true, 0);
			}
			else
			{
				this.isCurrentUser = false;
				dataSource = groupDataAccess.GetTable(this.LocalCurrentRow[StringDecryptor.Get(-1796369500)].ToString(), false, EZInstance.UserType);
			}
			this.cboGroup.DataSource = dataSource;
			this.cboGroup.DisplayMember = StringDecryptor.Get(-1796370346);
			// The first entry is selected only as a default; the row's own group replaces it once
			// ValueMember is set.
			this.cboGroup.SelectedIndex = 0;
			this.cboGroup.ValueMember = StringDecryptor.Get(-1796369500);
			string text = userDataAccess.Base64Decode(this.LocalCurrentRow[StringDecryptor.Get(-1796499873)].ToString());
			this.txtUserName.Text = this.LocalCurrentRow[StringDecryptor.Get(-1796284164)].ToString();
			this.txtFullName.Text = this.LocalCurrentRow[StringDecryptor.Get(-1796428495)].ToString();
			// The fixed string OnSave stores for an empty password is turned back into an empty
			// box here.
			this.txtPassword.Text = (text.Equals(StringDecryptor.Get(-1796499890)) ? string.Empty : text);
			this.cboGroup.SelectedValue = this.LocalCurrentRow[StringDecryptor.Get(-1796369500)];
			// The column must hold a bool; a DBNull value would make this cast throw.
			this.chkSystemUser.Checked = (bool)this.LocalCurrentRow[StringDecryptor.Get(-1796370325)];
		}

		/// <summary>
		/// Acts only in add mode. Setting SelectedIndex to 0 needs cboGroup already filled by an
		/// earlier OnShow; on an empty list that assignment throws.
		/// </summary>
		protected virtual void OnReset()
		{
			if (!this.NewChecked)
			{
				return;
			}
			this.isCurrentUser = false;
			this.txtUserName.Text = string.Empty;
			this.txtFullName.Text = string.Empty;
			this.txtPassword.Text = string.Empty;
			this.chkSystemUser.Checked = false;
			this.cboGroup.SelectedIndex = 0;
		}

		/// <summary>
		/// Empty virtual hooks that derived editors may override.
		/// </summary>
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
			if (string.IsNullOrEmpty(this.txtUserName.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(247), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (string.IsNullOrEmpty(this.txtFullName.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(248), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			DataRow dataRow;
			// Add mode builds a detached row that joins LocalTable only after a successful save;
			// edit mode writes straight into the current row.
			if (this.NewChecked)
			{
				dataRow = this.LocalTable.NewRow();
			}
			else
			{
				dataRow = this.LocalCurrentRow;
			}
			UserDataAccess userDataAccess = new UserDataAccess();
			string text = this.txtPassword.Text;
			text = userDataAccess.Base64Encode((text.Equals(string.Empty) ? StringDecryptor.Get(-1796499890) : text));
			dataRow[StringDecryptor.Get(-1796284164)] = this.txtUserName.Text;
			dataRow[StringDecryptor.Get(-1796428495)] = this.txtFullName.Text;
			dataRow[StringDecryptor.Get(-1796499873)] = text;
			dataRow[StringDecryptor.Get(-1796369500)] = this.cboGroup.SelectedValue;
			// The group's display text is stored next to its key, so the row carries the name
			// without another query.
			dataRow[StringDecryptor.Get(-1796370346)] = this.cboGroup.Text;
			dataRow[StringDecryptor.Get(-1796370325)] = this.chkSystemUser.Checked;
			// A true result from ShowMessage means the save failed and the row's changes were
			// already rejected.
			if (this.ShowMessage(dataRow, userDataAccess.SaveRow(this.NewChecked, dataRow)))
			{
				return false;
			}
			if (this.NewChecked)
			{
				this.LocalTable.Rows.Add(dataRow);
			}
			if (this.isCurrentUser)
			{
				EZInstance.UserName = this.txtUserName.Text;
				EZInstance.Password = this.txtPassword.Text;
				EZInstance.FullName = this.txtFullName.Text;
			}
			this.LocalCurrentRow = dataRow;
			this.LocalTable.AcceptChanges();
			this.txtUserName.Focus();
			// An empty OrderFieldNames skips re-sorting the grid's BindingSource.
			if (!this.GetOrderFieldNames().Equals(string.Empty))
			{
				((BindingSource)this.GetGridBrowser().DataSource).Sort = this.GetOrderFieldNames();
			}
			// Moves the lister to the row whose key field matches the value just saved.
			this.LocalFormLister.SetPosition(this.LocalFieldName, this.LocalCurrentRow[this.LocalFieldName]);
			return true;
		}

		/// <summary>
		/// Maps a SaveRow result to a message. -3 and -1 reject the row's changes, show text 6 or
		/// text 5 respectively, and return true. Any other value, such as 0 or 1, returns false and
		/// shows nothing.
		/// </summary>
		public bool ShowMessage(DataRow row, int pi_Result)
		{
			int num = pi_Result;
			if (num != -3)
			{
				if (num != -1)
				{
					return false;
				}
				row.RejectChanges();
				MessageBox.Show(EZInstance.GetTextString(5), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				row.RejectChanges();
				MessageBox.Show(EZInstance.GetTextString(6), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			return true;
		}

		private string GetTitleText()
		{
			if (!this.NewChecked)
			{
				return this.EditTitleText;
			}
			return this.AddTitleText;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Keys keys = keyData;
			// F2 saves before it checks btnSaveNew.Enabled, so the save still runs when that
			// button is disabled; only the switch to add mode depends on it. F3 saves without
			// closing.
			if (keys == Keys.F2)
			{
				if (this.OnSave() && this.btnSaveNew.Enabled)
				{
					this.NewChecked = true;
					this.OnReset();
				}
				return true;
			}
			if (keys == Keys.F3)
			{
				if (this.btnSaveClose.Enabled)
				{
					this.OnSave();
				}
				return true;
			}
			if (keys != (Keys.Control | Keys.Enter))
			{
				if (keys == Keys.Escape)
				{
					if (this.btnClose.Enabled)
					{
						base.Close();
					}
					return true;
				}
			}
			else
			{
				// A grid's editing control sits inside an editing panel whose parent is the grid.
				// EndEdit commits a pending cell value before the save reads the data.
				if (this.ActiveControl is IDataGridViewEditingControl && this.ActiveControl.Parent != null && this.ActiveControl.Parent.Parent != null && this.ActiveControl.Parent.Parent is DataGridView)
				{
					(this.ActiveControl.Parent.Parent as DataGridView).EndEdit();
				}
				if (this.btnSaveClose.Enabled && this.OnSave())
				{
					base.Close();
				}
				// Every handled key returns true so the form consumes it; other keys fall through
				// to the base handler.
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnSaveClose_Click(object sender, EventArgs e)
		{
			// The form stays open when validation or the save fails, so the user can correct the
			// fields.
			if (this.OnSave())
			{
				base.Close();
			}
		}

		private void btnSaveNew_Click(object sender, EventArgs e)
		{
			if (this.OnSave())
			{
				// After a successful save the form switches to add mode and clears the fields for
				// the next user.
				this.NewChecked = true;
				this.OnReset();
			}
		}
	}
}
