/*
 * Edits one row of a list table through a form: OnShow copies the row's columns into text boxes
 * and radio groups, and OnSave checks the input and writes it back. OnSave requires three fields
 * to be filled and four comma-separated fields to hold the same number of items. It then stores
 * the values in LocalCurrentRow and saves them through DmCtDataAccess.SaveRow. Only when that save
 * passes ShowMessage does it accept the table's changes.
 */
using System;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public partial class FormDmCtEditor7 : FormListEditor
    {
        #region File Init

        public FormDmCtEditor7()
        {
            InitializeComponent();            
			// Add and edit modes share one title string, the same id that the designer gives the
			// form as TextStringID.
			AddTitleText = EZInstance.GetTextString(620);
			EditTitleText = EZInstance.GetTextString(620);
        }
        #endregion

        public override void OnShow()
        {
            txvMa_So_0.Value = LocalCurrentRow["Ma_Ct"];  //Ma_Ct
            txvTen_So.Value = LocalCurrentRow["Ten_Ct"];  //Ten_CT
            
            txvMa_Dia_Chi.Value = LocalCurrentRow["Ma_Dc"]; //Ma_Dc
            txvTen_Dia_Chi.Value = LocalCurrentRow["Ten_Dc"]; //Ten_Dc


            txvTen_Dm6.Value = LocalCurrentRow["Ten_DM6"];   //Ten_Dm6
            txvTen_Dm8.Value = LocalCurrentRow["Ten_DM8"];   //Ten_Dm8
            txvShow_Tong.Value = LocalCurrentRow["Show_Tong"]; //Show_Tong

            // Each of these four columns must hold text that parses as a 16-bit integer. A DBNull
            // value becomes an empty string, and Convert.ToInt16 throws on it.
            grbLoai.Value = Convert.ToInt16(LocalCurrentRow["Loai"].ToString());
            grbTrang.Value = Convert.ToInt16(LocalCurrentRow["Mau_Loc"].ToString());
            grbMa_Dm6.Value = Convert.ToInt16(LocalCurrentRow["Cong_tru"].ToString());
            grbMa_Dm8.Value = Convert.ToInt16(LocalCurrentRow["Dstatus"].ToString());

            
            base.OnShow();
        }

        public override bool OnSave()
        {
            // The checks run in order: code, name, then Ten_Dm6. The first empty field shows its
            // message and returns false before any column is written.
            if (string.IsNullOrEmpty(txvMa_So_0.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txvTen_So.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txvTen_Dm6.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The comma count is the length minus the length with commas removed. For example,
            // "A,B,C" gives 5 - 3 = 2. All four counts must match, so "A,B" paired with "X" fails
            // with message 192. An empty field counts 0 and matches any single-item entry.
            int numberofComma = txvMa_Dia_Chi.Text.Length - txvMa_Dia_Chi.Text.Replace(",", string.Empty).Length;
            int numberofComma1 = txvTen_Dia_Chi.Text.Length - txvTen_Dia_Chi.Text.Replace(",", string.Empty).Length;
            int numberofComma2 = txvTen_Dm6.Text.Length - txvTen_Dm6.Text.Replace(",", string.Empty).Length;
            int numberofComma3 = txvTen_Dm8.Text.Length - txvTen_Dm8.Text.Replace(",", string.Empty).Length;
            if (numberofComma != numberofComma1 || numberofComma != numberofComma2 || numberofComma != numberofComma3)
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The row is changed only after every check has passed.
            LocalCurrentRow["Ma_Ct"] = txvMa_So_0.Value;
            LocalCurrentRow["Ten_Ct"] = txvTen_So.Value;

            LocalCurrentRow["Ma_Dc"] = txvMa_Dia_Chi.Value;
            LocalCurrentRow["Ten_Dc"] = txvTen_Dia_Chi.Value;
            
            
            LocalCurrentRow["Ten_DM6"] = txvTen_Dm6.Value;
            LocalCurrentRow["Ten_DM8"] = txvTen_Dm8.Value;
            LocalCurrentRow["Show_Tong"] = txvShow_Tong.Value;

            LocalCurrentRow["Loai"] = grbLoai.Value;
            LocalCurrentRow["Mau_Loc"] = grbTrang.Value;
            LocalCurrentRow["Cong_tru"] = grbMa_Dm6.Value;
            LocalCurrentRow["Dstatus"] = grbMa_Dm8.Value;

            var accessdata = new DmCtDataAccess();
            // A true result from ShowMessage stops the save and returns false. The values copied
            // above stay in LocalCurrentRow without being accepted.
            if (ShowMessage(LocalCurrentRow, accessdata.SaveRow(NewChecked, LocalCurrentRow)))
                return false;

            // AcceptChanges runs only after a successful save and marks the table's rows as
            // unchanged.
            LocalTable.AcceptChanges();
            return base.OnSave();
        }
    }
}
