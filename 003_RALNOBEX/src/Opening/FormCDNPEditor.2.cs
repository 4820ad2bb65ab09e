/*
 * Edits one opening card record. OnShow copies Card, CardName, CardDate and Quantity from
 * LocalCurrentRow into the controls. OnSave validates them, writes them into a new or existing row
 * and stores that row through CDNPDataAccess. teCard looks codes up in the Cards table and shows
 * the matching CardName in the disabled teCardName, so the saved name comes from that display
 * rather than from typing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Excel = Microsoft.Office.Interop.Excel;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
    public class FormCDNPEditor : FormOpenningEditor
    {
        #region >>> Pirvate & Protected Fields <<<

        private System.ComponentModel.IContainer components = null;
        private TextControl teCardName;
        private TextSearch teCard;
        private LabelControl lbCard;
        private TextNumeric teQuantity;
        private LabelControl lbQuantity;
        private TextDate teCardDate;
        private LabelControl lbCardDate;
        #endregion

        #region >>> Constructor of FormCDNPEditor <<<

        public FormCDNPEditor()
        {
            InitializeComponent();
            // These lookups run after InitializeComponent, so they replace the fixed English
            // titles set there.
            AddTitleText = EZInstance.GetTextString(2158);
            EditTitleText = EZInstance.GetTextString(2159);
        }
        #endregion

        #region >>> Windows Form Designer generated code <<<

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDNPEditor));
            this.teCardName = new RALNOBEX.Controls.TextControl();
            this.teCard = new RALNOBEX.Controls.TextSearch();
            this.lbCard = new RALNOBEX.Controls.LabelControl();
            this.teQuantity = new RALNOBEX.Controls.TextNumeric();
            this.lbQuantity = new RALNOBEX.Controls.LabelControl();
            this.teCardDate = new RALNOBEX.Controls.TextDate();
            this.lbCardDate = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // teCardName
            // 
            this.teCardName.BackColor = System.Drawing.SystemColors.Control;
            this.teCardName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.teCardName.CheckTextSearched = false;
            this.teCardName.Enabled = false;
            this.teCardName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.teCardName.ForeColor = System.Drawing.Color.Blue;
            this.teCardName.Location = new System.Drawing.Point(210, 51);
            this.teCardName.Name = "teCardName";
            this.teCardName.OldValue = null;
            this.teCardName.Size = new System.Drawing.Size(296, 13);
            this.teCardName.TabIndex = 2;
            this.teCardName.Value = resources.GetObject("teCardName.Value");
            // 
            // teCard
            // 
            this.teCard.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teCard.CheckTextSearched = false;
            this.teCard.DisabledForeColor = System.Drawing.Color.Empty;
            this.teCard.FieldDisplay = "CardName";
            this.teCard.FieldName = string.Empty;
            this.teCard.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.teCard.Location = new System.Drawing.Point(93, 47);
            this.teCard.MaxLength = 32;
            this.teCard.Name = "teCard";
            this.teCard.OldValue = null;
            this.teCard.Size = new System.Drawing.Size(111, 20);
            this.teCard.TabIndex = 1;
            this.teCard.TableName = "Cards";
            this.teCard.TextDisplay = this.teCardName;
            this.teCard.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.teCard.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.teCard.Value = resources.GetObject("teCard.Value");
            // 
            // lbCard
            // 
            this.lbCard.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbCard.Location = new System.Drawing.Point(12, 43);
            this.lbCard.Name = "lbCard";
            this.lbCard.Size = new System.Drawing.Size(80, 28);
            this.lbCard.TabIndex = 0;
            this.lbCard.Text = "Card";
            this.lbCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCard.TextStringID = 322;
            // 
            // teQuantity
            // 
            this.teQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.teQuantity.Location = new System.Drawing.Point(93, 111);
            this.teQuantity.Name = "teQuantity";
            this.teQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.teQuantity.OldValue = null;
            this.teQuantity.Size = new System.Drawing.Size(111, 20);
            this.teQuantity.TabIndex = 6;
            this.teQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.teQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.teQuantity.Value = resources.GetObject("teQuantity.Value");
            // 
            // lbQuantity
            // 
            this.lbQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbQuantity.Location = new System.Drawing.Point(12, 107);
            this.lbQuantity.Name = "lbQuantity";
            this.lbQuantity.Size = new System.Drawing.Size(80, 28);
            this.lbQuantity.TabIndex = 5;
            this.lbQuantity.Text = "Quantity";
            this.lbQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbQuantity.TextStringID = 1931;
            // 
            // teCardDate
            // 
            this.teCardDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.teCardDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.teCardDate.Location = new System.Drawing.Point(93, 79);
            this.teCardDate.Mask = "00/00/0000";
            this.teCardDate.Name = "teCardDate";
            this.teCardDate.OldValue = null;
            this.teCardDate.Size = new System.Drawing.Size(111, 20);
            this.teCardDate.TabIndex = 4;
            this.teCardDate.Value = resources.GetObject("teCardDate.Value");
            // 
            // lbCardDate
            // 
            this.lbCardDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbCardDate.Location = new System.Drawing.Point(12, 75);
            this.lbCardDate.Name = "lbCardDate";
            this.lbCardDate.Size = new System.Drawing.Size(80, 28);
            this.lbCardDate.TabIndex = 3;
            this.lbCardDate.Text = "Date";
            this.lbCardDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCardDate.TextStringID = 284;
            // 
            // FormCDNPEditor
            // 
            this.AddTitleText = "Add opening card";
            this.ClientSize = new System.Drawing.Size(540, 166);
            this.Controls.Add(this.teCardDate);
            this.Controls.Add(this.lbCardDate);
            this.Controls.Add(this.teCard);
            this.Controls.Add(this.lbQuantity);
            this.Controls.Add(this.teQuantity);
            this.Controls.Add(this.teCardName);
            this.Controls.Add(this.lbCard);
            this.EditTitleText = "Edit opening card";
            this.Name = "FormCDNPEditor";
            this.Text = "Add opening card";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lbCard, 0);
            this.Controls.SetChildIndex(this.teCardName, 0);
            this.Controls.SetChildIndex(this.teQuantity, 0);
            this.Controls.SetChildIndex(this.lbQuantity, 0);
            this.Controls.SetChildIndex(this.teCard, 0);
            this.Controls.SetChildIndex(this.lbCardDate, 0);
            this.Controls.SetChildIndex(this.teCardDate, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region >>> Custom Event Handlers <<<

        public override void OnShow()
        {
            teCard.Value = LocalCurrentRow["Card"];
            teCardName.Value = LocalCurrentRow["CardName"];
            teCardDate.Value = LocalCurrentRow["CardDate"];
            teQuantity.Value = LocalCurrentRow["Quantity"];
        }

        public override bool OnSave()
        {
            #region >>> Validating <<<

            // Checks run in a fixed order and the first failure stops the save: missing date, then
            // the enterprise date guard, then a quantity of zero. A negative quantity passes.
            if (teCardDate.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(2160),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (teQuantity.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(2161), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion >>> Validating <<<

            DataRow CurrentRow;
            // Only a new row gets Subsidiary set; an existing row keeps its own and is edited in
            // place.
            if (NewChecked)
            {
                CurrentRow = LocalTable.NewRow();
                CurrentRow["Subsidiary"] = EZInstance.Subsidiary;
            }
            else
            {
                CurrentRow = LocalCurrentRow;
            }
            CurrentRow["Card"] = teCard.Value;
            CurrentRow["CardName"] = teCardName.Value;
            CurrentRow["CardDate"] = teCardDate.Value;
            CurrentRow["Quantity"] = teQuantity.Value;

            CDNPDataAccess objDataAccess = new CDNPDataAccess();
            // A result of -1 means the store failed, and returning false reports that to the
            // caller.
            if (objDataAccess.Save(NewChecked, CurrentRow) == -1)
            {
                MessageBox.Show(EZInstance.GetTextString(2162),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // MasterOrder is read only after Save returns. A new row joins LocalTable only after a
            // successful save, so a failed add leaves the table unchanged.
            SavedMasterOrder = CurrentRow["MasterOrder"];

            if (NewChecked)
            {
                LocalTable.Rows.Add(CurrentRow);
            }
            LocalCurrentRow = CurrentRow;
            LocalTable.AcceptChanges();
            teCard.Focus();
            return base.OnSave();
        }
        #endregion
    }
}
