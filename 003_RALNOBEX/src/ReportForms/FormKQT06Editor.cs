/*
 * Edits one record of a data table in an editor derived from FormListEditor. OnShow copies each
 * column of LocalCurrentRow into its matching control. OnSave checks two fields, copies the
 * controls back into a row, and hands that row to ReportDeclarationDataAccess.KQT06Save. For a new
 * record (NewChecked), a fresh row from LocalTable is filled and is appended to the table only
 * after the save result is accepted; otherwise the current row is edited in place. Both methods
 * finish by calling the base implementation.
 */
using System.Data;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormKQT06Editor : RALNOBEX.Controls.FormListEditor
    {
        /// <summary>
        /// Column names, resolved once per type. Each one pairs with exactly one control in OnShow
        /// and OnSave, so adding a field means adding it in both methods.
        /// </summary>
        private static readonly string ColNgay_CT = StringDecryptor.Get(-1796452274);
        private static readonly string ColSoChungTu = StringDecryptor.Get(-1796308187);
        private static readonly string ColMa_Bao_Cao = StringDecryptor.Get(-1796282359);
        private static readonly string ColTen_Bao_Cao = StringDecryptor.Get(-1796282170);
        private static readonly string ColNguoi_LH = StringDecryptor.Get(-1796449630);
        private static readonly string ColDia_Chi = StringDecryptor.Get(-1796449451);
        private static readonly string ColSo_May_Le = StringDecryptor.Get(-1796452286);
        private static readonly string ColSo_May_Chinh = StringDecryptor.Get(-1796449468);
        private static readonly string ColMa_So_Thue = StringDecryptor.Get(-1796449420);
        private static readonly string ColKy_Hieu_HD_DT = StringDecryptor.Get(-1796227570);
        private static readonly string ColTu_Ngay = StringDecryptor.Get(-1796227496);
        private static readonly string ColKy_Hieu_HD_SDT = StringDecryptor.Get(-1796449431);
        private static readonly string ColNam_CT = StringDecryptor.Get(-1796452343);
        private static readonly string ColCo_Bo_Phan = StringDecryptor.Get(-1796290930);
        private static readonly string ColLan_Dang_Ky_Thong_Bao = StringDecryptor.Get(-1796292408);
        private static readonly string ColIS_BAN = StringDecryptor.Get(-1796452293);
        private static readonly string ColIS_NHA_MANG = StringDecryptor.Get(-1796283972);

        public FormKQT06Editor()
        {
            InitializeComponent();
            // Replaces the title texts set in InitializeComponent with strings looked up by id.
            AddTitleText = EZInstance.GetTextString(1454);
            EditTitleText = EZInstance.GetTextString(1455);
        }

        /// <summary>
        /// Fills every control from the current row before base.OnShow runs.
        /// </summary>
        public override void OnShow()
        {
            txtNgay_CT.Value = LocalCurrentRow[ColNgay_CT];
            txtSoChungTu.Value = LocalCurrentRow[ColSoChungTu];
            txtMa_Bao_Cao.Value = LocalCurrentRow[ColMa_Bao_Cao];
            txtTen_Bao_Cao.Value = LocalCurrentRow[ColTen_Bao_Cao];
            txtNguoi_LH.Value = LocalCurrentRow[ColNguoi_LH];
            txtDia_Chi.Value = LocalCurrentRow[ColDia_Chi];
            txtSo_May_Le.Value = LocalCurrentRow[ColSo_May_Le];
            txtSo_May_Chinh.Value = LocalCurrentRow[ColSo_May_Chinh];
            txtMa_So_Thue.Value = LocalCurrentRow[ColMa_So_Thue];
            txtKy_Hieu_HD_DT.Value = LocalCurrentRow[ColKy_Hieu_HD_DT];
            txtTu_Ngay.Value = LocalCurrentRow[ColTu_Ngay];
            txtKy_Hieu_HD_SDT.Value = LocalCurrentRow[ColKy_Hieu_HD_SDT];
            txtNam_CT.Value = LocalCurrentRow[ColNam_CT];
            txtCo_Bo_Phan.Value = LocalCurrentRow[ColCo_Bo_Phan];
            txtLan_Dang_Ky_Thong_Bao.Value = LocalCurrentRow[ColLan_Dang_Ky_Thong_Bao];
            // These two columns must hold bool values, because a DBNull or any other type makes
            // the cast throw.
            chkIS_BAN.Checked = (bool)LocalCurrentRow[ColIS_BAN];
            chkIS_NHA_MANG.Checked = (bool)LocalCurrentRow[ColIS_NHA_MANG];
            base.OnShow();
        }

        public override bool OnSave()
        {
            // Each check shows its own message and returns false before any row is touched. A zero
            // numeric value or empty code text stops the save, and the first check to fail wins.
            if (txtNgay_CT.NumericValue == 0m)
            {
                MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Bao_Cao.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // For an existing record, the assignments below write straight into LocalCurrentRow
            // before KQT06Save is called. A new record is instead filled in a detached row.
            DataRow row = NewChecked ? LocalTable.NewRow() : LocalCurrentRow;
            row[ColNgay_CT] = txtNgay_CT.Value;
            row[ColSoChungTu] = txtSoChungTu.Value;
            row[ColMa_Bao_Cao] = txtMa_Bao_Cao.Value;
            row[ColTen_Bao_Cao] = txtTen_Bao_Cao.Value;
            row[ColNguoi_LH] = txtNguoi_LH.Value;
            row[ColDia_Chi] = txtDia_Chi.Value;
            row[ColSo_May_Le] = txtSo_May_Le.Value;
            row[ColSo_May_Chinh] = txtSo_May_Chinh.Value;
            row[ColMa_So_Thue] = txtMa_So_Thue.Value;
            row[ColKy_Hieu_HD_DT] = txtKy_Hieu_HD_DT.Value;
            row[ColTu_Ngay] = txtTu_Ngay.Value;
            row[ColKy_Hieu_HD_SDT] = txtKy_Hieu_HD_SDT.Value;
            row[ColNam_CT] = txtNam_CT.Value;
            row[ColCo_Bo_Phan] = txtCo_Bo_Phan.Value;
            row[ColLan_Dang_Ky_Thong_Bao] = txtLan_Dang_Ky_Thong_Bao.Value;
            row[ColIS_BAN] = chkIS_BAN.Checked;
            row[ColIS_NHA_MANG] = chkIS_NHA_MANG.Checked;

            ReportDeclarationDataAccess dataAccess = new ReportDeclarationDataAccess();
            // ShowMessage gets the row and the result of KQT06Save. A true return ends OnSave with
            // false, so a new row is never added and AcceptChanges is not called.
            if (ShowMessage(row, dataAccess.KQT06Save(NewChecked, row)))
            {
                return false;
            }

            // Reached only after the save is accepted. The new row joins LocalTable here, and
            // AcceptChanges then marks every pending change in the table as unchanged. Focus goes
            // back to txtNgay_CT, which has TabIndex 0.
            if (NewChecked)
            {
                LocalTable.Rows.Add(row);
            }
            LocalCurrentRow = row;
            LocalTable.AcceptChanges();
            txtNgay_CT.Focus();
            return base.OnSave();
        }
    }
}
