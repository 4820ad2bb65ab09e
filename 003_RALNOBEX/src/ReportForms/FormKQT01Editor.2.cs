/*
 * Edits one row of a report-definition table. OnShow copies the row's columns into the form's
 * fields. OnSave checks those fields, writes them into a row and passes the row to KQT01Save. In
 * edit mode, OnSave writes straight into LocalCurrentRow. In add mode, it fills a new row from
 * LocalTable and appends it only after ShowMessage returns false. Both overrides call the base
 * method last, after the form's own work.
 */
using System.Data;
using System.Windows.Forms;
using System.Collections;
using RALNOBEX.Controls;
using NorvaVel;
namespace RALNOBEX.ReportForms
{
    public partial class FormKQT01Editor : FormListEditor
    {
        public FormKQT01Editor()
        {
            InitializeComponent();
            
            // Both title strings are looked up by number from the text-string table, as the label
            // captions are.
            this.AddTitleText = EZInstance.GetTextString(1454);
            this.EditTitleText= EZInstance.GetTextString(1455);
        }

        public override void OnShow()
        {
            txtSTT.Value = LocalCurrentRow["STT"];
            txtAction_code.Value = LocalCurrentRow["Action_code"];
           
            txtItem_code.Value = LocalCurrentRow["Item_code"];
            txtItem_name.Value = LocalCurrentRow["Item_name"];
            
            txtItem_name2.Value = LocalCurrentRow["Item_name2"];
            txtTieu_de.Value = LocalCurrentRow["Tieu_de"];
            
            txtNghiep_vu.Value = LocalCurrentRow["Nghiep_vu"];
            txtThu_Chi.Value = LocalCurrentRow["Thu_Chi"];
            txtCo.Value = LocalCurrentRow["Co"];
            txtTCGT.Value = LocalCurrentRow["TCGT"];
            
            txtSo_Ma_So.Value = LocalCurrentRow["So_Ma_So"];
            
            txtTen_hh1.Value = LocalCurrentRow["Ten_hh1"];
            
            txtPhanLoai.Value = LocalCurrentRow["PhanLoai"];
            
            // These casts need the three flag columns to hold booleans; a DBNull value there makes
            // the unboxing throw.
            ChkShowReport.Checked = (bool)LocalCurrentRow["ShowReport"];
            ChkHangDB.Checked = (bool)LocalCurrentRow["Hang_dac_biet"];
            ChkHoldInventory.Checked = (bool)LocalCurrentRow["HoldInventory"];

            base.OnShow();//Luôn luôn để cuối cùng
        }

        public override bool OnSave()
        {
            //Kiểm tra nhập
            if (txtSTT.NumericValue == 0)
            {
                // A zero STT value stops the save: the error is shown and false is returned before
                // any row is touched.
                MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Only an empty code is rejected; a code made of spaces passes, since IsNullOrEmpty
            // does not trim.
            if (string.IsNullOrEmpty(txtItem_code.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow addRow;
            //Lưu
            if (NewChecked)
                addRow = LocalTable.NewRow();
            else
                addRow = this.LocalCurrentRow;

            addRow["STT"] = txtSTT.Value;
            addRow["Action_code"] = txtAction_code.Value;
            
            addRow["Item_code"] = txtItem_code.Value;
            addRow["Item_name"] = txtItem_name.Value;
            
            addRow["Item_name2"] = txtItem_name2.Value;
            addRow["Tieu_de"] = txtTieu_de.Value;
            
            addRow["Nghiep_vu"] = txtNghiep_vu.Value;
            addRow["Thu_Chi"] = txtThu_Chi.Value;
            addRow["Co"] = txtCo.Value;
            addRow["TCGT"] = txtTCGT.Value;
            
            addRow["So_Ma_So"] = txtSo_Ma_So.Value;
            addRow["Ten_hh1"] = txtTen_hh1.Value;
            
            addRow["PhanLoai"] = txtPhanLoai.Value;
            addRow["ShowReport"] = ChkShowReport.Checked;
            addRow["Hang_dac_biet"] = ChkHangDB.Checked;
            addRow["HoldInventory"] = ChkHoldInventory.Checked;
            

            ReportDeclarationDataAccess dal = new ReportDeclarationDataAccess();

            // NewChecked is passed along with the row, and the integer result goes to ShowMessage.
            int sqlList = dal.KQT01Save(this.NewChecked, addRow);

            // A true result ends the save with false, so a new row is never added to LocalTable.
            if (ShowMessage(addRow, sqlList))
                return false;
            
            //Thêm vào bảng nội bộ 
            if (NewChecked)
                LocalTable.Rows.Add(addRow);

            //Lưu dòng hiện hành
            LocalCurrentRow = addRow;

            // Marks the local rows unchanged, so the table no longer holds this edit as pending.
            LocalTable.AcceptChanges();

            txtSTT.Focus();

            return base.OnSave();
        }
    }
}
