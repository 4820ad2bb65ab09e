/*
 * Shows a caller-supplied DataTable in a read-only, single-column grid above a red warning label,
 * in a fixed-size dialog that Escape closes. The constructor builds the controls, swaps the
 * placeholder column header for localized text and turns off automatic column generation. The
 * caller then assigns LocalTable, which binds the grid and maps its one column to the table's
 * StringID field. Nothing is written back: the grid blocks adding, deleting and editing rows.
 */
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
	public class FormCheckDeleted : FormControl
	{
		private System.ComponentModel.IContainer components;

		private GridControl gridControl1;

		private LabelControl labelControl1;

		private DataGridViewTextBoxColumn StringIDDataGridViewTextBoxColumn;

		/// <summary>
		/// Kept only as the binding target; the LocalTable property has no getter and no member of
		/// the class reads this field back.
		/// </summary>
		private DataTable localTable;

		public DataTable LocalTable
		{
			set
			{
				// Setting null leaves the grid empty. The
				// table must have a "StringID" column for the only grid column to show anything.
				localTable = value;
				// The BindingSource binds to the table itself, with no DataMember.
				gridControl1.DataSource = new BindingSource(localTable, string.Empty);
				// Columns[0] is StringIDDataGridViewTextBoxColumn, the only column added in
				// InitializeComponent1.
				gridControl1.Columns[0].DataPropertyName = "StringID";
			}
		}

		public FormCheckDeleted()
		{
			InitializeComponent1();
			// Must run after InitializeComponent1, which creates the column and gives it the "."
			// placeholder header; before that call the field is still null.
			StringIDDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(601, true);
			// Has to be false before LocalTable is assigned; otherwise binding the table would add
			// a generated column for every table column beside the designed one.
			gridControl1.AutoGenerateColumns = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent1()
		{
			gridControl1 = new RALNOBEX.Controls.GridControl();
			StringIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			labelControl1 = new RALNOBEX.Controls.LabelControl();
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			SuspendLayout();
			gridControl1.AllowUserToAddRows = false;
			gridControl1.AllowUserToDeleteRows = false;
			gridControl1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			gridControl1.CheckColor = false;
			gridControl1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[1] { StringIDDataGridViewTextBoxColumn });
			gridControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			gridControl1.IsParentBrowser = false;
			gridControl1.Location = new System.Drawing.Point(0, 0);
			gridControl1.Name = "gridControl1";
			gridControl1.ReadOnly = true;
			gridControl1.Size = new System.Drawing.Size(539, 277);
			gridControl1.TabIndex = 0;
			StringIDDataGridViewTextBoxColumn.HeaderText = ".";
			StringIDDataGridViewTextBoxColumn.Name = "StringIDDataGridViewTextBoxColumn";
			StringIDDataGridViewTextBoxColumn.ReadOnly = true;
			labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl1.ForeColor = System.Drawing.Color.Red;
			labelControl1.Location = new System.Drawing.Point(12, 286);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(515, 28);
			labelControl1.TabIndex = 1;
			labelControl1.Text = "database contains objects have been deleted";
			labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelControl1.TextStringID = 600;
			base.ClientSize = new System.Drawing.Size(539, 323);
			base.Controls.Add(labelControl1);
			base.Controls.Add(gridControl1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormCheckDeleted";
			base.ShowInTaskbar = false;
			Text = "Check objects deleted";
			TextStringID = 305;
			base.Controls.SetChildIndex(gridControl1, 0);
			base.Controls.SetChildIndex(labelControl1, 0);
			((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Escape closes the form, but the key is still handed to the base handler, whose result is
		/// returned.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
				Close();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
