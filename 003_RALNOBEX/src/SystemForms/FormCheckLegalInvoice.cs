/*
 * Lets the user paste the printed characters of a legal invoice, checks them through
 * PublicClass.CheckSecurityPrintedChars and shows the extracted values in read-only fields. All
 * logic runs from the check button. Empty input stops with an error message. Otherwise eight
 * locals with default values go to the check by ref. On success they are copied into the result
 * controls, and the item description is looked up through the item code control. On failure every
 * result field is cleared to DBNull. Input and button sit in an upper group box, results in a
 * lower one.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
	public class FormCheckLegalInvoice : FormControl
	{
		private System.ComponentModel.IContainer components;

		private GBoxControl gBoxControl1;

		/// <summary>
		/// Multiline input box; its Text is what btnCheck_Click validates and passes to the check.
		/// </summary>
		private TextControl txtPrintedChars;

		private GBoxControl gBoxControl2;

		private TextNumeric txtTotalAmount;

		private TextNumeric txtTaxTotal;

		private TextNumeric txtQuantity;

		private TextControl txtItemDescription;

		/// <summary>
		/// Shows the extracted item code and supplies the item description through GetFieldData.
		/// </summary>
		private TextSearch txtItemCode;

		private LabelControl labelControl15;

		private LabelControl labelControl2;

		private LabelControl labelControl7;

		private TextControl txtSubCode;

		private LabelControl labelControl8;

		private LabelControl labelControl9;

		private TextControl txtInvID;

		private LabelControl labelControl5;

		private TextControl txtISOCode;

		private LabelControl labelControl6;

		private TextDate txtInvDate;

		private LabelControl labelControl4;

		private BtnControl btnCheck;

		public FormCheckLegalInvoice()
		{
			InitializeComponent1();
		}

		/// <summary>
		/// Wired to btnCheck.Click in InitializeComponent1; apart from Escape handling this is the
		/// form's only logic.
		/// </summary>
		private void btnCheck_Click(object sender, EventArgs e)
		{
			// Only null or empty text is rejected here; whitespace-only input still goes on to the
			// check. On this early return the result fields keep whatever an earlier check left in
			// them.
			if (string.IsNullOrEmpty(txtPrintedChars.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(1658), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Defaults for the ref arguments: the item code starts empty, quantity and total
			// amount at zero, and the rest at DBNull. Any value the check leaves unassigned shows
			// as that default.
			string ItemCode = string.Empty;
			object InvDate = DBNull.Value;
			object ISOCode = DBNull.Value;
			object SubCode = DBNull.Value;
			object InvID = DBNull.Value;
			decimal Quantity = 0m;
			object TaxTotal = DBNull.Value;
			decimal TotalAmount = 0m;
			// The bool result alone chooses the branch; the values returned through the ref
			// arguments are displayed only when it is true.
			if (PublicClass.CheckSecurityPrintedChars(txtPrintedChars.Text, ref ItemCode, ref InvDate, ref ISOCode, ref SubCode, ref InvID, ref Quantity, ref TaxTotal, ref TotalAmount))
			{
				MessageBox.Show(EZInstance.GetTextString(1659), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Set before the description line, so GetFieldData("ItemDescription") is asked
				// while the control already holds the extracted code.
				txtItemCode.Value = ItemCode;
				txtItemDescription.Value = txtItemCode.GetFieldData("ItemDescription");
				txtInvDate.Value = InvDate;
				txtISOCode.Value = ISOCode;
				txtInvID.Value = InvID;
				// Quantity and TotalAmount are decimals boxed into Value, so they always show a
				// number, zero by default. TaxTotal stays DBNull unless the check assigns it.
				txtQuantity.Value = Quantity;
				txtTaxTotal.Value = TaxTotal;
				txtSubCode.Value = SubCode;
				txtTotalAmount.Value = TotalAmount;
			}
			else
			{
				// Clears all nine result controls, the same nine the success branch fills. This
				// way no values from an earlier successful check remain beside the failure
				// message.
				MessageBox.Show(EZInstance.GetTextString(1660), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtItemCode.Value = DBNull.Value;
				txtItemDescription.Value = DBNull.Value;
				txtInvDate.Value = DBNull.Value;
				txtISOCode.Value = DBNull.Value;
				txtInvID.Value = DBNull.Value;
				txtQuantity.Value = DBNull.Value;
				txtTaxTotal.Value = DBNull.Value;
				txtSubCode.Value = DBNull.Value;
				txtTotalAmount.Value = DBNull.Value;
			}
		}

		/// <summary>
		/// Escape closes the form, and the key is still handed to the base handler, whose result is
		/// returned.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
				Close();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds both group boxes and their children with layout suspended, wires the button, sets
		/// up the fixed-size form and resumes layout last.
		/// </summary>
		private void InitializeComponent1()
		{
			// Reads the designer-stored initial Value of each text control from the form's
			// resources, keyed by the control name followed by ".Value".
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.SystemForms.FormCheckLegalInvoice));
			gBoxControl1 = new RALNOBEX.Controls.GBoxControl();
			btnCheck = new RALNOBEX.Controls.BtnControl();
			txtPrintedChars = new RALNOBEX.Controls.TextControl();
			gBoxControl2 = new RALNOBEX.Controls.GBoxControl();
			txtTotalAmount = new RALNOBEX.Controls.TextNumeric();
			txtTaxTotal = new RALNOBEX.Controls.TextNumeric();
			txtQuantity = new RALNOBEX.Controls.TextNumeric();
			txtItemDescription = new RALNOBEX.Controls.TextControl();
			txtItemCode = new RALNOBEX.Controls.TextSearch();
			labelControl15 = new RALNOBEX.Controls.LabelControl();
			labelControl2 = new RALNOBEX.Controls.LabelControl();
			labelControl7 = new RALNOBEX.Controls.LabelControl();
			txtSubCode = new RALNOBEX.Controls.TextControl();
			labelControl8 = new RALNOBEX.Controls.LabelControl();
			labelControl9 = new RALNOBEX.Controls.LabelControl();
			txtInvID = new RALNOBEX.Controls.TextControl();
			labelControl5 = new RALNOBEX.Controls.LabelControl();
			txtISOCode = new RALNOBEX.Controls.TextControl();
			labelControl6 = new RALNOBEX.Controls.LabelControl();
			txtInvDate = new RALNOBEX.Controls.TextDate();
			labelControl4 = new RALNOBEX.Controls.LabelControl();
			// Layout of both group boxes and the form stays suspended until the ResumeLayout calls
			// at the end. The many size and location changes are then laid out once.
			gBoxControl1.SuspendLayout();
			gBoxControl2.SuspendLayout();
			SuspendLayout();
			gBoxControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			gBoxControl1.Controls.Add(btnCheck);
			gBoxControl1.Controls.Add(txtPrintedChars);
			gBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			gBoxControl1.Location = new System.Drawing.Point(12, 12);
			gBoxControl1.Name = "gBoxControl1";
			gBoxControl1.Size = new System.Drawing.Size(515, 100);
			gBoxControl1.TabIndex = 0;
			gBoxControl1.TabStop = false;
			// Each control pairs its English Text with a numeric TextStringID, the same kind of
			// number this form passes to EZInstance.GetTextString for its messages.
			gBoxControl1.Text = "Printed characters of legal invoice";
			gBoxControl1.TextStringID = 1667;
			btnCheck.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			// Sits at the right edge of the upper box (434 + 75 = 509 of 515) and is anchored
			// Top|Right so it stays there. The input box beside it is anchored to both sides
			// instead.
			btnCheck.Location = new System.Drawing.Point(434, 18);
			btnCheck.Name = "btnCheck";
			btnCheck.Size = new System.Drawing.Size(75, 76);
			btnCheck.TabIndex = 1;
			btnCheck.Text = "Check...";
			btnCheck.TextDoubleRows = true;
			btnCheck.TextStringID = 1669;
			btnCheck.UseVisualStyleBackColor = true;
			// The only event handler this form wires up.
			btnCheck.Click += new System.EventHandler(btnCheck_Click);
			txtPrintedChars.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txtPrintedChars.CheckTextSearched = false;
			txtPrintedChars.DisabledForeColor = System.Drawing.Color.Blue;
			txtPrintedChars.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			txtPrintedChars.Location = new System.Drawing.Point(6, 19);
			// Multiline, so a long block of printed characters fits; the box is 422 by 75 pixels,
			// almost as tall as the button.
			txtPrintedChars.Multiline = true;
			txtPrintedChars.Name = "txtPrintedChars";
			txtPrintedChars.OldValue = null;
			txtPrintedChars.Size = new System.Drawing.Size(422, 75);
			// Input comes before the button in tab order (0 then 1), so Tab moves from the text to
			// Check.
			txtPrintedChars.TabIndex = 0;
			txtPrintedChars.Value = resources.GetObject("txtPrintedChars.Value");
			// Anchored on all four sides, but FormBorderStyle.FixedSingle keeps the user from
			// resizing the form by dragging.
			gBoxControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			gBoxControl2.Controls.Add(txtTotalAmount);
			gBoxControl2.Controls.Add(txtTaxTotal);
			gBoxControl2.Controls.Add(txtQuantity);
			gBoxControl2.Controls.Add(txtItemDescription);
			gBoxControl2.Controls.Add(txtItemCode);
			gBoxControl2.Controls.Add(labelControl15);
			gBoxControl2.Controls.Add(labelControl2);
			gBoxControl2.Controls.Add(labelControl7);
			gBoxControl2.Controls.Add(txtSubCode);
			gBoxControl2.Controls.Add(labelControl8);
			gBoxControl2.Controls.Add(labelControl9);
			gBoxControl2.Controls.Add(txtInvID);
			gBoxControl2.Controls.Add(labelControl5);
			gBoxControl2.Controls.Add(txtISOCode);
			gBoxControl2.Controls.Add(labelControl6);
			gBoxControl2.Controls.Add(txtInvDate);
			gBoxControl2.Controls.Add(labelControl4);
			gBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			gBoxControl2.Location = new System.Drawing.Point(12, 118);
			gBoxControl2.Name = "gBoxControl2";
			gBoxControl2.Size = new System.Drawing.Size(515, 190);
			gBoxControl2.TabIndex = 1;
			gBoxControl2.TabStop = false;
			gBoxControl2.Text = "Extract data from printed characters";
			gBoxControl2.TextStringID = 1668;
			txtTotalAmount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			txtTotalAmount.Location = new System.Drawing.Point(409, 154);
			txtTotalAmount.Name = "txtTotalAmount";
			// new decimal(new int[4]) builds zero from four zero parts; it is the starting
			// NumericValue of each numeric box.
			txtTotalAmount.NumericValue = new decimal(new int[4]);
			txtTotalAmount.OldValue = null;
			txtTotalAmount.ReadOnly = true;
			txtTotalAmount.Size = new System.Drawing.Size(100, 20);
			txtTotalAmount.TabIndex = 7;
			txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// Each numeric box uses its own format: IntNumber for total amount, LocalAmount for
			// tax total and Quantity for quantity.
			txtTotalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			txtTotalAmount.Value = resources.GetObject("txtTotalAmount.Value");
			txtTaxTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			txtTaxTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			txtTaxTotal.Location = new System.Drawing.Point(409, 122);
			txtTaxTotal.Name = "txtTaxTotal";
			txtTaxTotal.NumericValue = new decimal(new int[4]);
			txtTaxTotal.OldValue = null;
			txtTaxTotal.ReadOnly = true;
			txtTaxTotal.Size = new System.Drawing.Size(100, 20);
			txtTaxTotal.TabIndex = 5;
			txtTaxTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtTaxTotal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			txtTaxTotal.Value = resources.GetObject("txtTaxTotal.Value");
			txtQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			txtQuantity.Location = new System.Drawing.Point(109, 122);
			txtQuantity.Name = "txtQuantity";
			txtQuantity.NumericValue = new decimal(new int[4]);
			txtQuantity.OldValue = null;
			txtQuantity.ReadOnly = true;
			txtQuantity.Size = new System.Drawing.Size(100, 20);
			txtQuantity.TabIndex = 4;
			txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			txtQuantity.Value = resources.GetObject("txtQuantity.Value");
			txtItemDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			// Disabled, borderless and on the control background colour, the description reads
			// like a label; DisabledForeColor keeps its text blue.
			txtItemDescription.BackColor = System.Drawing.SystemColors.Control;
			txtItemDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
			txtItemDescription.CheckTextSearched = false;
			txtItemDescription.DisabledForeColor = System.Drawing.Color.Blue;
			txtItemDescription.Enabled = false;
			txtItemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			txtItemDescription.ForeColor = System.Drawing.Color.Blue;
			txtItemDescription.Location = new System.Drawing.Point(215, 29);
			txtItemDescription.Name = "txtItemDescription";
			txtItemDescription.OldValue = null;
			txtItemDescription.Size = new System.Drawing.Size(294, 13);
			txtItemDescription.TabIndex = 16;
			txtItemDescription.Value = resources.GetObject("txtItemDescription.Value");
			// The box is read-only and is filled only from btnCheck_Click. Its TableName
			// "Inventory" and empty FieldName configure the control that the handler later asks
			// for "ItemDescription".
			txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtItemCode.CheckTextSearched = false;
			txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			txtItemCode.FieldName = string.Empty;
			txtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			txtItemCode.Location = new System.Drawing.Point(109, 26);
			txtItemCode.MaxLength = 32;
			txtItemCode.Name = "txtItemCode";
			txtItemCode.OldValue = null;
			txtItemCode.ReadOnly = true;
			txtItemCode.Size = new System.Drawing.Size(100, 20);
			// Result tab order runs row by row: item code 0, date 1, ISO code 2, invoice ID 3,
			// quantity 4, tax 5, sub code 6, total 7.
			txtItemCode.TabIndex = 0;
			txtItemCode.TableName = "Inventory";
			txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			txtItemCode.Value = resources.GetObject("txtItemCode.Value");
			// Right-column labels are aligned MiddleRight and anchored Top|Right, so they stay
			// next to their boxes at x 409.
			labelControl15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			labelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl15.Location = new System.Drawing.Point(316, 150);
			labelControl15.Name = "labelControl15";
			labelControl15.Size = new System.Drawing.Size(87, 28);
			labelControl15.TabIndex = 0;
			labelControl15.Text = "Total amount";
			labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			labelControl15.TextStringID = 1665;
			// Left-column labels sit at x 6, 87 pixels wide and aligned MiddleLeft; their boxes
			// start at x 109.
			labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl2.Location = new System.Drawing.Point(6, 22);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(87, 28);
			labelControl2.TabIndex = 14;
			labelControl2.Text = "Item code";
			labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelControl2.TextStringID = 1670;
			labelControl7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl7.Location = new System.Drawing.Point(316, 118);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new System.Drawing.Size(87, 28);
			labelControl7.TabIndex = 0;
			labelControl7.Text = "Total tax";
			labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			labelControl7.TextStringID = 291;
			txtSubCode.CheckTextSearched = false;
			txtSubCode.DisabledForeColor = System.Drawing.Color.Blue;
			txtSubCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			txtSubCode.Location = new System.Drawing.Point(109, 154);
			txtSubCode.Name = "txtSubCode";
			txtSubCode.OldValue = null;
			txtSubCode.ReadOnly = true;
			txtSubCode.Size = new System.Drawing.Size(167, 20);
			txtSubCode.TabIndex = 6;
			txtSubCode.Value = resources.GetObject("txtSubCode.Value");
			labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl8.Location = new System.Drawing.Point(6, 118);
			labelControl8.Name = "labelControl8";
			labelControl8.Size = new System.Drawing.Size(87, 28);
			labelControl8.TabIndex = 0;
			labelControl8.Text = "Quantity";
			labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelControl8.TextStringID = 1664;
			labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl9.Location = new System.Drawing.Point(6, 150);
			labelControl9.Name = "labelControl9";
			labelControl9.Size = new System.Drawing.Size(87, 28);
			labelControl9.TabIndex = 0;
			labelControl9.Text = "Sub code";
			labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelControl9.TextStringID = 1671;
			txtInvID.CheckTextSearched = false;
			txtInvID.DisabledForeColor = System.Drawing.Color.Blue;
			txtInvID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			txtInvID.Location = new System.Drawing.Point(109, 90);
			txtInvID.Name = "txtInvID";
			txtInvID.OldValue = null;
			txtInvID.ReadOnly = true;
			txtInvID.Size = new System.Drawing.Size(100, 20);
			txtInvID.TabIndex = 3;
			txtInvID.Value = resources.GetObject("txtInvID.Value");
			labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl5.Location = new System.Drawing.Point(6, 86);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(87, 28);
			labelControl5.TabIndex = 0;
			labelControl5.Text = "Invoice ID";
			labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelControl5.TextStringID = 562;
			txtISOCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			txtISOCode.CheckTextSearched = false;
			txtISOCode.DisabledForeColor = System.Drawing.Color.Blue;
			txtISOCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			txtISOCode.Location = new System.Drawing.Point(409, 58);
			txtISOCode.Name = "txtISOCode";
			txtISOCode.OldValue = null;
			txtISOCode.ReadOnly = true;
			txtISOCode.Size = new System.Drawing.Size(100, 20);
			txtISOCode.TabIndex = 2;
			txtISOCode.Value = resources.GetObject("txtISOCode.Value");
			labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl6.Location = new System.Drawing.Point(316, 54);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size(87, 28);
			labelControl6.TabIndex = 0;
			labelControl6.Text = "ISO code";
			labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			labelControl6.TextStringID = 1662;
			// Shows only the date part, through a mask of four, two and two digit groups.
			txtInvDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			txtInvDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			// Overwrite mode and the mask only affect typing; ReadOnly is true, so the value comes
			// from btnCheck_Click.
			txtInvDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			txtInvDate.Location = new System.Drawing.Point(109, 58);
			txtInvDate.Mask = "####-##-##";
			txtInvDate.Name = "txtInvDate";
			txtInvDate.OldValue = null;
			txtInvDate.ReadOnly = true;
			txtInvDate.Size = new System.Drawing.Size(100, 20);
			txtInvDate.TabIndex = 1;
			txtInvDate.Value = resources.GetObject("txtInvDate.Value");
			labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl4.Location = new System.Drawing.Point(6, 54);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(87, 28);
			labelControl4.TabIndex = 0;
			labelControl4.Text = "Invoice date";
			labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelControl4.TextStringID = 1661;
			// A 539 by 318 client area fits the upper box (y 12 to 112) and the lower box (y 118
			// to 308), with 10 pixels to spare below.
			base.ClientSize = new System.Drawing.Size(539, 318);
			base.Controls.Add(gBoxControl2);
			base.Controls.Add(gBoxControl1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormCheckLegalInvoice";
			Text = "Check legal invoice";
			TextStringID = 1633;
			// SetChildIndex with 0 brings each box to the front in turn, so the lower box ends
			// frontmost; the two boxes do not overlap.
			base.Controls.SetChildIndex(gBoxControl1, 0);
			base.Controls.SetChildIndex(gBoxControl2, 0);
			// Children resume before the form; PerformLayout applies the anchor layout that was
			// held back while layout was suspended.
			gBoxControl1.ResumeLayout(false);
			gBoxControl1.PerformLayout();
			gBoxControl2.ResumeLayout(false);
			gBoxControl2.PerformLayout();
			ResumeLayout(false);
		}
	}
}
