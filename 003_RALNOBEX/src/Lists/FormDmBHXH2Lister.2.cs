/*
 * Lists the rows that DmBHXHDataAccess returns for the current subsidiary and hands adding and
 * editing to FormDmBHXH2Editor. The base lister drives the flow. OnRefresh fills LocalTable,
 * OnGenerateColumns describes the grid columns, and OnAdd and OnEdit set LocalFormEditor before
 * calling the base. OnDelete removes rows from the database and then from LocalTable. It never
 * deletes a row whose Tu_ngay is on or before EndingDateOfEnterprise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
	public class FormDmBHXH2Lister : FormOpenningLister
	{
			private IContainer components;
			/// <summary>
			/// A single data-access instance serves refresh and delete for the form's lifetime. The
			/// editors create their own instance for saving.
			/// </summary>
			private NorvaVel.DmBHXHDataAccess dmBHXHDataAccess = new NorvaVel.DmBHXHDataAccess();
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
				base.SuspendLayout();
				base.ClientSize = new Size(794, 532);
				base.Name = "FormDmNoiKhacBHXH2Lister";
				this.Text = "Danh mục nơi khác BHXH";
				base.TextStringID = 2196;
				base.ResumeLayout(false);
				base.PerformLayout();
			}
			public FormDmBHXH2Lister()
			{
				this.InitializeComponent();
			}
			public FormDmBHXH2Lister(bool pb_CheckDetailMost, bool pb_WithoutParent) : base(pb_CheckDetailMost, pb_WithoutParent)
			{
				this.InitializeComponent();
			}
			protected override void OnGenerateColumns()
			{
				// Each entry holds a column name, then a header, then a third value kept as a
				// string. Most headers join two localized strings with a hyphen, and the last two
				// use one string. LocalColNames is assigned before base.OnGenerateColumns runs.
				base.LocalColNames = new object[][]
				{
					new object[] { "Tu_ngay", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(284, true), "0.1", null },
					new object[] { "Gia_tri", EZInstance.GetTextString(464, false) + "-" + EZInstance.GetTextString(270, true), "0.07", null },
					new object[] { "Noi_khac", EZInstance.GetTextString(322, false) + "-" + EZInstance.GetTextString(644, true), "0.07", null },
					new object[] { "Mo_ta", EZInstance.GetTextString(322, false) + "-" + EZInstance.GetTextString(1184, true), "0.07", null },
					new object[] { "Ten_tinh", EZInstance.GetTextString(322, false) + "-" + EZInstance.GetTextString(2090, true), "0.07", null },
					new object[] { "Gia_tri_BD", EZInstance.GetTextString(2117, true), "0.07", null },
					new object[] { "Ghi_chu", EZInstance.GetTextString(1225, true), "0.07", null }
				};
				base.OnGenerateColumns();
			}
			protected override void OnRefresh()
			{
				base.LocalTable = this.dmBHXHDataAccess.GetDataTable(EZInstance.Subsidiary, "");
				base.OnRefresh();
			}
			protected override void OnAdd()
			{
				// A fresh editor is built for every add or edit, so no control values carry over
				// from a previous use.
				base.LocalFormEditor = new FormDmBHXH2Editor();
				base.OnAdd();
			}
			protected override void OnEdit()
			{
				base.LocalFormEditor = new FormDmBHXH2Editor();
				base.OnEdit();
			}
			protected override void OnDelete()
			{
				// Nothing happens without a current row or without a Yes to the confirmation.
				if (base.DataGridBrowser.CurrentRow == null)
				{
					return;
				}
				if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				DataRow dataRow;
				// With a selection, each row dated after EndingDateOfEnterprise is deleted and
				// removed from LocalTable when Delete returns true. Rows on or before that date,
				// and rows Delete refuses, are skipped with no message. Without a selection only
				// the current row is handled, and a closed-period date there shows a message
				// instead.
				if (base.DataGridBrowser.SelectedRows != null && base.DataGridBrowser.SelectedRows.Count != 0)
				{
					foreach (DataGridViewRow current in base.DataGridBrowser.SelectedRows)
					{
						dataRow = ((DataRowView)current.DataBoundItem).Row;
						if ((DateTime)dataRow["Tu_ngay"] > EZInstance.EndingDateOfEnterprise && this.dmBHXHDataAccess.Delete(dataRow["Uniqid"]))
						{
							base.LocalTable.Rows.Remove(dataRow);
						}
					}
				}
				else
				{
					dataRow = ((DataRowView)base.DataGridBrowser.CurrentRow.DataBoundItem).Row;
					if ((DateTime)dataRow["Tu_ngay"] <= EZInstance.EndingDateOfEnterprise)
					{
						MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					if (this.dmBHXHDataAccess.Delete(dataRow["Uniqid"]))
					{
						base.LocalTable.Rows.Remove(dataRow);
					}
				}
				// Removed rows are already gone from LocalTable, and AcceptChanges marks the
				// remaining rows unchanged.
				base.LocalTable.AcceptChanges();
			}
	}
}
