/*
 * Edits one row of a list table. OnShow copies the row's columns into the controls, and OnReset
 * proposes a fresh code when a new entry is started. OnSave checks the required fields, writes
 * every control back to the same columns and passes the row to DmNxDataAccess. LocalCurrentRow and
 * LocalTable hold the data being edited, and NewChecked chooses between creating a row and
 * overwriting the current one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Lists
{
	public partial class FormDmNxEditor : Controls.FormListEditor
	{

		public FormDmNxEditor()
		{
			InitializeComponent();

			// Replaces the title texts set in InitializeComponent with the strings looked up
			// through EZInstance.
			this.AddTitleText = EZInstance.GetTextString(EZInstance.com_iTextString.THEM_NHOM_XUAT);
			this.EditTitleText = EZInstance.GetTextString(EZInstance.com_iTextString.SUA_NHOM_XUAT);
		}



		public override void OnShow()
		{
			// Each column key read here is the key OnSave writes to, so a field added to the form
			// needs a matching line in both methods.
			this.txtMa_Nx.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796327226)];
			this.txtTen_Nx.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796225403)];
			this.txtTen_Nx2.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796264054)];
			this.txtCt.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796264003)];
			this.txtInc.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796213414)];
			this.txtMa_Tk.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796315715)];
			this.txtTen_Tk.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796316299)];
			this.txtIsCt.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796327174)];
			this.txtMa_Tk_CL.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796213425)];
			this.txtTen_Tk_CL.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796264015)];
			this.txtSua_Tk.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796224077)];
			this.txtMa_Tk_BH.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796213380)];
			this.txtTen_Tk_BH.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796264029)];
			this.txtMa_Tk_NV.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796224089)];
			this.txtTen_Tk_NV.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796281552)];

			this.txtMa_Loai1.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796284275)];
			this.txtMa_Loai2.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796284228)];
			this.txtMa_Loai3.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796284241)];

			// The base OnShow runs only after every control has been filled.
			base.OnShow();

		}

		protected override void OnReset()
		{
			// Only for a new entry that has a current row: that row's code is passed to
			// NorvaVel.NewDictionaryCode together with 32, which equals txtMa_Nx.MaxLength.
			if (this.NewChecked)
			{
				if (this.LocalCurrentRow != null)
				{
					this.txtMa_Nx.Value = NorvaVel.NorvaVel.NewDictionaryCode(StringDecryptor.Get(-1796298587), StringDecryptor.Get(-1796264875), 32, this.LocalCurrentRow[StringDecryptor.Get(-1796327226)]);

				}
			}
			base.OnReset();
		}

		public override bool OnSave()
		{
			#region Kiểm tra dữ liệu đầu vào
			// The checks run in order and stop at the first one that fails, returning false before
			// any column is written.
			if (String.IsNullOrEmpty(this.txtMa_Nx.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(EZInstance.com_iTextString.BAN_NHAP_MA_NHOM_NH_NX), EZInstance.SoftwareName,
				MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (String.IsNullOrEmpty(this.txtTen_Nx.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(EZInstance.com_iTextString.BAN_NHAP_TEN_NHOM_NH_NX), EZInstance.SoftwareName,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}


			if (String.IsNullOrEmpty(this.txtCt.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(EZInstance.com_iTextString.BAN_NHAP_CT_BUT_TOAN), EZInstance.SoftwareName,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// The txtSua_Tk value compared here is the same one the designer gives it by default.
			// When it matches, txtMa_Tk_NV must not be empty.
			if (this.txtSua_Tk.Text == StringDecryptor.Get(-1796289685) && String.IsNullOrEmpty(this.txtMa_Tk_NV.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(EZInstance.com_iTextString.VUI_LONG_NHAP_MA_TAI_KHOAN_CHECKLIST), EZInstance.SoftwareName,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			#endregion

			DataRow rowUpdate;
			// A new row comes from LocalTable but is added only after the save succeeds. An edit
			// writes directly into LocalCurrentRow.
			if (this.NewChecked)
			{
				rowUpdate = this.LocalTable.NewRow();
			}
			else
			{
				rowUpdate = this.LocalCurrentRow;
			}

			rowUpdate[StringDecryptor.Get(-1796327226)] = this.txtMa_Nx.Value;
			rowUpdate[StringDecryptor.Get(-1796225403)] = this.txtTen_Nx.Value;
			rowUpdate[StringDecryptor.Get(-1796264054)] = this.txtTen_Nx2.Value;
			rowUpdate[StringDecryptor.Get(-1796264003)] = this.txtCt.Value;
			rowUpdate[StringDecryptor.Get(-1796213414)] = this.txtInc.Value;
			rowUpdate[StringDecryptor.Get(-1796315715)] = this.txtMa_Tk.Value;
			rowUpdate[StringDecryptor.Get(-1796316299)] = this.txtTen_Tk.Value;
			rowUpdate[StringDecryptor.Get(-1796327174)] = this.txtIsCt.Value;
			rowUpdate[StringDecryptor.Get(-1796213425)] = this.txtMa_Tk_CL.Value;
			rowUpdate[StringDecryptor.Get(-1796264015)] = this.txtTen_Tk_CL.Value;
			rowUpdate[StringDecryptor.Get(-1796224077)] = this.txtSua_Tk.Value;
			rowUpdate[StringDecryptor.Get(-1796213380)] = this.txtMa_Tk_BH.Value;
			rowUpdate[StringDecryptor.Get(-1796264029)] = this.txtTen_Tk_BH.Value;
			rowUpdate[StringDecryptor.Get(-1796224089)] = this.txtMa_Tk_NV.Value;
			rowUpdate[StringDecryptor.Get(-1796281552)] = this.txtTen_Tk_NV.Value;
			rowUpdate[StringDecryptor.Get(-1796284275)] = this.txtMa_Loai1.Value;
			rowUpdate[StringDecryptor.Get(-1796284228)] = this.txtMa_Loai2.Value;
			rowUpdate[StringDecryptor.Get(-1796284241)] = this.txtMa_Loai3.Value;

			DmNxDataAccess dataAccess = new DmNxDataAccess();
			// A true result from ShowMessage counts as a failed save: false is returned, the row
			// is not added and AcceptChanges is skipped.
			if (this.ShowMessage(rowUpdate, dataAccess.SaveRow(this.NewChecked, rowUpdate))) return false;



			if (this.NewChecked)
			{
				LocalTable.Rows.Add(rowUpdate);
			}

			this.LocalCurrentRow = rowUpdate;
			// Marks the rows as unchanged once the data access has saved them.
			this.LocalTable.AcceptChanges();
			this.txtMa_Nx.Focus();

			return base.OnSave();

		}


		private void txtCt_ButtonInTextboxMouseUp(object sender, MouseEventArgs e)
		{

			// The lister opens at the click point. Example: Top 100, txtCt.Top 131, e.Y 5, Height
			// 460 and a client height of 421 give 100 + 131 + 5 + 39 = 275.
			FormDmNxCtLister DmNxDoiTuongSearch = new FormDmNxCtLister(this.Top + txtCt.Top + e.Y - this.ClientRectangle.Height + this.Height,
				this.Left + txtCt.Left + e.X, null, StringDecryptor.Get(-1796264887),
				txtCt.Text);
			DmNxDoiTuongSearch.ShowDialog();
			// CtList replaces the text in txtCt once the dialog closes, however the dialog was
			// closed.
			txtCt.Text = DmNxDoiTuongSearch.CtList;
		}
	}
}
