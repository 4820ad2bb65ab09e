using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
	partial class FormListViewer
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.GridControl localGridBrowser;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbInvSearch;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private RALNOBEX.Controls.TbarSearch tbGetNO;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripExportToExcel;
		private System.Windows.Forms.ToolStripButton toolStripPreview;
		private System.Windows.Forms.ToolStripButton toolStripPrint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
		private ToolStripButton toolStripClose;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListViewer));
            this.localGridBrowser = new RALNOBEX.Controls.GridControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbInvSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbGetNO = new RALNOBEX.Controls.TbarSearch();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripPreview = new System.Windows.Forms.ToolStripButton();
            this.toolStripPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.localGridBrowser)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // localGridBrowser
            // 
            this.localGridBrowser.AllowUserToAddRows = false;
            this.localGridBrowser.AllowUserToDeleteRows = false;
            this.localGridBrowser.CheckColor = false;
            this.localGridBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.localGridBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.localGridBrowser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.localGridBrowser.FullRowSelect = true;
            this.localGridBrowser.IsParentBrowser = false;
            this.localGridBrowser.Location = new System.Drawing.Point(0, 25);
            this.localGridBrowser.Name = "localGridBrowser";
            this.localGridBrowser.Size = new System.Drawing.Size(794, 507);
            this.localGridBrowser.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbInvSearch,
            this.toolStripSeparator1,
            this.tbGetNO,
            this.toolStripSeparator2,
            this.toolStripExportToExcel,
            this.toolStripPreview,
            this.toolStripPrint,
            this.toolStripSeparator19,
            this.toolStripClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(794, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbInvSearch
            // 
            this.tsbInvSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbInvSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbInvSearch.Image")));
            this.tsbInvSearch.Name = "tsbInvSearch";
            this.tsbInvSearch.Size = new System.Drawing.Size(23, 22);
            this.tsbInvSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbInvSearch.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbGetNO
            // 
            this.tbGetNO.Name = "tbGetNO";
            this.tbGetNO.Size = new System.Drawing.Size(100, 25);
            this.tbGetNO.Text = "New";
            this.tbGetNO.ToolTipText = "Enter keywords to search";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripExportToExcel
            // 
            this.toolStripExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripExportToExcel.Image = global::RALNOBEX.Properties.Resources.ExcelLogo_24x24;
            this.toolStripExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripExportToExcel.Name = "toolStripExportToExcel";
            this.toolStripExportToExcel.Size = new System.Drawing.Size(23, 22);
            this.toolStripExportToExcel.Text = "Excel";
            this.toolStripExportToExcel.ToolTipText = "Export to Excel";
            this.toolStripExportToExcel.Click += new System.EventHandler(this.OnBtnExportToExcel_Click);
            // 
            // toolStripPreview
            // 
            this.toolStripPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPreview.Image = global::RALNOBEX.Properties.Resources.Preview;
            this.toolStripPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPreview.Name = "toolStripPreview";
            this.toolStripPreview.Size = new System.Drawing.Size(23, 22);
            this.toolStripPreview.Text = "Prev";
            this.toolStripPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripPreview.ToolTipText = "Preview";
            // 
            // toolStripPrint
            // 
            this.toolStripPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPrint.Image = global::RALNOBEX.Properties.Resources.Print;
            this.toolStripPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPrint.Name = "toolStripPrint";
            this.toolStripPrint.Size = new System.Drawing.Size(23, 22);
            this.toolStripPrint.Text = "Print";
            this.toolStripPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripPrint.ToolTipText = "Print";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripClose
            // 
            this.toolStripClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripClose.Image = global::RALNOBEX.Properties.Resources.Exit;
            this.toolStripClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripClose.Name = "toolStripClose";
            this.toolStripClose.Size = new System.Drawing.Size(23, 22);
            this.toolStripClose.Text = "Close";
            this.toolStripClose.ToolTipText = "Close Form";
            this.toolStripClose.Click += new System.EventHandler(this.OnCloseForm);
            // 
            // FormListViewer
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Controls.Add(this.localGridBrowser);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormListViewer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.localGridBrowser, 0);
            ((System.ComponentModel.ISupportInitialize)(this.localGridBrowser)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
