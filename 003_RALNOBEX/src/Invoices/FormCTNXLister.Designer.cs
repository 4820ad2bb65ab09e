using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
	public class FormCTNXLister : FormLister
	{
		private NorvaVel.CTNXDataAccess Dao = new NorvaVel.CTNXDataAccess();

		private object Ngay_Ct1 = DBNull.Value;

		private object Ngay_Ct2 = DBNull.Value;

		private object So_Ct1 = DBNull.Value;

		private object So_Ct2 = DBNull.Value;

		private object Ma_Tte = "VND";

		private object Tk = DBNull.Value;

		private object Tk_Du = DBNull.Value;

		private object Tien1 = DBNull.Value;

		private object Tien2 = DBNull.Value;

		private object Ma_Km = DBNull.Value;

		private object Ma_Bp = DBNull.Value;

		private object Ma_Hd = DBNull.Value;

		private object Ma_Dt = DBNull.Value;

		private object Ma_Sp = DBNull.Value;

		private object Ma_Nx = DBNull.Value;

		private object Ma_Kho = DBNull.Value;

		private object Ma_Vt = DBNull.Value;

		private object Dien_Giai = DBNull.Value;

		private object Ghi_Chu = DBNull.Value;

		private object Ma_Loai1 = DBNull.Value;

		private object Ma_Loai2 = DBNull.Value;

		private object Ma_Loai3 = DBNull.Value;

		private int FilterByUser = EZInstance.FilterByUser ? 1 : 0;

		private int Posted = 3;

		private int Locked = 2;

		private System.ComponentModel.IContainer components;

		private SplitContainer MasterSplitContainer;

		private GridControl MasterOtaGridBrowser;

		private GridControl DetailOtaGridBrowser;

		private StatusColumn MasterLock;

		private StatusColumn MasterStatus;

		private DataGridViewTextBoxColumn NgayCtColumn;

		private DataGridViewTextBoxColumn SoCtColumn;

		private DataGridViewTextBoxColumn DienGiaiColumn;

		private DataGridViewTextBoxColumn DienGiai2Column;

		private DataGridViewTextBoxColumn OngBaColumn;

		private NumericColumn TongTienColumn;

		private DataGridViewTextBoxColumn TkVtColumn;

		private DataGridViewTextBoxColumn TenVtColumn;

		private DataGridViewTextBoxColumn DvtColumn;

		private NumericColumn BaoHiemColumn;

		private DataGridViewTextBoxColumn MaVtColumn;

		private DataGridViewTextBoxColumn MaBpColumn;

		private DataGridViewTextBoxColumn MaKhoColumn;

		private DataGridViewTextBoxColumn MaKmColumn;

		private DataGridViewTextBoxColumn MaSpColumn;

		private DataGridViewTextBoxColumn MaTlColumn;

		private DataGridViewTextBoxColumn MaLoColumn;

		private DataGridViewTextBoxColumn NgayHhColumn;

		private NumericColumn ChatLuongColumn;

		private NumericColumn DoAmColumn;

		private NumericColumn DoConColumn;

		private NumericColumn SoLuongColumn;

		private NumericColumn SoLuong2Column;

		private NumericColumn GiaNtColumn;

		private NumericColumn TienNtColumn;

		private DataTable Error_Document;

		public FormCTNXLister()
		{
			InitializeComponent();
			LoadHeaderTexts();
			MasterGridBrowser = MasterOtaGridBrowser;
			DetailGridBrowser = DetailOtaGridBrowser;
			(MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;
			ApplyColumnVisibility();
		}

		public FormCTNXLister(string ps_InvoiceCode)
		{
			InitializeComponent();
			LoadHeaderTexts();
			InvoiceCode = ps_InvoiceCode;
			MasterGridBrowser = MasterOtaGridBrowser;
			DetailGridBrowser = DetailOtaGridBrowser;
			(MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;
			ApplyColumnVisibility();
		}

		public FormCTNXLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
			: base(ps_InvoiceCode, ps_MasterInvoiceOrder)
		{
			InitializeComponent();
			MasterGridBrowser = MasterOtaGridBrowser;
			DetailGridBrowser = DetailOtaGridBrowser;
			(MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
			(MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;
			OnViewDetail();
			ApplyColumnVisibility();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			MasterSplitContainer = new SplitContainer();
			MasterOtaGridBrowser = new GridControl();
			DetailOtaGridBrowser = new GridControl();
			MasterLock = new StatusColumn();
			MasterStatus = new StatusColumn();
			NgayCtColumn = new DataGridViewTextBoxColumn();
			SoCtColumn = new DataGridViewTextBoxColumn();
			DienGiaiColumn = new DataGridViewTextBoxColumn();
			DienGiai2Column = new DataGridViewTextBoxColumn();
			OngBaColumn = new DataGridViewTextBoxColumn();
			TongTienColumn = new NumericColumn();
			TkVtColumn = new DataGridViewTextBoxColumn();
			TenVtColumn = new DataGridViewTextBoxColumn();
			DvtColumn = new DataGridViewTextBoxColumn();
			BaoHiemColumn = new NumericColumn();
			MaVtColumn = new DataGridViewTextBoxColumn();
			MaBpColumn = new DataGridViewTextBoxColumn();
			MaKhoColumn = new DataGridViewTextBoxColumn();
			MaKmColumn = new DataGridViewTextBoxColumn();
			MaSpColumn = new DataGridViewTextBoxColumn();
			MaTlColumn = new DataGridViewTextBoxColumn();
			MaLoColumn = new DataGridViewTextBoxColumn();
			NgayHhColumn = new DataGridViewTextBoxColumn();
			ChatLuongColumn = new NumericColumn();
			DoAmColumn = new NumericColumn();
			DoConColumn = new NumericColumn();
			SoLuongColumn = new NumericColumn();
			SoLuong2Column = new NumericColumn();
			GiaNtColumn = new NumericColumn();
			TienNtColumn = new NumericColumn();
			MasterSplitContainer.Panel1.SuspendLayout();
			MasterSplitContainer.Panel2.SuspendLayout();
			MasterSplitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)MasterOtaGridBrowser).BeginInit();
			((System.ComponentModel.ISupportInitialize)DetailOtaGridBrowser).BeginInit();
			SuspendLayout();
			MasterSplitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			MasterSplitContainer.IsSplitterFixed = true;
			MasterSplitContainer.Location = new Point(0, 24);
			MasterSplitContainer.Name = "MasterSplitContainer";
			MasterSplitContainer.Orientation = Orientation.Horizontal;
			MasterSplitContainer.Panel1.Controls.Add(MasterOtaGridBrowser);
			MasterSplitContainer.Panel2.Controls.Add(DetailOtaGridBrowser);
			MasterSplitContainer.Size = new Size(1006, 639);
			MasterSplitContainer.SplitterDistance = 300;
			MasterSplitContainer.SplitterWidth = 1;
			MasterSplitContainer.TabIndex = 13;
			MasterOtaGridBrowser.AllowUserToAddRows = false;
			MasterOtaGridBrowser.AllowUserToDeleteRows = false;
			MasterOtaGridBrowser.CheckAutoSize = true;
			MasterOtaGridBrowser.CheckColor = false;
			MasterOtaGridBrowser.ColumnHeadersHeight = 46;
			MasterOtaGridBrowser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			MasterOtaGridBrowser.Columns.AddRange(new DataGridViewColumn[8]
			{
				MasterLock,
				MasterStatus,
				NgayCtColumn,
				SoCtColumn,
				DienGiaiColumn,
				DienGiai2Column,
				OngBaColumn,
				TongTienColumn
			});
			MasterOtaGridBrowser.Dock = DockStyle.Fill;
			MasterOtaGridBrowser.Font = new Font("Microsoft Sans Serif", 8.25f);
			MasterOtaGridBrowser.IsParentBrowser = false;
			MasterOtaGridBrowser.Location = new Point(0, 0);
			MasterOtaGridBrowser.Name = "MasterOtaGridBrowser";
			MasterOtaGridBrowser.ReadOnly = true;
			MasterOtaGridBrowser.Size = new Size(1006, 300);
			MasterOtaGridBrowser.TabIndex = 0;
			DetailOtaGridBrowser.AllowUserToAddRows = false;
			DetailOtaGridBrowser.AllowUserToDeleteRows = false;
			DetailOtaGridBrowser.CheckAutoSize = true;
			DetailOtaGridBrowser.CheckColor = false;
			DetailOtaGridBrowser.ColumnHeadersHeight = 46;
			DetailOtaGridBrowser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			DetailOtaGridBrowser.Columns.AddRange(new DataGridViewColumn[19]
			{
				TkVtColumn,
				TenVtColumn,
				DvtColumn,
				BaoHiemColumn,
				MaVtColumn,
				MaBpColumn,
				MaKhoColumn,
				MaKmColumn,
				MaSpColumn,
				MaTlColumn,
				MaLoColumn,
				NgayHhColumn,
				ChatLuongColumn,
				DoAmColumn,
				DoConColumn,
				SoLuongColumn,
				SoLuong2Column,
				GiaNtColumn,
				TienNtColumn
			});
			DetailOtaGridBrowser.Dock = DockStyle.Fill;
			DetailOtaGridBrowser.Font = new Font("Microsoft Sans Serif", 8.25f);
			DetailOtaGridBrowser.IsParentBrowser = false;
			DetailOtaGridBrowser.Location = new Point(0, 0);
			DetailOtaGridBrowser.Name = "DetailOtaGridBrowser";
			DetailOtaGridBrowser.Size = new Size(1006, 338);
			DetailOtaGridBrowser.TabIndex = 0;
			MasterLock.DataPropertyName = "Lock";
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			MasterLock.DefaultCellStyle = dataGridViewCellStyle1;
			MasterLock.HeaderText = string.Empty;
			MasterLock.Name = "MasterLock";
			MasterLock.ReadOnly = true;
			MasterLock.Resizable = DataGridViewTriState.False;
			MasterLock.StatusField = 0;
			MasterLock.Width = 22;
			MasterStatus.DataPropertyName = "Status";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			MasterStatus.DefaultCellStyle = dataGridViewCellStyle2;
			MasterStatus.HeaderText = string.Empty;
			MasterStatus.Name = "MasterStatus";
			MasterStatus.ReadOnly = true;
			MasterStatus.Resizable = DataGridViewTriState.False;
			MasterStatus.StatusField = 0;
			MasterStatus.Width = 22;
			NgayCtColumn.DataPropertyName = "Ngay_Ct";
			NgayCtColumn.HeaderText = "Ngay_Ct";
			NgayCtColumn.Name = "NgayCtColumn";
			NgayCtColumn.ReadOnly = true;
			NgayCtColumn.Resizable = DataGridViewTriState.False;
			NgayCtColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			NgayCtColumn.Width = 62;
			SoCtColumn.DataPropertyName = "So_Ct";
			SoCtColumn.HeaderText = "So_Ct";
			SoCtColumn.Name = "SoCtColumn";
			SoCtColumn.ReadOnly = true;
			SoCtColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			SoCtColumn.Width = 93;
			DienGiaiColumn.DataPropertyName = "Dien_Giai";
			DienGiaiColumn.HeaderText = "Dien_Giai";
			DienGiaiColumn.Name = "DienGiaiColumn";
			DienGiaiColumn.ReadOnly = true;
			DienGiaiColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			DienGiaiColumn.Width = 230;
			DienGiai2Column.DataPropertyName = "Dien_Giai2";
			DienGiai2Column.HeaderText = "Dien_Giai2";
			DienGiai2Column.Name = "DienGiai2Column";
			DienGiai2Column.ReadOnly = true;
			DienGiai2Column.SortMode = DataGridViewColumnSortMode.Programmatic;
			DienGiai2Column.Width = 228;
			OngBaColumn.DataPropertyName = "Ong_Ba";
			OngBaColumn.HeaderText = "Ong_Ba";
			OngBaColumn.Name = "OngBaColumn";
			OngBaColumn.ReadOnly = true;
			OngBaColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			OngBaColumn.Width = 199;
			TongTienColumn.DataPropertyName = "Tong_Tien";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			TongTienColumn.DefaultCellStyle = dataGridViewCellStyle3;
			TongTienColumn.HeaderText = "Tong_Tien";
			TongTienColumn.Name = "TongTienColumn";
			TongTienColumn.ReadOnly = true;
			TongTienColumn.Resizable = DataGridViewTriState.True;
			TongTienColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			TongTienColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			TongTienColumn.Width = 107;
			TkVtColumn.DataPropertyName = "TkVt";
			TkVtColumn.HeaderText = "TkVt";
			TkVtColumn.Name = "TkVtColumn";
			TkVtColumn.ReadOnly = true;
			TkVtColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			TkVtColumn.Width = 44;
			TenVtColumn.DataPropertyName = "Ten_Vt";
			TenVtColumn.HeaderText = "Ten_Vt";
			TenVtColumn.Name = "TenVtColumn";
			TenVtColumn.ReadOnly = true;
			TenVtColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			TenVtColumn.Width = 165;
			DvtColumn.DataPropertyName = "Dvt";
			DvtColumn.HeaderText = "Dvt";
			DvtColumn.Name = "DvtColumn";
			DvtColumn.ReadOnly = true;
			DvtColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			DvtColumn.Width = 28;
			BaoHiemColumn.DataPropertyName = "Bao_Hiem";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			BaoHiemColumn.DefaultCellStyle = dataGridViewCellStyle4;
			BaoHiemColumn.HeaderText = "Bao_Hiem";
			BaoHiemColumn.Name = "BaoHiemColumn";
			BaoHiemColumn.ReadOnly = true;
			BaoHiemColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			BaoHiemColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			BaoHiemColumn.Width = 26;
			BaoHiemColumn.ZeroIsValid = true;
			MaVtColumn.DataPropertyName = "Ma_Vt";
			MaVtColumn.HeaderText = "Ma_Vt";
			MaVtColumn.Name = "MaVtColumn";
			MaVtColumn.ReadOnly = true;
			MaVtColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			MaVtColumn.Width = 44;
			MaBpColumn.DataPropertyName = "Ma_Bp";
			MaBpColumn.HeaderText = "Ma_Bp";
			MaBpColumn.Name = "MaBpColumn";
			MaBpColumn.ReadOnly = true;
			MaBpColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			MaBpColumn.Width = 44;
			MaKhoColumn.DataPropertyName = "Ma_Kho";
			MaKhoColumn.HeaderText = "Ma_Kho";
			MaKhoColumn.Name = "MaKhoColumn";
			MaKhoColumn.ReadOnly = true;
			MaKhoColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			MaKhoColumn.Width = 44;
			MaKmColumn.DataPropertyName = "Ma_Km";
			MaKmColumn.HeaderText = "Ma_Km";
			MaKmColumn.Name = "MaKmColumn";
			MaKmColumn.ReadOnly = true;
			MaKmColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			MaKmColumn.Width = 44;
			MaSpColumn.DataPropertyName = "Ma_Sp";
			MaSpColumn.HeaderText = "Ma_Sp";
			MaSpColumn.Name = "MaSpColumn";
			MaSpColumn.ReadOnly = true;
			MaSpColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			MaSpColumn.Width = 44;
			MaTlColumn.DataPropertyName = "Ma_Tl";
			MaTlColumn.HeaderText = "Ma_Tl";
			MaTlColumn.Name = "MaTlColumn";
			MaTlColumn.ReadOnly = true;
			MaTlColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			MaTlColumn.Width = 44;
			MaLoColumn.DataPropertyName = "Ma_Lo";
			MaLoColumn.HeaderText = "Ma_Lo";
			MaLoColumn.Name = "MaLoColumn";
			MaLoColumn.ReadOnly = true;
			MaLoColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			MaLoColumn.Width = 44;
			NgayHhColumn.DataPropertyName = "Ngay_Hh";
			NgayHhColumn.HeaderText = "Ngay_Hh";
			NgayHhColumn.Name = "NgayHhColumn";
			NgayHhColumn.ReadOnly = true;
			NgayHhColumn.Resizable = DataGridViewTriState.False;
			NgayHhColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			NgayHhColumn.Width = 62;
			ChatLuongColumn.DataPropertyName = "Chat_Luong";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			ChatLuongColumn.DefaultCellStyle = dataGridViewCellStyle5;
			ChatLuongColumn.HeaderText = "Chat_Luong";
			ChatLuongColumn.Name = "ChatLuongColumn";
			ChatLuongColumn.ReadOnly = true;
			ChatLuongColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			ChatLuongColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			ChatLuongColumn.Width = 32;
			DoAmColumn.DataPropertyName = "Do_Am";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			DoAmColumn.DefaultCellStyle = dataGridViewCellStyle6;
			DoAmColumn.HeaderText = "Do_Am";
			DoAmColumn.Name = "DoAmColumn";
			DoAmColumn.ReadOnly = true;
			DoAmColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			DoAmColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			DoAmColumn.Width = 32;
			DoConColumn.DataPropertyName = "Do_Con";
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			DoConColumn.DefaultCellStyle = dataGridViewCellStyle7;
			DoConColumn.HeaderText = "Do_Con";
			DoConColumn.Name = "DoConColumn";
			DoConColumn.ReadOnly = true;
			DoConColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			DoConColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			DoConColumn.Width = 32;
			SoLuongColumn.DataPropertyName = "So_Luong";
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			SoLuongColumn.DefaultCellStyle = dataGridViewCellStyle8;
			SoLuongColumn.HeaderText = "So_Luong";
			SoLuongColumn.Name = "SoLuongColumn";
			SoLuongColumn.ReadOnly = true;
			SoLuongColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			SoLuongColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			SoLuongColumn.Width = 50;
			SoLuong2Column.DataPropertyName = "So_Luong";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			SoLuong2Column.DefaultCellStyle = dataGridViewCellStyle9;
			SoLuong2Column.HeaderText = "So_Luong";
			SoLuong2Column.Name = "SoLuong2Column";
			SoLuong2Column.SortMode = DataGridViewColumnSortMode.Programmatic;
			SoLuong2Column.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			SoLuong2Column.Width = 50;
			SoLuong2Column.ZeroIsValid = true;
			GiaNtColumn.DataPropertyName = "Gia_Nt";
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			GiaNtColumn.DefaultCellStyle = dataGridViewCellStyle10;
			GiaNtColumn.HeaderText = "Gia_Nt";
			GiaNtColumn.Name = "GiaNtColumn";
			GiaNtColumn.ReadOnly = true;
			GiaNtColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			GiaNtColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			GiaNtColumn.Width = 64;
			TienNtColumn.DataPropertyName = "Tien_Nt";
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
			TienNtColumn.DefaultCellStyle = dataGridViewCellStyle11;
			TienNtColumn.HeaderText = "Tien_Nt";
			TienNtColumn.Name = "TienNtColumn";
			TienNtColumn.ReadOnly = true;
			TienNtColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			TienNtColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			TienNtColumn.Width = 70;
			ClientSize = new Size(1006, 688);
			Controls.Add(MasterSplitContainer);
			Name = "FormCTNXLister";
			ShowMoveButton = true;
			StoredProcedure = "CTNX_Lister";
			Controls.SetChildIndex(TextValidateLastControl, 0);
			Controls.SetChildIndex(MasterSplitContainer, 0);
			MasterSplitContainer.Panel1.ResumeLayout(false);
			MasterSplitContainer.Panel2.ResumeLayout(false);
			MasterSplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)MasterOtaGridBrowser).EndInit();
			((System.ComponentModel.ISupportInitialize)DetailOtaGridBrowser).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private void LoadHeaderTexts()
		{
			NgayCtColumn.HeaderText = EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(284, true);
			SoCtColumn.HeaderText = EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(270, true);
			DienGiaiColumn.HeaderText = EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(622, true);
			DienGiai2Column.HeaderText = EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(623, true);
			OngBaColumn.HeaderText = EZInstance.GetTextString(325, true);
			TongTienColumn.HeaderText = EZInstance.GetTextString(291, true);
			TkVtColumn.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true);
			TenVtColumn.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, true);
			DvtColumn.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true);
			MaVtColumn.HeaderText = EZInstance.GetTextString(365, true);
			MaBpColumn.HeaderText = EZInstance.GetTextString(323, true);
			MaKhoColumn.HeaderText = EZInstance.GetTextString(324, true);
			MaKmColumn.HeaderText = EZInstance.GetTextString(363, true);
			MaSpColumn.HeaderText = EZInstance.GetTextString(463, true);
			MaTlColumn.HeaderText = EZInstance.GetTextString(504, true);
			MaLoColumn.HeaderText = EZInstance.GetTextString(359, true);
			NgayHhColumn.HeaderText = EZInstance.GetTextString(360, true);
			ChatLuongColumn.HeaderText = EZInstance.GetTextString(366, true);
			DoAmColumn.HeaderText = EZInstance.GetTextString(367, true);
			DoConColumn.HeaderText = EZInstance.GetTextString(368, true);
			SoLuongColumn.HeaderText = EZInstance.GetTextString(335, true);
			GiaNtColumn.HeaderText = EZInstance.GetTextString(336, true);
			TienNtColumn.HeaderText = EZInstance.GetTextString(337, true);
			BaoHiemColumn.HeaderText = EZInstance.GetTextString(1698, true);
			SoLuong2Column.HeaderText = EZInstance.GetTextString(1799, true);
		}

		protected override void OnFillData()
		{
			if (!CheckDrillDown)
			{
				LocalMasterTable = Dao.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, InvoiceCode, Ma_Tte, Tk, Tk_Du, Ma_Dt, Tien1, Tien2, Ma_Km, Ma_Bp, Ma_Hd, Ma_Sp, Ma_Nx, Ma_Kho, Ma_Vt, Dien_Giai, Ma_Loai1, Ma_Loai2, Ma_Loai3, FilterByUser, EZInstance.UserName, Ghi_Chu, Posted, Locked);
			}
			else
			{
				LocalMasterTable = LocalMasterRow.Table;
			}
			base.OnFillData();
		}

		internal override void OnViewDetail()
		{
			LocalMasterRow = Dao.GetMasterDataRow(MasterInvoiceOrder);
			LocalDetailDataSet = Dao.GetDetailDataSet(MasterInvoiceOrder);
			base.OnViewDetail();
		}

		internal override void OnViewFormEditor()
		{
			string text = string.Empty;
			EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow["Status"], MasterInvoiceOrder, DBNull.Value, LocalMasterRow["Ngay_Ct"], DBNull.Value, LocalMasterRow["Ma_Tte"], LocalDetailTable, ref text);
			WarningMessage = text;
		}

		internal override void OnViewSubDetail()
		{
			DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			object passQuantity = (!(EZInvoiceParameters.InvoiceCode == "NX") || string.IsNullOrEmpty(LocalMasterRow["Ma_Dt"].ToString())) ? DBNull.Value : LocalMasterRow["Ma_Dt"];
			string text = string.Empty;
			EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow["Status"], MasterInvoiceOrder, DetailInvoiceOrder, LocalMasterRow["Ngay_Ct"], EZInvoiceParameters.InvoiceType, row["Ma_Kho"], row["Ma_Vt"], row["TkVt"], passQuantity, LocalDetailTable, ref text);
			WarningMessage = text;
		}

		protected override void OnFilter()
		{
			FormCTNXFilter formInvoiceFilter = new FormCTNXFilter();
			formInvoiceFilter.Ngay_Ct1 = Ngay_Ct1;
			formInvoiceFilter.Ngay_Ct2 = Ngay_Ct2;
			formInvoiceFilter.So_Ct1 = So_Ct1;
			formInvoiceFilter.So_Ct2 = So_Ct2;
			formInvoiceFilter.Tk = Tk;
			formInvoiceFilter.Tk_Du = Tk_Du;
			formInvoiceFilter.Tien1 = Tien1;
			formInvoiceFilter.Tien2 = Tien2;
			formInvoiceFilter.Ma_Tte = Ma_Tte;
			formInvoiceFilter.Ma_Km = Ma_Km;
			formInvoiceFilter.Ma_Bp = Ma_Bp;
			formInvoiceFilter.Ma_Hd = Ma_Hd;
			formInvoiceFilter.Ma_Dt = Ma_Dt;
			formInvoiceFilter.Ma_Sp = Ma_Sp;
			formInvoiceFilter.Ma_Nx = Ma_Nx;
			formInvoiceFilter.Ma_Kho = Ma_Kho;
			formInvoiceFilter.Ma_Vt = Ma_Vt;
			formInvoiceFilter.Dien_Giai = Dien_Giai;
			formInvoiceFilter.Ghi_Chu = Ghi_Chu;
			formInvoiceFilter.Ma_Loai1 = Ma_Loai1;
			formInvoiceFilter.Ma_Loai2 = Ma_Loai2;
			formInvoiceFilter.Ma_Loai3 = Ma_Loai3;
			formInvoiceFilter.FilterByUser = FilterByUser;
			formInvoiceFilter.Posted = Posted;
			formInvoiceFilter.Locked = Locked;
			formInvoiceFilter.ShowDialog();
			if (formInvoiceFilter.CheckAccepted)
			{
				Ngay_Ct1 = formInvoiceFilter.Ngay_Ct1;
				Ngay_Ct2 = formInvoiceFilter.Ngay_Ct2;
				So_Ct1 = formInvoiceFilter.So_Ct1;
				So_Ct2 = formInvoiceFilter.So_Ct2;
				Tk = formInvoiceFilter.Tk;
				Tk_Du = formInvoiceFilter.Tk_Du;
				Tien1 = formInvoiceFilter.Tien1;
				Tien2 = formInvoiceFilter.Tien2;
				Ma_Tte = formInvoiceFilter.Ma_Tte;
				Ma_Km = formInvoiceFilter.Ma_Km;
				Ma_Bp = formInvoiceFilter.Ma_Bp;
				Ma_Hd = formInvoiceFilter.Ma_Hd;
				Ma_Dt = formInvoiceFilter.Ma_Dt;
				Ma_Sp = formInvoiceFilter.Ma_Sp;
				Ma_Nx = formInvoiceFilter.Ma_Nx;
				Ma_Kho = formInvoiceFilter.Ma_Kho;
				Ma_Vt = formInvoiceFilter.Ma_Vt;
				Dien_Giai = formInvoiceFilter.Dien_Giai;
				Ghi_Chu = formInvoiceFilter.Ghi_Chu;
				Ma_Loai1 = formInvoiceFilter.Ma_Loai1;
				Ma_Loai2 = formInvoiceFilter.Ma_Loai2;
				Ma_Loai3 = formInvoiceFilter.Ma_Loai3;
				FilterByUser = formInvoiceFilter.FilterByUser;
				Posted = formInvoiceFilter.Posted;
				Locked = formInvoiceFilter.Locked;
				base.OnFilter();
			}
		}

		internal override void ApplyColumnVisibility()
		{
			if (InvoiceCode == "XN")
			{
				ShowDeliveryButton = true;
			}
			if (!EZInvoiceParameters.BilingualUsed)
			{
				MasterGridBrowser.Columns[5].Visible = false;
			}
			if (!EZInvoiceParameters.AllowInsurance)
			{
				DetailGridBrowser.Columns[3].Visible = false;
			}
			switch (EZInvoiceParameters.AllowDepartmentControl)
			{
			default:
				DetailGridBrowser.Columns[5].Visible = false;
				break;
			case 2:
				break;
			}
			switch (EZInvoiceParameters.AllowContractControl)
			{
			default:
				DetailGridBrowser.Columns[6].Visible = false;
				break;
			case 2:
				break;
			}
			switch (EZInvoiceParameters.AllowCategoryControl)
			{
			default:
				DetailGridBrowser.Columns[7].Visible = false;
				break;
			case 2:
				break;
			}
			if (!EZInvoiceParameters.AllowProductControl || InvoiceCode == "XN")
			{
				DetailGridBrowser.Columns[8].Visible = false;
			}
			if (InvoiceCode != "TL")
			{
				DetailGridBrowser.Columns[9].Visible = false;
			}
			if (!EZInstance.LotNumberCtrl)
			{
				DetailGridBrowser.Columns[10].Visible = false;
			}
			if (!EZInstance.DeadLineCtrl)
			{
				DetailGridBrowser.Columns[11].Visible = false;
			}
			if (!EZInstance.QualityCtrl)
			{
				DetailGridBrowser.Columns[12].Visible = false;
			}
			if (!EZInstance.DampCtrl)
			{
				DetailGridBrowser.Columns[13].Visible = false;
			}
			if (!EZInstance.AlcoholCtrl)
			{
				DetailGridBrowser.Columns[14].Visible = false;
			}
			DetailGridBrowser.Columns[15].DataPropertyName = (EZInstance.DoubleQuantityColumns ? "He_So" : "So_Luong");
			DetailGridBrowser.Columns[16].Visible = EZInstance.DoubleQuantityColumns;
			if (!EZInvoiceParameters.AllowViewPrice)
			{
				MasterGridBrowser.Columns[7].Visible = false;
				DetailGridBrowser.Columns[17].Visible = false;
				DetailGridBrowser.Columns[18].Visible = false;
			}
			base.ApplyColumnVisibility();
		}

		protected override void OnAdd()
		{
			base.LocalFormEditor = new FormCTNXEditor(EZInvoiceParameters);
			base.OnAdd();
		}

		protected override void OnEdit()
		{
			base.LocalFormEditor = new FormCTNXEditor(EZInvoiceParameters);
			base.OnEdit();
		}

		protected override void OnDelete()
		{
			if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			if (base.MasterGridBrowser.SelectedRows != null && base.MasterGridBrowser.SelectedRows.Count <= 1)
			{
				DataRow row = ((DataRowView)base.MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				if (!CheckInvoiceStatus(row["Stt_Rec"]))
				{
					return;
				}
				Dao.Delete(EZInstance.UserName, row["Stt_Rec"]);
				LocalMasterTable.Rows.Remove(row);
			}
			else
			{
				Error_Document = null;
				string message = null;
				int status = 0;
				foreach (DataGridViewRow selectedRow in MasterGridBrowser.SelectedRows)
				{
					DataRow row2 = ((DataRowView)selectedRow.DataBoundItem).Row;
					if (CheckInvoiceStatus(row2["Stt_Rec"], ref message, ref status))
					{
						Dao.Delete(EZInstance.UserName, row2["Stt_Rec"]);
						LocalMasterTable.Rows.Remove(row2);
					}
					else
					{
						AddNotDeletes(row2["Ngay_Ct"], row2["So_Ct"], message);
					}
				}
				if (Error_Document != null && Error_Document.Rows.Count > 0)
				{
					new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), Error_Document).ShowDialog();
				}
			}
			base.OnDelete();
		}

		protected override void OnCopy()
		{
			base.LocalFormEditor = new FormCTNXEditor(EZInvoiceParameters);
			base.OnCopy();
		}

		protected override void OnMove()
		{
			NorvaVel.CompanyDataAccess companyDataAccess = new NorvaVel.CompanyDataAccess();
			DataTable otherCompanies = companyDataAccess.GetOtherCompanies(EZInstance.Subsidiary, EZInstance.UserName);
			if (otherCompanies.Rows.Count == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(52), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			FormMoveInvoices formMoveInvoices = new FormMoveInvoices(otherCompanies);
			formMoveInvoices.ShowDialog();
			if (formMoveInvoices.CheckAccepted && MessageBox.Show(EZInstance.GetTextString(53), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if (base.MasterGridBrowser.SelectedRows != null && base.MasterGridBrowser.SelectedRows.Count >= 1)
				{
					foreach (DataGridViewRow selectedRow in base.MasterGridBrowser.SelectedRows)
					{
						DataRow row = ((DataRowView)selectedRow.DataBoundItem).Row;
						Dao.Move(EZInstance.Subsidiary, formMoveInvoices.SubsidiaryCode, InvoiceCode, row["Stt_Rec"]);
					}
					return;
				}
				EZInstance.StartWorkingDate = (DateTime)formMoveInvoices.StartDate;
				EZInstance.EndWorkingDate = (DateTime)formMoveInvoices.EndDate;
				Dao.Move(EZInstance.Subsidiary, formMoveInvoices.SubsidiaryCode, InvoiceCode, formMoveInvoices.StartDate, formMoveInvoices.EndDate);
				MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		protected override void OnPrint(bool pb_Printed)
		{
			if (base.MasterGridBrowser.SelectedRows != null && base.MasterGridBrowser.SelectedRows.Count <= 1 || !pb_Printed)
			{
				EZPrintLib.OnCTNXPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
			}
			else
			{
				PrintDialog printDialog = new PrintDialog();
				printDialog.UseEXDialog = true;
				if (printDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				System.Drawing.Printing.PrinterSettings printerSettings = printDialog.PrinterSettings;
				DataView localMasterRows = LocalMasterRows;
				DataRow dataRow = null;
				DataSet dataSet = null;
				foreach (DataRowView item in localMasterRows)
				{
					dataRow = Dao.GetMasterDataRow(item.Row["Stt_Rec"].ToString());
					dataSet = Dao.GetDetailDataSet(item.Row["Stt_Rec"].ToString());
					EZPrintLib.OnCTNXPrint(pb_Printed, printerSettings, EZInvoiceParameters, dataRow, dataSet.Tables[0]);
				}
			}
			base.OnPrint(pb_Printed);
		}

		protected override void OnSendEmail()
		{
			FormInvoiceSendEmail formInvoiceSendEmail = new FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder, LocalMasterRow["Ma_Tte"], "CT" + ((DateTime)LocalMasterRow["Ngay_Ct"]).ToShortDateString() + " - " + LocalMasterRow["So_Ct"], LocalMasterRow["Dien_Giai"].ToString());
			formInvoiceSendEmail.ShowDialog();
			if (formInvoiceSendEmail.Accepted)
			{
				AttachedFile attachedFile = EZPrintLib.OnCTNXExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
				if (attachedFile != null)
				{
					EZInvoiceParameters.EZMailAttachedFiles.Add(attachedFile);
					base.OnSendEmail();
				}
			}
		}

		protected override void OnPost(int pi_Posted)
		{
			if (base.MasterGridBrowser.SelectedRows != null && base.MasterGridBrowser.SelectedRows.Count <= 1)
			{
				DataRow row = ((DataRowView)base.MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				if (CheckInvoicePost(row["Stt_Rec"], pi_Posted))
				{
					row["Status"] = pi_Posted;
					LocalMasterRow["Status"] = pi_Posted;
				}
			}
			else
			{
				Error_Document = null;
				string message = null;
				int status = 0;
				foreach (DataGridViewRow selectedRow in MasterGridBrowser.SelectedRows)
				{
					DataRow row2 = ((DataRowView)selectedRow.DataBoundItem).Row;
					if (CheckInvoicePost(row2["Stt_Rec"], pi_Posted, ref message, ref status))
					{
						row2["Status"] = pi_Posted;
						if (LocalMasterRow["Stt_Rec"].Equals(row2["Stt_Rec"]))
						{
							LocalMasterRow["Status"] = pi_Posted;
						}
					}
					else
					{
						AddNotDeletes(row2["Ngay_Ct"], row2["So_Ct"], message);
					}
				}
				if (Error_Document != null && Error_Document.Rows.Count > 0)
				{
					new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), Error_Document).ShowDialog();
				}
			}
			base.OnPost(pi_Posted);
		}

		protected override void OnLock(bool pb_Locked)
		{
			if (base.MasterGridBrowser.SelectedRows != null && base.MasterGridBrowser.SelectedRows.Count <= 1)
			{
				DataRow row = ((DataRowView)base.MasterGridBrowser.CurrentRow.DataBoundItem).Row;
				if (CheckLock(row["Stt_Rec"], pb_Locked))
				{
					row["Lock"] = pb_Locked;
					LocalMasterRow["Lock"] = pb_Locked;
				}
			}
			else
			{
				Error_Document = null;
				string message = null;
				foreach (DataGridViewRow selectedRow in MasterGridBrowser.SelectedRows)
				{
					DataRow row2 = ((DataRowView)selectedRow.DataBoundItem).Row;
					if (CheckLock(row2["Stt_Rec"], pb_Locked, ref message))
					{
						row2["Lock"] = pb_Locked;
						if (LocalMasterRow["Stt_Rec"].Equals(row2["Stt_Rec"]))
						{
							LocalMasterRow["Lock"] = pb_Locked;
						}
					}
					else
					{
						AddNotDeletes(row2["Ngay_Ct"], row2["So_Ct"], message);
					}
				}
				if (Error_Document != null && Error_Document.Rows.Count > 0)
				{
					new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), Error_Document).ShowDialog();
				}
			}
			base.OnLock(pb_Locked);
		}

		protected override void OnDelivery()
		{
			base.OnDelivery();
			DataTable dataTable = new DataTable();
			DataColumn column = new DataColumn("Stt_Rec", typeof(string));
			dataTable.Columns.Add(column);
			if (base.MasterGridBrowser.SelectedRows != null && base.MasterGridBrowser.SelectedRows.Count <= 1)
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["Stt_Rec"] = ((DataRowView)base.MasterGridBrowser.CurrentRow.DataBoundItem).Row["Stt_Rec"];
				dataTable.Rows.Add(dataRow);
			}
			else
			{
				foreach (DataGridViewRow selectedRow in MasterGridBrowser.SelectedRows)
				{
					DataRow dataRow2 = dataTable.NewRow();
					dataRow2["Stt_Rec"] = ((DataRowView)selectedRow.DataBoundItem).Row["Stt_Rec"];
					dataTable.Rows.Add(dataRow2);
				}
			}
			if (dataTable.Rows.Count == 0)
			{
				return;
			}
			FormCTNXDelivery formCTNXDelivery = new FormCTNXDelivery((DateTime)LocalMasterRow["Ngay_Ct"]);
			formCTNXDelivery.ShowDialog();
			if (formCTNXDelivery.CheckAccepted)
			{
				FormCTNXEditor formCTNXEditor = new FormCTNXEditor(dataTable, formCTNXDelivery.Ngay_Ct, formCTNXDelivery.Ma_Kho, formCTNXDelivery.Ma_Nx);
				if (!formCTNXEditor.EZInvoiceParameters.AllowAddInvoice)
				{
					MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					formCTNXEditor.Show();
				}
			}
		}

		private bool CheckInvoiceStatus(object id)
		{
			string message = null;
			int status = 0;
			if (!CheckInvoiceStatus(id, ref message, ref status))
			{
				if (status == 8)
				{
					EZInvoiceParameters.ShowInvoiceUsed(id, message);
				}
				else
				{
					MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return false;
			}
			return true;
		}

		private bool CheckInvoiceStatus(object id, ref string message, ref int status)
		{
			status = Dao.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, id);
			switch (status)
			{
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
				message = EZInvoiceParameters.StatusMessage(status);
				return false;
			default:
				return true;
			}
		}

		private bool CheckLock(object id, bool isLock)
		{
			string message = null;
			if (!CheckLock(id, isLock, ref message))
			{
				MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			return true;
		}

		private bool CheckLock(object id, bool isLock, ref string message)
		{
			int num = Dao.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, id);
			if (num == 7 || (num == 5 && isLock == true) || (num == 2 && isLock == false))
			{
				message = EZInvoiceParameters.LockedMessage(num, isLock);
				return false;
			}
			Dao.Lock(EZInstance.UserName, id, isLock);
			return true;
		}

		private bool CheckInvoicePost(object id, int posted)
		{
			string message = null;
			int status = 0;
			if (!CheckInvoicePost(id, posted, ref message, ref status))
			{
				if (status == 8)
				{
					EZInvoiceParameters.ShowInvoiceUsed(id, message);
				}
				else
				{
					MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return false;
			}
			return true;
		}

		private bool CheckInvoicePost(object id, int posted, ref string message, ref int status)
		{
			status = Dao.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, id, posted);
			if (status == 9 || status == 8 || status == 7 || (status == 6 && posted == 1) || (status == 3 && posted == 2) || (status == -1 && posted == 0))
			{
				message = EZInvoiceParameters.PostedMessageKT(status, posted);
				return false;
			}
			bool flag = Dao.Post(EZInstance.UserName, id, posted);
			if (posted != 0 && !flag)
			{
				if (InvoiceCode == "XN")
				{
					message = "The delivery voucher could not be posted.";
				}
				else
				{
					message = ((EZInvoiceParameters.InvoiceType == "NK") ? "The receipt voucher could not be posted." : "The issue voucher could not be posted.");
				}
				return false;
			}
			return true;
		}

		private void AddNotDeletes(object NT, object CT, object SP)
		{
			if (Error_Document == null)
			{
				Error_Document = new DataTable();
				Error_Document.Columns.Add("Ngay_Ct", typeof(DateTime));
				Error_Document.Columns.Add("So_Ct", typeof(string));
				Error_Document.Columns.Add("Dien_Giai", typeof(string));
			}
			DataRow dataRow = Error_Document.NewRow();
			dataRow["Ngay_Ct"] = NT;
			dataRow["So_Ct"] = CT;
			dataRow["Dien_Giai"] = SP;
			Error_Document.Rows.Add(dataRow);
		}
	}
}
