/*
 * Edits one row of a report table: the constructor sets the localized titles, OnShow copies the
 * columns of LocalCurrentRow into the controls, and OnSave checks the input, writes the controls
 * back into a new or the current row and saves it through ReportDeclarationDataAccess.KQT01Save.
 * Only after that save is accepted is the row added to LocalTable, and the table's changes are
 * then accepted.
 */
using NorvaVel;
using RALNOBEX.Controls;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public partial class FormKQT01Editor : FormListEditor
    {
        public FormKQT01Editor()
        {
            InitializeComponent();

            // These string-table titles replace the fixed English titles that InitializeComponent
            // set just before.
            AddTitleText = EZInstance.GetTextString(1454);

            //Hiển thị tiêu đề của Form
            EditTitleText = EZInstance.GetTextString(1455);
        }

        /// <summary>
        /// Hiển thị OnShow
        /// </summary>
        public override void OnShow()
        {
            nuiSTT.Value = LocalCurrentRow["nSTT"]; //Col1
            txtMa.Value = LocalCurrentRow["sMa"]; //Col2
            txtTen.Value = LocalCurrentRow["sTen"]; //Col3
            txtTen_NN.Value = LocalCurrentRow["sTen_NN"]; //Col4
            txtGhi_Chu.Value = LocalCurrentRow["sGhi_Chu"]; //Col5
            txtMa_TT_KetQua.Value = LocalCurrentRow["sMa_TT_KetQua"]; //Col6
            txtTK_Thanh_Toan.Value = LocalCurrentRow["sTK_Thanh_Toan"]; //Col7
            txtTK_Chi_Phi.Value = LocalCurrentRow["sTK_Chi_Phi"]; //Col8
            txtTK_Doanh_Thu.Value = LocalCurrentRow["sTK_Doanh_Thu"]; //Col9
            nuiThu_Tu_Tong_Hop.Value = LocalCurrentRow["nThu_Tu_Tong_Hop"]; //Col10
            // The three boolean columns must hold real booleans here, because a DBNull value would
            // make this cast throw.
            chkTieu_Muc.Checked = (bool)LocalCurrentRow["bTieu_Muc"]; //Col11
            chkLaNhom.Checked = (bool)LocalCurrentRow["bLaNhom"]; //Col12
            txtNguon_NS.Value = LocalCurrentRow["nNguon_NS"]; //Col13
            txtJoinType.Value = LocalCurrentRow["cJoinType"]; //Col14
            nuiJoinType.Value = LocalCurrentRow["nJoinType"];
            chkkhonghienthi.Checked = (bool)LocalCurrentRow["bKhongHienThi"];//Col15
            // The base call comes after all controls are filled, so it sees the loaded values.
            base.OnShow();
        }

        /// <summary>
        /// Lưu dữ liệu hàm OnSave
        /// </summary>
        public override bool OnSave()
        {
            //Kiểm tra ko cho lưu Stt ngay ban đầu là 0 
            if (nuiSTT.NumericValue == 0)
            {
                // A sequence number of 0, which is also the control's starting NumericValue, is
                // refused, so a new row must have one set.
                MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            // The check uses the shown Text, so an empty name stops the save before any row is
            // touched.
            if (string.IsNullOrEmpty(txtTen.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            DataRow dtRow;
            // A new row stays detached from LocalTable until the save succeeds, while an edit
            // writes straight into the current row.
            if (NewChecked) dtRow = LocalTable.NewRow();
            else dtRow = LocalCurrentRow;

            dtRow["nSTT"] = nuiSTT.Value; //Col1
            dtRow["sMa"] = txtMa.Value;//Col2
            dtRow["sTen"] = txtTen.Value;//Col3
            dtRow["sTen_NN"] = txtTen_NN.Value;//Col4
            dtRow["sGhi_Chu"] = txtGhi_Chu.Value;//Col5
            dtRow["sMa_TT_KetQua"] = txtMa_TT_KetQua.Value;//Col6
            dtRow["sTK_Thanh_Toan"] = txtTK_Thanh_Toan.Value;//Col7
            dtRow["sTK_Chi_Phi"] = txtTK_Chi_Phi.Value;//Col8
            dtRow["sTK_Doanh_Thu"] = txtTK_Doanh_Thu.Value;//Col9
            dtRow["nThu_Tu_Tong_Hop"] = nuiThu_Tu_Tong_Hop.Value;//Col10
            dtRow["bTieu_Muc"] = chkTieu_Muc.Checked;//Col11
            dtRow["bLaNhom"] = chkLaNhom.Checked;//Col12
            dtRow["nNguon_NS"] = txtNguon_NS.Value;//Col13
            dtRow["cJoinType"] = txtJoinType.Value;
            dtRow["nJoinType"] = nuiJoinType.Value;
            dtRow["bKhongHienThi"] = chkkhonghienthi.Checked;

            ReportDeclarationDataAccess DataAccess = new ReportDeclarationDataAccess();
            // When ShowMessage returns true for the save result, the method returns false and the
            // detached new row is dropped.
            if (ShowMessage(dtRow, DataAccess.KQT01Save(NewChecked, dtRow))) return false;

            if (NewChecked) LocalTable.Rows.Add(dtRow);
            LocalCurrentRow = dtRow;
            // AcceptChanges marks every row unchanged, so these edits are no longer counted as
            // pending.
            LocalTable.AcceptChanges();

            nuiSTT.Focus();

            return base.OnSave();
        }
    }
}
