/*
 * Edits a single opening-stock row in a form. OnShow copies LocalCurrentRow into the controls, and
 * OnReset clears them for a new entry. OnSave checks the input, writes the controls back into a
 * row, saves it through CDKHODataAccess and then commits LocalTable. Choosing an item or unit, or
 * changing the quantity, runs ActiveCalculator. ActiveCalculator sets the shared
 * ConversionFactorNum and fills the converted-quantity box. EZInstance.DoubleQuantityColumns
 * changes how the form works: which row columns the two quantity boxes map to, whether a unit can
 * be chosen, and which way the conversion runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Opening
{
    public partial class FormCDKHOEditor : FormOpenningEditor
    {
        /// <summary>
        /// Factor for the chosen unit. It is loaded from He_So_Qd in OnShow, recomputed by
        /// ActiveCalculator, reset to 1 in OnReset and written back in OnSave. Its default of 1
        /// means the quantity is not converted.
        /// </summary>
        private decimal ConversionFactorNum = 1;

        public FormCDKHOEditor()
        {
            InitializeComponent();
            // These text-table strings replace the titles set in the designer.
            AddTitleText = EZInstance.GetTextString(932);
            EditTitleText = EZInstance.GetTextString(933);

            // When locations are turned off, only the warehouse row moves up into the freed slot,
            // so no blank row is left at the top.
            if (!EZInstance.LocationCtrl)
            {
                lblLocation.Visible = false;
                ctrlLocation.Visible = false;
                ctrlLocationName.Visible = false;

                lblWarehouse.Top = lblLocation.Top;
                ctrlWarehouse.Top = ctrlLocation.Top;
                ctrlWarehouseName.Top = ctrlLocationName.Top;
            }

            // The remaining optional fields are hidden without any layout change. OnSave still
            // writes their values, which are the OnReset defaults or the loaded ones.
            if (!EZInstance.LotNumberCtrl)
            {
                lblLotNumber.Visible = false;
                ctrlLotNumber.Visible = false;
            }

            if (!EZInstance.DeadLineCtrl)
            {
                lblDeadLine.Visible = false;
                ctrlDeadLine.Visible = false;
            }

            if (!EZInstance.QualityCtrl)
            {
                lblQuality.Visible = false;
                ctrlQuality.Visible = false;
            }

            if (!EZInstance.DampCtrl)
            {
                lblDamp.Visible = false;
                ctrlDamp.Visible = false;
            }

            if (!EZInstance.AlcoholCtrl)
            {
                lblAlcohol.Visible = false;
                ctrlAlcohol.Visible = false;
            }
        }
        /// <summary>
        /// Runs only when the item really changed. ResetQuantityEnable runs first to rebuild the
        /// unit choices for the new item. The unit then defaults to Id_Dvt1, so in single-quantity
        /// mode ActiveCalculator will pick factor 1.
        /// </summary>
        private void ctrlItemCode_Validated(object sender, EventArgs e)
        {
            if (!ctrlItemCode.ValueChanged) return;
            ResetQuantityEnable();
            ctrlQuantityConversionFactor.Value = ctrlItemCode.GetFieldData("Id_Dvt1");
            // In double mode the shown unit is the item's secondary unit, because the converted
            // box holds the quantity in that unit.
            ctrlQuantityConversionFactorDisplay.Value = EZInstance.DoubleQuantityColumns ? ctrlItemCode.GetFieldData("Id_Dvt") : ctrlItemCode.GetFieldData("Id_Dvt1");
            ActiveCalculator();
        }
        /// <summary>
        /// The ValueChanged guard skips the recalculation when focus just passes through the unit
        /// box.
        /// </summary>
        private void ctrlQuantityConversionFactor_Validated(object sender, EventArgs e)
        {
            if (!ctrlQuantityConversionFactor.ValueChanged) return;
            OnQuantityChanged();
        }
        private void ctrlQuantity_Validated(object sender, EventArgs e)
        {
            // The guard checks ctrlQuantityNum, the box this handler is wired to.
            if (!ctrlQuantityNum.ValueChanged) return;
            OnQuantityChanged();
        }
        public override void OnShow()
        {
            ctrlInDate.Value = LocalCurrentRow["BD_CD_NG"];
            ctrlLocation.Value = LocalCurrentRow["Id_Vt"];
            ctrlWarehouse.Value = LocalCurrentRow["Id_Kho"];
            ctrlLocationName.Value = LocalCurrentRow["Ten_Vt"];
            ctrlWarehouseName.Value = LocalCurrentRow["Ten_Kho"];
            ctrlItemCode.Value = LocalCurrentRow["Id_Hh"];
            ctrlItemName.Value = LocalCurrentRow["Ten_Hh"];
            ctrlQuantityConversionFactor.Value = LocalCurrentRow["Id_Dvt1"];
            // In double mode the display unit comes from the item lookup, not from the stored row.
            ctrlQuantityConversionFactorDisplay.Value = EZInstance.DoubleQuantityColumns ? ctrlItemCode.GetFieldData("Id_Dvt") : LocalCurrentRow["Id_Dvt"];
            // A direct cast, so He_So_Qd must hold a non-null decimal or this throws.
            ConversionFactorNum = (decimal)LocalCurrentRow["He_So_Qd"];
            // In double mode the two boxes swap columns: the main box shows BD_So_Luong_Qd1 and
            // the converted box shows BD_So_Luong. OnSave reverses the same mapping.
            ctrlQuantityNum.Value = EZInstance.DoubleQuantityColumns ? LocalCurrentRow["BD_So_Luong_Qd1"] : LocalCurrentRow["BD_So_Luong"];
            ctrlQuantityConversionFactor1Num.Value = EZInstance.DoubleQuantityColumns ? LocalCurrentRow["BD_So_Luong"] : LocalCurrentRow["BD_So_Luong_Qd1"];
            ctrlLotNumber.Value = LocalCurrentRow["So_Lo"];
            ctrlDeadLine.Value = LocalCurrentRow["Hsd_Den"];
            ctrlQuality.Value = LocalCurrentRow["BD_Gia_Ban"];
            ctrlDamp.Value = LocalCurrentRow["BD_Tg_Tien_Tra_Cham"];
            ctrlAlcohol.Value = LocalCurrentRow["BD_Muc_Lai"];
            // Only refreshes whether the converted box can be edited; nothing is recalculated on
            // load.
            ResetQuantity1Enable();
        }
        protected override void OnReset()
        {
            // Edits keep the loaded values; only a new entry gets defaults.
            if (NewChecked)
            {
                // The day before the opening date, which is the latest date OnSave accepts.
                ctrlInDate.Value = EZInstance.OpeningDateOfEnterprise.AddDays(-1);
                ctrlItemCode.Value = string.Empty;
                ctrlItemName.Value = string.Empty;
                ctrlQuantityConversionFactor.ResetValue();
                // The unit stays locked until ResetQuantityEnable runs for a chosen item.
                ctrlQuantityConversionFactor.ReadOnly = true;
                ctrlQuantityConversionFactorDisplay.Value = string.Empty;
                ConversionFactorNum = 1;
                ctrlQuantityNum.Value = 0;
                ctrlQuantityConversionFactor1Num.Value = 0;
                ctrlLotNumber.Value = DBNull.Value;
                ctrlDeadLine.Value = DBNull.Value;
                ctrlQuality.Value = 0;
                ctrlDamp.Value = 0;
                ctrlAlcohol.Value = 0;
            }
        }
        public override bool OnSave()
        {
            // Checks run in order, and the first failure shows its message and returns false
            // before any row is touched. This one rejects saving while the ending date is on or
            // after the opening date.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // An empty date, or one on or after the opening date, is refused, because opening
            // stock must be dated before it.
            if (ctrlInDate.Value.Equals(DBNull.Value) || (DateTime)ctrlInDate.Value >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(161) + ";  " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(ctrlWarehouse.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(101), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(ctrlItemCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(157), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Only zero is refused; a negative quantity passes.
            if (ctrlQuantityNum.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(162), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // When editing, the values are written straight into LocalCurrentRow before the save
            // is attempted.
            var row = NewChecked ? LocalTable.NewRow() : LocalCurrentRow;
            if (NewChecked)
            {
                row["Ma_Ct"] = EZInstance.Subsidiary;
                // New rows get the subsidiary code and a sequence number from Cong_So_Tt.
                // SavedMasterOrder then takes the Sott of either kind of row.
                row["Sott"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }
            SavedMasterOrder = row["Sott"];
            row["BD_CD_NG"] = ctrlInDate.Value;
            row["Id_Vt"] = ctrlLocation.Value;
            row["Id_Kho"] = ctrlWarehouse.Value;
            row["Ten_Vt"] = ctrlLocationName.Value;
            row["Ten_Kho"] = ctrlWarehouseName.Value;
            row["Id_Hh"] = ctrlItemCode.Value;
            row["Ten_Hh"] = ctrlItemName.Value;
            row["Id_Dvt1"] = ctrlQuantityConversionFactor.Value;
            row["Id_Dvt"] = ctrlQuantityConversionFactorDisplay.Value;
            row["He_So_Qd"] = ConversionFactorNum;
            row["BD_So_Luong"] = EZInstance.DoubleQuantityColumns ? ctrlQuantityConversionFactor1Num.Value : ctrlQuantityNum.Value;
            row["BD_So_Luong_Qd1"] = EZInstance.DoubleQuantityColumns ? ctrlQuantityNum.Value : ctrlQuantityConversionFactor1Num.Value;
            row["So_Lo"] = ctrlLotNumber.Value;
            row["Hsd_Den"] = ctrlDeadLine.Value;
            row["BD_Gia_Ban"] = ctrlQuality.Value;
            row["BD_Tg_Tien_Tra_Cham"] = ctrlDamp.Value;
            row["BD_Muc_Lai"] = ctrlAlcohol.Value;
            NorvaVel.CDKHODataAccess dbProvider = new NorvaVel.CDKHODataAccess();
            // The database write happens before a new row is added to LocalTable. If Save throws,
            // a new row stays out of the table, while an edited row already holds the new values.
            dbProvider.Save(EZInstance.UserName, NewChecked, row);
            if (NewChecked) LocalTable.Rows.Add(row);
            LocalCurrentRow = row;
            // The row is persisted by dbProvider, so the table only needs its pending changes
            // cleared.
            LocalTable.AcceptChanges();
            // The warehouse box has tab index 0 in the designer, so the next entry starts there.
            ctrlWarehouse.Focus();
            return base.OnSave();
        }
        /// <summary>
        /// Each call starts from factor 1. In single mode the chosen unit is matched against the
        /// item's unit fields in order, and the first match picks its factor field: Id_Dvt1 gives
        /// 1, Id_Dvt gives He_So_Qd1, and so on down to Id_Dvt5 with HS_Qd4. If nothing matches,
        /// the factor stays 1.
        /// </summary>
        private void ActiveCalculator()
        {
            ConversionFactorNum = 1;
            if (!EZInstance.DoubleQuantityColumns)
            {
                if (ctrlQuantityConversionFactor.Value.Equals(ctrlItemCode.GetFieldData("Id_Dvt1")))
                    ConversionFactorNum = 1;
                else if (ctrlQuantityConversionFactor.Value.Equals(ctrlItemCode.GetFieldData("Id_Dvt")))
                    ConversionFactorNum = (decimal)ctrlItemCode.GetFieldData("He_So_Qd1");
                else if (ctrlQuantityConversionFactor.Value.Equals(ctrlItemCode.GetFieldData("Id_Dvt3")))
                    ConversionFactorNum = (decimal)ctrlItemCode.GetFieldData("He_So_Qd2");
                else if (ctrlQuantityConversionFactor.Value.Equals(ctrlItemCode.GetFieldData("Id_Dvt4")))
                    ConversionFactorNum = (decimal)ctrlItemCode.GetFieldData("He_So_Qd3");
                else if (ctrlQuantityConversionFactor.Value.Equals(ctrlItemCode.GetFieldData("Id_Dvt5")))
                    ConversionFactorNum = (decimal)ctrlItemCode.GetFieldData("HS_Qd4");
                // A positive or zero factor multiplies and a negative one divides by its magnitude,
                // so the sign picks the direction. For example, quantity 3 with factor 12 gives 36, and
                // quantity 36 with factor -12 gives 3. The result is rounded away from zero to
                // QuantityDecimals places.
                ctrlQuantityConversionFactor1Num.Value = decimal.Round(ConversionFactorNum >= 0 ? ctrlQuantityNum.NumericValue * ConversionFactorNum : ctrlQuantityNum.NumericValue / Math.Abs(ConversionFactorNum), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            else
            {
                // In double mode the unit is fixed and the factor is always He_So_Qd1, applied the
                // opposite way: a positive factor divides and zero or a negative factor multiplies
                // by its magnitude. So quantity 36 with 12 gives 3, and 3 with -12 gives 36. If
                // the item has no Id_Dvt, the converted box is not touched here.
                if (!string.IsNullOrEmpty(ctrlItemCode.GetFieldData("Id_Dvt").ToString()))
                {
                    ConversionFactorNum = (decimal)ctrlItemCode.GetFieldData("He_So_Qd1");
                    ctrlQuantityConversionFactor1Num.Value = decimal.Round(ConversionFactorNum > 0 ? ctrlQuantityNum.NumericValue / ConversionFactorNum : ctrlQuantityNum.NumericValue * Math.Abs(ConversionFactorNum), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
                }
            }
            // Re-evaluated after every calculation, because a new item can gain or lose its
            // secondary unit.
            ResetQuantity1Enable();
        }
        private void OnQuantityChanged()
        {
            ActiveCalculator();
        }
        /// <summary>
        /// Rebuilds the choices on entry so they always match the current item.
        /// </summary>
        private void ctrlQuantityConversionFactor_Enter(object sender, EventArgs e)
        {
            ResetQuantityEnable();
        }
        /// <summary>
        /// With no item, the unit is locked. In double mode, or when the item has no Id_Dvt, it is
        /// locked to Id_Dvt1. Otherwise every unit the item has becomes a choice.
        /// </summary>
        private void ResetQuantityEnable()
        {
            if (string.IsNullOrEmpty(ctrlItemCode.Text))
            {
                ctrlQuantityConversionFactor.ReadOnly = true;
                return;
            }
            if (EZInstance.DoubleQuantityColumns || string.IsNullOrEmpty(ctrlItemCode.GetFieldData("Id_Dvt").ToString()))
            {
                ctrlQuantityConversionFactor.InputMask = ctrlItemCode.GetFieldData("Id_Dvt1").ToString();
                ctrlQuantityConversionFactor.Value = ctrlItemCode.GetFieldData("Id_Dvt1");
                ctrlQuantityConversionFactor.ReadOnly = true;
                return;
            }
            // Non-empty unit codes are joined with semicolons in the order Id_Dvt1, Id_Dvt,
            // Id_Dvt3, Id_Dvt4, Id_Dvt5. For example, KG and BAG with the other codes empty give
            // "KG;BAG".
            string mask = (string.IsNullOrEmpty(ctrlItemCode.GetFieldData("Id_Dvt1").ToString()) ? string.Empty : ctrlItemCode.GetFieldData("Id_Dvt1").ToString())
                        + (string.IsNullOrEmpty(ctrlItemCode.GetFieldData("Id_Dvt").ToString()) ? string.Empty : ";" + ctrlItemCode.GetFieldData("Id_Dvt").ToString())
                        + (string.IsNullOrEmpty(ctrlItemCode.GetFieldData("Id_Dvt3").ToString()) ? string.Empty : ";" + ctrlItemCode.GetFieldData("Id_Dvt3").ToString())
                        + (string.IsNullOrEmpty(ctrlItemCode.GetFieldData("Id_Dvt4").ToString()) ? string.Empty : ";" + ctrlItemCode.GetFieldData("Id_Dvt4").ToString())
                        + (string.IsNullOrEmpty(ctrlItemCode.GetFieldData("Id_Dvt5").ToString()) ? string.Empty : ";" + ctrlItemCode.GetFieldData("Id_Dvt5").ToString());
            ctrlQuantityConversionFactor.InputMask = mask;
            ctrlQuantityConversionFactor.ReadOnly = false;
        }
        /// <summary>
        /// The converted box can be edited only in double mode for an item with Id_Dvt. In double
        /// mode without Id_Dvt it is also set to 0. In single mode it is always computed and
        /// locked.
        /// </summary>
        private void ResetQuantity1Enable()
        {
            if (EZInstance.DoubleQuantityColumns)
            {
                if (string.IsNullOrEmpty(ctrlItemCode.GetFieldData("Id_Dvt").ToString()))
                {
                    ctrlQuantityConversionFactor1Num.Value = 0;
                    ctrlQuantityConversionFactor1Num.ReadOnly = true;
                    return;
                }
                ctrlQuantityConversionFactor1Num.ReadOnly = false;
                return;
            }
            ctrlQuantityConversionFactor1Num.ReadOnly = true;
        }
        /// <summary>
        /// Reapplies the lock on entry, in case the item changed without a recalculation.
        /// </summary>
        private void ctrlQuantity_1_Enter(object sender, EventArgs e)
        {
            ResetQuantity1Enable();
        }
    }
}
