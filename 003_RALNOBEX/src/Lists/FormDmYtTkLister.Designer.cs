namespace RALNOBEX.Lists
{
    partial class FormDmYtTkLister
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Đã khai báo:", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Chưa khai báo:", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Item1",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Item2");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Item3");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Item5");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Item6");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("Item7");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("Item8");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Item9");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("Item4");
            this.lstvControl1 = new RALNOBEX.Controls.LViewControl();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnOpenForm = new RALNOBEX.Controls.BtnControl();
            this.btnSearch = new RALNOBEX.Controls.BtnControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // lstvControl1
            // 
            this.lstvControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstvControl1.CheckBoxes = true;
            this.lstvControl1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstvControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            listViewGroup1.Header = "Đã khai báo:";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "Chưa khai báo:";
            listViewGroup2.Name = "listViewGroup2";
            this.lstvControl1.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lstvControl1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.Checked = true;
            listViewItem1.Group = listViewGroup1;
            listViewItem1.StateImageIndex = 1;
            listViewItem2.Checked = true;
            listViewItem2.Group = listViewGroup1;
            listViewItem2.StateImageIndex = 1;
            listViewItem3.Checked = true;
            listViewItem3.Group = listViewGroup1;
            listViewItem3.StateImageIndex = 1;
            listViewItem4.Group = listViewGroup2;
            listViewItem4.StateImageIndex = 0;
            listViewItem5.Group = listViewGroup2;
            listViewItem5.StateImageIndex = 0;
            listViewItem9.Group = listViewGroup2;
            listViewItem9.StateImageIndex = 0;
            listViewItem6.Group = listViewGroup2;
            listViewItem6.StateImageIndex = 0;
            listViewItem7.Group = listViewGroup2;
            listViewItem7.StateImageIndex = 0;
            listViewItem8.Group = listViewGroup2;
            listViewItem8.StateImageIndex = 0;
            this.lstvControl1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem9,
            listViewItem6,
            listViewItem7,
            listViewItem8});
            this.lstvControl1.Location = new System.Drawing.Point(12, 12);
            this.lstvControl1.Name = "lstvControl1";
            this.lstvControl1.Size = new System.Drawing.Size(244, 252);
            this.lstvControl1.TabIndex = 1;
            this.lstvControl1.UseCompatibleStateImageBehavior = false;
            this.lstvControl1.View = System.Windows.Forms.View.Details;
            this.lstvControl1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstvControl1_ItemCheck);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Địa danh";
            this.columnHeader2.Width = 160;
            // 
            // btnOpenForm
            // 
            this.btnOpenForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOpenForm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOpenForm.Location = new System.Drawing.Point(137, 277);
            this.btnOpenForm.Name = "btnOpenForm";
            this.btnOpenForm.Size = new System.Drawing.Size(120, 23);
            this.btnOpenForm.TabIndex = 13;
            this.btnOpenForm.Text = "Đóng";
            this.btnOpenForm.TextStringID = 274;
            this.btnOpenForm.UseVisualStyleBackColor = true;
            this.btnOpenForm.Click += new System.EventHandler(this.btnOpenForm_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Location = new System.Drawing.Point(11, 277);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(120, 23);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "Đồng ý";
            this.btnSearch.TextStringID = 275;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FormDmYtTkLister
            // 
            this.CancelButton = this.btnOpenForm;
            this.ClientSize = new System.Drawing.Size(268, 312);
            this.ControlBox = false;
            this.Controls.Add(this.btnOpenForm);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lstvControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormDmYtTkLister";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lstvControl1, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.btnOpenForm, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RALNOBEX.Controls.LViewControl lstvControl1;
        private RALNOBEX.Controls.BtnControl btnOpenForm;
        private RALNOBEX.Controls.BtnControl btnSearch;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
