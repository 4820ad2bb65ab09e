using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System.ComponentModel;

namespace RALNOBEX.Invoices
{
    public class FormDayOffCalculate : FormControl
	{
        private DataTable dayOffTable;
        private decimal dayOffYear;
		private CDNPDataAccess dataAccess = new CDNPDataAccess();

		public FormDayOffCalculate()
		{
			InitializeComponent();
            gridDayOff.AutoGenerateColumns = false;
            colDate.HeaderText = EZInstance.GetTextString(322, false) + @"\ " + EZInstance.GetTextString(644, true);
            colDateDisplay.HeaderText = EZInstance.GetTextString(322, false) + @"\ " + EZInstance.GetTextString(1184, true);
            colDescription.HeaderText = EZInstance.GetTextString(323, true);
            colWorkDays.HeaderText = EZInstance.GetTextString(1406, true);
            colNightHours.HeaderText = EZInstance.GetTextString(2276, true);
            colHoliday0101.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 01/01";
            colHoliday3004.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 30/04";
            colHoliday0105.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 01/05";
            colHoliday3008.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 30/08";
            colHoliday3108.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 31/08";
            colHoliday0109.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 01/09";
            colHoliday3012.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 30/12";
            colHoliday3112.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 31/12";
            colHolidayLunar2303.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 23/03 AL";
            colHolidayLunar2406.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 24/06 AL";
            colHolidayLunar1009.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 10/09 AL";
            colHolidayLunar2411.HeaderText = EZInstance.GetTextString(1362, false) + @"\ 24/11 AL";
            colTotalAmount.HeaderText = EZInstance.GetTextString(2277, true);
            colNote.HeaderText = EZInstance.GetTextString(1412, true);
            txtYear.Value = EZInstance.EndWorkingDate.Year;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F4:
					tbarSearch.Focus();
					return true;
				case Keys.Escape:
					Close();
					return true;
				default:
					return base.ProcessCmdKey(ref msg, keyData);
			}
		}

		private void btnJournal_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnCreate_Click(object sender, EventArgs e)
		{
			DateTime left = new DateTime((int)txtYear.NumericValue, 1, 1);
			DateTime right = new DateTime((int)txtYear.NumericValue, 12, 31);
			if (right < EZInstance.OpeningDateOfEnterprise || right <= EZInstance.EndingDateOfEnterprise)
			{
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
            dayOffTable = dataAccess.GetDataTable(EZInstance.Subsidiary, left, right, System.DBNull.Value, System.DBNull.Value, 1, 1, EZInstance.UserName);
            dayOffYear = txtYear.NumericValue;
            gridDayOff.DataSource = new System.Windows.Forms.BindingSource(dayOffTable, string.Empty);
        }

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (dayOffTable == null)
			{
				return;
			}
			DateTime left = new DateTime((int)txtYear.NumericValue, 1, 1);
			DateTime right = new DateTime((int)txtYear.NumericValue, 12, 31);
			if (right < EZInstance.OpeningDateOfEnterprise || right <= EZInstance.EndingDateOfEnterprise)
			{
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			dataAccess.SaveTable(EZInstance.Subsidiary, dayOffYear, dayOffTable);
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDayOffCalculate));
			this.gridDayOff = new RALNOBEX.Controls.GridControl();
			this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDateDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colWorkDays = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colNightHours = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHoliday0101 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHoliday3004 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHoliday0105 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHoliday3008 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHoliday3108 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHoliday0109 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHoliday3012 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHoliday3112 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHolidayLunar2303 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHolidayLunar2406 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHolidayLunar1009 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colHolidayLunar2411 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colTotalAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colNote = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.lblYear = new RALNOBEX.Controls.LabelControl();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.tbarSearch = new RALNOBEX.Controls.TbarSearch();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.btnJournal = new System.Windows.Forms.ToolStripButton();
			this.txtYear = new RALNOBEX.Controls.TextNumeric();
			this.btnCreate = new RALNOBEX.Controls.BtnControl();
			this.btnSave = new RALNOBEX.Controls.BtnControl();
			((System.ComponentModel.ISupportInitialize)(this.gridDayOff)).BeginInit();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// gridDayOff
			// 
			this.gridDayOff.AllowUserToAddRows = false;
			this.gridDayOff.AllowUserToDeleteRows = false;
			this.gridDayOff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridDayOff.CheckAutoSize = true;
			this.gridDayOff.CheckColor = false;
			this.gridDayOff.ColumnHeadersHeight = 46;
			this.gridDayOff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.gridDayOff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colDateDisplay,
            this.colDescription,
            this.colCheck,
            this.colWorkDays,
            this.colNightHours,
            this.colHoliday0101,
            this.colHoliday3004,
            this.colHoliday0105,
            this.colHoliday3008,
            this.colHoliday3108,
            this.colHoliday0109,
            this.colHoliday3012,
            this.colHoliday3112,
            this.colHolidayLunar2303,
            this.colHolidayLunar2406,
            this.colHolidayLunar1009,
            this.colHolidayLunar2411,
            this.colTotalAmount,
            this.colNote});
			this.gridDayOff.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gridDayOff.IsParentBrowser = false;
			this.gridDayOff.Location = new System.Drawing.Point(0, 67);
			this.gridDayOff.Name = "huv";
			this.gridDayOff.Size = new System.Drawing.Size(1006, 632);
			this.gridDayOff.TabIndex = 7;
			// 
			// colDate
			// 
			this.colDate.DataPropertyName = "Ngay";
			this.colDate.HeaderText = "Column1";
			this.colDate.Name = "hve";
			this.colDate.ReadOnly = true;
			this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDate.Width = 77;
			// 
			// colDateDisplay
			// 
			this.colDateDisplay.DataPropertyName = "NgayHT";
			this.colDateDisplay.HeaderText = "Column1";
			this.colDateDisplay.Name = "hvf";
			this.colDateDisplay.ReadOnly = true;
			this.colDateDisplay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDateDisplay.Width = 191;
			// 
			// colDescription
			// 
			this.colDescription.DataPropertyName = "DienGiai";
			this.colDescription.HeaderText = "Column1";
			this.colDescription.Name = "hvg";
			this.colDescription.ReadOnly = true;
			this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDescription.Width = 77;
			// 
			// colCheck
			// 
			this.colCheck.DataPropertyName = "CheckOK";
			this.colCheck.HeaderText = "";
			this.colCheck.Name = "hvh";
			this.colCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colCheck.Width = 30;
			// 
			// colWorkDays
			// 
			this.colWorkDays.DataPropertyName = "NgayCong";
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colWorkDays.DefaultCellStyle = dataGridViewCellStyle;
			this.colWorkDays.HeaderText = "Column1";
			this.colWorkDays.Name = "hvi";
			this.colWorkDays.ReadOnly = true;
			this.colWorkDays.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colWorkDays.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colWorkDays.Width = 51;
			this.colWorkDays.ZeroIsValid = true;
			// 
			// colNightHours
			// 
			this.colNightHours.DataPropertyName = "GioDem";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colNightHours.DefaultCellStyle = dataGridViewCellStyle2;
			this.colNightHours.HeaderText = "Column1";
			this.colNightHours.Name = "hvj";
			this.colNightHours.ReadOnly = true;
			this.colNightHours.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colNightHours.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colNightHours.Width = 51;
			this.colNightHours.ZeroIsValid = true;
			// 
			// colHoliday0101
			// 
			this.colHoliday0101.DataPropertyName = "N0101";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHoliday0101.DefaultCellStyle = dataGridViewCellStyle3;
			this.colHoliday0101.HeaderText = "Column1";
			this.colHoliday0101.Name = "hvk";
			this.colHoliday0101.ReadOnly = true;
			this.colHoliday0101.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHoliday0101.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHoliday0101.Width = 32;
			this.colHoliday0101.ZeroIsValid = true;
			// 
			// colHoliday3004
			// 
			this.colHoliday3004.DataPropertyName = "N3004";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHoliday3004.DefaultCellStyle = dataGridViewCellStyle4;
			this.colHoliday3004.HeaderText = "Column1";
			this.colHoliday3004.Name = "hvl";
			this.colHoliday3004.ReadOnly = true;
			this.colHoliday3004.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHoliday3004.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHoliday3004.Width = 32;
			this.colHoliday3004.ZeroIsValid = true;
			// 
			// colHoliday0105
			// 
			this.colHoliday0105.DataPropertyName = "N0105";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHoliday0105.DefaultCellStyle = dataGridViewCellStyle5;
			this.colHoliday0105.HeaderText = "Column1";
			this.colHoliday0105.Name = "hvm";
			this.colHoliday0105.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHoliday0105.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colHoliday0105.Width = 32;
			this.colHoliday0105.ZeroIsValid = true;
			// 
			// colHoliday3008
			// 
			this.colHoliday3008.DataPropertyName = "N3008";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHoliday3008.DefaultCellStyle = dataGridViewCellStyle6;
			this.colHoliday3008.HeaderText = "Column1";
			this.colHoliday3008.Name = "hvn";
			this.colHoliday3008.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHoliday3008.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHoliday3008.Width = 32;
			this.colHoliday3008.ZeroIsValid = true;
			// 
			// colHoliday3108
			// 
			this.colHoliday3108.DataPropertyName = "N3108";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHoliday3108.DefaultCellStyle = dataGridViewCellStyle7;
			this.colHoliday3108.HeaderText = "Column1";
			this.colHoliday3108.Name = "hvo";
			this.colHoliday3108.ReadOnly = true;
			this.colHoliday3108.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHoliday3108.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHoliday3108.Width = 32;
			this.colHoliday3108.ZeroIsValid = true;
			// 
			// colHoliday0109
			// 
			this.colHoliday0109.DataPropertyName = "N0109";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHoliday0109.DefaultCellStyle = dataGridViewCellStyle8;
			this.colHoliday0109.HeaderText = "Column1";
			this.colHoliday0109.Name = "hvp";
			this.colHoliday0109.ReadOnly = true;
			this.colHoliday0109.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHoliday0109.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHoliday0109.Width = 32;
			this.colHoliday0109.ZeroIsValid = true;
			// 
			// colHoliday3012
			// 
			this.colHoliday3012.DataPropertyName = "N3112";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHoliday3012.DefaultCellStyle = dataGridViewCellStyle9;
			this.colHoliday3012.HeaderText = "Column1";
			this.colHoliday3012.Name = "hvq";
			this.colHoliday3012.ReadOnly = true;
			this.colHoliday3012.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHoliday3012.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHoliday3012.Width = 32;
			this.colHoliday3012.ZeroIsValid = true;
			// 
			// colHoliday3112
			// 
			this.colHoliday3112.DataPropertyName = "N3112_2";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHoliday3112.DefaultCellStyle = dataGridViewCellStyle10;
			this.colHoliday3112.HeaderText = "Column1";
			this.colHoliday3112.Name = "hvr";
			this.colHoliday3112.ReadOnly = true;
			this.colHoliday3112.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHoliday3112.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHoliday3112.Width = 32;
			this.colHoliday3112.ZeroIsValid = true;
			// 
			// colHolidayLunar2303
			// 
			this.colHolidayLunar2303.DataPropertyName = "N3003";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHolidayLunar2303.DefaultCellStyle = dataGridViewCellStyle11;
			this.colHolidayLunar2303.HeaderText = "Column1";
			this.colHolidayLunar2303.Name = "hvs";
			this.colHolidayLunar2303.ReadOnly = true;
			this.colHolidayLunar2303.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHolidayLunar2303.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHolidayLunar2303.Width = 32;
			this.colHolidayLunar2303.ZeroIsValid = true;
			// 
			// colHolidayLunar2406
			// 
			this.colHolidayLunar2406.DataPropertyName = "N3006";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHolidayLunar2406.DefaultCellStyle = dataGridViewCellStyle12;
			this.colHolidayLunar2406.HeaderText = "Column1";
			this.colHolidayLunar2406.Name = "hvt";
			this.colHolidayLunar2406.ReadOnly = true;
			this.colHolidayLunar2406.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHolidayLunar2406.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHolidayLunar2406.Width = 32;
			this.colHolidayLunar2406.ZeroIsValid = true;
			// 
			// colHolidayLunar1009
			// 
			this.colHolidayLunar1009.DataPropertyName = "N3009";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHolidayLunar1009.DefaultCellStyle = dataGridViewCellStyle13;
			this.colHolidayLunar1009.HeaderText = "Column1";
			this.colHolidayLunar1009.Name = "hvu";
			this.colHolidayLunar1009.ReadOnly = true;
			this.colHolidayLunar1009.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHolidayLunar1009.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHolidayLunar1009.Width = 32;
			this.colHolidayLunar1009.ZeroIsValid = true;
			// 
			// colHolidayLunar2411
			// 
			this.colHolidayLunar2411.DataPropertyName = "N3011";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colHolidayLunar2411.DefaultCellStyle = dataGridViewCellStyle14;
			this.colHolidayLunar2411.HeaderText = "Column1";
			this.colHolidayLunar2411.Name = "hvv";
			this.colHolidayLunar2411.ReadOnly = true;
			this.colHolidayLunar2411.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colHolidayLunar2411.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colHolidayLunar2411.Width = 32;
			this.colHolidayLunar2411.ZeroIsValid = true;
			// 
			// colTotalAmount
			// 
			this.colTotalAmount.DataPropertyName = "TongSoTien";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colTotalAmount.DefaultCellStyle = dataGridViewCellStyle15;
			this.colTotalAmount.HeaderText = "Column1";
			this.colTotalAmount.Name = "hvw";
			this.colTotalAmount.ReadOnly = true;
			this.colTotalAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colTotalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colTotalAmount.Width = 51;
			this.colTotalAmount.ZeroIsValid = true;
			// 
			// colNote
			// 
			this.colNote.DataPropertyName = "GhiChu";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colNote.DefaultCellStyle = dataGridViewCellStyle16;
			this.colNote.HeaderText = "Column1";
			this.colNote.Name = "hvx";
			this.colNote.ReadOnly = true;
			this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colNote.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colNote.Width = 51;
			this.colNote.ZeroIsValid = true;
			// 
			// lblYear
			// 
			this.lblYear.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblYear.Location = new System.Drawing.Point(12, 31);
			this.lblYear.Name = "huw";
			this.lblYear.Size = new System.Drawing.Size(50, 28);
			this.lblYear.TabIndex = 1;
			this.lblYear.Text = "Năm";
			this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblYear.TextStringID = 1025;
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbarSearch,
            this.toolStripSeparator,
            this.btnJournal});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "ToolStrip1";
			this.toolStrip.Size = new System.Drawing.Size(1006, 25);
			this.toolStrip.TabIndex = 2;
			this.toolStrip.Text = "ToolStrip1";
			// 
			// tbarSearch
			// 
			this.tbarSearch.Name = "huy";
			this.tbarSearch.Size = new System.Drawing.Size(100, 25);
			this.tbarSearch.Text = "Mã nv/ghi chú";
			this.tbarSearch.ToolTipText = "Nhập mã hoặc ma mục rồi bấm Enter, hoặc bấm vào đây và bấm F4";
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "hvc";
			this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
			// 
			// btnJournal
			// 
			this.btnJournal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnJournal.Image = global::RALNOBEX.Properties.Resources.Sns;
			this.btnJournal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnJournal.Name = "hvd";
			this.btnJournal.Size = new System.Drawing.Size(23, 22);
			this.btnJournal.Text = "Sổ nhật ký";
			this.btnJournal.ToolTipText = "Sổ nhật ký";
			this.btnJournal.Click += new System.EventHandler(this.btnJournal_Click);
			// 
			// txtYear
			// 
			this.txtYear.AllowNegative = false;
			this.txtYear.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtYear.Location = new System.Drawing.Point(68, 35);
			this.txtYear.Name = "huz";
			this.txtYear.NumericPrecision = 4;
			this.txtYear.NumericScaleOnFocus = 0;
			this.txtYear.NumericScaleOnLostFocus = 0;
			this.txtYear.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtYear.OldValue = null;
			this.txtYear.Size = new System.Drawing.Size(60, 20);
			this.txtYear.TabIndex = 1;
			this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtYear.Value = resources.GetObject("huz.Value");
			this.txtYear.ZeroIsValid = false;
			// 
			// btnCreate
			// 
			this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCreate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnCreate.Location = new System.Drawing.Point(768, 21);
			this.btnCreate.Name = "hva";
			this.btnCreate.Size = new System.Drawing.Size(110, 40);
			this.btnCreate.TabIndex = 2;
			this.btnCreate.Text = "Tạo";
			this.btnCreate.TextDoubleRows = true;
			this.btnCreate.TextStringID = 2275;
			this.btnCreate.UseVisualStyleBackColor = true;
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnSave.Location = new System.Drawing.Point(884, 21);
			this.btnSave.Name = "hvb";
			this.btnSave.Size = new System.Drawing.Size(110, 40);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Cất";
			this.btnSave.TextDoubleRows = true;
			this.btnSave.TextStringID = 515;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// FormDayOffCalculate
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.btnCreate);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.lblYear);
			this.Controls.Add(this.txtYear);
			this.Controls.Add(this.gridDayOff);
			this.MinimumSize = new System.Drawing.Size(1022, 726);
			this.Name = "FormDayOffCalculate";
			this.Text = "Lập bảng phép năm";
			this.TextStringID = 2274;
			this.Controls.SetChildIndex(this.gridDayOff, 0);
			this.Controls.SetChildIndex(this.txtYear, 0);
			this.Controls.SetChildIndex(this.lblYear, 0);
			this.Controls.SetChildIndex(this.toolStrip, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnCreate, 0);
			((System.ComponentModel.ISupportInitialize)(this.gridDayOff)).EndInit();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private IContainer components;

		private GridControl gridDayOff;

		private LabelControl lblYear;

		private ToolStrip toolStrip;

		private TbarSearch tbarSearch;

		private TextNumeric txtYear;

		private BtnControl btnCreate;

		private BtnControl btnSave;

		private ToolStripSeparator toolStripSeparator;

		private ToolStripButton btnJournal;

		private DataGridViewTextBoxColumn colDate;

		private DataGridViewTextBoxColumn colDateDisplay;

		private DataGridViewTextBoxColumn colDescription;

		private DataGridViewCheckBoxColumn colCheck;

		private NumericColumn colWorkDays;

		private NumericColumn colNightHours;

		private NumericColumn colHoliday0101;

		private NumericColumn colHoliday3004;

		private NumericColumn colHoliday0105;

		private NumericColumn colHoliday3008;

		private NumericColumn colHoliday3108;

		private NumericColumn colHoliday0109;

		private NumericColumn colHoliday3012;

		private NumericColumn colHoliday3112;

		private NumericColumn colHolidayLunar2303;

		private NumericColumn colHolidayLunar2406;

		private NumericColumn colHolidayLunar1009;

		private NumericColumn colHolidayLunar2411;

		private NumericColumn colTotalAmount;

		private NumericColumn colNote;
	}
}
