/*
 * Lists allocation rows for the current subsidiary and UserDefined4, using
 * DmPBSPDataAccess.GetDataSet with LocalTableName DM_PHUCHO_SC, ordered by MA_DMTS. Add and edit
 * each open a new FormDmPBDMSPEditor that carries the same four UserDefined values. OnDone checks
 * the date held in UserDefined2, then calls PhanBo_DMSP once for each selected row, or once for
 * the current row when none is selected. OnShowHistory opens one of two report viewers for the
 * current row, chosen by its CAN_CU value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using EZAPP.NganSach;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace RALNOBEX.Lists
{
    public class FormDmPBDMSPLister : RALNOBEX.Controls.FormListLister
	{
		private System.ComponentModel.IContainer components;

		#region Form Designer

		public FormDmPBDMSPLister()
		{
			InitializeComponent();
		}
        public FormDmPBDMSPLister(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4) : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
        {
            InitializeComponent();
        }

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
                components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormDmPBDMSPLister
			// 
			this.ClientSize = new System.Drawing.Size(847, 528);
			this.LocalFieldCount = 0;
			this.LocalFieldName = "MA_DMTS";
			this.LocalTableName = "DM_PHUCHO_SC";
			this.Name = "FormDmPBDMSPLister";
			this.OrderFieldNames = "MA_DMTS";
			this.ShowDoneButton = true;
			this.ShowFreeFields = false;
			this.ShowHistoryButton = true;
			this.ShowMergeButton = false;
			this.Text = "Phân bổ Định mức chi phí sửa chữa";
			this.TextStringID = 1160;
			this.UserLastKey = System.Windows.Forms.Keys.Tab;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Interface Methods
		//
		// Interface methods are those the framework calls so that you can perform generic operations.
		// Sample Show(), Save(), Clear(), Close(), etc.
		//
		// Gọi ra khi thêm phần tử mới
		public override bool OnAdd()
        {
            // The editor is built fresh on each add, with this list's four values, so its OnSave
            // stamps THANG with the same UserDefined4 used to load the list.
            LocalFormEditor = new FormDmPBDMSPEditor(UserDefined1, UserDefined2, UserDefined3, UserDefined4);
           return base.OnAdd();
        }
		// Gọi ra khi sửa phần tử
		public override bool OnEdit()
        {
            // Same construction as OnAdd, so editing and adding share one editor class and one set
            // of values.
            LocalFormEditor = new FormDmPBDMSPEditor(UserDefined1, UserDefined2, UserDefined3, UserDefined4);
            return base.OnEdit();
        }
		// Gọi ra sau khi dữ liệu đã được nạp
		public override void OnFillData()
		{
			// Each of the 5 entries is {column, header text, alignment, null}. A header made from
			// two strings joined by "\n", such as string 504 then string 644, shows on two lines.
			object[][] NewColNames = new object[5][];

			// Hiển thị tại hàng tiêu đề của Grid_Browser
            NewColNames[0] = new object[] { Datacolumns.MA_NHA_CUNG_CAP, EZInstance.GetTextString(504, false) + "\n" + EZInstance.GetTextString(644, true), "LEFT", null };
            NewColNames[1] = new object[] { Datacolumns.TEN_NHA_CUNG_CAP, EZInstance.GetTextString(504, false) + "\n" + EZInstance.GetTextString(1184, true), "LEFT", null };
            // This column gets a one-line header built from a single string.
            NewColNames[2] = new object[] { Datacolumns.MA_PHU_CHO, EZInstance.GetTextString(345, true), "LEFT", null };
            NewColNames[3] = new object[] { Datacolumns.MA_KHACH_HANG, EZInstance.GetTextString(540, false) + "\n" + EZInstance.GetTextString(644, true), "LEFT", null };
            NewColNames[4] = new object[] { Datacolumns.TEN_KHACH_HANG, EZInstance.GetTextString(540, false) + "\n" + EZInstance.GetTextString(1184, true), "LEFT", null };

			// ColNames is set before base.OnFillData runs, so the headers are in place when the
			// base call is made.
			ColNames = NewColNames;
			base.OnFillData();
        }

		public override void OnRefresh()
		{
			// Biến tạm dùng để tạo dữ liệu
			// Temp ojbect to create data
			NorvaVel.DmPBSPDataAccess _DmPBSPDataAccess = new NorvaVel.DmPBSPDataAccess();

			// Gán vào biến LocalDataSet để kết quả hiển thị ra Grid_Browser
			// Assign to LocalDataSet to display on Grid_Browser
            LocalDataSet = _DmPBSPDataAccess.GetDataSet(EZInstance.Subsidiary, UserDefined4);
			// LocalDataSet is assigned before the base refresh is called.
			base.OnRefresh();
		}
        
        public override void OnDone()
        {
            // UserDefined2 must hold a DateTime, or this cast throws. The run goes ahead only when
            // that date is not before OpeningDateOfEnterprise and not after
            // EndingDateOfEnterprise. Otherwise message 26 is shown and nothing is posted.
            DateTime DateFrom = (DateTime)UserDefined2;
            if (DateFrom < EZInstance.OpeningDateOfEnterprise || DateFrom > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Returns silently when nothing is selected and the table is empty.
            if (LocalGridBrowser.SelectedRows.Count == 0 && LocalTable.Rows.Count == 0)
                return;

            NorvaVel.DmPBSPDataAccess _SMDataAccess = new NorvaVel.DmPBSPDataAccess();
            // The initial 0 is overwritten in both branches below before any call uses it.
            object id_PhuCho = 0;

            // A selection takes precedence. Each selected row gets its own PhanBo_DMSP call with
            // its own ID_PHU_CHO, in the order of SelectedRows; for example, three selected rows
            // produce three calls.
            if (LocalGridBrowser.SelectedRows.Count != 0)
            {
                foreach (DataGridViewRow Items in LocalGridBrowser.SelectedRows)
                {
                    id_PhuCho = ((DataRowView)Items.DataBoundItem).Row[Datacolumns.ID_PHU_CHO];
                    _SMDataAccess.PhanBo_DMSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, id_PhuCho, UserDefined3, EZInstance.UserName);
                }
            }
            else
            {
                // With no selection but a non-empty table, only the grid's current row is posted.
                id_PhuCho = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row[Datacolumns.ID_PHU_CHO];
                _SMDataAccess.PhanBo_DMSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, id_PhuCho, UserDefined3, EZInstance.UserName);
            }
            // Reached only after the date check passes and the posting calls have run.
            base.OnDone();
        }
        
        public override void OnShowHistory()
        {
            // All five values come from the current row, not from the selection.
            object pid_PhanBo = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row[Datacolumns.ID_PHU_CHO];
            object pMa_Khach_Hang = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row[Datacolumns.MA_KHACH_HANG];
            object pTen_Khach_Hang = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row[Datacolumns.TEN_KHACH_HANG];
            object pMa_Nha_Cung_Cap = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row[Datacolumns.MA_NHA_CUNG_CAP];
            object pTen_Nha_Cung_Cap = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row[Datacolumns.TEN_NHA_CUNG_CAP];
            // The object returned by Row[...] is compared with the string "1", so this branch runs
            // only when the column holds that exact string; a numeric 1 or "0" leads to the other
            // viewer.
            if (((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row[Datacolumns.CAN_CU].Equals("1"))
            {
                FormDmPBDMTSPViewer _FormPhanBo = new FormDmPBDMTSPViewer(pMa_Khach_Hang, pTen_Khach_Hang, pMa_Nha_Cung_Cap, pTen_Nha_Cung_Cap, UserDefined1, UserDefined2, pid_PhanBo, UserDefined3);

                _FormPhanBo.TitleText = EZInstance.GetReportString(1863); ;

                // Both branches use report string 1863 for the window title and the report title;
                // only the viewer class and the report file differ.
                _FormPhanBo.ReportTitle = EZInstance.GetReportString(1863);
                _FormPhanBo.ReportFile = "rptDmPhanBoDMSPSCDaDuyet.mrt";
                _FormPhanBo.Show();
            }
            else
            {
                FormDmPBDMLSPViewer _FormPhanBo = new FormDmPBDMLSPViewer(pMa_Khach_Hang, pTen_Khach_Hang, pMa_Nha_Cung_Cap, pTen_Nha_Cung_Cap, UserDefined1, UserDefined2, pid_PhanBo, UserDefined3);

                _FormPhanBo.TitleText = EZInstance.GetReportString(1863); ;

                _FormPhanBo.ReportTitle = EZInstance.GetReportString(1863);
                _FormPhanBo.ReportFile = "rptDmPhanBoDMLSPSCDaDuyet.mrt";
                _FormPhanBo.Show();
            }
        }
		#endregion
	} // end FormDmPBDMSPLister class definition
}
