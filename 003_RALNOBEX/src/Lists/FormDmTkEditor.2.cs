/*
 * Edits one row of a list table through a form whose fields map one-to-one onto nineteen columns
 * of that row. OnShow copies each column of LocalCurrentRow into its control, and OnSave writes
 * the same nineteen columns back under the same keys. OnSave validates first, then fills either a
 * new row or the current row. It persists the row through DmTkDataAccess.SaveRow and only then
 * adds the row to LocalTable and accepts changes. Any failed check or failed save returns false
 * and leaves the form open.
 */
#region UsingDirective

using System.Windows.Forms;
using System.Data;
using RALNOBEX.Controls;

#endregion UsingDirective

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Danh mục tài khoản kế toán
    /// </summary>
    public partial class FormDmTkEditor : Controls.FormListEditor
    {
        /// <summary>
        /// Khởi tạo dữ liệu
        /// </summary>
        public FormDmTkEditor()
        {
            // The titles are assigned after InitializeComponent, so these text-table entries
            // override the literal titles the designer sets.
            InitializeComponent();
            AddTitleText = RALNOBEX.EZInstance.GetTextString(1198); //"Thêm tài khoản kế toán";
            EditTitleText = RALNOBEX.EZInstance.GetTextString(1199); //"Chỉnh sửa tài khoản kế toán";
        }

        /// <summary>
        /// Gán giá trị trước khi hiển thị
        /// </summary>
        public override void OnShow()
        {
            // Each control receives the column that OnSave writes back from it, in the same order,
            // so an unchanged form saves the row's values unchanged.
            txtMa_Tk.Value = LocalCurrentRow[StringDecryptor.Get(-2038261083)];
            txtTen_Tk.Value = LocalCurrentRow[StringDecryptor.Get(-2038266403)];
            txtTen_Tke.Value = LocalCurrentRow[StringDecryptor.Get(-2038266422)];
            txtTinh_Chat.Value = LocalCurrentRow[StringDecryptor.Get(-2038421516)];
            txtMa_Tk_Nt.Value = LocalCurrentRow[StringDecryptor.Get(-2038421536)];
            txtSo_Du_No.Value = LocalCurrentRow[StringDecryptor.Get(-2038421540)];
            txtSo_Du_No_Dn.Value = LocalCurrentRow[StringDecryptor.Get(-2038421560)];
            txtLoai_Tk_Ktoan.Value = LocalCurrentRow[StringDecryptor.Get(-2038421564)];
            txtLa_Tk_Ngoai_Bang.Value = LocalCurrentRow[StringDecryptor.Get(-2038219258)];
            txtTk_Vcht.Value = LocalCurrentRow[StringDecryptor.Get(-2038234429)];
            txtTk_Qlkh.Value = LocalCurrentRow[StringDecryptor.Get(-2038421968)];
            txtTinh_Chat_Tscd.Value = LocalCurrentRow[StringDecryptor.Get(-2038421972)];
            txtTk_Cn_Nt.Value = LocalCurrentRow[StringDecryptor.Get(-2038421992)];
            txtCap.Value = LocalCurrentRow[StringDecryptor.Get(-2038220698)];
            txtMa_Tk_Cha.Value = LocalCurrentRow[StringDecryptor.Get(-2038421996)];
            txtTen_Tk_Cha.Value = LocalCurrentRow[StringDecryptor.Get(-2038422016)];
            txtMa_Loai1.Value = LocalCurrentRow[StringDecryptor.Get(-2038291571)];
            txtMa_Loai2.Value = LocalCurrentRow[StringDecryptor.Get(-2038291460)];
            txtMa_Loai3.Value = LocalCurrentRow[StringDecryptor.Get(-2038291477)];

            // Base handling runs only after all nineteen controls hold the row's values.
            base.OnShow();
        }

        /// <summary>
        /// Kiểm tra dữ liệu và cất vào CSDL
        /// </summary>
        /// <returns></returns>
        public override bool OnSave()
        {
            // Code, name and English name are checked in that order on Text. The first empty one
            // shows its message and stops the save, so at most one message appears.
            if (string.IsNullOrEmpty(txtMa_Tk.Text))
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(132) //"Vui lòng nhập mã"
                                , RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtTen_Tk.Text))
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(133) //"Vui lòng nhập tên"
                                , RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtTen_Tke.Text))
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(134) //"Vui lòng nhập tên tiếng anh"
                                , RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The parent-code check runs only when a parent code is entered. One row, looked up by
            // primary key, is dropped from the usage table before the count. Rows.Find needs the
            // returned table to have a primary key. If the table holds only that row, the save
            // continues; any other row opens FormCheckDeleted and blocks it.
            if (!string.IsNullOrEmpty(txtMa_Tk_Cha.Text))
            {
                //Kiểm tra xem sửa có lỗi quan hệ chưa
                DataTable dt = NorvaVel.NorvaVel.CheckInUsed(LocalFieldName, txtMa_Tk_Cha.Text);
                DataRow dr = dt.Rows.Find(StringDecryptor.Get(-2038272382));
                if (dr != null)
                {
                    dt.Rows.Remove(dr);
                }
                if (dt.Rows.Count != 0)
                {
                    RALNOBEX.SystemForms.FormCheckDeleted frm = new RALNOBEX.SystemForms.FormCheckDeleted();
                    frm.LocalTable = dt;
                    frm.ShowDialog();
                    return false;
                }
            }

            DataRow row;
            // A new entry gets a detached row from LocalTable, while an edit writes straight into
            // LocalCurrentRow. If the save then fails, an edit still keeps the form's values in
            // that row.
            if (NewChecked)
            {
                row = LocalTable.NewRow();
            }
            else
            {
                row = LocalCurrentRow;
            }

            row[StringDecryptor.Get(-2038261083)] = txtMa_Tk.Value;
            row[StringDecryptor.Get(-2038266403)] = txtTen_Tk.Value;
            row[StringDecryptor.Get(-2038266422)] = txtTen_Tke.Value;
            row[StringDecryptor.Get(-2038421516)] = txtTinh_Chat.Value;
            row[StringDecryptor.Get(-2038421536)] = txtMa_Tk_Nt.Value;
            row[StringDecryptor.Get(-2038421540)] = txtSo_Du_No.Value;
            row[StringDecryptor.Get(-2038421560)] = txtSo_Du_No_Dn.Value;
            row[StringDecryptor.Get(-2038421564)] = txtLoai_Tk_Ktoan.Value;
            row[StringDecryptor.Get(-2038219258)] = txtLa_Tk_Ngoai_Bang.Value;
            row[StringDecryptor.Get(-2038234429)] = txtTk_Vcht.Value;
            row[StringDecryptor.Get(-2038421968)] = txtTk_Qlkh.Value;
            row[StringDecryptor.Get(-2038421972)] = txtTinh_Chat_Tscd.Value;
            row[StringDecryptor.Get(-2038421992)] = txtTk_Cn_Nt.Value;
            row[StringDecryptor.Get(-2038220698)] = txtCap.Value;
            row[StringDecryptor.Get(-2038421996)] = txtMa_Tk_Cha.Value;
            row[StringDecryptor.Get(-2038422016)] = txtTen_Tk_Cha.Value;
            row[StringDecryptor.Get(-2038291571)] = txtMa_Loai1.Value;
            row[StringDecryptor.Get(-2038291460)] = txtMa_Loai2.Value;
            row[StringDecryptor.Get(-2038291477)] = txtMa_Loai3.Value;

            NorvaVel.DmTkDataAccess dm = new NorvaVel.DmTkDataAccess();
            // When ShowMessage returns true for the SaveRow result, the save counts as failed. A
            // new row is then never added to LocalTable.
            if (ShowMessage(row, dm.SaveRow(NewChecked, row)))
            {
                return false;
            }

            if (NewChecked)
            {
                // The new row joins LocalTable only after SaveRow has succeeded.
                LocalTable.Rows.Add(row);
            }

            LocalCurrentRow = row;
            // AcceptChanges marks the table's rows as unchanged, so the in-memory edits now match
            // what was saved.
            LocalTable.AcceptChanges();
            txtMa_Tk.Focus();
            // The base result decides the final outcome once this form's own steps have all
            // passed.
            return base.OnSave();
        }
    }
}
