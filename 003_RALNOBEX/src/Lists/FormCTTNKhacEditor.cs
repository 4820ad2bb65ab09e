/*
 * Editor dialog for one row of the base form's LocalTable. OnShow copies columns of
 * LocalCurrentRow into the controls. OnSave validates the date and the number field, then writes
 * the controls back into either a new row or the current row. It saves that row through
 * CTTNKhacDataAccess and, on success, adds the row to LocalTable and commits it before calling the
 * base save. NewChecked, LocalTable and LocalCurrentRow come from the base class and decide which
 * path runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Summary description for FormCTTNKhacEditor.
    /// </summary>
    public class FormCTTNKhacEditor : Controls.FormOpenningEditor
    {
        ///  Required designer variable.
        private System.ComponentModel.IContainer components;
        //*** Do not change the flag 9PRG_FIELD_ENCAP9_RENAME | 8151 
        private RALNOBEX.Controls.TextControl vcnMaterialCode;
        /// <summary>
        /// Lookup over table vccMaterial; its TextDisplay is vcnMaterialCode, which shows the found
        /// MaterialName and is disabled for input.
        /// </summary>
        private RALNOBEX.Controls.TextSearch vcvMaterialCode;
        private RALNOBEX.Controls.LabelControl vcbMaterialCode;
        /// <summary>
        /// Date entry masked as 00/00/0000; OnSave reads its Value as DBNull when empty and as a
        /// DateTime otherwise.
        /// </summary>
        private RALNOBEX.Controls.TextDate vcbInvoiceDate;
        private RALNOBEX.Controls.LabelControl lbcInvoiceDate;
        private RALNOBEX.Controls.LabelControl lbcAssetDisplayText;
        private RALNOBEX.Controls.TextControl vcnAssetDisplayText;
        private RALNOBEX.Controls.LabelControl lbcInvoiceNumber;
        private RALNOBEX.Controls.TextControl vcnInvoiceNumber;
        private RALNOBEX.Controls.LabelControl vbcSerailInvoiceNumber;
        private RALNOBEX.Controls.LabelControl vbcAssetDisplayValueTaxAC;
        /// <summary>
        /// One-character option box with input mask "&gt;!a" and default "1", like
        /// vcnExpenseAccount and vcnInventoryAccount.
        /// </summary>
        private RALNOBEX.Controls.TextOption vcnIncomeAccount;
        private RALNOBEX.Controls.LabelControl vbcAssetDisplayValueTaxACName;
        private RALNOBEX.Controls.LabelControl vbcNMAssetDisplayTaxAC;
        private RALNOBEX.Controls.TextOption vcnExpenseAccount;
        private RALNOBEX.Controls.LabelControl vbcNMAssetDisplayTaxACName;
        /// <summary>
        /// Amount entry that uses the LocalAmount numeric format.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric vcnIncomeAmount;
        private RALNOBEX.Controls.LabelControl vbcInventoryAccount;
        private RALNOBEX.Controls.TextOption vcnInventoryAccount;
        private RALNOBEX.Controls.LabelControl vbcInventoryAcountName;
        // End of 8151 

        public FormCTTNKhacEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // 9PRG_GET_STRING ADD BGN 15/08/2012 18:34:29 
            AddTitleText = EZInstance.GetTextString(2222);
            // The constructor runs after InitializeComponent, so these string-table titles replace
            // the literal titles set by the designer code.
            EditTitleText = EZInstance.GetTextString(2223);
            // 9PRG_GET_STRING ADD END 
        }

        /// <summary>
        /// Columns and controls are not paired by matching names. IncomeAccount goes to
        /// vcnInventoryAccount, ExpenseAccount to vcnIncomeAccount, InventoryAccount to
        /// vcnExpenseAccount, AssetDisplayCode to vcnInvoiceNumber and InvoiceNumber to
        /// vcnAssetDisplayText. OnSave writes back using the same pairs, so every column
        /// round-trips.
        /// </summary>
        public override void OnShow()
        {
            // authorized 9PRG_FIELD_ENCAP 16/08/2012 17:10:46 do not remove/change this line
            vcbInvoiceDate.Value = LocalCurrentRow["InvoiceDate"];
            vcnInvoiceNumber.Value = LocalCurrentRow["AssetDisplayCode"];
            vcnInventoryAccount.Value = LocalCurrentRow["IncomeAccount"];
            vcnIncomeAccount.Value = LocalCurrentRow["ExpenseAccount"];
            vcvMaterialCode.Value = LocalCurrentRow["MaterialCode"];
            vcnMaterialCode.Value = LocalCurrentRow["MaterialName"];
            vcnExpenseAccount.Value = LocalCurrentRow["InventoryAccount"];
            vcnIncomeAmount.Value = LocalCurrentRow["IncomeAmount"];
            vcnAssetDisplayText.Value = LocalCurrentRow["InvoiceNumber"];
        }

        public override bool OnSave()
        {
            // 8W2ALT 16/08/2012 17:10:46 do not remove/change this line
            // 8W3NUL begin 
            // kiem tra ràng buộc tính hợp lệ thông tin phiếu nhập 
            if (vcbInvoiceDate.Value.Equals(DBNull.Value))
            {
                // The DBNull check comes first so that the DateTime casts below cannot fail on an
                // empty date.
                MessageBox.Show(EZInstance.GetTextString(23), // 9PRG_GET_STRING 
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // For example, with an opening date of 01/01/2012, an invoice date of 31/12/2011 is
            // rejected here.
            if ((DateTime)vcbInvoiceDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(2231) // 9PRG_GET_STRING 
                    + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if ((DateTime)vcbInvoiceDate.Value > EZInstance.EndingDateOfEnterprise)
            {
                // The message shows the day after the ending date; an ending date of 31/12/2012 is
                // displayed as 01/01/2013.
                MessageBox.Show(EZInstance.GetTextString(2231) // 9PRG_GET_STRING 
                    + " " + EZInstance.EndingDateOfEnterprise.AddDays( 1d ).ToShortDateString(),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // This checks the control's Text, not its Value, so a field left blank stops the save.
            if (string.IsNullOrEmpty(vcnInvoiceNumber.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(2230), // 9PRG_GET_STRING 
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // 8W3NUL end
            // 9PRG_NEW_EVENT ADD BGN 01/04/2008 00:00:00 DON'T CHANGE THIS LINE
            DataRow LocalInputRow;
            // A new row comes from LocalTable.NewRow and is not in the table yet; only new rows
            // receive Subsidiary. When editing, values are written straight into LocalCurrentRow
            // before the save call.
            if (NewChecked)
            {
                LocalInputRow = LocalTable.NewRow();
                LocalInputRow["Subsidiary"] = EZInstance.Subsidiary;
            }
            else LocalInputRow = LocalCurrentRow;
            // pass by encapsulated variable
            LocalInputRow["InvoiceDate"] = vcbInvoiceDate.Value;
            LocalInputRow["AssetDisplayCode"] = vcnInvoiceNumber.Value;
            LocalInputRow["IncomeAccount"] = vcnInventoryAccount.Value;
            LocalInputRow["ExpenseAccount"] = vcnIncomeAccount.Value;
            LocalInputRow["MaterialCode"] = vcvMaterialCode.Value;
            LocalInputRow["MaterialName"] = vcnMaterialCode.Value;
            // This value, taken from the lookup's MaterialName field, replaces the one assigned
            // from vcnMaterialCode just above.
            LocalInputRow["MaterialName"] = vcvMaterialCode.GetFieldData("MaterialName");
            LocalInputRow["InventoryAccount"] = vcnExpenseAccount.Value;
            LocalInputRow["IncomeAmount"] = vcnIncomeAmount.Value;
            LocalInputRow["InvoiceNumber"] = vcnAssetDisplayText.Value;

            // save current row of edited with "NewChecked" flag
            NorvaVel.CTTNKhacDataAccess accessor = new NorvaVel.CTTNKhacDataAccess();
            // A return of -1 or -2 is a rejection with its own message, 2202 or 2229. Any other
            // value counts as success.
            int returnval = accessor.Save
                (NewChecked, LocalInputRow);

            if (returnval == -1)
            {
                MessageBox.Show(EZInstance.GetTextString(2202),
                                       EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else if (returnval == -2)
            {
                MessageBox.Show(EZInstance.GetTextString(2229),
                                       EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else
            {
                // RID is read from the row after Save has run and kept in SavedMasterOrder.
                SavedMasterOrder = LocalInputRow["RID"];
            }

            // A new row is added only after a successful save. AcceptChanges then marks every row
            // in LocalTable as unchanged.
            if (NewChecked) LocalTable.Rows.Add(LocalInputRow);
            LocalCurrentRow = LocalInputRow;
            LocalTable.AcceptChanges();

            // Focus returns to the material lookup before the base save runs.
            vcvMaterialCode.Focus();
            // 9PRG_NEW_EVENT ADD END DON'T CHANGE THIS LINE
            return base.OnSave();
        }

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // The managed components are released only when disposing is true; base.Dispose runs
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Do not modify the code below
        #region Designer generated code

        ///  Required method for Designer support - do not modify
        /// the contents of this method with the code editor.    
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTTNKhacEditor));
            // authorized 9PRG_FIELD_ENCAP 16/08/2012 17:10:46 do not remove/change this line
            this.vcnMaterialCode = new RALNOBEX.Controls.TextControl();
            this.vcvMaterialCode = new RALNOBEX.Controls.TextSearch();
            this.vcbMaterialCode = new RALNOBEX.Controls.LabelControl();
            this.vcbInvoiceDate = new RALNOBEX.Controls.TextDate();
            this.lbcInvoiceDate = new RALNOBEX.Controls.LabelControl();
            this.lbcAssetDisplayText = new RALNOBEX.Controls.LabelControl();
            this.vcnAssetDisplayText = new RALNOBEX.Controls.TextControl();
            this.lbcInvoiceNumber = new RALNOBEX.Controls.LabelControl();
            this.vcnInvoiceNumber = new RALNOBEX.Controls.TextControl();
            this.vbcSerailInvoiceNumber = new RALNOBEX.Controls.LabelControl();
            this.vbcAssetDisplayValueTaxAC = new RALNOBEX.Controls.LabelControl();
            this.vcnIncomeAccount = new RALNOBEX.Controls.TextOption();
            this.vbcAssetDisplayValueTaxACName = new RALNOBEX.Controls.LabelControl();
            this.vbcNMAssetDisplayTaxAC = new RALNOBEX.Controls.LabelControl();
            this.vcnExpenseAccount = new RALNOBEX.Controls.TextOption();
            this.vbcNMAssetDisplayTaxACName = new RALNOBEX.Controls.LabelControl();
            this.vcnIncomeAmount = new RALNOBEX.Controls.TextNumeric();
            this.vbcInventoryAccount = new RALNOBEX.Controls.LabelControl();
            this.vcnInventoryAccount = new RALNOBEX.Controls.TextOption();
            this.vbcInventoryAcountName = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // vcnMaterialCode
            // 
            this.vcnMaterialCode.BackColor = System.Drawing.SystemColors.Control;
            this.vcnMaterialCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vcnMaterialCode.CheckTextSearched = false;
            this.vcnMaterialCode.Enabled = false;
            this.vcnMaterialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vcnMaterialCode.ForeColor = System.Drawing.Color.Blue;
            this.vcnMaterialCode.Location = new System.Drawing.Point(250, 167);
            this.vcnMaterialCode.Name = "vcnMaterialCode";
            this.vcnMaterialCode.OldValue = null;
            this.vcnMaterialCode.Size = new System.Drawing.Size(278, 13);
            this.vcnMaterialCode.TabIndex = 15;
            this.vcnMaterialCode.Value = ((object)(resources.GetObject("vcnMaterialCode.Value")));
            // 
            // vcvMaterialCode
            // 
            this.vcvMaterialCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vcvMaterialCode.CheckTextSearched = false;
            this.vcvMaterialCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.vcvMaterialCode.FieldDisplay = "MaterialName";
            this.vcvMaterialCode.FieldName = "";
            this.vcvMaterialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vcvMaterialCode.Location = new System.Drawing.Point(133, 163);
            this.vcvMaterialCode.MaxLength = 32;
            this.vcvMaterialCode.Name = "vcvMaterialCode";
            this.vcvMaterialCode.OldValue = null;
            this.vcvMaterialCode.Size = new System.Drawing.Size(111, 20);
            this.vcvMaterialCode.TabIndex = 14;
            this.vcvMaterialCode.TableName = "vccMaterial";
            this.vcvMaterialCode.TextDisplay = this.vcnMaterialCode;
            this.vcvMaterialCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.vcvMaterialCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.vcvMaterialCode.Value = ((object)(resources.GetObject("vcvMaterialCode.Value")));
            // 
            // vcbMaterialCode
            // 
            this.vcbMaterialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vcbMaterialCode.Location = new System.Drawing.Point(12, 159);
            this.vcbMaterialCode.Name = "vcbMaterialCode";
            this.vcbMaterialCode.Size = new System.Drawing.Size(110, 28);
            this.vcbMaterialCode.TabIndex = 13;
            this.vcbMaterialCode.Text = "Tài sản cố định";
            this.vcbMaterialCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vcbMaterialCode.TextStringID = 322;
            // 
            // vcbInvoiceDate
            // 
            this.vcbInvoiceDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vcbInvoiceDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.vcbInvoiceDate.Location = new System.Drawing.Point(133, 35);
            this.vcbInvoiceDate.Mask = "00/00/0000";
            this.vcbInvoiceDate.Name = "vcbInvoiceDate";
            this.vcbInvoiceDate.OldValue = null;
            this.vcbInvoiceDate.Size = new System.Drawing.Size(111, 20);
            this.vcbInvoiceDate.TabIndex = 1;
            this.vcbInvoiceDate.Value = ((object)(resources.GetObject("vcbInvoiceDate.Value")));
            // 
            // lbcInvoiceDate
            // 
            this.lbcInvoiceDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbcInvoiceDate.Location = new System.Drawing.Point(12, 31);
            this.lbcInvoiceDate.Name = "lbcInvoiceDate";
            this.lbcInvoiceDate.Size = new System.Drawing.Size(110, 28);
            this.lbcInvoiceDate.TabIndex = 0;
            this.lbcInvoiceDate.Text = "Ngày hóa đơn";
            this.lbcInvoiceDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbcInvoiceDate.TextStringID = 284;
            // 
            // lbcAssetDisplayText
            // 
            this.lbcAssetDisplayText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbcAssetDisplayText.Location = new System.Drawing.Point(12, 230);
            this.lbcAssetDisplayText.Name = "lbcAssetDisplayText";
            this.lbcAssetDisplayText.Size = new System.Drawing.Size(110, 28);
            this.lbcAssetDisplayText.TabIndex = 18;
            this.lbcAssetDisplayText.Text = "Ghi chú";
            this.lbcAssetDisplayText.TextStringID = 330;
            // 
            // vcnAssetDisplayText
            // 
            this.vcnAssetDisplayText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcnAssetDisplayText.CheckTextSearched = false;
            this.vcnAssetDisplayText.DisabledForeColor = System.Drawing.Color.Empty;
            this.vcnAssetDisplayText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vcnAssetDisplayText.Location = new System.Drawing.Point(133, 227);
            this.vcnAssetDisplayText.Multiline = true;
            this.vcnAssetDisplayText.Name = "vcnAssetDisplayText";
            this.vcnAssetDisplayText.OldValue = null;
            this.vcnAssetDisplayText.Size = new System.Drawing.Size(395, 69);
            this.vcnAssetDisplayText.TabIndex = 19;
            this.vcnAssetDisplayText.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.vcnAssetDisplayText.Value = ((object)(resources.GetObject("vcnAssetDisplayText.Value")));
            // 
            // lbcInvoiceNumber
            // 
            this.lbcInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbcInvoiceNumber.Location = new System.Drawing.Point(301, 31);
            this.lbcInvoiceNumber.Name = "lbcInvoiceNumber";
            this.lbcInvoiceNumber.Size = new System.Drawing.Size(110, 28);
            this.lbcInvoiceNumber.TabIndex = 2;
            this.lbcInvoiceNumber.Text = "MST NCC";
            this.lbcInvoiceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbcInvoiceNumber.TextStringID = 270;
            // 
            // vcnInvoiceNumber
            // 
            this.vcnInvoiceNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vcnInvoiceNumber.CheckTextSearched = false;
            this.vcnInvoiceNumber.DisabledForeColor = System.Drawing.Color.Empty;
            this.vcnInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vcnInvoiceNumber.Location = new System.Drawing.Point(417, 35);
            this.vcnInvoiceNumber.MaxLength = 32;
            this.vcnInvoiceNumber.Name = "vcnInvoiceNumber";
            this.vcnInvoiceNumber.OldValue = null;
            this.vcnInvoiceNumber.Size = new System.Drawing.Size(111, 20);
            this.vcnInvoiceNumber.TabIndex = 3;
            this.vcnInvoiceNumber.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.vcnInvoiceNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.vcnInvoiceNumber.Value = ((object)(resources.GetObject("vcnInvoiceNumber.Value")));
            // 
            // vbcSerailInvoiceNumber
            // 
            this.vbcSerailInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vbcSerailInvoiceNumber.Location = new System.Drawing.Point(12, 191);
            this.vbcSerailInvoiceNumber.Name = "vbcSerailInvoiceNumber";
            this.vbcSerailInvoiceNumber.Size = new System.Drawing.Size(110, 28);
            this.vbcSerailInvoiceNumber.TabIndex = 16;
            this.vbcSerailInvoiceNumber.Text = "Giá trị cho thuê";
            this.vbcSerailInvoiceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vbcSerailInvoiceNumber.TextStringID = 1226;
            // 
            // vbcAssetDisplayValueTaxAC
            // 
            this.vbcAssetDisplayValueTaxAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vbcAssetDisplayValueTaxAC.ForeColor = System.Drawing.Color.Blue;
            this.vbcAssetDisplayValueTaxAC.Location = new System.Drawing.Point(162, 95);
            this.vbcAssetDisplayValueTaxAC.Name = "vbcAssetDisplayValueTaxAC";
            this.vbcAssetDisplayValueTaxAC.Size = new System.Drawing.Size(266, 28);
            this.vbcAssetDisplayValueTaxAC.TabIndex = 9;
            this.vbcAssetDisplayValueTaxAC.Text = "Theo ";
            this.vbcAssetDisplayValueTaxAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vbcAssetDisplayValueTaxAC.TextStringID = 2226;
            // 
            // vcnIncomeAccount
            // 
            this.vcnIncomeAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vcnIncomeAccount.CheckTextSearched = false;
            this.vcnIncomeAccount.DisabledForeColor = System.Drawing.Color.Empty;
            this.vcnIncomeAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vcnIncomeAccount.InputMask = ">!a";
            this.vcnIncomeAccount.Location = new System.Drawing.Point(133, 99);
            this.vcnIncomeAccount.Name = "vcnIncomeAccount";
            this.vcnIncomeAccount.OldValue = null;
            this.vcnIncomeAccount.Size = new System.Drawing.Size(23, 20);
            this.vcnIncomeAccount.TabIndex = 8;
            this.vcnIncomeAccount.Text = "1";
            this.vcnIncomeAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vcnIncomeAccount.Value = "1";
            // 
            // vbcAssetDisplayValueTaxACName
            // 
            this.vbcAssetDisplayValueTaxACName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vbcAssetDisplayValueTaxACName.Location = new System.Drawing.Point(12, 95);
            this.vbcAssetDisplayValueTaxACName.Name = "vbcAssetDisplayValueTaxACName";
            this.vbcAssetDisplayValueTaxACName.Size = new System.Drawing.Size(110, 28);
            this.vbcAssetDisplayValueTaxACName.TabIndex = 7;
            this.vbcAssetDisplayValueTaxACName.Text = "Tài khoản doanh thu";
            this.vbcAssetDisplayValueTaxACName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vbcAssetDisplayValueTaxACName.TextStringID = 2225;
            // 
            // vbcNMAssetDisplayTaxAC
            // 
            this.vbcNMAssetDisplayTaxAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vbcNMAssetDisplayTaxAC.Location = new System.Drawing.Point(12, 127);
            this.vbcNMAssetDisplayTaxAC.Name = "vbcNMAssetDisplayTaxAC";
            this.vbcNMAssetDisplayTaxAC.Size = new System.Drawing.Size(110, 28);
            this.vbcNMAssetDisplayTaxAC.TabIndex = 10;
            this.vbcNMAssetDisplayTaxAC.Text = "Tk chi phí";
            this.vbcNMAssetDisplayTaxAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vbcNMAssetDisplayTaxAC.TextStringID = 2227;
            // 
            // vcnExpenseAccount
            // 
            this.vcnExpenseAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vcnExpenseAccount.CheckTextSearched = false;
            this.vcnExpenseAccount.DisabledForeColor = System.Drawing.Color.Empty;
            this.vcnExpenseAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vcnExpenseAccount.InputMask = ">!a";
            this.vcnExpenseAccount.Location = new System.Drawing.Point(133, 131);
            this.vcnExpenseAccount.Name = "vcnExpenseAccount";
            this.vcnExpenseAccount.OldValue = null;
            this.vcnExpenseAccount.Size = new System.Drawing.Size(23, 20);
            this.vcnExpenseAccount.TabIndex = 11;
            this.vcnExpenseAccount.Text = "1";
            this.vcnExpenseAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vcnExpenseAccount.Value = "1";
            // 
            // vbcNMAssetDisplayTaxACName
            // 
            this.vbcNMAssetDisplayTaxACName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vbcNMAssetDisplayTaxACName.ForeColor = System.Drawing.Color.Blue;
            this.vbcNMAssetDisplayTaxACName.Location = new System.Drawing.Point(162, 127);
            this.vbcNMAssetDisplayTaxACName.Name = "vbcNMAssetDisplayTaxACName";
            this.vbcNMAssetDisplayTaxACName.Size = new System.Drawing.Size(266, 28);
            this.vbcNMAssetDisplayTaxACName.TabIndex = 12;
            this.vbcNMAssetDisplayTaxACName.Text = "Theo ";
            this.vbcNMAssetDisplayTaxACName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vbcNMAssetDisplayTaxACName.TextStringID = 2228;
            // 
            // vcnIncomeAmount
            // 
            this.vcnIncomeAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vcnIncomeAmount.Location = new System.Drawing.Point(133, 195);
            this.vcnIncomeAmount.Name = "vcnIncomeAmount";
            this.vcnIncomeAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vcnIncomeAmount.OldValue = null;
            this.vcnIncomeAmount.Size = new System.Drawing.Size(111, 20);
            this.vcnIncomeAmount.TabIndex = 17;
            this.vcnIncomeAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.vcnIncomeAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.vcnIncomeAmount.Value = ((object)(resources.GetObject("vcnIncomeAmount.Value")));
            // 
            // vbcInventoryAccount
            // 
            this.vbcInventoryAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vbcInventoryAccount.Location = new System.Drawing.Point(12, 63);
            this.vbcInventoryAccount.Name = "vbcInventoryAccount";
            this.vbcInventoryAccount.Size = new System.Drawing.Size(110, 28);
            this.vbcInventoryAccount.TabIndex = 4;
            this.vbcInventoryAccount.Text = "Tài khoản TSCĐ";
            this.vbcInventoryAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vbcInventoryAccount.TextStringID = 576;
            // 
            // vcnInventoryAccount
            // 
            this.vcnInventoryAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vcnInventoryAccount.CheckTextSearched = false;
            this.vcnInventoryAccount.DisabledForeColor = System.Drawing.Color.Empty;
            this.vcnInventoryAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vcnInventoryAccount.InputMask = ">!a";
            this.vcnInventoryAccount.Location = new System.Drawing.Point(133, 67);
            this.vcnInventoryAccount.Name = "vcnInventoryAccount";
            this.vcnInventoryAccount.OldValue = null;
            this.vcnInventoryAccount.Size = new System.Drawing.Size(23, 20);
            this.vcnInventoryAccount.TabIndex = 5;
            this.vcnInventoryAccount.Text = "1";
            this.vcnInventoryAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vcnInventoryAccount.Value = "1";
            // 
            // vbcInventoryAcountName
            // 
            this.vbcInventoryAcountName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vbcInventoryAcountName.ForeColor = System.Drawing.Color.Blue;
            this.vbcInventoryAcountName.Location = new System.Drawing.Point(162, 63);
            this.vbcInventoryAcountName.Name = "vbcInventoryAcountName";
            this.vbcInventoryAcountName.Size = new System.Drawing.Size(266, 28);
            this.vbcInventoryAcountName.TabIndex = 6;
            this.vbcInventoryAcountName.Text = "Theo ";
            this.vbcInventoryAcountName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vbcInventoryAcountName.TextStringID = 2224;
            // 
            // FormCTTNKhacEditor
            // 
            // authorized 9PRG_FIELD_ENCAP 16/08/2012 17:10:46 do not remove/change this line
            this.AddTitleText = "Thêm hóa đơn mua TSCĐ";
            this.ClientSize = new System.Drawing.Size(540, 306);
            this.Controls.Add(this.vcnIncomeAmount);
            this.Controls.Add(this.vbcNMAssetDisplayTaxACName);
            this.Controls.Add(this.vbcInventoryAcountName);
            this.Controls.Add(this.vbcAssetDisplayValueTaxAC);
            this.Controls.Add(this.vcnExpenseAccount);
            this.Controls.Add(this.vbcNMAssetDisplayTaxAC);
            this.Controls.Add(this.vcnInventoryAccount);
            this.Controls.Add(this.vbcInventoryAccount);
            this.Controls.Add(this.vcnIncomeAccount);
            this.Controls.Add(this.vbcAssetDisplayValueTaxACName);
            this.Controls.Add(this.lbcInvoiceNumber);
            this.Controls.Add(this.vcnInvoiceNumber);
            this.Controls.Add(this.lbcAssetDisplayText);
            this.Controls.Add(this.vcnAssetDisplayText);
            this.Controls.Add(this.vbcSerailInvoiceNumber);
            this.Controls.Add(this.vcbInvoiceDate);
            this.Controls.Add(this.lbcInvoiceDate);
            this.Controls.Add(this.vcvMaterialCode);
            this.Controls.Add(this.vcnMaterialCode);
            this.Controls.Add(this.vcbMaterialCode);
            this.EditTitleText = "Sửa chứng từ ngoài";
            this.Name = "FormCTTNKhacEditor";
            this.Text = "Thêm hóa đơn mua TSCĐ";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.vcbMaterialCode, 0);
            this.Controls.SetChildIndex(this.vcnMaterialCode, 0);
            this.Controls.SetChildIndex(this.vcvMaterialCode, 0);
            this.Controls.SetChildIndex(this.lbcInvoiceDate, 0);
            this.Controls.SetChildIndex(this.vcbInvoiceDate, 0);
            this.Controls.SetChildIndex(this.vbcSerailInvoiceNumber, 0);
            this.Controls.SetChildIndex(this.vcnAssetDisplayText, 0);
            this.Controls.SetChildIndex(this.lbcAssetDisplayText, 0);
            this.Controls.SetChildIndex(this.vcnInvoiceNumber, 0);
            this.Controls.SetChildIndex(this.lbcInvoiceNumber, 0);
            this.Controls.SetChildIndex(this.vbcAssetDisplayValueTaxACName, 0);
            this.Controls.SetChildIndex(this.vcnIncomeAccount, 0);
            this.Controls.SetChildIndex(this.vbcInventoryAccount, 0);
            this.Controls.SetChildIndex(this.vcnInventoryAccount, 0);
            this.Controls.SetChildIndex(this.vbcNMAssetDisplayTaxAC, 0);
            this.Controls.SetChildIndex(this.vcnExpenseAccount, 0);
            this.Controls.SetChildIndex(this.vbcAssetDisplayValueTaxAC, 0);
            this.Controls.SetChildIndex(this.vbcInventoryAcountName, 0);
            this.Controls.SetChildIndex(this.vbcNMAssetDisplayTaxACName, 0);
            this.Controls.SetChildIndex(this.vcnIncomeAmount, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
            // 8X66XG end 
        }
        #endregion
        #endregion
    }
}
