/*
 * Edits the dated rows of two percentage rates (TL_CK and TL_CK_TK) that belong to the record
 * whose key is LocalCurrentRow[LocalFormLister.LocalKeyField]. The constructor shows the caller's
 * row in read-only boxes. OnShow loads the detail rows with GetDetailTable3, binds them through a
 * BindingSource and seeds a zero row if none exist. Grid events then add a row at the end or
 * delete one. OnSave writes the whole table back with SaveDetailTable3. detailTable is only set in
 * OnShow, so the row-adding handler and OnSave depend on OnShow having run first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Lists {
	public class FormDmHdLsEditor : FormListEditor {
		private DmHdDataAccess dataAccess = new DmHdDataAccess();
		private System.Data.DataTable detailTable;
		private System.ComponentModel.IContainer components;
		private GridDetail gridDetail;
		private TextDate txtNgay;
		private LabelControl lblNgay;
		private TextNumeric txtTlCk;
		private LabelControl lblTlCk;
		private TextNumeric txtTlCkTk;
		private LabelControl lblTlCkTk;
		private DateColumn colNgay;
		private NumericColumn colTlCk;
		private NumericColumn colTlCkTk;

		public FormDmHdLsEditor(DataRow m_HDRow) {//constructor
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();

			// The caller's row is only displayed: all three boxes are set ReadOnly in
			// InitializeComponent, so nothing typed here flows back into m_HDRow.
			txtNgay.Value = m_HDRow["NG"];//Ngay
			txtTlCk.Value = m_HDRow["TL_CK"];//TL CK
			txtTlCkTk.Value = m_HDRow["TL_CK_TK"];//TL_CK_TK

			// These run after InitializeComponent, so they replace the designer's fixed captions
			// with texts looked up by id.
			colNgay.HeaderText = EZInstance.GetTextString(284,true);
			colTlCk.HeaderText = EZInstance.GetTextString(1055,true);
			colTlCkTk.HeaderText = EZInstance.GetTextString(1056,true);

		}

		//xử lý sự kiện trong bảng jDetail khi rê từ phải qua.
		private void OnGridCellRightLeaved(object e,System.EventArgs m) {
			// When AddNewDetailRow has made the new row current, the grid goes to its first cell;
			// otherwise it moves to the first cell of the next row.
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
			// The current row is kept if it is the only row, already has a date, or the active
			// editor holds text. Otherwise it is deleted. For example, a second row with NG null
			// and an empty editor is removed.
			if (gridDetail.Rows.Count == 1 || ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row["NG"] != System.DBNull.Value || !string.IsNullOrEmpty(this.ActiveControl.Text) )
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
			// Row removal from the grid is routed to the confirmation in OnDetailDelete.
			OnDetailDelete();
		}

		//kiểm tra dòng cuối, nếu dữ liệu dòng cuối hợp lệ, thì thêm dòng dữ liệu mới.
		private bool AddNewDetailRow() {
			if (gridDetail.CurrentRow == null || gridDetail.CurrentRow.DataBoundItem == null)
				return false;

			DataRow m_Row = ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row;
			// A row counts as filled once either rate is non-zero. With 0 and 0 no row is added,
			// while 0 and 5 passes. New rows are seeded with both rates at 0.
			if ( (decimal)m_Row["TL_CK"] == 0 && (decimal)m_Row["TL_CK_TK"] == 0)
				return false;

			// Only leaving the last row adds a row; from any other row the grid simply moves down.
			if (gridDetail.CurrentRow.Index != gridDetail.Rows.Count - 1)
				return false;

			// Commits the pending cell edit before the table is changed under the grid.
			gridDetail.EndEdit();

			DataRow newrow;
			newrow = detailTable.NewRow();
			newrow["MA_HD"] = LocalCurrentRow[LocalFormLister.LocalKeyField];
			newrow["STT_REC0"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
			newrow["TL_CK"]= 0;
			newrow["TL_CK_TK"] = 0;
			detailTable.Rows.Add(newrow);

			BindingSource bs = gridDetail.DataSource as BindingSource;
			// Finds the new row by its STT_REC0 value and moves the binding position there, so the
			// new row becomes current.
			bs.Position = bs.Find("STT_REC0", newrow["STT_REC0"]);

			return true;
		}
		

		//xử lý sự kiện OnShow (khi hiện ra)
		public override void OnShow() {
			// Replaces any earlier table with a fresh BindingSource over the newly loaded rows.
			detailTable = dataAccess.GetDetailTable3(LocalCurrentRow[LocalFormLister.LocalKeyField].ToString());
			gridDetail.DataSource = new BindingSource(detailTable,detailTable.TableName);

			// Gives an empty list one zero-rate row, so the user has a row to type into.
			if (detailTable.Rows.Count == 0) {
				DataRow m_Row;
				m_Row = detailTable.NewRow();
				m_Row["STT_REC0"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
				m_Row["TL_CK"] = 0;
				m_Row["TL_CK_TK"] = 0;
				detailTable.Rows.Add(m_Row);
			}

		}//end public override void OnShow() 

		//xử lý sự kiện Xóa dòng trong jDetail
		public void OnDetailDelete() {
			// Any answer but Yes leaves UserMoveNextCell unchanged.
			if (MessageBox.Show(EZInstance.DeleMessage,EZInstance.SoftwareName,MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes) return;
			
			gridDetail.UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
		}//end public void OnDetailDelete

		//xử lý sự kiện OnSave
		public override bool OnSave() {
			// The key and the whole table are passed together; the method reports success
			// unconditionally.
			dataAccess.SaveDetailTable3(LocalCurrentRow[LocalFormLister.LocalKeyField], detailTable);
			return true;
		}
		
		//Clean up any resources being used.
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle gridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmHdLsEditor));
			gridDetail = new GridDetail();
			colNgay = new DateColumn();
			colTlCk = new NumericColumn();
			colTlCkTk = new NumericColumn();
			txtNgay = new TextDate();
			lblNgay = new LabelControl();
			txtTlCk = new TextNumeric();
			lblTlCk = new LabelControl();
			txtTlCkTk = new TextNumeric();
			lblTlCkTk = new LabelControl();
			((System.ComponentModel.ISupportInitialize)(gridDetail)).BeginInit();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.Location = new System.Drawing.Point(379, 264);
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.Location = new System.Drawing.Point(251, 264);
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 264);
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 267);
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
            this.colNgay,
            this.colTlCk,
            this.colTlCkTk});
			this.gridDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gridDetail.IsParentBrowser = false;
			this.gridDetail.Location = new System.Drawing.Point(0, 120);
			this.gridDetail.Name = "jlv";
			this.gridDetail.Size = new System.Drawing.Size(379, 178);
			this.gridDetail.TabIndex = 0;
			this.gridDetail.CellRightLeaved += new System.EventHandler(this.OnGridCellRightLeaved);
			this.gridDetail.CurrentRowsRemoved += new System.EventHandler(this.OnGridRowsRemoved);
			this.gridDetail.CellBottomLeftLeaved += new System.EventHandler(this.OnGridCellBottomLeftLeaved);
			// 
			// colNgay
			// 
			this.colNgay.DataPropertyName = "NG";
			gridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colNgay.DefaultCellStyle = gridViewCellStyle2;
			this.colNgay.FillWeight = 93.08755F;
			this.colNgay.HeaderText = "Từ ngày";
			this.colNgay.Name = "dTU_NG";
			this.colNgay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colNgay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colNgay.Width = 86;
			// 
			// colTlCk
			// 
			this.colTlCk.DataPropertyName = "TL_CK";
			gridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colTlCk.DefaultCellStyle = gridViewCellStyle3;
			this.colTlCk.FillWeight = 202.3249F;
			this.colTlCk.HeaderText = "Tỷ lệ CK";
			this.colTlCk.Name = "MA_VT";
			this.colTlCk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colTlCk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colTlCk.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colTlCk.Width = 125;
			this.colTlCk.ZeroIsValid = true;
			// 
			// colTlCkTk
			// 
			this.colTlCkTk.DataPropertyName = "TL_CK_TK";
			gridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colTlCkTk.DefaultCellStyle = gridViewCellStyle4;
			this.colTlCkTk.FillWeight = 39.63169F;
			this.colTlCkTk.HeaderText = "TL CK Tích luỹ";
			this.colTlCkTk.Name = "TEN_VT";
			this.colTlCkTk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colTlCkTk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colTlCkTk.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colTlCkTk.Width = 125;
			this.colTlCkTk.ZeroIsValid = true;
			// 
			// txtNgay
			// 
			this.txtNgay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtNgay.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtNgay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay.Location = new System.Drawing.Point(94, 35);
			this.txtNgay.Mask = "00/00/0000";
			this.txtNgay.Name = "jlw";
			this.txtNgay.OldValue = null;
			this.txtNgay.ReadOnly = true;
			this.txtNgay.Size = new System.Drawing.Size(75, 20);
			this.txtNgay.TabIndex = 2;
			this.txtNgay.Value = resources.GetObject("jlw.Value");
			// 
			// lblNgay
			// 
			this.lblNgay.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblNgay.Location = new System.Drawing.Point(12, 31);
			this.lblNgay.Name = "jlx";
			this.lblNgay.Size = new System.Drawing.Size(64, 28);
			this.lblNgay.TabIndex = 1;
			this.lblNgay.Text = "Ngày";
			this.lblNgay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNgay.TextStringID = 1060;
			// 
			// txtTlCk
			// 
			this.txtTlCk.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTlCk.Location = new System.Drawing.Point(94, 68);
			this.txtTlCk.Name = "jly";
			this.txtTlCk.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTlCk.OldValue = null;
			this.txtTlCk.ReadOnly = true;
			this.txtTlCk.Size = new System.Drawing.Size(75, 20);
			this.txtTlCk.TabIndex = 4;
			this.txtTlCk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTlCk.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtTlCk.Value = resources.GetObject("jly.Value");
			// 
			// lblTlCk
			// 
			this.lblTlCk.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblTlCk.Location = new System.Drawing.Point(12, 64);
			this.lblTlCk.Name = "jlz";
			this.lblTlCk.Size = new System.Drawing.Size(64, 28);
			this.lblTlCk.TabIndex = 3;
			this.lblTlCk.Text = "TL_CK";
			this.lblTlCk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTlCk.TextStringID = 1055;
			// 
			// txtTlCkTk
			// 
			this.txtTlCkTk.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtTlCkTk.Location = new System.Drawing.Point(292, 68);
			this.txtTlCkTk.Name = "jma";
			this.txtTlCkTk.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTlCkTk.OldValue = null;
			this.txtTlCkTk.ReadOnly = true;
			this.txtTlCkTk.Size = new System.Drawing.Size(75, 20);
			this.txtTlCkTk.TabIndex = 6;
			this.txtTlCkTk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTlCkTk.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtTlCkTk.Value = resources.GetObject("jma.Value");
			// 
			// lblTlCkTk
			// 
			this.lblTlCkTk.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblTlCkTk.Location = new System.Drawing.Point(190, 64);
			this.lblTlCkTk.Name = "jmb";
			this.lblTlCkTk.Size = new System.Drawing.Size(96, 28);
			this.lblTlCkTk.TabIndex = 5;
			this.lblTlCkTk.Text = "TL_CK_TK";
			this.lblTlCkTk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTlCkTk.TextStringID = 1056;
			// 
			// FormDmHdLsEditor
			// 
			this.AddTitleText = "AddTitleText";
			this.ClientSize = new System.Drawing.Size(379, 298);
			this.Controls.Add(this.txtTlCkTk);
			this.Controls.Add(this.lblTlCkTk);
			this.Controls.Add(this.txtTlCk);
			this.Controls.Add(this.lblTlCk);
			this.Controls.Add(this.txtNgay);
			this.Controls.Add(this.lblNgay);
			this.Controls.Add(this.gridDetail);
			this.EditTitleText = "AddTitleText";
			this.Name = "FormDmHdLsEditor";
			this.ShowAddButton = false;
			this.ShowFreeFields = false;
			this.Text = "AddTitleText";
			this.TextStringID = 1791;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.gridDetail, 0);
			this.Controls.SetChildIndex(this.lblNgay, 0);
			this.Controls.SetChildIndex(this.txtNgay, 0);
			this.Controls.SetChildIndex(this.lblTlCk, 0);
			this.Controls.SetChildIndex(this.txtTlCk, 0);
			this.Controls.SetChildIndex(this.lblTlCkTk, 0);
			this.Controls.SetChildIndex(this.txtTlCkTk, 0);
			((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}//end private void Initialize Component
	}//end public class FormDmHdLsEditor
}
