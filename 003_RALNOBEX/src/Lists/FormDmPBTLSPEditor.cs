/*
 * Edits one row of a list table. OnShow copies the current row's columns into the form's boxes and
 * fills the display names of the five plant and CN_SX codes through their search boxes. OnSave
 * checks two required codes, writes all box values and a few fixed columns into a new or existing
 * DataRow, and stores it through m_da. Only after a successful store is a new row added to the
 * local table and the changes accepted; a failed edit is rolled back.
 */
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public partial class FormDmPBTLSPEditor : RALNOBEX.Controls.FormListEditor
    {
        /// <summary>
        /// Used only by OnSave to store the finished row.
        /// </summary>
        private NorvaVel.DmPBSPDataAccess m_da = new NorvaVel.DmPBSPDataAccess();

        public FormDmPBTLSPEditor()
        {
            InitializeComponent();

            // Set after InitializeComponent so these text-table titles replace the ones the
            // designer assigns.
            this.AddTitleText = EZInstance.GetTextString(1171);
            this.EditTitleText = EZInstance.GetTextString(1172);
        }

        public FormDmPBTLSPEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
            : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
        {
            InitializeComponent();

            this.AddTitleText = EZInstance.GetTextString(1171);
            this.EditTitleText = EZInstance.GetTextString(1172);
        }

        public override void OnShow()
        {
            this.txtMa_BP_KhuVuc.Value = this.LocalCurrentRow["Ma_BP_KhuVuc"];
            this.txtTen_BP_KhuVuc.Value = this.LocalCurrentRow["Ten_BP_KhuVuc"];

            this.txtMa_BP.Value = this.LocalCurrentRow["Ma_BP"];
            this.txtTen_BP.Value = this.LocalCurrentRow["Ten_BP"];

            this.txtTen_ENG.Value = this.LocalCurrentRow["Ten_ENG"];
            this.txtTen.Value = this.LocalCurrentRow["Ten"];

            this.txtNgonNgu_TrenSP.Value = this.LocalCurrentRow["NgonNgu_TrenSP"];

            // These five codes must be assigned before the lookups below, because each name is
            // read from the box that was just filled, not from the row.
            this.txtMa_CN_SX.Value = this.LocalCurrentRow["Ma_CN_SX"];
            this.txtMa_Plant_NCC.Value = this.LocalCurrentRow["Ma_Plant_NCC"];
            this.txtMa_Plant_SX.Value = this.LocalCurrentRow["Ma_Plant_SX"];
            this.txtMa_Plant.Value = this.LocalCurrentRow["Ma_Plant"];
            this.txtMa_Plant_CL.Value = this.LocalCurrentRow["Ma_Plant_CL"];

            this.txtTen_CN_SX.Value = this.txtMa_CN_SX.GetFieldData("Ten_BP_KhuVuc");

            this.txtTen_Plant_NCC.Value = this.txtMa_Plant_NCC.GetFieldData("Ten_BP_KhuVuc");

            this.txtTen_Plant_SX.Value = this.txtMa_Plant_SX.GetFieldData("Ten_BP_KhuVuc");

            this.txtTen_Plant.Value = this.txtMa_Plant.GetFieldData("Ten_BP_KhuVuc");

            this.txtTen_Plant_CL.Value = this.txtMa_Plant_CL.GetFieldData("Ten_BP_KhuVuc");

            base.OnShow();
        }

        public override bool OnSave()
        {
            // An empty region or CN_SX code returns false before any row is created or opened for
            // editing.
            if (this.txtMa_BP_KhuVuc.Text == string.Empty)
            {
                MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (this.txtMa_CN_SX.Text == string.Empty)
            {
                MessageBox.Show(EZInstance.GetTextString(128), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow loCurrentRow;

            // A new row stays detached until the save succeeds. An existing row is edited in place
            // inside BeginEdit so CancelEdit can restore its old values.
            if (this.NewChecked)
            {
                loCurrentRow = this.LocalTable.NewRow();
            }
            else
            {
                loCurrentRow = this.LocalCurrentRow;
                loCurrentRow.BeginEdit();
            }

            // Besides the box values, the row gets the subsidiary, the user from UserDefined4 and
            // a PM_Code that is always "OPEX".
            loCurrentRow["Ma_DVSDNS"] = EZInstance.Subsidiary;

            loCurrentRow["Ma_BP_KhuVuc"] = this.txtMa_BP_KhuVuc.Value;
            loCurrentRow["Ten_BP_KhuVuc"] = this.txtTen_BP_KhuVuc.Value;

            loCurrentRow["Ma_BP"] = this.txtMa_BP.Value;
            loCurrentRow["Ten_BP"] = this.txtTen_BP.Value;

            loCurrentRow["Ten_ENG"] = this.txtTen_ENG.Value;
            loCurrentRow["Ten"] = this.txtTen.Value;

            loCurrentRow["NgonNgu_TrenSP"] = this.txtNgonNgu_TrenSP.Value;
            loCurrentRow["Ma_NSD"] = this.UserDefined4;

            loCurrentRow["Ma_CN_SX"] = this.txtMa_CN_SX.Value;
            loCurrentRow["Ma_Plant_NCC"] = this.txtMa_Plant_NCC.Value;
            loCurrentRow["Ma_Plant_SX"] = this.txtMa_Plant_SX.Value;
            loCurrentRow["Ma_Plant"] = this.txtMa_Plant.Value;
            loCurrentRow["Ma_Plant_CL"] = this.txtMa_Plant_CL.Value;
            loCurrentRow["PM_Code"] = "OPEX";
            loCurrentRow["Record_State"] = StringDecryptor.Get(-1796292400);

            // Only a return of exactly 1 counts as success. On any other value a new row was never
            // added to LocalTable, so only an edited row needs CancelEdit.
            if (this.m_da.SaveRow(this.NewChecked, loCurrentRow) != 1)
            {
                if (!this.NewChecked)
                {
                    loCurrentRow.CancelEdit();
                }
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // AcceptChanges marks the table as unchanged once the stored row is in place.
            if (this.NewChecked)
            {
                this.LocalTable.Rows.Add(loCurrentRow);
            }

            this.LocalCurrentRow = loCurrentRow;
            this.LocalTable.AcceptChanges();

            // Focus goes back to the region code, tab index 0, and the result of base.OnSave is
            // returned.
            this.txtMa_BP_KhuVuc.Focus();
            return base.OnSave();
        }
    }
}
