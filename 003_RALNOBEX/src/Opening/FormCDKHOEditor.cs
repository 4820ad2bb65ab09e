/*
 * Edits one opening stock balance row of LocalTable: OnShow copies LocalCurrentRow into the
 * controls, OnReset clears them for a new entry, and OnSave validates them, writes them into a
 * DataRow and passes it to CDKHODataAccess.Save. Choosing an item fills the unit list and the unit
 * display. Validated changes to the item, unit or total quantity run txtItemCodeValidated, which
 * sets mQuantityConversion and derives txtOriginalQuantity. EZInstance.DoubleQuantityColumns
 * decides both the direction of that conversion and which of the row's SoLuong and SL columns
 * feeds each quantity box.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using System.Data;
using System.ComponentModel;
using NorvaVel;

namespace RALNOBEX.Opening
{
    /// <summary>
    /// Uses the base form's LocalTable, LocalCurrentRow and NewChecked, and sets its
    /// SavedMasterOrder before calling base.OnSave.
    /// </summary>
    public class FormCDKHOEditor : FormOpenningEditor
    {
        IContainer components;
        #region Controls
        private TextControl txtItemFullName;
        private TextControl txtWarehouseFullName;
        private TextSearch txtItemCode;
        private LabelControl labelControl2;
        private TextSearch txtWarehouseCode;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        /// <summary>
        /// Quantity typed by the user. A zero value blocks saving; it is stored to SoLuong in
        /// double-column mode and to SL otherwise.
        /// </summary>
        private TextNumeric txtTotalQuantityItem;
        private LabelControl labelControl5;
        /// <summary>
        /// Derived from txtTotalQuantityItem through mQuantityConversion. It is typed by the user
        /// only in double-column mode, when the item has a StdUnit2.
        /// </summary>
        private TextNumeric txtOriginalQuantity;
        private LabelControl labelControl6;
        private TextDate txtStatementDate;
        private LabelControl labelControl7;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private TextNumeric txtQualityOriginal;
        private TextNumeric txtDampOriginal;
        private TextNumeric txtAcidOriginal;
        /// <summary>
        /// Unit chooser. Its InputMask holds the item's unit names joined by semicolons, and its
        /// value picks the factor in single-column mode.
        /// </summary>
        private TextOption txtQuantityUnitText;
        private TextControl txtLotNumber;
        private LabelControl labelControl9;
        private TextDate txtDeadLine;
        private LabelControl labelControl8;
        /// <summary>
        /// Disabled display that shows the item's StdUnit2 in double-column mode and StdUnit1
        /// otherwise. It is saved to the row's StdUnit2 column.
        /// </summary>
        private TextControl txtSerialNumber;
        private LabelControl labelControl13;
        private TextSearch searchBuyer;
        private TextControl searchBuyer_Display;
        /// <summary>
        /// Factor of the chosen unit, saved to TyLeGD. A value of 1 means no conversion, and a
        /// negative value applies the opposite operation with its absolute value.
        /// </summary>
        private decimal mQuantityConversion = 1;
        #endregion Controls

        public FormCDKHOEditor()
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();
            // These replace the titles InitializeComponent loads from resources, so they must be
            // set after it runs.
            AddTitleText = EZInstance.GetTextString(932);
            EditTitleText = EZInstance.GetTextString(933);
            // Hiding the buyer row leaves a gap, so the warehouse label, code and name take the
            // buyer row's Top; the label moves from 31 to 63.
            if (!EZInstance.LocationCtrl)
            {
                labelControl13.Visible = false;
                searchBuyer.Visible = false;
                searchBuyer_Display.Visible = false;

                labelControl3.Top = labelControl13.Top;
                txtWarehouseCode.Top = searchBuyer.Top;
                txtWarehouseFullName.Top = searchBuyer_Display.Top;
            }
            // Each flag hides a label together with its input. OnShow and OnSave still read and
            // write hidden inputs with whatever value they hold.
            if (!EZInstance.LotNumberCtrl)
            {
                labelControl8.Visible = false;
                txtLotNumber.Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                labelControl9.Visible = false;
                txtDeadLine.Visible = false;
            }
            if (!EZInstance.QualityCtrl)
            {
                labelControl7.Visible = false;
                txtQualityOriginal.Visible = false;
            }
            if (!EZInstance.DampCtrl)
            {
                labelControl10.Visible = false;
                txtDampOriginal.Visible = false;
            }
            if (!EZInstance.AlcoholCtrl)
            {
                labelControl11.Visible = false;
                txtAcidOriginal.Visible = false;
            }
        }

        private void txtItemCode_Validated(object e, System.EventArgs m)
        {
            // Without this guard, tabbing through an unchanged item field would reset the chosen
            // unit to StdUnit1 and recalculate.
            if (!txtItemCode.ValueChanged)
            {
                return;
            }
            // Rebuilds the unit list for the new item, and the next line then sets the unit back
            // to StdUnit1 whether or not the list is editable.
            _initOriginalQuantity();
            txtQuantityUnitText.Value = txtItemCode.GetFieldData("StdUnit1");
            txtSerialNumber.Value = EZInstance.DoubleQuantityColumns
                ? txtItemCode.GetFieldData("StdUnit2")
                : txtItemCode.GetFieldData("StdUnit1");

            _calculateQuantityOriginal();
        }

        private void txtQuantityUnitText_Validated(object e, System.EventArgs m)
        {
            if (!txtQuantityUnitText.ValueChanged)
            {
                return;
            }
            _calculateQuantityOriginal();
        }

        private void txtTotalQuantityItem_Validated(object sender, EventArgs e)
        {
            if (!txtTotalQuantityItem.ValueChanged)
            {
                return;
            }
            _calculateQuantityOriginal();
        }
        //---------------------------------------------------
        public override void OnShow()
        {
            // The column mapping here must mirror OnSave, so that a row opened and saved again
            // keeps its values.
            txtStatementDate.Value = LocalCurrentRow["NgayLapCtTon"];
            txtWarehouseCode.Value = LocalCurrentRow["MaKH"];
            txtWarehouseFullName.Value = LocalCurrentRow["TenKH"];
            searchBuyer.Value = LocalCurrentRow["MaKHDasx"];
            searchBuyer_Display.Value = LocalCurrentRow["TenKHDasx"];
            txtItemCode.Value = LocalCurrentRow["MaHang"];
            txtItemFullName.Value = LocalCurrentRow["TenHang"];
            txtQuantityUnitText.Value = LocalCurrentRow["StdUnit1"];
            // In double-column mode the display comes from the item looked up by txtItemCode, not
            // from the row's stored StdUnit2.
            txtSerialNumber.Value = EZInstance.DoubleQuantityColumns
                ? txtItemCode.GetFieldData("StdUnit2")
                : LocalCurrentRow["StdUnit2"];

            // TyLeGD must hold a decimal, because the unboxing cast throws on any other type,
            // DBNull included.
            mQuantityConversion = (decimal)LocalCurrentRow["TyLeGD"];
            // In double-column mode SoLuong feeds the total and SL the original quantity;
            // single-column mode swaps them.
            txtTotalQuantityItem.Value = EZInstance.DoubleQuantityColumns
                ? LocalCurrentRow["SoLuong"]
                : LocalCurrentRow["SL"];
            txtOriginalQuantity.Value = EZInstance.DoubleQuantityColumns
                ? LocalCurrentRow["SL"]
                : LocalCurrentRow["SoLuong"];
            txtLotNumber.Value = LocalCurrentRow["SoLo"];
            txtDeadLine.Value = LocalCurrentRow["Hsd"];
            txtQualityOriginal.Value = LocalCurrentRow["Chat"];
            txtDampOriginal.Value = LocalCurrentRow["Am"];
            txtAcidOriginal.Value = LocalCurrentRow["Axit"];
            // Locks or unlocks txtOriginalQuantity for the loaded item. The unit list is built
            // only when the user enters the unit field.
            _readOnlyQuantityUnitText();
        }
        protected override void OnReset()
        {
            // Only new entries are cleared; in edit mode the values loaded by OnShow stay.
            if (NewChecked)
            {
                // The day before the opening date is the latest date OnSave accepts, since it
                // requires a date strictly earlier than OpeningDateOfEnterprise.
                txtStatementDate.Value = EZInstance.OpeningDateOfEnterprise.AddDays(-1);
                txtItemCode.Value = string.Empty;
                txtItemFullName.Value = string.Empty;
                txtQuantityUnitText.ResetValue();
                // Stays locked until an item is chosen and _initOriginalQuantity unlocks it.
                txtQuantityUnitText.ReadOnly = true;
                txtSerialNumber.Value = string.Empty;
                mQuantityConversion = 1;
                txtTotalQuantityItem.Value = 0;
                txtOriginalQuantity.Value = 0;
                // Lot and deadline start as DBNull, so a new row stores nulls there unless the
                // user types values.
                txtLotNumber.Value = DBNull.Value;
                txtDeadLine.Value = DBNull.Value;
                txtQualityOriginal.Value = 0;
                txtDampOriginal.Value = 0;
                txtAcidOriginal.Value = 0;
            }
        }

        public override bool OnSave()
        {
            // Once the ending date has reached the opening date, saving is refused before any
            // field is checked.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The date is required and must be strictly before the opening date; a date equal to
            // the opening date fails.
            if (txtStatementDate.Value.Equals(DBNull.Value) || (DateTime)txtStatementDate.Value >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(161) + " < " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtWarehouseCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(101), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtItemCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(157), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Only zero is rejected, so a negative total passes this check.
            if (txtTotalQuantityItem.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(162), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataRow row;
            // New rows get the subsidiary and a CapUuTien computed by NorvaVel.Cong_So_Tt. Edits
            // reuse LocalCurrentRow, so the assignments below change the existing row in place.
            if (NewChecked)
            {
                row = LocalTable.NewRow();
                row["MaDV"] = EZInstance.Subsidiary;
                row["CapUuTien"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }
            else
            {
                row = LocalCurrentRow;
            }
            // Read before the fields are written, so for an edit this is the row's stored
            // CapUuTien.
            SavedMasterOrder = row["CapUuTien"];

            row["NgayLapCtTon"] = txtStatementDate.Value;
            row["MaKH"] = txtWarehouseCode.Value;
            row["TenKH"] = txtWarehouseFullName.Value;
            row["MaKHDasx"] = searchBuyer.Value;
            row["TenKHDasx"] = searchBuyer_Display.Value;
            row["MaHang"] = txtItemCode.Value;
            row["TenHang"] = txtItemFullName.Value;
            row["StdUnit1"] = txtQuantityUnitText.Value;
            row["StdUnit2"] = txtSerialNumber.Value;
            row["TyLeGD"] = mQuantityConversion;
            // Mirrors OnShow: the total goes to SoLuong in double-column mode and to SL otherwise.
            row["SoLuong"] = EZInstance.DoubleQuantityColumns ? txtTotalQuantityItem.Value : txtOriginalQuantity.Value;
            row["SL"] = EZInstance.DoubleQuantityColumns ? txtOriginalQuantity.Value : txtTotalQuantityItem.Value;
            row["SoLo"] = txtLotNumber.Value;
            row["Hsd"] = txtDeadLine.Value;
            row["Chat"] = txtQualityOriginal.Value;
            row["Am"] = txtDampOriginal.Value;
            row["Axit"] = txtAcidOriginal.Value;

            CDKHODataAccess q = new CDKHODataAccess();
            // For a new row, Save runs while the row is still detached. If Save throws, the
            // exception leaves OnSave: a new row is never added, and an edited row keeps the
            // values written above without AcceptChanges.
            q.Save(EZInstance.UserName, NewChecked, row);

            if (NewChecked)
            {
                LocalTable.Rows.Add(row);
            }
            LocalCurrentRow = row;
            // Accepts pending changes on every row of LocalTable, not only this one.
            LocalTable.AcceptChanges();
            // Focus returns to the warehouse code, which has TabIndex 0, ready for the next entry.
            txtWarehouseCode.Focus();
            return base.OnSave();
        }


        private void txtItemCodeValidated()
        {
            // Starting at 1 means that a unit matching none of StdUnit1 to StdUnit5, or an item
            // without StdUnit2 in double-column mode, leaves no conversion.
            mQuantityConversion = 1;
            // In single-column mode the chosen unit picks which FactorN applies, and StdUnit1
            // always gives 1.
            if (!EZInstance.DoubleQuantityColumns)
            {
                if (txtQuantityUnitText.Value.Equals(txtItemCode.GetFieldData("StdUnit1")))
                    mQuantityConversion = 1;
                else if (txtQuantityUnitText.Value.Equals(txtItemCode.GetFieldData("StdUnit2")))
                    mQuantityConversion = (decimal)txtItemCode.GetFieldData("Factor2");
                else if (txtQuantityUnitText.Value.Equals(txtItemCode.GetFieldData("StdUnit3")))
                    mQuantityConversion = (decimal)txtItemCode.GetFieldData("Factor3");
                else if (txtQuantityUnitText.Value.Equals(txtItemCode.GetFieldData("StdUnit4")))
                    mQuantityConversion = (decimal)txtItemCode.GetFieldData("Factor4");
                else if (txtQuantityUnitText.Value.Equals(txtItemCode.GetFieldData("StdUnit5")))
                    mQuantityConversion = (decimal)txtItemCode.GetFieldData("Factor5");
                // Single-column mode: a positive or zero factor multiplies and a negative one
                // divides by its absolute value. With a total of 3, factor 12 gives 36 and factor
                // -12 gives 0.25, rounded to QuantityDecimals with midpoints away from zero.
                txtOriginalQuantity.Value = decimal.Round(mQuantityConversion >= 0 ? txtTotalQuantityItem.NumericValue * mQuantityConversion : txtTotalQuantityItem.NumericValue / Math.Abs(mQuantityConversion), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            else if (!string.IsNullOrEmpty(txtItemCode.GetFieldData("StdUnit2").ToString()))
            {
                // Double-column mode always uses Factor2 and reverses the direction: a positive
                // factor divides, while a zero or negative factor multiplies by its absolute
                // value. With a total of 24, factor 12 gives 2 and factor -12 gives 288. Without a
                // StdUnit2 this branch is skipped and txtOriginalQuantity is left as it was.
                mQuantityConversion = (decimal)txtItemCode.GetFieldData("Factor2");
                // A factor of 0 takes the multiply branch and gives 0 instead of a division by
                // zero.
                txtOriginalQuantity.Value = decimal.Round(mQuantityConversion > 0 ? txtTotalQuantityItem.NumericValue / mQuantityConversion : txtTotalQuantityItem.NumericValue * Math.Abs(mQuantityConversion), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            // Re-applies the lock, which in double-column mode zeroes txtOriginalQuantity when the
            // item has no StdUnit2.
            _readOnlyQuantityUnitText();
        }

        private void _calculateQuantityOriginal()
        {
            // The three Validated handlers all recalculate through this method.
            txtItemCodeValidated();
        }
        //---------------------------------------------------
        void txtQuantityUnitText_Enter(object e, System.EventArgs m)
        {
            // The list is rebuilt on every entry so that it follows the current item.
            _initOriginalQuantity();
        }

        /// <summary>
        /// Khởi tạo đơn vị nhập lần đầu tiên.
        /// </summary>
        void _initOriginalQuantity()
        {
            // With no item there are no units to offer.
            if (string.IsNullOrEmpty(txtItemCode.Text))
            {
                txtQuantityUnitText.ReadOnly = true;
                return;
            }
            // In double-column mode, or when the item has no StdUnit2, only StdUnit1 is offered,
            // set as the value and locked.
            if (EZInstance.DoubleQuantityColumns || string.IsNullOrEmpty(txtItemCode.GetFieldData("StdUnit2").ToString()))
            {
                txtQuantityUnitText.InputMask = txtItemCode.GetFieldData("StdUnit1").ToString();
                txtQuantityUnitText.Value = txtItemCode.GetFieldData("StdUnit1");
                txtQuantityUnitText.ReadOnly = true;
            }
            else
            {
                // Non-empty units are joined in order with semicolons. With StdUnit1 "KG",
                // StdUnit2 "BAO", StdUnit3 empty and StdUnit4 "T", the list is "KG;BAO;T".
                string dropItems = (string.IsNullOrEmpty(txtItemCode.GetFieldData("StdUnit1").ToString())
                    ? string.Empty
                    : txtItemCode.GetFieldData("StdUnit1").ToString())
                    + (string.IsNullOrEmpty(txtItemCode.GetFieldData("StdUnit2").ToString()) ? string.Empty : ";" + txtItemCode.GetFieldData("StdUnit2").ToString())
                    + (string.IsNullOrEmpty(txtItemCode.GetFieldData("StdUnit3").ToString()) ? string.Empty : ";" + txtItemCode.GetFieldData("StdUnit3").ToString())
                    + (string.IsNullOrEmpty(txtItemCode.GetFieldData("StdUnit4").ToString()) ? string.Empty : ";" + txtItemCode.GetFieldData("StdUnit4").ToString())
                    + (string.IsNullOrEmpty(txtItemCode.GetFieldData("StdUnit5").ToString()) ? string.Empty : ";" + txtItemCode.GetFieldData("StdUnit5").ToString());
                txtQuantityUnitText.InputMask = dropItems;
                // Only the list is replaced, so the current unit value stays selected.
                txtQuantityUnitText.ReadOnly = false;
            }
        }

        /// <summary>
        /// Đọc chỉ đơn vị chuyển đổi nhập lần thứ 2.
        /// </summary>
        void _readOnlyQuantityUnitText()
        {
            // In double-column mode the user may type the original quantity only when the item has
            // a StdUnit2; otherwise it is zeroed and locked.
            if (EZInstance.DoubleQuantityColumns)
            {
                if (string.IsNullOrEmpty(txtItemCode.GetFieldData("StdUnit2").ToString()))
                {
                    txtOriginalQuantity.Value = 0;
                    txtOriginalQuantity.ReadOnly = true;
                }
                else
                {
                    txtOriginalQuantity.ReadOnly = false;
                }
            }
            else
            {
                // In single-column mode the value is always computed by txtItemCodeValidated, so
                // the field stays read-only.
                txtOriginalQuantity.ReadOnly = true;
            }
        }

        void txtOriginalQuantity_Enter(object e, System.EventArgs m)
        {
            // Checked again on entry, because the item may have changed since the last check.
            _readOnlyQuantityUnitText();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCDKHOEditor));
            this.txtItemFullName = new TextControl();
            this.txtWarehouseFullName = new TextControl();
            this.txtItemCode = new TextSearch();
            this.labelControl2 = new LabelControl();
            this.txtWarehouseCode = new TextSearch();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.txtTotalQuantityItem = new TextNumeric();
            this.labelControl5 = new LabelControl();
            this.txtOriginalQuantity = new TextNumeric();
            this.labelControl6 = new LabelControl();
            this.txtStatementDate = new TextDate();
            this.labelControl7 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.txtQualityOriginal = new TextNumeric();
            this.txtDampOriginal = new TextNumeric();
            this.txtAcidOriginal = new TextNumeric();
            this.txtQuantityUnitText = new TextOption();
            this.txtLotNumber = new TextControl();
            this.labelControl9 = new LabelControl();
            this.txtDeadLine = new TextDate();
            this.labelControl8 = new LabelControl();
            this.txtSerialNumber = new TextControl();
            this.labelControl13 = new LabelControl();
            this.searchBuyer = new TextSearch();
            this.searchBuyer_Display = new TextControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            // 
            // txtItemFullName
            // 
            this.txtItemFullName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.txtItemFullName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemFullName.BorderStyle = BorderStyle.None;
            this.txtItemFullName.CheckTextSearched = false;
            this.txtItemFullName.Enabled = false;
            this.txtItemFullName.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtItemFullName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemFullName.Location = new System.Drawing.Point(301, 103);
            this.txtItemFullName.Name = "txtItemFullName";
            this.txtItemFullName.OldValue = null;
            this.txtItemFullName.Size = new System.Drawing.Size(287, 13);
            this.txtItemFullName.TabIndex = 79;
            this.txtItemFullName.Value = resources.GetObject("txtItemFullName.Value");
            // 
            // txtWarehouseFullName
            // 
            this.txtWarehouseFullName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.txtWarehouseFullName.BackColor = System.Drawing.SystemColors.Control;
            this.txtWarehouseFullName.BorderStyle = BorderStyle.None;
            this.txtWarehouseFullName.CheckTextSearched = false;
            this.txtWarehouseFullName.Enabled = false;
            this.txtWarehouseFullName.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtWarehouseFullName.ForeColor = System.Drawing.Color.Blue;
            this.txtWarehouseFullName.Location = new System.Drawing.Point(301, 39);
            this.txtWarehouseFullName.Name = "txtWarehouseFullName";
            this.txtWarehouseFullName.OldValue = null;
            this.txtWarehouseFullName.Size = new System.Drawing.Size(287, 13);
            this.txtWarehouseFullName.TabIndex = 80;
            this.txtWarehouseFullName.Value = resources.GetObject("txtWarehouseFullName.Value");
            // 
            // txtItemCode
            // 
            this.txtItemCode.CharacterCasing = CharacterCasing.Upper;
            this.txtItemCode.CheckTextSearched = false;
            this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCode.FieldDisplay = "TenHang";
            this.txtItemCode.FieldName = string.Empty;
            this.txtItemCode.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtItemCode.Location = new System.Drawing.Point(133, 99);
            this.txtItemCode.MaxLength = 32;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size(162, 20);
            this.txtItemCode.TabIndex = 2;
            this.txtItemCode.TableName = "AM_A_hanghoa";
            this.txtItemCode.TextDisplay = this.txtItemFullName;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = resources.GetObject("txtItemCode.Value");
            this.txtItemCode.Validated += new System.EventHandler(this.txtItemCode_Validated);
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 95);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(115, 28);
            this.labelControl2.TabIndex = 77;
            this.labelControl2.Text = "Mã hàng:";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 344;
            // 
            // txtWarehouseCode
            // 
            this.txtWarehouseCode.CharacterCasing = CharacterCasing.Upper;
            this.txtWarehouseCode.CheckTextSearched = false;
            this.txtWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtWarehouseCode.FieldDisplay = "TenKH";
            this.txtWarehouseCode.FieldName = string.Empty;
            this.txtWarehouseCode.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtWarehouseCode.Location = new System.Drawing.Point(133, 35);
            this.txtWarehouseCode.MaxLength = 32;
            this.txtWarehouseCode.Name = "txtWarehouseCode";
            this.txtWarehouseCode.OldValue = null;
            this.txtWarehouseCode.Size = new System.Drawing.Size(162, 20);
            this.txtWarehouseCode.TabIndex = 0;
            this.txtWarehouseCode.TableName = "AM_A_WareHouse";
            this.txtWarehouseCode.TextDisplay = this.txtWarehouseFullName;
            this.txtWarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtWarehouseCode.Value = resources.GetObject("txtWarehouseCode.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(115, 28);
            this.labelControl3.TabIndex = 78;
            this.labelControl3.Text = "Mã kho:";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 425;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 127);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(115, 28);
            this.labelControl4.TabIndex = 86;
            this.labelControl4.Text = "Tổng SL:";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 422;
            // 
            // txtTotalQuantityItem
            // 
            this.txtTotalQuantityItem.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtTotalQuantityItem.Location = new System.Drawing.Point(184, 131);
            this.txtTotalQuantityItem.Name = "txtTotalQuantityItem";
            this.txtTotalQuantityItem.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTotalQuantityItem.OldValue = null;
            this.txtTotalQuantityItem.Size = new System.Drawing.Size(111, 20);
            this.txtTotalQuantityItem.TabIndex = 4;
            this.txtTotalQuantityItem.TextAlign = HorizontalAlignment.Right;
            this.txtTotalQuantityItem.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.txtTotalQuantityItem.Value = resources.GetObject("txtTotalQuantityItem.Value");
            this.txtTotalQuantityItem.Validated += new System.EventHandler(this.txtTotalQuantityItem_Validated);
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 159);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(115, 28);
            this.labelControl5.TabIndex = 86;
            this.labelControl5.Text = "Đơn vị tính:";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 335;
            // 
            // txtOriginalQuantity
            // 
            this.txtOriginalQuantity.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtOriginalQuantity.Location = new System.Drawing.Point(133, 163);
            this.txtOriginalQuantity.Name = "txtOriginalQuantity";
            this.txtOriginalQuantity.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtOriginalQuantity.OldValue = null;
            this.txtOriginalQuantity.ReadOnly = true;
            this.txtOriginalQuantity.Size = new System.Drawing.Size(162, 20);
            this.txtOriginalQuantity.TabIndex = 5;
            this.txtOriginalQuantity.TextAlign = HorizontalAlignment.Right;
            this.txtOriginalQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.txtOriginalQuantity.Value = resources.GetObject("txtOriginalQuantity.Value");
            this.txtOriginalQuantity.Enter += new System.EventHandler(this.txtOriginalQuantity_Enter);
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 191);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(115, 28);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Ngày N/X:";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 284;
            // 
            // txtStatementDate
            // 
            this.txtStatementDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtStatementDate.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtStatementDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStatementDate.Location = new System.Drawing.Point(133, 195);
            this.txtStatementDate.Mask = "00/00/0000";
            this.txtStatementDate.Name = "txtStatementDate";
            this.txtStatementDate.OldValue = null;
            this.txtStatementDate.Size = new System.Drawing.Size(162, 20);
            this.txtStatementDate.TabIndex = 6;
            this.txtStatementDate.Value = resources.GetObject("txtStatementDate.Value");
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(354, 191);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(88, 28);
            this.labelControl7.TabIndex = 86;
            this.labelControl7.Text = "Chất lượng:";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl7.TextStringID = 366;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(354, 223);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(88, 28);
            this.labelControl10.TabIndex = 86;
            this.labelControl10.Text = "Độ ẩm:";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl10.TextStringID = 367;
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(354, 255);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(88, 28);
            this.labelControl11.TabIndex = 86;
            this.labelControl11.Text = "Độ axít:";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl11.TextStringID = 368;
            // 
            // txtQualityOriginal
            // 
            this.txtQualityOriginal.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtQualityOriginal.Location = new System.Drawing.Point(448, 195);
            this.txtQualityOriginal.Name = "txtQualityOriginal";
            this.txtQualityOriginal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtQualityOriginal.OldValue = null;
            this.txtQualityOriginal.Size = new System.Drawing.Size(140, 20);
            this.txtQualityOriginal.TabIndex = 9;
            this.txtQualityOriginal.TextAlign = HorizontalAlignment.Right;
            this.txtQualityOriginal.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtQualityOriginal.Value = resources.GetObject("txtQualityOriginal.Value");
            // 
            // txtDampOriginal
            // 
            this.txtDampOriginal.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtDampOriginal.Location = new System.Drawing.Point(448, 227);
            this.txtDampOriginal.Name = "txtDampOriginal";
            this.txtDampOriginal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDampOriginal.OldValue = null;
            this.txtDampOriginal.Size = new System.Drawing.Size(140, 20);
            this.txtDampOriginal.TabIndex = 10;
            this.txtDampOriginal.TextAlign = HorizontalAlignment.Right;
            this.txtDampOriginal.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtDampOriginal.Value = resources.GetObject("txtDampOriginal.Value");
            // 
            // txtAcidOriginal
            // 
            this.txtAcidOriginal.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtAcidOriginal.Location = new System.Drawing.Point(448, 259);
            this.txtAcidOriginal.Name = "txtAcidOriginal";
            this.txtAcidOriginal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtAcidOriginal.OldValue = null;
            this.txtAcidOriginal.Size = new System.Drawing.Size(140, 20);
            this.txtAcidOriginal.TabIndex = 11;
            this.txtAcidOriginal.TextAlign = HorizontalAlignment.Right;
            this.txtAcidOriginal.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtAcidOriginal.Value = resources.GetObject("txtAcidOriginal.Value");
            // 
            // txtQuantityUnitText
            // 
            this.txtQuantityUnitText.CheckTextSearched = false;
            this.txtQuantityUnitText.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtQuantityUnitText.InputMask = string.Empty;
            this.txtQuantityUnitText.Location = new System.Drawing.Point(133, 131);
            this.txtQuantityUnitText.Name = "txtQuantityUnitText";
            this.txtQuantityUnitText.OldValue = null;
            this.txtQuantityUnitText.Size = new System.Drawing.Size(50, 20);
            this.txtQuantityUnitText.TabIndex = 3;
            this.txtQuantityUnitText.Value = resources.GetObject("txtQuantityUnitText.Value");
            this.txtQuantityUnitText.Validated += new System.EventHandler(this.txtQuantityUnitText_Validated);
            this.txtQuantityUnitText.Enter += new System.EventHandler(this.txtQuantityUnitText_Enter);
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.CharacterCasing = CharacterCasing.Upper;
            this.txtLotNumber.CheckTextSearched = false;
            this.txtLotNumber.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtLotNumber.Location = new System.Drawing.Point(133, 227);
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.OldValue = null;
            this.txtLotNumber.Size = new System.Drawing.Size(162, 20);
            this.txtLotNumber.TabIndex = 7;
            this.txtLotNumber.Value = resources.GetObject("txtLotNumber.Value");
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(12, 255);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(115, 28);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "Hạn dùng:";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.TextStringID = 360;
            // 
            // txtDeadLine
            // 
            this.txtDeadLine.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtDeadLine.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtDeadLine.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDeadLine.Location = new System.Drawing.Point(133, 259);
            this.txtDeadLine.Mask = "00/00/0000";
            this.txtDeadLine.Name = "txtDeadLine";
            this.txtDeadLine.OldValue = null;
            this.txtDeadLine.Size = new System.Drawing.Size(162, 20);
            this.txtDeadLine.TabIndex = 8;
            this.txtDeadLine.Value = resources.GetObject("txtDeadLine.Value");
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 223);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(115, 28);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Số lô HD:";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 359;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.txtSerialNumber.BackColor = System.Drawing.SystemColors.Control;
            this.txtSerialNumber.BorderStyle = BorderStyle.None;
            this.txtSerialNumber.CheckTextSearched = false;
            this.txtSerialNumber.Enabled = false;
            this.txtSerialNumber.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.txtSerialNumber.ForeColor = System.Drawing.Color.Blue;
            this.txtSerialNumber.Location = new System.Drawing.Point(301, 167);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.OldValue = null;
            this.txtSerialNumber.Size = new System.Drawing.Size(111, 13);
            this.txtSerialNumber.TabIndex = 92;
            this.txtSerialNumber.Value = resources.GetObject("txtSerialNumber.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(12, 63);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(115, 28);
            this.labelControl13.TabIndex = 77;
            this.labelControl13.Text = "Số CT:";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 449;
            // 
            // searchBuyer
            // 
            this.searchBuyer.CharacterCasing = CharacterCasing.Upper;
            this.searchBuyer.CheckTextSearched = false;
            this.searchBuyer.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchBuyer.FieldDisplay = "TenKHDasx";
            this.searchBuyer.FieldName = string.Empty;
            this.searchBuyer.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.searchBuyer.Location = new System.Drawing.Point(133, 67);
            this.searchBuyer.MaxLength = 32;
            this.searchBuyer.Name = "searchBuyer";
            this.searchBuyer.OldValue = null;
            this.searchBuyer.Size = new System.Drawing.Size(162, 20);
            this.searchBuyer.TabIndex = 1;
            this.searchBuyer.TableName = "AM_A_Buyer";
            this.searchBuyer.TextDisplay = this.searchBuyer_Display;
            this.searchBuyer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.searchBuyer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.searchBuyer.Value = resources.GetObject("searchBuyer.Value");
            // 
            // searchBuyer_Display
            // 
            this.searchBuyer_Display.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.searchBuyer_Display.BackColor = System.Drawing.SystemColors.Control;
            this.searchBuyer_Display.BorderStyle = BorderStyle.None;
            this.searchBuyer_Display.CheckTextSearched = false;
            this.searchBuyer_Display.Enabled = false;
            this.searchBuyer_Display.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.searchBuyer_Display.ForeColor = System.Drawing.Color.Blue;
            this.searchBuyer_Display.Location = new System.Drawing.Point(301, 71);
            this.searchBuyer_Display.Name = "searchBuyer_Display";
            this.searchBuyer_Display.OldValue = null;
            this.searchBuyer_Display.Size = new System.Drawing.Size(287, 13);
            this.searchBuyer_Display.TabIndex = 79;
            this.searchBuyer_Display.Value = resources.GetObject("searchBuyer_Display.Value");
            // 
            // FormCDKHOEditor
            // 
            this.AddTitleText = resources.GetString("$this.AddTitleText");
            this.ClientSize = new System.Drawing.Size(600, 294);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.txtQuantityUnitText);
            this.Controls.Add(this.txtLotNumber);
            this.Controls.Add(this.txtOriginalQuantity);
            this.Controls.Add(this.txtAcidOriginal);
            this.Controls.Add(this.txtDampOriginal);
            this.Controls.Add(this.txtQualityOriginal);
            this.Controls.Add(this.txtTotalQuantityItem);
            this.Controls.Add(this.txtWarehouseCode);
            this.Controls.Add(this.searchBuyer_Display);
            this.Controls.Add(this.txtItemFullName);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtWarehouseFullName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.searchBuyer);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtStatementDate);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtDeadLine);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.EditTitleText = resources.GetString("$this.EditTitleText");
            this.Name = "FormCDKHOEditor";
            this.Text = resources.GetString("$this.Text");
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.txtDeadLine, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.txtStatementDate, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.txtItemCode, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.searchBuyer, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.txtWarehouseFullName, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.txtItemFullName, 0);
            this.Controls.SetChildIndex(this.searchBuyer_Display, 0);
            this.Controls.SetChildIndex(this.txtWarehouseCode, 0);
            this.Controls.SetChildIndex(this.txtTotalQuantityItem, 0);
            this.Controls.SetChildIndex(this.txtQualityOriginal, 0);
            this.Controls.SetChildIndex(this.txtDampOriginal, 0);
            this.Controls.SetChildIndex(this.txtAcidOriginal, 0);
            this.Controls.SetChildIndex(this.txtOriginalQuantity, 0);
            this.Controls.SetChildIndex(this.txtLotNumber, 0);
            this.Controls.SetChildIndex(this.txtQuantityUnitText, 0);
            this.Controls.SetChildIndex(this.txtSerialNumber, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Designer generated code
    }
}
