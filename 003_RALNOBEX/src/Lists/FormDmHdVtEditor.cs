/*
 * Edits the item lines (MA_VT, SO_LUONG, GIA_NT2, TT_NT2) that belong to the record keyed by
 * LocalCurrentRow[LocalFormLister.LocalKeyField]. It follows the same load, bind, add-row,
 * confirm-delete and save cycle, here through GetDetailTable and SaveDetailTable.
 * OnGridCellEndEdit keeps the read-only TT_NT2 equal to SO_LUONG times GIA_NT2. OnShow must run
 * before the grid handlers and OnSave, because it is where detailTable is assigned.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Lists {
	public class FormDmHdVtEditor : FormListEditor {
		private DmHdDataAccess dataAccess = new DmHdDataAccess();
		private System.ComponentModel.IContainer components;
		private GridDetail gridDetail;
		private SearchColumn colMaVt;
		private DataGridViewTextBoxColumn colTenVt;
		private DataGridViewTextBoxColumn colDvt;
		private NumericColumn colSoLuong;
		private NumericColumn colGiaNt2;
		private NumericColumn colTtNt2;
		private DataTable detailTable;

		public FormDmHdVtEditor() {//constructor
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();

			// Item columns get two-line headers: text 340 on the first line, and each column's own
			// text below it.
			colMaVt.HeaderText = EZInstance.GetTextString(340,false) + "\n" + EZInstance.GetTextString(644,true);
			colTenVt.HeaderText = EZInstance.GetTextString(340,false) + "\n" + EZInstance.GetTextString(1184,true);
			colDvt.HeaderText = EZInstance.GetTextString(340,false) + "\n" + EZInstance.GetTextString(334,true);
			colSoLuong.HeaderText = EZInstance.GetTextString(335,true);
			colGiaNt2.HeaderText = EZInstance.GetTextString(336,true);
			colTtNt2.HeaderText = EZInstance.GetTextString(337,true);
		}//end public FormDmHdVtEditor() 

		//Clean up any resources being used.
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle gridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			gridDetail = new GridDetail();
			colMaVt = new SearchColumn();
			colTenVt = new DataGridViewTextBoxColumn();
			colDvt = new DataGridViewTextBoxColumn();
			colSoLuong = new NumericColumn();
			colGiaNt2 = new NumericColumn();
			colTtNt2 = new NumericColumn();
			((System.ComponentModel.ISupportInitialize)(gridDetail)).BeginInit();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.Location = new System.Drawing.Point(379, 324);
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.Location = new System.Drawing.Point(251, 324);
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 324);
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 327);
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// gridDetail
			// 
			this.gridDetail.AllowUserToAddRows = false;
			this.gridDetail.AllowUserToDeleteRows = false;
			this.gridDetail.CheckAutoSize = true;
			this.gridDetail.CheckColor = false;
			this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaVt,
            this.colTenVt,
            this.colDvt,
            this.colSoLuong,
            this.colGiaNt2,
            this.colTtNt2});
			this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gridDetail.IsParentBrowser = false;
			this.gridDetail.Location = new System.Drawing.Point(0, 25);
			this.gridDetail.Name = "jmj";
			this.gridDetail.Size = new System.Drawing.Size(699, 333);
			this.gridDetail.TabIndex = 39;
			this.gridDetail.CellRightLeaved += new System.EventHandler(this.OnGridCellRightLeaved);
			this.gridDetail.CurrentRowsRemoved += new System.EventHandler(this.OnGridRowsRemoved);
			this.gridDetail.CellBottomLeftLeaved += new System.EventHandler(this.OnGridCellBottomLeftLeaved);
			this.gridDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellEndEdit);
			// 
			// colMaVt
			// 
			this.colMaVt.DataPropertyName = "MA_VT";
			gridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMaVt.DefaultCellStyle = gridViewCellStyle3;
			this.colMaVt.DestinationFields = "MA_VT";
			this.colMaVt.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMaVt.FillWeight = 93.08755F;
			this.colMaVt.HeaderText = "Mã VT";
			this.colMaVt.Name = "MA_VT";
			this.colMaVt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colMaVt.SourceFields = "MA_VT";
			this.colMaVt.TableName = "Dm_VT";
			this.colMaVt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.colMaVt.Width = 83;
			// 
			// colTenVt
			// 
			this.colTenVt.DataPropertyName = "TEN_VT";
			this.colTenVt.FillWeight = 202.3249F;
			this.colTenVt.HeaderText = "Tên hàng";
			this.colTenVt.Name = "TEN_VT";
			this.colTenVt.ReadOnly = true;
			this.colTenVt.Width = 283;
			// 
			// colDvt
			// 
			this.colDvt.DataPropertyName = "DVT_VT";
			this.colDvt.FillWeight = 39.63169F;
			this.colDvt.HeaderText = "DV tính";
			this.colDvt.Name = "DVT_VT";
			this.colDvt.ReadOnly = true;
			this.colDvt.Width = 41;
			// 
			// colSoLuong
			// 
			this.colSoLuong.DataPropertyName = "SO_LUONG";
			gridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colSoLuong.DefaultCellStyle = gridViewCellStyle4;
			this.colSoLuong.FillWeight = 72.42487F;
			this.colSoLuong.HeaderText = "SL xuất";
			this.colSoLuong.Name = "SO_LUONG";
			this.colSoLuong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colSoLuong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colSoLuong.Width = 72;
			// 
			// colGiaNt2
			// 
			this.colGiaNt2.DataPropertyName = "GIA_NT2";
			gridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colGiaNt2.DefaultCellStyle = gridViewCellStyle5;
			this.colGiaNt2.FillWeight = 95.47137F;
			this.colGiaNt2.HeaderText = "Đơn giá";
			this.colGiaNt2.Name = "GIA_NT2";
			this.colGiaNt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colGiaNt2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
			this.colGiaNt2.Width = 83;
			this.colGiaNt2.ZeroIsValid = true;
			// 
			// colTtNt2
			// 
			this.colTtNt2.DataPropertyName = "TT_NT2";
			gridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colTtNt2.DefaultCellStyle = gridViewCellStyle6;
			this.colTtNt2.FillWeight = 97.05963F;
			this.colTtNt2.HeaderText = "Thành tiền";
			this.colTtNt2.Name = "TT_NT2";
			this.colTtNt2.ReadOnly = true;
			this.colTtNt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colTtNt2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colTtNt2.Width = 94;
			// 
			// FormDmHdVtEditor
			// 
			this.AddTitleText = "AddTitleText";
			this.ClientSize = new System.Drawing.Size(699, 358);
			this.Controls.Add(this.gridDetail);
			this.EditTitleText = "AddTitleText";
			this.Name = "FormDmHdVtEditor";
			this.ShowAddButton = false;
			this.ShowFreeFields = false;
			this.Text = "AddTitleText";
			this.TextStringID = 1063;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.gridDetail, 0);
			((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}//end private void Initialize Component

		private void OnGridCellEndEdit(object e,System.Windows.Forms.DataGridViewCellEventArgs m) {
			// Indexes 3 and 4 are colSoLuong and colGiaNt2 because of their order in
			// Columns.AddRange; reordering that array changes which edits recompute the total.
			if (m.ColumnIndex == 3 || m.ColumnIndex == 4) {
				DataRow _r = ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row;
				// The total is only recomputed when both values are present. For example, 3 × 12.5
				// gives TT_NT2 = 37.5. Refresh redraws the grid because the value was changed in
				// the data row, not through a cell.
				if (_r["SO_LUONG"] != System.DBNull.Value && _r["GIA_NT2"] != System.DBNull.Value) {
					_r["TT_NT2"] = (decimal)_r["SO_LUONG"] * (decimal)_r["GIA_NT2"];
					gridDetail.Refresh();		
				}
			}
		}

		//xử lý sự kiện trong bảng jDetail khi rê từ phải qua.
		private void OnGridCellRightLeaved(object e,System.EventArgs m) {
			if (AddNewDetailRow()) {
				gridDetail.UserMoveNextCell =  GridDetail.MoveNextType.FirstCell;
			}
			else
			{
				gridDetail.UserMoveNextCell =  GridDetail.MoveNextType.FirstCellNextRow;
			}
		}

		//xử lý sự kiện trong bảng jDetail khi rê từ dưới lên trên từ trái sang phải.
		private void OnGridCellBottomLeftLeaved(object e,System.EventArgs m) {
			// DBNull.ToString() yields "", so a null and an empty MA_VT both count as blank. A
			// blank row is kept only if it is the only row or the active editor holds text;
			// otherwise it is deleted.
			if (gridDetail.Rows.Count == 1 || ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row["MA_VT"].ToString() != "" || !string.IsNullOrEmpty(this.ActiveControl.Text) )
			{
				gridDetail.UserMoveNextCell =  GridDetail.MoveNextType.NextCell;
			}
			else
			{
				gridDetail.UserMoveNextCell =  GridDetail.MoveNextType.DeleteCurrentRow;
			}
		}

		//xử lý sự kiện trong bảng jDetail khi xóa 1 số dòng.
		private void OnGridRowsRemoved(object e,System.EventArgs m) {
			OnDetailDelete();
		}

		//kiểm tra dòng cuối, nếu dữ liệu dòng cuối hợp lệ, thì thêm dòng dữ liệu mới.
		private bool AddNewDetailRow() {
			//nếu không dòng hiện tại hoặc giá trị dòng hiện tại không hợp lệ, thì return
			if (gridDetail.CurrentRow == null || gridDetail.CurrentRow.DataBoundItem == null)
				return false;

			DataRow m_Row = ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row;
			// The DBNull test runs before the decimal cast. A row with no quantity or a zero
			// quantity does not produce a new row.
			if (m_Row["SO_LUONG"] == System.DBNull.Value || (decimal)m_Row["SO_LUONG"] == 0)
				return false;

			// Only leaving the last row adds a row.
			if (gridDetail.CurrentRow.Index != gridDetail.Rows.Count - 1)
				return false;

			// Commits the open cell edit before a row is appended.
			gridDetail.EndEdit();

			DataRow newrow;
			newrow = detailTable.NewRow();
			newrow["MA_HD"] = LocalCurrentRow[LocalFormLister.LocalKeyField];
			newrow["STT_REC0"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
			// Zeros rather than nulls, so the quantity check and the total multiplication have
			// numbers to work with.
			newrow["SO_LUONG"]=0;
			newrow["GIA_NT2"] = 0;
			newrow["TT_NT2"] = 0;
			detailTable.Rows.Add(newrow);

			BindingSource bs = gridDetail.DataSource as BindingSource;
			// Makes the appended row current by locating its STT_REC0 value in the binding source.
			bs.Position = bs.Find("STT_REC0", newrow["STT_REC0"]);
			
			return true;
		}
		

		//xử lý sự kiện OnShow (khi hiện ra)
		public override void OnShow() {
			// Replaces the table and its binding each time the form is shown.
			detailTable = dataAccess.GetDetailTable(LocalCurrentRow[LocalFormLister.LocalKeyField].ToString());
			gridDetail.DataSource = new BindingSource(detailTable,detailTable.TableName);

			// Seeds an empty list with one zero row so the grid has a row to edit.
			if (detailTable.Rows.Count == 0) {
				DataRow m_Row;
				m_Row = detailTable.NewRow();
				m_Row["STT_REC0"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
				m_Row["SO_LUONG"] = 0;
				m_Row["GIA_NT2"] = 0;
				m_Row["TT_NT2"] = 0;
				detailTable.Rows.Add(m_Row);
			}

		}//end public override void OnShow() 

		//xử lý sự kiện Xóa dòng trong jDetail
		public void OnDetailDelete() {
			// The row is deleted only when the user answers Yes.
			if (MessageBox.Show(EZInstance.DeleMessage,EZInstance.SoftwareName,MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes) return;
			
			gridDetail.UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
		}//end public void OnDetailDelete

		//xử lý sự kiện OnSave
		public override bool OnSave() {
			// Sends the entire table with the parent key and always reports success.
			dataAccess.SaveDetailTable(LocalCurrentRow[LocalFormLister.LocalKeyField], detailTable);
			return true;
		}
	}//end public class FormDmHdVtEditor
}
