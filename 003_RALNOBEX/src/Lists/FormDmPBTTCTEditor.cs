/*
 * Edits one list row by copying it into the controls on show and writing the controls back on save
 * through DmPBCTDataAccess. OnShow reads LocalCurrentRow into the text boxes and looks up the
 * display names. OnSave validates the input and fills either a new row or the current row. It then
 * saves the row, and only on success adds a new row to LocalTable and accepts the changes.
 */
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Editors;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmPBTTCTEditor : FormListEditor
    {
        /// <summary>
        /// One data access object per editor instance, reused by every OnSave.
        /// </summary>
        DmPBCTDataAccess LocalDataAccess = new DmPBCTDataAccess();
        public FormDmPBTTCTEditor()
        {
            InitializeComponent(); // Visual Studio .NET initialization

            // These are set after InitializeComponent so the text strings replace the literal
            // titles the designer assigns.
            this.AddTitleText = EZInstance.GetTextString(1174);
            this.EditTitleText = EZInstance.GetTextString(1175);
        }

        public FormDmPBTTCTEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent(); // Visual Studio .NET initialization

            this.AddTitleText = EZInstance.GetTextString(1174);
            this.EditTitleText = EZInstance.GetTextString(1175);
        }

        public override void OnShow()
        {
            // Code in this subroutine is suitable for getting control value from database
            //------------------------------------------------------------------------------------
            this.txtMa_Cp.Value = LocalCurrentRow["Ma_Cp"];
            this.txtTen_TTr.Value = LocalCurrentRow["Ten_Cp"];
            this.txtMa_TTr.Value = LocalCurrentRow["Ma_Nh"];
            // The name labels come from a lookup on the record each search box found, not from the
            // row itself.
            this.lblMa_TTr.Value = this.txtMa_TTr.GetFieldData("Ma_Nh");
            this.txtMa_Nh.Value = LocalCurrentRow["Ma_TTr"];
            this.txtTen_Cp.Value = LocalCurrentRow["Ten_TTr"];
            this.TextSearch1.Value = LocalCurrentRow["Ma_Nh2"];
            this.txtTen_Nh.Value = this.TextSearch1.GetFieldData("Ma_Nh2");
            base.OnShow();
        }

        public override bool OnSave()
        {
            // Both txtMa_Cp and TextSearch1 must hold text; otherwise message 93 is shown and the
            // save is refused.
            if (string.IsNullOrEmpty(this.txtMa_Cp.Text) || string.IsNullOrEmpty(this.TextSearch1.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow oLocalNewRow;
            if (this.NewChecked)
                oLocalNewRow = this.LocalTable.NewRow();
            else
                oLocalNewRow = this.LocalCurrentRow;

            // Each column is written from the same control that OnShow fills from it, so showing
            // and then saving keeps the row's pairings; Data_Old receives UserDefined3.
            oLocalNewRow["Ma_Dvcs"] = EZInstance.Subsidiary;
            oLocalNewRow["Ma_Cp"] = this.txtMa_Cp.Value;
            oLocalNewRow["Ten_Cp"] = this.txtTen_TTr.Value;
            oLocalNewRow["Ma_Nh"] = this.txtMa_TTr.Value;
            oLocalNewRow["Ma_TTr"] = this.txtMa_Nh.Value;
            oLocalNewRow["Ten_TTr"] = this.txtTen_Cp.Value;
            oLocalNewRow["Ma_Nh2"] = this.TextSearch1.Value;
            oLocalNewRow["Data_Old"] = this.UserDefined3;

            // Save into database
            int nResult = this.LocalDataAccess.SaveRow(this.NewChecked, oLocalNewRow);
            // Any result other than 1 counts as failure and shows message 72. A new row is then
            // not added, but in edit mode the current row keeps the values written above.
            if (nResult != 1)
            {
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A new row joins LocalTable only after the database accepted it, and AcceptChanges
            // then marks all table rows unchanged.
            if (this.NewChecked)
                this.LocalTable.Rows.Add(oLocalNewRow);

            //---------------------------------------------------------------------------------------------
            this.LocalCurrentRow = oLocalNewRow;
            //---------------------------------------------------------------------------------------------
            this.LocalTable.AcceptChanges();
            // Focus returns to the first field for the next entry.
            this.txtMa_Cp.Focus();
            //---------------------------------------------------------------------------------------------
            return base.OnSave();
        }
    }
}
