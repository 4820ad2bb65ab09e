/*
 * Creates, places and wires every control of the FormCTMHEditor form inside InitializeControls,
 * which must run before the form is shown. It first builds all objects, then sets each one's
 * bounds, formats and lookup settings. It adds the controls to the form, restacks them and then
 * runs one layout pass. The form has header fields and lookup boxes at the top, two detail grids
 * that share the same spot, and total and document fields along the bottom. Edits reach the rest
 * of the partial class only through the Validated, Enter and Click handlers and the grid
 * navigation events attached here. It also sets fields it does not create, such as txtSo_Ct,
 * txtNgay_Ct, txtMa_Loai1 to txtMa_Loai3, lblPhan_Loai and TextValidateLastControl, so those must
 * already be assigned and already be children of this form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using System.Data.Common;
using Stimulsoft.Report;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Purchase order editor form
    /// </summary>
    public partial class FormCTMHEditor : FormEditor
    {
        /// <summary>
        /// Builds the whole control tree in a fixed order: construct, configure, add, restack, lay
        /// out. It writes to fields it does not create (txtSo_Ct, txtNgay_Ps, txtNgay_Ct,
        /// txtMa_Loai1 to txtMa_Loai3) and restacks lblPhan_Loai and TextValidateLastControl. If
        /// any of these is still null, the first property write throws NullReferenceException and
        /// the form stays half built.
        /// </summary>
        private void InitializeControls()
        {
            // Resource manager bound to the FormCTMHEditor type. Each resources.GetObject call
            // below looks up an entry by name in this form's resource set and uses it as a
            // control's starting Value. Changing the type argument points every one of those
            // lookups at a different resource set.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTMHEditor));
            // Thirty-three cell style objects, each given to exactly one grid column below. Styles
            // 1 to 25 go to InvoiceGrid's columns in order, skipping colTextItem. Styles 26 to 33
            // go to grdSubDetail's columns, skipping colLineNo. No object is shared, so changing
            // one style later affects only its own column.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            // Every control and column is constructed before any property is set. This order
            // matters: properties such as TargetTranslatorTextBox and TextDisplay hold references
            // to other controls. For example, remarks points at partnerAddress, which is
            // constructed on the next line. If creation and configuration were interleaved, that
            // assignment would store null.
            this.remarks = new RALNOBEX.Controls.TextControl();
            this.partnerAddress = new RALNOBEX.Controls.TextControl();
            this.itemName = new RALNOBEX.Controls.TextControl();
            this.itemUnit = new RALNOBEX.Controls.TextControl();
            this.lblDescriptionEn = new RALNOBEX.Controls.LabelControl();
            this.lblDescription = new RALNOBEX.Controls.LabelControl();
            // searchReference1 is a lookup box. Its result text is shown in the itemName display
            // box, and its table and field settings match the colSearchWarehouse column of
            // InvoiceGrid.
            this.searchReference1 = new RALNOBEX.Controls.TextSearch();
            this.lblContract = new RALNOBEX.Controls.LabelControl();
            // descriptionSearch is the lookup paired with the itemUnit display box. Its table and
            // field settings match colSearchSpec in InvoiceGrid.
            this.descriptionSearch = new RALNOBEX.Controls.TextSearch();
            this.lblDepartment = new RALNOBEX.Controls.LabelControl();
            this.currencyOption = new RALNOBEX.Controls.TextOption();
            this.numExchangeRate = new RALNOBEX.Controls.TextNumeric();
            this.customerContact = new RALNOBEX.Controls.TextControl();
            this.customerName = new RALNOBEX.Controls.TextControl();
            this.customerNameDefault = new RALNOBEX.Controls.TextControl();
            this.lblNote1 = new RALNOBEX.Controls.LabelControl();
            // customerSearch is the lookup paired with the customerNameDefault display box. It
            // gets an Enter handler as well as a Validated handler below.
            this.customerSearch = new RALNOBEX.Controls.TextSearch();
            this.lblNote2 = new RALNOBEX.Controls.LabelControl();
            this.lblNote3 = new RALNOBEX.Controls.LabelControl();
            this.lblDate = new RALNOBEX.Controls.LabelControl();
            this.txtHan_Tt = new RALNOBEX.Controls.TextDate();
            this.lblDueDate = new RALNOBEX.Controls.LabelControl();
            this.amountInput = new RALNOBEX.Controls.TextNumeric();
            this.lblAccount = new RALNOBEX.Controls.LabelControl();
            this.lblCategory = new RALNOBEX.Controls.LabelControl();
            // itemGroupSearch is paired with itemGroupName. AccountSearch, two lines down, is
            // paired with accountName. Both display boxes are constructed here, so they exist
            // before the lookups reference them.
            this.itemGroupSearch = new RALNOBEX.Controls.TextSearch();
            this.itemGroupName = new RALNOBEX.Controls.TextControl();
            this.lblInputType = new RALNOBEX.Controls.LabelControl();
            this.AccountSearch = new RALNOBEX.Controls.TextSearch();
            this.accountName = new RALNOBEX.Controls.TextControl();
            this.lblQuantity = new RALNOBEX.Controls.LabelControl();
            this.numQuantity = new RALNOBEX.Controls.TextNumeric();
            this.lblPrice = new RALNOBEX.Controls.LabelControl();
            this.numPrice = new RALNOBEX.Controls.TextNumeric();
            this.lblDiscount = new RALNOBEX.Controls.LabelControl();
            this.numDiscount = new RALNOBEX.Controls.TextNumeric();
            this.lblSubtotal = new RALNOBEX.Controls.LabelControl();
            this.discountNumeric = new RALNOBEX.Controls.TextNumeric();
            this.lblCostPrice = new RALNOBEX.Controls.LabelControl();
            this.netAmount = new RALNOBEX.Controls.TextNumeric();
            this.lblTaxBase = new RALNOBEX.Controls.LabelControl();
            this.grossAmount = new RALNOBEX.Controls.TextNumeric();
            this.lblDiscount2 = new RALNOBEX.Controls.LabelControl();
            this.ForeignAmountInput = new RALNOBEX.Controls.TextNumeric();
            this.lblTotal = new RALNOBEX.Controls.LabelControl();
            this.numVatRate = new RALNOBEX.Controls.TextNumeric();
            this.lblDocumentDate = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct0 = new RALNOBEX.Controls.TextDate();
            this.lblDocumentNo = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct0 = new RALNOBEX.Controls.TextControl();
            this.optInvoiceType = new RALNOBEX.Controls.TextOption();
            this.lblSerial = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Seri0 = new RALNOBEX.Controls.TextControl();
            this.lblDetail = new RALNOBEX.Controls.LabelControl();
            // InvoiceGrid and its 26 columns are created here. All column objects must exist
            // before the Columns.AddRange call, which passes them as one array.
            this.InvoiceGrid = new RALNOBEX.Controls.GridDetail();
            this.colSearchItem = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colTextItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOptionType = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSearchUnit = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchSpec = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchWarehouse = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchCustomer = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchLocation = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colLotNumber = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
            this.colExpiryDate = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.colNumUnitPrice = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumCost = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumTaxRate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumTaxAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumDiscountRate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumDiscountAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumTotal = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumForeignAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumForeignTotal = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumForeignCost = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumForeignTaxAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumForeignDiscount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumLocalCost = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colNumLocalTotal = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            // grdSubDetail and its nine columns. This grid gets exactly the same bounds as
            // InvoiceGrid but starts hidden.
            this.grdSubDetail = new RALNOBEX.Controls.GridDetail();
            this.colLineNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSearchDebit = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchDebitCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchCredit = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchCreditCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchContra = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchContraCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchOffset = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSearchOffsetCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            // Four buttons follow. btnAdd and btnDelete get identical bounds and captions, and
            // only btnDelete starts visible.
            this.btnAdd = new RALNOBEX.Controls.BtnControl();
            this.btnDelete = new RALNOBEX.Controls.BtnControl();
            this.btnImportTax = new RALNOBEX.Controls.BtnControl();
            this.btnCurrency = new RALNOBEX.Controls.BtnControl();
            this.discountTypeOption = new RALNOBEX.Controls.TextOption();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).BeginInit();
            // SuspendLayout pauses layout while dozens of Location, Size and Anchor values are
            // set. It is balanced by ResumeLayout and PerformLayout at the end. BeginInit on both
            // grids, just above, is balanced by EndInit there too. Both pairs must stay matched.
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 32;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 33;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 34;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // Validated is raised only after validation succeeds as focus leaves the box, so
            // CopyInvoiceDate sees an accepted date and not partial typing. The tab settings above
            // put txtNgay_Ps at 0, txtNgay_Ct at 1 and txtSo_Ct at 2, so they are reached first.
            // txtMa_Loai1 to txtMa_Loai3 get 32 to 34, after every field configured in this
            // method.
            this.txtNgay_Ct.Validated += new System.EventHandler(this.CopyInvoiceDate);
            // 
            // remarks
            // 
            this.remarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // remarks is anchored Top and Right, so it keeps its gap to the right edge as the form
            // resizes. It ends at 594 + 400 = 994, leaving 12 pixels inside the 1006-wide client
            // area. The translator button is shown here and on partnerAddress.
            this.remarks.ButtonTranslatorIsShowed = true;
            // Every control created in this method uses a font built from this same
            // StringDecryptor key at 8.25 points, including the labels, buttons and both grids. A
            // font change has to be repeated on each control to keep them all alike.
            this.remarks.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.remarks.Location = new System.Drawing.Point(594, 234);
            // MaxLength 254 limits how many characters can be typed. UserTextLength is also set,
            // to InvoiceDescription, so both length settings apply to this box.
            this.remarks.MaxLength = 254;
            this.remarks.Name = StringDecryptor.Get(-1796327915);
            this.remarks.OldValue = null;
            this.remarks.Size = new System.Drawing.Size(400, 20);
            this.remarks.TabIndex = 11;
            // remarks targets partnerAddress, and partnerAddress targets remarks, so the two boxes
            // form a pair. Only remarks sets TranslatorReversed, so that flag is the one
            // difference between the two directions.
            this.remarks.TargetTranslatorTextBox = this.partnerAddress;
            this.remarks.TranslatorReversed = true;
            this.remarks.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            // The starting Value comes from the resource entry whose name is produced by this key.
            // Text, search, numeric and date controls here are all seeded this way. The option
            // boxes instead set Text and Value from one decrypted string.
            this.remarks.Value = resources.GetObject(StringDecryptor.Get(-1796327934));
            // 
            // partnerAddress
            // 
            this.partnerAddress.ButtonTranslatorIsShowed = true;
            // partnerAddress sets no Anchor, so it uses the default Top and Left and stays fixed
            // while remarks moves with the right edge. Widening the form therefore opens a gap
            // between the two boxes of this row.
            this.partnerAddress.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // (99, 234) puts partnerAddress in the left input column, where every header input
            // starts at x 99. It is 400 wide and ends at 499, 9 pixels before lblDescriptionEn at
            // x 508.
            this.partnerAddress.Location = new System.Drawing.Point(99, 234);
            this.partnerAddress.MaxLength = 254;
            this.partnerAddress.Name = StringDecryptor.Get(-1796327891);
            this.partnerAddress.OldValue = null;
            this.partnerAddress.Size = new System.Drawing.Size(400, 20);
            this.partnerAddress.TabIndex = 10;
            // This back-link completes the pair with remarks. Clearing either
            // TargetTranslatorTextBox leaves the other one pointing one way only.
            this.partnerAddress.TargetTranslatorTextBox = this.remarks;
            this.partnerAddress.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.partnerAddress.Value = resources.GetObject(StringDecryptor.Get(-1796327720));
            // 
            // itemName
            // 
            this.itemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // itemName is a display box made to look like a label: control-coloured background, no
            // border, blue text. It is filled through searchReference1.TextDisplay. Because it is
            // disabled, it cannot take focus, so its TabIndex of 86 never puts it in the Tab
            // order.
            this.itemName.BackColor = System.Drawing.SystemColors.Control;
            this.itemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.itemName.Enabled = false;
            this.itemName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.itemName.ForeColor = System.Drawing.Color.Blue;
            // The placement is worked out from its lookup. x 223 = 99 + 118 + 6, which is 6 pixels
            // right of the 118-wide searchReference1. y 141 = 138 + 3, which centres the 13-high
            // box against the 20-high lookup.
            this.itemName.Location = new System.Drawing.Point(223, 141);
            this.itemName.Name = StringDecryptor.Get(-1796327743);
            this.itemName.OldValue = null;
            // 223 + 771 = 994 matches the right margin. With Left and Right anchors, the width
            // grows and shrinks with the form, so long names get more room when the window is
            // widened.
            this.itemName.Size = new System.Drawing.Size(771, 13);
            this.itemName.TabIndex = 86;
            this.itemName.TargetTranslatorTextBox = null;
            this.itemName.Value = resources.GetObject(StringDecryptor.Get(-1796327695));
            // 
            // itemUnit
            // 
            this.itemUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // itemUnit uses the same display-box pattern as itemName. It is filled by
            // descriptionSearch and sits at y 109 = 106 + 3, centred on that lookup's row.
            this.itemUnit.BackColor = System.Drawing.SystemColors.Control;
            this.itemUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.itemUnit.Enabled = false;
            this.itemUnit.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.itemUnit.ForeColor = System.Drawing.Color.Blue;
            this.itemUnit.Location = new System.Drawing.Point(223, 109);
            this.itemUnit.Name = StringDecryptor.Get(-1796327781);
            this.itemUnit.OldValue = null;
            this.itemUnit.Size = new System.Drawing.Size(771, 13);
            this.itemUnit.TabIndex = 87;
            this.itemUnit.TargetTranslatorTextBox = null;
            this.itemUnit.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
            // 
            // lblDescriptionEn
            // 
            this.lblDescriptionEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // This is a right-column label anchored with remarks so they move together. 508 + 80 =
            // 588 leaves 6 pixels before the box at x 594. MiddleRight alignment keeps the text
            // next to that box.
            this.lblDescriptionEn.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblDescriptionEn.Location = new System.Drawing.Point(508, 230);
            this.lblDescriptionEn.Name = StringDecryptor.Get(-1796327755);
            this.lblDescriptionEn.Size = new System.Drawing.Size(80, 28);
            this.lblDescriptionEn.TabIndex = 80;
            this.lblDescriptionEn.Text = StringDecryptor.Get(-1796282120);
            this.lblDescriptionEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDescriptionEn.TextStringID = 286;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // Labels are 28 high and sit 4 pixels above their 20-high inputs, so both share a
            // midline. For this row: 230 + 14 = 244 = 234 + 10. Header rows repeat every 32
            // pixels: 102, 134, 166, 198, 230, 262, 294.
            this.lblDescription.Location = new System.Drawing.Point(12, 230);
            this.lblDescription.Name = StringDecryptor.Get(-1796327774);
            this.lblDescription.Size = new System.Drawing.Size(80, 28);
            this.lblDescription.TabIndex = 81;
            this.lblDescription.Text = StringDecryptor.Get(-1796282311);
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.TextStringID = 285;
            // 
            // searchReference1
            // 
            this.searchReference1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // searchReference1 uses the same TableName key as colSearchWarehouse's TableName, and
            // its FieldDisplay key equals that column's SourceFields and DestinationFields. The
            // header box and the grid column therefore look up the same table and field.
            this.searchReference1.DisabledForeColor = System.Drawing.Color.Empty;
            // EmptyIsValid and FoundIsValid are both true here, as on descriptionSearch and
            // itemGroupSearch. customerSearch sets neither, and AccountSearch sets only
            // FoundIsValid, so those two are set up differently for blank input.
            this.searchReference1.EmptyIsValid = true;
            this.searchReference1.FieldDisplay = StringDecryptor.Get(-1796331136);
            this.searchReference1.FieldName = string.Empty;
            this.searchReference1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.searchReference1.FoundIsValid = true;
            this.searchReference1.Location = new System.Drawing.Point(99, 138);
            // Each header lookup box caps typed input at 32 characters. CharacterCasing Upper, set
            // above, turns typed letters into capitals before the value is looked up.
            this.searchReference1.MaxLength = 32;
            this.searchReference1.Name = StringDecryptor.Get(-1796327599);
            this.searchReference1.OldValue = null;
            this.searchReference1.Size = new System.Drawing.Size(118, 20);
            this.searchReference1.TabIndex = 6;
            this.searchReference1.TableName = StringDecryptor.Get(-1796298565);
            this.searchReference1.TargetTranslatorTextBox = null;
            // Points the lookup's display text at itemName. itemName was constructed in the
            // creation block, so the reference is valid at this point.
            this.searchReference1.TextDisplay = this.itemName;
            this.searchReference1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.searchReference1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.searchReference1.Value = resources.GetObject(StringDecryptor.Get(-1796327616));
            // OnWarehouseChanged runs after this lookup's value is accepted and focus leaves it.
            // TabIndex 6 places this box after descriptionSearch (5) and before customerSearch
            // (7).
            this.searchReference1.Validated += new System.EventHandler(this.OnWarehouseChanged);
            // 
            // lblContract
            // 
            this.lblContract.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // This label sits on the searchReference1 row (138 = 134 + 4). Its Text key is the
            // same one used for colSearchWarehouse's HeaderText, so the header field and the grid
            // column show the same caption.
            this.lblContract.Location = new System.Drawing.Point(12, 134);
            this.lblContract.Name = StringDecryptor.Get(-1796327571);
            this.lblContract.Size = new System.Drawing.Size(80, 28);
            this.lblContract.TabIndex = 82;
            this.lblContract.Text = StringDecryptor.Get(-1796327652);
            this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContract.TextStringID = 324;
            // 
            // descriptionSearch
            // 
            this.descriptionSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // descriptionSearch mirrors colSearchSpec. The TableName key is identical, and
            // FieldDisplay equals that column's SourceFields and DestinationFields. TabIndex 5
            // makes it the first field after the exchange rate.
            this.descriptionSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.descriptionSearch.EmptyIsValid = true;
            this.descriptionSearch.FieldDisplay = StringDecryptor.Get(-1796331121);
            this.descriptionSearch.FieldName = string.Empty;
            this.descriptionSearch.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.descriptionSearch.FoundIsValid = true;
            this.descriptionSearch.Location = new System.Drawing.Point(99, 106);
            this.descriptionSearch.MaxLength = 32;
            this.descriptionSearch.Name = StringDecryptor.Get(-1796327673);
            this.descriptionSearch.OldValue = null;
            this.descriptionSearch.Size = new System.Drawing.Size(118, 20);
            this.descriptionSearch.TabIndex = 5;
            this.descriptionSearch.TableName = StringDecryptor.Get(-1796298380);
            this.descriptionSearch.TargetTranslatorTextBox = null;
            // itemUnit receives this lookup's display text. It is drawn 6 pixels to the right on
            // the same row.
            this.descriptionSearch.TextDisplay = this.itemUnit;
            this.descriptionSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.descriptionSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.descriptionSearch.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            // OnProductChanged is raised only for a value that passed validation. A value rejected
            // by the control's own validation does not reach the handler.
            this.descriptionSearch.Validated += new System.EventHandler(this.OnProductChanged);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // lblDepartment labels the descriptionSearch row (106 = 102 + 4). Its Text key matches
            // colSearchSpec's HeaderText.
            this.lblDepartment.Location = new System.Drawing.Point(12, 102);
            this.lblDepartment.Name = StringDecryptor.Get(-1796327645);
            this.lblDepartment.Size = new System.Drawing.Size(80, 28);
            this.lblDepartment.TabIndex = 83;
            this.lblDepartment.Text = StringDecryptor.Get(-1796327470);
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDepartment.TextStringID = 323;
            // 
            // currencyOption
            // 
            this.currencyOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // currencyOption is a 28-wide option box at x 909, just left of numExchangeRate at
            // 936. Both are anchored Top and Right and move together. TabIndex 3 makes it the
            // first field after the three inherited header fields.
            this.currencyOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.currencyOption.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // InputMask comes from a decrypted string and limits what can be entered.
            // CharacterCasing Upper, set above, makes typed letters capitals.
            this.currencyOption.InputMask = StringDecryptor.Get(-1796328419);
            this.currencyOption.Location = new System.Drawing.Point(909, 74);
            this.currencyOption.Name = StringDecryptor.Get(-1796328433);
            this.currencyOption.OldValue = null;
            this.currencyOption.Size = new System.Drawing.Size(28, 20);
            this.currencyOption.TabIndex = 3;
            this.currencyOption.TargetTranslatorTextBox = null;
            // Text and Value start from the same decrypted string, so the shown text and the bound
            // value agree before any edit. optInvoiceType and discountTypeOption follow the same
            // rule.
            this.currencyOption.Text = StringDecryptor.Get(-1796328385);
            this.currencyOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.currencyOption.Value = StringDecryptor.Get(-1796328385);
            // OnCurrencyChanged runs after the option passes validation and focus leaves it. That
            // is the point where numExchangeRate, the next Tab stop, is reached.
            this.currencyOption.Validated += new System.EventHandler(this.OnCurrencyChanged);
            // 
            // numExchangeRate
            // 
            this.numExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The exchange-rate box ends at 936 + 58 = 994, on the right margin shared by the
            // top-right controls. TabIndex 4 follows currencyOption directly.
            this.numExchangeRate.BackColor = System.Drawing.Color.White;
            this.numExchangeRate.DisabledBackColor = System.Drawing.Color.Empty;
            this.numExchangeRate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.numExchangeRate.ForeColor = System.Drawing.Color.Black;
            this.numExchangeRate.Location = new System.Drawing.Point(936, 74);
            this.numExchangeRate.Name = StringDecryptor.Get(-1796328395);
            // new decimal(new int[] { 0, 0, 0, 0 }) uses the low, mid and high words plus the
            // flags word, so the starting number is 0 with scale 0. Every TextNumeric in this
            // method starts from this value.
            this.numExchangeRate.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.numExchangeRate.OldValue = null;
            this.numExchangeRate.Size = new System.Drawing.Size(58, 20);
            this.numExchangeRate.TabIndex = 4;
            this.numExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // ExchangeRate is a separate numeric format from ForeignAmount, which the amount boxes
            // at the bottom use. This is the only control here that uses it.
            this.numExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.numExchangeRate.Value = resources.GetObject(StringDecryptor.Get(-1796328411));
            // OnExchangeRateChanged is attached to Validated, so it runs when focus leaves the
            // field with a value that passed validation.
            this.numExchangeRate.Validated += new System.EventHandler(this.OnExchangeRateChanged);
            // 
            // customerContact
            // 
            this.customerContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // customerContact is a right-column text box on the y 202 row, anchored Top and Right.
            // MaxLength 128 and UserTextLength ItemDescription match customerName. TabIndex 9
            // follows customerName's 8.
            this.customerContact.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.customerContact.Location = new System.Drawing.Point(594, 202);
            this.customerContact.MaxLength = 128;
            this.customerContact.Name = StringDecryptor.Get(-1796279778);
            this.customerContact.OldValue = null;
            this.customerContact.Size = new System.Drawing.Size(400, 20);
            this.customerContact.TabIndex = 9;
            this.customerContact.TargetTranslatorTextBox = null;
            this.customerContact.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.customerContact.Value = resources.GetObject(StringDecryptor.Get(-1796279793));
            // 
            // customerName
            // 
            this.customerName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // customerName sets no Anchor, so it stays at the top-left default. Its pair
            // customerContact moves with the right edge.
            this.customerName.Location = new System.Drawing.Point(99, 202);
            this.customerName.MaxLength = 128;
            this.customerName.Name = StringDecryptor.Get(-1796278851);
            this.customerName.OldValue = null;
            this.customerName.Size = new System.Drawing.Size(400, 20);
            this.customerName.TabIndex = 8;
            this.customerName.TargetTranslatorTextBox = null;
            this.customerName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.customerName.Value = resources.GetObject(StringDecryptor.Get(-1796278867));
            // 
            // customerNameDefault
            // 
            this.customerNameDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // customerNameDefault is the disabled, borderless, blue display box for
            // customerSearch. It sits at y 173 = 170 + 3 and never takes focus despite TabIndex
            // 97.
            this.customerNameDefault.BackColor = System.Drawing.SystemColors.Control;
            this.customerNameDefault.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customerNameDefault.Enabled = false;
            this.customerNameDefault.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.customerNameDefault.ForeColor = System.Drawing.Color.Blue;
            this.customerNameDefault.Location = new System.Drawing.Point(223, 173);
            this.customerNameDefault.Name = StringDecryptor.Get(-1796279499);
            this.customerNameDefault.OldValue = null;
            this.customerNameDefault.Size = new System.Drawing.Size(771, 13);
            this.customerNameDefault.TabIndex = 97;
            this.customerNameDefault.TargetTranslatorTextBox = null;
            this.customerNameDefault.Value = resources.GetObject(StringDecryptor.Get(-1796279515));
            // 
            // lblNote1
            // 
            this.lblNote1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // lblNote1 is 60 wide at x 843, so it ends at 903, 6 pixels before currencyOption at
            // 909. It shares Top and Right anchoring with the currency controls so the row moves
            // as one.
            this.lblNote1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblNote1.Location = new System.Drawing.Point(843, 70);
            this.lblNote1.Name = StringDecryptor.Get(-1796328241);
            this.lblNote1.Size = new System.Drawing.Size(60, 28);
            this.lblNote1.TabIndex = 93;
            this.lblNote1.Text = StringDecryptor.Get(-1796328193);
            this.lblNote1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNote1.TextStringID = 375;
            // 
            // customerSearch
            // 
            this.customerSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // customerSearch sets neither EmptyIsValid nor FoundIsValid, unlike the three lookups
            // before it. Its acceptance of blank or found values is therefore whatever the control
            // uses when those flags are untouched.
            this.customerSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.customerSearch.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.customerSearch.FieldName = string.Empty;
            // FirstFilter uses the same key as colSearchItem's FirstFilter, so the header lookup
            // and that grid column start from the same filter.
            this.customerSearch.FirstFilter = StringDecryptor.Get(-1796328216);
            this.customerSearch.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.customerSearch.Location = new System.Drawing.Point(99, 170);
            this.customerSearch.MaxLength = 32;
            this.customerSearch.Name = StringDecryptor.Get(-1796328300);
            this.customerSearch.OldValue = null;
            this.customerSearch.Size = new System.Drawing.Size(118, 20);
            this.customerSearch.TabIndex = 7;
            this.customerSearch.TableName = StringDecryptor.Get(-1796308008);
            this.customerSearch.TargetTranslatorTextBox = null;
            // The display text goes to customerNameDefault, which is drawn 6 pixels to the right
            // of this 118-wide box.
            this.customerSearch.TextDisplay = this.customerNameDefault;
            this.customerSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.customerSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.customerSearch.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
            // Enter runs UpdateWarningMessage as soon as focus arrives, whether by Tab or mouse
            // and before any typing. Validated then runs OnCustomerChanged on leaving, so both
            // handlers can run on one visit.
            this.customerSearch.Validated += new System.EventHandler(this.OnCustomerChanged);
            this.customerSearch.Enter += new System.EventHandler(this.UpdateWarningMessage);
            // 
            // lblNote2
            // 
            this.lblNote2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // lblNote2 is the right-column label for customerContact. It ends at 508 + 80 = 588, 6
            // pixels before the box at 594.
            this.lblNote2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblNote2.Location = new System.Drawing.Point(508, 198);
            this.lblNote2.Name = StringDecryptor.Get(-1796279754);
            this.lblNote2.Size = new System.Drawing.Size(80, 28);
            this.lblNote2.TabIndex = 95;
            this.lblNote2.Text = StringDecryptor.Get(-1796279769);
            this.lblNote2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNote2.TextStringID = 327;
            // 
            // lblNote3
            // 
            this.lblNote3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // lblNote3 labels the customerName row in the left column (202 = 198 + 4).
            this.lblNote3.Location = new System.Drawing.Point(12, 198);
            this.lblNote3.Name = StringDecryptor.Get(-1796279721);
            this.lblNote3.Size = new System.Drawing.Size(80, 28);
            this.lblNote3.TabIndex = 96;
            this.lblNote3.Text = StringDecryptor.Get(-1796328272);
            this.lblNote3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote3.TextStringID = 326;
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // lblDate sits on the customerSearch row: 166 + 4 = 170.
            this.lblDate.Location = new System.Drawing.Point(12, 166);
            this.lblDate.Name = StringDecryptor.Get(-1796328283);
            this.lblDate.Size = new System.Drawing.Size(80, 28);
            this.lblDate.TabIndex = 94;
            this.lblDate.Text = StringDecryptor.Get(-1796328108);
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDate.TextStringID = 325;
            // 
            // txtHan_Tt
            // 
            this.txtHan_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // txtHan_Tt is anchored Bottom and Left, so it moves down with the bottom edge while
            // the grids above stretch. Its Mask key is shared with txtNgay_Ct0.
            this.txtHan_Tt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // Overwrite mode makes each typed character replace the one under the caret, so the
            // masked date keeps a fixed length while it is edited.
            this.txtHan_Tt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtHan_Tt.Location = new System.Drawing.Point(99, 541);
            this.txtHan_Tt.Mask = StringDecryptor.Get(-1796285778);
            this.txtHan_Tt.Name = StringDecryptor.Get(-1796327029);
            this.txtHan_Tt.OldValue = null;
            this.txtHan_Tt.Size = new System.Drawing.Size(79, 20);
            this.txtHan_Tt.TabIndex = 20;
            this.txtHan_Tt.Value = resources.GetObject(StringDecryptor.Get(-1796326981));
            // 
            // lblDueDate
            // 
            this.lblDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // lblDueDate labels txtHan_Tt (541 = 537 + 4). It shares the Bottom and Left anchoring
            // so the pair stays aligned.
            this.lblDueDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblDueDate.Location = new System.Drawing.Point(12, 537);
            this.lblDueDate.Name = StringDecryptor.Get(-1796327003);
            this.lblDueDate.Size = new System.Drawing.Size(80, 28);
            this.lblDueDate.TabIndex = 99;
            this.lblDueDate.Text = StringDecryptor.Get(-1796225451);
            this.lblDueDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDueDate.TextStringID = 378;
            // 
            // amountInput
            // 
            this.amountInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // amountInput sits at (886, 605) and ends at 886 + 108 = 994. Bottom and Right
            // anchoring keeps it in the lower-right corner. The right-hand amount column runs down
            // x 886 at y 509, 541, 573 and 605.
            this.amountInput.BackColor = System.Drawing.Color.White;
            this.amountInput.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.amountInput.ForeColor = System.Drawing.Color.Black;
            this.amountInput.Location = new System.Drawing.Point(886, 605);
            this.amountInput.Name = StringDecryptor.Get(-1796326857);
            this.amountInput.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.amountInput.OldValue = null;
            // Read-only: the value is shown but cannot be typed. numPrice, numDiscount, netAmount
            // and grossAmount are set up the same way.
            this.amountInput.ReadOnly = true;
            this.amountInput.Size = new System.Drawing.Size(108, 20);
            this.amountInput.TabIndex = 31;
            // With TabStop false, Tab skips this box even though its TabIndex is 31. From
            // txtSo_Seri0 (30), Tab goes on to txtMa_Loai1 (32).
            this.amountInput.TabStop = false;
            this.amountInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.amountInput.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.amountInput.Value = resources.GetObject(StringDecryptor.Get(-1796326878));
            // 
            // lblAccount
            // 
            this.lblAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // The right-hand labels are 160 wide at x 720 and end at 880, 6 pixels before the
            // amount column at 886. MiddleRight alignment keeps the text next to the boxes.
            this.lblAccount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblAccount.Location = new System.Drawing.Point(720, 601);
            this.lblAccount.Name = StringDecryptor.Get(-1796326904);
            this.lblAccount.Size = new System.Drawing.Size(160, 28);
            this.lblAccount.TabIndex = 101;
            this.lblAccount.Text = StringDecryptor.Get(-1796278709);
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAccount.TextStringID = 291;
            // 
            // lblCategory
            // 
            this.lblCategory.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // lblCategory labels the itemGroupSearch row (266 = 262 + 4). Its Text key matches
            // colSearchCustomer's HeaderText.
            this.lblCategory.Location = new System.Drawing.Point(12, 262);
            this.lblCategory.Name = StringDecryptor.Get(-1796225424);
            this.lblCategory.Size = new System.Drawing.Size(80, 28);
            this.lblCategory.TabIndex = 83;
            this.lblCategory.Text = StringDecryptor.Get(-1796225437);
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCategory.TextStringID = 363;
            // 
            // itemGroupSearch
            // 
            this.itemGroupSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // itemGroupSearch mirrors colSearchCustomer. The TableName key is identical, and
            // FieldDisplay equals that column's SourceFields and DestinationFields. TabIndex 12
            // follows remarks (11).
            this.itemGroupSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.itemGroupSearch.EmptyIsValid = true;
            this.itemGroupSearch.FieldDisplay = StringDecryptor.Get(-1796225528);
            this.itemGroupSearch.FieldName = string.Empty;
            this.itemGroupSearch.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.itemGroupSearch.FoundIsValid = true;
            this.itemGroupSearch.Location = new System.Drawing.Point(99, 266);
            this.itemGroupSearch.MaxLength = 32;
            this.itemGroupSearch.Name = StringDecryptor.Get(-1796225475);
            this.itemGroupSearch.OldValue = null;
            this.itemGroupSearch.Size = new System.Drawing.Size(118, 20);
            this.itemGroupSearch.TabIndex = 12;
            this.itemGroupSearch.TableName = StringDecryptor.Get(-1796298578);
            this.itemGroupSearch.TargetTranslatorTextBox = null;
            // itemGroupName was constructed in the creation block and is configured just below, so
            // this reference is already valid.
            this.itemGroupSearch.TextDisplay = this.itemGroupName;
            this.itemGroupSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.itemGroupSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.itemGroupSearch.Value = resources.GetObject(StringDecryptor.Get(-1796225492));
            // OnItemGroupChanged runs when focus leaves this lookup with a value that passed
            // validation.
            this.itemGroupSearch.Validated += new System.EventHandler(this.OnItemGroupChanged);
            // 
            // itemGroupName
            // 
            this.itemGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // itemGroupName is the display box for itemGroupSearch, at y 269 = 266 + 3. It shares
            // TabIndex 87 with itemUnit, and itemName and accountName share 86. Because all four
            // are disabled, these equal values never affect the Tab order.
            this.itemGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.itemGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.itemGroupName.Enabled = false;
            this.itemGroupName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.itemGroupName.ForeColor = System.Drawing.Color.Blue;
            this.itemGroupName.Location = new System.Drawing.Point(223, 269);
            this.itemGroupName.Name = StringDecryptor.Get(-1796225319);
            this.itemGroupName.OldValue = null;
            this.itemGroupName.Size = new System.Drawing.Size(771, 13);
            this.itemGroupName.TabIndex = 87;
            this.itemGroupName.TargetTranslatorTextBox = null;
            this.itemGroupName.Value = resources.GetObject(StringDecryptor.Get(-1796225335));
            // 
            // lblInputType
            // 
            this.lblInputType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // lblInputType labels the AccountSearch row (298 = 294 + 4). This is the lowest header
            // row before the grid starts at y 326.
            this.lblInputType.Location = new System.Drawing.Point(12, 294);
            this.lblInputType.Name = StringDecryptor.Get(-1796225293);
            this.lblInputType.Size = new System.Drawing.Size(80, 28);
            this.lblInputType.TabIndex = 82;
            this.lblInputType.Text = StringDecryptor.Get(-1796225310);
            this.lblInputType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInputType.TextStringID = 364;
            // 
            // AccountSearch
            // 
            this.AccountSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // AccountSearch sets FoundIsValid but not EmptyIsValid. Its TableName key is not used
            // by any grid column in this method, unlike three of the other header lookups.
            this.AccountSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.AccountSearch.FieldDisplay = StringDecryptor.Get(-1796225403);
            this.AccountSearch.FieldName = string.Empty;
            this.AccountSearch.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.AccountSearch.FoundIsValid = true;
            this.AccountSearch.Location = new System.Drawing.Point(99, 298);
            this.AccountSearch.MaxLength = 32;
            this.AccountSearch.Name = StringDecryptor.Get(-1796225354);
            this.AccountSearch.OldValue = null;
            this.AccountSearch.Size = new System.Drawing.Size(118, 20);
            this.AccountSearch.TabIndex = 13;
            this.AccountSearch.TableName = StringDecryptor.Get(-1796298587);
            this.AccountSearch.TargetTranslatorTextBox = null;
            // accountName is configured after this block but was constructed earlier, so the
            // reference stored here is not null.
            this.AccountSearch.TextDisplay = this.accountName;
            this.AccountSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.AccountSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.AccountSearch.Value = resources.GetObject(StringDecryptor.Get(-1796225367));
            // OnAccountChanged is the last header Validated handler reached by Tab. AccountSearch
            // is TabIndex 13, and InvoiceGrid comes next at 15.
            this.AccountSearch.Validated += new System.EventHandler(this.OnAccountChanged);
            // 
            // accountName
            // 
            this.accountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // accountName is the display box for AccountSearch, at y 301 = 298 + 3. It stretches
            // with the form like the other display boxes.
            this.accountName.BackColor = System.Drawing.SystemColors.Control;
            this.accountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.accountName.Enabled = false;
            this.accountName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.accountName.ForeColor = System.Drawing.Color.Blue;
            this.accountName.Location = new System.Drawing.Point(223, 301);
            this.accountName.Name = StringDecryptor.Get(-1796225198);
            this.accountName.OldValue = null;
            this.accountName.Size = new System.Drawing.Size(771, 13);
            this.accountName.TabIndex = 86;
            this.accountName.TargetTranslatorTextBox = null;
            this.accountName.Value = resources.GetObject(StringDecryptor.Get(-1796225214));
            // 
            // lblQuantity
            // 
            this.lblQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // lblQuantity is only 47 wide, against 80 for the other left labels. It still ends
            // well before the box at x 99.
            this.lblQuantity.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblQuantity.Location = new System.Drawing.Point(12, 505);
            this.lblQuantity.Name = StringDecryptor.Get(-1796326110);
            this.lblQuantity.Size = new System.Drawing.Size(47, 28);
            this.lblQuantity.TabIndex = 101;
            this.lblQuantity.Text = StringDecryptor.Get(-1796225172);
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuantity.TextStringID = 377;
            // 
            // numQuantity
            // 
            this.numQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // numQuantity is editable at (99, 509). Bottom and Left anchoring keeps it under the
            // grid. TabIndex 17 makes it the first Tab stop after the grids, and no handler is
            // attached to it here.
            this.numQuantity.BackColor = System.Drawing.Color.White;
            this.numQuantity.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.numQuantity.ForeColor = System.Drawing.Color.Black;
            this.numQuantity.Location = new System.Drawing.Point(99, 509);
            this.numQuantity.Name = StringDecryptor.Get(-1796325898);
            this.numQuantity.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.numQuantity.OldValue = null;
            this.numQuantity.Size = new System.Drawing.Size(108, 20);
            this.numQuantity.TabIndex = 17;
            this.numQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // It uses the ForeignAmount format, like every bottom numeric box except
            // numExchangeRate and numVatRate. numVatRate sets no format at all.
            this.numQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.numQuantity.Value = resources.GetObject(StringDecryptor.Get(-1796325915));
            // 
            // lblPrice
            // 
            this.lblPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // lblPrice is the right-hand label for numPrice on the y 505 row.
            this.lblPrice.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblPrice.Location = new System.Drawing.Point(720, 505);
            this.lblPrice.Name = StringDecryptor.Get(-1796225257);
            this.lblPrice.Size = new System.Drawing.Size(160, 28);
            this.lblPrice.TabIndex = 101;
            this.lblPrice.Text = StringDecryptor.Get(-1796328792);
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrice.TextStringID = 338;
            // 
            // numPrice
            // 
            this.numPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // numPrice is read-only and skipped by Tab. Its TabIndex of 19 only keeps the
            // numbering continuous.
            this.numPrice.BackColor = System.Drawing.Color.White;
            this.numPrice.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.numPrice.ForeColor = System.Drawing.Color.Black;
            this.numPrice.Location = new System.Drawing.Point(886, 509);
            this.numPrice.Name = StringDecryptor.Get(-1796225278);
            this.numPrice.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.numPrice.OldValue = null;
            this.numPrice.ReadOnly = true;
            this.numPrice.Size = new System.Drawing.Size(108, 20);
            this.numPrice.TabIndex = 19;
            this.numPrice.TabStop = false;
            this.numPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.numPrice.Value = resources.GetObject(StringDecryptor.Get(-1796225231));
            // 
            // lblDiscount
            // 
            this.lblDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // lblDiscount labels the read-only numDiscount box on the y 537 row.
            this.lblDiscount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblDiscount.Location = new System.Drawing.Point(720, 537);
            this.lblDiscount.Name = StringDecryptor.Get(-1796225066);
            this.lblDiscount.Size = new System.Drawing.Size(160, 28);
            this.lblDiscount.TabIndex = 101;
            this.lblDiscount.Text = StringDecryptor.Get(-1796225083);
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiscount.TextStringID = 381;
            // 
            // numDiscount
            // 
            this.numDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // numDiscount is read-only and skipped by Tab, like numPrice. Its value can only be
            // changed by code.
            this.numDiscount.BackColor = System.Drawing.Color.White;
            this.numDiscount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.numDiscount.ForeColor = System.Drawing.Color.Black;
            this.numDiscount.Location = new System.Drawing.Point(886, 541);
            this.numDiscount.Name = StringDecryptor.Get(-1796225136);
            this.numDiscount.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.numDiscount.OldValue = null;
            this.numDiscount.ReadOnly = true;
            this.numDiscount.Size = new System.Drawing.Size(108, 20);
            this.numDiscount.TabIndex = 22;
            this.numDiscount.TabStop = false;
            this.numDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDiscount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.numDiscount.Value = resources.GetObject(StringDecryptor.Get(-1796225089));
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // lblSubtotal labels discountNumeric on the y 569 row.
            this.lblSubtotal.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblSubtotal.Location = new System.Drawing.Point(720, 569);
            this.lblSubtotal.Name = StringDecryptor.Get(-1796327350);
            this.lblSubtotal.Size = new System.Drawing.Size(160, 28);
            this.lblSubtotal.TabIndex = 101;
            this.lblSubtotal.Text = StringDecryptor.Get(-1796213468);
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubtotal.TextStringID = 481;
            // 
            // discountNumeric
            // 
            this.discountNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // discountNumeric is editable, unlike the boxes above it in the right-hand column.
            // TabIndex 27 follows ForeignAmountInput (26).
            this.discountNumeric.BackColor = System.Drawing.Color.White;
            this.discountNumeric.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.discountNumeric.ForeColor = System.Drawing.Color.Black;
            this.discountNumeric.Location = new System.Drawing.Point(886, 573);
            this.discountNumeric.Name = StringDecryptor.Get(-1796327396);
            this.discountNumeric.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.discountNumeric.OldValue = null;
            this.discountNumeric.Size = new System.Drawing.Size(108, 20);
            this.discountNumeric.TabIndex = 27;
            this.discountNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.discountNumeric.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.discountNumeric.Value = resources.GetObject(StringDecryptor.Get(-1796327413));
            // OnDiscountChanged runs after an accepted edit to discountNumeric, when focus leaves
            // the field.
            this.discountNumeric.Validated += new System.EventHandler(this.OnDiscountChanged);
            // 
            // lblCostPrice
            // 
            this.lblCostPrice.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // lblCostPrice is anchored only to Bottom. With neither Left nor Right set, it does
            // not stick to either side but stays centred: widening the form by 200 pixels moves it
            // right by 100. The centre column at x 436 and 552 behaves this way.
            this.lblCostPrice.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblCostPrice.Location = new System.Drawing.Point(436, 505);
            this.lblCostPrice.Name = StringDecryptor.Get(-1796328642);
            this.lblCostPrice.Size = new System.Drawing.Size(110, 28);
            this.lblCostPrice.TabIndex = 101;
            this.lblCostPrice.Text = StringDecryptor.Get(-1796326511);
            this.lblCostPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCostPrice.TextStringID = 353;
            // 
            // netAmount
            // 
            this.netAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // netAmount is in the centre column at x 552 and ends at 660. It is read-only and
            // skipped by Tab, and is anchored Bottom only like its label.
            this.netAmount.BackColor = System.Drawing.Color.White;
            this.netAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.netAmount.ForeColor = System.Drawing.Color.Black;
            this.netAmount.Location = new System.Drawing.Point(552, 509);
            this.netAmount.Name = StringDecryptor.Get(-1796328600);
            this.netAmount.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.netAmount.OldValue = null;
            this.netAmount.ReadOnly = true;
            this.netAmount.Size = new System.Drawing.Size(108, 20);
            this.netAmount.TabIndex = 18;
            this.netAmount.TabStop = false;
            this.netAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.netAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.netAmount.Value = resources.GetObject(StringDecryptor.Get(-1796328682));
            // 
            // lblTaxBase
            // 
            this.lblTaxBase.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // lblTaxBase labels grossAmount on the y 537 row of the centre column.
            this.lblTaxBase.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblTaxBase.Location = new System.Drawing.Point(436, 537);
            this.lblTaxBase.Name = StringDecryptor.Get(-1796225116);
            this.lblTaxBase.Size = new System.Drawing.Size(110, 28);
            this.lblTaxBase.TabIndex = 101;
            this.lblTaxBase.Text = StringDecryptor.Get(-1796213297);
            this.lblTaxBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTaxBase.TextStringID = 480;
            // 
            // grossAmount
            // 
            this.grossAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // grossAmount is read-only, skipped by Tab, and centre-anchored like netAmount above
            // it.
            this.grossAmount.BackColor = System.Drawing.Color.White;
            this.grossAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.grossAmount.ForeColor = System.Drawing.Color.Black;
            this.grossAmount.Location = new System.Drawing.Point(552, 541);
            this.grossAmount.Name = StringDecryptor.Get(-1796225938);
            this.grossAmount.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.grossAmount.OldValue = null;
            this.grossAmount.ReadOnly = true;
            this.grossAmount.Size = new System.Drawing.Size(108, 20);
            this.grossAmount.TabIndex = 21;
            this.grossAmount.TabStop = false;
            this.grossAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.grossAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.grossAmount.Value = resources.GetObject(StringDecryptor.Get(-1796226019));
            // 
            // lblDiscount2
            // 
            this.lblDiscount2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // lblDiscount2 labels ForeignAmountInput on the y 569 row of the centre column.
            this.lblDiscount2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblDiscount2.Location = new System.Drawing.Point(436, 569);
            this.lblDiscount2.Name = StringDecryptor.Get(-1796226046);
            this.lblDiscount2.Size = new System.Drawing.Size(110, 28);
            this.lblDiscount2.TabIndex = 101;
            this.lblDiscount2.Text = StringDecryptor.Get(-1796225999);
            this.lblDiscount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiscount2.TextStringID = 374;
            // 
            // ForeignAmountInput
            // 
            this.ForeignAmountInput.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // ForeignAmountInput is the editable centre-column box, with TabIndex 26. numVatRate
            // (24) and the hidden optInvoiceType (25) come just before it.
            this.ForeignAmountInput.BackColor = System.Drawing.Color.White;
            this.ForeignAmountInput.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.ForeignAmountInput.ForeColor = System.Drawing.Color.Black;
            this.ForeignAmountInput.Location = new System.Drawing.Point(552, 573);
            this.ForeignAmountInput.Name = StringDecryptor.Get(-1796225834);
            this.ForeignAmountInput.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ForeignAmountInput.OldValue = null;
            this.ForeignAmountInput.Size = new System.Drawing.Size(108, 20);
            this.ForeignAmountInput.TabIndex = 26;
            this.ForeignAmountInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ForeignAmountInput.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.ForeignAmountInput.Value = resources.GetObject(StringDecryptor.Get(-1796225851));
            // OnTaxChanged is attached to this box's Validated event, so it runs only when an
            // accepted value leaves ForeignAmountInput.
            this.ForeignAmountInput.Validated += new System.EventHandler(this.OnTaxChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // lblTotal is 83 wide and ends at 95, just before discountTypeOption at 99. That box
            // and numVatRate share this y 573 row.
            this.lblTotal.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblTotal.Location = new System.Drawing.Point(12, 569);
            this.lblTotal.Name = StringDecryptor.Get(-1796225814);
            this.lblTotal.Size = new System.Drawing.Size(83, 28);
            this.lblTotal.TabIndex = 101;
            this.lblTotal.Text = StringDecryptor.Get(-1796225895);
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotal.TextStringID = 382;
            // 
            // numVatRate
            // 
            this.numVatRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // numVatRate sits at (123, 573), 55 wide. discountTypeOption occupies 99 to 122, so
            // the boxes are 1 pixel apart. TabIndex 24 follows discountTypeOption's 23.
            this.numVatRate.BackColor = System.Drawing.Color.White;
            this.numVatRate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.numVatRate.ForeColor = System.Drawing.Color.Black;
            this.numVatRate.Location = new System.Drawing.Point(123, 573);
            this.numVatRate.Name = StringDecryptor.Get(-1796225866);
            this.numVatRate.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.numVatRate.OldValue = null;
            this.numVatRate.Size = new System.Drawing.Size(55, 20);
            this.numVatRate.TabIndex = 24;
            this.numVatRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // No UserTextNumericFormat is set here, so this is the only numeric box in this method
            // left with the control's own format.
            this.numVatRate.Value = resources.GetObject(StringDecryptor.Get(-1796225883));
            // OnAmountChanged is attached to this box, and no other control here uses that
            // handler.
            this.numVatRate.Validated += new System.EventHandler(this.OnAmountChanged);
            // 
            // lblDocumentDate
            // 
            this.lblDocumentDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // lblDocumentDate is 75 wide and labels txtNgay_Ct0 on the bottom row at y 601.
            this.lblDocumentDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblDocumentDate.Location = new System.Drawing.Point(12, 601);
            this.lblDocumentDate.Name = StringDecryptor.Get(-1796307546);
            this.lblDocumentDate.Size = new System.Drawing.Size(75, 28);
            this.lblDocumentDate.TabIndex = 99;
            this.lblDocumentDate.Text = StringDecryptor.Get(-1796225718);
            this.lblDocumentDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocumentDate.TextStringID = 385;
            // 
            // txtNgay_Ct0
            // 
            this.txtNgay_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // txtNgay_Ct0 uses the same Mask key as txtHan_Tt and also types in Overwrite mode.
            // TabIndex 28 follows discountNumeric (27).
            this.txtNgay_Ct0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtNgay_Ct0.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct0.Location = new System.Drawing.Point(99, 605);
            this.txtNgay_Ct0.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_Ct0.Name = StringDecryptor.Get(-1796277487);
            this.txtNgay_Ct0.OldValue = null;
            this.txtNgay_Ct0.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ct0.TabIndex = 28;
            this.txtNgay_Ct0.Value = resources.GetObject(StringDecryptor.Get(-1796277441));
            // 
            // lblDocumentNo
            // 
            this.lblDocumentNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDocumentNo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // lblDocumentNo ends at 232 + 80 = 312, 6 pixels before txtSo_Ct0 at 318. MiddleRight
            // alignment keeps its text next to that box.
            this.lblDocumentNo.Location = new System.Drawing.Point(232, 601);
            this.lblDocumentNo.Name = StringDecryptor.Get(-1796307530);
            this.lblDocumentNo.Size = new System.Drawing.Size(80, 28);
            this.lblDocumentNo.TabIndex = 104;
            this.lblDocumentNo.Text = StringDecryptor.Get(-1796225683);
            this.lblDocumentNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDocumentNo.TextStringID = 386;
            // 
            // txtSo_Ct0
            // 
            this.txtSo_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // txtSo_Ct0 does not set CharacterCasing, unlike txtSo_Seri0, so letters keep the case
            // they are typed in.
            this.txtSo_Ct0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtSo_Ct0.Location = new System.Drawing.Point(318, 605);
            this.txtSo_Ct0.Name = StringDecryptor.Get(-1796307642);
            this.txtSo_Ct0.OldValue = null;
            this.txtSo_Ct0.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct0.TabIndex = 29;
            this.txtSo_Ct0.TargetTranslatorTextBox = null;
            this.txtSo_Ct0.Value = resources.GetObject(StringDecryptor.Get(-1796307572));
            // 
            // optInvoiceType
            // 
            this.optInvoiceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // optInvoiceType is set up like the other option boxes but starts hidden. A hidden
            // control cannot take focus, so its TabIndex of 25 is skipped until code makes it
            // visible.
            this.optInvoiceType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.optInvoiceType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.optInvoiceType.InputMask = StringDecryptor.Get(-1796225776);
            this.optInvoiceType.Location = new System.Drawing.Point(318, 573);
            this.optInvoiceType.Name = StringDecryptor.Get(-1796225786);
            this.optInvoiceType.OldValue = null;
            this.optInvoiceType.Size = new System.Drawing.Size(23, 20);
            this.optInvoiceType.TabIndex = 25;
            this.optInvoiceType.TargetTranslatorTextBox = null;
            this.optInvoiceType.Text = StringDecryptor.Get(-1796292400);
            this.optInvoiceType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.optInvoiceType.Value = StringDecryptor.Get(-1796292400);
            // Hidden at start. It sits at x 318 on the y 573 row, above txtSo_Ct0. lblSerial,
            // beside it, is hidden too.
            this.optInvoiceType.Visible = false;
            // 
            // lblSerial
            // 
            this.lblSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // lblSerial starts hidden together with optInvoiceType. Showing one without the other
            // leaves an unlabelled box or a label with no box.
            this.lblSerial.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblSerial.Location = new System.Drawing.Point(232, 569);
            this.lblSerial.Name = StringDecryptor.Get(-1796225740);
            this.lblSerial.Size = new System.Drawing.Size(80, 28);
            this.lblSerial.TabIndex = 104;
            this.lblSerial.Text = StringDecryptor.Get(-1796225758);
            this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSerial.TextStringID = 383;
            this.lblSerial.Visible = false;
            // 
            // txtSo_Seri0
            // 
            this.txtSo_Seri0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // txtSo_Seri0 is anchored Bottom only, so it stays centred with the rest of the centre
            // column. CharacterCasing Upper makes typed letters capitals.
            this.txtSo_Seri0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Seri0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtSo_Seri0.Location = new System.Drawing.Point(552, 605);
            this.txtSo_Seri0.Name = StringDecryptor.Get(-1796277465);
            this.txtSo_Seri0.OldValue = null;
            this.txtSo_Seri0.Size = new System.Drawing.Size(108, 20);
            this.txtSo_Seri0.TabIndex = 30;
            this.txtSo_Seri0.TargetTranslatorTextBox = null;
            this.txtSo_Seri0.Value = resources.GetObject(StringDecryptor.Get(-1796277291));
            // 
            // lblDetail
            // 
            this.lblDetail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // lblDetail labels txtSo_Seri0 on the bottom row and is centre-anchored like it.
            this.lblDetail.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblDetail.Location = new System.Drawing.Point(436, 601);
            this.lblDetail.Name = StringDecryptor.Get(-1796307738);
            this.lblDetail.Size = new System.Drawing.Size(110, 28);
            this.lblDetail.TabIndex = 104;
            this.lblDetail.Text = StringDecryptor.Get(-1796225593);
            this.lblDetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDetail.TextStringID = 362;
            // 
            // InvoiceGrid
            // 
            this.InvoiceGrid.AllowUserToAddRows = false;
            this.InvoiceGrid.AllowUserToDeleteRows = false;
            // Anchored on all four sides, the grid grows in both directions as the form resizes.
            // The bottom-anchored fields below it move down by the same amount.
            this.InvoiceGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.InvoiceGrid.CheckAutoSize = true;
            this.InvoiceGrid.CheckColor = false;
            // The header row is fixed at 68 pixels. DisableResizing stops the user from dragging
            // it and keeps this height. grdSubDetail sets the same mode but keeps its default
            // header height.
            this.InvoiceGrid.ColumnHeadersHeight = 68;
            this.InvoiceGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The order of this array is the column display order, from colSearchItem first to
            // colNumLocalTotal last. The 26 widths set below add up to 963 pixels. Any code that
            // reaches columns by index depends on this order.
            this.InvoiceGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSearchItem,
            this.colTextItem,
            this.colOptionType,
            this.colQuantity,
            this.colSearchUnit,
            this.colSearchSpec,
            this.colSearchWarehouse,
            this.colSearchCustomer,
            this.colSearchLocation,
            this.colLotNumber,
            this.colExpiryDate,
            this.colNumUnitPrice,
            this.colNumCost,
            this.colNumAmount,
            this.colNumTaxRate,
            this.colNumTaxAmount,
            this.colNumDiscountRate,
            this.colNumDiscountAmount,
            this.colNumTotal,
            this.colNumForeignAmount,
            this.colNumForeignTotal,
            this.colNumForeignCost,
            this.colNumForeignTaxAmount,
            this.colNumForeignDiscount,
            this.colNumLocalCost,
            this.colNumLocalTotal});
            this.InvoiceGrid.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.InvoiceGrid.IsParentBrowser = false;
            // InvoiceGrid starts at the left edge and spans the full client width of 1006 pixels.
            // It ends at 326 + 176 = 502, 3 pixels above the y 505 label row. grdSubDetail is
            // given exactly the same bounds.
            this.InvoiceGrid.Location = new System.Drawing.Point(0, 326);
            this.InvoiceGrid.Name = StringDecryptor.Get(-1796281883);
            this.InvoiceGrid.Size = new System.Drawing.Size(1006, 176);
            this.InvoiceGrid.TabIndex = 15;
            // The grid raises CellRightLeaved and CellBottomLeftLeaved, and each has its own
            // handler here. grdSubDetail wires the same two events to different handlers, so
            // navigation in each grid is handled separately.
            this.InvoiceGrid.CellRightLeaved += new System.EventHandler(this.ChooseFirstCellMove);
            this.InvoiceGrid.CellBottomLeftLeaved += new System.EventHandler(this.ChooseDetailMoveNext);
            // 
            // colSearchItem
            // 
            this.colSearchItem.DataPropertyName = StringDecryptor.Get(-1796292487);
            // Search, text and date columns are aligned MiddleLeft, and numeric columns
            // MiddleRight. Each alignment lives in its own style object, so one column can be
            // realigned without touching the others.
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchItem.DefaultCellStyle = dataGridViewCellStyle1;
            this.colSearchItem.DestinationFields = StringDecryptor.Get(-1796225568);
            this.colSearchItem.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchItem.EmptyIsValid = true;
            this.colSearchItem.FirstFilter = StringDecryptor.Get(-1796328216);
            this.colSearchItem.HeaderText = StringDecryptor.Get(-1796329382);
            this.colSearchItem.Name = StringDecryptor.Get(-1796281963);
            this.colSearchItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // With Programmatic sort mode, clicking a header does not sort. Rows are reordered
            // only when code calls Sort, and a sort glyph appears only if code sets one. Every
            // column in both grids uses this mode.
            this.colSearchItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchItem.SourceFields = StringDecryptor.Get(-1796225568);
            this.colSearchItem.TableName = StringDecryptor.Get(-1796298431);
            this.colSearchItem.Width = 36;
            // 
            // colTextItem
            // 
            this.colTextItem.DataPropertyName = StringDecryptor.Get(-1796292499);
            this.colTextItem.HeaderText = StringDecryptor.Get(-1796329405);
            this.colTextItem.Name = StringDecryptor.Get(-1796281977);
            this.colTextItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTextItem.Width = 138;
            // 
            // colOptionType
            // 
            this.colOptionType.DataPropertyName = StringDecryptor.Get(-1796292607);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colOptionType.DefaultCellStyle = dataGridViewCellStyle2;
            this.colOptionType.DisabledForeColor = System.Drawing.Color.Blue;
            this.colOptionType.HeaderText = StringDecryptor.Get(-1796329370);
            this.colOptionType.Name = StringDecryptor.Get(-1796281930);
            this.colOptionType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOptionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colOptionType.UserTextLength = EZInstance.TextControlLength.None;
            this.colOptionType.Width = 23;
            // 
            // colQuantity
            // 
            this.colQuantity.AllowNegative = false;
            this.colQuantity.DataPropertyName = StringDecryptor.Get(-1796225626);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.colQuantity.HeaderText = StringDecryptor.Get(-1796226471);
            this.colQuantity.Name = StringDecryptor.Get(-1796282267);
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.colQuantity.Width = 21;
            this.colQuantity.ZeroIsValid = true;
            // 
            // colSearchUnit
            // 
            this.colSearchUnit.DataPropertyName = StringDecryptor.Get(-1796309127);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchUnit.DefaultCellStyle = dataGridViewCellStyle4;
            this.colSearchUnit.DestinationFields = StringDecryptor.Get(-1796330003);
            this.colSearchUnit.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchUnit.HeaderText = StringDecryptor.Get(-1796226445);
            this.colSearchUnit.Name = StringDecryptor.Get(-1796281943);
            this.colSearchUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSearchUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchUnit.SourceFields = StringDecryptor.Get(-1796330003);
            this.colSearchUnit.TableName = StringDecryptor.Get(-1796298408);
            this.colSearchUnit.Width = 36;
            // 
            // colSearchSpec
            // 
            this.colSearchSpec.DataPropertyName = StringDecryptor.Get(-1796331174);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchSpec.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSearchSpec.DestinationFields = StringDecryptor.Get(-1796331121);
            this.colSearchSpec.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchSpec.EmptyIsValid = true;
            this.colSearchSpec.HeaderText = StringDecryptor.Get(-1796327470);
            this.colSearchSpec.Name = StringDecryptor.Get(-1796278672);
            this.colSearchSpec.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSearchSpec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchSpec.SourceFields = StringDecryptor.Get(-1796331121);
            this.colSearchSpec.TableName = StringDecryptor.Get(-1796298380);
            this.colSearchSpec.Width = 36;
            // 
            // colSearchWarehouse
            // 
            this.colSearchWarehouse.DataPropertyName = StringDecryptor.Get(-1796309179);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchWarehouse.DefaultCellStyle = dataGridViewCellStyle6;
            this.colSearchWarehouse.DestinationFields = StringDecryptor.Get(-1796331136);
            this.colSearchWarehouse.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchWarehouse.EmptyIsValid = true;
            this.colSearchWarehouse.HeaderText = StringDecryptor.Get(-1796327652);
            this.colSearchWarehouse.Name = StringDecryptor.Get(-1796278726);
            this.colSearchWarehouse.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSearchWarehouse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchWarehouse.SourceFields = StringDecryptor.Get(-1796331136);
            this.colSearchWarehouse.TableName = StringDecryptor.Get(-1796298565);
            this.colSearchWarehouse.Width = 36;
            // 
            // colSearchCustomer
            // 
            this.colSearchCustomer.DataPropertyName = StringDecryptor.Get(-1796327200);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchCustomer.DefaultCellStyle = dataGridViewCellStyle7;
            this.colSearchCustomer.DestinationFields = StringDecryptor.Get(-1796225528);
            this.colSearchCustomer.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchCustomer.EmptyIsValid = true;
            this.colSearchCustomer.HeaderText = StringDecryptor.Get(-1796225437);
            this.colSearchCustomer.Name = StringDecryptor.Get(-1796278532);
            this.colSearchCustomer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSearchCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchCustomer.SourceFields = StringDecryptor.Get(-1796225528);
            this.colSearchCustomer.TableName = StringDecryptor.Get(-1796298578);
            this.colSearchCustomer.Width = 36;
            // 
            // colSearchLocation
            // 
            this.colSearchLocation.DataPropertyName = StringDecryptor.Get(-1796216060);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchLocation.DefaultCellStyle = dataGridViewCellStyle8;
            this.colSearchLocation.DestinationFields = StringDecryptor.Get(-1796216008);
            this.colSearchLocation.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchLocation.EmptyIsValid = true;
            this.colSearchLocation.HeaderText = StringDecryptor.Get(-1796216019);
            this.colSearchLocation.Name = StringDecryptor.Get(-1796328733);
            this.colSearchLocation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSearchLocation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchLocation.SourceFields = StringDecryptor.Get(-1796216008);
            this.colSearchLocation.TableName = StringDecryptor.Get(-1796298620);
            this.colSearchLocation.Width = 36;
            // 
            // colLotNumber
            // 
            this.colLotNumber.DataPropertyName = StringDecryptor.Get(-1796292422);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colLotNumber.DefaultCellStyle = dataGridViewCellStyle9;
            this.colLotNumber.DestinationFields = StringDecryptor.Get(-1796294828);
            this.colLotNumber.DisabledForeColor = System.Drawing.Color.Blue;
            this.colLotNumber.EmptyIsValid = true;
            this.colLotNumber.HeaderText = StringDecryptor.Get(-1796325977);
            this.colLotNumber.Name = StringDecryptor.Get(-1796328775);
            this.colLotNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLotNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLotNumber.SourceFields = StringDecryptor.Get(-1796294828);
            this.colLotNumber.Width = 36;
            // 
            // colExpiryDate
            // 
            this.colExpiryDate.DataPropertyName = StringDecryptor.Get(-1796292436);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colExpiryDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.colExpiryDate.HeaderText = StringDecryptor.Get(-1796326823);
            this.colExpiryDate.Name = StringDecryptor.Get(-1796328614);
            this.colExpiryDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colExpiryDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colExpiryDate.Width = 62;
            // 
            // colNumUnitPrice
            // 
            this.colNumUnitPrice.DataPropertyName = StringDecryptor.Get(-1796339031);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumUnitPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.colNumUnitPrice.HeaderText = StringDecryptor.Get(-1796226455);
            this.colNumUnitPrice.Name = StringDecryptor.Get(-1796328583);
            this.colNumUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumUnitPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colNumUnitPrice.Width = 19;
            // 
            // colNumCost
            // 
            this.colNumCost.DataPropertyName = StringDecryptor.Get(-1796338853);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumCost.DefaultCellStyle = dataGridViewCellStyle12;
            this.colNumCost.HeaderText = StringDecryptor.Get(-1796226546);
            this.colNumCost.Name = StringDecryptor.Get(-1796226497);
            this.colNumCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumCost.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colNumCost.Width = 19;
            // 
            // colNumAmount
            // 
            this.colNumAmount.DataPropertyName = StringDecryptor.Get(-1796338870);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumAmount.DefaultCellStyle = dataGridViewCellStyle13;
            this.colNumAmount.HeaderText = StringDecryptor.Get(-1796226514);
            this.colNumAmount.Name = StringDecryptor.Get(-1796226339);
            this.colNumAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colNumAmount.Width = 19;
            // 
            // colNumTaxRate
            // 
            this.colNumTaxRate.DataPropertyName = StringDecryptor.Get(-1796292578);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumTaxRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.colNumTaxRate.HeaderText = StringDecryptor.Get(-1796328753);
            this.colNumTaxRate.Name = StringDecryptor.Get(-1796326848);
            this.colNumTaxRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumTaxRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colNumTaxRate.Width = 36;
            this.colNumTaxRate.ZeroIsValid = true;
            // 
            // colNumTaxAmount
            // 
            this.colNumTaxAmount.DataPropertyName = StringDecryptor.Get(-1796292578);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumTaxAmount.DefaultCellStyle = dataGridViewCellStyle15;
            this.colNumTaxAmount.HeaderText = StringDecryptor.Get(-1796226356);
            this.colNumTaxAmount.Name = StringDecryptor.Get(-1796282345);
            this.colNumTaxAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumTaxAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colNumTaxAmount.Width = 36;
            this.colNumTaxAmount.ZeroIsValid = true;
            // 
            // colNumDiscountRate
            // 
            this.colNumDiscountRate.DataPropertyName = StringDecryptor.Get(-1796292553);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumDiscountRate.DefaultCellStyle = dataGridViewCellStyle16;
            this.colNumDiscountRate.HeaderText = StringDecryptor.Get(-1796328714);
            this.colNumDiscountRate.Name = StringDecryptor.Get(-1796326797);
            this.colNumDiscountRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumDiscountRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.colNumDiscountRate.Width = 38;
            this.colNumDiscountRate.ZeroIsValid = true;
            // 
            // colNumDiscountAmount
            // 
            this.colNumDiscountAmount.DataPropertyName = StringDecryptor.Get(-1796292567);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumDiscountAmount.DefaultCellStyle = dataGridViewCellStyle17;
            this.colNumDiscountAmount.HeaderText = StringDecryptor.Get(-1796328814);
            this.colNumDiscountAmount.Name = StringDecryptor.Get(-1796326814);
            this.colNumDiscountAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumDiscountAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colNumDiscountAmount.Width = 43;
            this.colNumDiscountAmount.ZeroIsValid = true;
            // 
            // colNumTotal
            // 
            this.colNumTotal.DataPropertyName = StringDecryptor.Get(-1796317184);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumTotal.DefaultCellStyle = dataGridViewCellStyle18;
            this.colNumTotal.HeaderText = StringDecryptor.Get(-1796213270);
            this.colNumTotal.Name = StringDecryptor.Get(-1796226182);
            this.colNumTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumTotal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colNumTotal.Width = 40;
            this.colNumTotal.ZeroIsValid = true;
            // 
            // colNumForeignAmount
            // 
            this.colNumForeignAmount.DataPropertyName = StringDecryptor.Get(-1796327251);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumForeignAmount.DefaultCellStyle = dataGridViewCellStyle19;
            this.colNumForeignAmount.HeaderText = StringDecryptor.Get(-1796226195);
            this.colNumForeignAmount.Name = StringDecryptor.Get(-1796226290);
            this.colNumForeignAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumForeignAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colNumForeignAmount.Width = 19;
            this.colNumForeignAmount.ZeroIsValid = true;
            // 
            // colNumForeignTotal
            // 
            this.colNumForeignTotal.DataPropertyName = StringDecryptor.Get(-1796316941);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumForeignTotal.DefaultCellStyle = dataGridViewCellStyle20;
            this.colNumForeignTotal.HeaderText = StringDecryptor.Get(-1796226303);
            this.colNumForeignTotal.Name = StringDecryptor.Get(-1796226096);
            this.colNumForeignTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumForeignTotal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colNumForeignTotal.Width = 40;
            this.colNumForeignTotal.ZeroIsValid = true;
            // 
            // colNumForeignCost
            // 
            this.colNumForeignCost.DataPropertyName = StringDecryptor.Get(-1796316404);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumForeignCost.DefaultCellStyle = dataGridViewCellStyle21;
            this.colNumForeignCost.HeaderText = StringDecryptor.Get(-1796213353);
            this.colNumForeignCost.Name = StringDecryptor.Get(-1796226078);
            this.colNumForeignCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumForeignCost.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colNumForeignCost.Width = 19;
            this.colNumForeignCost.ZeroIsValid = true;
            // 
            // colNumForeignTaxAmount
            // 
            this.colNumForeignTaxAmount.DataPropertyName = StringDecryptor.Get(-1796292469);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumForeignTaxAmount.DefaultCellStyle = dataGridViewCellStyle22;
            this.colNumForeignTaxAmount.HeaderText = StringDecryptor.Get(-1796213318);
            this.colNumForeignTaxAmount.Name = StringDecryptor.Get(-1796226142);
            this.colNumForeignTaxAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumForeignTaxAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colNumForeignTaxAmount.Width = 40;
            this.colNumForeignTaxAmount.ZeroIsValid = true;
            // 
            // colNumForeignDiscount
            // 
            this.colNumForeignDiscount.DataPropertyName = StringDecryptor.Get(-1796316274);
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumForeignDiscount.DefaultCellStyle = dataGridViewCellStyle23;
            this.colNumForeignDiscount.HeaderText = StringDecryptor.Get(-1796328792);
            this.colNumForeignDiscount.Name = StringDecryptor.Get(-1796226987);
            this.colNumForeignDiscount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumForeignDiscount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colNumForeignDiscount.Width = 40;
            this.colNumForeignDiscount.ZeroIsValid = true;
            // 
            // colNumLocalCost
            // 
            this.colNumLocalCost.DataPropertyName = StringDecryptor.Get(-1796292408);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumLocalCost.DefaultCellStyle = dataGridViewCellStyle24;
            this.colNumLocalCost.HeaderText = StringDecryptor.Get(-1796227004);
            this.colNumLocalCost.Name = StringDecryptor.Get(-1796226967);
            this.colNumLocalCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumLocalCost.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colNumLocalCost.Width = 19;
            this.colNumLocalCost.ZeroIsValid = true;
            // 
            // colNumLocalTotal
            // 
            this.colNumLocalTotal.DataPropertyName = StringDecryptor.Get(-1796292360);
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumLocalTotal.DefaultCellStyle = dataGridViewCellStyle25;
            this.colNumLocalTotal.HeaderText = StringDecryptor.Get(-1796227048);
            this.colNumLocalTotal.Name = StringDecryptor.Get(-1796227029);
            this.colNumLocalTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNumLocalTotal.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colNumLocalTotal.Width = 40;
            this.colNumLocalTotal.ZeroIsValid = true;
            // 
            // grdSubDetail
            // 
            this.grdSubDetail.AllowUserToAddRows = false;
            this.grdSubDetail.AllowUserToDeleteRows = false;
            this.grdSubDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSubDetail.CheckAutoSize = true;
            this.grdSubDetail.CheckColor = false;
            this.grdSubDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Nine columns in display order. The widths, 227 plus eight times 92, add up to 963
            // pixels, the same total as InvoiceGrid's columns.
            this.grdSubDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLineNo,
            this.colSearchDebit,
            this.colSearchDebitCode,
            this.colSearchCredit,
            this.colSearchCreditCode,
            this.colSearchContra,
            this.colSearchContraCode,
            this.colSearchOffset,
            this.colSearchOffsetCode});
            this.grdSubDetail.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.grdSubDetail.IsParentBrowser = false;
            this.grdSubDetail.Location = new System.Drawing.Point(0, 326);
            this.grdSubDetail.Name = StringDecryptor.Get(-1796226736);
            this.grdSubDetail.Size = new System.Drawing.Size(1006, 176);
            // TabIndex 16 puts this grid right after InvoiceGrid (15) in the Tab order. It is not
            // reachable while hidden.
            this.grdSubDetail.TabIndex = 16;
            // Hidden at start. Showing it without hiding InvoiceGrid leaves two grids in the same
            // place, with InvoiceGrid drawn on top because of the restacking below.
            this.grdSubDetail.Visible = false;
            // This grid's right-edge and bottom-left navigation events go to their own two
            // handlers, separate from InvoiceGrid's pair.
            this.grdSubDetail.CellRightLeaved += new System.EventHandler(this.SetSubGridFirstCellNextRow);
            this.grdSubDetail.CellBottomLeftLeaved += new System.EventHandler(this.SetSubGridNextCell);
            // 
            // colLineNo
            // 
            this.colLineNo.DataPropertyName = StringDecryptor.Get(-1796292499);
            this.colLineNo.HeaderText = StringDecryptor.Get(-1796328905);
            this.colLineNo.Name = StringDecryptor.Get(-1796226689);
            this.colLineNo.ReadOnly = true;
            this.colLineNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLineNo.Width = 227;
            // 
            // colSearchDebit
            // 
            this.colSearchDebit.DataPropertyName = StringDecryptor.Get(-1796316198);
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchDebit.DefaultCellStyle = dataGridViewCellStyle26;
            this.colSearchDebit.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchDebit.FirstFilter = StringDecryptor.Get(-1796226812);
            this.colSearchDebit.HeaderText = StringDecryptor.Get(-1796214193);
            this.colSearchDebit.Name = StringDecryptor.Get(-1796226605);
            this.colSearchDebit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchDebit.TableName = StringDecryptor.Get(-1796298596);
            this.colSearchDebit.Width = 92;
            // 
            // colSearchDebitCode
            // 
            this.colSearchDebitCode.DataPropertyName = StringDecryptor.Get(-1796316210);
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchDebitCode.DefaultCellStyle = dataGridViewCellStyle27;
            this.colSearchDebitCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchDebitCode.FirstFilter = StringDecryptor.Get(-1796226812);
            this.colSearchDebitCode.HeaderText = StringDecryptor.Get(-1796214162);
            this.colSearchDebitCode.Name = StringDecryptor.Get(-1796226582);
            this.colSearchDebitCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchDebitCode.TableName = StringDecryptor.Get(-1796298596);
            this.colSearchDebitCode.Width = 92;
            // 
            // colSearchCredit
            // 
            this.colSearchCredit.DataPropertyName = StringDecryptor.Get(-1796317108);
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchCredit.DefaultCellStyle = dataGridViewCellStyle28;
            this.colSearchCredit.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchCredit.FirstFilter = StringDecryptor.Get(-1796226812);
            this.colSearchCredit.HeaderText = StringDecryptor.Get(-1796226666);
            this.colSearchCredit.Name = StringDecryptor.Get(-1796226631);
            this.colSearchCredit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchCredit.TableName = StringDecryptor.Get(-1796298596);
            this.colSearchCredit.Width = 92;
            // 
            // colSearchCreditCode
            // 
            this.colSearchCreditCode.DataPropertyName = StringDecryptor.Get(-1796317119);
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchCreditCode.DefaultCellStyle = dataGridViewCellStyle29;
            this.colSearchCreditCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchCreditCode.FirstFilter = StringDecryptor.Get(-1796226812);
            this.colSearchCreditCode.HeaderText = StringDecryptor.Get(-1796226651);
            this.colSearchCreditCode.Name = StringDecryptor.Get(-1796223420);
            this.colSearchCreditCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchCreditCode.TableName = StringDecryptor.Get(-1796298596);
            this.colSearchCreditCode.Width = 92;
            // 
            // colSearchContra
            // 
            this.colSearchContra.DataPropertyName = StringDecryptor.Get(-1796317158);
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchContra.DefaultCellStyle = dataGridViewCellStyle30;
            this.colSearchContra.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchContra.FirstFilter = StringDecryptor.Get(-1796226812);
            this.colSearchContra.HeaderText = StringDecryptor.Get(-1796214255);
            this.colSearchContra.Name = StringDecryptor.Get(-1796223479);
            this.colSearchContra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchContra.TableName = StringDecryptor.Get(-1796298596);
            this.colSearchContra.Width = 92;
            // 
            // colSearchContraCode
            // 
            this.colSearchContraCode.DataPropertyName = StringDecryptor.Get(-1796317169);
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchContraCode.DefaultCellStyle = dataGridViewCellStyle31;
            this.colSearchContraCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchContraCode.FirstFilter = StringDecryptor.Get(-1796226812);
            this.colSearchContraCode.HeaderText = StringDecryptor.Get(-1796214234);
            this.colSearchContraCode.Name = StringDecryptor.Get(-1796223286);
            this.colSearchContraCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchContraCode.TableName = StringDecryptor.Get(-1796298596);
            this.colSearchContraCode.Width = 92;
            // 
            // colSearchOffset
            // 
            this.colSearchOffset.DataPropertyName = StringDecryptor.Get(-1796316979);
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchOffset.DefaultCellStyle = dataGridViewCellStyle32;
            this.colSearchOffset.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchOffset.FirstFilter = StringDecryptor.Get(-1796226812);
            this.colSearchOffset.HeaderText = StringDecryptor.Get(-1796223242);
            this.colSearchOffset.Name = StringDecryptor.Get(-1796223335);
            this.colSearchOffset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchOffset.TableName = StringDecryptor.Get(-1796298596);
            this.colSearchOffset.Width = 92;
            // 
            // colSearchOffsetCode
            // 
            this.colSearchOffsetCode.DataPropertyName = StringDecryptor.Get(-1796223355);
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSearchOffsetCode.DefaultCellStyle = dataGridViewCellStyle33;
            this.colSearchOffsetCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colSearchOffsetCode.FirstFilter = StringDecryptor.Get(-1796226812);
            this.colSearchOffsetCode.HeaderText = StringDecryptor.Get(-1796223306);
            this.colSearchOffsetCode.Name = StringDecryptor.Get(-1796223143);
            this.colSearchOffsetCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSearchOffsetCode.TableName = StringDecryptor.Get(-1796298596);
            this.colSearchOffsetCode.Width = 92;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // btnAdd has the same location and size as btnDelete, at (794, 297) and 200 by 23, and
            // the same Text key and TextStringID. It starts hidden, so at first only btnDelete
            // shows there.
            this.btnAdd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnAdd.Location = new System.Drawing.Point(794, 297);
            this.btnAdd.Name = StringDecryptor.Get(-1796220943);
            this.btnAdd.Size = new System.Drawing.Size(200, 23);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = StringDecryptor.Get(-1796214017);
            this.btnAdd.TextStringID = 479;
            this.btnAdd.UseVisualStyleBackColor = true;
            // Visible false also keeps btnAdd out of the Tab order. With the other three buttons
            // set to TabStop false, Tab goes straight from AccountSearch to InvoiceGrid.
            this.btnAdd.Visible = false;
            // Clicking btnAdd runs ImportFromReference. This can only happen after code makes the
            // button visible.
            this.btnAdd.Click += new System.EventHandler(this.ImportFromReference);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // btnDelete occupies btnAdd's exact bounds and is the visible one at start. Its
            // caption is the same as btnAdd's, so the Click handler is what tells them apart.
            this.btnDelete.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnDelete.Location = new System.Drawing.Point(794, 297);
            this.btnDelete.Name = StringDecryptor.Get(-1796214122);
            this.btnDelete.Size = new System.Drawing.Size(200, 23);
            this.btnDelete.TabIndex = 14;
            // TabStop false means btnDelete can be clicked but is never reached by Tab, even
            // though it shares TabIndex 14.
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = StringDecryptor.Get(-1796214017);
            this.btnDelete.TextStringID = 479;
            this.btnDelete.UseVisualStyleBackColor = true;
            // A click on btnDelete runs DistributeCostAllocation.
            this.btnDelete.Click += new System.EventHandler(this.DistributeCostAllocation);
            // 
            // btnImportTax
            // 
            this.btnImportTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // btnImportTax sits directly left of the shared button spot: 594 + 200 = 794. It is
            // anchored Top and Right with them and is not a Tab stop.
            this.btnImportTax.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnImportTax.Location = new System.Drawing.Point(594, 297);
            this.btnImportTax.Name = StringDecryptor.Get(-1796214138);
            this.btnImportTax.Size = new System.Drawing.Size(200, 23);
            this.btnImportTax.TabIndex = 14;
            this.btnImportTax.TabStop = false;
            this.btnImportTax.Text = StringDecryptor.Get(-1796214087);
            this.btnImportTax.TextStringID = 478;
            this.btnImportTax.UseVisualStyleBackColor = true;
            // A click on btnImportTax runs DistributeImportTax.
            this.btnImportTax.Click += new System.EventHandler(this.DistributeImportTax);
            // 
            // btnCurrency
            // 
            this.btnCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // btnCurrency is at (794, 665), and 665 + 23 = 688, the client height, so it sits
            // flush with the bottom edge. It is the only button without a TextStringID.
            this.btnCurrency.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnCurrency.Location = new System.Drawing.Point(794, 665);
            this.btnCurrency.Name = StringDecryptor.Get(-1796223936);
            this.btnCurrency.Size = new System.Drawing.Size(200, 23);
            this.btnCurrency.TabIndex = 14;
            this.btnCurrency.TabStop = false;
            this.btnCurrency.Text = StringDecryptor.Get(-1796223889);
            this.btnCurrency.UseVisualStyleBackColor = true;
            // A click on btnCurrency runs EditForeignCurrencyLines. Like the other visible buttons
            // it is reached by mouse only.
            this.btnCurrency.Click += new System.EventHandler(this.EditForeignCurrencyLines);
            // 
            // discountTypeOption
            // 
            this.discountTypeOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // discountTypeOption is a 23-wide option box at (99, 573) with Text and Value from one
            // string. No handler is attached to it here, so a change to it alone does not run any
            // of this form's Validated handlers.
            this.discountTypeOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.discountTypeOption.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.discountTypeOption.InputMask = StringDecryptor.Get(-1796328637);
            this.discountTypeOption.Location = new System.Drawing.Point(99, 573);
            this.discountTypeOption.Name = StringDecryptor.Get(-1796223782);
            this.discountTypeOption.OldValue = null;
            this.discountTypeOption.Size = new System.Drawing.Size(23, 20);
            this.discountTypeOption.TabIndex = 23;
            this.discountTypeOption.TargetTranslatorTextBox = null;
            this.discountTypeOption.Text = StringDecryptor.Get(-1796289685);
            this.discountTypeOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.discountTypeOption.Value = StringDecryptor.Get(-1796289685);
            // 
            // FormCTMHEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            // The order of these Add calls does not fix the final stacking. Every control added
            // here is moved again by the SetChildIndex calls below.
            this.Controls.Add(this.btnImportTax);
            this.Controls.Add(this.discountTypeOption);
            this.Controls.Add(this.optInvoiceType);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblDetail);
            this.Controls.Add(this.lblDocumentNo);
            this.Controls.Add(this.txtSo_Seri0);
            this.Controls.Add(this.txtSo_Ct0);
            this.Controls.Add(this.numVatRate);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.numQuantity);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.ForeignAmountInput);
            this.Controls.Add(this.lblDiscount2);
            this.Controls.Add(this.discountNumeric);
            this.Controls.Add(this.grossAmount);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.lblTaxBase);
            this.Controls.Add(this.numDiscount);
            this.Controls.Add(this.netAmount);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblCostPrice);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.amountInput);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.txtNgay_Ct0);
            this.Controls.Add(this.lblDocumentDate);
            this.Controls.Add(this.txtHan_Tt);
            this.Controls.Add(this.lblDueDate);
            this.Controls.Add(this.currencyOption);
            this.Controls.Add(this.numExchangeRate);
            this.Controls.Add(this.customerContact);
            this.Controls.Add(this.customerName);
            this.Controls.Add(this.customerNameDefault);
            this.Controls.Add(this.lblNote1);
            this.Controls.Add(this.customerSearch);
            this.Controls.Add(this.lblNote2);
            this.Controls.Add(this.lblNote3);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.remarks);
            this.Controls.Add(this.partnerAddress);
            this.Controls.Add(this.itemName);
            this.Controls.Add(this.itemGroupName);
            this.Controls.Add(this.itemUnit);
            this.Controls.Add(this.lblDescriptionEn);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.AccountSearch);
            this.Controls.Add(this.searchReference1);
            this.Controls.Add(this.lblInputType);
            this.Controls.Add(this.lblContract);
            this.Controls.Add(this.itemGroupSearch);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.descriptionSearch);
            this.Controls.Add(this.lblDepartment);
            // The two grids are added one after the other. Their final stacking, not this order,
            // decides which one draws on top.
            this.Controls.Add(this.InvoiceGrid);
            this.Controls.Add(this.grdSubDetail);
            this.Controls.Add(this.btnCurrency);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.accountName);
            // The form's Name is set from a StringDecryptor key like every other control name in
            // this method.
            this.Name = StringDecryptor.Get(-1796213950);
            // Each SetChildIndex(x, 0) moves x to the front and pushes the rest back one place, so
            // the final order is the reverse of these 69 calls. btnImportTax ends at index 0, the
            // top, and TextValidateLastControl ends at 68. Each control must already be in
            // Controls, or the call throws ArgumentException.
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.accountName, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            // btnDelete is restacked after btnAdd, so it ends nearer the front. If both are ever
            // visible, btnDelete hides btnAdd.
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnCurrency, 0);
            this.Controls.SetChildIndex(this.grdSubDetail, 0);
            // InvoiceGrid is restacked after grdSubDetail, so it ends in front of the grid it
            // overlaps. If both are visible, InvoiceGrid covers grdSubDetail.
            this.Controls.SetChildIndex(this.InvoiceGrid, 0);
            // lblPhan_Loai and the inherited fields that follow are not created in this method but
            // are restacked with the rest. They must already be children of this form when this
            // runs.
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblDepartment, 0);
            this.Controls.SetChildIndex(this.descriptionSearch, 0);
            this.Controls.SetChildIndex(this.lblCategory, 0);
            this.Controls.SetChildIndex(this.itemGroupSearch, 0);
            this.Controls.SetChildIndex(this.lblContract, 0);
            this.Controls.SetChildIndex(this.lblInputType, 0);
            this.Controls.SetChildIndex(this.searchReference1, 0);
            this.Controls.SetChildIndex(this.AccountSearch, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblDescriptionEn, 0);
            this.Controls.SetChildIndex(this.itemUnit, 0);
            this.Controls.SetChildIndex(this.itemGroupName, 0);
            this.Controls.SetChildIndex(this.itemName, 0);
            this.Controls.SetChildIndex(this.partnerAddress, 0);
            this.Controls.SetChildIndex(this.remarks, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.lblNote3, 0);
            this.Controls.SetChildIndex(this.lblNote2, 0);
            this.Controls.SetChildIndex(this.customerSearch, 0);
            this.Controls.SetChildIndex(this.lblNote1, 0);
            this.Controls.SetChildIndex(this.customerNameDefault, 0);
            this.Controls.SetChildIndex(this.customerName, 0);
            this.Controls.SetChildIndex(this.customerContact, 0);
            this.Controls.SetChildIndex(this.numExchangeRate, 0);
            this.Controls.SetChildIndex(this.currencyOption, 0);
            this.Controls.SetChildIndex(this.lblDueDate, 0);
            this.Controls.SetChildIndex(this.txtHan_Tt, 0);
            this.Controls.SetChildIndex(this.lblDocumentDate, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct0, 0);
            this.Controls.SetChildIndex(this.lblAccount, 0);
            this.Controls.SetChildIndex(this.amountInput, 0);
            this.Controls.SetChildIndex(this.lblPrice, 0);
            this.Controls.SetChildIndex(this.numPrice, 0);
            this.Controls.SetChildIndex(this.lblCostPrice, 0);
            this.Controls.SetChildIndex(this.lblDiscount, 0);
            this.Controls.SetChildIndex(this.netAmount, 0);
            this.Controls.SetChildIndex(this.numDiscount, 0);
            this.Controls.SetChildIndex(this.lblTaxBase, 0);
            this.Controls.SetChildIndex(this.lblSubtotal, 0);
            this.Controls.SetChildIndex(this.grossAmount, 0);
            this.Controls.SetChildIndex(this.discountNumeric, 0);
            this.Controls.SetChildIndex(this.lblDiscount2, 0);
            this.Controls.SetChildIndex(this.ForeignAmountInput, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.numQuantity, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.numVatRate, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct0, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri0, 0);
            this.Controls.SetChildIndex(this.lblDocumentNo, 0);
            this.Controls.SetChildIndex(this.lblDetail, 0);
            this.Controls.SetChildIndex(this.lblSerial, 0);
            this.Controls.SetChildIndex(this.optInvoiceType, 0);
            this.Controls.SetChildIndex(this.discountTypeOption, 0);
            // btnImportTax is restacked last and so ends frontmost, drawn over anything that
            // overlaps its bounds.
            this.Controls.SetChildIndex(this.btnImportTax, 0);
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).EndInit();
            // The grids' EndInit calls, just above, apply their batched initialization.
            // ResumeLayout(false) then turns layout back on without running it, and PerformLayout
            // runs one pass that applies every Location, Size and Anchor set above.
            this.ResumeLayout(false);
            // This single forced layout pass is the first time anchoring is applied. Before it,
            // controls sit exactly at the coordinates set in this method.
            this.PerformLayout();
        }
    }
}
