/*
 * Dialog for adding or editing one row of the lister's table, with a code lookup, a quantity and
 * an optional VAT rate. UserDefined2 is the working date: it gates saving and sets service_date.
 * UserDefined3, when zero, hides the VAT fields. OnShow fills the controls from the current row,
 * OnReset zeroes new entries, and OnSave validates, writes the controls into a DataRow and
 * persists it through CDSLDDDataAccess before touching LocalTable.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace RALNOBEX.Opening
{
    public class FormCDSLDDEditor : RALNOBEX.Controls.FormOpenningEditor
    {
        System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl textNote;
        private RALNOBEX.Controls.TextSearch textSupplier;
        private RALNOBEX.Controls.LabelControl labelSupplier;
        private RALNOBEX.Controls.LabelControl labelVATRate;
        private RALNOBEX.Controls.TextNumeric textVATRate;
        private RALNOBEX.Controls.TextNumeric textTotalAmount;
        private RALNOBEX.Controls.LabelControl labelAmount;

        public FormCDSLDDEditor()
        {
            InitializeComponent();

            AddTitleText = EZInstance.GetTextString(962);
            EditTitleText = EZInstance.GetTextString(963);
        }

        public FormCDSLDDEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3)
            :
            base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();

            AddTitleText = EZInstance.GetTextString(962);
            EditTitleText = EZInstance.GetTextString(963);

            // UserDefined3 must be a boxed int, since the unboxing cast throws otherwise. Zero
            // hides both VAT rate controls, matching the lister, which drops its vat_rate column
            // in the same case.
            if ((int)UserDefined3 == 0)
            {
                labelVATRate.Visible = false;
                textVATRate.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDSLDDEditor));
            this.textNote = new RALNOBEX.Controls.TextControl();
            this.textSupplier = new RALNOBEX.Controls.TextSearch();
            this.labelSupplier = new RALNOBEX.Controls.LabelControl();
            this.labelVATRate = new RALNOBEX.Controls.LabelControl();
            this.textVATRate = new RALNOBEX.Controls.TextNumeric();
            this.textTotalAmount = new RALNOBEX.Controls.TextNumeric();
            this.labelAmount = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // textNote
            // 
            this.textNote.BackColor = System.Drawing.SystemColors.Control;
            this.textNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textNote.CheckTextSearched = false;
            this.textNote.DisabledForeColor = System.Drawing.Color.Blue;
            this.textNote.Enabled = false;
            this.textNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNote.ForeColor = System.Drawing.Color.Blue;
            this.textNote.Location = new System.Drawing.Point(243, 39);
            this.textNote.Name = "textNote";
            this.textNote.OldValue = null;
            this.textNote.Size = new System.Drawing.Size(240, 13);
            this.textNote.TabIndex = 80;
            this.textNote.Value = ((object)(resources.GetObject("textNote.Value")));
            // 
            // textSupplier
            // 
            this.textSupplier.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSupplier.CheckTextSearched = false;
            this.textSupplier.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSupplier.FieldDisplay = "customer_note";
            this.textSupplier.FieldName = "";
            this.textSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSupplier.Location = new System.Drawing.Point(126, 35);
            this.textSupplier.MaxLength = 32;
            this.textSupplier.Name = "textSupplier";
            this.textSupplier.OldValue = null;
            this.textSupplier.Size = new System.Drawing.Size(111, 20);
            this.textSupplier.TabIndex = 3;
            this.textSupplier.TableName = "tbl_cds_item";
            this.textSupplier.TextDisplay = this.textNote;
            this.textSupplier.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSupplier.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSupplier.Value = ((object)(resources.GetObject("textSupplier.Value")));
            // 
            // labelSupplier
            // 
            this.labelSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelSupplier.Location = new System.Drawing.Point(12, 31);
            this.labelSupplier.Name = "labelSupplier";
            this.labelSupplier.Size = new System.Drawing.Size(108, 28);
            this.labelSupplier.TabIndex = 78;
            this.labelSupplier.Text = "Nh\\C3\\A0 cung c\\E1\\BA\\A5p:";
            this.labelSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSupplier.TextStringID = 463;
            // 
            // labelVATRate
            // 
            this.labelVATRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelVATRate.Location = new System.Drawing.Point(12, 95);
            this.labelVATRate.Name = "labelVATRate";
            this.labelVATRate.Size = new System.Drawing.Size(108, 28);
            this.labelVATRate.TabIndex = 86;
            this.labelVATRate.Text = "Thu\\E1\\BA\\BF GTGT:";
            this.labelVATRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVATRate.TextStringID = 964;
            // 
            // textVATRate
            // 
            this.textVATRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textVATRate.Location = new System.Drawing.Point(126, 99);
            this.textVATRate.Name = "textVATRate";
            this.textVATRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textVATRate.OldValue = null;
            this.textVATRate.Size = new System.Drawing.Size(129, 20);
            this.textVATRate.TabIndex = 5;
            this.textVATRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textVATRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.textVATRate.Value = ((object)(resources.GetObject("textVATRate.Value")));
            // 
            // textTotalAmount
            // 
            this.textTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textTotalAmount.Location = new System.Drawing.Point(126, 67);
            this.textTotalAmount.Name = "textTotalAmount";
            this.textTotalAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textTotalAmount.OldValue = null;
            this.textTotalAmount.Size = new System.Drawing.Size(129, 20);
            this.textTotalAmount.TabIndex = 4;
            this.textTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textTotalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.textTotalAmount.Value = ((object)(resources.GetObject("textTotalAmount.Value")));
            // 
            // labelAmount
            // 
            this.labelAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelAmount.Location = new System.Drawing.Point(12, 63);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(108, 28);
            this.labelAmount.TabIndex = 86;
            this.labelAmount.Text = "S\\E1\\BB\\91 l\\C6\\B0\\E1\\BB\\A3ng:";
            this.labelAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAmount.TextStringID = 335;
            // 
            // FormCDSLDDEditor
            // 
            this.AddTitleText = "Phi\\E1\\BA\\BFu \\C4\\91\\E1\\BB\\81 ngh\\E1\\BB\\8B nh\\E1\\BA\\ADp kho ng\\C4\\83n ng\\C3\\A0y";
            this.ClientSize = new System.Drawing.Size(495, 158);
            this.Controls.Add(this.textSupplier);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.labelVATRate);
            this.Controls.Add(this.textTotalAmount);
            this.Controls.Add(this.textVATRate);
            this.Controls.Add(this.textNote);
            this.Controls.Add(this.labelSupplier);
            this.EditTitleText = "S\\E1\\BB\\ADa phi\\E1\\BA\\BFu \\C4\\91\\E1\\BB\\81 ngh\\E1\\BB\\8B nh\\E1\\BA\\ADp kho ng\\C4\\83n ng\\C3\\A0" +
                "y";
            this.Name = "FormCDSLDDEditor";
            this.Text = "Phi\\E1\\BA\\BFu \\C4\\91\\E1\\BB\\81 ngh\\E1\\BB\\8B nh\\E1\\BA\\ADp kho ng\\C4\\83n ng\\C3\\A0y";
            this.Controls.SetChildIndex(this.labelSupplier, 0);
            this.Controls.SetChildIndex(this.textNote, 0);
            this.Controls.SetChildIndex(this.textVATRate, 0);
            this.Controls.SetChildIndex(this.textTotalAmount, 0);
            this.Controls.SetChildIndex(this.labelVATRate, 0);
            this.Controls.SetChildIndex(this.labelAmount, 0);
            this.Controls.SetChildIndex(this.textSupplier, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public override void OnShow()
        {
            textSupplier.Value = LocalCurrentRow["particular_num"];
            textNote.Value = LocalCurrentRow["customer_note"];
            textTotalAmount.Value = LocalCurrentRow["service_qty"];
            textVATRate.Value = LocalCurrentRow["vat_rate"];
        }

        protected override void OnReset()
        {
            // Only a new record gets zero defaults; an edit keeps the values OnShow loaded.
            if (NewChecked)
            {
                textTotalAmount.Value = 0;
                textVATRate.Value = 0;
            }
        }

        public override bool OnSave()
        {
            // Refuses the save when the working date is earlier than OpeningDateOfEnterprise or is
            // on or before EndingDateOfEnterprise. The lister applies the same test before it
            // opens this form.
            if (DateTime.Compare(Convert.ToDateTime(UserDefined2), EZInstance.OpeningDateOfEnterprise) < 0 ||
                DateTime.Compare(Convert.ToDateTime(UserDefined2), EZInstance.EndingDateOfEnterprise) <= 0)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (textTotalAmount.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(167), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow nRow;
            // A new row gets subsidiary_num from the current subsidiary. An edit writes straight
            // into LocalCurrentRow, so that row already holds the new values when Save runs.
            if (NewChecked)
            {
                nRow = LocalTable.NewRow();
                nRow["subsidiary_num"] = EZInstance.Subsidiary;
            }
            else
                nRow = LocalCurrentRow;

            nRow["particular_num"] = textSupplier.Value;
            nRow["customer_note"] = textNote.Value;
            nRow["customer_num"] = textSupplier.GetFieldData("customer_num");
            nRow["service_qty"] = textTotalAmount.Value;
            nRow["vat_rate"] = textVATRate.Value;
            // A working date equal to the opening date is stored one day earlier; for example,
            // opening date D gives service_date D minus one day. The lister queries with the same
            // mapping, so saved rows match its filter.
            nRow["service_date"] = (DateTime)UserDefined2 == EZInstance.OpeningDateOfEnterprise ? EZInstance.OpeningDateOfEnterprise.AddDays(-1) : UserDefined2;

            NorvaVel.CDSLDDDataAccess oDataAccess;
            oDataAccess = new NorvaVel.CDSLDDDataAccess();

            // A result of -1 means failure, and returning here keeps a new row out of LocalTable.
            if (oDataAccess.Save(NewChecked, nRow) == -1)
            {
                MessageBox.Show(EZInstance.GetTextString(168), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            SavedMasterOrder = nRow["service_num"];

            if (NewChecked)
                LocalTable.Rows.Add(nRow);

            LocalCurrentRow = nRow;
            LocalTable.AcceptChanges();

            textSupplier.Focus();

            return base.OnSave();
        }
    }
}
