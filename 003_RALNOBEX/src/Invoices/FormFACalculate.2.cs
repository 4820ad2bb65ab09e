/*
 * Builds and edits one accounting period's depreciation and allocation rows in a grid, then saves,
 * deletes or turns them into vouchers through DmTsDataAccess. The period month and year boxes
 * drive every action: each handler rebuilds the range from the first to the last day of that
 * month. Generate and Recalculate replace the shared depreciationTable and rebind the grid to it.
 * Save, Delete and Generate Vouchers act on that same table, so one of the first two normally runs
 * before them. Cell handlers lock or unlock the four cost columns per row and keep the row's
 * FIELD7 total in step with edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
namespace RALNOBEX.Invoices
{
	public class FormFACalculate : RALNOBEX.Controls.FormControl
	{

		private NorvaVel.DmTsDataAccess dataAccess = new NorvaVel.DmTsDataAccess();

		/// <summary>
		/// Table currently bound to the grid; it is replaced by Generate or Recalculate and read by
		/// Save and Generate Vouchers.
		/// </summary>
		private System.Data.DataTable depreciationTable;

		private System.ComponentModel.IContainer components;

		private RALNOBEX.Controls.GridControl gridDataBrowser;

		private RALNOBEX.Controls.LabelControl periodLabel;

		private System.Windows.Forms.ToolStrip browserToolStrip;

		private RALNOBEX.Controls.TbarSearch tbarSearchControl;

		private RALNOBEX.Controls.TextNumeric tbPeriodMonth;

		private RALNOBEX.Controls.TextNumeric tbPeriodYear;

		private RALNOBEX.Controls.BtnControl generateBtn;

		private RALNOBEX.Controls.BtnControl recalculateBtn;

		private RALNOBEX.Controls.BtnControl saveBtn;

		private RALNOBEX.Controls.BtnControl deleteBtn;

		private RALNOBEX.Controls.BtnControl generateVouchersBtn;

		private System.Windows.Forms.ToolStripSeparator separator;

		private System.Windows.Forms.ToolStripButton browserToolStripButton;

		private System.Windows.Forms.DataGridViewTextBoxColumn accountNoColumn;

		private System.Windows.Forms.DataGridViewTextBoxColumn accountNameColumn;

		private System.Windows.Forms.DataGridViewTextBoxColumn assetCodeColumn;

		private RALNOBEX.Controls.ChildGridControls.OptionColumn allocateColumn;

		private RALNOBEX.Controls.ChildGridControls.NumericColumn usageCostColumn;

		private RALNOBEX.Controls.ChildGridControls.NumericColumn generalCostColumn;

		private RALNOBEX.Controls.ChildGridControls.NumericColumn sellingCostColumn;

		private RALNOBEX.Controls.ChildGridControls.NumericColumn otherCostColumn;

		private RALNOBEX.Controls.ChildGridControls.NumericColumn totalColumn;

		private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;

		/// <summary>
		/// AutoGenerateColumns is turned off so only the designer columns appear, bound by
		/// DataPropertyName. The period boxes start at the month and year of
		/// EZInstance.EndWorkingDate, which replaces the resource values set in
		/// InitializeComponent.
		/// </summary>
		public FormFACalculate()
		{
			this.InitializeComponent();
			this.ApplyTextStrings();
			this.gridDataBrowser.AutoGenerateColumns = false;
			this.tbPeriodMonth.Value = RALNOBEX.EZInstance.EndWorkingDate.Month;
			this.tbPeriodYear.Value = RALNOBEX.EZInstance.EndWorkingDate.Year;
		}

		/// <summary>
		/// Runs after InitializeComponent, so these localized headers replace the designer header
		/// texts. Two-part headers join two text strings with "&lt;/br&gt;&lt;HR&gt;".
		/// </summary>
		private void ApplyTextStrings()
		{
			this.browserToolStripButton.ToolTipText = RALNOBEX.EZInstance.GetTextString(262);
			this.accountNoColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(1397, false) + "</br><HR>" + RALNOBEX.EZInstance.GetTextString(644, true);
			this.accountNameColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(1397, false) + "</br><HR>" + RALNOBEX.EZInstance.GetTextString(644, true);
			this.assetCodeColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(323, true);
			this.allocateColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(526, true);
			this.usageCostColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(1131, false) + "</br><HR>" + RALNOBEX.EZInstance.GetTextString(527, true);
			this.generalCostColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(1131, false) + "</br><HR>" + RALNOBEX.EZInstance.GetTextString(528, true);
			this.sellingCostColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(1131, false) + "</br><HR>" + RALNOBEX.EZInstance.GetTextString(529, true);
			this.otherCostColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(1131, false) + "</br><HR>" + RALNOBEX.EZInstance.GetTextString(530, true);
			this.totalColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(531, true);
			this.descriptionColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(284, true);
		}

		/// <summary>
		/// Escape closes the form and F4 moves focus to the toolbar search box. Both keys are
		/// reported as handled, and every other key goes to the base form.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			System.Windows.Forms.Keys key = keyData;
			if (key != Keys.Escape)
			{
				if (key == Keys.F4)
				{
					this.tbarSearchControl.Focus();
					return true;
				}
			}
			else
			{
				this.Close();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Column indexes 4 to 7 are the four cost columns, in the order added in
		/// InitializeComponent. Those cells are editable only when the row's FIELD6 reads "1";
		/// otherwise all four are made read-only. Reordering the columns would break this check.
		/// </summary>
		private void GridDataBrowser_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 4 || e.ColumnIndex > 7)
			{
				return;
			}
			System.Data.DataRow dataRow = ((System.Data.DataRowView)this.gridDataBrowser.CurrentRow.DataBoundItem).Row;
			// Commits any pending edit on the row before FIELD6 is read.
			dataRow.EndEdit();
			if (dataRow["FIELD6"].ToString() == "1")
			{
				this.gridDataBrowser[4, this.gridDataBrowser.CurrentCell.RowIndex].ReadOnly = false;
				this.gridDataBrowser[5, this.gridDataBrowser.CurrentCell.RowIndex].ReadOnly = false;
				this.gridDataBrowser[6, this.gridDataBrowser.CurrentCell.RowIndex].ReadOnly = false;
				this.gridDataBrowser[7, this.gridDataBrowser.CurrentCell.RowIndex].ReadOnly = false;
				return;
			}
			this.gridDataBrowser[4, this.gridDataBrowser.CurrentCell.RowIndex].ReadOnly = true;
			this.gridDataBrowser[5, this.gridDataBrowser.CurrentCell.RowIndex].ReadOnly = true;
			this.gridDataBrowser[6, this.gridDataBrowser.CurrentCell.RowIndex].ReadOnly = true;
			this.gridDataBrowser[7, this.gridDataBrowser.CurrentCell.RowIndex].ReadOnly = true;
		}

		/// <summary>
		/// After an edit in columns 4 to 7, FIELD7 (the read-only total column) is set to FIELD3 +
		/// FIELD4 + FIELD5 + FIELD6. For example, 100 + 20 + 30 + 0 gives 150. Each cast to decimal
		/// throws if that field holds DBNull or a non-decimal value.
		/// </summary>
		private void GridDataBrowser_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 4 || e.ColumnIndex > 7)
			{
				return;
			}
			System.Data.DataRow dataRow = ((System.Data.DataRowView)this.gridDataBrowser.CurrentRow.DataBoundItem).Row;
			dataRow["FIELD7"] = (decimal)dataRow["FIELD3"] + (decimal)dataRow["FIELD4"] + (decimal)dataRow["FIELD5"] + (decimal)dataRow["FIELD6"];
			dataRow.EndEdit();
		}

		private void BrowserToolStripButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The period runs from the first of the month to the day before the next month's first.
		/// For example, month 2 and year 2024 gives 2024-02-01 to 2024-02-29. A month outside 1 to
		/// 12 makes the DateTime constructor throw.
		/// </summary>
		private void GenerateBtn_Click(object sender, System.EventArgs e)
		{
			System.DateTime dateTime = new System.DateTime((int)this.tbPeriodYear.NumericValue, (int)this.tbPeriodMonth.NumericValue, 1);
			System.DateTime dateTime2 = dateTime.AddMonths(1).AddDays(-1.0);
			// The period is refused with text string 26 when its last day is before
			// OpeningDateOfEnterprise, or on or before EndingDateOfEnterprise. Save, Delete and
			// Generate Vouchers repeat this check.
			if (dateTime2 < RALNOBEX.EZInstance.OpeningDateOfEnterprise || dateTime2 <= RALNOBEX.EZInstance.EndingDateOfEnterprise)
			{
				System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.GetTextString(26), RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			this.depreciationTable = this.dataAccess.Depreciation(RALNOBEX.EZInstance.Subsidiary, dateTime, dateTime2);
			this.gridDataBrowser.DataSource = new System.Windows.Forms.BindingSource(this.depreciationTable, this.depreciationTable.TableName);
		}

		/// <summary>
		/// Reloads stored rows through GetDepreciation with no period check, unlike the other
		/// actions.
		/// </summary>
		private void RecalculateBtn_Click(object sender, System.EventArgs e)
		{
			this.LoadDepreciation();
		}

		/// <summary>
		/// Writes the bound table for the period through Save4, then shows EndMessage.
		/// </summary>
		private void SaveBtn_Click(object sender, System.EventArgs e)
		{
			System.DateTime dateTime = new System.DateTime((int)this.tbPeriodYear.NumericValue, (int)this.tbPeriodMonth.NumericValue, 1);
			System.DateTime dateTime2 = dateTime.AddMonths(1).AddDays(-1.0);
			if (dateTime2 < RALNOBEX.EZInstance.OpeningDateOfEnterprise || dateTime2 <= RALNOBEX.EZInstance.EndingDateOfEnterprise)
			{
				System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.GetTextString(26), RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			this.dataAccess.Save4(RALNOBEX.EZInstance.Subsidiary, dateTime, dateTime2, this.depreciationTable);
			System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.EndMessage, RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// The user confirms before the period is checked or anything is deleted.
		/// </summary>
		private void DeleteBtn_Click(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.DeleMessage, RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}
			System.DateTime dateTime = new System.DateTime((int)this.tbPeriodYear.NumericValue, (int)this.tbPeriodMonth.NumericValue, 1);
			System.DateTime dateTime2 = dateTime.AddMonths(1).AddDays(-1.0);
			if (dateTime2 < RALNOBEX.EZInstance.OpeningDateOfEnterprise || dateTime2 <= RALNOBEX.EZInstance.EndingDateOfEnterprise)
			{
				System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.GetTextString(26), RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			this.dataAccess.DeleteDepreciation(RALNOBEX.EZInstance.Subsidiary, dateTime, dateTime2);
			// Clears the local rows so the grid no longer shows the deleted period. The table is
			// null if nothing was loaded yet.
			if (this.depreciationTable != null)
			{
				this.depreciationTable.Rows.Clear();
			}
		}

		private void LoadDepreciation()
		{
			System.DateTime dateTime = new System.DateTime((int)this.tbPeriodYear.NumericValue, (int)this.tbPeriodMonth.NumericValue, 1);
			System.DateTime dateTime2 = dateTime.AddMonths(1).AddDays(-1.0);
			this.depreciationTable = this.dataAccess.GetDepreciation(RALNOBEX.EZInstance.Subsidiary, dateTime, dateTime2);
			this.gridDataBrowser.DataSource = new System.Windows.Forms.BindingSource(this.depreciationTable, this.depreciationTable.TableName);
		}

		/// <summary>
		/// Saves the table first so the voucher editor works from stored figures. It then opens
		/// FormCTKTEditor non-modally with "4", the period's last day and the same table instance.
		/// </summary>
		private void GenerateVouchersBtn_Click(object sender, System.EventArgs e)
		{
			System.DateTime dateTime = new System.DateTime((int)this.tbPeriodYear.NumericValue, (int)this.tbPeriodMonth.NumericValue, 1);
			System.DateTime dateTime2 = dateTime.AddMonths(1).AddDays(-1.0);
			if (dateTime2 < RALNOBEX.EZInstance.OpeningDateOfEnterprise || dateTime2 <= RALNOBEX.EZInstance.EndingDateOfEnterprise)
			{
				System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.GetTextString(26), RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			this.dataAccess.Save4(RALNOBEX.EZInstance.Subsidiary, dateTime, dateTime2, this.depreciationTable);
			RALNOBEX.Invoices.FormCTKTEditor formCTKTEditor = new RALNOBEX.Invoices.FormCTKTEditor("4", dateTime2, this.depreciationTable);
			formCTKTEditor.Show();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The order of the grid columns fixes the indexes used by the cell handlers. Header texts
		/// and the period box values set here are overwritten by the constructor. The buttons are
		/// anchored top-right and the grid on all sides, so resizing stretches only the grid.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.Invoices.FormFACalculate));
			this.gridDataBrowser = new RALNOBEX.Controls.GridControl();
			this.accountNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.accountNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.assetCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.allocateColumn = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.usageCostColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.generalCostColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.sellingCostColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.otherCostColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.totalColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.periodLabel = new RALNOBEX.Controls.LabelControl();
			this.browserToolStrip = new System.Windows.Forms.ToolStrip();
			this.tbarSearchControl = new RALNOBEX.Controls.TbarSearch();
			this.separator = new System.Windows.Forms.ToolStripSeparator();
			this.browserToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.tbPeriodMonth = new RALNOBEX.Controls.TextNumeric();
			this.tbPeriodYear = new RALNOBEX.Controls.TextNumeric();
			this.generateBtn = new RALNOBEX.Controls.BtnControl();
			this.recalculateBtn = new RALNOBEX.Controls.BtnControl();
			this.saveBtn = new RALNOBEX.Controls.BtnControl();
			this.deleteBtn = new RALNOBEX.Controls.BtnControl();
			this.generateVouchersBtn = new RALNOBEX.Controls.BtnControl();
			((System.ComponentModel.ISupportInitialize)this.gridDataBrowser).BeginInit();
			this.browserToolStrip.SuspendLayout();
			base.SuspendLayout();
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.gridDataBrowser.AllowUserToAddRows = false;
			this.gridDataBrowser.AllowUserToDeleteRows = false;
			this.gridDataBrowser.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.gridDataBrowser.CheckAutoSize = true;
			this.gridDataBrowser.CheckColor = false;
			this.gridDataBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridDataBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.accountNoColumn,
				this.accountNameColumn,
				this.assetCodeColumn,
				this.allocateColumn,
				this.usageCostColumn,
				this.generalCostColumn,
				this.sellingCostColumn,
				this.otherCostColumn,
				this.totalColumn,
				this.descriptionColumn
			});
			this.gridDataBrowser.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.gridDataBrowser.FullRowSelect = true;
			this.gridDataBrowser.IsParentBrowser = false;
			this.gridDataBrowser.Location = new System.Drawing.Point(0, 74);
			this.gridDataBrowser.Name = "GridDataBrowser";
			this.gridDataBrowser.Size = new System.Drawing.Size(1006, 614);
			this.gridDataBrowser.TabIndex = 7;
			this.gridDataBrowser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDataBrowser_CellEndEdit);
			this.gridDataBrowser.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDataBrowser_CellEnter);
			this.accountNoColumn.DataPropertyName = "FIELD4";
			this.accountNoColumn.HeaderText = "Số TK\r\n___________";
			this.accountNoColumn.Name = "Column1";
			this.accountNoColumn.ReadOnly = true;
			this.accountNoColumn.Width = 78;
			this.accountNameColumn.DataPropertyName = "FIELD5";
			this.accountNameColumn.HeaderText = "Tên TK\r\n_______________________________";
			this.accountNameColumn.Name = "Column2";
			this.accountNameColumn.ReadOnly = true;
			this.accountNameColumn.Width = 238;
			this.assetCodeColumn.DataPropertyName = "FIELD1";
			this.assetCodeColumn.HeaderText = "Mã TS\r\n________";
			this.assetCodeColumn.Name = "MA_KC";
			this.assetCodeColumn.ReadOnly = true;
			this.assetCodeColumn.Width = 78;
			this.allocateColumn.DataPropertyName = "FIELD6";
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.allocateColumn.DefaultCellStyle = dataGridViewCellStyle;
			this.allocateColumn.DisabledForeColor = System.Drawing.Color.Blue;
			this.allocateColumn.HeaderText = "Phân bổ";
			this.allocateColumn.InputMask = "";
			this.allocateColumn.Name = "FL_PBTHEO_TK";
			this.allocateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.allocateColumn.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
			this.allocateColumn.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
			this.allocateColumn.Width = 39;
			this.usageCostColumn.DataPropertyName = "FIELD3";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.usageCostColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.usageCostColumn.HeaderText = "Chi phí SD\r\n_____________";
			this.usageCostColumn.Name = "Column554";
			this.usageCostColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.usageCostColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.usageCostColumn.Width = 91;
			this.usageCostColumn.ZeroIsValid = true;
			this.generalCostColumn.DataPropertyName = "FIELD4";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.generalCostColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.generalCostColumn.HeaderText = "Chi phí chung\r\n__________________";
			this.generalCostColumn.Name = "Column3";
			this.generalCostColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.generalCostColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.generalCostColumn.Width = 91;
			this.generalCostColumn.ZeroIsValid = true;
			this.sellingCostColumn.DataPropertyName = "FIELD5";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.sellingCostColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.sellingCostColumn.HeaderText = "CP B/H, CSBH\r\n_________________";
			this.sellingCostColumn.Name = "Column4";
			this.sellingCostColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.sellingCostColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.sellingCostColumn.Width = 91;
			this.sellingCostColumn.ZeroIsValid = true;
			this.otherCostColumn.DataPropertyName = "FIELD6";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.otherCostColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.otherCostColumn.HeaderText = "HĐ khác\r\n__________";
			this.otherCostColumn.Name = "Column5";
			this.otherCostColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.otherCostColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.otherCostColumn.Width = 91;
			this.otherCostColumn.ZeroIsValid = true;
			this.totalColumn.DataPropertyName = "FIELD7";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.totalColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.totalColumn.HeaderText = "Cộng\r\n____________";
			this.totalColumn.Name = "TIEN_NT0_THEM";
			this.totalColumn.ReadOnly = true;
			this.totalColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.totalColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.totalColumn.Width = 104;
			this.descriptionColumn.DataPropertyName = "FIELD2";
			this.descriptionColumn.HeaderText = "Diễn giải\r\n_____________";
			this.descriptionColumn.Name = "Column118";
			this.descriptionColumn.ReadOnly = true;
			this.descriptionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.descriptionColumn.Width = 62;
			this.periodLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.periodLabel.Location = new System.Drawing.Point(12, 33);
			this.periodLabel.Name = "PeriodLabel";
			this.periodLabel.Size = new System.Drawing.Size(104, 28);
			this.periodLabel.TabIndex = 1;
			this.periodLabel.Text = "Kỳ kế toán";
			this.periodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.periodLabel.TextStringID = 519;
			this.browserToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tbarSearchControl,
				this.separator,
				this.browserToolStripButton
			});
			this.browserToolStrip.Location = new System.Drawing.Point(0, 0);
			this.browserToolStrip.Name = "BrowserToolStrip";
			this.browserToolStrip.Size = new System.Drawing.Size(1006, 25);
			this.browserToolStrip.TabIndex = 2;
			this.browserToolStrip.Text = "BrowserToolStrip";
			this.tbarSearchControl.Name = "TbarSearchControl";
			this.tbarSearchControl.Size = new System.Drawing.Size(100, 25);
			this.tbarSearchControl.Text = "TbarSearch";
			this.tbarSearchControl.ToolTipText = "Nhập dữ liệu tìm kiếm";
			this.separator.Name = "Separator";
			this.separator.Size = new System.Drawing.Size(6, 25);
			this.browserToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.browserToolStripButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("BrowserToolStripButton.Image");
			this.browserToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.browserToolStripButton.Name = "BrowserToolStripButton";
			this.browserToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.browserToolStripButton.Text = "BrowserToolStripButton";
			this.browserToolStripButton.ToolTipText = "Hiển thị danh sách dữ liệu";
			this.browserToolStripButton.Click += new System.EventHandler(this.BrowserToolStripButton_Click);
			this.tbPeriodMonth.AllowNegative = false;
			this.tbPeriodMonth.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.tbPeriodMonth.Location = new System.Drawing.Point(122, 37);
			this.tbPeriodMonth.Name = "TbPeriodMonth";
			this.tbPeriodMonth.NumericPrecision = 2;
			this.tbPeriodMonth.NumericScaleOnFocus = 0;
			this.tbPeriodMonth.NumericScaleOnLostFocus = 0;
			this.tbPeriodMonth.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.tbPeriodMonth.OldValue = null;
			this.tbPeriodMonth.Size = new System.Drawing.Size(29, 20);
			this.tbPeriodMonth.TabIndex = 0;
			this.tbPeriodMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPeriodMonth.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.None;
			this.tbPeriodMonth.Value = componentResourceManager.GetObject("TbPeriodMonth.Value");
			this.tbPeriodMonth.ZeroIsValid = false;
			this.tbPeriodYear.AllowNegative = false;
			this.tbPeriodYear.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.tbPeriodYear.Location = new System.Drawing.Point(157, 37);
			this.tbPeriodYear.Name = "TbPeriodYear";
			this.tbPeriodYear.NumericPrecision = 4;
			this.tbPeriodYear.NumericScaleOnFocus = 0;
			this.tbPeriodYear.NumericScaleOnLostFocus = 0;
			this.tbPeriodYear.NumericValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.tbPeriodYear.OldValue = null;
			this.tbPeriodYear.Size = new System.Drawing.Size(60, 20);
			this.tbPeriodYear.TabIndex = 1;
			this.tbPeriodYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPeriodYear.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.None;
			this.tbPeriodYear.Value = componentResourceManager.GetObject("TbPeriodYear.Value");
			this.tbPeriodYear.ZeroIsValid = false;
			this.generateBtn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.generateBtn.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.generateBtn.Location = new System.Drawing.Point(370, 27);
			this.generateBtn.Name = "GenerateBtn";
			this.generateBtn.Size = new System.Drawing.Size(120, 41);
			this.generateBtn.TabIndex = 2;
			this.generateBtn.Text = "Tạo phân bổ";
			this.generateBtn.TextDoubleRows = true;
			this.generateBtn.TextStringID = 520;
			this.generateBtn.UseVisualStyleBackColor = true;
			this.generateBtn.Click += new System.EventHandler(this.GenerateBtn_Click);
			this.recalculateBtn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.recalculateBtn.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.recalculateBtn.Location = new System.Drawing.Point(496, 27);
			this.recalculateBtn.Name = "RecalculateBtn";
			this.recalculateBtn.Size = new System.Drawing.Size(120, 41);
			this.recalculateBtn.TabIndex = 3;
			this.recalculateBtn.Text = "Tính lại";
			this.recalculateBtn.TextDoubleRows = true;
			this.recalculateBtn.TextStringID = 521;
			this.recalculateBtn.UseVisualStyleBackColor = true;
			this.recalculateBtn.Click += new System.EventHandler(this.RecalculateBtn_Click);
			this.saveBtn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.saveBtn.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.saveBtn.Location = new System.Drawing.Point(622, 27);
			this.saveBtn.Name = "SaveBtn";
			this.saveBtn.Size = new System.Drawing.Size(120, 41);
			this.saveBtn.TabIndex = 4;
			this.saveBtn.Text = "Cất";
			this.saveBtn.TextDoubleRows = true;
			this.saveBtn.TextStringID = 515;
			this.saveBtn.UseVisualStyleBackColor = true;
			this.saveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
			this.deleteBtn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.deleteBtn.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.deleteBtn.Location = new System.Drawing.Point(748, 27);
			this.deleteBtn.Name = "DeleteBtn";
			this.deleteBtn.Size = new System.Drawing.Size(120, 41);
			this.deleteBtn.TabIndex = 5;
			this.deleteBtn.Text = "Xoá";
			this.deleteBtn.TextDoubleRows = true;
			this.deleteBtn.TextStringID = 735;
			this.deleteBtn.UseVisualStyleBackColor = true;
			this.deleteBtn.Click += new System.EventHandler(this.DeleteBtn_Click);
			this.generateVouchersBtn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.generateVouchersBtn.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.generateVouchersBtn.Location = new System.Drawing.Point(874, 27);
			this.generateVouchersBtn.Name = "GenerateVouchers";
			this.generateVouchersBtn.Size = new System.Drawing.Size(120, 41);
			this.generateVouchersBtn.TabIndex = 6;
			this.generateVouchersBtn.Text = "Sinh chứng từ";
			this.generateVouchersBtn.TextDoubleRows = true;
			this.generateVouchersBtn.TextStringID = 523;
			this.generateVouchersBtn.UseVisualStyleBackColor = true;
			this.generateVouchersBtn.Click += new System.EventHandler(this.GenerateVouchersBtn_Click);
			base.ClientSize = new System.Drawing.Size(1006, 688);
			base.Controls.Add(this.generateVouchersBtn);
			base.Controls.Add(this.deleteBtn);
			base.Controls.Add(this.saveBtn);
			base.Controls.Add(this.recalculateBtn);
			base.Controls.Add(this.generateBtn);
			base.Controls.Add(this.tbPeriodYear);
			base.Controls.Add(this.tbPeriodMonth);
			base.Controls.Add(this.browserToolStrip);
			base.Controls.Add(this.periodLabel);
			base.Controls.Add(this.gridDataBrowser);
			this.MinimumSize = new System.Drawing.Size(1022, 726);
			base.Name = "FormFACalculate";
			this.Text = "Phân bổ CCDC";
			this.TextStringID = 1516;
			base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			base.Controls.SetChildIndex(this.gridDataBrowser, 0);
			base.Controls.SetChildIndex(this.periodLabel, 0);
			base.Controls.SetChildIndex(this.browserToolStrip, 0);
			base.Controls.SetChildIndex(this.tbPeriodMonth, 0);
			base.Controls.SetChildIndex(this.tbPeriodYear, 0);
			base.Controls.SetChildIndex(this.generateBtn, 0);
			base.Controls.SetChildIndex(this.recalculateBtn, 0);
			base.Controls.SetChildIndex(this.saveBtn, 0);
			base.Controls.SetChildIndex(this.deleteBtn, 0);
			base.Controls.SetChildIndex(this.generateVouchersBtn, 0);
			((System.ComponentModel.ISupportInitialize)this.gridDataBrowser).EndInit();
			this.browserToolStrip.ResumeLayout(false);
			this.browserToolStrip.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
