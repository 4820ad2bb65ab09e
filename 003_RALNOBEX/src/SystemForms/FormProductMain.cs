/*
 * Runs a product-report launcher window. It holds a date range, a computation-method option group,
 * a product search field, and buttons that each open a separate lister or costing window. The
 * constructor loads the dates and method from shared EZInstance settings and restores the product
 * from a NorvaVel buffer; Dispose writes them back, so the choices carry over to the next opening.
 * Each of the ten button handlers runs the same four date checks in the same order, then builds
 * its target form from the current field values and shows it modelessly. Pressing Escape closes
 * the window.
 */
using System;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using System.ComponentModel;
using RALNOBEX.Lists;
using RALNOBEX.Invoices;
using RALNOBEX.Opening;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Derives from FormControl, which supplies TextValidateLastControl and the TextStringID
    /// property that every control here sets alongside its Text.
    /// </summary>
    public class FormProductMain : FormControl
    {
        #region Members

        /// <summary>
        /// Owns the tooltip, because the ToolTip is constructed with this container; Dispose
        /// releases it through this field.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GBoxControl groupEndDate;
        private GBoxControl groupStartDate;
        /// <summary>
        /// The end of the reporting range; only its Value is read, and it is DBNull when the field
        /// is empty, which every handler tests before casting.
        /// </summary>
        private TextDate textEndDate;
        /// <summary>
        /// The start of the reporting range; besides the order check against the end date, it is
        /// the only date compared with the enterprise opening and ending dates.
        /// </summary>
        private TextDate textStartDate;
        private BtnControl buttonOpeningZ3;
        private BtnControl buttonOpeningZ1;
        private BtnControl buttonSoldDetails;
        private BtnControl buttonOpeningZ3E;
        /// <summary>
        /// Built as an option box around the two radios; the handlers and Dispose read its Value,
        /// never the radios' Checked state.
        /// </summary>
        private GBoxControl groupCompMethod;
        private RdioControl radioMethodB;
        private RdioControl radioMethodA;
        private BtnControl buttonListCHSP;
        private BtnControl buttonListTTSP;
        private BtnControl buttonListHSSP;
        private BtnControl buttonListTLSP;
        private BtnControl buttonListDMSP;
        private BtnControl buttonCosting;
        private GBoxControl groupProduct;
        /// <summary>
        /// Product search field whose Value goes to seven of the launched forms, and whose Text is
        /// saved to the buffer on disposal.
        /// </summary>
        private TextSearch textProduct;
        /// <summary>
        /// Shows the product field's display data; the constructor sets it and
        /// textProduct_Validated refreshes it.
        /// </summary>
        private LabelControl labelProductName;
        private ToolTip toolTip;

        #endregion

        #region Methods

        /// <summary>
        /// InitializeComponent must run first because it creates every control. The assignments
        /// after it override the initial values that it loads from the resource manager.
        /// </summary>
        public FormProductMain()
        {
            this.InitializeComponent();

            // Seeds the range from the shared working dates, so an earlier instance's dates
            // reappear here.
            this.textStartDate.Value = EZInstance.StartWorkingDate;
            this.textEndDate.Value = EZInstance.EndWorkingDate;

            // The method choice is shared the same way, so it replaces the radioMethodA default
            // set in InitializeComponent.
            this.groupCompMethod.Value = EZInstance.UnCompMethod;

            // ערך בופר
            // el valeur Buffer
            this.textProduct.Value = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(105));
            // The label is filled once here because assigning Value in code does not raise
            // Validated, the event that refreshes it later.
            this.labelProductName.Text = this.textProduct.GetFieldData(StringDecryptor.Get(106)).ToString();
        }

        /// <summary>
        /// Saves the form's state into the shared settings and buffer first, while the controls
        /// still hold their values, and only then frees the components and calls the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The start and end dates are stored only when the field holds a date; an empty field
            // keeps the previously shared date.
            if (this.textStartDate.Value is DateTime)
                EZInstance.StartWorkingDate = (DateTime)this.textStartDate.Value;
            if (this.textEndDate.Value is DateTime)
                EZInstance.EndWorkingDate = (DateTime)this.textEndDate.Value;

            // Unlike the dates, the method is written back unconditionally. The product's Text,
            // not its Value, is stored under the same buffer key the constructor reads from.
            EZInstance.UnCompMethod = this.groupCompMethod.Value;

            // ערך בופר
            // el valeur Buffer
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(105), this.textProduct.Text);

            // Frees the container and with it the tooltip; base.Dispose then handles the rest of
            // the form.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control with layout suspended, then wires each button's Click
        /// and the product field's Validated event. Tab order runs start date 0, end date 1, method
        /// 2, product 3, then buttons 4 to 13. The SetChildIndex calls each move a control to the
        /// front in turn, so the last one, buttonOpeningZ3E, ends at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProductMain));

            this.groupEndDate = new GBoxControl();
            this.textEndDate = new TextDate();
            this.groupStartDate = new GBoxControl();
            this.textStartDate = new TextDate();
            this.buttonOpeningZ3 = new BtnControl();
            this.buttonOpeningZ1 = new BtnControl();
            this.buttonSoldDetails = new BtnControl();
            this.buttonOpeningZ3E = new BtnControl();
            this.groupCompMethod = new GBoxControl();
            this.radioMethodB = new RdioControl();
            this.radioMethodA = new RdioControl();
            this.buttonListCHSP = new BtnControl();
            this.buttonListTTSP = new BtnControl();
            this.buttonListHSSP = new BtnControl();
            this.buttonListTLSP = new BtnControl();
            this.buttonListDMSP = new BtnControl();
            this.buttonCosting = new BtnControl();
            this.groupProduct = new GBoxControl();
            this.labelProductName = new LabelControl();
            this.textProduct = new TextSearch();
            this.toolTip = new ToolTip(this.components);
            this.groupEndDate.SuspendLayout();
            this.groupStartDate.SuspendLayout();
            this.groupCompMethod.SuspendLayout();
            this.groupProduct.SuspendLayout();
            this.SuspendLayout();

            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);

            // 
            // groupEndDate
            // 
            this.groupEndDate.Controls.Add(this.textEndDate);
            this.groupEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.groupEndDate.Location = new System.Drawing.Point(40, 85);
            this.groupEndDate.Name = StringDecryptor.Get(109);
            this.groupEndDate.Size = new System.Drawing.Size(168, 54);
            this.groupEndDate.TabIndex = 1;
            this.groupEndDate.TabStop = false;
            this.groupEndDate.Text = StringDecryptor.Get(110);
            this.groupEndDate.TextStringID = 272;
            // 
            // textEndDate
            // 
            this.textEndDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textEndDate.Location = new System.Drawing.Point(38, 20);
            this.textEndDate.Mask = StringDecryptor.Get(108);
            this.textEndDate.Name = StringDecryptor.Get(112);
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new System.Drawing.Size(92, 20);
            this.textEndDate.TabIndex = 0;
            this.textEndDate.Value = resources.GetObject(StringDecryptor.Get(111));
            // 
            // groupStartDate
            // 
            this.groupStartDate.Controls.Add(this.textStartDate);
            this.groupStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.groupStartDate.Location = new System.Drawing.Point(40, 25);
            this.groupStartDate.Name = StringDecryptor.Get(113);
            this.groupStartDate.Size = new System.Drawing.Size(168, 54);
            this.groupStartDate.TabIndex = 0;
            this.groupStartDate.TabStop = false;
            this.groupStartDate.Text = StringDecryptor.Get(114);
            this.groupStartDate.TextStringID = 273;
            // 
            // textStartDate
            // 
            this.textStartDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.textStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textStartDate.Location = new System.Drawing.Point(38, 20);
            this.textStartDate.Mask = StringDecryptor.Get(108);
            this.textStartDate.Name = StringDecryptor.Get(115);
            this.textStartDate.OldValue = null;
            this.textStartDate.Size = new System.Drawing.Size(92, 20);
            this.textStartDate.TabIndex = 0;
            this.textStartDate.Value = resources.GetObject(StringDecryptor.Get(116));
            // 
            // buttonOpeningZ3
            // 
            this.buttonOpeningZ3.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.buttonOpeningZ3.Location = new System.Drawing.Point(40, 190);
            this.buttonOpeningZ3.Name = StringDecryptor.Get(117);
            this.buttonOpeningZ3.Size = new System.Drawing.Size(190, 114);
            this.buttonOpeningZ3.TabIndex = 4;
            this.buttonOpeningZ3.Text = StringDecryptor.Get(118);
            this.buttonOpeningZ3.TextDoubleRows = true;
            this.buttonOpeningZ3.TextStringID = 699;
            this.toolTip.SetToolTip(this.buttonOpeningZ3, StringDecryptor.Get(119));
            this.buttonOpeningZ3.UseVisualStyleBackColor = true;
            this.buttonOpeningZ3.Click += new System.EventHandler(this.buttonOpeningZ3_Click);
            // 
            // buttonOpeningZ1
            // 
            this.buttonOpeningZ1.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.buttonOpeningZ1.Location = new System.Drawing.Point(40, 376);
            this.buttonOpeningZ1.Name = StringDecryptor.Get(120);
            this.buttonOpeningZ1.Size = new System.Drawing.Size(190, 114);
            this.buttonOpeningZ1.TabIndex = 5;
            this.buttonOpeningZ1.Text = StringDecryptor.Get(121);
            this.buttonOpeningZ1.TextDoubleRows = true;
            this.buttonOpeningZ1.TextStringID = 700;
            this.toolTip.SetToolTip(this.buttonOpeningZ1, StringDecryptor.Get(122));
            this.buttonOpeningZ1.UseVisualStyleBackColor = true;
            this.buttonOpeningZ1.Click += new System.EventHandler(this.buttonOpeningZ1_Click);
            // 
            // buttonSoldDetails
            // 
            this.buttonSoldDetails.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.buttonSoldDetails.Location = new System.Drawing.Point(564, 190);
            this.buttonSoldDetails.Name = StringDecryptor.Get(123);
            this.buttonSoldDetails.Size = new System.Drawing.Size(190, 114);
            this.buttonSoldDetails.TabIndex = 6;
            this.buttonSoldDetails.Text = StringDecryptor.Get(124);
            this.buttonSoldDetails.TextDoubleRows = true;
            this.buttonSoldDetails.TextStringID = 707;
            this.toolTip.SetToolTip(this.buttonSoldDetails, StringDecryptor.Get(125));
            this.buttonSoldDetails.UseVisualStyleBackColor = true;
            this.buttonSoldDetails.Click += new System.EventHandler(this.buttonSoldDetails_Click);
            // 
            // buttonOpeningZ3E
            // 
            this.buttonOpeningZ3E.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.buttonOpeningZ3E.Location = new System.Drawing.Point(564, 376);
            this.buttonOpeningZ3E.Name = StringDecryptor.Get(126);
            this.buttonOpeningZ3E.Size = new System.Drawing.Size(190, 114);
            this.buttonOpeningZ3E.TabIndex = 7;
            this.buttonOpeningZ3E.Text = StringDecryptor.Get(127);
            this.buttonOpeningZ3E.TextDoubleRows = true;
            this.buttonOpeningZ3E.TextStringID = 708;
            this.toolTip.SetToolTip(this.buttonOpeningZ3E, StringDecryptor.Get(128));
            this.buttonOpeningZ3E.UseVisualStyleBackColor = true;
            this.buttonOpeningZ3E.Click += new System.EventHandler(this.buttonOpeningZ3E_Click);
            // 
            // groupCompMethod
            // 
            this.groupCompMethod.Controls.Add(this.radioMethodB);
            this.groupCompMethod.Controls.Add(this.radioMethodA);
            this.groupCompMethod.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.groupCompMethod.Location = new System.Drawing.Point(214, 25);
            this.groupCompMethod.Name = StringDecryptor.Get(129);
            this.groupCompMethod.OptionBox = true;
            this.groupCompMethod.Size = new System.Drawing.Size(366, 114);
            this.groupCompMethod.TabIndex = 2;
            this.groupCompMethod.TabStop = false;
            this.groupCompMethod.Text = StringDecryptor.Get(130);
            this.groupCompMethod.TextStringID = 695;
            // 
            // radioMethodB
            // 
            this.radioMethodB.AutoSize = true;
            this.radioMethodB.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.radioMethodB.Location = new System.Drawing.Point(45, 63);
            this.radioMethodB.Name = StringDecryptor.Get(131);
            this.radioMethodB.Size = new System.Drawing.Size(225, 18);
            this.radioMethodB.TabIndex = 1;
            this.radioMethodB.Text = StringDecryptor.Get(132);
            this.radioMethodB.TextStringID = 697;
            this.radioMethodB.UseVisualStyleBackColor = true;
            // 
            // radioMethodA
            // 
            this.radioMethodA.AutoSize = true;
            this.radioMethodA.Checked = true;
            this.radioMethodA.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.radioMethodA.Location = new System.Drawing.Point(45, 39);
            this.radioMethodA.Name = StringDecryptor.Get(133);
            this.radioMethodA.Size = new System.Drawing.Size(167, 18);
            this.radioMethodA.TabIndex = 0;
            this.radioMethodA.TabStop = true;
            this.radioMethodA.Text = StringDecryptor.Get(134);
            this.radioMethodA.TextStringID = 696;
            this.radioMethodA.UseVisualStyleBackColor = true;
            // 
            // buttonListCHSP
            // 
            this.buttonListCHSP.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.buttonListCHSP.Location = new System.Drawing.Point(302, 190);
            this.buttonListCHSP.Name = StringDecryptor.Get(135);
            this.buttonListCHSP.Size = new System.Drawing.Size(190, 45);
            this.buttonListCHSP.TabIndex = 8;
            this.buttonListCHSP.Text = StringDecryptor.Get(136);
            this.buttonListCHSP.TextDoubleRows = true;
            this.buttonListCHSP.TextStringID = 701;
            this.toolTip.SetToolTip(this.buttonListCHSP, StringDecryptor.Get(137));
            this.buttonListCHSP.UseVisualStyleBackColor = true;
            this.buttonListCHSP.Click += new System.EventHandler(this.buttonListCHSP_Click);
            // 
            // buttonListTTSP
            // 
            this.buttonListTTSP.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.buttonListTTSP.Location = new System.Drawing.Point(302, 241);
            this.buttonListTTSP.Name = StringDecryptor.Get(138);
            this.buttonListTTSP.Size = new System.Drawing.Size(190, 45);
            this.buttonListTTSP.TabIndex = 9;
            this.buttonListTTSP.Text = StringDecryptor.Get(139);
            this.buttonListTTSP.TextDoubleRows = true;
            this.buttonListTTSP.TextStringID = 702;
            this.toolTip.SetToolTip(this.buttonListTTSP, StringDecryptor.Get(140));
            this.buttonListTTSP.UseVisualStyleBackColor = true;
            this.buttonListTTSP.Click += new System.EventHandler(this.buttonListTTSP_Click);
            // 
            // buttonListHSSP
            // 
            this.buttonListHSSP.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.buttonListHSSP.Location = new System.Drawing.Point(302, 292);
            this.buttonListHSSP.Name = StringDecryptor.Get(141);
            this.buttonListHSSP.Size = new System.Drawing.Size(190, 45);
            this.buttonListHSSP.TabIndex = 10;
            this.buttonListHSSP.Text = StringDecryptor.Get(142);
            this.buttonListHSSP.TextDoubleRows = true;
            this.buttonListHSSP.TextStringID = 703;
            this.toolTip.SetToolTip(this.buttonListHSSP, StringDecryptor.Get(143));
            this.buttonListHSSP.UseVisualStyleBackColor = true;
            this.buttonListHSSP.Click += new System.EventHandler(this.buttonListHSSP_Click);
            // 
            // buttonListTLSP
            // 
            this.buttonListTLSP.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.buttonListTLSP.Location = new System.Drawing.Point(302, 343);
            this.buttonListTLSP.Name = StringDecryptor.Get(144);
            this.buttonListTLSP.Size = new System.Drawing.Size(190, 45);
            this.buttonListTLSP.TabIndex = 11;
            this.buttonListTLSP.Text = StringDecryptor.Get(145);
            this.buttonListTLSP.TextDoubleRows = true;
            this.buttonListTLSP.TextStringID = 704;
            this.toolTip.SetToolTip(this.buttonListTLSP, StringDecryptor.Get(146));
            this.buttonListTLSP.UseVisualStyleBackColor = true;
            this.buttonListTLSP.Click += new System.EventHandler(this.buttonListTLSP_Click);
            // 
            // buttonListDMSP
            // 
            this.buttonListDMSP.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.buttonListDMSP.Location = new System.Drawing.Point(302, 394);
            this.buttonListDMSP.Name = StringDecryptor.Get(147);
            this.buttonListDMSP.Size = new System.Drawing.Size(190, 45);
            this.buttonListDMSP.TabIndex = 12;
            this.buttonListDMSP.Text = StringDecryptor.Get(148);
            this.buttonListDMSP.TextDoubleRows = true;
            this.buttonListDMSP.TextStringID = 705;
            this.toolTip.SetToolTip(this.buttonListDMSP, StringDecryptor.Get(149));
            this.buttonListDMSP.UseVisualStyleBackColor = true;
            this.buttonListDMSP.Click += new System.EventHandler(this.buttonListDMSP_Click);
            // 
            // buttonCosting
            // 
            this.buttonCosting.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.buttonCosting.Location = new System.Drawing.Point(302, 445);
            this.buttonCosting.Name = StringDecryptor.Get(150);
            this.buttonCosting.Size = new System.Drawing.Size(190, 45);
            this.buttonCosting.TabIndex = 13;
            this.buttonCosting.Text = StringDecryptor.Get(151);
            this.buttonCosting.TextDoubleRows = true;
            this.buttonCosting.TextStringID = 706;
            this.toolTip.SetToolTip(this.buttonCosting, StringDecryptor.Get(152));
            this.buttonCosting.UseVisualStyleBackColor = true;
            this.buttonCosting.Click += new System.EventHandler(this.buttonCosting_Click);
            // 
            // groupProduct
            // 
            this.groupProduct.Controls.Add(this.labelProductName);
            this.groupProduct.Controls.Add(this.textProduct);
            this.groupProduct.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.groupProduct.Location = new System.Drawing.Point(586, 25);
            this.groupProduct.Name = StringDecryptor.Get(153);
            this.groupProduct.Size = new System.Drawing.Size(168, 114);
            this.groupProduct.TabIndex = 3;
            this.groupProduct.TabStop = false;
            this.groupProduct.Text = StringDecryptor.Get(154);
            this.groupProduct.TextStringID = 698;
            // 
            // labelProductName
            // 
            this.labelProductName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelProductName.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.labelProductName.ForeColor = System.Drawing.Color.Blue;
            this.labelProductName.Location = new System.Drawing.Point(8, 74);
            this.labelProductName.Name = StringDecryptor.Get(155);
            this.labelProductName.Size = new System.Drawing.Size(152, 32);
            this.labelProductName.TabIndex = 1;
            // 
            // textProduct
            // 
            this.textProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textProduct.CheckTextSearched = false;
            this.textProduct.FieldDisplay = StringDecryptor.Get(106);
            this.textProduct.FieldName = string.Empty;
            this.textProduct.FirstFilter = StringDecryptor.Get(156);
            this.textProduct.Font = new System.Drawing.Font(StringDecryptor.Get(107), 8.25F);
            this.textProduct.Location = new System.Drawing.Point(34, 46);
            this.textProduct.Name = StringDecryptor.Get(157);
            this.textProduct.OldValue = null;
            this.textProduct.Size = new System.Drawing.Size(100, 20);
            this.textProduct.TabIndex = 0;
            this.textProduct.TableName = StringDecryptor.Get(158);
            this.textProduct.UserTextLength = EZInstance.TextControlLength.None;
            this.textProduct.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textProduct.Value = resources.GetObject(StringDecryptor.Get(159));
            this.textProduct.Validated += new System.EventHandler(this.textProduct_Validated);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            // 
            // FormProductMain
            // 
            this.ClientSize = new System.Drawing.Size(796, 538);
            this.Controls.Add(this.buttonOpeningZ3E);
            this.Controls.Add(this.buttonSoldDetails);
            this.Controls.Add(this.buttonOpeningZ1);
            this.Controls.Add(this.buttonCosting);
            this.Controls.Add(this.buttonListDMSP);
            this.Controls.Add(this.buttonListTLSP);
            this.Controls.Add(this.buttonListHSSP);
            this.Controls.Add(this.buttonListTTSP);
            this.Controls.Add(this.buttonListCHSP);
            this.Controls.Add(this.buttonOpeningZ3);
            this.Controls.Add(this.groupStartDate);
            this.Controls.Add(this.groupProduct);
            this.Controls.Add(this.groupCompMethod);
            this.Controls.Add(this.groupEndDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(802, 566);
            this.Name = StringDecryptor.Get(160);
            this.Text = StringDecryptor.Get(161);
            this.TextStringID = 694;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.groupEndDate, 0);
            this.Controls.SetChildIndex(this.groupCompMethod, 0);
            this.Controls.SetChildIndex(this.groupProduct, 0);
            this.Controls.SetChildIndex(this.groupStartDate, 0);
            this.Controls.SetChildIndex(this.buttonOpeningZ3, 0);
            this.Controls.SetChildIndex(this.buttonListCHSP, 0);
            this.Controls.SetChildIndex(this.buttonListTTSP, 0);
            this.Controls.SetChildIndex(this.buttonListHSSP, 0);
            this.Controls.SetChildIndex(this.buttonListTLSP, 0);
            this.Controls.SetChildIndex(this.buttonListDMSP, 0);
            this.Controls.SetChildIndex(this.buttonCosting, 0);
            this.Controls.SetChildIndex(this.buttonOpeningZ1, 0);
            this.Controls.SetChildIndex(this.buttonSoldDetails, 0);
            this.Controls.SetChildIndex(this.buttonOpeningZ3E, 0);
            this.groupEndDate.ResumeLayout(false);
            this.groupEndDate.PerformLayout();
            this.groupStartDate.ResumeLayout(false);
            this.groupStartDate.PerformLayout();
            this.groupCompMethod.ResumeLayout(false);
            this.groupCompMethod.PerformLayout();
            this.groupProduct.ResumeLayout(false);
            this.groupProduct.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Intercepts Escape before child controls see it and closes the form; returning true stops
        /// further handling. Every other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form even while the focus sits in a text field.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Event Handlers

        /// <summary>
        /// Validates the range and opens the first lister, passing false and a label string but
        /// neither product nor method.
        /// </summary>
        private void buttonOpeningZ3_Click(object sender, EventArgs e)
        {
            // An empty date field yields DBNull, so this test must come first; the casts below
            // assume both values are dates. Each handler uses its own message number here.
            if (this.textStartDate.Value == System.DBNull.Value || this.textEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(212), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Equal dates pass, so a one-day range is allowed; only a start after the end is
            // refused.
            if ((DateTime)this.textStartDate.Value > (DateTime)this.textEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // لا يجوز ان يكون تاريخ بداية التعامل اقل من تاريخ فتح الملف
            if ((DateTime)this.textStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            // The start must fall strictly after EndingDateOfEnterprise. With an ending date of
            // day D, a start of D is refused and the message offers D plus one day as the earliest
            // valid start.
            if ((DateTime)this.textStartDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // The raw field Values are passed, not DateTime copies. The form is shown without
            // waiting and no reference is kept, so several lister windows can be open at once.
            FormCDZ30Lister vTCDZ3Lister = new FormCDZ30Lister(false, this.textStartDate.Value, this.textEndDate.Value, StringDecryptor.Get(164));

            vTCDZ3Lister.Show();
        }

        /// <summary>
        /// Same four checks as buttonOpeningZ3_Click; it shares message 213 with
        /// buttonOpeningZ3E_Click and passes two true flags plus a label string.
        /// </summary>
        private void buttonOpeningZ1_Click(object sender, EventArgs e)
        {
            if (this.textStartDate.Value == System.DBNull.Value || this.textEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(213), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Order check with the shared message 210, identical in all ten handlers.
            if ((DateTime)this.textStartDate.Value > (DateTime)this.textEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // لا يجوز ان يكون تاريخ بداية التعامل اقل من تاريخ فتح الملف
            if ((DateTime)this.textStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            // Same rule as in the other handlers: a start on or before the enterprise ending date
            // is refused, and the message names the following day.
            if ((DateTime)this.textStartDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Passes the same label string as buttonListTTSP_Click; the product and the method are
            // not passed.
            FormCDZ1Lister vTCDZ1Lister = new FormCDZ1Lister(true, true, this.textStartDate.Value, this.textEndDate.Value, StringDecryptor.Get(165));

            vTCDZ1Lister.Show();
        }

        /// <summary>
        /// Runs the common date checks and opens the sold-details lister. This handler and
        /// buttonCosting_Click are the only ones that pass the computation method.
        /// </summary>
        private void buttonSoldDetails_Click(object sender, EventArgs e)
        {
            if (this.textStartDate.Value == System.DBNull.Value || this.textEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(214), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if ((DateTime)this.textStartDate.Value > (DateTime)this.textEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // لا يجوز ان يكون تاريخ بداية التعامل اقل من تاريخ فتح الملف
            if ((DateTime)this.textStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            if ((DateTime)this.textStartDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // The method is sent as the group's Value, so whichever radio is checked when the
            // button is clicked is used.
            FormCDSLDDLister vTCDSLLister = new FormCDSLDDLister(true, true, this.textStartDate.Value, this.textEndDate.Value, this.groupCompMethod.Value);

            vTCDSLLister.Show();
        }

        /// <summary>
        /// Runs after the search field validates, so the label follows whatever product the user
        /// settled on; while typing it still shows the previous product.
        /// </summary>
        private void textProduct_Validated(object sender, EventArgs e)
        {
            this.labelProductName.Text = this.textProduct.GetFieldData(StringDecryptor.Get(106)).ToString();
        }

        /// <summary>
        /// Same checks and message numbers as buttonOpeningZ1_Click. It passes the product Value
        /// but neither flags nor method.
        /// </summary>
        private void buttonOpeningZ3E_Click(object sender, EventArgs e)
        {
            if (this.textStartDate.Value == System.DBNull.Value || this.textEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(213), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if ((DateTime)this.textStartDate.Value > (DateTime)this.textEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // لا يجوز ان يكون تاريخ بداية التعامل اقل من تاريخ فتح الملف
            if ((DateTime)this.textStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            if ((DateTime)this.textStartDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // textProduct.Value is passed as it stands, with no check that a product was chosen.
            FormCDZ3ELister vTCDZ3ELister = new FormCDZ3ELister(this.textStartDate.Value, this.textEndDate.Value, this.textProduct.Value);

            vTCDZ3ELister.Show();
        }

        /// <summary>
        /// The first of five list buttons that share empty-field message 215. Each passes the range
        /// and the product; this one passes no label string.
        /// </summary>
        private void buttonListCHSP_Click(object sender, EventArgs e)
        {
            if (this.textStartDate.Value == System.DBNull.Value || this.textEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(215), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if ((DateTime)this.textStartDate.Value > (DateTime)this.textEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // لا يجوز ان يكون تاريخ بداية التعامل اقل من تاريخ فتح الملف
            if ((DateTime)this.textStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            if ((DateTime)this.textStartDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // The lister receives the start, the end and the product, in that order.
            FormDmPBCHSPLister vTDmPBCHSPLister = new FormDmPBCHSPLister(this.textStartDate.Value, this.textEndDate.Value, this.textProduct.Value);

            vTDmPBCHSPLister.Show();
        }

        /// <summary>
        /// Same checks as the other list buttons; it also passes the label string used by
        /// buttonOpeningZ1_Click.
        /// </summary>
        private void buttonListTTSP_Click(object sender, EventArgs e)
        {
            if (this.textStartDate.Value == System.DBNull.Value || this.textEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(215), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if ((DateTime)this.textStartDate.Value > (DateTime)this.textEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // لا يجوز ان يكون تاريخ بداية التعامل اقل من تاريخ فتح الملف
            if ((DateTime)this.textStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            if ((DateTime)this.textStartDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            FormDmPBTTSPLister vTDmPBTTSPLister = new FormDmPBTTSPLister(this.textStartDate.Value, this.textEndDate.Value, this.textProduct.Value, StringDecryptor.Get(165));

            vTDmPBTTSPLister.Show();
        }

        /// <summary>
        /// Same checks as the other list buttons; its label string is not used by any other
        /// handler.
        /// </summary>
        private void buttonListHSSP_Click(object sender, EventArgs e)
        {
            if (this.textStartDate.Value == System.DBNull.Value || this.textEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(215), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if ((DateTime)this.textStartDate.Value > (DateTime)this.textEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // لا يجوز ان يكون تاريخ بداية التعامل اقل من تاريخ فتح الملف
            if ((DateTime)this.textStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            if ((DateTime)this.textStartDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            FormDmPBHSSPLister vTDmPBHSSPLister = new FormDmPBHSSPLister(this.textStartDate.Value, this.textEndDate.Value, this.textProduct.Value, StringDecryptor.Get(166));

            vTDmPBHSSPLister.Show();
        }

        /// <summary>
        /// Its label string is the one buttonOpeningZ3_Click also passes.
        /// </summary>
        private void buttonListTLSP_Click(object sender, EventArgs e)
        {
            if (this.textStartDate.Value == System.DBNull.Value || this.textEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(215), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if ((DateTime)this.textStartDate.Value > (DateTime)this.textEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // لا يجوز ان يكون تاريخ بداية التعامل اقل من تاريخ فتح الملف
            if ((DateTime)this.textStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // The enterprise ending-date check, with the next day shown as the earliest allowed
            // start.
            if ((DateTime)this.textStartDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            FormDmPBTLSPLister vTDmPBTLSPLister = new FormDmPBTLSPLister(this.textStartDate.Value, this.textEndDate.Value, this.textProduct.Value, StringDecryptor.Get(164));

            vTDmPBTLSPLister.Show();
        }

        /// <summary>
        /// The last of the five list buttons with message 215; it passes its own label string.
        /// </summary>
        private void buttonListDMSP_Click(object sender, EventArgs e)
        {
            if (this.textStartDate.Value == System.DBNull.Value || this.textEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(215), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if ((DateTime)this.textStartDate.Value > (DateTime)this.textEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // لا يجوز ان يكون تاريخ بداية التعامل اقل من تاريخ فتح الملف
            if ((DateTime)this.textStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            if ((DateTime)this.textStartDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // The product Value goes through unchanged, as in the other list handlers.
            FormDmPBDMSPLister vTDmPBDMSPLister = new FormDmPBDMSPLister(this.textStartDate.Value, this.textEndDate.Value, this.textProduct.Value, StringDecryptor.Get(167));

            vTDmPBDMSPLister.Show();
        }

        /// <summary>
        /// Uses empty-field message 216 and passes all four inputs (start, end, product and method)
        /// to the costing form.
        /// </summary>
        private void buttonCosting_Click(object sender, EventArgs e)
        {
            if (this.textStartDate.Value == System.DBNull.Value || this.textEndDate.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(216), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if ((DateTime)this.textStartDate.Value > (DateTime)this.textEndDate.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // لا يجوز ان يكون تاريخ بداية التعامل اقل من تاريخ فتح الملف
            if ((DateTime)this.textStartDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            if ((DateTime)this.textStartDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + StringDecryptor.Get(162) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + StringDecryptor.Get(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // The method comes from the option group's Value, as in buttonSoldDetails_Click.
            FormProductCosting vCalcuInvoice = new FormProductCosting(this.textStartDate.Value, this.textEndDate.Value, this.textProduct.Value, this.groupCompMethod.Value);

            vCalcuInvoice.Show();
        }

        #endregion

        #endregion
    }
}
