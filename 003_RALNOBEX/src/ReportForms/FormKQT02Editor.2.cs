/*
 * Edits one row of the KQT02 table for FormKQT02Lister. OnShow copies eleven columns of
 * LocalCurrentRow into the text and check boxes. OnSave checks two of those boxes, copies all
 * eleven values back into a row and passes that row to ReportDeclarationDataAccess.KQT02Save. A
 * new row comes from LocalTable.NewRow and is added to LocalTable only after ShowMessage reports
 * no failure, while an edit writes straight into LocalCurrentRow. The constructor builds every
 * control through Localization before anything else, so the controls exist by the time OnShow or
 * OnSave reads or writes them.
 */
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// NewChecked, LocalTable, LocalCurrentRow, ShowMessage and the txtMa_Loai and lblPhan_Loai
    /// controls are not declared in this class, so they come from FormListEditor. NewChecked
    /// chooses between adding a row and editing the current one.
    /// </summary>
    public class FormKQT02Editor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// OnShow and OnSave tie each text box and check box to one column by code, not by field
        /// name. For example, txtID holds "Order" and txtCode holds "DescriptionL". Check the pairs
        /// in OnShow before moving or renaming a control.
        /// </summary>
        private TextControl txtOrder;
        private LabelControl lbl0041;
        private TextControl txtCode;
        private TextControl txtDescriptionL;
        private LabelControl lbl0023;
        private TextControl txtDescriptionF;
        private LabelControl lbl0011;
        private TextNumeric txtID;
        private LabelControl lbl0040;
        private LabelControl lbl0013;
        private ChkControl chkIsForOutside;
        private ChkControl chkLocked;
        private LabelControl lblReportDeclaration;
        private TextNumeric txtReportDeclaration;
        private LabelControl lblLevel;
        private TextControl txtReportInformation;
        private LabelControl lblPosition;
        private TextControl txtTotal;
        private TextControl txtRegion;
        private LabelControl lblRegionOrVehicle;

        public FormKQT02Editor()
        {
            // Localization must run first, because it creates the controls and sets AddTitleText
            // and EditTitleText to a fixed title. The two lines after it replace those titles with
            // text strings 1454 and 1455.
            Localization();
            AddTitleText = EZInstance.GetTextString(1454);
            EditTitleText = EZInstance.GetTextString(1455);
        }

        /*--- Sự kiện ---*/
        public override void OnShow()
        {
            // Each control takes the column that OnSave writes it back to, so opening a row and
            // saving it unchanged returns every column to its own place. For example, "Code" goes
            // into txtOrder and comes back from txtOrder.
            txtID.Value = LocalCurrentRow["Order"];
            txtOrder.Value = LocalCurrentRow["Code"];
            txtCode.Value = LocalCurrentRow["DescriptionL"];
            txtDescriptionL.Value = LocalCurrentRow["DescriptionF"];
            txtDescriptionF.Value = LocalCurrentRow["ReportInformation"];
            txtTotal.Value = LocalCurrentRow["PersonInCharge"];
            txtRegion.Value = LocalCurrentRow["Total"];
            txtReportDeclaration.Value = LocalCurrentRow["ReportDeclaration"];
            txtReportInformation.Value = LocalCurrentRow["ReportCode"];
            // IsForOutside and Locked must hold booleans, because a direct (bool) cast of DBNull
            // throws InvalidCastException. A row with either column empty cannot be shown.
            chkIsForOutside.Checked = (bool)LocalCurrentRow["IsForOutside"];
            chkLocked.Checked = (bool)LocalCurrentRow["Locked"];
            // The base call runs after every control holds the row's values, so whatever the base
            // does on show sees the loaded row.
            base.OnShow();
        }

        /// <summary>
        /// Kiểm tra lưu
        /// </summary>
        public override bool OnSave()
        {
            // The checks run before any row is created or changed, so a rejected save leaves
            // LocalTable untouched. A 0 in txtID, which holds the Order column, stops the save
            // with text string 173.
            if (txtID.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // txtCode holds DescriptionL, and the check reads Text rather than Value. An empty or
            // null text stops the save with text string 174.
            if (string.IsNullOrEmpty(txtCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataRow drThis;
            // For a new row, NewRow takes LocalTable's schema but does not attach the row to the
            // table. That is why it can be dropped on failure without leaving a stray row.
            if (NewChecked)
                drThis = LocalTable.NewRow();
            else
                drThis = LocalCurrentRow;
            // These assignments use the same control-to-column pairs as OnShow, so keep the two
            // blocks in step when adding or moving a field.
            drThis["Order"] = txtID.Value;
            drThis["Code"] = txtOrder.Value;
            drThis["DescriptionL"] = txtCode.Value;
            drThis["DescriptionF"] = txtDescriptionL.Value;
            drThis["ReportInformation"] = txtDescriptionF.Value;
            drThis["PersonInCharge"] = txtTotal.Value;
            drThis["Total"] = txtRegion.Value;
            drThis["ReportDeclaration"] = txtReportDeclaration.Value;
            drThis["ReportCode"] = txtReportInformation.Value;
            drThis["IsForOutside"] = chkIsForOutside.Checked;
            drThis["Locked"] = chkLocked.Checked;
            ReportDeclarationDataAccess nds = new ReportDeclarationDataAccess();
            // The result of KQT02Save goes through ShowMessage. A true result from ShowMessage is
            // treated as a failed save, so OnSave returns false without adding the row or moving
            // LocalCurrentRow.
            if (ShowMessage(drThis, nds.KQT02Save(NewChecked, drThis)))
                return false;
            else
            {
                // Only a new row needs adding, because an edited row is already LocalCurrentRow
                // inside LocalTable. Either way the saved row becomes the current row.
                if (NewChecked)
                    LocalTable.Rows.Add(drThis);
                LocalCurrentRow = drThis;
            }
            // AcceptChanges commits every pending change in LocalTable, so the added or edited row
            // ends up with RowState Unchanged.
            LocalTable.AcceptChanges();
            // txtID has TabIndex 0, so focus returns to the first field of the tab order before
            // the base save runs.
            txtID.Focus();
            return base.OnSave();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and orders every control on this form. It runs between SuspendLayout and
        /// ResumeLayout so that no layout pass happens while the controls are half set up.
        /// </summary>
        private void Localization()
        {
            // Looks up the resources embedded for FormKQT02Editor. The initial Value of each text
            // box comes from there until OnShow replaces it.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT02Editor));
            txtOrder = new TextControl();
            lbl0041 = new LabelControl();
            txtCode = new TextControl();
            lbl0023 = new LabelControl();
            txtDescriptionL = new TextControl();
            lbl0011 = new LabelControl();
            txtID = new TextNumeric();
            lbl0040 = new LabelControl();
            txtDescriptionF = new TextControl();
            lbl0013 = new LabelControl();
            chkIsForOutside = new ChkControl();
            chkLocked = new ChkControl();
            lblReportDeclaration = new LabelControl();
            txtReportDeclaration = new TextNumeric();
            lblLevel = new LabelControl();
            txtReportInformation = new TextControl();
            lblPosition = new LabelControl();
            txtTotal = new TextControl();
            txtRegion = new TextControl();
            lblRegionOrVehicle = new LabelControl();
            // Layout is held off from here to the ResumeLayout call at the end, so the many
            // Location and Size changes cost a single layout pass.
            SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.FirstFilter = "QD87/VT09";
            // The three txtMa_Loai boxes sit in one row at y 405, starting at x 123, 259 and 396,
            // with widths 133, 134 and 133. Each gets the same FirstFilter. Their TabIndex values,
            // 17 to 19, put them after the two check boxes.
            txtMa_Loai3.Location = new System.Drawing.Point(396, 405);
            txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.FirstFilter = "QD87/VT09";
            txtMa_Loai2.Location = new System.Drawing.Point(259, 405);
            txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.FirstFilter = "QD87/VT09";
            txtMa_Loai1.Location = new System.Drawing.Point(123, 405);
            txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            lblPhan_Loai.Location = new System.Drawing.Point(12, 408);
            // 
            // txtOrder
            // 
            txtOrder.CheckTextSearched = false;
            // txtOrder sits in the right-hand column at x 466, on the same row as txtID at y 35.
            // It is 133 wide, so it ends at 599, the same right edge as the wide boxes.
            txtOrder.DisabledForeColor = System.Drawing.Color.Empty;
            txtOrder.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            txtOrder.Location = new System.Drawing.Point(466, 35);
            // txtOrder holds the Code column and accepts at most 32 characters, while the
            // description-width boxes accept 128.
            txtOrder.MaxLength = 32;
            txtOrder.Name = "txtOrder";
            txtOrder.OldValue = null;
            txtOrder.Size = new System.Drawing.Size(133, 20);
            txtOrder.TabIndex = 1;
            txtOrder.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtOrder.UserTrimMode = EZInstance.TextControlTrimMode.None;
            // Loads the initial value from the form's resources. OnShow overwrites it before the
            // user sees a row.
            txtOrder.Value = resources.GetObject("txtOrder.Value");
            // 
            // lbl0041
            // 
            lbl0041.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            lbl0041.Location = new System.Drawing.Point(337, 31);
            lbl0041.Name = "lbl0041";
            lbl0041.Size = new System.Drawing.Size(123, 28);
            lbl0041.TabIndex = 4;
            lbl0041.Text = "Số thứ tự";
            lbl0041.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // lbl0041 sits left of txtOrder, which holds Code. It carries TextStringID 559, the
            // same id FormKQT02Lister uses in its Code column header.
            lbl0041.TextStringID = 559;
            // 
            // txtCode
            // 
            txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtCode.CheckTextSearched = false;
            txtCode.DisabledForeColor = System.Drawing.Color.Empty;
            txtCode.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            txtCode.Location = new System.Drawing.Point(141, 67);
            txtCode.MaxLength = 128;
            txtCode.Name = "txtCode";
            txtCode.OldValue = null;
            // From x 141, a width of 458 reaches x 599, leaving 17 pixels to the 616-pixel client
            // width set at the end of this method.
            txtCode.Size = new System.Drawing.Size(458, 20);
            txtCode.TabIndex = 2;
            txtCode.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtCode.UserTrimMode = EZInstance.TextControlTrimMode.None;
            txtCode.Value = resources.GetObject("txtCode.Value");
            // 
            // txtDescriptionL
            // 
            txtDescriptionL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtDescriptionL.CheckTextSearched = false;
            txtDescriptionL.DisabledForeColor = System.Drawing.Color.Empty;
            txtDescriptionL.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            txtDescriptionL.Location = new System.Drawing.Point(141, 99);
            txtDescriptionL.MaxLength = 128;
            txtDescriptionL.Name = "txtDescriptionL";
            txtDescriptionL.OldValue = null;
            txtDescriptionL.Size = new System.Drawing.Size(458, 20);
            txtDescriptionL.TabIndex = 3;
            txtDescriptionL.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDescriptionL.UserTrimMode = EZInstance.TextControlTrimMode.None;
            txtDescriptionL.Value = resources.GetObject("txtDescriptionL.Value");
            // 
            // lbl0023
            // 
            lbl0023.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            lbl0023.Location = new System.Drawing.Point(12, 63);
            lbl0023.Name = "lbl0023";
            lbl0023.Size = new System.Drawing.Size(123, 28);
            lbl0023.TabIndex = 4;
            lbl0023.Text = "Mã";
            lbl0023.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl0023.TextStringID = 1345;
            // 
            // txtDescriptionF
            // 
            txtDescriptionF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtDescriptionF.CheckTextSearched = false;
            txtDescriptionF.DisabledForeColor = System.Drawing.Color.Empty;
            txtDescriptionF.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            txtDescriptionF.Location = new System.Drawing.Point(141, 131);
            txtDescriptionF.MaxLength = 128;
            txtDescriptionF.Name = "txtDescriptionF";
            txtDescriptionF.OldValue = null;
            txtDescriptionF.Size = new System.Drawing.Size(458, 20);
            txtDescriptionF.TabIndex = 4;
            txtDescriptionF.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            // txtDescriptionF uses TrimMode All, while txtOrder, txtCode and txtDescriptionL use
            // None. The text boxes lower on the form differ from the upper ones in this setting,
            // so text typed there may be stored differently.
            txtDescriptionF.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDescriptionF.Value = resources.GetObject("txtDescriptionF.Value");
            // 
            // lbl0011
            // 
            lbl0011.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            lbl0011.Location = new System.Drawing.Point(12, 95);
            lbl0011.Name = "lbl0011";
            lbl0011.Size = new System.Drawing.Size(123, 28);
            lbl0011.TabIndex = 4;
            lbl0011.Text = "Diễn giải - Tiếng việt";
            lbl0011.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl0011.TextStringID = 1441;
            // 
            // txtID
            // 
            txtID.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            txtID.Location = new System.Drawing.Point(141, 35);
            txtID.Name = "txtID";
            // txtID shows no decimal places, whether or not it has focus.
            txtID.NumericScaleOnFocus = 0;
            txtID.NumericScaleOnLostFocus = 0;
            // The four ints are the lo, mid and hi words and the flags of a decimal, all zero
            // here. This gives 0m, the value OnSave rejects.
            txtID.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtID.OldValue = null;
            txtID.Size = new System.Drawing.Size(133, 20);
            // TabIndex 0 makes txtID the first stop in the tab order and the field OnSave
            // refocuses.
            txtID.TabIndex = 0;
            txtID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtID.Value = resources.GetObject("txtID.Value");
            // 
            // lbl0040
            // 
            lbl0040.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            lbl0040.Location = new System.Drawing.Point(12, 31);
            lbl0040.Name = "lbl0040";
            lbl0040.Size = new System.Drawing.Size(123, 28);
            lbl0040.TabIndex = 36;
            lbl0040.Text = "ID";
            lbl0040.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl0040.TextStringID = 1094;
            // 
            // lbl0013
            // 
            lbl0013.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            lbl0013.Location = new System.Drawing.Point(12, 127);
            lbl0013.Name = "lbl0013";
            lbl0013.Size = new System.Drawing.Size(123, 28);
            lbl0013.TabIndex = 4;
            lbl0013.Text = "Diễn giải - Tiếng anh";
            lbl0013.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lbl0013 sits at y 127, beside txtDescriptionF at y 131, which holds
            // ReportInformation. Its TextStringID 1347 is the one the lister uses for the
            // ReportInformation header.
            lbl0013.TextStringID = 1347;
            // 
            // chkIsForOutside
            // 
            chkIsForOutside.AutoSize = true;
            chkIsForOutside.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            // Both check boxes share x 141 and sit 26 pixels apart, at y 258 and 284, below the
            // last text row at y 227.
            chkIsForOutside.Location = new System.Drawing.Point(141, 258);
            chkIsForOutside.Name = "chkIsForOutside";
            chkIsForOutside.Size = new System.Drawing.Size(34, 18);
            chkIsForOutside.TabIndex = 9;
            chkIsForOutside.Text = "#";
            // Id 1348 is also the header FormKQT02Lister gives the IsForOutside column, so the
            // editor and the list show the same caption for this flag.
            chkIsForOutside.TextStringID = 1348;
            chkIsForOutside.UseVisualStyleBackColor = true;
            // 
            // chkLocked
            // 
            chkLocked.AutoSize = true;
            chkLocked.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            chkLocked.Location = new System.Drawing.Point(141, 284);
            chkLocked.Name = "chkLocked";
            chkLocked.Size = new System.Drawing.Size(57, 18);
            chkLocked.TabIndex = 10;
            chkLocked.Text = "Khóa";
            chkLocked.TextStringID = 1349;
            chkLocked.UseVisualStyleBackColor = true;
            // 
            // lblReportDeclaration
            // 
            lblReportDeclaration.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            lblReportDeclaration.Location = new System.Drawing.Point(12, 223);
            lblReportDeclaration.Name = "lblReportDeclaration";
            lblReportDeclaration.Size = new System.Drawing.Size(123, 28);
            lblReportDeclaration.TabIndex = 36;
            lblReportDeclaration.Text = "TaxMonth";
            lblReportDeclaration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblReportDeclaration.TextStringID = 1449;
            // 
            // txtReportDeclaration
            // 
            txtReportDeclaration.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            // txtReportDeclaration shares the y 227 row with txtReportInformation on the right.
            // Numbered rows on the left run 32 pixels apart: 35, 67, 99, 131, 163, 195, 227.
            txtReportDeclaration.Location = new System.Drawing.Point(141, 227);
            txtReportDeclaration.Name = "txtReportDeclaration";
            txtReportDeclaration.NumericScaleOnFocus = 0;
            txtReportDeclaration.NumericScaleOnLostFocus = 0;
            txtReportDeclaration.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtReportDeclaration.OldValue = null;
            txtReportDeclaration.Size = new System.Drawing.Size(133, 20);
            txtReportDeclaration.TabIndex = 7;
            txtReportDeclaration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtReportDeclaration.Value = resources.GetObject("txtReportDeclaration.Value");
            // 
            // lblLevel
            // 
            lblLevel.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            lblLevel.Location = new System.Drawing.Point(337, 223);
            lblLevel.Name = "lblLevel";
            lblLevel.Size = new System.Drawing.Size(123, 28);
            lblLevel.TabIndex = 36;
            lblLevel.Text = "ReportCode";
            lblLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblLevel.TextStringID = 1351;
            // 
            // txtReportInformation
            // 
            txtReportInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtReportInformation.CheckTextSearched = false;
            txtReportInformation.DisabledForeColor = System.Drawing.Color.Empty;
            txtReportInformation.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            txtReportInformation.Location = new System.Drawing.Point(466, 227);
            // txtReportInformation holds the ReportCode column and accepts at most 20 characters.
            txtReportInformation.MaxLength = 20;
            txtReportInformation.Name = "txtReportInformation";
            txtReportInformation.OldValue = null;
            txtReportInformation.Size = new System.Drawing.Size(133, 20);
            txtReportInformation.TabIndex = 8;
            txtReportInformation.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            txtReportInformation.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtReportInformation.Value = resources.GetObject("txtReportInformation.Value");
            // 
            // lblPosition
            // 
            lblPosition.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            lblPosition.Location = new System.Drawing.Point(12, 159);
            lblPosition.Name = "lblPosition";
            lblPosition.Size = new System.Drawing.Size(123, 28);
            lblPosition.TabIndex = 4;
            lblPosition.Text = "Electronic tax code";
            lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblPosition.TextStringID = 1337;
            // 
            // txtTotal
            // 
            txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtTotal.CheckTextSearched = false;
            txtTotal.DisabledForeColor = System.Drawing.Color.Empty;
            txtTotal.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            txtTotal.Location = new System.Drawing.Point(141, 163);
            txtTotal.MaxLength = 128;
            txtTotal.Name = "txtTotal";
            txtTotal.OldValue = null;
            txtTotal.Size = new System.Drawing.Size(458, 20);
            txtTotal.TabIndex = 5;
            txtTotal.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTotal.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTotal.Value = resources.GetObject("txtTotal.Value");
            // 
            // lblRegionOrVehicle
            // 
            lblRegionOrVehicle.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            lblRegionOrVehicle.Location = new System.Drawing.Point(12, 191);
            lblRegionOrVehicle.Name = "lblRegionOrVehicle";
            lblRegionOrVehicle.Size = new System.Drawing.Size(123, 28);
            lblRegionOrVehicle.TabIndex = 4;
            lblRegionOrVehicle.Text = "Stt";
            lblRegionOrVehicle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblRegionOrVehicle.TextStringID = 1338;
            // 
            // txtRegion
            // 
            txtRegion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtRegion.CheckTextSearched = false;
            txtRegion.DisabledForeColor = System.Drawing.Color.Empty;
            txtRegion.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            txtRegion.Location = new System.Drawing.Point(141, 195);
            txtRegion.MaxLength = 128;
            txtRegion.Name = "txtRegion";
            txtRegion.OldValue = null;
            txtRegion.Size = new System.Drawing.Size(458, 20);
            txtRegion.TabIndex = 6;
            txtRegion.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtRegion.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtRegion.Value = resources.GetObject("txtRegion.Value");
            // 
            // FormKQT02Editor
            // 
            AddTitleText = "Danh mục thuế";
            // A client width of 616 leaves room for the right-hand column, which ends at x 599.
            ClientSize = new System.Drawing.Size(616, 439);
            // Adding a control here only parents it. The stacking order is set by the
            // SetChildIndex calls further down.
            Controls.Add(chkLocked);
            Controls.Add(chkIsForOutside);
            Controls.Add(lblLevel);
            Controls.Add(txtReportDeclaration);
            Controls.Add(lblReportDeclaration);
            Controls.Add(txtID);
            Controls.Add(lbl0040);
            Controls.Add(lbl0011);
            Controls.Add(lblRegionOrVehicle);
            Controls.Add(lblPosition);
            Controls.Add(lbl0013);
            Controls.Add(lbl0023);
            Controls.Add(lbl0041);
            Controls.Add(txtReportInformation);
            Controls.Add(txtRegion);
            Controls.Add(txtTotal);
            Controls.Add(txtDescriptionF);
            Controls.Add(txtDescriptionL);
            Controls.Add(txtCode);
            Controls.Add(txtOrder);
            EditTitleText = "Danh mục thuế";
            FirstFreeCode = string.Empty;
            Name = "FormKQT02Editor";
            SecondFreeCode = string.Empty;
            ShowFreeFields = false;
            Text = "Danh mục thuế";
            ThirdFreeCode = string.Empty;
            // Each SetChildIndex(x, 0) moves x to the top of the z-order, so every call pushes the
            // previous ones down. The last, chkLocked, ends up frontmost, and lblPhan_Loai ends up
            // the lowest of the listed controls.
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(txtOrder, 0);
            Controls.SetChildIndex(txtCode, 0);
            Controls.SetChildIndex(txtDescriptionL, 0);
            Controls.SetChildIndex(txtDescriptionF, 0);
            Controls.SetChildIndex(txtTotal, 0);
            Controls.SetChildIndex(txtRegion, 0);
            Controls.SetChildIndex(txtReportInformation, 0);
            Controls.SetChildIndex(lbl0041, 0);
            Controls.SetChildIndex(lbl0023, 0);
            Controls.SetChildIndex(lbl0013, 0);
            Controls.SetChildIndex(lblPosition, 0);
            Controls.SetChildIndex(lblRegionOrVehicle, 0);
            Controls.SetChildIndex(lbl0011, 0);
            Controls.SetChildIndex(lbl0040, 0);
            Controls.SetChildIndex(txtID, 0);
            Controls.SetChildIndex(lblReportDeclaration, 0);
            Controls.SetChildIndex(txtReportDeclaration, 0);
            Controls.SetChildIndex(lblLevel, 0);
            Controls.SetChildIndex(chkIsForOutside, 0);
            Controls.SetChildIndex(chkLocked, 0);
            // ResumeLayout(false) ends the suspension without an immediate layout, and
            // PerformLayout then runs the single pending pass.
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
