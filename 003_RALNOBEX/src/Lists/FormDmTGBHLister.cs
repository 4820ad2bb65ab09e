/*
 * Lists records from DmTGBHDataAccess for the current subsidiary in a grid, and lets the user add,
 * edit or delete them through FormDmTGBHEditor. Each override first fills a base-class property
 * (LocalColNames, LocalTable or LocalFormEditor) and then calls the base method. A row can be
 * deleted only when its Ngay_Tao is later than EZInstance.EndingDateOfEnterprise. It is removed
 * from LocalTable only after the data-layer Delete returns true.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists {
	public class FormDmTGBHLister : RALNOBEX.Controls.FormOpenningLister {

		private IContainer components;

		/// <summary>
		/// One data-access instance serves both OnRefresh and OnDelete for the life of the form.
		/// </summary>
		NorvaVel.DmTGBHDataAccess mDmTGBHDataAccess = new NorvaVel.DmTGBHDataAccess ();

		public FormDmTGBHLister ()
			: base () {
			InitializeComponent ();
		}

		public FormDmTGBHLister (bool pb_CheckDetailMost, bool pb_WithoutParent)
			: base (pb_CheckDetailMost, pb_WithoutParent) {
			InitializeComponent ();
		}

		protected override void OnGenerateColumns () {
			// Each entry holds a field name, header text, a flag and a display format; only So_TT
			// gets a format. The first two headers join text 322 with a second string through
			// DefaultTextPrefix.
			LocalColNames = new object[][] {
				new object[] { "Ma_Kho", EZInstance.GetTextString (322, false)+EZInstance.DefaultTextPrefix+EZInstance.GetTextString (644, true), false, null },
				new object[] { "Ten_Kho", EZInstance.GetTextString (322, false)+EZInstance.DefaultTextPrefix+EZInstance.GetTextString (1184, true), false, null },
				new object[] { "Ngay_Tao", EZInstance.GetTextString (284, true), true, null },
				new object[] { "So_TT", EZInstance.GetTextString (1742, true), true, EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "Dia_Chi", EZInstance.GetTextString (2129, true), false, null },
				new object[] { "So_Dien_Thoai", EZInstance.GetTextString (2130, true), false, null },
				new object[] { "Fax", EZInstance.GetTextString (2131, true), false, null },
				new object[] { "E_Mail", EZInstance.GetTextString (2132, true), false, null },
				new object[] { "Nguoi_Thuc_Hien", EZInstance.GetTextString (1225, true), false, null }
			};
			base.OnGenerateColumns ();
		}

		protected override void OnRefresh () {
			// Reloads the whole table for EZInstance.Subsidiary before the base refresh runs.
			LocalTable = mDmTGBHDataAccess.GetDataTable (EZInstance.Subsidiary);
			base.OnRefresh ();
		}

		protected override void OnAdd () {
			// A fresh editor is built on every add and edit, so no control state carries over
			// between them.
			LocalFormEditor = new FormDmTGBHEditor ();
			base.OnAdd ();
		}

		protected override void OnEdit () {
			LocalFormEditor = new FormDmTGBHEditor ();
			base.OnEdit ();
		}

		protected override void OnDelete () {
			if (this.DataGridBrowser.CurrentRow == null) return;
			if (MessageBox.Show (EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

			System.Data.DataRow lps_LocalCurRow;
			// When several rows are selected, rows dated on or before EndingDateOfEnterprise are
			// skipped with no message. For example, with three rows selected and one dated on the
			// ending date, only the other two reach Delete.
			if (this.DataGridBrowser.SelectedRows != null && this.DataGridBrowser.SelectedRows.Count > 0) {
				//Delete selected rows.
				foreach (System.Windows.Forms.DataGridViewRow oDGcurRow in this.DataGridBrowser.SelectedRows) {
					lps_LocalCurRow = ((System.Data.DataRowView)oDGcurRow.DataBoundItem).Row;
					if ((EZInstance.EndingDateOfEnterprise < (System.DateTime)lps_LocalCurRow["Ngay_Tao"])) {
						if (this.mDmTGBHDataAccess.Delete (lps_LocalCurRow["Ma_Kho"])) {
							this.LocalTable.Rows.Remove (lps_LocalCurRow);
						}
					}
				}
			} else {
				//Delete only current row.
				lps_LocalCurRow = ((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
				// For a single current row, the same date rule shows error text 26 and returns
				// before AcceptChanges.
				if ((EZInstance.EndingDateOfEnterprise >= (System.DateTime)lps_LocalCurRow["Ngay_Tao"])) {
					MessageBox.Show (EZInstance.GetTextString (26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				} else {
					if (this.mDmTGBHDataAccess.Delete (lps_LocalCurRow["Ma_Kho"])) {
						this.LocalTable.Rows.Remove (lps_LocalCurRow);
					}
				}
			}
			// Commits the removals so LocalTable no longer holds them as pending changes.
			this.LocalTable.AcceptChanges ();
		}

		protected override void Dispose (bool disposing) {
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent () {
			PublicClass.DynamicFontColorClass polDynamicFontColor = new PublicClass.DynamicFontColorClass ();
			this.SuspendLayout ();
			// 
			// ClientSize
			// 
			this.ClientSize = new System.Drawing.Size (794, 532);

			// Registers a red-on-white Tahoma 8.25 style whose condition string tests EndDay
			// against false.
			polDynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
			polDynamicFontColor.DynamicFontColor = System.Drawing.Color.Red;
			polDynamicFontColor.DynamicFontColorCondition = "EndDay==false";
			polDynamicFontColor.DynamicFontStyle = new Font ("Tahoma", 8.25F);
			DynamicFontColors.Add (polDynamicFontColor);
			// 
			// Name
			// 
			this.Name = "FormDmTGBHLister";
			this.Text = "frmDmTGBHLoc";
			this.TextStringID = 2261;
			this.ResumeLayout (false);
			this.PerformLayout ();
		}
	}
}
