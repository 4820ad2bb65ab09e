/*
 * Loads one row of LocalCurrentRow into a Windows Forms editor, checks the edits, and writes them
 * back. OnShow copies each column into a text box or an option group box, then calls base.OnShow.
 * OnSave checks that the required text is present and that the four account fields contain the
 * same number of semicolons. Only after those checks does it copy the controls back into the same
 * row. It then saves the row through DmCtDataAccess and calls LocalTable.AcceptChanges only when
 * ShowMessage does not flag the save result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Editor form built on FormListEditor, which supplies LocalCurrentRow, LocalTable, NewChecked,
    /// ShowMessage and the OnShow/OnSave hooks used below.
    /// </summary>
    public class FormDmCtEditor5 : FormListEditor
    {
        private IContainer components;
        private GBoxControl grbGeneral;
        private TextControl txtNote;
        private LabelControl lblNote;
        private TextControl txtCategoryName;
        private LabelControl lblCategoryName;
        private GBoxControl grbExpenseType;
        private RdioControl rdoExpense;
        private RdioControl rdoCostOfGoods;
        private RdioControl rdoExternalExpense;
        private RdioControl rdoCostPrice;
        private GBoxControl grbResourceType;
        private RdioControl rdoFuel;
        private RdioControl rdoPersonnel;
        private GBoxControl grbActive;
        private GBoxControl grbAccountType;
        private RdioControl rdoAccountTypeAverage;
        private RdioControl rdoAccountTypeSpecific;
        private RdioControl rdoAccountTypeUsed;
        private GBoxControl grbPriceMethod;
        private RdioControl rdoPriceMethodAverage;
        private RdioControl rdoPriceMethodSpecific;
        private RdioControl rdoPriceMethodUsed;
        private RdioControl rdoActiveUsed;
        private RdioControl rdoActiveCancelled;
        private GBoxControl grbAccounts;
        private TextControl txtBuyManageAccount;
        private LabelControl lblBuyManageAccount;
        private TextControl txtPaymentManageAccount;
        private LabelControl lblPaymentManageAccount;
        private TextControl txtSalesAccount;
        private LabelControl lblSalesAccount;
        private TextNumeric txtRatio;
        private LabelControl lblRatio;
        private GBoxControl grbTaxType;
        private RdioControl rdoTaxTypeAverage;
        private RdioControl rdoTaxTypeSpecific;
        private RdioControl rdoTaxTypeUsed;
        private TextControl txtReturnAccount;
        private LabelControl lblReturnAccount;
        private GBoxControl grbAccountReferenced;
        private RdioControl rdoReferenceHistory;
        private RdioControl rdoReferenceLedger;
        private RdioControl rdoReferenceFiscalYear;
        private GBoxControl grbTypeAccount;
        private RdioControl rdoTypeAccountUsed;
        private RdioControl rdoTypeAccountCancelled;

        public FormDmCtEditor5()
        {
            InitializeComponent();
            // Add and edit modes share one title looked up by text id, which replaces the literal
            // title set earlier in InitializeComponent.
            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }

        public override void OnShow()
        {
            // Text boxes take the column objects as they are, while the group boxes below need
            // numbers.
            txtCategoryName.Value = LocalCurrentRow["Category_Name"];
            txtNote.Value = LocalCurrentRow["Note"];

            txtPaymentManageAccount.Value = LocalCurrentRow["Account_Payment_Manage"];
            txtBuyManageAccount.Value = LocalCurrentRow["Account_Buy_Manage"];
            txtSalesAccount.Value = LocalCurrentRow["Account_Sales"];
            txtReturnAccount.Value = LocalCurrentRow["Account_Return"];

            txtRatio.Value = LocalCurrentRow["Ratio"];
            // Each option column must hold text that parses as a 16-bit integer: "2" gives 2. A
            // DBNull column becomes "" and makes Convert.ToInt16 throw FormatException.
            grbExpenseType.Value = Convert.ToInt16(LocalCurrentRow["Expense_Type"].ToString());
            grbResourceType.Value = Convert.ToInt16(LocalCurrentRow["Resource_Type"].ToString());
            grbAccountReferenced.Value = Convert.ToInt16(LocalCurrentRow["Account_Referenced"].ToString());
            grbAccountType.Value = Convert.ToInt16(LocalCurrentRow["Account_Type"].ToString());
            grbPriceMethod.Value = Convert.ToInt16(LocalCurrentRow["Price_Method"].ToString());
            grbTaxType.Value = Convert.ToInt16(LocalCurrentRow["Tax_Type"].ToString());
            grbActive.Value = Convert.ToInt16(LocalCurrentRow["Active"].ToString());
            grbTypeAccount.Value = Convert.ToInt16(LocalCurrentRow["Type_Account"].ToString());

            // The base OnShow runs only after every control holds the row's values.
            base.OnShow();
        }

        public override bool OnSave()
        {
            // The checks run in order, and the first failure shows its message and returns false
            // before the row is changed. They test Text rather than Value.
            if (string.IsNullOrEmpty(txtCategoryName.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtNote.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtSalesAccount.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Semicolon count is the length minus the length with semicolons removed. For
            // "511;512;515", 11 minus 9 gives 2.
            int intNumOfSemicolonSaleAccount = (txtSalesAccount.Text.Length - txtSalesAccount.Text.Replace(";", string.Empty).Length);
            int intNumOfSemicolonSaleReturnAccount = (txtReturnAccount.Text.Length - txtReturnAccount.Text.Replace(";", string.Empty).Length);
            int intNumOfSemicolonBuyResourceAccount = (txtPaymentManageAccount.Text.Length - txtPaymentManageAccount.Text.Replace(";", string.Empty).Length);
            int intNumOfSemicolonPaymentAccount = (txtBuyManageAccount.Text.Length - txtBuyManageAccount.Text.Replace(";", string.Empty).Length);

            // Every account field must match the sales account's count. Sales "511;512" (1) with
            // return "521" (0) fails, and an empty field counts as 0.
            if (intNumOfSemicolonSaleAccount != intNumOfSemicolonSaleReturnAccount
                || intNumOfSemicolonSaleAccount != intNumOfSemicolonBuyResourceAccount
                || intNumOfSemicolonSaleAccount != intNumOfSemicolonPaymentAccount)
            {
                MessageBox.Show(EZInstance.GetTextString(192),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return false;
            }

            // The row is written only after all checks pass, so a rejected save leaves it as it
            // was.
            LocalCurrentRow["Category_Name"] = txtCategoryName.Value;
            LocalCurrentRow["Note"] = txtNote.Value;

            LocalCurrentRow["Account_Payment_Manage"] = txtPaymentManageAccount.Value;
            LocalCurrentRow["Account_Buy_Manage"] = txtBuyManageAccount.Value;
            LocalCurrentRow["Account_Sales"] = txtSalesAccount.Value;
            LocalCurrentRow["Account_Return"] = txtReturnAccount.Value;

            LocalCurrentRow["Ratio"] = txtRatio.Value;
            LocalCurrentRow["Expense_Type"] = grbExpenseType.Value;
            LocalCurrentRow["Resource_Type"] = grbResourceType.Value;
            LocalCurrentRow["Account_Referenced"] = grbAccountReferenced.Value;
            LocalCurrentRow["Account_Type"] = grbAccountType.Value;
            LocalCurrentRow["Price_Method"] = grbPriceMethod.Value;
            LocalCurrentRow["Tax_Type"] = grbTaxType.Value;
            LocalCurrentRow["Active"] = grbActive.Value;
            LocalCurrentRow["Type_Account"] = grbTypeAccount.Value;

            DmCtDataAccess objDataAccess = new DmCtDataAccess();
            // A true result from ShowMessage aborts with false before AcceptChanges, so the
            // table's pending changes are kept.
            if (ShowMessage(LocalCurrentRow, objDataAccess.SaveRow(NewChecked, LocalCurrentRow))) return false;
            LocalTable.AcceptChanges();
            return base.OnSave();
        }

        /// <summary>
        /// Disposes components only when disposing and when it is non-null, then lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and places them inside their group boxes. Boxes with OptionBox set
        /// expose the Value that OnShow and OnSave read and write, and the radio marked Checked in
        /// each box is its initial selection. Layout is suspended at the start and resumed at the
        /// end, so placement is computed once after all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmCtEditor5));
            this.grbGeneral = new GBoxControl();
            this.txtNote = new TextControl();
            this.lblNote = new LabelControl();
            this.txtCategoryName = new TextControl();
            this.lblCategoryName = new LabelControl();
            this.grbExpenseType = new GBoxControl();
            this.rdoExternalExpense = new RdioControl();
            this.rdoCostPrice = new RdioControl();
            this.rdoExpense = new RdioControl();
            this.rdoCostOfGoods = new RdioControl();
            this.grbResourceType = new GBoxControl();
            this.rdoFuel = new RdioControl();
            this.rdoPersonnel = new RdioControl();
            this.grbActive = new GBoxControl();
            this.rdoActiveUsed = new RdioControl();
            this.rdoActiveCancelled = new RdioControl();
            this.grbAccountType = new GBoxControl();
            this.rdoAccountTypeAverage = new RdioControl();
            this.rdoAccountTypeSpecific = new RdioControl();
            this.rdoAccountTypeUsed = new RdioControl();
            this.grbPriceMethod = new GBoxControl();
            this.rdoPriceMethodAverage = new RdioControl();
            this.rdoPriceMethodSpecific = new RdioControl();
            this.rdoPriceMethodUsed = new RdioControl();
            this.grbAccounts = new GBoxControl();
            this.txtReturnAccount = new TextControl();
            this.lblReturnAccount = new LabelControl();
            this.txtRatio = new TextNumeric();
            this.txtSalesAccount = new TextControl();
            this.lblRatio = new LabelControl();
            this.lblSalesAccount = new LabelControl();
            this.txtBuyManageAccount = new TextControl();
            this.lblBuyManageAccount = new LabelControl();
            this.txtPaymentManageAccount = new TextControl();
            this.lblPaymentManageAccount = new LabelControl();
            this.grbTaxType = new GBoxControl();
            this.rdoTaxTypeAverage = new RdioControl();
            this.rdoTaxTypeSpecific = new RdioControl();
            this.rdoTaxTypeUsed = new RdioControl();
            this.grbAccountReferenced = new GBoxControl();
            this.rdoReferenceHistory = new RdioControl();
            this.rdoReferenceLedger = new RdioControl();
            this.rdoReferenceFiscalYear = new RdioControl();
            this.grbTypeAccount = new GBoxControl();
            this.rdoTypeAccountUsed = new RdioControl();
            this.rdoTypeAccountCancelled = new RdioControl();
            this.grbGeneral.SuspendLayout();
            this.grbExpenseType.SuspendLayout();
            this.grbResourceType.SuspendLayout();
            this.grbActive.SuspendLayout();
            this.grbAccountType.SuspendLayout();
            this.grbPriceMethod.SuspendLayout();
            this.grbAccounts.SuspendLayout();
            this.grbTaxType.SuspendLayout();
            this.grbAccountReferenced.SuspendLayout();
            this.grbTypeAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Object_Kind = 'DMCT' AND Type_ID = 'CT' AND Category_Id3";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Object_Kind = 'DMCT' AND Type_ID = 'CT' AND Category_Id2";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Object_Kind = 'DMCT' AND Type_ID = 'CT' AND Category_Id1";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // grbGeneral
            // 
            this.grbGeneral.Controls.Add(this.txtNote);
            this.grbGeneral.Controls.Add(this.lblNote);
            this.grbGeneral.Controls.Add(this.txtCategoryName);
            this.grbGeneral.Controls.Add(this.lblCategoryName);
            this.grbGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbGeneral.Location = new System.Drawing.Point(12, 28);
            this.grbGeneral.Name = "ttt";
            this.grbGeneral.Size = new System.Drawing.Size(860, 95);
            this.grbGeneral.TabIndex = 0;
            this.grbGeneral.TabStop = false;
            this.grbGeneral.Text = "GBox I";
            this.grbGeneral.TextStringID = 621;
            // 
            // txtNote
            // 
            this.txtNote.Anchor = AnchorStyles.None;
            this.txtNote.CheckTextSearched = false;
            this.txtNote.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNote.Location = new System.Drawing.Point(137, 59);
            this.txtNote.MaxLength = 128;
            this.txtNote.Name = "ttu";
            this.txtNote.OldValue = null;
            this.txtNote.Size = new System.Drawing.Size(717, 20);
            this.txtNote.TabIndex = 1;
            this.txtNote.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtNote.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNote.Value = resources.GetObject("ttu.Value");
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNote.Location = new System.Drawing.Point(6, 55);
            this.lblNote.Name = "ttv";
            this.lblNote.Size = new System.Drawing.Size(125, 28);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "Ghi chú";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote.TextStringID = 623;
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Anchor = AnchorStyles.None;
            this.txtCategoryName.CheckTextSearched = false;
            this.txtCategoryName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCategoryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCategoryName.Location = new System.Drawing.Point(137, 27);
            this.txtCategoryName.MaxLength = 128;
            this.txtCategoryName.Name = "ttw";
            this.txtCategoryName.OldValue = null;
            this.txtCategoryName.Size = new System.Drawing.Size(717, 20);
            this.txtCategoryName.TabIndex = 0;
            this.txtCategoryName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCategoryName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCategoryName.Value = resources.GetObject("ttw.Value");
            // 
            // lblCategoryName
            // 
            this.lblCategoryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCategoryName.Location = new System.Drawing.Point(6, 23);
            this.lblCategoryName.Name = "ttx";
            this.lblCategoryName.Size = new System.Drawing.Size(125, 28);
            this.lblCategoryName.TabIndex = 0;
            this.lblCategoryName.Text = "Tên Hệ thống";
            this.lblCategoryName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCategoryName.TextStringID = 622;
            // 
            // grbExpenseType
            // 
            this.grbExpenseType.Controls.Add(this.rdoExternalExpense);
            this.grbExpenseType.Controls.Add(this.rdoCostPrice);
            this.grbExpenseType.Controls.Add(this.rdoExpense);
            this.grbExpenseType.Controls.Add(this.rdoCostOfGoods);
            this.grbExpenseType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbExpenseType.Location = new System.Drawing.Point(12, 262);
            this.grbExpenseType.Name = "tty";
            this.grbExpenseType.OptionBox = true;
            this.grbExpenseType.Size = new System.Drawing.Size(314, 67);
            this.grbExpenseType.TabIndex = 2;
            this.grbExpenseType.TabStop = false;
            this.grbExpenseType.Text = "Loại chi phí";
            this.grbExpenseType.TextStringID = 626;
            // 
            // rdoExternalExpense
            // 
            this.rdoExternalExpense.AutoSize = true;
            this.rdoExternalExpense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoExternalExpense.Location = new System.Drawing.Point(154, 43);
            this.rdoExternalExpense.Name = "tub";
            this.rdoExternalExpense.Size = new System.Drawing.Size(87, 18);
            this.rdoExternalExpense.TabIndex = 3;
            this.rdoExternalExpense.Text = "3. Chi phí ngoài";
            this.rdoExternalExpense.TextStringID = 631;
            this.rdoExternalExpense.UseVisualStyleBackColor = true;
            // 
            // rdoCostPrice
            // 
            this.rdoCostPrice.AutoSize = true;
            this.rdoCostPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoCostPrice.Location = new System.Drawing.Point(154, 19);
            this.rdoCostPrice.Name = "tuc";
            this.rdoCostPrice.Size = new System.Drawing.Size(79, 18);
            this.rdoCostPrice.TabIndex = 2;
            this.rdoCostPrice.Text = "2. Giá thành";
            this.rdoCostPrice.TextStringID = 628;
            this.rdoCostPrice.UseVisualStyleBackColor = true;
            // 
            // rdoExpense
            // 
            this.rdoExpense.AutoSize = true;
            this.rdoExpense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoExpense.Location = new System.Drawing.Point(12, 43);
            this.rdoExpense.Name = "ttz";
            this.rdoExpense.Size = new System.Drawing.Size(72, 18);
            this.rdoExpense.TabIndex = 1;
            this.rdoExpense.Text = "2. Chi phí";
            this.rdoExpense.TextStringID = 630;
            this.rdoExpense.UseVisualStyleBackColor = true;
            // 
            // rdoCostOfGoods
            // 
            this.rdoCostOfGoods.AutoSize = true;
            this.rdoCostOfGoods.Checked = true;
            this.rdoCostOfGoods.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoCostOfGoods.Location = new System.Drawing.Point(12, 19);
            this.rdoCostOfGoods.Name = "tua";
            this.rdoCostOfGoods.Size = new System.Drawing.Size(63, 18);
            this.rdoCostOfGoods.TabIndex = 0;
            this.rdoCostOfGoods.TabStop = true;
            this.rdoCostOfGoods.Text = "1. Giá vốn";
            this.rdoCostOfGoods.TextStringID = 627;
            this.rdoCostOfGoods.UseVisualStyleBackColor = true;
            // 
            // grbResourceType
            // 
            this.grbResourceType.Controls.Add(this.rdoFuel);
            this.grbResourceType.Controls.Add(this.rdoPersonnel);
            this.grbResourceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbResourceType.Location = new System.Drawing.Point(332, 262);
            this.grbResourceType.Name = "tud";
            this.grbResourceType.OptionBox = true;
            this.grbResourceType.Size = new System.Drawing.Size(188, 67);
            this.grbResourceType.TabIndex = 3;
            this.grbResourceType.TabStop = false;
            this.grbResourceType.Text = "Tài nguyên";
            this.grbResourceType.TextStringID = 632;
            // 
            // rdoFuel
            // 
            this.rdoFuel.AutoSize = true;
            this.rdoFuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoFuel.Location = new System.Drawing.Point(12, 43);
            this.rdoFuel.Name = "tue";
            this.rdoFuel.Size = new System.Drawing.Size(72, 18);
            this.rdoFuel.TabIndex = 1;
            this.rdoFuel.Text = "2. Nhiên Liệu";
            this.rdoFuel.TextStringID = 634;
            this.rdoFuel.UseVisualStyleBackColor = true;
            // 
            // rdoPersonnel
            // 
            this.rdoPersonnel.AutoSize = true;
            this.rdoPersonnel.Checked = true;
            this.rdoPersonnel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPersonnel.Location = new System.Drawing.Point(12, 19);
            this.rdoPersonnel.Name = "tuf";
            this.rdoPersonnel.Size = new System.Drawing.Size(70, 18);
            this.rdoPersonnel.TabIndex = 0;
            this.rdoPersonnel.TabStop = true;
            this.rdoPersonnel.Text = "1. Nhân sự";
            this.rdoPersonnel.TextStringID = 633;
            this.rdoPersonnel.UseVisualStyleBackColor = true;
            // 
            // grbActive
            // 
            this.grbActive.Controls.Add(this.rdoActiveUsed);
            this.grbActive.Controls.Add(this.rdoActiveCancelled);
            this.grbActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbActive.Location = new System.Drawing.Point(301, 436);
            this.grbActive.Name = "tug";
            this.grbActive.OptionBox = true;
            this.grbActive.Size = new System.Drawing.Size(282, 95);
            this.grbActive.TabIndex = 8;
            this.grbActive.TabStop = false;
            this.grbActive.Text = "Sử dụng";
            this.grbActive.TextStringID = 463;
            // 
            // rdoActiveUsed
            // 
            this.rdoActiveUsed.AutoSize = true;
            this.rdoActiveUsed.Checked = true;
            this.rdoActiveUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoActiveUsed.Location = new System.Drawing.Point(23, 19);
            this.rdoActiveUsed.Name = "tup";
            this.rdoActiveUsed.Size = new System.Drawing.Size(56, 18);
            this.rdoActiveUsed.TabIndex = 0;
            this.rdoActiveUsed.TabStop = true;
            this.rdoActiveUsed.Text = "Có sử";
            this.rdoActiveUsed.TextStringID = 348;
            this.rdoActiveUsed.UseVisualStyleBackColor = true;
            // 
            // rdoActiveCancelled
            // 
            this.rdoActiveCancelled.AutoSize = true;
            this.rdoActiveCancelled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoActiveCancelled.Location = new System.Drawing.Point(23, 43);
            this.rdoActiveCancelled.Name = "tuq";
            this.rdoActiveCancelled.Size = new System.Drawing.Size(38, 18);
            this.rdoActiveCancelled.TabIndex = 1;
            this.rdoActiveCancelled.Text = "Hủy";
            this.rdoActiveCancelled.TextStringID = 347;
            this.rdoActiveCancelled.UseVisualStyleBackColor = true;
            // 
            // grbAccountType
            // 
            this.grbAccountType.Controls.Add(this.rdoAccountTypeAverage);
            this.grbAccountType.Controls.Add(this.rdoAccountTypeSpecific);
            this.grbAccountType.Controls.Add(this.rdoAccountTypeUsed);
            this.grbAccountType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbAccountType.Location = new System.Drawing.Point(12, 335);
            this.grbAccountType.Name = "tuh";
            this.grbAccountType.OptionBox = true;
            this.grbAccountType.Size = new System.Drawing.Size(426, 95);
            this.grbAccountType.TabIndex = 5;
            this.grbAccountType.TabStop = false;
            this.grbAccountType.Text = "Giá tính tồn kho";
            this.grbAccountType.TextStringID = 324;
            // 
            // rdoAccountTypeAverage
            // 
            this.rdoAccountTypeAverage.AutoSize = true;
            this.rdoAccountTypeAverage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoAccountTypeAverage.Location = new System.Drawing.Point(26, 67);
            this.rdoAccountTypeAverage.Name = "tui";
            this.rdoAccountTypeAverage.Size = new System.Drawing.Size(57, 18);
            this.rdoAccountTypeAverage.TabIndex = 2;
            this.rdoAccountTypeAverage.Text = "Trung bình";
            this.rdoAccountTypeAverage.TextStringID = 637;
            this.rdoAccountTypeAverage.UseVisualStyleBackColor = true;
            // 
            // rdoAccountTypeSpecific
            // 
            this.rdoAccountTypeSpecific.AutoSize = true;
            this.rdoAccountTypeSpecific.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoAccountTypeSpecific.Location = new System.Drawing.Point(26, 43);
            this.rdoAccountTypeSpecific.Name = "tuj";
            this.rdoAccountTypeSpecific.Size = new System.Drawing.Size(70, 18);
            this.rdoAccountTypeSpecific.TabIndex = 1;
            this.rdoAccountTypeSpecific.Text = "Dích danh";
            this.rdoAccountTypeSpecific.TextStringID = 495;
            this.rdoAccountTypeSpecific.UseVisualStyleBackColor = true;
            // 
            // rdoAccountTypeUsed
            // 
            this.rdoAccountTypeUsed.AutoSize = true;
            this.rdoAccountTypeUsed.Checked = true;
            this.rdoAccountTypeUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoAccountTypeUsed.Location = new System.Drawing.Point(26, 19);
            this.rdoAccountTypeUsed.Name = "tuk";
            this.rdoAccountTypeUsed.Size = new System.Drawing.Size(56, 18);
            this.rdoAccountTypeUsed.TabIndex = 0;
            this.rdoAccountTypeUsed.TabStop = true;
            this.rdoAccountTypeUsed.Text = "Có sử";
            this.rdoAccountTypeUsed.TextStringID = 348;
            this.rdoAccountTypeUsed.UseVisualStyleBackColor = true;
            // 
            // grbPriceMethod
            // 
            this.grbPriceMethod.Controls.Add(this.rdoPriceMethodAverage);
            this.grbPriceMethod.Controls.Add(this.rdoPriceMethodSpecific);
            this.grbPriceMethod.Controls.Add(this.rdoPriceMethodUsed);
            this.grbPriceMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbPriceMethod.Location = new System.Drawing.Point(446, 335);
            this.grbPriceMethod.Name = "tul";
            this.grbPriceMethod.OptionBox = true;
            this.grbPriceMethod.Size = new System.Drawing.Size(426, 95);
            this.grbPriceMethod.TabIndex = 6;
            this.grbPriceMethod.TabStop = false;
            this.grbPriceMethod.Text = "Phương pháp tính giá";
            this.grbPriceMethod.TextStringID = 323;
            // 
            // rdoPriceMethodAverage
            // 
            this.rdoPriceMethodAverage.AutoSize = true;
            this.rdoPriceMethodAverage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPriceMethodAverage.Location = new System.Drawing.Point(26, 67);
            this.rdoPriceMethodAverage.Name = "tum";
            this.rdoPriceMethodAverage.Size = new System.Drawing.Size(57, 18);
            this.rdoPriceMethodAverage.TabIndex = 2;
            this.rdoPriceMethodAverage.Text = "Trung bình";
            this.rdoPriceMethodAverage.TextStringID = 637;
            this.rdoPriceMethodAverage.UseVisualStyleBackColor = true;
            // 
            // rdoPriceMethodSpecific
            // 
            this.rdoPriceMethodSpecific.AutoSize = true;
            this.rdoPriceMethodSpecific.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPriceMethodSpecific.Location = new System.Drawing.Point(26, 43);
            this.rdoPriceMethodSpecific.Name = "tun";
            this.rdoPriceMethodSpecific.Size = new System.Drawing.Size(70, 18);
            this.rdoPriceMethodSpecific.TabIndex = 1;
            this.rdoPriceMethodSpecific.Text = "Dích danh";
            this.rdoPriceMethodSpecific.TextStringID = 495;
            this.rdoPriceMethodSpecific.UseVisualStyleBackColor = true;
            // 
            // rdoPriceMethodUsed
            // 
            this.rdoPriceMethodUsed.AutoSize = true;
            this.rdoPriceMethodUsed.Checked = true;
            this.rdoPriceMethodUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoPriceMethodUsed.Location = new System.Drawing.Point(26, 19);
            this.rdoPriceMethodUsed.Name = "tuo";
            this.rdoPriceMethodUsed.Size = new System.Drawing.Size(56, 18);
            this.rdoPriceMethodUsed.TabIndex = 0;
            this.rdoPriceMethodUsed.TabStop = true;
            this.rdoPriceMethodUsed.Text = "Có sử";
            this.rdoPriceMethodUsed.TextStringID = 348;
            this.rdoPriceMethodUsed.UseVisualStyleBackColor = true;
            // 
            // grbAccounts
            // 
            this.grbAccounts.Controls.Add(this.txtReturnAccount);
            this.grbAccounts.Controls.Add(this.lblReturnAccount);
            this.grbAccounts.Controls.Add(this.txtRatio);
            this.grbAccounts.Controls.Add(this.txtSalesAccount);
            this.grbAccounts.Controls.Add(this.lblRatio);
            this.grbAccounts.Controls.Add(this.lblSalesAccount);
            this.grbAccounts.Controls.Add(this.txtBuyManageAccount);
            this.grbAccounts.Controls.Add(this.lblBuyManageAccount);
            this.grbAccounts.Controls.Add(this.txtPaymentManageAccount);
            this.grbAccounts.Controls.Add(this.lblPaymentManageAccount);
            this.grbAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbAccounts.Location = new System.Drawing.Point(12, 129);
            this.grbAccounts.Name = "tur";
            this.grbAccounts.Size = new System.Drawing.Size(860, 127);
            this.grbAccounts.TabIndex = 1;
            this.grbAccounts.TabStop = false;
            this.grbAccounts.Text = "Khoản mục";
            this.grbAccounts.TextStringID = 624;
            // 
            // txtReturnAccount
            // 
            this.txtReturnAccount.Anchor = AnchorStyles.None;
            this.txtReturnAccount.CharacterCasing = CharacterCasing.Upper;
            this.txtReturnAccount.CheckTextSearched = false;
            this.txtReturnAccount.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtReturnAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtReturnAccount.Location = new System.Drawing.Point(432, 91);
            this.txtReturnAccount.MaxLength = 128;
            this.txtReturnAccount.Name = "tve";
            this.txtReturnAccount.OldValue = null;
            this.txtReturnAccount.Size = new System.Drawing.Size(150, 20);
            this.txtReturnAccount.TabIndex = 3;
            this.txtReturnAccount.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtReturnAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtReturnAccount.Value = resources.GetObject("tve.Value");
            // 
            // lblReturnAccount
            // 
            this.lblReturnAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblReturnAccount.Location = new System.Drawing.Point(312, 87);
            this.lblReturnAccount.Name = "tvf";
            this.lblReturnAccount.Size = new System.Drawing.Size(114, 28);
            this.lblReturnAccount.TabIndex = 4;
            this.lblReturnAccount.Text = "TK bán hàng trả lại:";
            this.lblReturnAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblReturnAccount.TextStringID = 313;
            // 
            // txtRatio
            // 
            this.txtRatio.AllowNegative = false;
            this.txtRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtRatio.Location = new System.Drawing.Point(807, 91);
            this.txtRatio.Name = "tuy";
            this.txtRatio.NumericScaleOnFocus = 0;
            this.txtRatio.NumericScaleOnLostFocus = 0;
            RALNOBEX.Controls.TextNumeric ratioBox = this.txtRatio;
            int[] ratioBits = { 0, 0, 0, 0 };
            ratioBox.NumericValue = new decimal(ratioBits);
            this.txtRatio.OldValue = null;
            this.txtRatio.Size = new System.Drawing.Size(47, 20);
            this.txtRatio.TabIndex = 4;
            this.txtRatio.Text = "0";
            this.txtRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRatio.Value = resources.GetObject("tuy.Value");
            this.txtRatio.ZeroIsShown = true;
            // 
            // txtSalesAccount
            // 
            this.txtSalesAccount.Anchor = AnchorStyles.None;
            this.txtSalesAccount.CharacterCasing = CharacterCasing.Upper;
            this.txtSalesAccount.CheckTextSearched = false;
            this.txtSalesAccount.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSalesAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSalesAccount.Location = new System.Drawing.Point(137, 91);
            this.txtSalesAccount.MaxLength = 128;
            this.txtSalesAccount.Name = "tuw";
            this.txtSalesAccount.OldValue = null;
            this.txtSalesAccount.Size = new System.Drawing.Size(150, 20);
            this.txtSalesAccount.TabIndex = 2;
            this.txtSalesAccount.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtSalesAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSalesAccount.Value = resources.GetObject("tuw.Value");
            // 
            // lblRatio
            // 
            this.lblRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblRatio.Location = new System.Drawing.Point(624, 87);
            this.lblRatio.Name = "tuz";
            this.lblRatio.Size = new System.Drawing.Size(177, 28);
            this.lblRatio.TabIndex = 0;
            this.lblRatio.Text = "TL phần trăm ngầm định:";
            this.lblRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRatio.TextStringID = 625;
            // 
            // lblSalesAccount
            // 
            this.lblSalesAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSalesAccount.Location = new System.Drawing.Point(6, 87);
            this.lblSalesAccount.Name = "tux";
            this.lblSalesAccount.Size = new System.Drawing.Size(125, 28);
            this.lblSalesAccount.TabIndex = 0;
            this.lblSalesAccount.Text = "TK chi phí mua hàng:";
            this.lblSalesAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSalesAccount.TextStringID = 310;
            // 
            // txtBuyManageAccount
            // 
            this.txtBuyManageAccount.Anchor = AnchorStyles.None;
            this.txtBuyManageAccount.CheckTextSearched = false;
            this.txtBuyManageAccount.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtBuyManageAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBuyManageAccount.Location = new System.Drawing.Point(137, 59);
            this.txtBuyManageAccount.MaxLength = 128;
            this.txtBuyManageAccount.Name = "tus";
            this.txtBuyManageAccount.OldValue = null;
            this.txtBuyManageAccount.Size = new System.Drawing.Size(717, 20);
            this.txtBuyManageAccount.TabIndex = 1;
            this.txtBuyManageAccount.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtBuyManageAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtBuyManageAccount.Value = resources.GetObject("tus.Value");
            // 
            // lblBuyManageAccount
            // 
            this.lblBuyManageAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBuyManageAccount.Location = new System.Drawing.Point(6, 55);
            this.lblBuyManageAccount.Name = "tut";
            this.lblBuyManageAccount.Size = new System.Drawing.Size(125, 28);
            this.lblBuyManageAccount.TabIndex = 0;
            this.lblBuyManageAccount.Text = "TK Giá mua hàng hóa:";
            this.lblBuyManageAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBuyManageAccount.TextStringID = 312;
            // 
            // txtPaymentManageAccount
            // 
            this.txtPaymentManageAccount.Anchor = AnchorStyles.None;
            this.txtPaymentManageAccount.CheckTextSearched = false;
            this.txtPaymentManageAccount.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtPaymentManageAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPaymentManageAccount.Location = new System.Drawing.Point(137, 27);
            this.txtPaymentManageAccount.MaxLength = 128;
            this.txtPaymentManageAccount.Name = "tuu";
            this.txtPaymentManageAccount.OldValue = null;
            this.txtPaymentManageAccount.Size = new System.Drawing.Size(717, 20);
            this.txtPaymentManageAccount.TabIndex = 0;
            this.txtPaymentManageAccount.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtPaymentManageAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtPaymentManageAccount.Value = resources.GetObject("tuu.Value");
            // 
            // lblPaymentManageAccount
            // 
            this.lblPaymentManageAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPaymentManageAccount.Location = new System.Drawing.Point(6, 23);
            this.lblPaymentManageAccount.Name = "tuv";
            this.lblPaymentManageAccount.Size = new System.Drawing.Size(125, 28);
            this.lblPaymentManageAccount.TabIndex = 0;
            this.lblPaymentManageAccount.Text = "TK thanh toán kỳ sau:";
            this.lblPaymentManageAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaymentManageAccount.TextStringID = 311;
            // 
            // grbTaxType
            // 
            this.grbTaxType.Controls.Add(this.rdoTaxTypeAverage);
            this.grbTaxType.Controls.Add(this.rdoTaxTypeSpecific);
            this.grbTaxType.Controls.Add(this.rdoTaxTypeUsed);
            this.grbTaxType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbTaxType.Location = new System.Drawing.Point(12, 436);
            this.grbTaxType.Name = "tva";
            this.grbTaxType.OptionBox = true;
            this.grbTaxType.Size = new System.Drawing.Size(282, 95);
            this.grbTaxType.TabIndex = 7;
            this.grbTaxType.TabStop = false;
            this.grbTaxType.Text = "Thuế";
            this.grbTaxType.TextStringID = 363;
            // 
            // rdoTaxTypeAverage
            // 
            this.rdoTaxTypeAverage.AutoSize = true;
            this.rdoTaxTypeAverage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoTaxTypeAverage.Location = new System.Drawing.Point(26, 67);
            this.rdoTaxTypeAverage.Name = "tvb";
            this.rdoTaxTypeAverage.Size = new System.Drawing.Size(57, 18);
            this.rdoTaxTypeAverage.TabIndex = 2;
            this.rdoTaxTypeAverage.Text = "Trung bình";
            this.rdoTaxTypeAverage.TextStringID = 637;
            this.rdoTaxTypeAverage.UseVisualStyleBackColor = true;
            // 
            // rdoTaxTypeSpecific
            // 
            this.rdoTaxTypeSpecific.AutoSize = true;
            this.rdoTaxTypeSpecific.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoTaxTypeSpecific.Location = new System.Drawing.Point(26, 43);
            this.rdoTaxTypeSpecific.Name = "tvc";
            this.rdoTaxTypeSpecific.Size = new System.Drawing.Size(70, 18);
            this.rdoTaxTypeSpecific.TabIndex = 1;
            this.rdoTaxTypeSpecific.Text = "Dích danh";
            this.rdoTaxTypeSpecific.TextStringID = 495;
            this.rdoTaxTypeSpecific.UseVisualStyleBackColor = true;
            // 
            // rdoTaxTypeUsed
            // 
            this.rdoTaxTypeUsed.AutoSize = true;
            this.rdoTaxTypeUsed.Checked = true;
            this.rdoTaxTypeUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoTaxTypeUsed.Location = new System.Drawing.Point(26, 19);
            this.rdoTaxTypeUsed.Name = "tvd";
            this.rdoTaxTypeUsed.Size = new System.Drawing.Size(56, 18);
            this.rdoTaxTypeUsed.TabIndex = 0;
            this.rdoTaxTypeUsed.TabStop = true;
            this.rdoTaxTypeUsed.Text = "Có sử";
            this.rdoTaxTypeUsed.TextStringID = 348;
            this.rdoTaxTypeUsed.UseVisualStyleBackColor = true;
            // 
            // grbAccountReferenced
            // 
            this.grbAccountReferenced.Controls.Add(this.rdoReferenceHistory);
            this.grbAccountReferenced.Controls.Add(this.rdoReferenceLedger);
            this.grbAccountReferenced.Controls.Add(this.rdoReferenceFiscalYear);
            this.grbAccountReferenced.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbAccountReferenced.Location = new System.Drawing.Point(526, 262);
            this.grbAccountReferenced.Name = "tvg";
            this.grbAccountReferenced.OptionBox = true;
            this.grbAccountReferenced.Size = new System.Drawing.Size(346, 67);
            this.grbAccountReferenced.TabIndex = 4;
            this.grbAccountReferenced.TabStop = false;
            this.grbAccountReferenced.Text = "Tham chiếu";
            this.grbAccountReferenced.TextStringID = 1584;
            // 
            // rdoReferenceHistory
            // 
            this.rdoReferenceHistory.AutoSize = true;
            this.rdoReferenceHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoReferenceHistory.Location = new System.Drawing.Point(165, 19);
            this.rdoReferenceHistory.Name = "tvh";
            this.rdoReferenceHistory.Size = new System.Drawing.Size(104, 18);
            this.rdoReferenceHistory.TabIndex = 1;
            this.rdoReferenceHistory.Text = "2. Lịch sử chứng";
            this.rdoReferenceHistory.TextStringID = 1586;
            this.rdoReferenceHistory.UseVisualStyleBackColor = true;
            // 
            // rdoReferenceLedger
            // 
            this.rdoReferenceLedger.AutoSize = true;
            this.rdoReferenceLedger.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoReferenceLedger.Location = new System.Drawing.Point(12, 43);
            this.rdoReferenceLedger.Name = "tvi";
            this.rdoReferenceLedger.Size = new System.Drawing.Size(127, 18);
            this.rdoReferenceLedger.TabIndex = 2;
            this.rdoReferenceLedger.Text = "3. Khoản mục ghi sổ";
            this.rdoReferenceLedger.TextStringID = 1587;
            this.rdoReferenceLedger.UseVisualStyleBackColor = true;
            // 
            // rdoReferenceFiscalYear
            // 
            this.rdoReferenceFiscalYear.AutoSize = true;
            this.rdoReferenceFiscalYear.Checked = true;
            this.rdoReferenceFiscalYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoReferenceFiscalYear.Location = new System.Drawing.Point(12, 19);
            this.rdoReferenceFiscalYear.Name = "tvj";
            this.rdoReferenceFiscalYear.Size = new System.Drawing.Size(71, 18);
            this.rdoReferenceFiscalYear.TabIndex = 0;
            this.rdoReferenceFiscalYear.TabStop = true;
            this.rdoReferenceFiscalYear.Text = "1. Năm tài";
            this.rdoReferenceFiscalYear.TextStringID = 1585;
            this.rdoReferenceFiscalYear.UseVisualStyleBackColor = true;
            // 
            // grbTypeAccount
            // 
            this.grbTypeAccount.Controls.Add(this.rdoTypeAccountUsed);
            this.grbTypeAccount.Controls.Add(this.rdoTypeAccountCancelled);
            this.grbTypeAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbTypeAccount.Location = new System.Drawing.Point(589, 436);
            this.grbTypeAccount.Name = "tvk";
            this.grbTypeAccount.OptionBox = true;
            this.grbTypeAccount.Size = new System.Drawing.Size(283, 95);
            this.grbTypeAccount.TabIndex = 9;
            this.grbTypeAccount.TabStop = false;
            this.grbTypeAccount.Text = "Sử dụng";
            this.grbTypeAccount.TextStringID = 1698;
            // 
            // rdoTypeAccountUsed
            // 
            this.rdoTypeAccountUsed.AutoSize = true;
            this.rdoTypeAccountUsed.Checked = true;
            this.rdoTypeAccountUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoTypeAccountUsed.Location = new System.Drawing.Point(23, 19);
            this.rdoTypeAccountUsed.Name = "tvl";
            this.rdoTypeAccountUsed.Size = new System.Drawing.Size(56, 18);
            this.rdoTypeAccountUsed.TabIndex = 0;
            this.rdoTypeAccountUsed.TabStop = true;
            this.rdoTypeAccountUsed.Text = "Có sử";
            this.rdoTypeAccountUsed.TextStringID = 348;
            this.rdoTypeAccountUsed.UseVisualStyleBackColor = true;
            // 
            // rdoTypeAccountCancelled
            // 
            this.rdoTypeAccountCancelled.AutoSize = true;
            this.rdoTypeAccountCancelled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoTypeAccountCancelled.Location = new System.Drawing.Point(23, 43);
            this.rdoTypeAccountCancelled.Name = "tvm";
            this.rdoTypeAccountCancelled.Size = new System.Drawing.Size(38, 18);
            this.rdoTypeAccountCancelled.TabIndex = 1;
            this.rdoTypeAccountCancelled.Text = "Hủy";
            this.rdoTypeAccountCancelled.TextStringID = 347;
            this.rdoTypeAccountCancelled.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor5
            // 
            AddTitleText = "CT mẫu hàng rào";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.grbTypeAccount);
            this.Controls.Add(this.grbAccountReferenced);
            this.Controls.Add(this.grbGeneral);
            this.Controls.Add(this.grbAccounts);
            this.Controls.Add(this.grbExpenseType);
            this.Controls.Add(this.grbResourceType);
            this.Controls.Add(this.grbPriceMethod);
            this.Controls.Add(this.grbAccountType);
            this.Controls.Add(this.grbActive);
            this.Controls.Add(this.grbTaxType);
            EditTitleText = "CT mẫu hàng rào";
            FirstFreeCode = null;
            this.Name = "FormDmCtEditor5";
            SecondFreeCode = null;
            ShowAddButton = false;
            ShowFreeFields = false;
            this.Text = "CT mẫu hàng rào";
            TextStringID = 620;
            ThirdFreeCode = null;
            this.Controls.SetChildIndex(this.grbTaxType, 0);
            this.Controls.SetChildIndex(this.grbActive, 0);
            this.Controls.SetChildIndex(this.grbAccountType, 0);
            this.Controls.SetChildIndex(this.grbPriceMethod, 0);
            this.Controls.SetChildIndex(this.grbResourceType, 0);
            this.Controls.SetChildIndex(this.grbExpenseType, 0);
            this.Controls.SetChildIndex(this.grbAccounts, 0);
            this.Controls.SetChildIndex(this.grbGeneral, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.grbAccountReferenced, 0);
            this.Controls.SetChildIndex(this.grbTypeAccount, 0);
            this.grbGeneral.ResumeLayout(false);
            this.grbGeneral.PerformLayout();
            this.grbExpenseType.ResumeLayout(false);
            this.grbExpenseType.PerformLayout();
            this.grbResourceType.ResumeLayout(false);
            this.grbResourceType.PerformLayout();
            this.grbActive.ResumeLayout(false);
            this.grbActive.PerformLayout();
            this.grbAccountType.ResumeLayout(false);
            this.grbAccountType.PerformLayout();
            this.grbPriceMethod.ResumeLayout(false);
            this.grbPriceMethod.PerformLayout();
            this.grbAccounts.ResumeLayout(false);
            this.grbAccounts.PerformLayout();
            this.grbTaxType.ResumeLayout(false);
            this.grbTaxType.PerformLayout();
            this.grbAccountReferenced.ResumeLayout(false);
            this.grbAccountReferenced.PerformLayout();
            this.grbTypeAccount.ResumeLayout(false);
            this.grbTypeAccount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
