/*
 * Shows a document's master amounts in three columns and spreads edited totals across the detail
 * rows. The constructor copies each master amount into a read-only NT box (ForeignPrice format), a
 * read-only TT box and an editable QD box, and binds the grid to the detail table's _REF columns.
 * It also hides grid columns and locks QD boxes for features the parameters switch off. The Calc
 * button runs Cal, which rescales each group's detail values by QD/TT and then sets TT to QD.
 * Accept or Ctrl+Enter sets CheckAccepted before closing, and the caller reads it afterwards;
 * Cancel only closes.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

#endregion

namespace RALNOBEX.Invoices
{
	public class FormCTBHEditVND : FormControl
	{
		/// <summary>
		/// Set only by the Accept button and Ctrl+Enter, never reset, so it stays false when the
		/// form is closed any other way.
		/// </summary>
		private bool mv_blCheckAccepted;
		/// <summary>
		/// The master row passed to the constructor; Cal reads its GTTTT_REF but never writes to
		/// it.
		/// </summary>
		private DataRow mv_dr_Master;
		/// <summary>
		/// The caller's detail table, which is also the grid's data source, so Cal's writes show in
		/// the grid at once and change the caller's rows in place.
		/// </summary>
		private DataTable mv_dt_Detail;
		private IContainer components;
		private BtnControl btn_Cancel;
		private BtnControl btn_Accept;
		private TextNumeric tn_ChiPhiBien_NT;
		private TextNumeric tn_ThanhTien_NT;
		private LabelControl lbl_ChiPhiBien;
		private LabelControl lbl_ThanhTien;
		private GBoxControl gbx_Numbers;
		private TextNumeric tn_ThanhTien_QD;
		private TextNumeric tn_ThanhTien_TT;
		private TextNumeric tn_ChiPhiBien_QD;
		private TextNumeric tn_ChiPhiBien_TT;
		private LabelControl lbl_TyGia_QD2;
		private TextControl tc_TyGia_QD;
		private TextControl tc_TyGia_TT;
		private TextNumeric tn_ChietKhau_QD;
		private TextNumeric tn_ChietKhau_TT;
		private TextNumeric tn_ChietKhau_NT;
		private TextNumeric tn_TongThanhToan_QD;
		private TextNumeric tn_TongThanhToan_TT;
		private TextNumeric tn_TongThanhToan_NT;
		private LabelControl lbl_ChietKhau;
		private LabelControl lbl_TongThanhToan;
		private GridControl dataGridControl2;
		private BtnControl btn_Calc;
		private TextNumeric txt_THUDo_QD;
		private TextNumeric txt_THUDo_TT;
		private TextNumeric txt_THUDo_NT;
		private LabelControl lbl_THUDo;
		private TextNumeric tn_ThueGTGT_QD;
		private TextNumeric tn_ThueGTGT_TT;
		private TextNumeric tn_ThueGTGT_NT;
		private LabelControl lbl_ThueGTGT;
		private DataGridViewTextBoxColumn ds_TA_VTHH;
		private NumericColumn ds_ThanhTien;
		private NumericColumn ds_ChiPhiBien;
		private NumericColumn ds_ChietKhau;
		private NumericColumn ds_ThueGTGT;
		private NumericColumn ds_TongThanhToan;
		private NumericColumn ds_ThueTieuThuDB;

		public FormCTBHEditVND(
			EZInvoiceLib po_EZInvoiceParameters
			, DataRow po_MasterRow
			, DataTable po_DetailTable
			, string ps_Ma_Tte
		)
		{
			InitializeComponent();

			// The window title gets the currency code appended to the looked-up caption.
			this.Text = EZInstance.GetTextString(407) + @" - " + ps_Ma_Tte;

			tc_TyGia_QD.Text = EZInstance.GetTextString(409, true);
			tc_TyGia_TT.Text = EZInstance.GetTextString(410, true);

			this.drMaster = po_MasterRow;
			this.dtDetail = po_DetailTable;

			// TT and QD both load the same _REF value, so each group starts with TT equal to QD,
			// and Cal leaves it untouched until the user edits its QD box.
			tn_ThanhTien_NT.Value = po_MasterRow["GTBL"];
			tn_ThanhTien_TT.Value = po_MasterRow["GTBL_REF"];
			tn_ThanhTien_QD.Value = po_MasterRow["GTBL_REF"];
			tn_ChiPhiBien_NT.Value = po_MasterRow["TXA2"];
			tn_ChiPhiBien_TT.Value = po_MasterRow["TXA2_REF"];
			tn_ChiPhiBien_QD.Value = po_MasterRow["TXA2_REF"];
			tn_ChietKhau_NT.Value = po_MasterRow["TXA"];
			tn_ChietKhau_TT.Value = po_MasterRow["TXA_REF"];
			tn_ChietKhau_QD.Value = po_MasterRow["TXA_REF"];
			tn_ThueGTGT_NT.Value = po_MasterRow["GTGT"];
			tn_ThueGTGT_TT.Value = po_MasterRow["GTGT_REF"];
			tn_ThueGTGT_QD.Value = po_MasterRow["GTGT_REF"];
			// The payment total boxes show TGTTT minus GTTTT. Cal adds master GTTTT_REF back
			// before scaling. The (decimal) casts throw if either column holds DBNull.
			tn_TongThanhToan_NT.Value = (decimal)po_MasterRow["TGTTT"] - (decimal)po_MasterRow["GTTTT"];
			tn_TongThanhToan_TT.Value = (decimal)po_MasterRow["TGTTT_REF"] - (decimal)po_MasterRow["GTTTT_REF"];
			tn_TongThanhToan_QD.Value = (decimal)po_MasterRow["TGTTT_REF"] - (decimal)po_MasterRow["GTTTT_REF"];

			txt_THUDo_NT.Value = po_MasterRow["TXN"];
			txt_THUDo_TT.Value = po_MasterRow["TXN_REF"];
			txt_THUDo_QD.Value = po_MasterRow["TXN_REF"];

			BindingSource bs_Detail = new BindingSource();
			bs_Detail.DataSource = po_DetailTable;
			// With AutoGenerateColumns off, only the designer columns appear, each bound by its
			// DataPropertyName to a _REF column.
			dataGridControl2.AutoGenerateColumns = false;
			dataGridControl2.DataSource = bs_Detail;

			// Columns are hidden by index, so the indexes depend on the AddRange order in
			// InitializeComponent. Index 5, the payment total column, is never hidden. Making a QD
			// box read-only keeps it equal to TT, so Cal skips that group.
			if (!po_EZInvoiceParameters.AllowExpensesControl)
			{
				dataGridControl2.Columns[2].Visible = false;
				tn_ChiPhiBien_QD.ReadOnly = true;
			}

			if (!po_EZInvoiceParameters.AllowDiscountAndCommission)
			{
				dataGridControl2.Columns[3].Visible = false;
				tn_ChietKhau_QD.ReadOnly = true;
			}

			if (!po_EZInvoiceParameters.AllowImportTax)
			{
				dataGridControl2.Columns[4].Visible = false;
				tn_ThueGTGT_QD.ReadOnly = true;
			}

			if (!po_EZInvoiceParameters.AllowSpecialTax)
			{
				dataGridControl2.Columns[6].Visible = false;
				txt_THUDo_QD.ReadOnly = true;
			}

			this.ds_TA_VTHH.HeaderText = EZInstance.GetTextString(333, true);
			this.ds_ThanhTien.HeaderText = EZInstance.GetTextString(353, true);
			this.ds_ChiPhiBien.HeaderText = EZInstance.GetTextString(338, true);
			this.ds_ChietKhau.HeaderText = EZInstance.GetTextString(354, true);
			this.ds_TongThanhToan.HeaderText = EZInstance.GetTextString(374, true);
			this.ds_ThueGTGT.HeaderText = EZInstance.GetTextString(370, true);
			this.ds_ThueTieuThuDB.HeaderText = EZInstance.GetTextString(372, true);
		}

		public bool CheckAccepted
		{
			get { return this.mv_blCheckAccepted; }
			set { this.mv_blCheckAccepted = value; }
		}

		private DataRow drMaster
		{
			get { return this.mv_dr_Master; }
			set { this.mv_dr_Master = value; }
		}

		private DataTable dtDetail
		{
			get { return this.mv_dt_Detail; }
			set { this.mv_dt_Detail = value; }
		}

		/// <summary>
		/// Runs the same proportional scaling, one block after another, for six groups: GTBL_REF,
		/// TXA2_REF, TXA_REF, GTGT_REF, GTTTT_REF and TXN_REF. Each group compares its TT box with
		/// its QD box and skips the group when they match or when TT is zero. Nothing on the master
		/// row changes, and Accept does not call this method, so the detail rows change only when
		/// the user presses Calc.
		/// </summary>
		private void Cal()
		{
			decimal ld_total;
			decimal ld_max;
			object lb_max;

			ld_total = 0;
			ld_max = 0;
			lb_max = null;

			decimal ld_TongTien_TT = this.tn_ThanhTien_TT.NumericValue;
			decimal ld_Tong = this.tn_ThanhTien_QD.NumericValue;

			// The TT != 0 test also guards the division below. Skipping equal totals means a
			// second Calc with no new edits changes nothing, because TT is set to QD at the end of
			// each block.
			if (ld_TongTien_TT != 0 && ld_TongTien_TT != ld_Tong)
			{
				foreach (DataRow ldr_Row in this.dtDetail.Rows)
				{
					// Deleted rows are skipped because reading their fields would throw, and they
					// must not get a share of the total.
					if (ldr_Row.RowState != DataRowState.Deleted)
					{
						// Each row gets its share rounded to LCAmountDecimals. Example with 0
						// decimals: rows 100, 100 and 100 with TT 300 and QD 301 each become
						// 100.333, which rounds to 100, so the sum is 300.
						ldr_Row["GTBL_REF"] = decimal.Round((decimal)ldr_Row["GTBL_REF"] * ld_Tong / ld_TongTien_TT, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
						ld_total += (decimal)ldr_Row["GTBL_REF"];

						// The strict > keeps the first row with the largest value. Only its
						// TA_VTHH key is kept, and that key is used to find the row again.
						if ((decimal)ldr_Row["GTBL_REF"] > ld_max)
						{
							ld_max = (decimal)ldr_Row["GTBL_REF"];
							lb_max = ldr_Row["TA_VTHH"];
						}
					}
				}

				// Rounding can leave the sum off the target. In the example above, the remainder
				// of 1 goes to the first row, which becomes 101, so the rows add up to exactly
				// 301.
				if (ld_total != ld_Tong)
				{
					foreach (DataRow ldr_Row in this.dtDetail.Rows)
					{
						// The search matches on the TA_VTHH value. If several rows share that key,
						// the first non-deleted one in table order gets the remainder, even when
						// it is not the largest.
						if (ldr_Row.RowState != DataRowState.Deleted && Equals(ldr_Row["TA_VTHH"], lb_max))
						{
							ldr_Row["GTBL_REF"] = decimal.Round((decimal)ldr_Row["GTBL_REF"] + ld_Tong - ld_total, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							break;
						}
					}
				}
				// Setting TT to QD records that the detail rows now match this total.
				this.tn_ThanhTien_TT.Value = this.tn_ThanhTien_QD.NumericValue;
			}

			// The running total, the maximum and its key are reset so that each group's remainder
			// is worked out only from its own rows.
			ld_total = 0;
			ld_max = 0;
			lb_max = null;

			ld_TongTien_TT = this.tn_ChiPhiBien_TT.NumericValue;
			ld_Tong = this.tn_ChiPhiBien_QD.NumericValue;

			if (ld_TongTien_TT != 0 && ld_TongTien_TT != ld_Tong)
			{
				foreach (DataRow ldr_Row in this.dtDetail.Rows)
				{
					if (ldr_Row.RowState != DataRowState.Deleted)
					{
						ldr_Row["TXA2_REF"] = decimal.Round((decimal)ldr_Row["TXA2_REF"] * ld_Tong / ld_TongTien_TT, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
						ld_total += (decimal)ldr_Row["TXA2_REF"];

						if ((decimal)ldr_Row["TXA2_REF"] > ld_max)
						{
							ld_max = (decimal)ldr_Row["TXA2_REF"];
							lb_max = ldr_Row["TA_VTHH"];
						}
					}
				}

				if (ld_total != ld_Tong)
				{
					foreach (DataRow ldr_Row in this.dtDetail.Rows)
					{
						if (ldr_Row.RowState != DataRowState.Deleted && Equals(ldr_Row["TA_VTHH"], lb_max))
						{
							ldr_Row["TXA2_REF"] = decimal.Round((decimal)ldr_Row["TXA2_REF"] + ld_Tong - ld_total, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							break;
						}
					}
				}
				this.tn_ChiPhiBien_TT.Value = this.tn_ChiPhiBien_QD.NumericValue;
			}

			ld_total = 0;
			ld_max = 0;
			lb_max = null;

			ld_TongTien_TT = this.tn_ChietKhau_TT.NumericValue;
			ld_Tong = this.tn_ChietKhau_QD.NumericValue;

			if (ld_TongTien_TT != 0 && ld_TongTien_TT != ld_Tong)
			{
				foreach (DataRow ldr_Row in this.dtDetail.Rows)
				{
					if (ldr_Row.RowState != DataRowState.Deleted)
					{
						ldr_Row["TXA_REF"] = decimal.Round((decimal)ldr_Row["TXA_REF"] * ld_Tong / ld_TongTien_TT, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
						ld_total += (decimal)ldr_Row["TXA_REF"];

						if ((decimal)ldr_Row["TXA_REF"] > ld_max)
						{
							ld_max = (decimal)ldr_Row["TXA_REF"];
							lb_max = ldr_Row["TA_VTHH"];
						}
					}
				}

				if (ld_total != ld_Tong)
				{
					foreach (DataRow ldr_Row in this.dtDetail.Rows)
					{
						if (ldr_Row.RowState != DataRowState.Deleted && Equals(ldr_Row["TA_VTHH"], lb_max))
						{
							ldr_Row["TXA_REF"] = decimal.Round((decimal)ldr_Row["TXA_REF"] + ld_Tong - ld_total, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							break;
						}
					}
				}
				this.tn_ChietKhau_TT.Value = this.tn_ChietKhau_QD.NumericValue;
			}

			ld_total = 0;
			ld_max = 0;
			lb_max = null;

			ld_TongTien_TT = this.tn_ThueGTGT_TT.NumericValue;
			ld_Tong = this.tn_ThueGTGT_QD.NumericValue;

			if (ld_TongTien_TT != 0 && ld_TongTien_TT != ld_Tong)
			{
				foreach (DataRow ldr_Row in this.dtDetail.Rows)
				{
					if (ldr_Row.RowState != DataRowState.Deleted)
					{
						ldr_Row["GTGT_REF"] = decimal.Round((decimal)ldr_Row["GTGT_REF"] * ld_Tong / ld_TongTien_TT, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
						ld_total += (decimal)ldr_Row["GTGT_REF"];

						if ((decimal)ldr_Row["GTGT_REF"] > ld_max)
						{
							ld_max = (decimal)ldr_Row["GTGT_REF"];
							lb_max = ldr_Row["TA_VTHH"];
						}
					}
				}

				if (ld_total != ld_Tong)
				{
					foreach (DataRow ldr_Row in this.dtDetail.Rows)
					{
						if (ldr_Row.RowState != DataRowState.Deleted && Equals(ldr_Row["TA_VTHH"], lb_max))
						{
							ldr_Row["GTGT_REF"] = decimal.Round((decimal)ldr_Row["GTGT_REF"] + ld_Tong - ld_total, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							break;
						}
					}
				}
				this.tn_ThueGTGT_TT.Value = this.tn_ThueGTGT_QD.NumericValue;
			}

			ld_total = 0;
			ld_max = 0;
			lb_max = null;

			// The master GTTTT_REF is added to both sides so that the ratio compares full totals,
			// the same as the detail GTTTT_REF values. Example: TT 900 and QD 990 with GTTTT_REF
			// 100 scale every row by 1090/1000.
			ld_TongTien_TT = this.tn_TongThanhToan_TT.NumericValue + (decimal)this.drMaster["GTTTT_REF"];
			ld_Tong = this.tn_TongThanhToan_QD.NumericValue + (decimal)this.drMaster["GTTTT_REF"];

			if (ld_TongTien_TT != 0 && ld_TongTien_TT != ld_Tong)
			{
				foreach (DataRow ldr_Row in this.dtDetail.Rows)
				{
					if (ldr_Row.RowState != DataRowState.Deleted)
					{
						ldr_Row["GTTTT_REF"] = decimal.Round((decimal)ldr_Row["GTTTT_REF"] * ld_Tong / ld_TongTien_TT, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
						ld_total += (decimal)ldr_Row["GTTTT_REF"];

						if ((decimal)ldr_Row["GTTTT_REF"] > ld_max)
						{
							ld_max = (decimal)ldr_Row["GTTTT_REF"];
							lb_max = ldr_Row["TA_VTHH"];
						}
					}
				}

				if (ld_total != ld_Tong)
				{
					foreach (DataRow ldr_Row in this.dtDetail.Rows)
					{
						if (ldr_Row.RowState != DataRowState.Deleted && Equals(ldr_Row["TA_VTHH"], lb_max))
						{
							ldr_Row["GTTTT_REF"] = decimal.Round((decimal)ldr_Row["GTTTT_REF"] + ld_Tong - ld_total, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							break;
						}
					}
				}
				this.tn_TongThanhToan_TT.Value = this.tn_TongThanhToan_QD.NumericValue;
			}

			ld_total = 0;
			ld_max = 0;
			lb_max = null;

			ld_TongTien_TT = this.txt_THUDo_TT.NumericValue;
			ld_Tong = this.txt_THUDo_QD.NumericValue;

			if (ld_TongTien_TT != 0 && ld_TongTien_TT != ld_Tong)
			{
				foreach (DataRow ldr_Row in this.dtDetail.Rows)
				{
					if (ldr_Row.RowState != DataRowState.Deleted)
					{
						ldr_Row["TXN_REF"] = decimal.Round((decimal)ldr_Row["TXN_REF"] * ld_Tong / ld_TongTien_TT, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
						ld_total += (decimal)ldr_Row["TXN_REF"];

						if ((decimal)ldr_Row["TXN_REF"] > ld_max)
						{
							ld_max = (decimal)ldr_Row["TXN_REF"];
							lb_max = ldr_Row["TA_VTHH"];
						}
					}
				}

				if (ld_total != ld_Tong)
				{
					foreach (DataRow ldr_Row in this.dtDetail.Rows)
					{
						if (ldr_Row.RowState != DataRowState.Deleted && Equals(ldr_Row["TA_VTHH"], lb_max))
						{
							ldr_Row["TXN_REF"] = decimal.Round((decimal)ldr_Row["TXN_REF"] + ld_Tong - ld_total, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							break;
						}
					}
				}
				this.txt_THUDo_TT.Value = this.txt_THUDo_QD.NumericValue;
			}
		}

		/// <summary>
		/// This is the only place Cal runs, so QD edits reach the detail table only after this
		/// click.
		/// </summary>
		private void btn_Calc_Click(object ps, EventArgs evt)
		{
			this.Cal();
		}

		/// <summary>
		/// Sets the flag before Close so the caller can read it once the form has closed.
		/// </summary>
		private void btn_Accept_Click(object ps, EventArgs evt)
		{
			this.CheckAccepted = true;
			this.Close();
		}

		private void btn_Cancel_Click(object ps, EventArgs evt)
		{
			this.Close();
		}

		/// <summary>
		/// Ctrl+Enter works like Accept from any focused control. The key is still passed to the
		/// base handler after the form closes.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.Enter))
			{
				this.CheckAccepted = true;
				this.Close();
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Disposes the designer's component container, if one was created, before the base form
		/// disposes itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid's column order set here fixes the indexes the constructor uses to hide columns.
		/// The header texts are replaced in the constructor by text-table lookups.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHEditVND));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btn_Cancel = new RALNOBEX.Controls.BtnControl();
			this.btn_Accept = new RALNOBEX.Controls.BtnControl();
			this.tn_ChiPhiBien_NT = new RALNOBEX.Controls.TextNumeric();
			this.tn_ThanhTien_NT = new RALNOBEX.Controls.TextNumeric();
			this.lbl_ChiPhiBien = new RALNOBEX.Controls.LabelControl();
			this.lbl_ThanhTien = new RALNOBEX.Controls.LabelControl();
			this.gbx_Numbers = new RALNOBEX.Controls.GBoxControl();
			this.tn_ChietKhau_QD = new RALNOBEX.Controls.TextNumeric();
			this.tn_ThanhTien_QD = new RALNOBEX.Controls.TextNumeric();
			this.tn_ChietKhau_TT = new RALNOBEX.Controls.TextNumeric();
			this.tn_ThanhTien_TT = new RALNOBEX.Controls.TextNumeric();
			this.tn_ChietKhau_NT = new RALNOBEX.Controls.TextNumeric();
			this.tn_TongThanhToan_QD = new RALNOBEX.Controls.TextNumeric();
			this.tn_TongThanhToan_TT = new RALNOBEX.Controls.TextNumeric();
			this.tn_ChiPhiBien_QD = new RALNOBEX.Controls.TextNumeric();
			this.tn_TongThanhToan_NT = new RALNOBEX.Controls.TextNumeric();
			this.tn_ChiPhiBien_TT = new RALNOBEX.Controls.TextNumeric();
			this.tc_TyGia_QD = new RALNOBEX.Controls.TextControl();
			this.tc_TyGia_TT = new RALNOBEX.Controls.TextControl();
			this.lbl_TyGia_QD2 = new RALNOBEX.Controls.LabelControl();
			this.lbl_ChietKhau = new RALNOBEX.Controls.LabelControl();
			this.lbl_TongThanhToan = new RALNOBEX.Controls.LabelControl();
			this.dataGridControl2 = new RALNOBEX.Controls.GridControl();
			this.btn_Calc = new RALNOBEX.Controls.BtnControl();
			this.txt_THUDo_NT = new RALNOBEX.Controls.TextNumeric();
			this.txt_THUDo_TT = new RALNOBEX.Controls.TextNumeric();
			this.txt_THUDo_QD = new RALNOBEX.Controls.TextNumeric();
			this.lbl_THUDo = new RALNOBEX.Controls.LabelControl();
			this.tn_ThueGTGT_NT = new RALNOBEX.Controls.TextNumeric();
			this.tn_ThueGTGT_TT = new RALNOBEX.Controls.TextNumeric();
			this.tn_ThueGTGT_QD = new RALNOBEX.Controls.TextNumeric();
			this.lbl_ThueGTGT = new RALNOBEX.Controls.LabelControl();
			this.ds_TA_VTHH = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ds_ThanhTien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.ds_ChiPhiBien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.ds_ChietKhau = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.ds_ThueGTGT = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.ds_TongThanhToan = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.ds_ThueTieuThuDB = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.gbx_Numbers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridControl2)).BeginInit();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btn_Cancel.Location = new System.Drawing.Point(545, 423);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(120, 23);
			this.btn_Cancel.TabIndex = 4;
			this.btn_Cancel.Text = "Hủy bỏ";
			this.btn_Cancel.TextStringID = 274;
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Accept
			// 
			this.btn_Accept.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_Accept.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btn_Accept.Location = new System.Drawing.Point(419, 423);
			this.btn_Accept.Name = "btn_Accept";
			this.btn_Accept.Size = new System.Drawing.Size(120, 23);
			this.btn_Accept.TabIndex = 3;
			this.btn_Accept.Text = "Đồng ý";
			this.btn_Accept.TextStringID = 275;
			this.btn_Accept.UseVisualStyleBackColor = true;
			this.btn_Accept.Click += new System.EventHandler(this.btn_Accept_Click);
			// 
			// tn_ChiPhiBien_NT
			// 
			this.tn_ChiPhiBien_NT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ChiPhiBien_NT.Location = new System.Drawing.Point(6, 59);
			this.tn_ChiPhiBien_NT.Name = "tn_ChiPhiBien_NT";
			this.tn_ChiPhiBien_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ChiPhiBien_NT.OldValue = null;
			this.tn_ChiPhiBien_NT.ReadOnly = true;
			this.tn_ChiPhiBien_NT.Size = new System.Drawing.Size(120, 20);
			this.tn_ChiPhiBien_NT.TabIndex = 3;
			this.tn_ChiPhiBien_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ChiPhiBien_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.tn_ChiPhiBien_NT.Value = resources.GetObject("tn_ChiPhiBien_NT.Value");
			// 
			// tn_ThanhTien_NT
			// 
			this.tn_ThanhTien_NT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ThanhTien_NT.Location = new System.Drawing.Point(6, 26);
			this.tn_ThanhTien_NT.Name = "tn_ThanhTien_NT";
			this.tn_ThanhTien_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ThanhTien_NT.OldValue = null;
			this.tn_ThanhTien_NT.ReadOnly = true;
			this.tn_ThanhTien_NT.Size = new System.Drawing.Size(120, 20);
			this.tn_ThanhTien_NT.TabIndex = 0;
			this.tn_ThanhTien_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ThanhTien_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.tn_ThanhTien_NT.Value = resources.GetObject("tn_ThanhTien_NT.Value");
			// 
			// lbl_ChiPhiBien
			// 
			this.lbl_ChiPhiBien.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lbl_ChiPhiBien.Location = new System.Drawing.Point(12, 72);
			this.lbl_ChiPhiBien.Name = "lbl_ChiPhiBien";
			this.lbl_ChiPhiBien.Size = new System.Drawing.Size(75, 28);
			this.lbl_ChiPhiBien.TabIndex = 40;
			this.lbl_ChiPhiBien.Text = "TTNB";
			this.lbl_ChiPhiBien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_ChiPhiBien.TextStringID = 338;
			// 
			// lbl_ThanhTien
			// 
			this.lbl_ThanhTien.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lbl_ThanhTien.Location = new System.Drawing.Point(12, 39);
			this.lbl_ThanhTien.Name = "lbl_ThanhTien";
			this.lbl_ThanhTien.Size = new System.Drawing.Size(75, 28);
			this.lbl_ThanhTien.TabIndex = 36;
			this.lbl_ThanhTien.Text = "BC2";
			this.lbl_ThanhTien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_ThanhTien.TextStringID = 353;
			// 
			// gbx_Numbers
			// 
			this.gbx_Numbers.Controls.Add(this.tn_ChietKhau_QD);
			this.gbx_Numbers.Controls.Add(this.tn_ThanhTien_QD);
			this.gbx_Numbers.Controls.Add(this.tn_ChietKhau_TT);
			this.gbx_Numbers.Controls.Add(this.tn_ThanhTien_TT);
			this.gbx_Numbers.Controls.Add(this.tn_ChietKhau_NT);
			this.gbx_Numbers.Controls.Add(this.tn_ThanhTien_NT);
			this.gbx_Numbers.Controls.Add(this.txt_THUDo_QD);
			this.gbx_Numbers.Controls.Add(this.tn_ThueGTGT_QD);
			this.gbx_Numbers.Controls.Add(this.tn_TongThanhToan_QD);
			this.gbx_Numbers.Controls.Add(this.txt_THUDo_TT);
			this.gbx_Numbers.Controls.Add(this.tn_ThueGTGT_TT);
			this.gbx_Numbers.Controls.Add(this.tn_TongThanhToan_TT);
			this.gbx_Numbers.Controls.Add(this.tn_ChiPhiBien_QD);
			this.gbx_Numbers.Controls.Add(this.txt_THUDo_NT);
			this.gbx_Numbers.Controls.Add(this.tn_ThueGTGT_NT);
			this.gbx_Numbers.Controls.Add(this.tn_TongThanhToan_NT);
			this.gbx_Numbers.Controls.Add(this.tn_ChiPhiBien_TT);
			this.gbx_Numbers.Controls.Add(this.tn_ChiPhiBien_NT);
			this.gbx_Numbers.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gbx_Numbers.Location = new System.Drawing.Point(87, 17);
			this.gbx_Numbers.Name = "gbx_Numbers";
			this.gbx_Numbers.Size = new System.Drawing.Size(376, 221);
			this.gbx_Numbers.TabIndex = 0;
			this.gbx_Numbers.TabStop = false;
			this.gbx_Numbers.Text = "Thông tin giá bán";
			this.gbx_Numbers.TextStringID = 408;
			// 
			// tn_ChietKhau_QD
			// 
			this.tn_ChietKhau_QD.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ChietKhau_QD.Location = new System.Drawing.Point(250, 92);
			this.tn_ChietKhau_QD.Name = "tn_ChietKhau_QD";
			this.tn_ChietKhau_QD.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ChietKhau_QD.OldValue = null;
			this.tn_ChietKhau_QD.Size = new System.Drawing.Size(120, 20);
			this.tn_ChietKhau_QD.TabIndex = 8;
			this.tn_ChietKhau_QD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ChietKhau_QD.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tn_ChietKhau_QD.Value = resources.GetObject("tn_ChietKhau_QD.Value");
			// 
			// tn_ThanhTien_QD
			// 
			this.tn_ThanhTien_QD.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ThanhTien_QD.Location = new System.Drawing.Point(250, 26);
			this.tn_ThanhTien_QD.Name = "tn_ThanhTien_QD";
			this.tn_ThanhTien_QD.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ThanhTien_QD.OldValue = null;
			this.tn_ThanhTien_QD.Size = new System.Drawing.Size(120, 20);
			this.tn_ThanhTien_QD.TabIndex = 2;
			this.tn_ThanhTien_QD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ThanhTien_QD.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tn_ThanhTien_QD.Value = resources.GetObject("tn_ThanhTien_QD.Value");
			// 
			// tn_ChietKhau_TT
			// 
			this.tn_ChietKhau_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ChietKhau_TT.Location = new System.Drawing.Point(128, 92);
			this.tn_ChietKhau_TT.Name = "tn_ChietKhau_TT";
			this.tn_ChietKhau_TT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ChietKhau_TT.OldValue = null;
			this.tn_ChietKhau_TT.ReadOnly = true;
			this.tn_ChietKhau_TT.Size = new System.Drawing.Size(120, 20);
			this.tn_ChietKhau_TT.TabIndex = 7;
			this.tn_ChietKhau_TT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ChietKhau_TT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tn_ChietKhau_TT.Value = resources.GetObject("tn_ChietKhau_TT.Value");
			// 
			// tn_ThanhTien_TT
			// 
			this.tn_ThanhTien_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ThanhTien_TT.Location = new System.Drawing.Point(128, 26);
			this.tn_ThanhTien_TT.Name = "tn_ThanhTien_TT";
			this.tn_ThanhTien_TT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ThanhTien_TT.OldValue = null;
			this.tn_ThanhTien_TT.ReadOnly = true;
			this.tn_ThanhTien_TT.Size = new System.Drawing.Size(120, 20);
			this.tn_ThanhTien_TT.TabIndex = 1;
			this.tn_ThanhTien_TT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ThanhTien_TT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tn_ThanhTien_TT.Value = resources.GetObject("tn_ThanhTien_TT.Value");
			// 
			// tn_ChietKhau_NT
			// 
			this.tn_ChietKhau_NT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ChietKhau_NT.Location = new System.Drawing.Point(6, 92);
			this.tn_ChietKhau_NT.Name = "tn_ChietKhau_NT";
			this.tn_ChietKhau_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ChietKhau_NT.OldValue = null;
			this.tn_ChietKhau_NT.ReadOnly = true;
			this.tn_ChietKhau_NT.Size = new System.Drawing.Size(120, 20);
			this.tn_ChietKhau_NT.TabIndex = 6;
			this.tn_ChietKhau_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ChietKhau_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.tn_ChietKhau_NT.Value = resources.GetObject("tn_ChietKhau_NT.Value");
			// 
			// tn_TongThanhToan_QD
			// 
			this.tn_TongThanhToan_QD.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_TongThanhToan_QD.Location = new System.Drawing.Point(250, 158);
			this.tn_TongThanhToan_QD.Name = "tn_TongThanhToan_QD";
			this.tn_TongThanhToan_QD.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_TongThanhToan_QD.OldValue = null;
			this.tn_TongThanhToan_QD.Size = new System.Drawing.Size(120, 20);
			this.tn_TongThanhToan_QD.TabIndex = 14;
			this.tn_TongThanhToan_QD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_TongThanhToan_QD.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tn_TongThanhToan_QD.Value = resources.GetObject("tn_TongThanhToan_QD.Value");
			// 
			// tn_TongThanhToan_TT
			// 
			this.tn_TongThanhToan_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_TongThanhToan_TT.Location = new System.Drawing.Point(128, 158);
			this.tn_TongThanhToan_TT.Name = "tn_TongThanhToan_TT";
			this.tn_TongThanhToan_TT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_TongThanhToan_TT.OldValue = null;
			this.tn_TongThanhToan_TT.ReadOnly = true;
			this.tn_TongThanhToan_TT.Size = new System.Drawing.Size(120, 20);
			this.tn_TongThanhToan_TT.TabIndex = 13;
			this.tn_TongThanhToan_TT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_TongThanhToan_TT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tn_TongThanhToan_TT.Value = resources.GetObject("tn_TongThanhToan_TT.Value");
			// 
			// tn_ChiPhiBien_QD
			// 
			this.tn_ChiPhiBien_QD.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ChiPhiBien_QD.Location = new System.Drawing.Point(250, 59);
			this.tn_ChiPhiBien_QD.Name = "tn_ChiPhiBien_QD";
			this.tn_ChiPhiBien_QD.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ChiPhiBien_QD.OldValue = null;
			this.tn_ChiPhiBien_QD.Size = new System.Drawing.Size(120, 20);
			this.tn_ChiPhiBien_QD.TabIndex = 5;
			this.tn_ChiPhiBien_QD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ChiPhiBien_QD.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tn_ChiPhiBien_QD.Value = resources.GetObject("tn_ChiPhiBien_QD.Value");
			// 
			// tn_TongThanhToan_NT
			// 
			this.tn_TongThanhToan_NT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_TongThanhToan_NT.Location = new System.Drawing.Point(6, 158);
			this.tn_TongThanhToan_NT.Name = "tn_TongThanhToan_NT";
			this.tn_TongThanhToan_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_TongThanhToan_NT.OldValue = null;
			this.tn_TongThanhToan_NT.ReadOnly = true;
			this.tn_TongThanhToan_NT.Size = new System.Drawing.Size(120, 20);
			this.tn_TongThanhToan_NT.TabIndex = 12;
			this.tn_TongThanhToan_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_TongThanhToan_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.tn_TongThanhToan_NT.Value = resources.GetObject("tn_TongThanhToan_NT.Value");
			// 
			// tn_ChiPhiBien_TT
			// 
			this.tn_ChiPhiBien_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ChiPhiBien_TT.Location = new System.Drawing.Point(128, 59);
			this.tn_ChiPhiBien_TT.Name = "tn_ChiPhiBien_TT";
			this.tn_ChiPhiBien_TT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ChiPhiBien_TT.OldValue = null;
			this.tn_ChiPhiBien_TT.ReadOnly = true;
			this.tn_ChiPhiBien_TT.Size = new System.Drawing.Size(120, 20);
			this.tn_ChiPhiBien_TT.TabIndex = 4;
			this.tn_ChiPhiBien_TT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ChiPhiBien_TT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tn_ChiPhiBien_TT.Value = resources.GetObject("tn_ChiPhiBien_TT.Value");
			// 
			// tc_TyGia_QD
			// 
			this.tc_TyGia_QD.BackColor = System.Drawing.SystemColors.Control;
			this.tc_TyGia_QD.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tc_TyGia_QD.CheckTextSearched = false;
			this.tc_TyGia_QD.Enabled = false;
			this.tc_TyGia_QD.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tc_TyGia_QD.Location = new System.Drawing.Point(230, 10);
			this.tc_TyGia_QD.Multiline = true;
			this.tc_TyGia_QD.Name = "tc_TyGia_QD";
			this.tc_TyGia_QD.OldValue = null;
			this.tc_TyGia_QD.Size = new System.Drawing.Size(90, 29);
			this.tc_TyGia_QD.TabIndex = 15;
			this.tc_TyGia_QD.Text = "Theo giá trị hiện tại";
			this.tc_TyGia_QD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tc_TyGia_QD.UserTextLength = EZInstance.TextControlLength.None;
			this.tc_TyGia_QD.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.tc_TyGia_QD.Value = "Theo giá trị hiện tại";
			// 
			// tc_TyGia_TT
			// 
			this.tc_TyGia_TT.BackColor = System.Drawing.SystemColors.Control;
			this.tc_TyGia_TT.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tc_TyGia_TT.CheckTextSearched = false;
			this.tc_TyGia_TT.Enabled = false;
			this.tc_TyGia_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tc_TyGia_TT.Location = new System.Drawing.Point(352, 10);
			this.tc_TyGia_TT.Multiline = true;
			this.tc_TyGia_TT.Name = "tc_TyGia_TT";
			this.tc_TyGia_TT.OldValue = null;
			this.tc_TyGia_TT.Size = new System.Drawing.Size(90, 29);
			this.tc_TyGia_TT.TabIndex = 15;
			this.tc_TyGia_TT.Text = "Đã cho thêm";
			this.tc_TyGia_TT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tc_TyGia_TT.UserTextLength = EZInstance.TextControlLength.None;
			this.tc_TyGia_TT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.tc_TyGia_TT.Value = "Đã cho thêm";
			// 
			// lbl_TyGia_QD2
			// 
			this.lbl_TyGia_QD2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_TyGia_QD2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_TyGia_QD2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lbl_TyGia_QD2.Location = new System.Drawing.Point(12, 410);
			this.lbl_TyGia_QD2.Name = "lbl_TyGia_QD2";
			this.lbl_TyGia_QD2.Size = new System.Drawing.Size(653, 2);
			this.lbl_TyGia_QD2.TabIndex = 41;
			// 
			// lbl_ChietKhau
			// 
			this.lbl_ChietKhau.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lbl_ChietKhau.Location = new System.Drawing.Point(12, 105);
			this.lbl_ChietKhau.Name = "lbl_ChietKhau";
			this.lbl_ChietKhau.Size = new System.Drawing.Size(75, 28);
			this.lbl_ChietKhau.TabIndex = 36;
			this.lbl_ChietKhau.Text = "THU Đồ2";
			this.lbl_ChietKhau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_ChietKhau.TextStringID = 354;
			// 
			// lbl_TongThanhToan
			// 
			this.lbl_TongThanhToan.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lbl_TongThanhToan.Location = new System.Drawing.Point(12, 171);
			this.lbl_TongThanhToan.Name = "lbl_TongThanhToan";
			this.lbl_TongThanhToan.Size = new System.Drawing.Size(75, 28);
			this.lbl_TongThanhToan.TabIndex = 40;
			this.lbl_TongThanhToan.Text = "G_TTG";
			this.lbl_TongThanhToan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_TongThanhToan.TextStringID = 374;
			// 
			// dataGridControl2
			// 
			this.dataGridControl2.AllowUserToAddRows = false;
			this.dataGridControl2.AllowUserToDeleteRows = false;
			this.dataGridControl2.AllowUserToOrderColumns = true;
			this.dataGridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridControl2.CheckAutoSize = true;
			this.dataGridControl2.CheckColor = false;
			this.dataGridControl2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridControl2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ds_TA_VTHH,
            this.ds_ThanhTien,
            this.ds_ChiPhiBien,
            this.ds_ChietKhau,
            this.ds_ThueGTGT,
            this.ds_TongThanhToan,
            this.ds_ThueTieuThuDB});
			this.dataGridControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.dataGridControl2.IsParentBrowser = false;
			this.dataGridControl2.Location = new System.Drawing.Point(0, 244);
			this.dataGridControl2.Name = "dataGridControl2";
			this.dataGridControl2.Size = new System.Drawing.Size(677, 154);
			this.dataGridControl2.TabIndex = 2;
			// 
			// btn_Calc
			// 
			this.btn_Calc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btn_Calc.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btn_Calc.Location = new System.Drawing.Point(506, 116);
			this.btn_Calc.Name = "btn_Calc";
			this.btn_Calc.Size = new System.Drawing.Size(131, 23);
			this.btn_Calc.TabIndex = 1;
			this.btn_Calc.Text = "Tính lại chi tiết";
			this.btn_Calc.TextStringID = 1151;
			this.btn_Calc.UseVisualStyleBackColor = true;
			this.btn_Calc.Click += new System.EventHandler(this.btn_Calc_Click);
			// 
			// txt_THUDo_NT
			// 
			this.txt_THUDo_NT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_THUDo_NT.Location = new System.Drawing.Point(6, 191);
			this.txt_THUDo_NT.Name = "txt_THUDo_NT";
			this.txt_THUDo_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_THUDo_NT.OldValue = null;
			this.txt_THUDo_NT.ReadOnly = true;
			this.txt_THUDo_NT.Size = new System.Drawing.Size(120, 20);
			this.txt_THUDo_NT.TabIndex = 15;
			this.txt_THUDo_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_THUDo_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txt_THUDo_NT.Value = resources.GetObject("txt_THUDo_NT.Value");
			// 
			// txt_THUDo_TT
			// 
			this.txt_THUDo_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_THUDo_TT.Location = new System.Drawing.Point(128, 191);
			this.txt_THUDo_TT.Name = "txt_THUDo_TT";
			this.txt_THUDo_TT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_THUDo_TT.OldValue = null;
			this.txt_THUDo_TT.ReadOnly = true;
			this.txt_THUDo_TT.Size = new System.Drawing.Size(120, 20);
			this.txt_THUDo_TT.TabIndex = 16;
			this.txt_THUDo_TT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_THUDo_TT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txt_THUDo_TT.Value = resources.GetObject("txt_THUDo_TT.Value");
			// 
			// txt_THUDo_QD
			// 
			this.txt_THUDo_QD.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_THUDo_QD.Location = new System.Drawing.Point(250, 191);
			this.txt_THUDo_QD.Name = "txt_THUDo_QD";
			this.txt_THUDo_QD.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_THUDo_QD.OldValue = null;
			this.txt_THUDo_QD.Size = new System.Drawing.Size(120, 20);
			this.txt_THUDo_QD.TabIndex = 17;
			this.txt_THUDo_QD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_THUDo_QD.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txt_THUDo_QD.Value = resources.GetObject("txt_THUDo_QD.Value");
			// 
			// lbl_THUDo
			// 
			this.lbl_THUDo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lbl_THUDo.Location = new System.Drawing.Point(12, 204);
			this.lbl_THUDo.Name = "lbl_THUDo";
			this.lbl_THUDo.Size = new System.Drawing.Size(75, 28);
			this.lbl_THUDo.TabIndex = 40;
			this.lbl_THUDo.Text = "THU Đồ";
			this.lbl_THUDo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_THUDo.TextStringID = 372;
			// 
			// tn_ThueGTGT_NT
			// 
			this.tn_ThueGTGT_NT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ThueGTGT_NT.Location = new System.Drawing.Point(6, 125);
			this.tn_ThueGTGT_NT.Name = "tn_ThueGTGT_NT";
			this.tn_ThueGTGT_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ThueGTGT_NT.OldValue = null;
			this.tn_ThueGTGT_NT.ReadOnly = true;
			this.tn_ThueGTGT_NT.Size = new System.Drawing.Size(120, 20);
			this.tn_ThueGTGT_NT.TabIndex = 9;
			this.tn_ThueGTGT_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ThueGTGT_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.tn_ThueGTGT_NT.Value = resources.GetObject("tn_ThueGTGT_NT.Value");
			// 
			// tn_ThueGTGT_TT
			// 
			this.tn_ThueGTGT_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ThueGTGT_TT.Location = new System.Drawing.Point(128, 125);
			this.tn_ThueGTGT_TT.Name = "tn_ThueGTGT_TT";
			this.tn_ThueGTGT_TT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ThueGTGT_TT.OldValue = null;
			this.tn_ThueGTGT_TT.ReadOnly = true;
			this.tn_ThueGTGT_TT.Size = new System.Drawing.Size(120, 20);
			this.tn_ThueGTGT_TT.TabIndex = 10;
			this.tn_ThueGTGT_TT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ThueGTGT_TT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tn_ThueGTGT_TT.Value = resources.GetObject("tn_ThueGTGT_TT.Value");
			// 
			// tn_ThueGTGT_QD
			// 
			this.tn_ThueGTGT_QD.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tn_ThueGTGT_QD.Location = new System.Drawing.Point(250, 125);
			this.tn_ThueGTGT_QD.Name = "tn_ThueGTGT_QD";
			this.tn_ThueGTGT_QD.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tn_ThueGTGT_QD.OldValue = null;
			this.tn_ThueGTGT_QD.Size = new System.Drawing.Size(120, 20);
			this.tn_ThueGTGT_QD.TabIndex = 11;
			this.tn_ThueGTGT_QD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tn_ThueGTGT_QD.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tn_ThueGTGT_QD.Value = resources.GetObject("tn_ThueGTGT_QD.Value");
			// 
			// lbl_ThueGTGT
			// 
			this.lbl_ThueGTGT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lbl_ThueGTGT.Location = new System.Drawing.Point(12, 139);
			this.lbl_ThueGTGT.Name = "lbl_ThueGTGT";
			this.lbl_ThueGTGT.Size = new System.Drawing.Size(75, 28);
			this.lbl_ThueGTGT.TabIndex = 40;
			this.lbl_ThueGTGT.Text = "Gi_ChieuKhau";
			this.lbl_ThueGTGT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_ThueGTGT.TextStringID = 370;
			// 
			// ds_TA_VTHH
			// 
			this.ds_TA_VTHH.DataPropertyName = "TA_VTHH_Ten";
			this.ds_TA_VTHH.HeaderText = "Tên VTHH";
			this.ds_TA_VTHH.Name = "ds_TA_VTHH";
			this.ds_TA_VTHH.ReadOnly = true;
			this.ds_TA_VTHH.Width = 238;
			// 
			// ds_ThanhTien
			// 
			this.ds_ThanhTien.DataPropertyName = "GTBL_REF";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ds_ThanhTien.DefaultCellStyle = dataGridViewCellStyle4;
			this.ds_ThanhTien.HeaderText = "BC2";
			this.ds_ThanhTien.Name = "ds_ThanhTien";
			this.ds_ThanhTien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ds_ThanhTien.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.ds_ThanhTien.Width = 99;
			this.ds_ThanhTien.ZeroIsValid = true;
			// 
			// ds_ChiPhiBien
			// 
			this.ds_ChiPhiBien.DataPropertyName = "TXA2_REF";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ds_ChiPhiBien.DefaultCellStyle = dataGridViewCellStyle5;
			this.ds_ChiPhiBien.HeaderText = "TTNB";
			this.ds_ChiPhiBien.Name = "ds_ChiPhiBien";
			this.ds_ChiPhiBien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ds_ChiPhiBien.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.ds_ChiPhiBien.Width = 99;
			this.ds_ChiPhiBien.ZeroIsValid = true;
			// 
			// ds_ChietKhau
			// 
			this.ds_ChietKhau.DataPropertyName = "TXA_REF";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ds_ChietKhau.DefaultCellStyle = dataGridViewCellStyle6;
			this.ds_ChietKhau.HeaderText = "THU Đồ2";
			this.ds_ChietKhau.Name = "ds_ChietKhau";
			this.ds_ChietKhau.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ds_ChietKhau.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.ds_ChietKhau.Width = 99;
			this.ds_ChietKhau.ZeroIsValid = true;
			// 
			// ds_ThueGTGT
			// 
			this.ds_ThueGTGT.DataPropertyName = "GTGT_REF";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ds_ThueGTGT.DefaultCellStyle = dataGridViewCellStyle7;
			this.ds_ThueGTGT.HeaderText = "Gi_ChieuKhau";
			this.ds_ThueGTGT.Name = "ds_ThueGTGT";
			this.ds_ThueGTGT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ds_ThueGTGT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.ds_ThueGTGT.Width = 99;
			this.ds_ThueGTGT.ZeroIsValid = true;
			// 
			// ds_TongThanhToan
			// 
			this.ds_TongThanhToan.DataPropertyName = "GTTTT_REF";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ds_TongThanhToan.DefaultCellStyle = dataGridViewCellStyle8;
			this.ds_TongThanhToan.HeaderText = "G_TTG";
			this.ds_TongThanhToan.Name = "ds_TongThanhToan";
			this.ds_TongThanhToan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ds_TongThanhToan.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.ds_TongThanhToan.Width = 99;
			this.ds_TongThanhToan.ZeroIsValid = true;
			// 
			// ds_ThueTieuThuDB
			// 
			this.ds_ThueTieuThuDB.DataPropertyName = "TXN_REF";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ds_ThueTieuThuDB.DefaultCellStyle = dataGridViewCellStyle3;
			this.ds_ThueTieuThuDB.HeaderText = "THU Đồ";
			this.ds_ThueTieuThuDB.Name = "ds_ThueTieuThuDB";
			this.ds_ThueTieuThuDB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ds_ThueTieuThuDB.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.ds_ThueTieuThuDB.Width = 99;
			this.ds_ThueTieuThuDB.ZeroIsValid = true;
			// 
			// FormCTBHEditVND
			// 
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(677, 458);
			this.Controls.Add(this.btn_Calc);
			this.Controls.Add(this.dataGridControl2);
			this.Controls.Add(this.tc_TyGia_QD);
			this.Controls.Add(this.lbl_TyGia_QD2);
			this.Controls.Add(this.tc_TyGia_TT);
			this.Controls.Add(this.gbx_Numbers);
			this.Controls.Add(this.lbl_TongThanhToan);
			this.Controls.Add(this.lbl_ChiPhiBien);
			this.Controls.Add(this.lbl_ThueGTGT);
			this.Controls.Add(this.lbl_ChietKhau);
			this.Controls.Add(this.lbl_ThanhTien);
			this.Controls.Add(this.lbl_THUDo);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_Accept);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCTBHEditVND";
			this.Text = "Chi tiết giá bán";
			this.Controls.SetChildIndex(this.btn_Accept, 0);
			this.Controls.SetChildIndex(this.btn_Cancel, 0);
			this.Controls.SetChildIndex(this.lbl_THUDo, 0);
			this.Controls.SetChildIndex(this.lbl_ThanhTien, 0);
			this.Controls.SetChildIndex(this.lbl_ChietKhau, 0);
			this.Controls.SetChildIndex(this.lbl_ThueGTGT, 0);
			this.Controls.SetChildIndex(this.lbl_ChiPhiBien, 0);
			this.Controls.SetChildIndex(this.lbl_TongThanhToan, 0);
			this.Controls.SetChildIndex(this.gbx_Numbers, 0);
			this.Controls.SetChildIndex(this.tc_TyGia_TT, 0);
			this.Controls.SetChildIndex(this.lbl_TyGia_QD2, 0);
			this.Controls.SetChildIndex(this.tc_TyGia_QD, 0);
			this.Controls.SetChildIndex(this.dataGridControl2, 0);
			this.Controls.SetChildIndex(this.btn_Calc, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.gbx_Numbers.ResumeLayout(false);
			this.gbx_Numbers.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridControl2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
