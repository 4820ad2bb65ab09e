namespace RALNOBEX.SystemForms
{
    partial class FormMultiLanguage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultiLanguage));
            this.lblSeparator1 = new System.Windows.Forms.Label();
            this.lblVietnamese = new RALNOBEX.Controls.LabelControl();
            this.btnSearch = new RALNOBEX.Controls.BtnControl();
            this.btnAddNew = new RALNOBEX.Controls.BtnControl();
            this.lblSeparator2 = new System.Windows.Forms.Label();
            this.txtVietnamese = new RALNOBEX.Controls.TextControl();
            this.lblCode = new RALNOBEX.Controls.LabelControl();
            this.txtcode = new RALNOBEX.Controls.TextControl();
            this.lblEnglish = new RALNOBEX.Controls.LabelControl();
            this.txtEnglish = new RALNOBEX.Controls.TextControl();
            this.grd = new RALNOBEX.Controls.GridControl();
            this.colLangId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVietnamese = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnglish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUpdateEnglish = new RALNOBEX.Controls.BtnControl();
            this.btnSave = new RALNOBEX.Controls.BtnControl();
            this.lblSeparator3 = new System.Windows.Forms.Label();
            this.lblSeparator4 = new System.Windows.Forms.Label();
            this.lblSeparator5 = new System.Windows.Forms.Label();
            this.lblSeparator6 = new System.Windows.Forms.Label();
            this.txtSearch = new RALNOBEX.Controls.TextControl();
            this.lblSeparator7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // lblSeparator1
            // 
            this.lblSeparator1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator1.Location = new System.Drawing.Point(12, 100);
            this.lblSeparator1.Name = "lblSeparator1";
            this.lblSeparator1.Size = new System.Drawing.Size(780, 2);
            this.lblSeparator1.TabIndex = 1;
            this.lblSeparator1.Text = "lblSeparator1";
            // 
            // lblVietnamese
            // 
            this.lblVietnamese.AutoSize = true;
            this.lblVietnamese.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVietnamese.Location = new System.Drawing.Point(13, 114);
            this.lblVietnamese.Name = "lblVietnamese";
            this.lblVietnamese.Size = new System.Drawing.Size(55, 14);
            this.lblVietnamese.TabIndex = 2;
            this.lblVietnamese.Text = "Vietnamese";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Location = new System.Drawing.Point(655, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(113, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddNew.Location = new System.Drawing.Point(17, 68);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(113, 23);
            this.btnAddNew.TabIndex = 2;
            this.btnAddNew.Text = "Add new";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // lblSeparator2
            // 
            this.lblSeparator2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator2.Location = new System.Drawing.Point(12, 163);
            this.lblSeparator2.Name = "lblSeparator2";
            this.lblSeparator2.Size = new System.Drawing.Size(780, 2);
            this.lblSeparator2.TabIndex = 4;
            this.lblSeparator2.Text = "lblSeparator4";
            // 
            // txtVietnamese
            // 
            this.txtVietnamese.CheckTextSearched = false;
            this.txtVietnamese.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtVietnamese.Location = new System.Drawing.Point(75, 110);
            this.txtVietnamese.Multiline = true;
            this.txtVietnamese.Name = "txtVietnamese";
            this.txtVietnamese.OldValue = null;
            this.txtVietnamese.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVietnamese.Size = new System.Drawing.Size(310, 46);
            this.txtVietnamese.TabIndex = 6;
            this.txtVietnamese.Value = resources.GetObject("txtVietnamese.Value");
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCode.Location = new System.Drawing.Point(635, 72);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(39, 14);
            this.lblCode.TabIndex = 2;
            this.lblCode.Text = "Code";
            // 
            // txtcode
            // 
            this.txtcode.CheckTextSearched = false;
            this.txtcode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtcode.Location = new System.Drawing.Point(680, 69);
            this.txtcode.Name = "txtcode";
            this.txtcode.OldValue = null;
            this.txtcode.ReadOnly = true;
            this.txtcode.Size = new System.Drawing.Size(100, 20);
            this.txtcode.TabIndex = 5;
            this.txtcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtcode.Value = resources.GetObject("txtcode.Value");
            // 
            // lblEnglish
            // 
            this.lblEnglish.AutoSize = true;
            this.lblEnglish.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblEnglish.Location = new System.Drawing.Point(419, 115);
            this.lblEnglish.Name = "lblEnglish";
            this.lblEnglish.Size = new System.Drawing.Size(55, 14);
            this.lblEnglish.TabIndex = 2;
            this.lblEnglish.Text = "English";
            // 
            // txtEnglish
            // 
            this.txtEnglish.CheckTextSearched = false;
            this.txtEnglish.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEnglish.Location = new System.Drawing.Point(482, 111);
            this.txtEnglish.Multiline = true;
            this.txtEnglish.Name = "txtEnglish";
            this.txtEnglish.OldValue = null;
            this.txtEnglish.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEnglish.Size = new System.Drawing.Size(310, 46);
            this.txtEnglish.TabIndex = 7;
            this.txtEnglish.Value = resources.GetObject("txtEnglish.Value");
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.CheckAutoSize = true;
            this.grd.CheckColor = false;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLangId,
            this.colVietnamese,
            this.colEnglish});
            this.grd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grd.IsParentBrowser = false;
            this.grd.Location = new System.Drawing.Point(12, 173);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(780, 380);
            this.grd.TabIndex = 8;
            this.grd.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellEnter);
            // 
            // colLangId
            // 
            this.colLangId.DataPropertyName = "langid";
            this.colLangId.Frozen = true;
            this.colLangId.HeaderText = "Code";
            this.colLangId.Name = "colLangId";
            this.colLangId.ReadOnly = true;
            this.colLangId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLangId.Width = 101;
            // 
            // colVietnamese
            // 
            this.colVietnamese.DataPropertyName = "vietnamese";
            this.colVietnamese.HeaderText = "Vietnamese";
            this.colVietnamese.Name = "colVietnamese";
            this.colVietnamese.ReadOnly = true;
            this.colVietnamese.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colVietnamese.Width = 318;
            // 
            // colEnglish
            // 
            this.colEnglish.DataPropertyName = "english";
            this.colEnglish.HeaderText = "English";
            this.colEnglish.Name = "colEnglish";
            this.colEnglish.ReadOnly = true;
            this.colEnglish.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colEnglish.Width = 318;
            // 
            // btnUpdateEnglish
            // 
            this.btnUpdateEnglish.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpdateEnglish.Location = new System.Drawing.Point(255, 68);
            this.btnUpdateEnglish.Name = "btnUpdateEnglish";
            this.btnUpdateEnglish.Size = new System.Drawing.Size(113, 23);
            this.btnUpdateEnglish.TabIndex = 4;
            this.btnUpdateEnglish.Text = "Update English";
            this.btnUpdateEnglish.UseVisualStyleBackColor = true;
            this.btnUpdateEnglish.Visible = false;
            this.btnUpdateEnglish.Click += new System.EventHandler(this.btnUpdateEnglish_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSave.Location = new System.Drawing.Point(136, 68);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(113, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblSeparator3
            // 
            this.lblSeparator3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator3.Location = new System.Drawing.Point(628, 3);
            this.lblSeparator3.Name = "lblSeparator3";
            this.lblSeparator3.Size = new System.Drawing.Size(2, 97);
            this.lblSeparator3.TabIndex = 8;
            this.lblSeparator3.Text = "lblSeparator4";
            // 
            // lblSeparator4
            // 
            this.lblSeparator4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator4.Location = new System.Drawing.Point(790, 4);
            this.lblSeparator4.Name = "lblSeparator4";
            this.lblSeparator4.Size = new System.Drawing.Size(2, 97);
            this.lblSeparator4.TabIndex = 9;
            this.lblSeparator4.Text = "lblSeparator4";
            // 
            // lblSeparator5
            // 
            this.lblSeparator5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator5.Location = new System.Drawing.Point(13, 57);
            this.lblSeparator5.Name = "lblSeparator5";
            this.lblSeparator5.Size = new System.Drawing.Size(779, 2);
            this.lblSeparator5.TabIndex = 10;
            this.lblSeparator5.Text = "lblSeparator4";
            // 
            // lblSeparator6
            // 
            this.lblSeparator6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator6.Location = new System.Drawing.Point(12, 4);
            this.lblSeparator6.Name = "lblSeparator6";
            this.lblSeparator6.Size = new System.Drawing.Size(2, 98);
            this.lblSeparator6.TabIndex = 11;
            this.lblSeparator6.Text = "lblSeparator4";
            // 
            // txtSearch
            // 
            this.txtSearch.CheckTextSearched = false;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSearch.Location = new System.Drawing.Point(17, 8);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.OldValue = null;
            this.txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSearch.Size = new System.Drawing.Size(608, 45);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Value = resources.GetObject("txtSearch.Value");
            // 
            // lblSeparator7
            // 
            this.lblSeparator7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator7.Location = new System.Drawing.Point(12, 3);
            this.lblSeparator7.Name = "lblSeparator7";
            this.lblSeparator7.Size = new System.Drawing.Size(780, 2);
            this.lblSeparator7.TabIndex = 12;
            this.lblSeparator7.Text = "lblSeparator4";
            // 
            // FormMultiLanguage
            // 
            this.ClientSize = new System.Drawing.Size(804, 565);
            this.Controls.Add(this.lblSeparator1);
            this.Controls.Add(this.lblSeparator4);
            this.Controls.Add(this.lblSeparator5);
            this.Controls.Add(this.lblSeparator6);
            this.Controls.Add(this.lblSeparator7);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.txtcode);
            this.Controls.Add(this.txtEnglish);
            this.Controls.Add(this.txtVietnamese);
            this.Controls.Add(this.lblSeparator2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnUpdateEnglish);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblEnglish);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.lblVietnamese);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSeparator3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMultiLanguage";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblSeparator3, 0);
            this.Controls.SetChildIndex(this.txtSearch, 0);
            this.Controls.SetChildIndex(this.lblVietnamese, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.lblEnglish, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.btnAddNew, 0);
            this.Controls.SetChildIndex(this.btnUpdateEnglish, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lblSeparator2, 0);
            this.Controls.SetChildIndex(this.txtVietnamese, 0);
            this.Controls.SetChildIndex(this.txtEnglish, 0);
            this.Controls.SetChildIndex(this.txtcode, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.Controls.SetChildIndex(this.lblSeparator7, 0);
            this.Controls.SetChildIndex(this.lblSeparator6, 0);
            this.Controls.SetChildIndex(this.lblSeparator5, 0);
            this.Controls.SetChildIndex(this.lblSeparator4, 0);
            this.Controls.SetChildIndex(this.lblSeparator1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSeparator1;
        private RALNOBEX.Controls.LabelControl lblVietnamese;
        private RALNOBEX.Controls.BtnControl btnSearch;
        private RALNOBEX.Controls.BtnControl btnAddNew;
        private System.Windows.Forms.Label lblSeparator2;
        private RALNOBEX.Controls.TextControl txtVietnamese;
        private RALNOBEX.Controls.LabelControl lblCode;
        private RALNOBEX.Controls.TextControl txtcode;
        private RALNOBEX.Controls.LabelControl lblEnglish;
        private RALNOBEX.Controls.TextControl txtEnglish;
        private RALNOBEX.Controls.GridControl grd;
        private RALNOBEX.Controls.BtnControl btnUpdateEnglish;
        private RALNOBEX.Controls.BtnControl btnSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLangId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVietnamese;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnglish;
        private System.Windows.Forms.Label lblSeparator3;
        private System.Windows.Forms.Label lblSeparator4;
        private System.Windows.Forms.Label lblSeparator5;
        private System.Windows.Forms.Label lblSeparator6;
        private RALNOBEX.Controls.TextControl txtSearch;
        private System.Windows.Forms.Label lblSeparator7;
    }
}
