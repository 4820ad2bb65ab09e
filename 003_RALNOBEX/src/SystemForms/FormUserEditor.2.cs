/*
 * Edits a single user record held in a lister form's DataTable, in add or edit mode chosen by
 * NewChecked. The caller must assign LocalFormLister, because the table, grid, sort fields and key
 * field are all read through it. NewChecked should be set before LocalCurrentRow, whose setter
 * fills the controls via OnShow or clears them via OnReset depending on that flag. OnSave
 * validates the inputs and writes them into a new or existing row. It persists that row through
 * UserDataAccess.SaveRow, then updates the lister's table, sort and position. The toolbar buttons
 * and the F2, F3, Ctrl+Enter and Escape keys all route through OnSave or Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    public class FormUserEditor : FormControl
    {
        /// <summary>
        /// Set by OnShow when the row being edited belongs to the logged-in user; OnSave then
        /// copies the saved values into EZInstance.
        /// </summary>
        private bool m_LoginUser = false;
        /// <summary>
        /// Both titles start from the text table, and DisplayText picks one of them each time
        /// NewChecked is set.
        /// </summary>
        private string m_EditTitleText = EZInstance.GetTextString(1494);
        private string m_AddTitleText = EZInstance.GetTextString(1495);

        private bool m_NewChecked;
        /// <summary>
        /// Source of LocalTable, the grid, the sort fields and the key field; every member that
        /// reads through it fails while it is null.
        /// </summary>
        private FormUserLister m_LocalFormLister;
        private DataRow m_CurrentRow;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip tlsToolStrip;
        private System.Windows.Forms.ToolStripButton tlsitBtn保存并增加;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tlsitBtn保存;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tlsitBtn退出;
        private LabelControl lbl用户代码;
        private LabelControl lbl用户名称;
        private TextControl txt用户名称;
        private TextControl txt用户代码;
        private TextControl txt用户口令;
        private LabelControl lbl口令;
        private CBoxControl cbo用户类型;
        private LabelControl lbl用户类型;
        private ChkControl chk启用帐户;
        private LabelControl lbl启用帐户;

        public FormUserEditor()
        {
            this.InitializeComponent();

            this.tlsitBtn保存并增加.ToolTipText = EZInstance.GetTextString(256);
            this.tlsitBtn保存.ToolTipText = EZInstance.GetTextString(258);
            this.tlsitBtn退出.ToolTipText = EZInstance.GetTextString(262);
        }

        [DefaultValue("")]
        [Category("Editor properties"), Description("The title text when editing.")]
        public string EditTitleText
        {
            get { return m_EditTitleText; }
            set
            {
                m_EditTitleText = value;
            }
        }

        [Category("Editor properties"), Description("The title text when adding.")]
        [DefaultValue("")]
        public string AddTitleText
        {
            get { return m_AddTitleText; }
            set
            {
                m_AddTitleText = value;
                // Unlike EditTitleText, this setter also writes the window title directly,
                // whatever the current mode.
                base.Text = value;
            }
        }

        [Browsable(false)]
        public bool NewChecked
        {
            get { return m_NewChecked; }
            set
            {
                m_NewChecked = value;
                // Assigning NewChecked, even to its current value, refreshes the title.
                this.Text = DisplayText();
            }
        }

        [Browsable(false)]
        public FormUserLister LocalFormLister
        {
            get { return m_LocalFormLister; }
            set { m_LocalFormLister = value; }
        }

        [Browsable(false)]
        protected string LocalFieldName
        {
            get { return this.LocalFormLister.LocalFieldName; }
        }

        private string _LocalMultiFieldNames()
        {
            return this.LocalFormLister.OrderFieldNames;
        }

        [Browsable(false)]
        public DataTable LocalTable
        {
            get { return this.LocalFormLister.LocalTable; }
        }

        [Browsable(false)]
        public DataRow LocalCurrentRow
        {
            get { return m_CurrentRow; }
            set
            {
                m_CurrentRow = value;
                // OnShow runs only for a row in the Unchanged state, so an Added or Modified row,
                // such as the one OnSave hands back, does not reload the controls; OnReset then
                // clears them only in add mode.
                if (m_CurrentRow != null && m_CurrentRow.RowState == DataRowState.Unchanged)
                    this.OnShow();
                this.OnReset();
            }
        }

        private DataGridView _LocalGridBrowser()
        {
            return this.LocalFormLister.LocalGridBrowser;
        }

        /// <summary>此窗口显示，填充基础数据控件</summary>
        public virtual void OnShow()
        {
            DataTable dt;
            GroupDataAccess groupDataAccess = new GroupDataAccess();
            UserDataAccess userDataAccess = new UserDataAccess();

            // Editing one's own account, detected by comparing the row's user code with
            // EZInstance.UserName, loads the group list with true and 0; any other row passes
            // false and the current user's type. The flag is reset first so a previous row's
            // result does not carry over.
            m_LoginUser = false;
            //操作者本身
            if (!this.NewChecked && this.LocalCurrentRow[cUser.UserCode].ToString().Equals(EZInstance.UserName))
            {
                m_LoginUser = true;
                dt = groupDataAccess.GetTable(this.LocalCurrentRow[cGroup.GroupCode].ToString(), true, 0);
            }
            else
                dt = groupDataAccess.GetTable(this.LocalCurrentRow[cGroup.GroupCode].ToString(),
                    false, EZInstance.UserType);

            this.cbo用户类型.DataSource = dt;
            this.cbo用户类型.DisplayMember = cGroup.GroupName;
            // Selecting index 0 gives the list a default before SelectedValue below tries to
            // select the row's own group code.
            this.cbo用户类型.SelectedIndex = 0;
            this.cbo用户类型.ValueMember = cGroup.GroupCode;

            string pass = userDataAccess.Base64Decode(this.LocalCurrentRow[cUser.Password].ToString());

            this.txt用户代码.Text = this.LocalCurrentRow[cUser.UserCode].ToString();
            this.txt用户名称.Text = this.LocalCurrentRow[cUser.Name].ToString();
            // The stored text is Base64-decoded, and the placeholder "nopassword" that OnSave
            // writes for an empty password is shown as an empty box.
            this.txt用户口令.Text = (pass == "nopassword") ? string.Empty : pass;


            this.cbo用户类型.SelectedValue = this.LocalCurrentRow[cGroup.GroupCode];
            this.chk启用帐户.Checked = (bool)this.LocalCurrentRow[cUser.Enabled];
        }

        /// <summary>检测到需添加新的数据，重新设置控件为初始值</summary>
        protected virtual void OnReset()
        {
            // In edit mode the controls keep the values OnShow put there.
            if (!this.NewChecked)    //不是新窗口
                return;

            m_LoginUser = false;
            this.txt用户代码.Text = string.Empty;
            this.txt用户名称.Text = string.Empty;
            this.txt用户口令.Text = string.Empty;
            this.chk启用帐户.Checked = false;
            this.cbo用户类型.SelectedIndex = 0;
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
            // User code and name are required; a missing one shows an error and returns false
            // before any row is touched.
            if (string.IsNullOrEmpty(this.txt用户代码.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(247),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(this.txt用户名称.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(248),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
             

            // A new row comes from NewRow and stays detached until the save succeeds; an edit
            // writes straight into the current row.
            DataRow dr;
            if (this.NewChecked)
                dr = this.LocalTable.NewRow();
            else
                dr = this.LocalCurrentRow;


            UserDataAccess userDataAccess = new UserDataAccess();
            string baseEncodeStr = this.txt用户口令.Text;



            // An empty password is stored as the encoded "nopassword" placeholder, which OnShow
            // turns back into an empty box.
            baseEncodeStr = userDataAccess.Base64Encode((baseEncodeStr.Equals(string.Empty)) ? "nopassword" : baseEncodeStr);

            dr[cUser.UserCode] = this.txt用户代码.Text;
            dr[cUser.Name] = this.txt用户名称.Text;
            dr[cUser.Password] = baseEncodeStr;
            dr[cGroup.GroupCode] = this.cbo用户类型.SelectedValue;
            dr[cGroup.GroupName] = this.cbo用户类型.Text;
            dr[cUser.Enabled] = this.chk启用帐户.Checked;

            // SaveRow's result goes through ShowMessage; codes -1 and -3 roll back the row and
            // make OnSave return false.
            if (ShowMessage(dr, userDataAccess.SaveRow(this.NewChecked, dr)))
                return false;

            if (this.NewChecked)
                this.LocalTable.Rows.Add(dr);


            // Reads the text boxes, so it must stay ahead of the LocalCurrentRow assignment below,
            // whose OnReset call empties them in add mode.
            if (m_LoginUser)
            {
                EZInstance.UserName = txt用户代码.Text;
                EZInstance.Password = txt用户口令.Text;
                EZInstance.FullName = txt用户名称.Text;
            }

            // The row is Added or Modified here, so the setter skips OnShow; AcceptChanges
            // afterwards marks every row in the table Unchanged.
            this.LocalCurrentRow = dr;
            this.LocalTable.AcceptChanges();
            this.txt用户代码.Focus();

            // The grid's BindingSource is re-sorted only when the lister has order fields, then
            // SetPosition locates the saved row by the value in its key field.
            if (!this._LocalMultiFieldNames().Equals(string.Empty))
                (this._LocalGridBrowser().DataSource as BindingSource).Sort = _LocalMultiFieldNames();

            this.LocalFormLister.SetPosition(this.LocalFieldName, this.LocalCurrentRow[LocalFieldName]);

            return true;
        }

        public bool ShowMessage(DataRow row, int pi_Result)
        {

            // Any other result, including 0, counts as success and returns false so OnSave carries
            // on.
            switch (pi_Result)
            {
                case -1: //重复的错误
                    row.RejectChanges();
                    MessageBox.Show(EZInstance.GetTextString(5), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                // Handled like -1: the row's pending values are rejected and a different
                // text-table message is shown.
                case -3:
                    row.RejectChanges();
                    MessageBox.Show(EZInstance.GetTextString(6), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                default: return false;
            }
        }

        //重置窗口标题
        private string DisplayText()
        {
            if (!this.NewChecked)
                return EditTitleText;

            return AddTitleText;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each handled key returns true so it is consumed; other keys go to the base class.
            switch (keyData)
            {
                // F2 saves and, when the save-and-add button is enabled, switches to add mode and
                // clears the controls; unlike F3 it does not check the save button first.
                case Keys.F2:
                    if (this.OnSave())
                        if (this.tlsitBtn保存并增加.Enabled)
                        {
                            this.NewChecked = true;
                            this.OnReset();
                        }

                    return true;
                case Keys.F3:
                    if (this.tlsitBtn保存.Enabled)
                        this.OnSave();

                    return true;
                // If focus is inside a DataGridView cell editor, whose grandparent is the grid,
                // the edit is committed first so the typed value is not lost before saving and
                // closing.
                case Keys.Control | Keys.Enter:
                    if (this.ActiveControl is IDataGridViewEditingControl)
                        if (this.ActiveControl.Parent != null)
                            if (this.ActiveControl.Parent.Parent != null)
                                if (this.ActiveControl.Parent.Parent is DataGridView)
                                    (this.ActiveControl.Parent.Parent as DataGridView).EndEdit();

                    if (this.tlsitBtn保存.Enabled)
                        if (this.OnSave())
                            this.Close();

                    return true;

                // Escape closes only while the exit button is enabled.
                case Keys.Escape:
                    if (this.tlsitBtn退出.Enabled)
                        this.Close();

                    return true;

                default: return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        #region IToolButton.退出点击事件

        private void tlsitBtn退出_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region IToolButton.保存点击事件

        /// <summary>
        /// The form closes only when OnSave succeeds, so a failed validation or save leaves it open
        /// for correction.
        /// </summary>
        private void tlsitBtn保存_Click(object sender, EventArgs e)
        {
            if (this.OnSave())
                this.Close();
        }
        #endregion

        #region IToolButton.保存并新增点击事件

        /// <summary>
        /// After a successful save the form stays open in add mode with cleared controls.
        /// </summary>
        private void tlsitBtn保存并增加_Click(object sender, EventArgs e)
        {
            if (this.OnSave())
            {
                this.NewChecked = true;
                this.OnReset();
            }
        }
        #endregion

        #region 窗口设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserEditor));
            this.tlsToolStrip = new System.Windows.Forms.ToolStrip();
            this.tlsitBtn保存并增加 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsitBtn保存 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsitBtn退出 = new System.Windows.Forms.ToolStripButton();
            this.lbl用户代码 = new RALNOBEX.Controls.LabelControl();
            this.lbl用户名称 = new RALNOBEX.Controls.LabelControl();
            this.txt用户名称 = new RALNOBEX.Controls.TextControl();
            this.txt用户代码 = new RALNOBEX.Controls.TextControl();
            this.txt用户口令 = new RALNOBEX.Controls.TextControl();
            this.lbl口令 = new RALNOBEX.Controls.LabelControl();
            this.cbo用户类型 = new RALNOBEX.Controls.CBoxControl();
            this.lbl用户类型 = new RALNOBEX.Controls.LabelControl();
            this.chk启用帐户 = new RALNOBEX.Controls.ChkControl();
            this.lbl启用帐户 = new RALNOBEX.Controls.LabelControl();
            this.tlsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlsToolStrip
            // 
            this.tlsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsitBtn保存并增加,
            this.toolStripSeparator1,
            this.tlsitBtn保存,
            this.toolStripSeparator2,
            this.tlsitBtn退出});
            this.tlsToolStrip.Location = new System.Drawing.Point(0, 0);
            this.tlsToolStrip.Name = "tlsToolStrip";
            this.tlsToolStrip.Size = new System.Drawing.Size(525, 25);
            this.tlsToolStrip.TabIndex = 0;
            this.tlsToolStrip.Text = "tlsToolStrip";
            // 
            // tlsitBtn保存并增加
            // 
            this.tlsitBtn保存并增加.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsitBtn保存并增加.Image = ((System.Drawing.Image)(Properties.Resources.SaveAndAdd));
            this.tlsitBtn保存并增加.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsitBtn保存并增加.Name = "tlsitBtn保存并增加";
            this.tlsitBtn保存并增加.Size = new System.Drawing.Size(23, 22);
            this.tlsitBtn保存并增加.Text = "保存并增加(F2)";
            this.tlsitBtn保存并增加.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsitBtn保存并增加.ToolTipText = "保存并新增(F2)";
            this.tlsitBtn保存并增加.Click += new System.EventHandler(this.tlsitBtn保存并增加_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tlsitBtn保存
            // 
            this.tlsitBtn保存.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsitBtn保存.Image = ((System.Drawing.Image)(Properties.Resources.Save));
            this.tlsitBtn保存.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsitBtn保存.Name = "tlsitBtn保存";
            this.tlsitBtn保存.Size = new System.Drawing.Size(23, 22);
            this.tlsitBtn保存.Text = "保存(F3)";
            this.tlsitBtn保存.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsitBtn保存.ToolTipText = "保存(F3)";
            this.tlsitBtn保存.Click += new System.EventHandler(this.tlsitBtn保存_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tlsitBtn退出
            // 
            this.tlsitBtn退出.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsitBtn退出.Image = ((System.Drawing.Image)(Properties.Resources.Exit));
            this.tlsitBtn退出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsitBtn退出.Name = "tlsitBtn退出";
            this.tlsitBtn退出.Size = new System.Drawing.Size(23, 22);
            this.tlsitBtn退出.Text = "退出(ESC)";
            this.tlsitBtn退出.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsitBtn退出.ToolTipText = "退出(ESC)";
            this.tlsitBtn退出.Click += new System.EventHandler(this.tlsitBtn退出_Click);
            // 
            // lbl用户代码
            // 
            this.lbl用户代码.Font = new System.Drawing.Font("宋体", 8.25F);
            this.lbl用户代码.Location = new System.Drawing.Point(12, 63);
            this.lbl用户代码.Name = "lbl用户代码";
            this.lbl用户代码.Size = new System.Drawing.Size(105, 28);
            this.lbl用户代码.TabIndex = 7;
            this.lbl用户代码.Text = "用户代码";
            this.lbl用户代码.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl用户代码.TextStringID = 720;
            // 
            // lbl用户名称
            // 
            this.lbl用户名称.Font = new System.Drawing.Font("宋体", 8.25F);
            this.lbl用户名称.Location = new System.Drawing.Point(12, 31);
            this.lbl用户名称.Name = "lbl用户名称";
            this.lbl用户名称.Size = new System.Drawing.Size(105, 28);
            this.lbl用户名称.TabIndex = 8;
            this.lbl用户名称.Text = "用户名称";
            this.lbl用户名称.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl用户名称.TextStringID = 719;
            // 
            // txt用户名称
            // 
            this.txt用户名称.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt用户名称.CheckTextSearched = false;
            this.txt用户名称.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt用户名称.Font = new System.Drawing.Font("宋体", 8.25F);
            this.txt用户名称.Location = new System.Drawing.Point(123, 67);
            this.txt用户名称.MaxLength = 128;
            this.txt用户名称.Name = "txt用户名称";
            this.txt用户名称.OldValue = null;
            this.txt用户名称.Size = new System.Drawing.Size(385, 20);
            this.txt用户名称.TabIndex = 1;
            this.txt用户名称.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txt用户名称.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt用户名称.Value = ((object)(resources.GetObject("txt用户名称.Value")));
            // 
            // txt用户代码
            // 
            this.txt用户代码.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt用户代码.CheckTextSearched = false;
            this.txt用户代码.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt用户代码.Font = new System.Drawing.Font("宋体", 8.25F);
            this.txt用户代码.Location = new System.Drawing.Point(123, 35);
            this.txt用户代码.MaxLength = 32;
            this.txt用户代码.Name = "txt用户代码";
            this.txt用户代码.OldValue = null;
            this.txt用户代码.Size = new System.Drawing.Size(385, 20);
            this.txt用户代码.TabIndex = 0;
            this.txt用户代码.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt用户代码.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt用户代码.Value = ((object)(resources.GetObject("txt用户代码.Value")));
            // 
            // txt用户口令
            // 
            this.txt用户口令.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt用户口令.CheckTextSearched = false;
            this.txt用户口令.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt用户口令.Font = new System.Drawing.Font("宋体", 8.25F);
            this.txt用户口令.Location = new System.Drawing.Point(123, 99);
            this.txt用户口令.MaxLength = 128;
            this.txt用户口令.Name = "txt用户口令";
            this.txt用户口令.OldValue = null;
            this.txt用户口令.Size = new System.Drawing.Size(385, 20);
            this.txt用户口令.TabIndex = 2;
            this.txt用户口令.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txt用户口令.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.None;
            this.txt用户口令.UseSystemPasswordChar = true;
            this.txt用户口令.Value = ((object)(resources.GetObject("txt用户口令.Value")));
            // 
            // lbl口令
            // 
            this.lbl口令.Font = new System.Drawing.Font("宋体", 8.25F);
            this.lbl口令.Location = new System.Drawing.Point(12, 95);
            this.lbl口令.Name = "lbl口令";
            this.lbl口令.Size = new System.Drawing.Size(105, 28);
            this.lbl口令.TabIndex = 7;
            this.lbl口令.Text = "用户口令";
            this.lbl口令.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl口令.TextStringID = 688;
            // 
            // cbo用户类型
            // 
            this.cbo用户类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo用户类型.Font = new System.Drawing.Font("宋体", 8.25F);
            this.cbo用户类型.FormattingEnabled = true;
            this.cbo用户类型.Location = new System.Drawing.Point(123, 130);
            this.cbo用户类型.Name = "cbo用户类型";
            this.cbo用户类型.Size = new System.Drawing.Size(385, 22);
            this.cbo用户类型.TabIndex = 3;
            // 
            // lbl用户类型
            // 
            this.lbl用户类型.Font = new System.Drawing.Font("宋体", 8.25F);
            this.lbl用户类型.Location = new System.Drawing.Point(12, 127);
            this.lbl用户类型.Name = "lbl用户类型";
            this.lbl用户类型.Size = new System.Drawing.Size(105, 28);
            this.lbl用户类型.TabIndex = 7;
            this.lbl用户类型.Text = "用户类型";
            this.lbl用户类型.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl用户类型.TextStringID = 721;
            // 
            // chk启用帐户
            // 
            this.chk启用帐户.AutoSize = true;
            this.chk启用帐户.Enabled = false;
            this.chk启用帐户.Font = new System.Drawing.Font("宋体", 8.25F);
            this.chk启用帐户.Location = new System.Drawing.Point(123, 166);
            this.chk启用帐户.Name = "chk启用帐户";
            this.chk启用帐户.Size = new System.Drawing.Size(15, 14);
            this.chk启用帐户.TabIndex = 4;
            this.chk启用帐户.TextStringID = -1;
            // 
            // lbl启用帐户
            // 
            this.lbl启用帐户.Font = new System.Drawing.Font("宋体", 8.25F);
            this.lbl启用帐户.Location = new System.Drawing.Point(12, 159);
            this.lbl启用帐户.Name = "lbl启用帐户";
            this.lbl启用帐户.Size = new System.Drawing.Size(105, 28);
            this.lbl启用帐户.TabIndex = 7;
            this.lbl启用帐户.Text = "启用帐户";
            this.lbl启用帐户.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl启用帐户.TextStringID = 722;
            // 
            // FormUserEditor
            // 
            this.ClientSize = new System.Drawing.Size(525, 200);
            this.Controls.Add(this.chk启用帐户);
            this.Controls.Add(this.cbo用户类型);
            this.Controls.Add(this.lbl启用帐户);
            this.Controls.Add(this.lbl用户类型);
            this.Controls.Add(this.lbl口令);
            this.Controls.Add(this.lbl用户代码);
            this.Controls.Add(this.txt用户口令);
            this.Controls.Add(this.lbl用户名称);
            this.Controls.Add(this.txt用户名称);
            this.Controls.Add(this.txt用户代码);
            this.Controls.Add(this.tlsToolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUserEditor";
            this.Controls.SetChildIndex(this.tlsToolStrip, 0);
            this.Controls.SetChildIndex(this.txt用户代码, 0);
            this.Controls.SetChildIndex(this.txt用户名称, 0);
            this.Controls.SetChildIndex(this.lbl用户名称, 0);
            this.Controls.SetChildIndex(this.txt用户口令, 0);
            this.Controls.SetChildIndex(this.lbl用户代码, 0);
            this.Controls.SetChildIndex(this.lbl口令, 0);
            this.Controls.SetChildIndex(this.lbl用户类型, 0);
            this.Controls.SetChildIndex(this.lbl启用帐户, 0);
            this.Controls.SetChildIndex(this.cbo用户类型, 0);
            this.Controls.SetChildIndex(this.chk启用帐户, 0);
            this.tlsToolStrip.ResumeLayout(false);
            this.tlsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
