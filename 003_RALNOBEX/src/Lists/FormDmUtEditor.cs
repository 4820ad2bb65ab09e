/*
 * Edits one row of a unit list. OnShow copies seven columns from LocalCurrentRow into the
 * controls, including the three Ma_Loai fields from the base form. OnReset puts a generated code
 * in txtUOM_ID while a new row is being made. OnSave checks two required fields, writes the same
 * seven columns back and calls DmUtDataAccess.SaveRow; if that succeeds it adds the row to
 * LocalTable and accepts changes. txtTranslator and txtParentCode each name the other as
 * TargetTranslatorTextBox, and only txtParentCode has TranslatorReversed set.
 */
using NorvaVel;
using RALNOBEX.Controls;
namespace RALNOBEX.Lists
{
    public class FormDmUtEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private TextControl txtUOM_ID;
        private LabelControl lblUOM_ID;
        private TextControl txtTranslator;
        private LabelControl lblTranslator;
        private TextControl txtParentCode;
        private LabelControl lblParentCode;
        private LabelControl lblFraction;
        private TextNumeric txtFraction;

        public FormDmUtEditor()
        {
            // InitializeComponent runs first, so these titles replace the ones it assigns.
            this.InitializeComponent();
            this.AddTitleText = EZInstance.GetTextString(1264);
            this.EditTitleText = EZInstance.GetTextString(1265);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The SetChildIndex calls at the end each move a control to index 0, so the last one
        /// called, txtFraction, ends up first in Controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmUtEditor));
            this.txtUOM_ID = new TextControl();
            this.lblUOM_ID = new LabelControl();
            this.txtTranslator = new TextControl();
            this.lblTranslator = new LabelControl();
            this.txtParentCode = new TextControl();
            this.lblParentCode = new LabelControl();
            this.lblFraction = new LabelControl();
            this.txtFraction = new TextNumeric();
            this.SuspendLayout();

            this.txtMa_Loai3.FirstFilter = StringDecryptor.Get(-1796416558);
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 163);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 6;

            this.txtMa_Loai2.FirstFilter = StringDecryptor.Get(-1796416575);
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 163);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 5;

            this.txtMa_Loai1.FirstFilter = StringDecryptor.Get(-1796416532);
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 163);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 4;

            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 159);

            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);

            this.txtUOM_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUOM_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtUOM_ID.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtUOM_ID.Location = new System.Drawing.Point(123, 35);
            this.txtUOM_ID.MaxLength = 32;
            this.txtUOM_ID.Name = StringDecryptor.Get(-1796416613);
            this.txtUOM_ID.OldValue = null;
            this.txtUOM_ID.Size = new System.Drawing.Size(133, 20);
            this.txtUOM_ID.TabIndex = 0;
            this.txtUOM_ID.TargetTranslatorTextBox = null;
            this.txtUOM_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtUOM_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtUOM_ID.Value = resources.GetObject(StringDecryptor.Get(-1796416630));

            this.lblUOM_ID.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblUOM_ID.Location = new System.Drawing.Point(12, 31);
            this.lblUOM_ID.Name = StringDecryptor.Get(-1796416585);
            this.lblUOM_ID.Size = new System.Drawing.Size(105, 28);
            this.lblUOM_ID.TabIndex = 4;
            this.lblUOM_ID.Text = StringDecryptor.Get(-1796416602);
            this.lblUOM_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUOM_ID.TextStringID = 1266;

            this.txtTranslator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTranslator.ButtonTranslatorIsShowed = true;
            this.txtTranslator.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTranslator.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtTranslator.Location = new System.Drawing.Point(123, 67);
            this.txtTranslator.MaxLength = 128;
            this.txtTranslator.Name = StringDecryptor.Get(-1796417461);
            this.txtTranslator.OldValue = null;
            this.txtTranslator.Size = new System.Drawing.Size(406, 20);
            this.txtTranslator.TabIndex = 1;
            this.txtTranslator.TargetTranslatorTextBox = this.txtParentCode;
            this.txtTranslator.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTranslator.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTranslator.Value = resources.GetObject(StringDecryptor.Get(-1796417413));

            this.lblTranslator.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblTranslator.Location = new System.Drawing.Point(12, 63);
            this.lblTranslator.Name = StringDecryptor.Get(-1796417435);
            this.lblTranslator.Size = new System.Drawing.Size(105, 28);
            this.lblTranslator.TabIndex = 4;
            this.lblTranslator.Text = StringDecryptor.Get(-1796417515);
            this.lblTranslator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTranslator.TextStringID = 1267;

            this.txtParentCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtParentCode.ButtonTranslatorIsShowed = true;
            this.txtParentCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtParentCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtParentCode.Location = new System.Drawing.Point(123, 99);
            this.txtParentCode.MaxLength = 128;
            this.txtParentCode.Name = StringDecryptor.Get(-1796417490);
            this.txtParentCode.OldValue = null;
            this.txtParentCode.Size = new System.Drawing.Size(406, 20);
            this.txtParentCode.TabIndex = 2;
            this.txtParentCode.TargetTranslatorTextBox = this.txtTranslator;
            this.txtParentCode.TranslatorReversed = true;
            this.txtParentCode.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtParentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtParentCode.Value = resources.GetObject(StringDecryptor.Get(-1796417316));

            this.lblParentCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblParentCode.Location = new System.Drawing.Point(12, 95);
            this.lblParentCode.Name = StringDecryptor.Get(-1796417340);
            this.lblParentCode.Size = new System.Drawing.Size(105, 28);
            this.lblParentCode.TabIndex = 4;
            this.lblParentCode.Text = StringDecryptor.Get(-1796258947);
            this.lblParentCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParentCode.TextStringID = 606;

            this.lblFraction.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblFraction.Location = new System.Drawing.Point(12, 127);
            this.lblFraction.Name = StringDecryptor.Get(-1796417294);
            this.lblFraction.Size = new System.Drawing.Size(105, 28);
            this.lblFraction.TabIndex = 4;
            this.lblFraction.Text = StringDecryptor.Get(-1796417307);
            this.lblFraction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFraction.TextStringID = 1268;

            this.txtFraction.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtFraction.Location = new System.Drawing.Point(123, 131);
            this.txtFraction.Name = StringDecryptor.Get(-1796417398);
            this.txtFraction.NumericValue = 0m;
            this.txtFraction.OldValue = null;
            this.txtFraction.Size = new System.Drawing.Size(133, 20);
            this.txtFraction.TabIndex = 3;
            this.txtFraction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFraction.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtFraction.Value = resources.GetObject(StringDecryptor.Get(-1796417347));

            this.AddTitleText = StringDecryptor.Get(-1796417370);
            this.ClientSize = new System.Drawing.Size(546, 197);
            this.Controls.Add(this.txtFraction);
            this.Controls.Add(this.lblFraction);
            this.Controls.Add(this.lblParentCode);
            this.Controls.Add(this.lblTranslator);
            this.Controls.Add(this.lblUOM_ID);
            this.Controls.Add(this.txtParentCode);
            this.Controls.Add(this.txtTranslator);
            this.Controls.Add(this.txtUOM_ID);
            this.EditTitleText = StringDecryptor.Get(-1796417159);
            this.FirstFreeCode = StringDecryptor.Get(-1796417262);
            this.Name = StringDecryptor.Get(-1796417272);
            this.SecondFreeCode = StringDecryptor.Get(-1796417227);
            this.Text = StringDecryptor.Get(-1796417370);
            this.ThirdFreeCode = StringDecryptor.Get(-1796417237);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtUOM_ID, 0);
            this.Controls.SetChildIndex(this.txtTranslator, 0);
            this.Controls.SetChildIndex(this.txtParentCode, 0);
            this.Controls.SetChildIndex(this.lblUOM_ID, 0);
            this.Controls.SetChildIndex(this.lblTranslator, 0);
            this.Controls.SetChildIndex(this.lblParentCode, 0);
            this.Controls.SetChildIndex(this.lblFraction, 0);
            this.Controls.SetChildIndex(this.txtFraction, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public override void OnShow()
        {
            // These keys must match the ones OnSave writes, or the value shown would differ from
            // the value saved.
            this.txtUOM_ID.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796417247)];
            this.txtTranslator.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796417067)];
            this.txtParentCode.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796417082)];
            this.txtFraction.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796243811)];
            this.txtMa_Loai1.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796284275)];
            this.txtMa_Loai2.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796284228)];
            this.txtMa_Loai3.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796284241)];
            base.OnShow();
        }
        protected override void OnReset()
        {
            // Only a new entry gets a generated code, and only when LocalCurrentRow exists, since
            // its current code column is passed to NorvaVel.NewDictionaryCode. The 32 passed
            // matches txtUOM_ID.MaxLength.
            if (this.NewChecked && this.LocalCurrentRow != null)
            {
                this.txtUOM_ID.Value = NorvaVel.NorvaVel.NewDictionaryCode(StringDecryptor.Get(-1796298285), StringDecryptor.Get(-1796417031), 32, this.LocalCurrentRow[StringDecryptor.Get(-1796417247)]);
            }
            base.OnReset();
        }
        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(this.txtUOM_ID.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(155), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            // Only txtUOM_ID and txtTranslator are required; txtParentCode, txtFraction and the
            // Ma_Loai fields may be empty.
            if (string.IsNullOrEmpty(this.txtTranslator.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(156), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            System.Data.DataRow localCurrentRow;
            // A new row stays out of LocalTable until SaveRow succeeds. In edit mode the values
            // are written into LocalCurrentRow itself before SaveRow runs.
            if (this.NewChecked)
            {
                localCurrentRow = this.LocalTable.NewRow();
            }
            else
            {
                localCurrentRow = this.LocalCurrentRow;
            }
            localCurrentRow[StringDecryptor.Get(-1796417247)] = this.txtUOM_ID.Value;
            localCurrentRow[StringDecryptor.Get(-1796417067)] = this.txtTranslator.Value;
            localCurrentRow[StringDecryptor.Get(-1796417082)] = this.txtParentCode.Value;
            localCurrentRow[StringDecryptor.Get(-1796243811)] = this.txtFraction.Value;
            localCurrentRow[StringDecryptor.Get(-1796284275)] = this.txtMa_Loai1.Value;
            localCurrentRow[StringDecryptor.Get(-1796284228)] = this.txtMa_Loai2.Value;
            localCurrentRow[StringDecryptor.Get(-1796284241)] = this.txtMa_Loai3.Value;
            DmUtDataAccess dmUtDataAccess = new DmUtDataAccess();
            // If ShowMessage returns true, the method returns false here, before the row is added
            // or any changes are accepted.
            if (this.ShowMessage(localCurrentRow, dmUtDataAccess.SaveRow(this.NewChecked, localCurrentRow)))
            {
                return false;
            }
            if (this.NewChecked)
            {
                this.LocalTable.Rows.Add(localCurrentRow);
            }
            this.LocalCurrentRow = localCurrentRow;
            this.LocalTable.AcceptChanges();
            // Focus goes back to the first field, txtUOM_ID, before base.OnSave runs.
            this.txtUOM_ID.Focus();
            return base.OnSave();
        }
    }
}
