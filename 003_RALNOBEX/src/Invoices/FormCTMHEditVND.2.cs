/*
 * Lets a user change an invoice's local-currency totals for amount, expenses, discount, commission
 * and special tax, then spreads each change across the invoice's detail rows. The constructor
 * fills three columns of numeric boxes from the master row. The foreign and original-local boxes
 * are read-only; each local box starts as a copy of its original and can be edited when the
 * invoice parameters allow it. The recalculate button rescales each detail column by the ratio of
 * edited to original total, and the edited totals then become the new base. Detail rows are
 * changed in place in the table the caller passed in, and CheckAccepted tells the caller whether
 * the dialog was closed with OK or Ctrl+Enter.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using RALNOBEX.Controls;
using NorvaVel;

#endregion Using directives

namespace RALNOBEX.Invoices
{
	#region Class FormCTMHEditVND

	/// <summary>
	/// Modal editing dialog that writes only to the detail table it is given; the form itself never
	/// writes back to the master row.
	/// </summary>
	public class FormCTMHEditVND : FormControl
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the layout. The grid columns are added in the order description, amount,
		/// expenses, discount, commission, special tax, and the constructor hides columns by those
		/// indices (2 to 5), so reordering the AddRange call breaks the option handling.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTMHEditVND));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnCancel = new RALNOBEX.Controls.BtnControl();
			this.btnOk = new RALNOBEX.Controls.BtnControl();
			this.txtExpensesForeign = new RALNOBEX.Controls.TextNumeric();
			this.txtAmountForeign = new RALNOBEX.Controls.TextNumeric();
			this.lblExpenses = new RALNOBEX.Controls.LabelControl();
			this.lblAmount = new RALNOBEX.Controls.LabelControl();
			this.grpAmounts = new RALNOBEX.Controls.GBoxControl();
			this.txtDiscountLocal = new RALNOBEX.Controls.TextNumeric();
			this.txtAmountLocal = new RALNOBEX.Controls.TextNumeric();
			this.txtDiscountOriginalLocal = new RALNOBEX.Controls.TextNumeric();
			this.txtAmountOriginalLocal = new RALNOBEX.Controls.TextNumeric();
			this.txtDiscountForeign = new RALNOBEX.Controls.TextNumeric();
			this.txtCommissionLocal = new RALNOBEX.Controls.TextNumeric();
			this.txtCommissionOriginalLocal = new RALNOBEX.Controls.TextNumeric();
			this.txtExpensesLocal = new RALNOBEX.Controls.TextNumeric();
			this.txtCommissionForeign = new RALNOBEX.Controls.TextNumeric();
			this.txtExpensesOriginalLocal = new RALNOBEX.Controls.TextNumeric();
			this.txtHeaderOriginal = new RALNOBEX.Controls.TextControl();
			this.txtHeaderModified = new RALNOBEX.Controls.TextControl();
			this.lblSeparator = new RALNOBEX.Controls.LabelControl();
			this.lblDiscount = new RALNOBEX.Controls.LabelControl();
			this.lblCommission = new RALNOBEX.Controls.LabelControl();
			this.btnRecalculate = new RALNOBEX.Controls.BtnControl();
			this.grdDetails = new RALNOBEX.Controls.GridControl();
			this.txtSpecialTaxLocal = new RALNOBEX.Controls.TextNumeric();
			this.lblSpecialTax = new RALNOBEX.Controls.LabelControl();
			this.txtSpecialTaxOriginalLocal = new RALNOBEX.Controls.TextNumeric();
			this.txtSpecialTaxForeign = new RALNOBEX.Controls.TextNumeric();
			this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colExpenses = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colDiscount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colCommission = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colSpecialTax = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.grpAmounts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.btnCancel.Location = new System.Drawing.Point(545, 390);
			this.btnCancel.Name = StringDecryptor.Get(-2038285667);
			this.btnCancel.Size = new System.Drawing.Size(120, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = StringDecryptor.Get(-2038285683);
			this.btnCancel.TextStringID = 274;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.btnOk.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.btnOk.Location = new System.Drawing.Point(419, 390);
			this.btnOk.Name = StringDecryptor.Get(-2038285582);
			this.btnOk.Size = new System.Drawing.Size(120, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = StringDecryptor.Get(-2038285586);
			this.btnOk.TextStringID = 275;
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtExpensesForeign
			// 
			this.txtExpensesForeign.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtExpensesForeign.Location = new System.Drawing.Point(6, 59);
			this.txtExpensesForeign.Name = StringDecryptor.Get(-2038223305);
			this.txtExpensesForeign.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtExpensesForeign.OldValue = null;
			this.txtExpensesForeign.ReadOnly = true;
			this.txtExpensesForeign.Size = new System.Drawing.Size(120, 20);
			this.txtExpensesForeign.TabIndex = 3;
			this.txtExpensesForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExpensesForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtExpensesForeign.Value = resources.GetObject(StringDecryptor.Get(-2038223335));
			// 
			// txtAmountForeign
			// 
			this.txtAmountForeign.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtAmountForeign.Location = new System.Drawing.Point(6, 26);
			this.txtAmountForeign.Name = StringDecryptor.Get(-2038205049);
			this.txtAmountForeign.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtAmountForeign.OldValue = null;
			this.txtAmountForeign.ReadOnly = true;
			this.txtAmountForeign.Size = new System.Drawing.Size(120, 20);
			this.txtAmountForeign.TabIndex = 0;
			this.txtAmountForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmountForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtAmountForeign.Value = resources.GetObject(StringDecryptor.Get(-2038204952));
			// 
			// lblExpenses
			// 
			this.lblExpenses.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.lblExpenses.Location = new System.Drawing.Point(12, 72);
			this.lblExpenses.Name = StringDecryptor.Get(-2038223269);
			this.lblExpenses.Size = new System.Drawing.Size(75, 28);
			this.lblExpenses.TabIndex = 40;
			this.lblExpenses.Text = StringDecryptor.Get(-2038221506);
			this.lblExpenses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblExpenses.TextStringID = 338;
			// 
			// lblAmount
			// 
			this.lblAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.lblAmount.Location = new System.Drawing.Point(12, 39);
			this.lblAmount.Name = StringDecryptor.Get(-2038204961);
			this.lblAmount.Size = new System.Drawing.Size(75, 28);
			this.lblAmount.TabIndex = 36;
			this.lblAmount.Text = StringDecryptor.Get(-2038219556);
			this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAmount.TextStringID = 353;
			// 
			// grpAmounts
			// 
			this.grpAmounts.Controls.Add(this.txtSpecialTaxLocal);
			this.grpAmounts.Controls.Add(this.txtDiscountLocal);
			this.grpAmounts.Controls.Add(this.txtAmountLocal);
			this.grpAmounts.Controls.Add(this.txtSpecialTaxOriginalLocal);
			this.grpAmounts.Controls.Add(this.txtDiscountOriginalLocal);
			this.grpAmounts.Controls.Add(this.txtSpecialTaxForeign);
			this.grpAmounts.Controls.Add(this.txtAmountOriginalLocal);
			this.grpAmounts.Controls.Add(this.txtDiscountForeign);
			this.grpAmounts.Controls.Add(this.txtAmountForeign);
			this.grpAmounts.Controls.Add(this.txtCommissionLocal);
			this.grpAmounts.Controls.Add(this.txtCommissionOriginalLocal);
			this.grpAmounts.Controls.Add(this.txtExpensesLocal);
			this.grpAmounts.Controls.Add(this.txtCommissionForeign);
			this.grpAmounts.Controls.Add(this.txtExpensesOriginalLocal);
			this.grpAmounts.Controls.Add(this.txtExpensesForeign);
			this.grpAmounts.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.grpAmounts.Location = new System.Drawing.Point(87, 17);
			this.grpAmounts.Name = StringDecryptor.Get(-2038223169);
			this.grpAmounts.Size = new System.Drawing.Size(376, 188);
			this.grpAmounts.TabIndex = 0;
			this.grpAmounts.TabStop = false;
			this.grpAmounts.Text = StringDecryptor.Get(-2038223199);
			this.grpAmounts.TextStringID = 408;
			// 
			// txtDiscountLocal
			// 
			this.txtDiscountLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtDiscountLocal.Location = new System.Drawing.Point(250, 92);
			this.txtDiscountLocal.Name = StringDecryptor.Get(-2038223110);
			this.txtDiscountLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtDiscountLocal.OldValue = null;
			this.txtDiscountLocal.Size = new System.Drawing.Size(120, 20);
			this.txtDiscountLocal.TabIndex = 8;
			this.txtDiscountLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDiscountLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtDiscountLocal.Value = resources.GetObject(StringDecryptor.Get(-2038223125));
			// 
			// txtAmountLocal
			// 
			this.txtAmountLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtAmountLocal.Location = new System.Drawing.Point(250, 26);
			this.txtAmountLocal.Name = StringDecryptor.Get(-2038229833);
			this.txtAmountLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtAmountLocal.OldValue = null;
			this.txtAmountLocal.Size = new System.Drawing.Size(120, 20);
			this.txtAmountLocal.TabIndex = 2;
			this.txtAmountLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmountLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmountLocal.Value = resources.GetObject(StringDecryptor.Get(-2038229850));
			// 
			// txtDiscountOriginalLocal
			// 
			this.txtDiscountOriginalLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtDiscountOriginalLocal.Location = new System.Drawing.Point(128, 92);
			this.txtDiscountOriginalLocal.Name = StringDecryptor.Get(-2038224598);
			this.txtDiscountOriginalLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtDiscountOriginalLocal.OldValue = null;
			this.txtDiscountOriginalLocal.ReadOnly = true;
			this.txtDiscountOriginalLocal.Size = new System.Drawing.Size(120, 20);
			this.txtDiscountOriginalLocal.TabIndex = 7;
			this.txtDiscountOriginalLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDiscountOriginalLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtDiscountOriginalLocal.Value = resources.GetObject(StringDecryptor.Get(-2038224613));
			// 
			// txtAmountOriginalLocal
			// 
			this.txtAmountOriginalLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtAmountOriginalLocal.Location = new System.Drawing.Point(128, 26);
			this.txtAmountOriginalLocal.Name = StringDecryptor.Get(-2038204992);
			this.txtAmountOriginalLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtAmountOriginalLocal.OldValue = null;
			this.txtAmountOriginalLocal.ReadOnly = true;
			this.txtAmountOriginalLocal.Size = new System.Drawing.Size(120, 20);
			this.txtAmountOriginalLocal.TabIndex = 1;
			this.txtAmountOriginalLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmountOriginalLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmountOriginalLocal.Value = resources.GetObject(StringDecryptor.Get(-2038205377));
			// 
			// txtDiscountForeign
			// 
			this.txtDiscountForeign.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtDiscountForeign.Location = new System.Drawing.Point(6, 92);
			this.txtDiscountForeign.Name = StringDecryptor.Get(-2038224550);
			this.txtDiscountForeign.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtDiscountForeign.OldValue = null;
			this.txtDiscountForeign.ReadOnly = true;
			this.txtDiscountForeign.Size = new System.Drawing.Size(120, 20);
			this.txtDiscountForeign.TabIndex = 6;
			this.txtDiscountForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDiscountForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtDiscountForeign.Value = resources.GetObject(StringDecryptor.Get(-2038224564));
			// 
			// txtCommissionLocal
			// 
			this.txtCommissionLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtCommissionLocal.Location = new System.Drawing.Point(250, 125);
			this.txtCommissionLocal.Name = StringDecryptor.Get(-2038224460);
			this.txtCommissionLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtCommissionLocal.OldValue = null;
			this.txtCommissionLocal.Size = new System.Drawing.Size(120, 20);
			this.txtCommissionLocal.TabIndex = 11;
			this.txtCommissionLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCommissionLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtCommissionLocal.Value = resources.GetObject(StringDecryptor.Get(-2038224475));
			// 
			// txtCommissionOriginalLocal
			// 
			this.txtCommissionOriginalLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtCommissionOriginalLocal.Location = new System.Drawing.Point(128, 125);
			this.txtCommissionOriginalLocal.Name = StringDecryptor.Get(-2038224500);
			this.txtCommissionOriginalLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtCommissionOriginalLocal.OldValue = null;
			this.txtCommissionOriginalLocal.ReadOnly = true;
			this.txtCommissionOriginalLocal.Size = new System.Drawing.Size(120, 20);
			this.txtCommissionOriginalLocal.TabIndex = 10;
			this.txtCommissionOriginalLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCommissionOriginalLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtCommissionOriginalLocal.Value = resources.GetObject(StringDecryptor.Get(-2038224387));
			// 
			// txtExpensesLocal
			// 
			this.txtExpensesLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtExpensesLocal.Location = new System.Drawing.Point(250, 59);
			this.txtExpensesLocal.Name = StringDecryptor.Get(-2038224412);
			this.txtExpensesLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtExpensesLocal.OldValue = null;
			this.txtExpensesLocal.Size = new System.Drawing.Size(120, 20);
			this.txtExpensesLocal.TabIndex = 5;
			this.txtExpensesLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExpensesLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtExpensesLocal.Value = resources.GetObject(StringDecryptor.Get(-2038224427));
			// 
			// txtCommissionForeign
			// 
			this.txtCommissionForeign.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtCommissionForeign.Location = new System.Drawing.Point(6, 125);
			this.txtCommissionForeign.Name = StringDecryptor.Get(-2038224836);
			this.txtCommissionForeign.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtCommissionForeign.OldValue = null;
			this.txtCommissionForeign.ReadOnly = true;
			this.txtCommissionForeign.Size = new System.Drawing.Size(120, 20);
			this.txtCommissionForeign.TabIndex = 9;
			this.txtCommissionForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCommissionForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtCommissionForeign.Value = resources.GetObject(StringDecryptor.Get(-2038224850));
			// 
			// txtExpensesOriginalLocal
			// 
			this.txtExpensesOriginalLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtExpensesOriginalLocal.Location = new System.Drawing.Point(128, 59);
			this.txtExpensesOriginalLocal.Name = StringDecryptor.Get(-2038224874);
			this.txtExpensesOriginalLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtExpensesOriginalLocal.OldValue = null;
			this.txtExpensesOriginalLocal.ReadOnly = true;
			this.txtExpensesOriginalLocal.Size = new System.Drawing.Size(120, 20);
			this.txtExpensesOriginalLocal.TabIndex = 4;
			this.txtExpensesOriginalLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExpensesOriginalLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtExpensesOriginalLocal.Value = resources.GetObject(StringDecryptor.Get(-2038224889));
			// 
			// txtHeaderOriginal
			// 
			this.txtHeaderOriginal.BackColor = System.Drawing.SystemColors.Control;
			this.txtHeaderOriginal.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtHeaderOriginal.CheckTextSearched = false;
			this.txtHeaderOriginal.Enabled = false;
			this.txtHeaderOriginal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtHeaderOriginal.Location = new System.Drawing.Point(230, 10);
			this.txtHeaderOriginal.Multiline = true;
			this.txtHeaderOriginal.Name = StringDecryptor.Get(-2038224786);
			this.txtHeaderOriginal.OldValue = null;
			this.txtHeaderOriginal.Size = new System.Drawing.Size(90, 29);
			this.txtHeaderOriginal.TabIndex = 15;
			this.txtHeaderOriginal.Text = StringDecryptor.Get(-2038205404);
			this.txtHeaderOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHeaderOriginal.UserTextLength = EZInstance.TextControlLength.None;
			this.txtHeaderOriginal.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtHeaderOriginal.Value = StringDecryptor.Get(-2038205404);
			// 
			// txtHeaderModified
			// 
			this.txtHeaderModified.BackColor = System.Drawing.SystemColors.Control;
			this.txtHeaderModified.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtHeaderModified.CheckTextSearched = false;
			this.txtHeaderModified.Enabled = false;
			this.txtHeaderModified.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtHeaderModified.Location = new System.Drawing.Point(352, 10);
			this.txtHeaderModified.Multiline = true;
			this.txtHeaderModified.Name = StringDecryptor.Get(-2038224709);
			this.txtHeaderModified.OldValue = null;
			this.txtHeaderModified.Size = new System.Drawing.Size(90, 29);
			this.txtHeaderModified.TabIndex = 15;
			this.txtHeaderModified.Text = StringDecryptor.Get(-2038224727);
			this.txtHeaderModified.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHeaderModified.UserTextLength = EZInstance.TextControlLength.None;
			this.txtHeaderModified.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtHeaderModified.Value = StringDecryptor.Get(-2038224727);
			// 
			// lblSeparator
			// 
			this.lblSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSeparator.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.lblSeparator.Location = new System.Drawing.Point(12, 377);
			this.lblSeparator.Name = StringDecryptor.Get(-2038224746);
			this.lblSeparator.Size = new System.Drawing.Size(653, 2);
			this.lblSeparator.TabIndex = 41;
			// 
			// lblDiscount
			// 
			this.lblDiscount.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.lblDiscount.Location = new System.Drawing.Point(12, 105);
			this.lblDiscount.Name = StringDecryptor.Get(-2038224646);
			this.lblDiscount.Size = new System.Drawing.Size(75, 28);
			this.lblDiscount.TabIndex = 36;
			this.lblDiscount.Text = StringDecryptor.Get(-2038232528);
			this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiscount.TextStringID = 481;
			// 
			// lblCommission
			// 
			this.lblCommission.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.lblCommission.Location = new System.Drawing.Point(12, 138);
			this.lblCommission.Name = StringDecryptor.Get(-2038224660);
			this.lblCommission.Size = new System.Drawing.Size(75, 28);
			this.lblCommission.TabIndex = 40;
			this.lblCommission.Text = StringDecryptor.Get(-2038220077);
			this.lblCommission.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCommission.TextStringID = 374;
			// 
			// btnRecalculate
			// 
			this.btnRecalculate.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.btnRecalculate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.btnRecalculate.Location = new System.Drawing.Point(506, 100);
			this.btnRecalculate.Name = StringDecryptor.Get(-2038224700);
			this.btnRecalculate.Size = new System.Drawing.Size(131, 23);
			this.btnRecalculate.TabIndex = 1;
			this.btnRecalculate.Text = StringDecryptor.Get(-2038224076);
			this.btnRecalculate.TextStringID = 1151;
			this.btnRecalculate.UseVisualStyleBackColor = true;
			this.btnRecalculate.Click += new System.EventHandler(this.btnRecalculate_Click);
			// 
			// grdDetails
			// 
			this.grdDetails.AllowUserToAddRows = false;
			this.grdDetails.AllowUserToDeleteRows = false;
			this.grdDetails.AllowUserToOrderColumns = true;
			this.grdDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdDetails.CheckAutoSize = true;
			this.grdDetails.CheckColor = false;
			this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescription,
            this.colAmount,
            this.colExpenses,
            this.colDiscount,
            this.colCommission,
            this.colSpecialTax});
			this.grdDetails.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.grdDetails.IsParentBrowser = false;
			this.grdDetails.Location = new System.Drawing.Point(0, 211);
			this.grdDetails.Name = StringDecryptor.Get(-2038224674);
			this.grdDetails.Size = new System.Drawing.Size(677, 154);
			this.grdDetails.TabIndex = 2;
			// 
			// txtSpecialTaxLocal
			// 
			this.txtSpecialTaxLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtSpecialTaxLocal.Location = new System.Drawing.Point(250, 158);
			this.txtSpecialTaxLocal.Name = StringDecryptor.Get(-2038224051);
			this.txtSpecialTaxLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtSpecialTaxLocal.OldValue = null;
			this.txtSpecialTaxLocal.Size = new System.Drawing.Size(120, 20);
			this.txtSpecialTaxLocal.TabIndex = 14;
			this.txtSpecialTaxLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSpecialTaxLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtSpecialTaxLocal.Value = resources.GetObject(StringDecryptor.Get(-2038223938));
			// 
			// lblSpecialTax
			// 
			this.lblSpecialTax.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.lblSpecialTax.Location = new System.Drawing.Point(12, 171);
			this.lblSpecialTax.Name = StringDecryptor.Get(-2038223963);
			this.lblSpecialTax.Size = new System.Drawing.Size(75, 28);
			this.lblSpecialTax.TabIndex = 45;
			this.lblSpecialTax.Text = StringDecryptor.Get(-2038223977);
			this.lblSpecialTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSpecialTax.TextStringID = 372;
			// 
			// txtSpecialTaxOriginalLocal
			// 
			this.txtSpecialTaxOriginalLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtSpecialTaxOriginalLocal.Location = new System.Drawing.Point(128, 158);
			this.txtSpecialTaxOriginalLocal.Name = StringDecryptor.Get(-2038224011);
			this.txtSpecialTaxOriginalLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtSpecialTaxOriginalLocal.OldValue = null;
			this.txtSpecialTaxOriginalLocal.ReadOnly = true;
			this.txtSpecialTaxOriginalLocal.Size = new System.Drawing.Size(120, 20);
			this.txtSpecialTaxOriginalLocal.TabIndex = 13;
			this.txtSpecialTaxOriginalLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSpecialTaxOriginalLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtSpecialTaxOriginalLocal.Value = resources.GetObject(StringDecryptor.Get(-2038224026));
			// 
			// txtSpecialTaxForeign
			// 
			this.txtSpecialTaxForeign.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtSpecialTaxForeign.Location = new System.Drawing.Point(6, 158);
			this.txtSpecialTaxForeign.Name = StringDecryptor.Get(-2038224101);
			this.txtSpecialTaxForeign.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtSpecialTaxForeign.OldValue = null;
			this.txtSpecialTaxForeign.ReadOnly = true;
			this.txtSpecialTaxForeign.Size = new System.Drawing.Size(120, 20);
			this.txtSpecialTaxForeign.TabIndex = 12;
			this.txtSpecialTaxForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSpecialTaxForeign.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtSpecialTaxForeign.Value = resources.GetObject(StringDecryptor.Get(-2038224115));
			// 
			// colDescription
			// 
			this.colDescription.DataPropertyName = StringDecryptor.Get(-2038260912);
			this.colDescription.HeaderText = StringDecryptor.Get(-2038248858);
			this.colDescription.Name = StringDecryptor.Get(-2038289588);
			this.colDescription.ReadOnly = true;
			this.colDescription.Width = 238;
			// 
			// colAmount
			// 
			this.colAmount.DataPropertyName = StringDecryptor.Get(-2038266823);
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colAmount.DefaultCellStyle = dataGridViewCellStyle1;
			this.colAmount.HeaderText = StringDecryptor.Get(-2038219556);
			this.colAmount.Name = StringDecryptor.Get(-2038289478);
			this.colAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colAmount.Width = 99;
			this.colAmount.ZeroIsValid = true;
			// 
			// colExpenses
			// 
			this.colExpenses.DataPropertyName = StringDecryptor.Get(-2038266807);
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colExpenses.DefaultCellStyle = dataGridViewCellStyle2;
			this.colExpenses.HeaderText = StringDecryptor.Get(-2038221506);
			this.colExpenses.Name = StringDecryptor.Get(-2038289413);
			this.colExpenses.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colExpenses.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colExpenses.Width = 99;
			this.colExpenses.ZeroIsValid = true;
			// 
			// colDiscount
			// 
			this.colDiscount.DataPropertyName = StringDecryptor.Get(-2038266811);
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colDiscount.DefaultCellStyle = dataGridViewCellStyle3;
			this.colDiscount.HeaderText = StringDecryptor.Get(-2038232528);
			this.colDiscount.Name = StringDecryptor.Get(-2038289862);
			this.colDiscount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colDiscount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colDiscount.Width = 99;
			this.colDiscount.ZeroIsValid = true;
			// 
			// colCommission
			// 
			this.colCommission.DataPropertyName = StringDecryptor.Get(-2038266085);
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colCommission.DefaultCellStyle = dataGridViewCellStyle4;
			this.colCommission.HeaderText = StringDecryptor.Get(-2038220077);
			this.colCommission.Name = StringDecryptor.Get(-2038289905);
			this.colCommission.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colCommission.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colCommission.Width = 99;
			this.colCommission.ZeroIsValid = true;
			// 
			// colSpecialTax
			// 
			this.colSpecialTax.DataPropertyName = StringDecryptor.Get(-2038265956);
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colSpecialTax.DefaultCellStyle = dataGridViewCellStyle5;
			this.colSpecialTax.HeaderText = StringDecryptor.Get(-2038223977);
			this.colSpecialTax.Name = StringDecryptor.Get(-2038289844);
			this.colSpecialTax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colSpecialTax.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colSpecialTax.Width = 99;
			this.colSpecialTax.ZeroIsValid = true;
			// 
			// FormCTMHEditVND
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(677, 425);
			this.Controls.Add(this.lblSpecialTax);
			this.Controls.Add(this.btnRecalculate);
			this.Controls.Add(this.grdDetails);
			this.Controls.Add(this.txtHeaderOriginal);
			this.Controls.Add(this.txtHeaderModified);
			this.Controls.Add(this.lblSeparator);
			this.Controls.Add(this.grpAmounts);
			this.Controls.Add(this.lblCommission);
			this.Controls.Add(this.lblExpenses);
			this.Controls.Add(this.lblDiscount);
			this.Controls.Add(this.lblAmount);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringDecryptor.Get(-2038205425);
			this.Text = StringDecryptor.Get(-2038224313);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblAmount, 0);
			this.Controls.SetChildIndex(this.lblDiscount, 0);
			this.Controls.SetChildIndex(this.lblExpenses, 0);
			this.Controls.SetChildIndex(this.lblCommission, 0);
			this.Controls.SetChildIndex(this.grpAmounts, 0);
			this.Controls.SetChildIndex(this.lblSeparator, 0);
			this.Controls.SetChildIndex(this.txtHeaderModified, 0);
			this.Controls.SetChildIndex(this.txtHeaderOriginal, 0);
			this.Controls.SetChildIndex(this.grdDetails, 0);
			this.Controls.SetChildIndex(this.btnRecalculate, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblSpecialTax, 0);
			this.grpAmounts.ResumeLayout(false);
			this.grpAmounts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		#endregion Windows Form Designer generated code

		#region Constructors

		public FormCTMHEditVND(EZInvoiceLib po_EZInvoiceParameters, DataRow po_MasterRow, DataTable po_DetailTable, string ps_Ma_Tte)
		{
			// Must run first, because every later line sets values on controls created here.
			InitializeComponent();

			// The title is text 407, a separator and then ps_Ma_Tte.
			this.Text = this.EZInstance.GetTextString(407) + StringDecryptor.Get(-2038285090) + ps_Ma_Tte;

			this.txtHeaderOriginal.Text = this.EZInstance.GetTextString(409, true);
			this.txtHeaderModified.Text = this.EZInstance.GetTextString(410, true);

			this.DetailTable = po_DetailTable;

			this.txtAmountForeign.Value = po_MasterRow[StringDecryptor.Get(-2038295289)];
			this.txtAmountOriginalLocal.Value = po_MasterRow[StringDecryptor.Get(-2038251466)];

			// Each local box reads the same master column as its original box, so editing starts
			// with edited equal to original, and prorating that column is a no-op until the user
			// changes it.
			this.txtAmountLocal.Value = po_MasterRow[StringDecryptor.Get(-2038251466)];
			this.txtExpensesForeign.Value = po_MasterRow[StringDecryptor.Get(-2038250556)];
			this.txtExpensesOriginalLocal.Value = po_MasterRow[StringDecryptor.Get(-2038250518)];
			this.txtExpensesLocal.Value = po_MasterRow[StringDecryptor.Get(-2038250518)];

			this.txtDiscountForeign.Value = po_MasterRow[StringDecryptor.Get(-2038261558)];
			this.txtDiscountOriginalLocal.Value = po_MasterRow[StringDecryptor.Get(-2038250499)];
			this.txtDiscountLocal.Value = po_MasterRow[StringDecryptor.Get(-2038250499)];
			this.txtCommissionForeign.Value = po_MasterRow[StringDecryptor.Get(-2038260950)];

			this.txtCommissionOriginalLocal.Value = po_MasterRow[StringDecryptor.Get(-2038251000)];
			this.txtCommissionLocal.Value = po_MasterRow[StringDecryptor.Get(-2038251000)];
			this.txtSpecialTaxForeign.Value = po_MasterRow[StringDecryptor.Get(-2038219083)];
			this.txtSpecialTaxOriginalLocal.Value = po_MasterRow[StringDecryptor.Get(-2038219099)];
			this.txtSpecialTaxLocal.Value = po_MasterRow[StringDecryptor.Get(-2038219099)];

			// Création et paramétrage de l'objet BindingSource encapsulant les données détail de la facture.
			BindingSource loc_BindingSource = new BindingSource();
			loc_BindingSource.DataSource = po_DetailTable;
			// With auto-generation off, only the designed columns show, each bound through its
			// DataPropertyName.
			this.grdDetails.AutoGenerateColumns = false;
			this.grdDetails.DataSource = loc_BindingSource;
			// A disabled option both hides the grid column and locks the local total. That keeps
			// the total equal to its original, so Recalculate leaves that column's rows alone.
			if (!po_EZInvoiceParameters.AllowExpensesControl)
			{
				this.grdDetails.Columns[2].Visible = false;
				this.txtExpensesLocal.ReadOnly = true;
			}

			if (!po_EZInvoiceParameters.AllowDiscountAndCommission)
			{
				this.grdDetails.Columns[3].Visible = false;
				this.txtDiscountLocal.ReadOnly = true;
				this.grdDetails.Columns[4].Visible = false;
				this.txtCommissionLocal.ReadOnly = true;
			}
		
			if (!po_EZInvoiceParameters.AllowSpecialTax)
			{
				this.grdDetails.Columns[5].Visible = false;
				this.txtSpecialTaxLocal.ReadOnly = true;
			}

			this.colDescription.HeaderText = EZInstance.GetTextString(333, true);
			this.colAmount.HeaderText = EZInstance.GetTextString(353, true);
			this.colExpenses.HeaderText = EZInstance.GetTextString(338, true);
			this.colDiscount.HeaderText = EZInstance.GetTextString(481, true);
			this.colCommission.HeaderText = EZInstance.GetTextString(374, true);
			this.colSpecialTax.HeaderText = EZInstance.GetTextString(372, true);
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Stays false unless OK or Ctrl+Enter closed the form; Cancel and the window's close box
		/// leave it false.
		/// </summary>
		public bool CheckAccepted
		{
			get { return this.checkAccepted; }
			set { this.checkAccepted = value; }
		}

		#endregion Public Properties

		#region Private Instance Fields

		/// <summary>
		/// Stays null in the shown code, so Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private RALNOBEX.Controls.BtnControl btnCancel;
		private RALNOBEX.Controls.BtnControl btnOk;
		private RALNOBEX.Controls.TextNumeric txtExpensesForeign;
		private RALNOBEX.Controls.TextNumeric txtAmountForeign;
		private RALNOBEX.Controls.LabelControl lblExpenses;
		private RALNOBEX.Controls.LabelControl lblAmount;
		private RALNOBEX.Controls.GBoxControl grpAmounts;
		private RALNOBEX.Controls.TextNumeric txtAmountLocal;
		private RALNOBEX.Controls.TextNumeric txtAmountOriginalLocal;
		private RALNOBEX.Controls.TextNumeric txtExpensesLocal;
		private RALNOBEX.Controls.TextNumeric txtExpensesOriginalLocal;
		private RALNOBEX.Controls.LabelControl lblSeparator;
		private RALNOBEX.Controls.TextControl txtHeaderOriginal;
		private RALNOBEX.Controls.TextControl txtHeaderModified;
		private RALNOBEX.Controls.TextNumeric txtDiscountLocal;
		private RALNOBEX.Controls.TextNumeric txtDiscountOriginalLocal;
		private RALNOBEX.Controls.TextNumeric txtDiscountForeign;
		private RALNOBEX.Controls.TextNumeric txtCommissionLocal;
		private RALNOBEX.Controls.TextNumeric txtCommissionOriginalLocal;
		private RALNOBEX.Controls.TextNumeric txtCommissionForeign;
		private RALNOBEX.Controls.LabelControl lblDiscount;
		private RALNOBEX.Controls.LabelControl lblCommission;
		private RALNOBEX.Controls.BtnControl btnRecalculate;
		private RALNOBEX.Controls.GridControl grdDetails;
		private RALNOBEX.Controls.TextNumeric txtSpecialTaxLocal;
		private RALNOBEX.Controls.TextNumeric txtSpecialTaxOriginalLocal;
		private RALNOBEX.Controls.TextNumeric txtSpecialTaxForeign;
		private RALNOBEX.Controls.LabelControl lblSpecialTax;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colAmount;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colExpenses;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colDiscount;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colCommission;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colSpecialTax;

		private bool checkAccepted = false;

		#endregion Private Instance Fields

		#region Private Instance Properties

		/// <summary>
		/// Holds the same table object the caller passed, so row edits are visible to the caller
		/// even after Cancel.
		/// </summary>
		private DataTable DetailTable
		{
			get
			{
				return this.detailTable;
			}
			
			set
			{
				this.detailTable = value;
			}
		}

		private DataTable detailTable;

		#endregion Private Instance Properties
		
		#region Private Instance Methods

		/// <summary>
		/// Runs the same proration for each of the five totals, pairing each detail column with its
		/// original and edited local box.
		/// </summary>
		private void Recalculate()
		{
			// proration des montants en Lc des lignes, dans la proportion des totaux en Lc modifiés / initiaux.

			//amount
			this.ProrateLocalAmounts(StringDecryptor.Get(-2038266823), this.txtAmountOriginalLocal.NumericValue, this.txtAmountLocal.NumericValue);

			//expenses
			this.ProrateLocalAmounts(StringDecryptor.Get(-2038266807), this.txtExpensesOriginalLocal.NumericValue, this.txtExpensesLocal.NumericValue);

			//discount
			this.ProrateLocalAmounts(StringDecryptor.Get(-2038266811), this.txtDiscountOriginalLocal.NumericValue, this.txtDiscountLocal.NumericValue);

			//commission
			this.ProrateLocalAmounts(StringDecryptor.Get(-2038266085), this.txtCommissionOriginalLocal.NumericValue, this.txtCommissionLocal.NumericValue);

			//special tax
			this.ProrateLocalAmounts(StringDecryptor.Get(-2038265956), this.txtSpecialTaxOriginalLocal.NumericValue, this.txtSpecialTaxLocal.NumericValue);

			// The totals just applied become the base, so a second Recalculate does not scale the
			// rescaled rows again. A zero base was not applied and stays.
			if (this.txtAmountOriginalLocal.NumericValue != 0) this.txtAmountOriginalLocal.NumericValue = this.txtAmountLocal.NumericValue;
			if (this.txtExpensesOriginalLocal.NumericValue != 0) this.txtExpensesOriginalLocal.NumericValue = this.txtExpensesLocal.NumericValue;
			if (this.txtDiscountOriginalLocal.NumericValue != 0) this.txtDiscountOriginalLocal.NumericValue = this.txtDiscountLocal.NumericValue;
			if (this.txtCommissionOriginalLocal.NumericValue != 0) this.txtCommissionOriginalLocal.NumericValue = this.txtCommissionLocal.NumericValue;
			if (this.txtSpecialTaxOriginalLocal.NumericValue != 0) this.txtSpecialTaxOriginalLocal.NumericValue = this.txtSpecialTaxLocal.NumericValue;
		}

		/// <summary>
		/// Scales each live row by ldc_Actual / ldc_Expected and rounds it to the local-amount
		/// decimals. Any gap between the sum of the rounded rows and ldc_Actual is then added to
		/// the row with the largest value. Example with two decimals: rows 1, 1 and 1 with expected
		/// 3 and actual 2 each become 0.67, totalling 2.01. The first row holds the maximum,
		/// because later ties are not strictly greater, and it becomes 0.66.
		/// </summary>
		private void ProrateLocalAmounts(string ps_ColumnName, decimal ldc_Expected, decimal ldc_Actual)
		{
			decimal ldc_Total = 0;
			decimal ldc_CurrentMaximum = 0;
			object lo_CurrentMaximumKey = null;

			// A zero base would divide by zero, and an unchanged total needs no scaling, so both
			// cases return before any row is touched.
			if (ldc_Expected == new decimal(0) || ldc_Expected == ldc_Actual)
			{
				return;
			}

			foreach (DataRow lo_Row in this.DetailTable.Rows)
			{
				// Rows marked deleted are skipped, since reading their current values throws.
				if (lo_Row.RowState != DataRowState.Deleted)
				{
					lo_Row[ps_ColumnName] = decimal.Round((decimal) lo_Row[ps_ColumnName] * ldc_Actual / ldc_Expected, this.EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);

					ldc_Total = ldc_Total + (decimal) lo_Row[ps_ColumnName];

					// The strict comparison starting from zero means only a positive value is ever
					// recorded as the maximum.
					if ((decimal) lo_Row[ps_ColumnName] > ldc_CurrentMaximum)
					{
						ldc_CurrentMaximum = (decimal) lo_Row[ps_ColumnName];
						lo_CurrentMaximumKey = lo_Row[StringDecryptor.Get(-2038298800)];
					}
				}
			}

			// l'écart d'arrondi est reporté sur la ligne au montant le plus élevé
			if (ldc_Total != ldc_Actual)
			{
				foreach (DataRow lo_Row in this.DetailTable.Rows)
				{
					// Finds the recorded maximum row again by the value in its key column, then
					// stops at the first match.
					if (lo_Row.RowState != DataRowState.Deleted && object.Equals(lo_Row[StringDecryptor.Get(-2038298800)], lo_CurrentMaximumKey))
					{
						lo_Row[ps_ColumnName] = decimal.Round((decimal) lo_Row[ps_ColumnName] + ldc_Actual - ldc_Total, this.EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);

						break;
					}
				}
			}
		}

		private void btnRecalculate_Click(object sender, EventArgs e)
		{
			this.Recalculate();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.CheckAccepted = true;
			// The flag is set before Close so the caller can read it once the dialog has returned.
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion Private Instance Methods

		#region Commands

		/// <summary>
		/// Ctrl+Enter accepts and closes just as OK does; the key is still passed to the base
		/// handler afterwards.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.Enter))
			{
				this.CheckAccepted = true;
				this.Close();
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		#endregion Commands

		/// <summary>
		/// Releases the designer container when it exists, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}
	}


	#endregion Class FormCTMHEditVND
}
