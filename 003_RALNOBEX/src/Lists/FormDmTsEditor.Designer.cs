namespace RALNOBEX.Lists
{
    public class FormDmTsEditor : RALNOBEX.Controls.FormListEditor
    {
        private string pictureFileName;
        private bool isValidImage;
        private System.Data.DataTable table;
        private System.Data.DataRow masterRow;
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl txtAssetCode;
        private RALNOBEX.Controls.LabelControl lblAssetCode;
        private RALNOBEX.Controls.TextControl txtAssetName;
        private RALNOBEX.Controls.LabelControl lblAssetName;
        private RALNOBEX.Controls.TextControl txtAssetName2;
        private RALNOBEX.Controls.LabelControl lblAssetName2;
        private RALNOBEX.Controls.TextControl txtUnit;
        private RALNOBEX.Controls.LabelControl lblUnit;
        private RALNOBEX.Controls.LabelControl lblSearch3;
        private RALNOBEX.Controls.TextSearch textSearchOfDetail3;
        private RALNOBEX.Controls.LabelControl lblSearch1;
        private RALNOBEX.Controls.TextSearch textSearchOfDetail1;
        private RALNOBEX.Controls.LabelControl lblSearch2;
        private RALNOBEX.Controls.TextSearch textSearchOfDetail2;
        private RALNOBEX.Controls.LabelControl lblSearch4;
        private RALNOBEX.Controls.TextSearch textSearchOfDetail4;
        private System.Windows.Forms.Panel panelPicture;
        private System.Windows.Forms.PictureBox picturebox;
        private RALNOBEX.Controls.TextControl txtSecondCode;
        private RALNOBEX.Controls.LabelControl lblSecondCode;
        private RALNOBEX.Controls.TextControl txtThirdCode;
        private RALNOBEX.Controls.LabelControl lblThirdCode;
        private RALNOBEX.Controls.TextNumeric numericQuantity;
        private RALNOBEX.Controls.LabelControl lblQuantity;
        private RALNOBEX.Controls.TextControl txtShortText1;
        private RALNOBEX.Controls.LabelControl lblShortText1;
        private RALNOBEX.Controls.TextDate textDate2;
        private RALNOBEX.Controls.LabelControl lblDate2;
        private RALNOBEX.Controls.TextControl txtShortText2;
        private RALNOBEX.Controls.LabelControl lblShortText2;
        private RALNOBEX.Controls.LabelControl lblNumber;
        private RALNOBEX.Controls.TextNumeric numericNumber;
        private RALNOBEX.Controls.TextControl txtDescription;
        private RALNOBEX.Controls.LabelControl lblDescription;
        private RALNOBEX.Controls.GridDetail gridDetail1;
        private RALNOBEX.Controls.TextControl txtExtraName1;
        private RALNOBEX.Controls.TextControl txtExtraName2;
        private RALNOBEX.Controls.LabelControl lblExtraName1;
        private RALNOBEX.Controls.LabelControl lblExtraName2;
        private RALNOBEX.Controls.TextOption optionType;
        private RALNOBEX.Controls.LabelControl lblOptionType;
        private RALNOBEX.Controls.LabelControl lblOptionHint;
        private RALNOBEX.Controls.LabelControl lblPeriodAmount;
        private RALNOBEX.Controls.TextNumeric numericPeriodAmount;
        private RALNOBEX.Controls.LabelControl lblTotalRemaining;
        private RALNOBEX.Controls.TextNumeric numericTotalRemaining;
        private RALNOBEX.Controls.LabelControl lblTotalDepreciated;
        private RALNOBEX.Controls.TextNumeric numericTotalDepreciated;
        private RALNOBEX.Controls.LabelControl lblTotalCost;
        private RALNOBEX.Controls.TextNumeric numericTotalCost;
        private RALNOBEX.Controls.LabelControl lblDate1;
        private RALNOBEX.Controls.TextDate textDate1;
        private RALNOBEX.Controls.LabelControl lblPeriods;
        private RALNOBEX.Controls.TextNumeric numericPeriods;
        private RALNOBEX.Controls.LabelControl lblSearch7;
        private RALNOBEX.Controls.LabelControl lblSearch5;
        private RALNOBEX.Controls.LabelControl lblSearch6;
        private RALNOBEX.Controls.LabelControl lblSearch8;
        private RALNOBEX.Controls.TextSearch textSearchOfDetail7;
        private RALNOBEX.Controls.TextSearch textSearchOfDetail5;
        private RALNOBEX.Controls.TextSearch textSearchOfDetail6;
        private RALNOBEX.Controls.TextSearch textSearchOfDetail8;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn searchColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn searchColumn2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericColumn1;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericColumn2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericColumn3;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericColumn4;
        private NorvaVel.DmTsDataAccess dataAccess = new NorvaVel.DmTsDataAccess();
        private string fixedAssetType = StringDecryptor.Get(-1796289685);

        public FormDmTsEditor()
        {
            InitializeComponent();

            AddTitleText = EZInstance.GetTextString(1231);
            EditTitleText = EZInstance.GetTextString(1232);

            searchColumn1.HeaderText = EZInstance.GetTextString(1225, true);
            dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(345, true);
            searchColumn2.HeaderText = EZInstance.GetTextString(1131, true);
            numericColumn1.HeaderText = EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(1249, true);
            numericColumn2.HeaderText = EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(1255, true);
            numericColumn3.HeaderText = EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(414, true);
            numericColumn4.HeaderText = EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(795, true);
        }

        public override void OnShow()
        {
            masterRow = dataAccess.GetMasterDataRow(LocalCurrentRow[StringDecryptor.Get(-1796291017)]);
            txtAssetCode.Value = masterRow[StringDecryptor.Get(-1796233269)];
            txtSecondCode.Value = masterRow[StringDecryptor.Get(-1796417637)];
            txtThirdCode.Value = masterRow[StringDecryptor.Get(-1796417652)];
            txtAssetName.Value = masterRow[StringDecryptor.Get(-1796233246)];
            txtAssetName2.Value = masterRow[StringDecryptor.Get(-1796417602)];
            txtUnit.Value = masterRow[StringDecryptor.Get(-1796292607)];
            numericQuantity.Value = masterRow[StringDecryptor.Get(-1796292594)];
            txtShortText1.Value = masterRow[StringDecryptor.Get(-1796417615)];
            txtShortText2.Value = masterRow[StringDecryptor.Get(-1796417629)];
            numericNumber.Value = masterRow[StringDecryptor.Get(-1796418475)];
            txtDescription.Value = masterRow[StringDecryptor.Get(-1796418490)];
            textSearchOfDetail1.Value = masterRow[StringDecryptor.Get(-1796272930)];
            textSearchOfDetail2.Value = masterRow[StringDecryptor.Get(-1796275686)];
            textSearchOfDetail3.Value = masterRow[StringDecryptor.Get(-1796315715)];
            textSearchOfDetail4.Value = masterRow[StringDecryptor.Get(-1796331174)];
            txtExtraName1.Value = masterRow[StringDecryptor.Get(-1796282359)];
            txtExtraName2.Value = masterRow[StringDecryptor.Get(-1796282170)];
            optionType.Value = masterRow[StringDecryptor.Get(-1796418442)];
            textSearchOfDetail5.Value = masterRow[StringDecryptor.Get(-1796316210)];
            textSearchOfDetail6.Value = masterRow[StringDecryptor.Get(-1796316198)];
            textSearchOfDetail7.Value = masterRow[StringDecryptor.Get(-1796216060)];
            textSearchOfDetail8.Value = masterRow[StringDecryptor.Get(-1796327200)];
            txtMa_Loai1.Value = masterRow["Ma_Loai1"];
            txtMa_Loai2.Value = masterRow["Ma_Loai2"];
            txtMa_Loai3.Value = masterRow["Ma_Loai3"];
            System.Drawing.Bitmap i = NorvaVel.NorvaVel.GetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, masterRow[LocalFormLister.LocalKeyField], "Anh", "B");
            if (i != null)
                picturebox.BackgroundImage = i;
            base.OnShow();
        }

        protected override void OnReset()
        {
            if (NewChecked)
            {
                if (LocalCurrentRow == null)
                    masterRow = dataAccess.GetMasterDataRow(StringDecryptor.Get(-1796304757));
                masterRow[StringDecryptor.Get(-1796291017)] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                masterRow["Ngay_Sd"] = System.DateTime.Today;
                masterRow[StringDecryptor.Get(-1796234180)] = System.DateTime.Today;
                masterRow[StringDecryptor.Get(-1796421197)] = 0;
                masterRow[StringDecryptor.Get(-1796330018)] = 0;
                masterRow[StringDecryptor.Get(-1796331201)] = 0;
                masterRow[StringDecryptor.Get(-1796327138)] = 0;
                masterRow[StringDecryptor.Get(-1796330171)] = 0;
                masterRow[StringDecryptor.Get(-1796330258)] = 0;
                if (table == null)
                    table = dataAccess.GetDetailTable(masterRow[StringDecryptor.Get(-1796291017)]);
                System.Data.DataRow dataRow = table.NewRow();
                dataRow[StringDecryptor.Get(-1796308187)] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                dataRow["Gc_So"] = 0;
                dataRow["Tl_Hh_Sl"] = 0;
                dataRow["Loai_Bt_Nguon"] = "1";
                dataRow[StringDecryptor.Get(-1796317070)] = 0;
                dataRow[StringDecryptor.Get(-1796316181)] = 0;
                table.Rows.Clear();
                table.Rows.Add(dataRow);
                if (LocalCurrentRow == null && LocalFormLister.ParentCurrentRow != null)
                    textSearchOfDetail1.Text = LocalFormLister.ParentCurrentRow[LocalFormLister.ParentFieldName].ToString();
            }
            else
                table = dataAccess.GetDetailTable(masterRow[StringDecryptor.Get(-1796291017)]);
            if (NewChecked && LocalCurrentRow != null)
            {
                txtAssetCode.Value = NorvaVel.NorvaVel.NewDictionaryCode("DmTs", StringDecryptor.Get(-1796418534), 32, LocalCurrentRow[StringDecryptor.Get(-1796233269)]);
                txtSecondCode.Value = txtAssetCode.Value;
                txtThirdCode.Value = txtAssetCode.Value;
            }
            textDate2.Value = masterRow["Ngay_Sd"];
            textDate1.Value = masterRow[StringDecryptor.Get(-1796234180)];
            numericPeriods.Value = masterRow[StringDecryptor.Get(-1796421197)];
            numericTotalCost.Value = masterRow[StringDecryptor.Get(-1796330018)];
            numericTotalDepreciated.Value = masterRow[StringDecryptor.Get(-1796331201)];
            numericTotalRemaining.Value = masterRow[StringDecryptor.Get(-1796330171)];
            numericPeriodAmount.Value = masterRow[StringDecryptor.Get(-1796327138)];
            gridDetail1.DataSource = new System.Windows.Forms.BindingSource(table, table.TableName);
            base.OnReset();
        }

        private void picturebox_DoubleClick(object sender, System.EventArgs e)
        {
            isValidImage = true;
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.InitialDirectory = string.Empty;
            openFileDialog.Filter = "Picture Files|*.jpg;*.jpg;*.bmp;*.png;*.gif";
            openFileDialog.CheckFileExists = true;
            openFileDialog.ShowDialog();
            pictureFileName = openFileDialog.FileName;
            if (!pictureFileName.Equals(string.Empty))
                picturebox.BackgroundImage = new System.Drawing.Bitmap(pictureFileName);
            else
                picturebox.BackgroundImage = Resources2.DefaultPicture();
        }

        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(txtAssetCode.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(141), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtSecondCode.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(142), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtThirdCode.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(143), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtAssetName.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(144), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtUnit.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(145), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(textSearchOfDetail1.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(111), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (textDate2.Value.Equals(System.DBNull.Value))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(146), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (textDate1.Value.Equals(System.DBNull.Value))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(147), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (numericQuantity.NumericValue == new decimal(0))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(148), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (numericPeriods.NumericValue == new decimal(0))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(139), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            foreach (System.Data.DataRow dataRow in table.Rows)
            {
                if (dataRow.RowState != System.Data.DataRowState.Deleted && string.IsNullOrEmpty(dataRow[StringDecryptor.Get(-1796266214)].ToString()))
                {
                    System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(390), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            masterRow["Ma_Dvcs"] = EZInstance.Subsidiary;
            masterRow[StringDecryptor.Get(-1796233269)] = txtAssetCode.Value;
            masterRow[StringDecryptor.Get(-1796417637)] = txtSecondCode.Value;
            masterRow[StringDecryptor.Get(-1796417652)] = txtThirdCode.Value;
            masterRow[StringDecryptor.Get(-1796233246)] = txtAssetName.Value;
            masterRow[StringDecryptor.Get(-1796417602)] = txtAssetName2.Value;
            masterRow[StringDecryptor.Get(-1796292607)] = txtUnit.Value;
            masterRow["Loai_Ts"] = FixedAssetType;
            masterRow[StringDecryptor.Get(-1796292594)] = numericQuantity.Value;
            masterRow[StringDecryptor.Get(-1796417615)] = txtShortText1.Value;
            masterRow["Ngay_Sd"] = textDate2.Value;
            masterRow[StringDecryptor.Get(-1796417629)] = txtShortText2.Value;
            masterRow[StringDecryptor.Get(-1796418475)] = numericNumber.Value;
            masterRow[StringDecryptor.Get(-1796418490)] = txtDescription.Value;
            masterRow[StringDecryptor.Get(-1796272930)] = textSearchOfDetail1.Value;
            masterRow[StringDecryptor.Get(-1796418560)] = textSearchOfDetail1.GetFieldData(StringDecryptor.Get(-1796418560));
            masterRow[StringDecryptor.Get(-1796275686)] = textSearchOfDetail2.Value;
            masterRow[StringDecryptor.Get(-1796315715)] = textSearchOfDetail3.Value;
            masterRow[StringDecryptor.Get(-1796331174)] = textSearchOfDetail4.Value;
            masterRow[StringDecryptor.Get(-1796282359)] = txtExtraName1.Value;
            masterRow[StringDecryptor.Get(-1796282170)] = txtExtraName2.Value;
            masterRow[StringDecryptor.Get(-1796418442)] = optionType.Value;
            masterRow[StringDecryptor.Get(-1796234180)] = textDate1.Value;
            masterRow[StringDecryptor.Get(-1796421197)] = numericPeriods.Value;
            masterRow[StringDecryptor.Get(-1796316210)] = textSearchOfDetail5.Value;
            masterRow[StringDecryptor.Get(-1796316198)] = textSearchOfDetail6.Value;
            masterRow[StringDecryptor.Get(-1796216060)] = textSearchOfDetail7.Value;
            masterRow[StringDecryptor.Get(-1796327200)] = textSearchOfDetail8.Value;
            masterRow[StringDecryptor.Get(-1796330018)] = numericTotalCost.Value;
            masterRow[StringDecryptor.Get(-1796331201)] = numericTotalDepreciated.Value;
            masterRow[StringDecryptor.Get(-1796330171)] = numericTotalRemaining.Value;
            masterRow[StringDecryptor.Get(-1796327138)] = numericPeriodAmount.Value;
            masterRow["Ma_Loai1"] = txtMa_Loai1.Value;
            masterRow["Ma_Loai2"] = txtMa_Loai2.Value;
            masterRow["Ma_Loai3"] = txtMa_Loai3.Value;
            if (!dataAccess.Save(NewChecked, masterRow, table))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(149), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            System.Data.DataRow row;
            if (NewChecked)
            {
                row = LocalTable.NewRow();
                LocalTable.Rows.Add(row);
            }
            else
                row = LocalCurrentRow;
            foreach (System.Data.DataColumn column in row.Table.Columns)
            {
                if (masterRow.Table.Columns.Contains(column.ColumnName))
                    row[column.ColumnName] = masterRow[column.ColumnName];
            }
            LocalCurrentRow = row;
            LocalTable.AcceptChanges();
            if (isValidImage)
                NorvaVel.NorvaVel.SetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, masterRow[LocalFormLister.LocalKeyField], "Anh", "B", pictureFileName);
            isValidImage = false;
            txtAssetCode.Focus();
            return base.OnSave();
        }

        public string FixedAssetType
        {
            get
            {
                return fixedAssetType;
            }
            set
            {
                fixedAssetType = value;
            }
        }

        private void gridDetail1_CellBottomLeftLeaved(object sender, System.EventArgs e)
        {
            if (gridDetail1.Rows.Count == 1 || !string.IsNullOrEmpty(((System.Data.DataRowView) gridDetail1.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-1796422866)].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
            }
            else
            {
                optionType.Focus();
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        private void gridDetail1_CellRightLeaved(object sender, System.EventArgs e)
        {
            if (AddDetailRow(false))
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            else
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
        }

        private void gridDetail1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 3)
                return;
            CalculateTotals();
        }

        private bool AddDetailRow(bool leaving)
        {
            if (gridDetail1.CurrentRow == null || gridDetail1.CurrentRow.DataBoundItem == null)
                return false;
            if ((decimal) ((System.Data.DataRowView) gridDetail1.CurrentRow.DataBoundItem).Row["Gc_So"] == new decimal(0))
                return false;
            if (gridDetail1.CurrentRow.Index != gridDetail1.Rows.Count - 1)
                return false;
            gridDetail1.EndEdit();
            System.Data.DataRow dataRow = table.NewRow();
            dataRow[StringDecryptor.Get(-1796308187)] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            dataRow["Gc_So"] = 0;
            dataRow["Tl_Hh_Sl"] = 0;
            dataRow["Loai_Bt_Nguon"] = "1";
            dataRow[StringDecryptor.Get(-1796317070)] = 0;
            dataRow[StringDecryptor.Get(-1796316181)] = 0;
            table.Rows.Add(dataRow);
            System.Windows.Forms.BindingSource bindingSource = gridDetail1.DataSource as System.Windows.Forms.BindingSource;
            bindingSource.Position = bindingSource.Find(StringDecryptor.Get(-1796308187), dataRow[StringDecryptor.Get(-1796308187)]);
            return true;
        }

        private bool CalculateTotals()
        {
            System.Data.DataRow row = ((System.Data.DataRowView) gridDetail1.CurrentRow.DataBoundItem).Row;
            row[StringDecryptor.Get(-1796317070)] = (decimal) row["Gc_So"] - (decimal) row["Tl_Hh_Sl"];
            row[StringDecryptor.Get(-1796316181)] = (decimal) row[StringDecryptor.Get(-1796316181)] == new decimal(0) ? row["Gc_So"] : row[StringDecryptor.Get(-1796316181)];
            decimal num1 = new decimal(0);
            decimal num2 = new decimal(0);
            decimal num3 = new decimal(0);
            decimal num4 = new decimal(0);
            foreach (System.Data.DataRow dataRow in table.Rows)
            {
                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    if ((string) dataRow["Loai_Bt_Nguon"] == "1")
                    {
                        num1 += (decimal) dataRow["Gc_So"];
                        num2 += (decimal) dataRow["Tl_Hh_Sl"];
                        num3 += (decimal) dataRow[StringDecryptor.Get(-1796317070)];
                        num4 += (decimal) dataRow[StringDecryptor.Get(-1796316181)];
                    }
                    else
                    {
                        num1 -= (decimal) dataRow["Gc_So"];
                        num2 -= (decimal) dataRow["Tl_Hh_Sl"];
                        num3 -= (decimal) dataRow[StringDecryptor.Get(-1796317070)];
                        num4 -= (decimal) dataRow[StringDecryptor.Get(-1796316181)];
                    }
                }
            }
            numericTotalCost.Value = num1;
            numericTotalDepreciated.Value = num2;
            decimal num5 = new decimal(0);
            if (numericPeriods.NumericValue != new decimal(0))
            {
                num5 = System.Math.Round(num4 / numericPeriods.NumericValue, EZInstance.LCAmountDecimals, System.MidpointRounding.AwayFromZero);
                for (; num5 * numericPeriods.NumericValue < num4; num5 += new decimal(1, 0, 0, false, (byte) EZInstance.LCAmountDecimals))
                    ;
            }
            numericPeriodAmount.Value = num5;
            numericTotalRemaining.Value = num3;
            masterRow[StringDecryptor.Get(-1796330258)] = num4;
            return true;
        }

        private void numericPeriods_Validated(object sender, System.EventArgs e)
        {
            CalculateTotals();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTsEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            txtAssetCode = new RALNOBEX.Controls.TextControl();
            lblAssetCode = new RALNOBEX.Controls.LabelControl();
            txtAssetName = new RALNOBEX.Controls.TextControl();
            lblAssetName = new RALNOBEX.Controls.LabelControl();
            txtAssetName2 = new RALNOBEX.Controls.TextControl();
            lblAssetName2 = new RALNOBEX.Controls.LabelControl();
            txtUnit = new RALNOBEX.Controls.TextControl();
            lblUnit = new RALNOBEX.Controls.LabelControl();
            lblSearch3 = new RALNOBEX.Controls.LabelControl();
            textSearchOfDetail3 = new RALNOBEX.Controls.TextSearch();
            lblSearch1 = new RALNOBEX.Controls.LabelControl();
            textSearchOfDetail1 = new RALNOBEX.Controls.TextSearch();
            lblSearch2 = new RALNOBEX.Controls.LabelControl();
            textSearchOfDetail2 = new RALNOBEX.Controls.TextSearch();
            lblSearch4 = new RALNOBEX.Controls.LabelControl();
            textSearchOfDetail4 = new RALNOBEX.Controls.TextSearch();
            panelPicture = new System.Windows.Forms.Panel();
            picturebox = new System.Windows.Forms.PictureBox();
            txtSecondCode = new RALNOBEX.Controls.TextControl();
            lblSecondCode = new RALNOBEX.Controls.LabelControl();
            txtThirdCode = new RALNOBEX.Controls.TextControl();
            lblThirdCode = new RALNOBEX.Controls.LabelControl();
            numericQuantity = new RALNOBEX.Controls.TextNumeric();
            lblQuantity = new RALNOBEX.Controls.LabelControl();
            txtShortText1 = new RALNOBEX.Controls.TextControl();
            lblShortText1 = new RALNOBEX.Controls.LabelControl();
            textDate2 = new RALNOBEX.Controls.TextDate();
            lblDate2 = new RALNOBEX.Controls.LabelControl();
            txtShortText2 = new RALNOBEX.Controls.TextControl();
            lblShortText2 = new RALNOBEX.Controls.LabelControl();
            lblNumber = new RALNOBEX.Controls.LabelControl();
            numericNumber = new RALNOBEX.Controls.TextNumeric();
            txtDescription = new RALNOBEX.Controls.TextControl();
            lblDescription = new RALNOBEX.Controls.LabelControl();
            gridDetail1 = new RALNOBEX.Controls.GridDetail();
            searchColumn1 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            searchColumn2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            numericColumn1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            numericColumn2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            numericColumn3 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            numericColumn4 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            txtExtraName1 = new RALNOBEX.Controls.TextControl();
            txtExtraName2 = new RALNOBEX.Controls.TextControl();
            lblExtraName1 = new RALNOBEX.Controls.LabelControl();
            lblExtraName2 = new RALNOBEX.Controls.LabelControl();
            optionType = new RALNOBEX.Controls.TextOption();
            lblOptionType = new RALNOBEX.Controls.LabelControl();
            lblOptionHint = new RALNOBEX.Controls.LabelControl();
            lblPeriodAmount = new RALNOBEX.Controls.LabelControl();
            numericPeriodAmount = new RALNOBEX.Controls.TextNumeric();
            lblTotalRemaining = new RALNOBEX.Controls.LabelControl();
            numericTotalRemaining = new RALNOBEX.Controls.TextNumeric();
            lblTotalDepreciated = new RALNOBEX.Controls.LabelControl();
            numericTotalDepreciated = new RALNOBEX.Controls.TextNumeric();
            lblTotalCost = new RALNOBEX.Controls.LabelControl();
            numericTotalCost = new RALNOBEX.Controls.TextNumeric();
            lblDate1 = new RALNOBEX.Controls.LabelControl();
            textDate1 = new RALNOBEX.Controls.TextDate();
            lblPeriods = new RALNOBEX.Controls.LabelControl();
            numericPeriods = new RALNOBEX.Controls.TextNumeric();
            lblSearch7 = new RALNOBEX.Controls.LabelControl();
            lblSearch5 = new RALNOBEX.Controls.LabelControl();
            lblSearch6 = new RALNOBEX.Controls.LabelControl();
            lblSearch8 = new RALNOBEX.Controls.LabelControl();
            textSearchOfDetail7 = new RALNOBEX.Controls.TextSearch();
            textSearchOfDetail5 = new RALNOBEX.Controls.TextSearch();
            textSearchOfDetail6 = new RALNOBEX.Controls.TextSearch();
            textSearchOfDetail8 = new RALNOBEX.Controls.TextSearch();
            panelPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) picturebox).BeginInit();
            ((System.ComponentModel.ISupportInitialize) gridDetail1).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.FirstFilter = StringDecryptor.Get(-1796418512);
            txtMa_Loai3.Location = new System.Drawing.Point(712, 662);
            txtMa_Loai3.Size = new System.Drawing.Size(292, 20);
            txtMa_Loai3.TabIndex = 33;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.FirstFilter = StringDecryptor.Get(-1796418337);
            txtMa_Loai2.Location = new System.Drawing.Point(417, 662);
            txtMa_Loai2.Size = new System.Drawing.Size(293, 20);
            txtMa_Loai2.TabIndex = 32;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.FirstFilter = StringDecryptor.Get(-1796418358);
            txtMa_Loai1.Location = new System.Drawing.Point(123, 662);
            txtMa_Loai1.Size = new System.Drawing.Size(292, 20);
            txtMa_Loai1.TabIndex = 31;
            // 
            // lblPhan_Loai
            // 
            lblPhan_Loai.Location = new System.Drawing.Point(12, 658);
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // 
            // txtAssetCode
            // 
            txtAssetCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtAssetCode.DisabledForeColor = System.Drawing.Color.Empty;
            txtAssetCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtAssetCode.Location = new System.Drawing.Point(123, 35);
            txtAssetCode.MaxLength = 32;
            txtAssetCode.Name = StringDecryptor.Get(-1796418311);
            txtAssetCode.OldValue = null;
            txtAssetCode.Size = new System.Drawing.Size(100, 20);
            txtAssetCode.TabIndex = 0;
            txtAssetCode.TargetTranslatorTextBox = null;
            txtAssetCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtAssetCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtAssetCode.Value = resources.GetObject(StringDecryptor.Get(-1796418328));
            // 
            // lblAssetCode
            // 
            lblAssetCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblAssetCode.Location = new System.Drawing.Point(12, 31);
            lblAssetCode.Name = StringDecryptor.Get(-1796418411);
            lblAssetCode.Size = new System.Drawing.Size(97, 28);
            lblAssetCode.TabIndex = 4;
            lblAssetCode.Text = StringDecryptor.Get(-1796233217);
            lblAssetCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAssetCode.TextStringID = 524;
            // 
            // txtAssetName
            // 
            txtAssetName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtAssetName.ButtonTranslatorIsShowed = true;
            txtAssetName.DisabledForeColor = System.Drawing.Color.Empty;
            txtAssetName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtAssetName.Location = new System.Drawing.Point(123, 67);
            txtAssetName.MaxLength = 128;
            txtAssetName.Name = StringDecryptor.Get(-1796418428);
            txtAssetName.OldValue = null;
            txtAssetName.Size = new System.Drawing.Size(648, 20);
            txtAssetName.TabIndex = 3;
            txtAssetName.TargetTranslatorTextBox = txtAssetName2;
            txtAssetName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtAssetName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtAssetName.Value = resources.GetObject(StringDecryptor.Get(-1796418380));
            // 
            // lblAssetName
            // 
            lblAssetName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblAssetName.Location = new System.Drawing.Point(12, 63);
            lblAssetName.Name = StringDecryptor.Get(-1796418210);
            lblAssetName.Size = new System.Drawing.Size(97, 28);
            lblAssetName.TabIndex = 4;
            lblAssetName.Text = StringDecryptor.Get(-1796233321);
            lblAssetName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAssetName.TextStringID = 525;
            // 
            // txtAssetName2
            // 
            txtAssetName2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtAssetName2.ButtonTranslatorIsShowed = true;
            txtAssetName2.DisabledForeColor = System.Drawing.Color.Empty;
            txtAssetName2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtAssetName2.Location = new System.Drawing.Point(123, 99);
            txtAssetName2.MaxLength = 128;
            txtAssetName2.Name = StringDecryptor.Get(-1796418226);
            txtAssetName2.OldValue = null;
            txtAssetName2.Size = new System.Drawing.Size(648, 20);
            txtAssetName2.TabIndex = 4;
            txtAssetName2.TargetTranslatorTextBox = txtAssetName;
            txtAssetName2.TranslatorReversed = true;
            txtAssetName2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtAssetName2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtAssetName2.Value = resources.GetObject(StringDecryptor.Get(-1796418180));
            // 
            // lblAssetName2
            // 
            lblAssetName2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblAssetName2.Location = new System.Drawing.Point(12, 95);
            lblAssetName2.Name = StringDecryptor.Get(-1796418204);
            lblAssetName2.Size = new System.Drawing.Size(97, 28);
            lblAssetName2.TabIndex = 4;
            lblAssetName2.Text = StringDecryptor.Get(-1796258947);
            lblAssetName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAssetName2.TextStringID = 606;
            // 
            // txtUnit
            // 
            txtUnit.DisabledForeColor = System.Drawing.Color.Empty;
            txtUnit.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtUnit.Location = new System.Drawing.Point(123, 131);
            txtUnit.MaxLength = 20;
            txtUnit.Name = StringDecryptor.Get(-1796212162);
            txtUnit.OldValue = null;
            txtUnit.Size = new System.Drawing.Size(100, 20);
            txtUnit.TabIndex = 5;
            txtUnit.TargetTranslatorTextBox = null;
            txtUnit.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            txtUnit.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtUnit.Value = resources.GetObject(StringDecryptor.Get(-1796212173));
            // 
            // lblUnit
            // 
            lblUnit.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblUnit.Location = new System.Drawing.Point(12, 127);
            lblUnit.Name = StringDecryptor.Get(-1796212088);
            lblUnit.Size = new System.Drawing.Size(97, 28);
            lblUnit.TabIndex = 4;
            lblUnit.Text = StringDecryptor.Get(-1796212035);
            lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblUnit.TextStringID = 422;
            // 
            // lblSearch3
            // 
            lblSearch3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSearch3.Location = new System.Drawing.Point(12, 287);
            lblSearch3.Name = StringDecryptor.Get(-1796222261);
            lblSearch3.Size = new System.Drawing.Size(97, 28);
            lblSearch3.TabIndex = 4;
            lblSearch3.Text = StringDecryptor.Get(-1796418286);
            lblSearch3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSearch3.TextStringID = 1240;
            // 
            // textSearchOfDetail3
            // 
            textSearchOfDetail3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textSearchOfDetail3.DisabledForeColor = System.Drawing.Color.Empty;
            textSearchOfDetail3.FieldName = string.Empty;
            textSearchOfDetail3.FirstFilter = StringDecryptor.Get(-1796226812);
            textSearchOfDetail3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            textSearchOfDetail3.Location = new System.Drawing.Point(123, 291);
            textSearchOfDetail3.MaxLength = 32;
            textSearchOfDetail3.Name = StringDecryptor.Get(-1796222423);
            textSearchOfDetail3.OldValue = null;
            textSearchOfDetail3.Size = new System.Drawing.Size(100, 20);
            textSearchOfDetail3.TabIndex = 14;
            textSearchOfDetail3.TableName = StringDecryptor.Get(-1796298596);
            textSearchOfDetail3.TargetTranslatorTextBox = null;
            textSearchOfDetail3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSearchOfDetail3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSearchOfDetail3.Value = resources.GetObject(StringDecryptor.Get(-1796222243));
            // 
            // lblSearch1
            // 
            lblSearch1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSearch1.Location = new System.Drawing.Point(12, 255);
            lblSearch1.Name = StringDecryptor.Get(-1796272868);
            lblSearch1.Size = new System.Drawing.Size(97, 28);
            lblSearch1.TabIndex = 4;
            lblSearch1.Text = StringDecryptor.Get(-1796418261);
            lblSearch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSearch1.TextStringID = 1238;
            // 
            // textSearchOfDetail1
            // 
            textSearchOfDetail1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textSearchOfDetail1.DisabledForeColor = System.Drawing.Color.Empty;
            textSearchOfDetail1.FieldName = string.Empty;
            textSearchOfDetail1.FirstFilter = StringDecryptor.Get(-1796418102);
            textSearchOfDetail1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            textSearchOfDetail1.Location = new System.Drawing.Point(123, 259);
            textSearchOfDetail1.MaxLength = 32;
            textSearchOfDetail1.Name = StringDecryptor.Get(-1796272826);
            textSearchOfDetail1.OldValue = null;
            textSearchOfDetail1.Size = new System.Drawing.Size(100, 20);
            textSearchOfDetail1.TabIndex = 12;
            textSearchOfDetail1.TableName = StringDecryptor.Get(-1796298442);
            textSearchOfDetail1.TargetTranslatorTextBox = null;
            textSearchOfDetail1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSearchOfDetail1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSearchOfDetail1.Value = resources.GetObject(StringDecryptor.Get(-1796272780));
            // 
            // lblSearch2
            // 
            lblSearch2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblSearch2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSearch2.Location = new System.Drawing.Point(572, 255);
            lblSearch2.Name = StringDecryptor.Get(-1796275070);
            lblSearch2.Size = new System.Drawing.Size(93, 28);
            lblSearch2.TabIndex = 4;
            lblSearch2.Text = StringDecryptor.Get(-1796418059);
            lblSearch2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblSearch2.TextStringID = 1239;
            // 
            // textSearchOfDetail2
            // 
            textSearchOfDetail2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textSearchOfDetail2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textSearchOfDetail2.DisabledForeColor = System.Drawing.Color.Empty;
            textSearchOfDetail2.FieldName = string.Empty;
            textSearchOfDetail2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            textSearchOfDetail2.Location = new System.Drawing.Point(671, 259);
            textSearchOfDetail2.MaxLength = 32;
            textSearchOfDetail2.Name = StringDecryptor.Get(-1796274966);
            textSearchOfDetail2.OldValue = null;
            textSearchOfDetail2.Size = new System.Drawing.Size(100, 20);
            textSearchOfDetail2.TabIndex = 13;
            textSearchOfDetail2.TableName = StringDecryptor.Get(-1796298480);
            textSearchOfDetail2.TargetTranslatorTextBox = null;
            textSearchOfDetail2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSearchOfDetail2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSearchOfDetail2.Value = resources.GetObject(StringDecryptor.Get(-1796275045));
            // 
            // lblSearch4
            // 
            lblSearch4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblSearch4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSearch4.Location = new System.Drawing.Point(572, 287);
            lblSearch4.Name = StringDecryptor.Get(-1796327645);
            lblSearch4.Size = new System.Drawing.Size(93, 28);
            lblSearch4.TabIndex = 4;
            lblSearch4.Text = StringDecryptor.Get(-1796418164);
            lblSearch4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblSearch4.TextStringID = 1241;
            // 
            // textSearchOfDetail4
            // 
            textSearchOfDetail4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textSearchOfDetail4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textSearchOfDetail4.DisabledForeColor = System.Drawing.Color.Empty;
            textSearchOfDetail4.FieldName = string.Empty;
            textSearchOfDetail4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            textSearchOfDetail4.Location = new System.Drawing.Point(671, 291);
            textSearchOfDetail4.MaxLength = 32;
            textSearchOfDetail4.Name = StringDecryptor.Get(-1796327673);
            textSearchOfDetail4.OldValue = null;
            textSearchOfDetail4.Size = new System.Drawing.Size(100, 20);
            textSearchOfDetail4.TabIndex = 15;
            textSearchOfDetail4.TableName = StringDecryptor.Get(-1796298380);
            textSearchOfDetail4.TargetTranslatorTextBox = null;
            textSearchOfDetail4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSearchOfDetail4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSearchOfDetail4.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            // 
            // panelPicture
            // 
            panelPicture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panelPicture.BackColor = System.Drawing.SystemColors.Desktop;
            panelPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelPicture.Controls.Add(picturebox);
            panelPicture.Location = new System.Drawing.Point(777, 28);
            panelPicture.Name = StringDecryptor.Get(-1796251784);
            panelPicture.Size = new System.Drawing.Size(227, 193);
            panelPicture.TabIndex = 12;
            // 
            // picturebox
            // 
            picturebox.BackgroundImage = Resources2.DefaultPicture();
            picturebox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            picturebox.Location = new System.Drawing.Point(3, 3);
            picturebox.Name = StringDecryptor.Get(-1796251799);
            picturebox.Size = new System.Drawing.Size(217, 183);
            picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picturebox.TabIndex = 0;
            picturebox.TabStop = false;
            picturebox.DoubleClick += new System.EventHandler(picturebox_DoubleClick);
            // 
            // txtSecondCode
            // 
            txtSecondCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSecondCode.DisabledForeColor = System.Drawing.Color.Empty;
            txtSecondCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtSecondCode.Location = new System.Drawing.Point(318, 35);
            txtSecondCode.MaxLength = 32;
            txtSecondCode.Name = StringDecryptor.Get(-1796418135);
            txtSecondCode.OldValue = null;
            txtSecondCode.Size = new System.Drawing.Size(100, 20);
            txtSecondCode.TabIndex = 1;
            txtSecondCode.TargetTranslatorTextBox = null;
            txtSecondCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtSecondCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtSecondCode.Value = resources.GetObject(StringDecryptor.Get(-1796418983));
            // 
            // lblSecondCode
            // 
            lblSecondCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSecondCode.Location = new System.Drawing.Point(229, 31);
            lblSecondCode.Name = StringDecryptor.Get(-1796419005);
            lblSecondCode.Size = new System.Drawing.Size(83, 28);
            lblSecondCode.TabIndex = 4;
            lblSecondCode.Text = StringDecryptor.Get(-1796418957);
            lblSecondCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblSecondCode.TextStringID = 1233;
            // 
            // txtThirdCode
            // 
            txtThirdCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtThirdCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtThirdCode.DisabledForeColor = System.Drawing.Color.Empty;
            txtThirdCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtThirdCode.Location = new System.Drawing.Point(671, 35);
            txtThirdCode.MaxLength = 32;
            txtThirdCode.Name = StringDecryptor.Get(-1796419052);
            txtThirdCode.OldValue = null;
            txtThirdCode.Size = new System.Drawing.Size(100, 20);
            txtThirdCode.TabIndex = 2;
            txtThirdCode.TargetTranslatorTextBox = null;
            txtThirdCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtThirdCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtThirdCode.Value = resources.GetObject(StringDecryptor.Get(-1796419067));
            // 
            // lblThirdCode
            // 
            lblThirdCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblThirdCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblThirdCode.Location = new System.Drawing.Point(572, 31);
            lblThirdCode.Name = StringDecryptor.Get(-1796419028);
            lblThirdCode.Size = new System.Drawing.Size(93, 28);
            lblThirdCode.TabIndex = 4;
            lblThirdCode.Text = StringDecryptor.Get(-1796279096);
            lblThirdCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblThirdCode.TextStringID = 313;
            // 
            // numericQuantity
            // 
            numericQuantity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            numericQuantity.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            numericQuantity.Location = new System.Drawing.Point(671, 131);
            numericQuantity.Name = StringDecryptor.Get(-1796212002);
            numericQuantity.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericQuantity.OldValue = null;
            numericQuantity.Size = new System.Drawing.Size(100, 20);
            numericQuantity.TabIndex = 6;
            numericQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            numericQuantity.Value = resources.GetObject(StringDecryptor.Get(-1796212020));
            // 
            // lblQuantity
            // 
            lblQuantity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblQuantity.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblQuantity.Location = new System.Drawing.Point(572, 127);
            lblQuantity.Name = StringDecryptor.Get(-1796211874);
            lblQuantity.Size = new System.Drawing.Size(93, 28);
            lblQuantity.TabIndex = 39;
            lblQuantity.Text = StringDecryptor.Get(-1796328753);
            lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblQuantity.TextStringID = 335;
            // 
            // txtShortText1
            // 
            txtShortText1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtShortText1.DisabledForeColor = System.Drawing.Color.Empty;
            txtShortText1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtShortText1.Location = new System.Drawing.Point(123, 163);
            txtShortText1.MaxLength = 20;
            txtShortText1.Name = StringDecryptor.Get(-1796418851);
            txtShortText1.OldValue = null;
            txtShortText1.Size = new System.Drawing.Size(100, 20);
            txtShortText1.TabIndex = 7;
            txtShortText1.TargetTranslatorTextBox = null;
            txtShortText1.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            txtShortText1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtShortText1.Value = resources.GetObject(StringDecryptor.Get(-1796418870));
            // 
            // lblShortText1
            // 
            lblShortText1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblShortText1.Location = new System.Drawing.Point(12, 159);
            lblShortText1.Name = StringDecryptor.Get(-1796418827);
            lblShortText1.Size = new System.Drawing.Size(97, 28);
            lblShortText1.TabIndex = 4;
            lblShortText1.Text = StringDecryptor.Get(-1796421397);
            lblShortText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblShortText1.TextStringID = 421;
            // 
            // textDate2
            // 
            textDate2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textDate2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            textDate2.Location = new System.Drawing.Point(671, 163);
            textDate2.Mask = StringDecryptor.Get(-1796285778);
            textDate2.Name = StringDecryptor.Get(-1796418846);
            textDate2.OldValue = null;
            textDate2.Size = new System.Drawing.Size(100, 20);
            textDate2.TabIndex = 8;
            textDate2.Value = resources.GetObject(StringDecryptor.Get(-1796418925));
            // 
            // lblDate2
            // 
            lblDate2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblDate2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblDate2.Location = new System.Drawing.Point(572, 159);
            lblDate2.Name = StringDecryptor.Get(-1796418886);
            lblDate2.Size = new System.Drawing.Size(93, 28);
            lblDate2.TabIndex = 39;
            lblDate2.Text = StringDecryptor.Get(-1796418901);
            lblDate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDate2.TextStringID = 1234;
            // 
            // txtShortText2
            // 
            txtShortText2.DisabledForeColor = System.Drawing.Color.Empty;
            txtShortText2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtShortText2.Location = new System.Drawing.Point(123, 195);
            txtShortText2.MaxLength = 20;
            txtShortText2.Name = StringDecryptor.Get(-1796418736);
            txtShortText2.OldValue = null;
            txtShortText2.Size = new System.Drawing.Size(218, 20);
            txtShortText2.TabIndex = 9;
            txtShortText2.TargetTranslatorTextBox = null;
            txtShortText2.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            txtShortText2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtShortText2.Value = resources.GetObject(StringDecryptor.Get(-1796418751));
            // 
            // lblShortText2
            // 
            lblShortText2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblShortText2.Location = new System.Drawing.Point(12, 191);
            lblShortText2.Name = StringDecryptor.Get(-1796418712);
            lblShortText2.Size = new System.Drawing.Size(97, 28);
            lblShortText2.TabIndex = 4;
            lblShortText2.Text = StringDecryptor.Get(-1796418791);
            lblShortText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblShortText2.TextStringID = 1235;
            // 
            // lblNumber
            // 
            lblNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblNumber.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblNumber.Location = new System.Drawing.Point(572, 191);
            lblNumber.Name = StringDecryptor.Get(-1796418762);
            lblNumber.Size = new System.Drawing.Size(93, 28);
            lblNumber.TabIndex = 39;
            lblNumber.Text = StringDecryptor.Get(-1796418778);
            lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblNumber.TextStringID = 1236;
            // 
            // numericNumber
            // 
            numericNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            numericNumber.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            numericNumber.Location = new System.Drawing.Point(671, 195);
            numericNumber.Name = StringDecryptor.Get(-1796418615);
            numericNumber.NumericPrecision = 4;
            numericNumber.NumericScaleOnFocus = 0;
            numericNumber.NumericScaleOnLostFocus = 0;
            numericNumber.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericNumber.OldValue = null;
            numericNumber.Size = new System.Drawing.Size(100, 20);
            numericNumber.TabIndex = 10;
            numericNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericNumber.Value = resources.GetObject(StringDecryptor.Get(-1796418567));
            // 
            // txtDescription
            // 
            txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDescription.DisabledForeColor = System.Drawing.Color.Empty;
            txtDescription.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtDescription.Location = new System.Drawing.Point(123, 227);
            txtDescription.MaxLength = 128;
            txtDescription.Name = StringDecryptor.Get(-1796418589);
            txtDescription.OldValue = null;
            txtDescription.Size = new System.Drawing.Size(648, 20);
            txtDescription.TabIndex = 11;
            txtDescription.TargetTranslatorTextBox = null;
            txtDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDescription.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDescription.Value = resources.GetObject(StringDecryptor.Get(-1796418674));
            // 
            // lblDescription
            // 
            lblDescription.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblDescription.Location = new System.Drawing.Point(12, 223);
            lblDescription.Name = StringDecryptor.Get(-1796418633);
            lblDescription.Size = new System.Drawing.Size(97, 28);
            lblDescription.TabIndex = 4;
            lblDescription.Text = StringDecryptor.Get(-1796418654);
            lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDescription.TextStringID = 1237;
            // 
            // gridDetail1
            // 
            gridDetail1.AllowUserToAddRows = false;
            gridDetail1.AllowUserToDeleteRows = false;
            gridDetail1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridDetail1.CheckAutoSize = true;
            gridDetail1.CheckColor = false;
            gridDetail1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridDetail1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                searchColumn1,
                dataGridViewTextBoxColumn1,
                searchColumn2,
                numericColumn1,
                numericColumn2,
                numericColumn3,
                numericColumn4});
            gridDetail1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            gridDetail1.IsParentBrowser = false;
            gridDetail1.Location = new System.Drawing.Point(0, 322);
            gridDetail1.Name = StringDecryptor.Get(-1796281883);
            gridDetail1.Size = new System.Drawing.Size(1016, 200);
            gridDetail1.TabIndex = 16;
            gridDetail1.CellRightLeaved += new System.EventHandler(gridDetail1_CellRightLeaved);
            gridDetail1.CellBottomLeftLeaved += new System.EventHandler(gridDetail1_CellBottomLeftLeaved);
            gridDetail1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(gridDetail1_CellEndEdit);
            // 
            // searchColumn1
            // 
            searchColumn1.DataPropertyName = StringDecryptor.Get(-1796422866);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            searchColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            searchColumn1.DestinationFields = StringDecryptor.Get(-1796419509);
            searchColumn1.DisabledForeColor = System.Drawing.Color.Blue;
            searchColumn1.EmptyIsValid = true;
            searchColumn1.HeaderText = StringDecryptor.Get(-1796266833);
            searchColumn1.Name = StringDecryptor.Get(-1796282267);
            searchColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            searchColumn1.SourceFields = StringDecryptor.Get(-1796419509);
            searchColumn1.TableName = StringDecryptor.Get(-1796298491);
            searchColumn1.Width = 93;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = StringDecryptor.Get(-1796422880);
            dataGridViewTextBoxColumn1.HeaderText = StringDecryptor.Get(-1796325731);
            dataGridViewTextBoxColumn1.Name = StringDecryptor.Get(-1796282345);
            dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn1.Width = 271;
            // 
            // searchColumn2
            // 
            searchColumn2.DataPropertyName = StringDecryptor.Get(-1796266214);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            searchColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            searchColumn2.DisabledForeColor = System.Drawing.Color.Blue;
            searchColumn2.HeaderText = StringDecryptor.Get(-1796421297);
            searchColumn2.Name = StringDecryptor.Get(-1796282156);
            searchColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            searchColumn2.TableName = StringDecryptor.Get(-1796298465);
            searchColumn2.Width = 93;
            // 
            // numericColumn1
            // 
            numericColumn1.DataPropertyName = "Gc_So";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            numericColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            numericColumn1.HeaderText = StringDecryptor.Get(-1796419471);
            numericColumn1.Name = StringDecryptor.Get(-1796282217);
            numericColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            numericColumn1.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            numericColumn1.Width = 129;
            // 
            // numericColumn2
            // 
            numericColumn2.DataPropertyName = "Tl_Hh_Sl";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            numericColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            numericColumn2.HeaderText = StringDecryptor.Get(-1796419554);
            numericColumn2.Name = StringDecryptor.Get(-1796282208);
            numericColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            numericColumn2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            numericColumn2.Width = 129;
            numericColumn2.ZeroIsValid = true;
            // 
            // numericColumn3
            // 
            numericColumn3.DataPropertyName = StringDecryptor.Get(-1796317070);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            numericColumn3.DefaultCellStyle = dataGridViewCellStyle5;
            numericColumn3.HeaderText = StringDecryptor.Get(-1796419525);
            numericColumn3.Name = StringDecryptor.Get(-1796282011);
            numericColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            numericColumn3.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            numericColumn3.Width = 129;
            numericColumn3.ZeroIsValid = true;
            // 
            // numericColumn4
            // 
            numericColumn4.DataPropertyName = StringDecryptor.Get(-1796316181);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            numericColumn4.DefaultCellStyle = dataGridViewCellStyle6;
            numericColumn4.HeaderText = StringDecryptor.Get(-1796419372);
            numericColumn4.Name = StringDecryptor.Get(-1796282066);
            numericColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            numericColumn4.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            numericColumn4.Width = 129;
            numericColumn4.ZeroIsValid = true;
            // 
            // txtExtraName1
            // 
            txtExtraName1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtExtraName1.DisabledForeColor = System.Drawing.Color.Empty;
            txtExtraName1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtExtraName1.Location = new System.Drawing.Point(123, 470);
            txtExtraName1.MaxLength = 128;
            txtExtraName1.Name = StringDecryptor.Get(-1796327891);
            txtExtraName1.OldValue = null;
            txtExtraName1.Size = new System.Drawing.Size(881, 20);
            txtExtraName1.TabIndex = 18;
            txtExtraName1.TargetTranslatorTextBox = null;
            txtExtraName1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtExtraName1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtExtraName1.Value = resources.GetObject(StringDecryptor.Get(-1796327720));
            txtExtraName1.Visible = false;
            // 
            // txtExtraName2
            // 
            txtExtraName2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtExtraName2.DisabledForeColor = System.Drawing.Color.Empty;
            txtExtraName2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtExtraName2.Location = new System.Drawing.Point(123, 502);
            txtExtraName2.MaxLength = 128;
            txtExtraName2.Name = StringDecryptor.Get(-1796327915);
            txtExtraName2.OldValue = null;
            txtExtraName2.Size = new System.Drawing.Size(881, 20);
            txtExtraName2.TabIndex = 19;
            txtExtraName2.TargetTranslatorTextBox = null;
            txtExtraName2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtExtraName2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtExtraName2.Value = resources.GetObject(StringDecryptor.Get(-1796327934));
            txtExtraName2.Visible = false;
            // 
            // lblExtraName1
            // 
            lblExtraName1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblExtraName1.Location = new System.Drawing.Point(12, 466);
            lblExtraName1.Name = StringDecryptor.Get(-1796327774);
            lblExtraName1.Size = new System.Drawing.Size(97, 28);
            lblExtraName1.TabIndex = 17;
            lblExtraName1.Text = StringDecryptor.Get(-1796307948);
            lblExtraName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblExtraName1.Visible = false;
            // 
            // lblExtraName2
            // 
            lblExtraName2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblExtraName2.Location = new System.Drawing.Point(12, 498);
            lblExtraName2.Name = StringDecryptor.Get(-1796327755);
            lblExtraName2.Size = new System.Drawing.Size(97, 28);
            lblExtraName2.TabIndex = 4;
            lblExtraName2.Text = StringDecryptor.Get(-1796419355);
            lblExtraName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblExtraName2.Visible = false;
            // 
            // optionType
            // 
            optionType.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            optionType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            optionType.InputMask = StringDecryptor.Get(-1796328637);
            optionType.Location = new System.Drawing.Point(123, 534);
            optionType.Name = StringDecryptor.Get(-1796419398);
            optionType.OldValue = null;
            optionType.Size = new System.Drawing.Size(25, 20);
            optionType.TabIndex = 20;
            optionType.TargetTranslatorTextBox = null;
            optionType.Text = StringDecryptor.Get(-1796289685);
            optionType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            optionType.Value = StringDecryptor.Get(-1796289685);
            // 
            // lblOptionType
            // 
            lblOptionType.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblOptionType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblOptionType.Location = new System.Drawing.Point(12, 530);
            lblOptionType.Name = StringDecryptor.Get(-1796419413);
            lblOptionType.Size = new System.Drawing.Size(97, 28);
            lblOptionType.TabIndex = 4;
            lblOptionType.Text = StringDecryptor.Get(-1796419240);
            lblOptionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblOptionType.TextStringID = 795;
            // 
            // lblOptionHint
            // 
            lblOptionHint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblOptionHint.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblOptionHint.ForeColor = System.Drawing.Color.Blue;
            lblOptionHint.Location = new System.Drawing.Point(154, 530);
            lblOptionHint.Name = StringDecryptor.Get(-1796419207);
            lblOptionHint.Size = new System.Drawing.Size(250, 28);
            lblOptionHint.TabIndex = 4;
            lblOptionHint.Text = StringDecryptor.Get(-1796419225);
            lblOptionHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblOptionHint.TextStringID = 1242;
            // 
            // lblPeriodAmount
            // 
            lblPeriodAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            lblPeriodAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblPeriodAmount.Location = new System.Drawing.Point(777, 626);
            lblPeriodAmount.Name = StringDecryptor.Get(-1796419124);
            lblPeriodAmount.Size = new System.Drawing.Size(121, 28);
            lblPeriodAmount.TabIndex = 39;
            lblPeriodAmount.Text = StringDecryptor.Get(-1796419076);
            lblPeriodAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblPeriodAmount.TextStringID = 1248;
            // 
            // numericPeriodAmount
            // 
            numericPeriodAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            numericPeriodAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            numericPeriodAmount.Location = new System.Drawing.Point(904, 630);
            numericPeriodAmount.Name = StringDecryptor.Get(-1796419173);
            numericPeriodAmount.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericPeriodAmount.OldValue = null;
            numericPeriodAmount.Size = new System.Drawing.Size(100, 20);
            numericPeriodAmount.TabIndex = 30;
            numericPeriodAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericPeriodAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            numericPeriodAmount.Value = resources.GetObject(StringDecryptor.Get(-1796419189));
            // 
            // lblTotalRemaining
            // 
            lblTotalRemaining.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            lblTotalRemaining.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblTotalRemaining.Location = new System.Drawing.Point(777, 594);
            lblTotalRemaining.Name = StringDecryptor.Get(-1796419147);
            lblTotalRemaining.Size = new System.Drawing.Size(121, 28);
            lblTotalRemaining.TabIndex = 39;
            lblTotalRemaining.Text = StringDecryptor.Get(-1796419525);
            lblTotalRemaining.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTotalRemaining.TextStringID = 1061;
            // 
            // numericTotalRemaining
            // 
            numericTotalRemaining.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            numericTotalRemaining.Enabled = false;
            numericTotalRemaining.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            numericTotalRemaining.Location = new System.Drawing.Point(904, 598);
            numericTotalRemaining.Name = StringDecryptor.Get(-1796419163);
            numericTotalRemaining.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericTotalRemaining.OldValue = null;
            numericTotalRemaining.Size = new System.Drawing.Size(100, 20);
            numericTotalRemaining.TabIndex = 27;
            numericTotalRemaining.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericTotalRemaining.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            numericTotalRemaining.Value = resources.GetObject(StringDecryptor.Get(-1796415915));
            // 
            // lblTotalDepreciated
            // 
            lblTotalDepreciated.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            lblTotalDepreciated.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblTotalDepreciated.Location = new System.Drawing.Point(777, 562);
            lblTotalDepreciated.Name = StringDecryptor.Get(-1796415873);
            lblTotalDepreciated.Size = new System.Drawing.Size(121, 28);
            lblTotalDepreciated.TabIndex = 39;
            lblTotalDepreciated.Text = StringDecryptor.Get(-1796419554);
            lblTotalDepreciated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTotalDepreciated.TextStringID = 1245;
            // 
            // numericTotalDepreciated
            // 
            numericTotalDepreciated.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            numericTotalDepreciated.Enabled = false;
            numericTotalDepreciated.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            numericTotalDepreciated.Location = new System.Drawing.Point(904, 566);
            numericTotalDepreciated.Name = StringDecryptor.Get(-1796243823);
            numericTotalDepreciated.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericTotalDepreciated.OldValue = null;
            numericTotalDepreciated.Size = new System.Drawing.Size(100, 20);
            numericTotalDepreciated.TabIndex = 24;
            numericTotalDepreciated.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericTotalDepreciated.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            numericTotalDepreciated.Value = resources.GetObject(StringDecryptor.Get(-1796243839));
            // 
            // lblTotalCost
            // 
            lblTotalCost.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            lblTotalCost.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblTotalCost.Location = new System.Drawing.Point(777, 530);
            lblTotalCost.Name = StringDecryptor.Get(-1796249842);
            lblTotalCost.Size = new System.Drawing.Size(121, 28);
            lblTotalCost.TabIndex = 39;
            lblTotalCost.Text = StringDecryptor.Get(-1796415889);
            lblTotalCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTotalCost.TextStringID = 1244;
            // 
            // numericTotalCost
            // 
            numericTotalCost.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            numericTotalCost.Enabled = false;
            numericTotalCost.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            numericTotalCost.Location = new System.Drawing.Point(904, 534);
            numericTotalCost.Name = StringDecryptor.Get(-1796249980);
            numericTotalCost.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericTotalCost.OldValue = null;
            numericTotalCost.Size = new System.Drawing.Size(100, 20);
            numericTotalCost.TabIndex = 21;
            numericTotalCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericTotalCost.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            numericTotalCost.Value = resources.GetObject(StringDecryptor.Get(-1796249932));
            // 
            // lblDate1
            // 
            lblDate1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblDate1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblDate1.Location = new System.Drawing.Point(12, 562);
            lblDate1.Name = StringDecryptor.Get(-1796415992);
            lblDate1.Size = new System.Drawing.Size(97, 28);
            lblDate1.TabIndex = 39;
            lblDate1.Text = StringDecryptor.Get(-1796415943);
            lblDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDate1.TextStringID = 1243;
            // 
            // textDate1
            // 
            textDate1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            textDate1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            textDate1.Location = new System.Drawing.Point(123, 566);
            textDate1.Mask = StringDecryptor.Get(-1796285778);
            textDate1.Name = StringDecryptor.Get(-1796415786);
            textDate1.OldValue = null;
            textDate1.Size = new System.Drawing.Size(100, 20);
            textDate1.TabIndex = 22;
            textDate1.Value = resources.GetObject(StringDecryptor.Get(-1796415801));
            // 
            // lblPeriods
            // 
            lblPeriods.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            lblPeriods.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblPeriods.Location = new System.Drawing.Point(407, 562);
            lblPeriods.Name = StringDecryptor.Get(-1796421273);
            lblPeriods.Size = new System.Drawing.Size(97, 28);
            lblPeriods.TabIndex = 39;
            lblPeriods.Text = StringDecryptor.Get(-1796421355);
            lblPeriods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblPeriods.TextStringID = 1227;
            // 
            // numericPeriods
            // 
            numericPeriods.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            numericPeriods.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            numericPeriods.Location = new System.Drawing.Point(510, 566);
            numericPeriods.Name = StringDecryptor.Get(-1796421334);
            numericPeriods.NumericScaleOnFocus = 0;
            numericPeriods.NumericScaleOnLostFocus = 0;
            numericPeriods.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            numericPeriods.OldValue = null;
            numericPeriods.Size = new System.Drawing.Size(100, 20);
            numericPeriods.TabIndex = 23;
            numericPeriods.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numericPeriods.Value = resources.GetObject(StringDecryptor.Get(-1796421160));
            numericPeriods.Validated += new System.EventHandler(numericPeriods_Validated);
            // 
            // lblSearch7
            // 
            lblSearch7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblSearch7.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSearch7.Location = new System.Drawing.Point(12, 626);
            lblSearch7.Name = StringDecryptor.Get(-1796213244);
            lblSearch7.Size = new System.Drawing.Size(97, 28);
            lblSearch7.TabIndex = 4;
            lblSearch7.Text = StringDecryptor.Get(-1796231586);
            lblSearch7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSearch7.TextStringID = 544;
            // 
            // lblSearch5
            // 
            lblSearch5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblSearch5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSearch5.Location = new System.Drawing.Point(12, 594);
            lblSearch5.Name = StringDecryptor.Get(-1796415762);
            lblSearch5.Size = new System.Drawing.Size(97, 28);
            lblSearch5.TabIndex = 4;
            lblSearch5.Text = StringDecryptor.Get(-1796415775);
            lblSearch5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSearch5.TextStringID = 1246;
            // 
            // lblSearch6
            // 
            lblSearch6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            lblSearch6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSearch6.Location = new System.Drawing.Point(407, 594);
            lblSearch6.Name = StringDecryptor.Get(-1796417676);
            lblSearch6.Size = new System.Drawing.Size(97, 28);
            lblSearch6.TabIndex = 4;
            lblSearch6.Text = StringDecryptor.Get(-1796415818);
            lblSearch6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblSearch6.TextStringID = 1247;
            // 
            // lblSearch8
            // 
            lblSearch8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            lblSearch8.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSearch8.Location = new System.Drawing.Point(407, 626);
            lblSearch8.Name = StringDecryptor.Get(-1796225424);
            lblSearch8.Size = new System.Drawing.Size(97, 28);
            lblSearch8.TabIndex = 4;
            lblSearch8.Text = StringDecryptor.Get(-1796244578);
            lblSearch8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblSearch8.TextStringID = 1089;
            // 
            // textSearchOfDetail7
            // 
            textSearchOfDetail7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            textSearchOfDetail7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textSearchOfDetail7.DisabledForeColor = System.Drawing.Color.Empty;
            textSearchOfDetail7.EmptyIsValid = true;
            textSearchOfDetail7.FieldName = string.Empty;
            textSearchOfDetail7.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            textSearchOfDetail7.FoundIsValid = true;
            textSearchOfDetail7.Location = new System.Drawing.Point(123, 630);
            textSearchOfDetail7.MaxLength = 32;
            textSearchOfDetail7.Name = StringDecryptor.Get(-1796213193);
            textSearchOfDetail7.OldValue = null;
            textSearchOfDetail7.Size = new System.Drawing.Size(100, 20);
            textSearchOfDetail7.TabIndex = 28;
            textSearchOfDetail7.TableName = StringDecryptor.Get(-1796298620);
            textSearchOfDetail7.TargetTranslatorTextBox = null;
            textSearchOfDetail7.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSearchOfDetail7.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSearchOfDetail7.Value = resources.GetObject(StringDecryptor.Get(-1796213210));
            // 
            // textSearchOfDetail5
            // 
            textSearchOfDetail5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            textSearchOfDetail5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textSearchOfDetail5.DisabledForeColor = System.Drawing.Color.Empty;
            textSearchOfDetail5.FieldDisplay = StringDecryptor.Get(-1796220381);
            textSearchOfDetail5.FieldName = string.Empty;
            textSearchOfDetail5.FirstFilter = StringDecryptor.Get(-1796226812);
            textSearchOfDetail5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            textSearchOfDetail5.Location = new System.Drawing.Point(123, 598);
            textSearchOfDetail5.MaxLength = 32;
            textSearchOfDetail5.Name = StringDecryptor.Get(-1796415665);
            textSearchOfDetail5.OldValue = null;
            textSearchOfDetail5.Size = new System.Drawing.Size(100, 20);
            textSearchOfDetail5.TabIndex = 25;
            textSearchOfDetail5.TableName = StringDecryptor.Get(-1796298596);
            textSearchOfDetail5.TargetTranslatorTextBox = null;
            textSearchOfDetail5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSearchOfDetail5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSearchOfDetail5.Value = resources.GetObject(StringDecryptor.Get(-1796415618));
            // 
            // textSearchOfDetail6
            // 
            textSearchOfDetail6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            textSearchOfDetail6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textSearchOfDetail6.DisabledForeColor = System.Drawing.Color.Empty;
            textSearchOfDetail6.FieldDisplay = StringDecryptor.Get(-1796216008);
            textSearchOfDetail6.FieldName = string.Empty;
            textSearchOfDetail6.FirstFilter = StringDecryptor.Get(-1796226812);
            textSearchOfDetail6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            textSearchOfDetail6.Location = new System.Drawing.Point(510, 598);
            textSearchOfDetail6.MaxLength = 32;
            textSearchOfDetail6.Name = StringDecryptor.Get(-1796417704);
            textSearchOfDetail6.OldValue = null;
            textSearchOfDetail6.Size = new System.Drawing.Size(100, 20);
            textSearchOfDetail6.TabIndex = 26;
            textSearchOfDetail6.TableName = StringDecryptor.Get(-1796298596);
            textSearchOfDetail6.TargetTranslatorTextBox = null;
            textSearchOfDetail6.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSearchOfDetail6.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSearchOfDetail6.Value = resources.GetObject(StringDecryptor.Get(-1796417717));
            // 
            // textSearchOfDetail8
            // 
            textSearchOfDetail8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            textSearchOfDetail8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textSearchOfDetail8.DisabledForeColor = System.Drawing.Color.Empty;
            textSearchOfDetail8.EmptyIsValid = true;
            textSearchOfDetail8.FieldName = string.Empty;
            textSearchOfDetail8.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            textSearchOfDetail8.FoundIsValid = true;
            textSearchOfDetail8.Location = new System.Drawing.Point(510, 630);
            textSearchOfDetail8.MaxLength = 32;
            textSearchOfDetail8.Name = StringDecryptor.Get(-1796225475);
            textSearchOfDetail8.OldValue = null;
            textSearchOfDetail8.Size = new System.Drawing.Size(100, 20);
            textSearchOfDetail8.TabIndex = 29;
            textSearchOfDetail8.TableName = StringDecryptor.Get(-1796298578);
            textSearchOfDetail8.TargetTranslatorTextBox = null;
            textSearchOfDetail8.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSearchOfDetail8.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSearchOfDetail8.Value = resources.GetObject(StringDecryptor.Get(-1796225492));
            // 
            // FormDmTsEditor
            // 
            AddTitleText = StringDecryptor.Get(-1796415637);
            ClientSize = new System.Drawing.Size(1016, 698);
            this.Controls.Add(optionType);
            this.Controls.Add(gridDetail1);
            this.Controls.Add(textDate1);
            this.Controls.Add(textDate2);
            this.Controls.Add(numericNumber);
            this.Controls.Add(numericTotalCost);
            this.Controls.Add(numericTotalDepreciated);
            this.Controls.Add(numericTotalRemaining);
            this.Controls.Add(lblTotalCost);
            this.Controls.Add(numericPeriodAmount);
            this.Controls.Add(lblTotalDepreciated);
            this.Controls.Add(numericPeriods);
            this.Controls.Add(numericQuantity);
            this.Controls.Add(lblTotalRemaining);
            this.Controls.Add(lblNumber);
            this.Controls.Add(lblDate1);
            this.Controls.Add(lblPeriodAmount);
            this.Controls.Add(lblPeriods);
            this.Controls.Add(lblDate2);
            this.Controls.Add(lblQuantity);
            this.Controls.Add(textSearchOfDetail8);
            this.Controls.Add(textSearchOfDetail4);
            this.Controls.Add(panelPicture);
            this.Controls.Add(textSearchOfDetail6);
            this.Controls.Add(textSearchOfDetail5);
            this.Controls.Add(textSearchOfDetail2);
            this.Controls.Add(textSearchOfDetail7);
            this.Controls.Add(textSearchOfDetail1);
            this.Controls.Add(textSearchOfDetail3);
            this.Controls.Add(lblDescription);
            this.Controls.Add(lblOptionHint);
            this.Controls.Add(lblOptionType);
            this.Controls.Add(lblExtraName2);
            this.Controls.Add(lblSearch8);
            this.Controls.Add(lblAssetName2);
            this.Controls.Add(lblSearch6);
            this.Controls.Add(lblSearch4);
            this.Controls.Add(lblSearch5);
            this.Controls.Add(lblSearch2);
            this.Controls.Add(lblSearch7);
            this.Controls.Add(lblSearch1);
            this.Controls.Add(lblSearch3);
            this.Controls.Add(lblExtraName1);
            this.Controls.Add(lblAssetName);
            this.Controls.Add(lblShortText1);
            this.Controls.Add(lblShortText2);
            this.Controls.Add(lblUnit);
            this.Controls.Add(lblThirdCode);
            this.Controls.Add(lblSecondCode);
            this.Controls.Add(lblAssetCode);
            this.Controls.Add(txtDescription);
            this.Controls.Add(txtExtraName2);
            this.Controls.Add(txtAssetName2);
            this.Controls.Add(txtExtraName1);
            this.Controls.Add(txtAssetName);
            this.Controls.Add(txtShortText1);
            this.Controls.Add(txtShortText2);
            this.Controls.Add(txtUnit);
            this.Controls.Add(txtThirdCode);
            this.Controls.Add(txtSecondCode);
            this.Controls.Add(txtAssetCode);
            EditTitleText = StringDecryptor.Get(-1796415696);
            FirstFreeCode = StringDecryptor.Get(-1796415549);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = StringDecryptor.Get(-1796415495);
            SecondFreeCode = StringDecryptor.Get(-1796415518);
            Text = StringDecryptor.Get(-1796415637);
            ThirdFreeCode = StringDecryptor.Get(-1796415592);
            this.Controls.SetChildIndex(TextValidateLastControl, 0);
            this.Controls.SetChildIndex(lblPhan_Loai, 0);
            this.Controls.SetChildIndex(txtMa_Loai1, 0);
            this.Controls.SetChildIndex(txtMa_Loai2, 0);
            this.Controls.SetChildIndex(txtMa_Loai3, 0);
            this.Controls.SetChildIndex(txtAssetCode, 0);
            this.Controls.SetChildIndex(txtSecondCode, 0);
            this.Controls.SetChildIndex(txtThirdCode, 0);
            this.Controls.SetChildIndex(txtUnit, 0);
            this.Controls.SetChildIndex(txtShortText2, 0);
            this.Controls.SetChildIndex(txtShortText1, 0);
            this.Controls.SetChildIndex(txtAssetName, 0);
            this.Controls.SetChildIndex(txtExtraName1, 0);
            this.Controls.SetChildIndex(txtAssetName2, 0);
            this.Controls.SetChildIndex(txtExtraName2, 0);
            this.Controls.SetChildIndex(txtDescription, 0);
            this.Controls.SetChildIndex(lblAssetCode, 0);
            this.Controls.SetChildIndex(lblSecondCode, 0);
            this.Controls.SetChildIndex(lblThirdCode, 0);
            this.Controls.SetChildIndex(lblUnit, 0);
            this.Controls.SetChildIndex(lblShortText2, 0);
            this.Controls.SetChildIndex(lblShortText1, 0);
            this.Controls.SetChildIndex(lblAssetName, 0);
            this.Controls.SetChildIndex(lblExtraName1, 0);
            this.Controls.SetChildIndex(lblSearch3, 0);
            this.Controls.SetChildIndex(lblSearch1, 0);
            this.Controls.SetChildIndex(lblSearch7, 0);
            this.Controls.SetChildIndex(lblSearch2, 0);
            this.Controls.SetChildIndex(lblSearch5, 0);
            this.Controls.SetChildIndex(lblSearch4, 0);
            this.Controls.SetChildIndex(lblSearch6, 0);
            this.Controls.SetChildIndex(lblAssetName2, 0);
            this.Controls.SetChildIndex(lblSearch8, 0);
            this.Controls.SetChildIndex(lblExtraName2, 0);
            this.Controls.SetChildIndex(lblOptionType, 0);
            this.Controls.SetChildIndex(lblOptionHint, 0);
            this.Controls.SetChildIndex(lblDescription, 0);
            this.Controls.SetChildIndex(textSearchOfDetail3, 0);
            this.Controls.SetChildIndex(textSearchOfDetail1, 0);
            this.Controls.SetChildIndex(textSearchOfDetail7, 0);
            this.Controls.SetChildIndex(textSearchOfDetail2, 0);
            this.Controls.SetChildIndex(textSearchOfDetail5, 0);
            this.Controls.SetChildIndex(textSearchOfDetail6, 0);
            this.Controls.SetChildIndex(panelPicture, 0);
            this.Controls.SetChildIndex(textSearchOfDetail4, 0);
            this.Controls.SetChildIndex(textSearchOfDetail8, 0);
            this.Controls.SetChildIndex(lblQuantity, 0);
            this.Controls.SetChildIndex(lblDate2, 0);
            this.Controls.SetChildIndex(lblPeriods, 0);
            this.Controls.SetChildIndex(lblPeriodAmount, 0);
            this.Controls.SetChildIndex(lblDate1, 0);
            this.Controls.SetChildIndex(lblNumber, 0);
            this.Controls.SetChildIndex(lblTotalRemaining, 0);
            this.Controls.SetChildIndex(numericQuantity, 0);
            this.Controls.SetChildIndex(numericPeriods, 0);
            this.Controls.SetChildIndex(lblTotalDepreciated, 0);
            this.Controls.SetChildIndex(numericPeriodAmount, 0);
            this.Controls.SetChildIndex(lblTotalCost, 0);
            this.Controls.SetChildIndex(numericTotalRemaining, 0);
            this.Controls.SetChildIndex(numericTotalDepreciated, 0);
            this.Controls.SetChildIndex(numericTotalCost, 0);
            this.Controls.SetChildIndex(numericNumber, 0);
            this.Controls.SetChildIndex(textDate2, 0);
            this.Controls.SetChildIndex(textDate1, 0);
            this.Controls.SetChildIndex(gridDetail1, 0);
            this.Controls.SetChildIndex(optionType, 0);
            panelPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) picturebox).EndInit();
            ((System.ComponentModel.ISupportInitialize) gridDetail1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
