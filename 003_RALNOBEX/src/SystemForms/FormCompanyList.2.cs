/*
 * Shows the companies returned for the current user name in a grouped list, and lets the user pick
 * one to register as the active company or edit one. Both constructors set the group headers and
 * fill the rows before the form is shown. Rows whose code equals EZInstance.Subsidiary go to the
 * first group and all others to the second, and the first row is preselected. Activating a row or
 * pressing Enter passes its code to CompanyRegister, calls the parameterless CompanyRegister, and
 * closes the form. F3 opens FormCompanyEditor for the selected code and copies back the name and
 * start date if accepted. Escape closes the form unless it was built with NoEscape set.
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
    /// <summary>
    /// CompanyList 的摘要描述。
    /// </summary>
    public class FormCompanyList : FormControl
    {
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader ColumnHeader3;
        private RALNOBEX.Controls.LViewControl LViewControl1;
        /// <summary>
        /// 設計工具所需的設計工具變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by the second constructor; when true, Escape goes to the base handler instead
        /// of closing the form.
        /// </summary>
        bool NoEscape;
        public FormCompanyList()
        {
            //
            // Windows Form 設計工具支援的必要項
            //
            InitializeComponent();

            SetText();

            GetList();
        }

        public FormCompanyList(bool pb_NoEscape)
        {
            //
            // Windows Form 設計工具支援的必要項
            //
            InitializeComponent();

            SetText();

            GetList();

            NoEscape = pb_NoEscape;
        }

        void SetText()
        {
            // Groups[0] and Groups[1] are the two groups created in InitializeComponent; GetList
            // uses the same order, with the current subsidiary in 0 and the rest in 1.
            LViewControl1.Groups[0].Header = EZInstance.GetTextString(614);
            LViewControl1.Groups[1].Header = EZInstance.GetTextString(615);
        }

        void LViewControl1_ItemActivate(object sender, System.EventArgs e)
        {
            // MultiSelect is off, so at most one index is selected; nothing happens if none is.
            if (LViewControl1.SelectedIndices.Count <= 0)
                return;

            // SubItems[0] holds the company code put there by GetList; this is the same
            // register-then-parameterless pair the Enter branch of ProcessCmdKey uses.
            EZInstance.CompanyRegister(LViewControl1.Items[LViewControl1.SelectedIndices[0]].SubItems[0].Text);
            EZInstance.CompanyRegister();
            
            Close();
        }

        void GetList()
        {
            CompanyDataAccess _CDataAccess = new CompanyDataAccess();
            DataTable dt = _CDataAccess.GetCompanies(EZInstance.UserName);
            // Clearing also drops the sample rows added in InitializeComponent, so indexing starts
            // at 0 and each Items.Add below lands at index li_Count.
            LViewControl1.Items.Clear();

            // On a null or empty result the list stays empty and nothing is selected, which keeps
            // the Items[0] access at the end from running.
            if (dt == null)
                return;

            if (dt.Rows.Count == 0)
                return;

            // li_Count carries across both loops. For example, with rows A, B, C and B as the
            // subsidiary, the first loop adds B at 0, and the second adds A at 1 and C at 2, so
            // matching rows always come first.
            int li_Count = 0;
            foreach(DataRow r in dt.Rows)
            {
                if ((string)r[DbSchema.ComnfHeadAttribute.F_CodeL] == EZInstance.Subsidiary)
                {
                    LViewControl1.Items.Add((string)r[DbSchema.ComnfHeadAttribute.F_CodeL]);
                    LViewControl1.Items[li_Count].SubItems.Add((string)r[DbSchema.ComnfHeadAttribute.F_Comnm_L]);
                    LViewControl1.Items[li_Count].SubItems.Add(((DateTime)r[DbSchema.ComnfHeadAttribute.F_StartDate]).ToShortDateString());
                    LViewControl1.Items[li_Count].Group = this.LViewControl1.Groups[0];
                    li_Count++;
                }
            }

            foreach (DataRow r in dt.Rows)
            {
                if ((string)r[DbSchema.ComnfHeadAttribute.F_CodeL] != EZInstance.Subsidiary)
                {
                    LViewControl1.Items.Add((string)r[DbSchema.ComnfHeadAttribute.F_CodeL]);
                    LViewControl1.Items[li_Count].SubItems.Add((string)r[DbSchema.ComnfHeadAttribute.F_Comnm_L]);
                    LViewControl1.Items[li_Count].SubItems.Add(((DateTime)r[DbSchema.ComnfHeadAttribute.F_StartDate]).ToShortDateString());
                    LViewControl1.Items[li_Count].Group = this.LViewControl1.Groups[1];
                    li_Count++;
                }
            }

            // dt has at least one row here, and each row is added by exactly one of the two loops,
            // so index 0 exists.
            LViewControl1.Items[0].Selected = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 without a selection falls past every branch to the base handler.
            if (LViewControl1.SelectedIndices.Count > 0 && keyData == Keys.F3)
            {
                FormCompanyEditor _Editor = new FormCompanyEditor();
                _Editor.NewChecked = false;
                _Editor.CompanyCode = LViewControl1.Items[LViewControl1.SelectedIndices[0]].SubItems[0].Text;
                // The editor is modal, so CheckAccepted and the edited values are read only after
                // it closes.
                _Editor.ShowDialog();

                if (_Editor.CheckAccepted)
                {
                    // Only the displayed name and date change; the row's code and group stay as
                    // they were.
                    LViewControl1.Items[LViewControl1.SelectedIndices[0]].SubItems[1].Text = _Editor.CompanyFullName;
                    LViewControl1.Items[LViewControl1.SelectedIndices[0]].SubItems[2].Text = _Editor.StartDate;
                    // When the edited company is the current subsidiary, it is registered again
                    // with the same code, followed by the parameterless call, as on selection.
                    if (_Editor.CompanyCode == EZInstance.Subsidiary)
                    {
                        EZInstance.CompanyRegister(EZInstance.Subsidiary);
                        EZInstance.CompanyRegister();
                    }
                }
                
                // Returning true marks the key as handled, so the base form does not also process
                // it.
                return true;
            }
            else if (LViewControl1.SelectedIndices.Count > 0 && keyData == Keys.Enter)
            {
                EZInstance.CompanyRegister(LViewControl1.Items[LViewControl1.SelectedIndices[0]].SubItems[0].Text);
                EZInstance.CompanyRegister();
                
                Close();
                
                return true;
            }
            else if (keyData == Keys.Escape && !NoEscape)
            {
                // Reached only when NoEscape is false.
                Close();

                return true;
            }

            // Every other key goes to the base handler, including Enter without a selection.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form 設計工具產生的程式碼
        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Favorites", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Others", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "EZSQL",
            "EZSQL",
            "2005/1/1"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "EZMAIN",
            "EZMAIN",
            "2005/1/1"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "EZSQL2",
            "EZSQL2",
            "2005/1/1"}, -1);
            this.LViewControl1 = new RALNOBEX.Controls.LViewControl();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Verdana", 8.25F);
            // 
            // LViewControl1
            // 
            this.LViewControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LViewControl1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.ColumnHeader3});
            this.LViewControl1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LViewControl1.FullRowSelect = true;
            listViewGroup2.Header = "Favorites";
            listViewGroup2.Name = "GP_Fav";
            listViewGroup1.Header = "Others";
            listViewGroup1.Name = "GP_Others";
            this.LViewControl1.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup2,
            listViewGroup1});
            this.LViewControl1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.Group = listViewGroup2;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.Group = listViewGroup1;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.Group = listViewGroup1;
            listViewItem3.StateImageIndex = 0;
            this.LViewControl1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.LViewControl1.Location = new System.Drawing.Point(12, 12);
            this.LViewControl1.MultiSelect = false;
            this.LViewControl1.Name = "LViewControl1";
            this.LViewControl1.Size = new System.Drawing.Size(572, 416);
            this.LViewControl1.TabIndex = 0;
            this.LViewControl1.UseCompatibleStateImageBehavior = false;
            this.LViewControl1.View = System.Windows.Forms.View.Details;
            this.LViewControl1.ItemActivate += new System.EventHandler(this.LViewControl1_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Code";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Company Name";
            this.columnHeader2.Width = 426;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Text = "Start Date";
            this.ColumnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ColumnHeader3.Width = 79;
            // 
            // FormCompanyList
            // 
            this.ClientSize = new System.Drawing.Size(596, 440);
            this.Controls.Add(this.LViewControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCompanyList";
            this.ShowInTaskbar = false;
            this.Text = "EZAPP Enterprise Management System";
            this.TextStringID = 613;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.LViewControl1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
