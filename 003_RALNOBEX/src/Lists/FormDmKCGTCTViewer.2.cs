/*
 * A Windows Forms dialog that loads a table of accounts and their amounts, lets the user set an
 * allocation for each row, and saves it. The allocation can be entered as a percent or as an
 * amount. The four-argument constructor loads the table into m_dtbData through m_dmPBCT and binds
 * it to the grid. The grid handlers keep each row's Percent and ForeignAmount consistent with its
 * Amount, and Calc refreshes the two totals. Confirming, by button or Ctrl+Enter, first checks
 * that UserDefined2 falls within the enterprise date range. It then saves the table and creates an
 * invoice from the rows whose allocated amount is not zero.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls.ChildGridControls;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
	public class FormDmKCGTCTViewer : FormControl
	{
		#region Class Methods
		/// <summary>
		/// The table shared by loading, cell editing, totals and saving; it stays null under the
		/// parameterless constructor until btnDoing reloads it.
		/// </summary>
		private DataTable m_dtbData;
		private NorvaVel.DmPBCTDataAccess m_dmPBCT = new NorvaVel.DmPBCTDataAccess();
		private System.ComponentModel.IContainer components = null;
		private TextNumeric textNumeric1;
		private LabelControl labelControl1;
		private TextNumeric textNumeric2;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private BtnControl btnUpdate;
		private BtnControl btnClose;
		private GridDetail gdvData;
		private BtnControl btnDoing;
		private DataGridViewTextBoxColumn Tk;
		private DataGridViewTextBoxColumn TenTk;
		private NumericColumn TyLePB;
		private NumericColumn SoTien;
		private NumericColumn LGIAMN;

		public FormDmKCGTCTViewer()
		{
			InitializeComponent();
			SetGridDetailHeader();
		}
		/// <summary>
		/// UserDefined2 must hold a DateTime. UserDefined4 must be a DataRow with ApprovedType,
		/// VoucherCode, VoucherID, SubsidiaryID and SubsidiaryIDLP columns, because later methods
		/// cast and index them directly.
		/// </summary>
		public FormDmKCGTCTViewer(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
		{
			InitializeComponent();
			SetGridDetailHeader();
			this.UserDefined1 = poUserDefined1;
			this.UserDefined2 = poUserDefined2;
			this.UserDefined3 = poUserDefined3;
			this.UserDefined4 = poUserDefined4;
			ShowBrowser();
		}
		private void SetGridDetailHeader()
		{
			Tk.HeaderText = EZInstance.GetTextString(954, false) + @"/" + EZInstance.GetTextString(644, true);
			TenTk.HeaderText = EZInstance.GetTextString(954, false) + @"/" + EZInstance.GetTextString(1184, true);
			SoTien.HeaderText = EZInstance.GetTextString(338, true);
			TyLePB.HeaderText = EZInstance.GetTextString(1075, true);
			LGIAMN.HeaderText = EZInstance.GetTextString(553, true);
		}
		private object m_UserDefined1 = null;
		private object m_UserDefined2 = null;
		private object m_UserDefined3 = null;
		private object m_UserDefined4 = null;
		public object UserDefined1
		{
			get
			{
				return m_UserDefined1;
			}
			set
			{
				m_UserDefined1 = value;
			}
		}
		public object UserDefined2
		{
			get
			{
				return m_UserDefined2;
			}
			set
			{
				m_UserDefined2 = value;
			}
		}
		public object UserDefined3
		{
			get
			{
				return m_UserDefined3;
			}
			set
			{
				m_UserDefined3 = value;
			}
		}
		public object UserDefined4
		{
			get
			{
				return m_UserDefined4;
			}
			set
			{
				m_UserDefined4 = value;
			}
		}
		/// <summary>
		/// Replaces m_dtbData with a fresh binding each time, so earlier grid edits are discarded;
		/// the two totals come back through the ref arguments.
		/// </summary>
		private void ShowBrowser()
		{
			object objAmount = 0;
			object objForeignAmount = 0;
			m_dtbData = m_dmPBCT.GetTablePB(EZInstance.Subsidiary, UserDefined1, UserDefined2, ((DataRow)UserDefined4)["ApprovedType"], ref objAmount, ref objForeignAmount);
			gdvData.DataSource = new BindingSource(m_dtbData, m_dtbData.TableName);
			textNumeric2.Value = objAmount;
			textNumeric1.Value = objForeignAmount;
		}
		/// <summary>
		/// Same flow as ShowBrowser, but the table and totals come from PhanBo_GTCT instead of
		/// GetTablePB.
		/// </summary>
		private void ShowBrowserPB_GTCT()
		{
			object objAmount = 0;
			object objForeignAmount = 0;
			m_dtbData = m_dmPBCT.PhanBo_GTCT(EZInstance.Subsidiary, UserDefined1, UserDefined2, ((DataRow)UserDefined4)["ApprovedType"], ref objAmount, ref objForeignAmount);
			gdvData.DataSource = new BindingSource(m_dtbData, m_dtbData.TableName);
			textNumeric2.Value = objAmount;
			textNumeric1.Value = objForeignAmount;
		}
		/// <summary>
		/// Refuses to save when nothing is loaded or the table is empty. Otherwise it saves the
		/// table and then creates the invoice, passing PostDefault as 1 or 0.
		/// </summary>
		private void SaveData()
		{
			if ((m_dtbData == null) || (m_dtbData.Rows.Count == 0))
			{
				MessageBox.Show(EZInstance.GetTextString(95), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			m_dmPBCT.SaveTablePB(EZInstance.Subsidiary, UserDefined1, UserDefined2, ((DataRow)UserDefined4)["ApprovedType"], m_dtbData);
			m_dmPBCT.CreateInvoice(EZInstance.Subsidiary, UserDefined2, ((DataRow)UserDefined4)["VoucherCode"], ((DataRow)UserDefined4)["VoucherID"],
				EZInstance.DefaultCurrency,
				EZInstance.UserName,
				EZInstance.PostDefault ? 1 : 0,
				EZInstance.LockDefault,
				GetTableCQDT());
		}
		/// <summary>
		/// Builds one invoice line per row with a nonzero ForeignAmount, copying that row's Acc and
		/// amount; Acc1 and Acc2 both take the same value from Cong_So_Tt.
		/// </summary>
		private DataTable GetTableCQDT()
		{
			DataTable dtbCQDT = new DataTable();
			DataColumn dc = new DataColumn("Acc1", typeof(string));
			dtbCQDT.Columns.Add(dc);
			dc = new DataColumn("Acc2", typeof(string));
			dtbCQDT.Columns.Add(dc);
			dc = new DataColumn("SubsidiaryIDPA", typeof(string));
			dtbCQDT.Columns.Add(dc);
			dc = new DataColumn("SubsidiaryIDLP", typeof(string));
			dtbCQDT.Columns.Add(dc);
			dc = new DataColumn("ConvertedAmount", typeof(decimal));
			dtbCQDT.Columns.Add(dc);
			dc = new DataColumn("Acc", typeof(string));
			dtbCQDT.Columns.Add(dc);

			DataRow drNew;
			foreach (DataRow dr in m_dtbData.Rows)
			{
				// Rows with a zero allocation are skipped, so an all-zero table yields an empty
				// result.
				if ((decimal)dr["ForeignAmount"] == 0) continue;
				drNew = dtbCQDT.NewRow();
				drNew["Acc1"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
				drNew["Acc2"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
				drNew["SubsidiaryIDPA"] = ((DataRow)UserDefined4)["SubsidiaryID"];
				drNew["SubsidiaryIDLP"] = ((DataRow)UserDefined4)["SubsidiaryIDLP"]; ;
				drNew["Acc"] = dr["Acc"];
				drNew["ConvertedAmount"] = dr["ForeignAmount"];
				dtbCQDT.Rows.Add(drNew);
			}

			return dtbCQDT;
		}
		/// <summary>
		/// Recomputes both totals from every row: textNumeric2 gets the sum of Amount, textNumeric1
		/// the sum of ForeignAmount.
		/// </summary>
		private void Calc()
		{
			decimal Amount = 0;
			decimal LocalAmount = 0;

			foreach (DataRow dr in m_dtbData.Rows)
			{
				Amount += (decimal)dr["Amount"];
				LocalAmount += (decimal)dr["ForeignAmount"];
			}
			textNumeric2.Value = Amount;
			textNumeric1.Value = LocalAmount;
		}

		private void gdvData_CellBottomLeftLeave(object sender, EventArgs e)
		{
			gdvData.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
		}
		/// <summary>
		/// On the last row, leaving the right edge moves focus to btnUpdate; otherwise it wraps to
		/// the first cell of the next row.
		/// </summary>
		private void gdvData_CellRightLeave(object sender, EventArgs e)
		{
			if (gdvData.Rows.Count - 1 == gdvData.CurrentRow.Index)
			{
				btnUpdate.Focus();
				return;
			}
			gdvData.UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
		}
		/// <summary>
		/// Column 3 is Percent and column 4 is ForeignAmount, following the column order set in
		/// InitializeComponent; the first three columns are read-only.
		/// </summary>
		private void gdvData_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (e.ColumnIndex < 3) return;

			DataRow dr = ((DataRowView)gdvData.CurrentRow.DataBoundItem).Row;
			
			if (e.ColumnIndex == 3)
			{
				if (gdvData.CurrentCell.IsInEditMode)
				{
					// The typed value is written into the row before the check, so the range test
					// and CellEndEdit both see it; an empty entry counts as 0.
					dr["Percent"] = Convert.ToDecimal(string.IsNullOrEmpty(e.FormattedValue.ToString()) ? "0" : e.FormattedValue);
				}
				if (((decimal)dr["Percent"] > 100) || ((decimal)dr["Percent"] < 0))
				{
					MessageBox.Show(EZInstance.GetTextString(96), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					// Cancelling and clearing CheckMovable keeps the user in the cell until the
					// percent is within 0 to 100.
					e.Cancel = true;
					((gdvData.CurrentCell as NumericCell)).CheckMovable = false;
					return;
				}
				e.Cancel = false;
				((gdvData.CurrentCell as NumericCell)).CheckMovable = true;
			}
			else if (e.ColumnIndex == 4)
			{
				if (gdvData.CurrentCell.IsInEditMode)
				{
					dr["ForeignAmount"] = Convert.ToDecimal(string.IsNullOrEmpty(e.FormattedValue.ToString()) ? "0" : e.FormattedValue);
				}

				// The allocated amount must lie between 0 and the row's Amount; the message shows
				// Amount formatted with LCAmountDecimals.
				if ((decimal)dr["ForeignAmount"] > (decimal)dr["Amount"] || ((decimal)dr["ForeignAmount"] < 0))
				{
					MessageBox.Show(EZInstance.GetTextString(97) + @" " +
						EZInstance.GetTextString(98) + @" " + ((decimal)dr["Amount"]).ToString(@"N" + EZInstance.LCAmountDecimals.ToString()) + @". ",
						EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					e.Cancel = true;
					((gdvData.CurrentCell as NumericCell)).CheckMovable = false;
					return;
				}
				e.Cancel = false;
				((gdvData.CurrentCell as NumericCell)).CheckMovable = true;
			}
		}
		/// <summary>
		/// After one field is edited, the other is derived from Amount and Calc refreshes the
		/// totals.
		/// </summary>
		private void gdvData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 3) return;

			DataRow dr = ((DataRowView)gdvData.CurrentRow.DataBoundItem).Row;

			if (e.ColumnIndex == 3)
			{
				// Example: Amount 1,000,000 at 25 percent gives 250,000, rounded away from zero to
				// LCAmountDecimals.
				dr["ForeignAmount"] = decimal.Round((decimal)dr["Amount"] * (decimal)dr["Percent"] / 100, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
			}
			else if (e.ColumnIndex == 4)
			{
				// Example: 300 of 1,200 gives 25 percent; a zero Amount yields 0 rather than
				// dividing by zero.
				dr["Percent"] = (decimal)dr["Amount"] == 0 ? 0 : decimal.Round((decimal)dr["ForeignAmount"] / (decimal)dr["Amount"] * 100, EZInstance.PercentDecimals);
			}
			Calc();
		}
		/// <summary>
		/// Recomputes the allocation through PhanBo_GTCT, but only when the date in UserDefined2 is
		/// within the enterprise range.
		/// </summary>
		private void btnDoing_Click(object sender, EventArgs e)
		{
			if (((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise) || ((DateTime)UserDefined2 > EZInstance.EndingDateOfEnterprise))
			{
				MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			ShowBrowserPB_GTCT();
		}
		/// <summary>
		/// Saves and closes only after the same date-range check used by btnDoing.
		/// </summary>
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			if (((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise) || ((DateTime)UserDefined2 > EZInstance.EndingDateOfEnterprise))
			{
				MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			SaveData();
			Close();
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}


		#endregion

		#region Class Events

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			/// Ctrl Enter
			if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
			{
				if (((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise) || ((DateTime)UserDefined2 > EZInstance.EndingDateOfEnterprise))
				{
					MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				// The grid edit, and then the binding source, are committed first so that a
				// pending cell value reaches m_dtbData before SaveData. If the grid rejects the
				// edit, nothing is saved.
				if (!gdvData.EndEdit())
					return false;
				var bs = gdvData.DataSource as BindingSource;
				if (bs != null)
					bs.EndEdit();
				SaveData();
				Close();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The order of the columns added here fixes the indexes 3 and 4 that the cell handlers
		/// depend on.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKCGTCTViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textNumeric1 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textNumeric2 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.btnUpdate = new RALNOBEX.Controls.BtnControl();
            this.btnClose = new RALNOBEX.Controls.BtnControl();
            this.gdvData = new RALNOBEX.Controls.GridDetail();
            this.btnDoing = new RALNOBEX.Controls.BtnControl();
            this.Tk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenTk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoTien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TyLePB = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.LGIAMN = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gdvData)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Verdana", 8.25F);
            // 
            // textNumeric1
            // 
            this.textNumeric1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textNumeric1.BackColor = System.Drawing.Color.White;
            this.textNumeric1.Enabled = false;
            this.textNumeric1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.textNumeric1.ForeColor = System.Drawing.Color.Black;
            this.textNumeric1.Location = new System.Drawing.Point(664, 457);
            this.textNumeric1.Name = "textNumeric1";
            this.textNumeric1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric1.OldValue = null;
            this.textNumeric1.Size = new System.Drawing.Size(120, 20);
            this.textNumeric1.TabIndex = 106;
            this.textNumeric1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric1.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumeric1.Value = resources.GetObject("textNumeric1.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(580, 453);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 28);
            this.labelControl1.TabIndex = 109;
            this.labelControl1.Text = "Tổng cộng";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 549;
            // 
            // textNumeric2
            // 
            this.textNumeric2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textNumeric2.BackColor = System.Drawing.Color.White;
            this.textNumeric2.Enabled = false;
            this.textNumeric2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.textNumeric2.ForeColor = System.Drawing.Color.Black;
            this.textNumeric2.Location = new System.Drawing.Point(92, 457);
            this.textNumeric2.Name = "textNumeric2";
            this.textNumeric2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric2.OldValue = null;
            this.textNumeric2.Size = new System.Drawing.Size(120, 20);
            this.textNumeric2.TabIndex = 105;
            this.textNumeric2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumeric2.Value = resources.GetObject("textNumeric2.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(0, 485);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(796, 2);
            this.labelControl2.TabIndex = 110;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 453);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(78, 28);
            this.labelControl3.TabIndex = 111;
            this.labelControl3.Text = "Thành tiền";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 1073;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnUpdate.Location = new System.Drawing.Point(524, 499);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(127, 23);
            this.btnUpdate.TabIndex = 107;
            this.btnUpdate.Text = "Xác nhận";
            this.btnUpdate.TextStringID = 275;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(657, 499);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(127, 23);
            this.btnClose.TabIndex = 108;
            this.btnClose.Text = "Đóng";
            this.btnClose.TextStringID = 274;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gdvData
            // 
            this.gdvData.AllowUserToAddRows = false;
            this.gdvData.AllowUserToDeleteRows = false;
            this.gdvData.CheckAutoSize = true;
            this.gdvData.CheckColor = false;
            this.gdvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gdvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tk,
            this.TenTk,
            this.SoTien,
            this.TyLePB,
            this.LGIAMN});
            this.gdvData.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.gdvData.IsParentBrowser = false;
            this.gdvData.Location = new System.Drawing.Point(0, 0);
            this.gdvData.Name = "gdvData";
            this.gdvData.Size = new System.Drawing.Size(794, 450);
            this.gdvData.TabIndex = 104;
            this.gdvData.CellRightLeaved += new System.EventHandler(this.gdvData_CellRightLeave);
            this.gdvData.CellBottomLeftLeaved += new System.EventHandler(this.gdvData_CellBottomLeftLeave);
            this.gdvData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gdvData_CellValidating);
            this.gdvData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvData_CellEndEdit);
            // 
            // btnDoing
            // 
            this.btnDoing.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnDoing.Location = new System.Drawing.Point(12, 499);
            this.btnDoing.Name = "btnDoing";
            this.btnDoing.Size = new System.Drawing.Size(127, 23);
            this.btnDoing.TabIndex = 107;
            this.btnDoing.Text = "Thực hiện";
            this.btnDoing.TextStringID = 1074;
            this.btnDoing.UseVisualStyleBackColor = true;
            this.btnDoing.Click += new System.EventHandler(this.btnDoing_Click);
            // 
            // Tk
            // 
            this.Tk.DataPropertyName = "Acc";
            this.Tk.HeaderText = "Tk/International";
            this.Tk.Name = "Tk";
            this.Tk.ReadOnly = true;
            this.Tk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Tk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // TenTk
            // 
            this.TenTk.DataPropertyName = "AccName";
            this.TenTk.HeaderText = "Account Name";
            this.TenTk.Name = "TenTk";
            this.TenTk.ReadOnly = true;
            this.TenTk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TenTk.Width = 321;
            // 
            // SoTien
            // 
            this.SoTien.DataPropertyName = "Amount";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SoTien.DefaultCellStyle = dataGridViewCellStyle1;
            this.SoTien.HeaderText = "Tổng chi phí";
            this.SoTien.Name = "SoTien";
            this.SoTien.ReadOnly = true;
            this.SoTien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SoTien.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.SoTien.Width = 120;
            // 
            // TyLePB
            // 
            this.TyLePB.AllowNegative = false;
            this.TyLePB.DataPropertyName = "Percent";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TyLePB.DefaultCellStyle = dataGridViewCellStyle2;
            this.TyLePB.HeaderText = "Tỷ lệ %";
            this.TyLePB.Name = "TyLePB";
            this.TyLePB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TyLePB.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.TyLePB.Width = 90;
            this.TyLePB.ZeroIsValid = true;
            // 
            // LGIAMN
            // 
            this.LGIAMN.DataPropertyName = "ForeignAmount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LGIAMN.DefaultCellStyle = dataGridViewCellStyle3;
            this.LGIAMN.HeaderText = "Giá trị phân bổ";
            this.LGIAMN.Name = "LGIAMN";
            this.LGIAMN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LGIAMN.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.LGIAMN.Width = 120;
            this.LGIAMN.ZeroIsValid = true;
            // 
            // FormDmKCGTCTViewer
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(796, 538);
            this.Controls.Add(this.textNumeric1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textNumeric2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnDoing);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gdvData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(802, 566);
            this.Name = "FormDmKCGTCTViewer";
            this.Text = "Phân bổ chi phí";
            this.TextStringID = 1072;
            this.Controls.SetChildIndex(this.gdvData, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnUpdate, 0);
            this.Controls.SetChildIndex(this.btnDoing, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textNumeric2, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textNumeric1, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gdvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
