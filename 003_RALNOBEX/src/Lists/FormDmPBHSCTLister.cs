/*
 * Lists records for one subsidiary and runs a per-record processing call on them over a chosen
 * date range. OnRefresh loads the data, OnFillData describes the grid columns, and OnAdd and
 * OnEdit each open a FormDmPBHSCTEditor. OnDone asks for a date range, checks it, then calls
 * PhanBo_HSCT once for each chosen record. The three user-defined values are shared state: the
 * first two hold the date range, and the third filters the loaded data.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

#endregion

namespace RALNOBEX.Lists
{
	public class FormDmPBHSCTLister : FormListLister
	{
		private IContainer components = null;

		public FormDmPBHSCTLister()
		{
			InitializeComponent();
		}


		/// <summary>
		/// The three values are passed to the base lister and later read back as UserDefined1 to
		/// UserDefined3.
		/// </summary>
		public FormDmPBHSCTLister(object poUserDefined1, object poUserDefined2, object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
		{
			InitializeComponent();
		}
    
		public override bool OnAdd()
		{
			// A new editor is built on every call and gets the lister's current three user-defined
			// values before the base handler runs.
			LocalFormEditor = new FormDmPBHSCTEditor(UserDefined1, UserDefined2, UserDefined3);

			return base.OnAdd();
		}

		public override bool OnEdit()
		{
			LocalFormEditor = new FormDmPBHSCTEditor(UserDefined1, UserDefined2, UserDefined3);

			return base.OnEdit();
		}
		

		public override void OnFillData()
		{
			// Each of the five column entries has four elements. The second is the header text,
			// built from text strings. The third is the same for every column, and the fourth is
			// always null.
			ColNames = new[]
			               	{
			               		new object[] {StringDecryptor.Get(-1796247124), EZInstance.GetTextString(1069, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(313, true), StringDecryptor.Get(-1796289685), null},
			               		new object[] {StringDecryptor.Get(-1796247136), EZInstance.GetTextString(1069, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true), StringDecryptor.Get(-1796289685), null},
			               		new object[] {StringDecryptor.Get(-1796282359), EZInstance.GetTextString(345, true), StringDecryptor.Get(-1796289685), null},
			               		new object[] {StringDecryptor.Get(-1796216060), EZInstance.GetTextString(954, true), StringDecryptor.Get(-1796289685), null},
			               		new object[] {StringDecryptor.Get(-1796243888), EZInstance.GetTextString(1071, true), StringDecryptor.Get(-1796289685), null}
			               	};
			base.OnFillData();
		}
    

		public override void OnRefresh()
		{
			DmPBCTDataAccess loDataAccess = new DmPBCTDataAccess();

			// Only rows for the current subsidiary and UserDefined3 are loaded.
			LocalDataSet = loDataAccess.GetDataSet(EZInstance.Subsidiary, UserDefined3);

			base.OnRefresh();
		}

		public override void OnDone()
		{
			//Kiểm tra đang rỗng hoặc chọn bản ghi nào đó
			if (
                (LocalGridBrowser.SelectedRows.Count == 0) &&
				(LocalTable.Rows.Count == 0)
                )
				return;

			// It exits only when nothing is selected and the table is empty; with rows but no
			// selection, CurrentRow is used below.
			DialogResult odlgMessage;

			FormPBGTCTFilter frmFilter = new FormPBGTCTFilter();

            frmFilter.Ngay_Ct1 = UserDefined1;
            frmFilter.Ngay_Ct2 = UserDefined2;

			frmFilter.ShowDialog();

			if (frmFilter.CheckAccepted == false)
				return;

			// The chosen dates are stored back before the check, so they are kept even if the
			// check below rejects them.
			UserDefined1 = frmFilter.Ngay_Ct1;
			UserDefined2 = frmFilter.Ngay_Ct2;

			//Kiểm tra có nhập lớn hơn ngày bắt đầu và nhỏ hơn ngày kết thúc không
			if ((
				!(Convert.ToDateTime(UserDefined2) >= EZInstance.OpeningDateOfEnterprise) ||
				!(Convert.ToDateTime(UserDefined2) <= EZInstance.EndingDateOfEnterprise)))
			{
				// Only the end date is checked against the enterprise opening and ending dates;
				// the start date is not checked.
				odlgMessage = System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
				                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand);

				return;
			}


			DmPBCTDataAccess loDataAccess = new DmPBCTDataAccess();

			object lmMaXuLy = 0;

			if (LocalGridBrowser.SelectedRows.Count != 0)
			{
				// Each selected row is sent in its own call with the same dates and user name, so
				// three selected rows give three calls.
				foreach (DataGridViewRow loRow in LocalGridBrowser.SelectedRows)
				{
					lmMaXuLy = ((DataRowView) (loRow.DataBoundItem)).Row[StringDecryptor.Get(-1796291017)];

					loDataAccess.PhanBo_HSCT(EZInstance.Subsidiary, UserDefined1, UserDefined2, lmMaXuLy,
					                         EZInstance.UserName);
				}
			}
			else
			{
				lmMaXuLy =
					((DataRowView) (LocalGridBrowser.CurrentRow.DataBoundItem)).Row[StringDecryptor.Get(-1796291017)];

				loDataAccess.PhanBo_HSCT(EZInstance.Subsidiary, UserDefined1, UserDefined2, lmMaXuLy, EZInstance.UserName);
			}

			base.OnDone();
		}

		#region Code generated for Windows Designer

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			// 
			// FormDmPBHSCTLister
			// 
			ClientSize = new Size(794, 532);
			LocalFieldCount = 0;
			LocalFieldName = StringDecryptor.Get(-1796291017);
			LocalTableName = StringDecryptor.Get(-1796243849);
			Name = StringDecryptor.Get(-1796262882);
			OrderFieldNames = StringDecryptor.Get(-1796291017);
			ShowDoneButton = true;
			ShowFreeFields = false;
			ShowMergeButton = false;
			Text = StringDecryptor.Get(-1796262905);
			TextStringID = 1163;
			UserLastKey = Keys.Tab;
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
