using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Microsoft.Office.Interop.Excel;

namespace RALNOBEX.Opening
{
	public class FormCDSLDDLister : FormOpenningLister
	{
		private System.ComponentModel.IContainer components = null;

		#region Designer Code

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // FormCDSLDDLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 528);
			this.ImportFromExcel = true;
			this.Name = gp(-1796434328);
            this.Text = "&Form title";
			this.TextStringID = 965;
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private NorvaVel.CDSLDDDataAccess loCDSLDDDataAccess = new NorvaVel.CDSLDDDataAccess();

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Form chứa một table dùng để nhập, xem dữ liệu
		/// </summary>
		public FormCDSLDDLister()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Form chứa một table dùng để nhập, xem dữ liệu
		/// </summary>
		public FormCDSLDDLister(bool pb_CheckDetailMost, bool pb_WithoutParent, Object poUserDefined1, Object poUserDefined2, Object poUserDefined3) : base(pb_CheckDetailMost, pb_WithoutParent, poUserDefined1, poUserDefined2, poUserDefined3)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Tạo các cột dữ liệu và đặt độ rộng cho từng cột
		/// </summary>
		protected override void OnGenerateColumns()
		{
			if ((int)UserDefined3 == 0)
			{
				LocalColNames = new object[][]
				{
					new Object[] {gp(-1796216060), EZInstance.GetTextString(463, false) + gp(-1796290763) + EZInstance.GetTextString(644, true), gp(-1796289685), null, false, 80},
					new Object[] {gp(-1796216008), EZInstance.GetTextString(463, false) + gp(-1796290763) + EZInstance.GetTextString(1184, true), gp(-1796289685), null, false, 300},
					new Object[] {gp(-1796292607), EZInstance.GetTextString(463, false) + gp(-1796290763) + EZInstance.GetTextString(334, true), gp(-1796289685), null, false, 40},
					new Object[] {gp(-1796292594), EZInstance.GetTextString(335, true), gp(-1796284839), EZInstance.TextNumericFormat.Quantity, false, 80}
				};
			}
			else
			{
				LocalColNames = new object[][]
				{
					new Object[] {gp(-1796216060), EZInstance.GetTextString(463, false) + gp(-1796290763) + EZInstance.GetTextString(644, true), gp(-1796289685), null, false, 80},
					new Object[] {gp(-1796216008), EZInstance.GetTextString(463, false) + gp(-1796290763) + EZInstance.GetTextString(1184, true), gp(-1796289685), null, false, 300},
					new Object[] {gp(-1796292607), EZInstance.GetTextString(463, false) + gp(-1796290763) + EZInstance.GetTextString(334, true), gp(-1796289685), null, false, 40},
					new Object[] {gp(-1796292594), EZInstance.GetTextString(335, true), gp(-1796284839), EZInstance.TextNumericFormat.Quantity, false, 80},
					new Object[] {gp(-1796231326), EZInstance.GetTextString(964, true), gp(-1796284839), EZInstance.TextNumericFormat.Percent, false, 40}
				};
			}
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Chứa các lệnh khởi tạo Table trước khi nạp dữ liệu vào Table
		/// </summary>
		protected override void OnRefresh()
		{
			if (LocalParentRow == null)
			{
				LocalTable = loCDSLDDDataAccess.GetDataTable(EZInstance.Subsidiary, (DateTime)UserDefined2 == EZInstance.OpeningDateOfEnterprise ? EZInstance.OpeningDateOfEnterprise.AddDays(-1) : UserDefined2);
			}
			else
			{
				LocalTable = loCDSLDDDataAccess.GetDataTable(EZInstance.Subsidiary, (DateTime)UserDefined2 == EZInstance.OpeningDateOfEnterprise ? EZInstance.OpeningDateOfEnterprise.AddDays(-1) : UserDefined2);
			}
			base.OnRefresh();
		}

		/// <summary>
		/// Thêm vào một dòng trắng trong table
		/// </summary>
		protected override void OnAdd()
		{
			if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise) { MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
			LocalFormEditor = new FormCDSLDDEditor(UserDefined1, UserDefined2, UserDefined3);
			base.OnAdd();
		}

		/// <summary>
		/// Load form sửa dữ liệu
		/// </summary>
		protected override void OnEdit()
		{
			if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise) { MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
			LocalFormEditor = new FormCDSLDDEditor(UserDefined1, UserDefined2, UserDefined3);
			base.OnEdit();
		}

		/// <summary>
		/// Xóa dữ liệu từ Database và trên lưới
		/// </summary>
		protected override void OnDelete()
		{
			if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise) { MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
			if (DataGridBrowser.CurrentRow == null) return;
			//
			// Hiển thị cảnh báo
			//
			if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			//
			// Xóa dòng được chọn ở Database
			//
			if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
			{
				foreach (DataGridViewRow loItem in DataGridBrowser.SelectedRows)
				{
					DataRow loRow = ((DataRowView)loItem.DataBoundItem).Row;
					if (loCDSLDDDataAccess.Delete(loRow[gp(-1796291017)])) {  LocalTable.Rows.Remove(loRow); }
				}
			}
			else
			{
				DataRow loRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
				if (loCDSLDDDataAccess.Delete(loRow[gp(-1796291017)])) { LocalTable.Rows.Remove(loRow); }
			}
			LocalTable.AcceptChanges();
		}

		/// <summary>
		/// Import dữ liệu từ file Excel vào lưới
		/// </summary>
		protected override void OnImport()
		{
			if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise) { MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
			OpenFileDialog loOpenFileDialog = new OpenFileDialog();
			loOpenFileDialog.InitialDirectory = string.Empty;
			loOpenFileDialog.Filter = gp(-1796262235);
			loOpenFileDialog.CheckFileExists = true;
			loOpenFileDialog.ShowDialog();
			//
			// Lưu trữ định dạng số và ngày tháng
			//
			if (!string.IsNullOrEmpty(loOpenFileDialog.FileName) && System.IO.File.Exists(loOpenFileDialog.FileName))
			{
				string lsShortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
				string lsNumberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
				string lsNumberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
				string lsNegativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
				int liNumberNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
				string lsCurrencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
				string lsCurrencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
				//
				// Store the old local CurrentCulture as another name
				//
				System.Globalization.CultureInfo loCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
				//
				// Create new CurrentCulture
				//
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(gp(-1796283914));
				System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = gp(-1796289963);
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = gp(-1796290763);
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = gp(-1796284267);
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = gp(-1796286544);
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = gp(-1796290763);
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = gp(-1796284267);
				//
				// Import dữ liệu từ máy tính lên DataGridBrowser
				//
				bool lbImported = ImportToGrid(loOpenFileDialog.FileName);
				//
				// Khôi phục lại định dạng cũ
				//
				System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = lsShortDatePattern;
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = lsNumberDecimalSeparator;
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = lsNumberGroupSeparator;
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = lsNegativeSign;
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = liNumberNegativePattern;
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = lsCurrencyDecimalSeparator;
				System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = lsCurrencyGroupSeparator;
				//
				// restore the local CurrentCulture from loCultureInfo
				//
				System.Threading.Thread.CurrentThread.CurrentCulture = loCultureInfo;
				if (lbImported) MessageBox.Show(EZInstance.GetTextString(1732), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			//
			// Display active row after importing from excel file
			//
			OnRefresh();
			base.OnImport();
		}

		/// <summary>
		/// Import dữ liệu từ file Excel vào lưới
		/// </summary>
		/// <param name="psFilename">Đường dẫn và tên file Excel</param>
		/// <returns>Trả về "false" nếu import bị lỗi, ngược lại trả về "true"</returns>
		private bool ImportToGrid(string psFilename)
		{
			//
			// Create excel application
			//
			Microsoft.Office.Interop.Excel.Application loExcelApplication = new ApplicationClass();
			if (loExcelApplication == null) { MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
			string lsValueList = string.Empty;
			bool lbIsExecuting = true;
			int liRowIndex = 1;
			int liFetchCount = 0;
			Microsoft.Office.Interop.Excel.Range loRange = null;
			System.Array loArray = null;
			string lsSGetItemCode = string.Empty;
			string lsSGetQuantity = string.Empty;
			string lsSGetRate = string.Empty;
			//
			// Mở file excel cần import dữ liệu vào
			//
			try
			{
				Microsoft.Office.Interop.Excel.Workbook loWorkbook = loExcelApplication.Workbooks.Open(psFilename, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				Microsoft.Office.Interop.Excel.Sheets loSheets = loWorkbook.Sheets;
				Microsoft.Office.Interop.Excel.Worksheet loWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)loSheets.get_Item(1);
				lsValueList += gp(-1796212235);
				lsValueList += gp(-1796434232);
				lsValueList += gp(-1796434263);
				while (lbIsExecuting == true)
				{
					liRowIndex += 1;
					liFetchCount += 1;
					loRange = loWorksheet.get_Range(string.Concat(gp(-1796262037), liRowIndex.ToString()), string.Concat(gp(-1796284090), liRowIndex.ToString()));
					loArray = (System.Array)loRange.Cells.get_Value(Type.Missing);
					if (loArray.GetValue(1, 1) == null || string.IsNullOrEmpty(loArray.GetValue(1, 1).ToString().Trim()) || loArray.GetValue(1, 3) == null || string.IsNullOrEmpty(loArray.GetValue(1, 3).ToString().Trim()) || loArray.GetValue(1, 3).ToString().Trim() == gp(-1796290526)) { if (liFetchCount != 1) { ImportToDatabase(lsValueList); } lbIsExecuting = false; break; }
					//
					// Giá trị cần lưu trữ
					//
					lsSGetItemCode = gp(-1796434079) + loArray.GetValue(1, 1).ToString().Trim().Replace(gp(-1796290806), gp(-1796288136)) + gp(-1796290806);
					lsSGetQuantity = decimal.Parse(loArray.GetValue(1, 3).ToString().Trim(), System.Globalization.NumberStyles.Any).ToString(System.Globalization.CultureInfo.InvariantCulture);
					lsSGetRate = decimal.Parse(loArray.GetValue(1, 4) == null || string.IsNullOrEmpty(loArray.GetValue(1, 4).ToString().Trim()) ? gp(-1796290526) : loArray.GetValue(1, 4).ToString().Trim(), System.Globalization.NumberStyles.Any).ToString(System.Globalization.CultureInfo.InvariantCulture);
					//
					// Cộng dồn biến để tạo chuỗi lệnh
					//
					lsValueList += gp(-1796434154);
					lsValueList = string.Concat(new string[] { lsValueList, EZInstance.Subsidiary, gp(-1796313212), lsSGetItemCode, gp(-1796308180), lsSGetQuantity, gp(-1796308180), lsSGetRate, gp(-1796433921), ((DateTime)((DateTime)UserDefined2 == EZInstance.OpeningDateOfEnterprise ? EZInstance.OpeningDateOfEnterprise.AddDays(-1) : UserDefined2)).ToString(gp(-1796289963)), gp(-1796309618) });

					//
					// Effeciency về dữ liệu import
					//
					if (liFetchCount == 1000)
					{
						liFetchCount = 0;
						lsValueList = ImportToDatabase(lsValueList);
					}
				}
			}
			catch
			{
				if (!string.IsNullOrEmpty(lsSGetItemCode.ToString()))
				{
					MessageBox.Show(EZInstance.GetTextString(230) + gp(-1796285374) + liRowIndex.ToString() + gp(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			loExcelApplication.Workbooks.Close();
			loExcelApplication.Quit();
			return true;
		}
		
		/// <summary>
		/// Chèn dữ liệu vào Database
		/// </summary>
		/// <param name="psSQLQueryCommand">Chuỗi lệnh Select SQL</param>
		/// <returns>Chuỗi lệnh Select SQL</returns>
		private string ImportToDatabase(string psSQLQueryCommand)
		{
			psSQLQueryCommand += gp(-1796433931);
			psSQLQueryCommand += gp(-1796314838);
			psSQLQueryCommand += gp(-1796434016);
			psSQLQueryCommand += gp(-1796314654);
			psSQLQueryCommand += gp(-1796434904);
			psSQLQueryCommand += gp(-1796434788);
			string lsSQLDeleteCommand = psSQLQueryCommand;
			lsSQLDeleteCommand += gp(-1796434565);
			lsSQLDeleteCommand += EZInstance.Subsidiary;
			lsSQLDeleteCommand += gp(-1796434468);
			lsSQLDeleteCommand += ((DateTime)((DateTime)UserDefined2 == EZInstance.OpeningDateOfEnterprise ? EZInstance.OpeningDateOfEnterprise.AddDays(-1) : UserDefined2)).ToString(gp(-1796289963));
			lsSQLDeleteCommand += gp(-1796434492);
			psSQLQueryCommand = lsSQLDeleteCommand;
			psSQLQueryCommand += gp(-1796434459);
			NorvaVel.NorvaVel.RunSQLCommand(psSQLQueryCommand);
			psSQLQueryCommand = gp(-1796212235);
			psSQLQueryCommand += gp(-1796434232);
			psSQLQueryCommand += gp(-1796434263);
			return psSQLQueryCommand;
		}
	}
}
