/*
 * Lists the DmPBSP rows for the current subsidiary and the UserDefined4 value, and opens
 * FormDmPBTTSPEditor with the same four values for add and edit. On Done it checks that
 * UserDefined2 lies within the enterprise's date range. It then calls PhanBo_TTSP once for each
 * selected row's ID, or for the current row when nothing is selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
	public class FormDmPBTTSPLister : Controls.FormListLister
	{

		private System.ComponentModel.IContainer components;

		public FormDmPBTTSPLister()
		{
			InitializeComponent();
		}

		public FormDmPBTTSPLister(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4) : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
		{
			InitializeComponent();
		}

		/// <summary>
		/// A fresh editor is built for each add, so no state is carried over from an earlier edit.
		/// </summary>
		public override bool OnAdd()
		{
			LocalFormEditor = new FormDmPBTTSPEditor(UserDefined1, UserDefined2, UserDefined3, UserDefined4);
			return base.OnAdd();
		}

		public override bool OnEdit()
		{
			LocalFormEditor = new FormDmPBTTSPEditor(UserDefined1, UserDefined2, UserDefined3, UserDefined4);
			return base.OnEdit();
		}

		public override void OnFillData()
		{
			// Each entry holds the field name, the header caption, the type and a null. Every
			// header except Ghi_Chu joins two text strings, for example text 504 followed by text
			// 644 for Ma_CV.
			ColNames = new object[5][] { new object[] { "Ma_CV", EZInstance.GetTextString(504, false) + " " + EZInstance.GetTextString(644, true), "String", null }, new object[] { "Ten_CV", EZInstance.GetTextString(504, false) + " " + EZInstance.GetTextString(1184, true), "String", null }, new object[] { "Ghi_Chu", EZInstance.GetTextString(345, true), "String", null }, new object[] { "Ma_VV", EZInstance.GetTextString(540, false) + " " + EZInstance.GetTextString(644, true), "String", null }, new object[] { "Ten_VV", EZInstance.GetTextString(540, false) + " " + EZInstance.GetTextString(1184, true), "String", null } };
			base.OnFillData();
		}

		public override void OnRefresh()
		{
			NorvaVel.DmPBSPDataAccess poDataAccess = new NorvaVel.DmPBSPDataAccess();
			// Reloads only the rows that match the subsidiary and UserDefined4.
			LocalDataSet = poDataAccess.GetDataSet(EZInstance.Subsidiary, UserDefined4);
			base.OnRefresh();
		}

		public override void OnDone()
		{
			// UserDefined2 must hold a DateTime. If it falls outside the opening and ending dates,
			// message 26 is shown and no row is processed.
			if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 > EZInstance.EndingDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Exits when nothing is selected and the table is empty.
			if (LocalGridBrowser.SelectedRows.Count == 0 && LocalTable.Rows.Count == 0)
				return;

			NorvaVel.DmPBSPDataAccess poDataAccess = new NorvaVel.DmPBSPDataAccess();
			object loNV;
			loNV = 0;
			// With three selected rows, PhanBo_TTSP runs three times, once with each row's ID.
			if (LocalGridBrowser.SelectedRows.Count > 0)
			{
				foreach (DataGridViewRow loDataGridRow in LocalGridBrowser.SelectedRows)
				{
					loNV = ((DataRowView)loDataGridRow.DataBoundItem).Row["ID"];
					poDataAccess.PhanBo_TTSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, loNV, UserDefined3, EZInstance.UserName);
				}
			}
			else
			{
				loNV = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row["ID"];
				poDataAccess.PhanBo_TTSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, loNV, UserDefined3, EZInstance.UserName);
			}
			// Runs only after every PhanBo_TTSP call has returned.
			base.OnDone();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			//FormDmPBTTSPLister
			//
			this.ClientSize = new System.Drawing.Size(794, 532);
			this.LocalFieldCount = 0;
			this.LocalFieldName = "ID";
			this.LocalTableName = "DmPBSP";
			this.Name = "FormDmPBTTSPLister";
			this.OrderFieldNames = "ID";
			this.ShowDoneButton = true;
			this.ShowFreeFields = false;
			this.ShowMergeButton = false;
			Text = "FormDmPBTTSP";
			TextStringID = 1179;
			UserLastKey = System.Windows.Forms.Keys.Tab;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
