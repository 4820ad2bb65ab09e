/*
 * Lists the reports that ReportDataAccess returns for the current user and a set of report groups,
 * and lets the user open, add, edit or delete them. The constructor localises the toolbar and
 * headers, then fills lvwRepo. After that, each list row is the in-memory record for a report:
 * eleven sub-item columns read by fixed index (0 bar, 1 barE, 2 title, 3 titleE, 4 form, 5 repo, 6
 * groups, 7 series, 8 alwaysTop as Y/N, 9 sequence, 10 index_n). Toolbar clicks, item activation
 * and the Enter, F2, F3, F8 and Esc keys all lead to the same Execute_ methods, which act on the
 * selected row. Only the first two columns have headers, so the other sub-items are kept but not
 * displayed.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
	public class FormReportLister : FormControl
	{
		private IContainer components;
		private ToolStrip toolStrip1;
		private ToolStripButton tsbView;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton tsb;
		private ToolStripButton tsbModify;
		private ToolStripButton tsbRemove;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton tsbClose;
		private LViewControl lvwRepo;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;

		//========================================================================
		//  Constructor
		//========================================================================
		public FormReportLister(String ps_Title, String ps_ReportGroups)
		{
			// This must run first, because it creates the controls relabelled below and the list
			// that Reload_L_ReportList fills.
			InitializeComponent();

			// Accept Language
			this.tsbView.ToolTipText = EZInstance.GetTextString(315) + " (Enter)";
			// Tooltip texts come from EZInstance by key, with the shortcut that ProcessCmdKey
			// handles appended for display.
			this.tsb.ToolTipText = EZInstance.GetTextString(1483) + " (F2)";
			this.tsbModify.ToolTipText = EZInstance.GetTextString(1484) + " (F3)";
			this.tsbRemove.ToolTipText = EZInstance.GetTextString(1485) + " (F8)";
			this.tsbClose.ToolTipText = EZInstance.GetTextString(262);
			// These replace the header texts set in the designer.
			this.columnHeader1.Text = EZInstance.GetTextString(1486);
			this.columnHeader2.Text = EZInstance.GetTextString(606);

			// Set form title
			this.Text = ps_Title;

			// Load rows.
			this.Reload_L_ReportList(ps_ReportGroups);
		}

		//========================================================================
		//  Report List Routines
		//========================================================================
		private void Reload_L_ReportList(String ReportGroups)
		{
			// Rows are chosen by the current user name as well as the group list, so the same
			// groups can give different lists for different users.
			ReportDataAccess reportHelper = new ReportDataAccess();
			DataTable repoList = reportHelper.GetReportList(EZInstance.UserName, ReportGroups);

			// Clearing also removes the three placeholder items that InitializeComponent adds, so
			// only database rows remain.
			this.lvwRepo.Items.Clear();

			// i always points at the item just added, because the list starts empty and Add
			// appends at the end.
			int i = 0;
			foreach (DataRow item in repoList.Rows)
			{
				// bar, barE, title and groups are cast straight to string, so the table must hold
				// non-null strings there or the cast throws. The other fields go through ToString,
				// which turns a database null into an empty string.
				this.lvwRepo.Items.Add((string)item["bar"]);

				this.lvwRepo.Items[i].SubItems.Add((string)item["barE"]);
				this.lvwRepo.Items[i].SubItems.Add((string)item["title"]);
				this.lvwRepo.Items[i].SubItems.Add(item["titleE"].ToString());
				this.lvwRepo.Items[i].SubItems.Add(item["form"].ToString());
				this.lvwRepo.Items[i].SubItems.Add(item["repo"].ToString());
				this.lvwRepo.Items[i].SubItems.Add((string)item["groups"]);
				this.lvwRepo.Items[i].SubItems.Add(item["series"].ToString());
				// The flag is kept as "Y" or "N" because Execute_ReportEdit compares the text
				// against "Y".
				this.lvwRepo.Items[i].SubItems.Add((bool)item["alwaysTop"] ? "Y" : "N");
				this.lvwRepo.Items[i].SubItems.Add(item["sequence"].ToString());
				this.lvwRepo.Items[i].SubItems.Add(item["index_n"].ToString());

				i++;
			}

			// The first row is preselected, so Enter or the View button works without a click
			// first.
			if (this.lvwRepo.Items.Count > 0)
			{
				this.lvwRepo.Items[0].Selected = true;
			}
		}
		//========================================================================
		//  ReportRow 
		//========================================================================
		private void Execute_ReportViewer()
		{
			if (this.lvwRepo.SelectedIndices.Count <= 0) { return; }

			string @namespace = "RALNOBEX.ReportForms";
			// MultiSelect is false, so SelectedIndices holds at most one entry.
			ListViewItem repo = this.lvwRepo.Items[this.lvwRepo.SelectedIndices[0]];
			// The viewer type is found by name: "Form" + the form column + "Viewer" in
			// RALNOBEX.ReportForms, so a form value of "Sales" looks up RALNOBEX.ReportForms.FormSalesViewer.
			// Nothing opens when no such type exists or it does not derive from FormReportViewer.
			string Class = "Form" + repo.SubItems[4].Text + "Viewer";

			// Get Form
			Type Form = Type.GetType(@namespace + "." + Class);

			// Type.GetType with a namespace-qualified name and no assembly name searches only the
			// calling assembly and the core library.
			if (Form != null)
			{
				FormReportViewer f = Activator.CreateInstance(Form) as FormReportViewer;

				if (f != null)
				{
					// Show is modeless, so several viewers can stay open while this list remains
					// usable.
					f.CurrencyIndex = EZInstance.ReportCurrency;
					f.TitleText = EZInstance.MergeTextString(repo.SubItems[0].Text, repo.SubItems[1].Text);
					f.ReportTitle = EZInstance.MergeReportString(repo.SubItems[2].Text, repo.SubItems[3].Text);

					f.ReportFile = repo.SubItems[5].Text;
					f.ReportSerial = repo.SubItems[7].Text;
					f.ReportIndex = repo.SubItems[10].Text;
					f.Show();
				}
			}

			return;
		}
		private void Execute_ReportEdit(bool AddButton)
		{
			// Adding needs no selection. Editing returns at once when nothing is selected.
			if ((AddButton == false) && (this.lvwRepo.SelectedIndices.Count <= 0)) { return; }

			FormReportEditor f = new FormReportEditor();

			f.SetTitle = AddButton;

			ListViewItem repo;
			// With an empty list a blank placeholder row is added so the editor fields below
			// always have a row to read; its sequence and index_n columns hold 0.
			if (this.lvwRepo.Items.Count <= 0)
			{
				this.lvwRepo.Items.Add(string.Empty);
				this.lvwRepo.Items[0].SubItems.Add(string.Empty);
				this.lvwRepo.Items[0].SubItems.Add(string.Empty);
				this.lvwRepo.Items[0].SubItems.Add(string.Empty);
				this.lvwRepo.Items[0].SubItems.Add(string.Empty);
				this.lvwRepo.Items[0].SubItems.Add(string.Empty);
				this.lvwRepo.Items[0].SubItems.Add(string.Empty);
				this.lvwRepo.Items[0].SubItems.Add(string.Empty);
				this.lvwRepo.Items[0].SubItems.Add("Y");
				this.lvwRepo.Items[0].SubItems.Add("0");
				this.lvwRepo.Items[0].SubItems.Add("0");

				repo = this.lvwRepo.Items[0];
			}
			else
			{
				repo = this.lvwRepo.Items[this.lvwRepo.SelectedIndices[0]];
			}

			if (this.lvwRepo.Items.Count > 0)
			{
				// int.Parse throws unless the sequence column holds an integer. The placeholder
				// row's "0" meets this.
				f.IndexNumber = int.Parse(repo.SubItems[9].Text);
				f.ReportGroups = repo.SubItems[6].Text;
				f.ReportBar = repo.SubItems[0].Text;
				f.ReportBarE = repo.SubItems[1].Text;
				f.ReportTitle = repo.SubItems[2].Text;
				f.ReportTitleE = repo.SubItems[3].Text;
				f.FormFile = repo.SubItems[4].Text;
				f.RepoFile = repo.SubItems[5].Text;
				f.Series = repo.SubItems[7].Text;
				f.AlwaysOnTop = (repo.SubItems[8].Text == "Y");
			}

			// ShowDialog blocks until the editor closes. The list and the database change only
			// when CheckAccepted is true.
			f.ShowDialog();

			if (f.CheckAccepted == true)
			{
				if (AddButton)
				{
					// The new row is appended in the same column order that Reload_L_ReportList
					// uses, with the editor's IndexNumber in sequence column 9.
					repo = this.lvwRepo.Items.Add(f.ReportBar.ToString());

					repo.SubItems.Add(f.ReportBarE.ToString());
					repo.SubItems.Add(f.ReportTitle.ToString());
					repo.SubItems.Add(f.ReportTitleE.ToString());
					repo.SubItems.Add(f.FormFile.ToString());
					repo.SubItems.Add(f.RepoFile.ToString());
					repo.SubItems.Add(f.ReportGroups.ToString());
					repo.SubItems.Add(f.Series.ToString());
					repo.SubItems.Add((f.AlwaysOnTop == true) ? "Y" : "N");
					repo.SubItems.Add(f.IndexNumber.ToString());

					// Index_n: the save sends it as a number and puts the new row's number here.
					repo.SubItems.Add("0");
				}
				else
				{
					// Editing overwrites the selected row in place and leaves column 10 unchanged,
					// so the save targets the same record.
					repo.SubItems[0].Text = f.ReportBar.ToString();
					repo.SubItems[1].Text = f.ReportBarE.ToString();
					repo.SubItems[2].Text = f.ReportTitle.ToString();
					repo.SubItems[3].Text = f.ReportTitleE.ToString();
					repo.SubItems[4].Text = f.FormFile.ToString();
					repo.SubItems[5].Text = f.RepoFile.ToString();
					repo.SubItems[6].Text = f.ReportGroups.ToString();
					repo.SubItems[7].Text = f.Series.ToString();
					repo.SubItems[8].Text = (f.AlwaysOnTop == true) ? "Y" : "N";
					repo.SubItems[9].Text = f.IndexNumber.ToString();
				}

				// Save to database..
				object index_n = repo.SubItems[10].Text;
				// The sequence goes through Convert.ToInt16, so it must lie between -32768 and
				// 32767 even though int.Parse accepted a wider range. Column 10 is updated only
				// when SaveReportRow returns 1.
				ReportDataAccess rda = new ReportDataAccess();
				if (rda.SaveReportRow(AddButton, ref index_n, Convert.ToInt16(repo.SubItems[9].Text),
                                repo.SubItems[0].Text, repo.SubItems[1].Text, repo.SubItems[2].Text,
                                repo.SubItems[3].Text, repo.SubItems[4].Text, repo.SubItems[5].Text,
                                repo.SubItems[6].Text, repo.SubItems[7].Text, repo.SubItems[8].Text == "Y") == 1)
				{
					repo.SubItems[10].Text = index_n.ToString();
				}
			}
		}
		private void Execute_ReportRemove()
		{
			if (this.lvwRepo.SelectedIndices.Count <= 0) { return; }

			// Any answer other than Yes leaves both the database and the list untouched.
			DialogResult result = MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
														MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result != DialogResult.Yes) { return; }

			ListViewItem repo = this.lvwRepo.Items[this.lvwRepo.SelectedIndices[0]];
			object Index_n = repo.SubItems[10].Text;

			// The record in author_repo is located by the row's index_n text. The list row is
			// removed only after Delete returns, so if Delete throws, the row stays visible.
			NorvaVel.NorvaVel.Delete("author_repo", Index_n);
			this.lvwRepo.Items.Remove(repo);
		}

		//========================================================================
		//  Shortcut Keys
		//========================================================================
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Each shortcut checks its button's Enabled state, so disabling a button also disables
			// its key. Enter is consumed by returning true, so the key goes no further.
			if ((keyData == Keys.Enter) && (this.tsbView.Enabled == true))
			{
				this.Execute_ReportViewer();
				return true;
			}
			
			// F2, F3, F8 and Esc perform their action and then still pass on to
			// base.ProcessCmdKey.
			if ((keyData == Keys.F2) && (this.tsb.Enabled == true))
			{
				this.Execute_ReportEdit(true);
			}
			else if ((keyData == Keys.F3) && (this.tsbModify.Enabled == true))
			{
				this.Execute_ReportEdit(false);
			}
			else if ((keyData == Keys.F8) && (this.tsbRemove.Enabled == true))
			{
				this.Execute_ReportRemove();
			}
			else if (keyData == Keys.Escape)
			{
				this.Close();
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		//========================================================================
		//  Event Routines
		//========================================================================
		private void tsbView_Click(object sender, EventArgs e)
		{
			this.Execute_ReportViewer();
		}
		private void tsb_Click(object sender, EventArgs e)
		{
			this.Execute_ReportEdit(true);
		}
		private void tsbModify_Click(object sender, EventArgs e)
		{
			this.Execute_ReportEdit(false);
		}
		private void tsbRemove_Click(object sender, EventArgs e)
		{
			this.Execute_ReportRemove();
		}
		private void tsbClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Activating an item, for example by double-clicking it, opens the viewer in the same way
		/// as the View button.
		/// </summary>
		private void lvwRepo_ItemActivate(object sender, EventArgs e)
		{
			this.Execute_ReportViewer();
		}

		//========================================================================
		//  Methods.
		//========================================================================
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit Dispose, not during finalisation.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//========================================================================
		//  Windows Form Designer generated code
		//========================================================================
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportLister));
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "L_Report_BarC",
            "L_Report_BarC"}, -1);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "L_Report_BarE",
            "L_Form_ER_02"}, -1);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "L_Report_TitleC",
            "L_Report_TitleC"}, -1);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbView = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsb = new System.Windows.Forms.ToolStripButton();
			this.tsbModify = new System.Windows.Forms.ToolStripButton();
			this.tsbRemove = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbClose = new System.Windows.Forms.ToolStripButton();
			this.lvwRepo = new RALNOBEX.Controls.LViewControl();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbView,
            this.toolStripSeparator1,
            this.tsb,
            this.tsbModify,
            this.tsbRemove,
            this.toolStripSeparator2,
            this.tsbClose});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(796, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbView
			// 
			this.tsbView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbView.Image = global::RALNOBEX.Properties.Resources.Preview;
			this.tsbView.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbView.Name = "tsbView";
			this.tsbView.Size = new System.Drawing.Size(23, 22);
			this.tsbView.Text = "toolStripButton1";
			this.tsbView.ToolTipText = "Ověřit (Enter)";
			this.tsbView.Click += new System.EventHandler(this.tsbView_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tsb
			// 
			this.tsb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb.Image = ((System.Drawing.Image)(resources.GetObject("tsb.Image")));
			this.tsb.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb.Name = "tsb";
			this.tsb.Size = new System.Drawing.Size(23, 22);
			this.tsb.Text = "toolStripButton1";
			this.tsb.ToolTipText = "Nový (F2)";
			this.tsb.Click += new System.EventHandler(this.tsb_Click);
			// 
			// tsbModify
			// 
			this.tsbModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbModify.Image = global::RALNOBEX.Properties.Resources.Edit;
			this.tsbModify.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbModify.Name = "tsbModify";
			this.tsbModify.Size = new System.Drawing.Size(23, 22);
			this.tsbModify.Text = "toolStripButton1";
			this.tsbModify.ToolTipText = "Edituj (F3)";
			this.tsbModify.Click += new System.EventHandler(this.tsbModify_Click);
			// 
			// tsbRemove
			// 
			this.tsbRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbRemove.Image = global::RALNOBEX.Properties.Resources.Delete;
			this.tsbRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRemove.Name = "tsbRemove";
			this.tsbRemove.Size = new System.Drawing.Size(23, 22);
			this.tsbRemove.Text = "toolStripButton1";
			this.tsbRemove.ToolTipText = "Vymaž (F8)";
			this.tsbRemove.Click += new System.EventHandler(this.tsbRemove_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbClose
			// 
			this.tsbClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbClose.Image = global::RALNOBEX.Properties.Resources.Close;
			this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbClose.Name = "tsbClose";
			this.tsbClose.Size = new System.Drawing.Size(23, 22);
			this.tsbClose.Text = "toolStripButton1";
			this.tsbClose.ToolTipText = "Zpět (Esc)";
			this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
			// 
			// lvwRepo
			// 
			this.lvwRepo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvwRepo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.lvwRepo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lvwRepo.FullRowSelect = true;
			this.lvwRepo.GridLines = true;
			this.lvwRepo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			listViewItem1.StateImageIndex = 0;
			listViewItem2.StateImageIndex = 0;
			listViewItem3.StateImageIndex = 0;
			this.lvwRepo.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
			this.lvwRepo.Location = new System.Drawing.Point(12, 37);
			this.lvwRepo.MultiSelect = false;
			this.lvwRepo.Name = "lvwRepo";
			this.lvwRepo.Size = new System.Drawing.Size(772, 485);
			this.lvwRepo.TabIndex = 1;
			this.lvwRepo.UseCompatibleStateImageBehavior = false;
			this.lvwRepo.View = System.Windows.Forms.View.Details;
			this.lvwRepo.ItemActivate += new System.EventHandler(this.lvwRepo_ItemActivate);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "L_Report_BarC";
			this.columnHeader1.Width = 384;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "L_Report_TitleC";
			this.columnHeader2.Width = 384;
			// 
			// FormReportLister
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(796, 534);
			this.Controls.Add(this.lvwRepo);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(802, 566);
			this.Name = "FormReportLister";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
