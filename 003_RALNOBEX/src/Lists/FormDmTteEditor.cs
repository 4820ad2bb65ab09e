/*
 * Edits one row of a list table in a form. OnShow copies five columns of LocalCurrentRow into the
 * controls. OnSave checks three required fields, writes the same five columns back into a row and
 * passes it to DmTteDataAccess.SaveRow, then adds it to LocalTable and accepts changes only if the
 * save goes through. Each column key from StringDecryptor.Get must match between OnShow, OnSave
 * and the lister's columns. NewChecked, LocalTable and LocalCurrentRow come from FormListEditor,
 * and NewChecked decides whether a new row is added or the shown one is updated.
 */
using System;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmTteEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private TextOption txtExchange_Rate;
        private LabelControl lblExchange_Rate;
        private TextControl txtTran_Type_Cd;
        private LabelControl lblTran_Type_Cd;
        private LabelControl lblTran_Year;
        private TextNumeric numTran_Month;
        private LabelControl lblTran_Month;
        private TextOption txtSort;
        private LabelControl lblSort;
        private LabelControl lblSortHint;
        private TextDate datTran_Year;

        public FormDmTteEditor()
        {
            InitializeComponent();   
            this.AddTitleText = EZInstance.GetTextString(1257);
            this.EditTitleText = EZInstance.GetTextString(1258);
            // This runs after InitializeComponent, so it replaces the empty InputMask set there.
            this.txtExchange_Rate.InputMask = EZInstance.Currencies;
        }
        public override void OnShow()
        {
            // Each control reads the column whose key OnSave writes back to, and base.OnShow runs
            // only once all the values are in place.
            this.txtExchange_Rate.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796290592)];
            this.txtTran_Type_Cd.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796320418)];
            this.datTran_Year.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796416253)];
            this.numTran_Month.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796290667)];
            this.txtSort.Value = this.LocalCurrentRow[StringDecryptor.Get(-1796416208)];
            base.OnShow();
        }
        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(this.txtExchange_Rate.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(152), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtTran_Type_Cd.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(153), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            // The date control is checked by Value against DBNull, not by Text. numTran_Month and
            // txtSort are not checked, so they are saved as they stand.
            if (this.datTran_Year.Value == System.DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(154), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            System.Data.DataRow localCurrentRow;
            // A new row comes from LocalTable.NewRow and stays outside the table until the save
            // succeeds. In edit mode the values go straight into LocalCurrentRow before SaveRow
            // runs.
            if (this.NewChecked)
            {
                localCurrentRow = this.LocalTable.NewRow();
            }
            else
            {
                localCurrentRow = this.LocalCurrentRow;
            }
            localCurrentRow[StringDecryptor.Get(-1796290592)] = this.txtExchange_Rate.Value;
            localCurrentRow[StringDecryptor.Get(-1796320418)] = this.txtTran_Type_Cd.Value;
            localCurrentRow[StringDecryptor.Get(-1796416253)] = this.datTran_Year.Value;
            localCurrentRow[StringDecryptor.Get(-1796290667)] = this.numTran_Month.Value;
            localCurrentRow[StringDecryptor.Get(-1796416208)] = this.txtSort.Value;
            DmTteDataAccess dmTteDataAccess = new DmTteDataAccess();
            // If ShowMessage returns true for the SaveRow result, the save stops with false and
            // nothing is added to LocalTable.
            if (this.ShowMessage(localCurrentRow, dmTteDataAccess.SaveRow(this.NewChecked, localCurrentRow)))
            {
                return false;
            }
            if (this.NewChecked)
            {
                this.LocalTable.Rows.Add(localCurrentRow);
            }
            this.LocalCurrentRow = localCurrentRow;
            // AcceptChanges marks every changed row in the table as unchanged once the save has
            // gone through.
            this.LocalTable.AcceptChanges();
            this.txtExchange_Rate.Focus();
            return base.OnSave();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTteEditor));
            this.txtExchange_Rate = new TextOption();
            this.lblExchange_Rate = new LabelControl();
            this.txtTran_Type_Cd = new TextControl();
            this.lblTran_Type_Cd = new LabelControl();
            this.lblTran_Year = new LabelControl();
            this.numTran_Month = new TextNumeric();
            this.lblTran_Month = new LabelControl();
            this.txtSort = new TextOption();
            this.lblSort = new LabelControl();
            this.lblSortHint = new LabelControl();
            this.datTran_Year = new TextDate();
            this.SuspendLayout();

            this.txtMa_Loai3.FirstFilter = StringDecryptor.Get(-1796416221);
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 167);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 7;

            this.txtMa_Loai2.FirstFilter = StringDecryptor.Get(-1796416221);
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 167);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 6;

            this.txtMa_Loai1.FirstFilter = StringDecryptor.Get(-1796416221);
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 167);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 5;

            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 170);

            this.txtExchange_Rate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExchange_Rate.CheckTextSearched = false;
            this.txtExchange_Rate.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtExchange_Rate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtExchange_Rate.InputMask = string.Empty;
            this.txtExchange_Rate.Location = new System.Drawing.Point(123, 35);
            this.txtExchange_Rate.MaxLength = 32;
            this.txtExchange_Rate.Name = StringDecryptor.Get(-1796328433);
            this.txtExchange_Rate.OldValue = null;
            this.txtExchange_Rate.Size = new System.Drawing.Size(133, 20);
            this.txtExchange_Rate.TabIndex = 0;
            this.txtExchange_Rate.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtExchange_Rate.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtExchange_Rate.Value = resources.GetObject(StringDecryptor.Get(-1796416045));

            this.lblExchange_Rate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblExchange_Rate.Location = new System.Drawing.Point(12, 31);
            this.lblExchange_Rate.Name = StringDecryptor.Get(-1796328241);
            this.lblExchange_Rate.Size = new System.Drawing.Size(105, 28);
            this.lblExchange_Rate.TabIndex = 4;
            this.lblExchange_Rate.Text = StringDecryptor.Get(-1796325379);
            this.lblExchange_Rate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExchange_Rate.TextStringID = 343;

            this.txtTran_Type_Cd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTran_Type_Cd.CheckTextSearched = false;
            this.txtTran_Type_Cd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTran_Type_Cd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtTran_Type_Cd.Location = new System.Drawing.Point(123, 67);
            this.txtTran_Type_Cd.MaxLength = 128;
            this.txtTran_Type_Cd.Name = StringDecryptor.Get(-1796416003);
            this.txtTran_Type_Cd.OldValue = null;
            this.txtTran_Type_Cd.Size = new System.Drawing.Size(406, 20);
            this.txtTran_Type_Cd.TabIndex = 1;
            this.txtTran_Type_Cd.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTran_Type_Cd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTran_Type_Cd.Value = resources.GetObject(StringDecryptor.Get(-1796416022));

            this.lblTran_Type_Cd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblTran_Type_Cd.Location = new System.Drawing.Point(12, 63);
            this.lblTran_Type_Cd.Name = StringDecryptor.Get(-1796416107);
            this.lblTran_Type_Cd.Size = new System.Drawing.Size(105, 28);
            this.lblTran_Type_Cd.TabIndex = 4;
            this.lblTran_Type_Cd.Text = StringDecryptor.Get(-1796416126);
            this.lblTran_Type_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTran_Type_Cd.TextStringID = 1259;

            this.lblTran_Year.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblTran_Year.Location = new System.Drawing.Point(12, 95);
            this.lblTran_Year.Name = StringDecryptor.Get(-1796416089);
            this.lblTran_Year.Size = new System.Drawing.Size(105, 28);
            this.lblTran_Year.TabIndex = 4;
            this.lblTran_Year.Text = StringDecryptor.Get(-1796416941);
            this.lblTran_Year.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTran_Year.TextStringID = 1260;

            this.numTran_Month.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numTran_Month.DisabledForeColor = System.Drawing.Color.Empty;
            this.numTran_Month.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.numTran_Month.ForeColor = System.Drawing.Color.Black;
            this.numTran_Month.Location = new System.Drawing.Point(123, 131);
            this.numTran_Month.MaxLength = 128;
            this.numTran_Month.Name = StringDecryptor.Get(-1796328395);
            this.numTran_Month.NumericValue = 0m;
            this.numTran_Month.OldValue = null;
            this.numTran_Month.Size = new System.Drawing.Size(133, 20);
            this.numTran_Month.TabIndex = 3;
            this.numTran_Month.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTran_Month.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.numTran_Month.Value = resources.GetObject(StringDecryptor.Get(-1796328411));

            this.lblTran_Month.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblTran_Month.Location = new System.Drawing.Point(12, 127);
            this.lblTran_Month.Name = StringDecryptor.Get(-1796416908);
            this.lblTran_Month.Size = new System.Drawing.Size(105, 28);
            this.lblTran_Month.TabIndex = 4;
            this.lblTran_Month.Text = StringDecryptor.Get(-1796215950);
            this.lblTran_Month.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTran_Month.TextStringID = 461;

            this.txtSort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSort.CheckTextSearched = false;
            this.txtSort.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSort.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtSort.InputMask = StringDecryptor.Get(-1796226899);
            this.txtSort.Location = new System.Drawing.Point(123, 163);
            this.txtSort.MaxLength = 128;
            this.txtSort.Name = StringDecryptor.Get(-1796416924);
            this.txtSort.OldValue = null;
            this.txtSort.Size = new System.Drawing.Size(23, 20);
            this.txtSort.TabIndex = 4;
            this.txtSort.Text = StringDecryptor.Get(-1796290526);
            this.txtSort.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtSort.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSort.Value = StringDecryptor.Get(-1796290526);

            this.lblSort.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblSort.Location = new System.Drawing.Point(12, 159);
            this.lblSort.Name = StringDecryptor.Get(-1796417006);
            this.lblSort.Size = new System.Drawing.Size(105, 28);
            this.lblSort.TabIndex = 4;
            this.lblSort.Text = StringDecryptor.Get(-1796417024);
            this.lblSort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSort.TextStringID = 1261;

            this.lblSortHint.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblSortHint.ForeColor = System.Drawing.Color.Blue;
            this.lblSortHint.Location = new System.Drawing.Point(152, 159);
            this.lblSortHint.Name = StringDecryptor.Get(-1796416987);
            this.lblSortHint.Size = new System.Drawing.Size(149, 28);
            this.lblSortHint.TabIndex = 4;
            this.lblSortHint.Text = StringDecryptor.Get(-1796416816);
            this.lblSortHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSortHint.TextStringID = 1262;

            this.datTran_Year.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.datTran_Year.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.datTran_Year.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.datTran_Year.Location = new System.Drawing.Point(123, 99);
            this.datTran_Year.Mask = StringDecryptor.Get(-1796285778);
            this.datTran_Year.Name = StringDecryptor.Get(-1796416771);
            this.datTran_Year.OldValue = null;
            this.datTran_Year.Size = new System.Drawing.Size(133, 20);
            this.datTran_Year.TabIndex = 2;
            this.datTran_Year.Value = resources.GetObject(StringDecryptor.Get(-1796416791));

            this.AddTitleText = StringDecryptor.Get(-1796416881);
            this.ClientSize = new System.Drawing.Size(546, 201);
            this.Controls.Add(this.datTran_Year);
            this.Controls.Add(this.lblSortHint);
            this.Controls.Add(this.lblSort);
            this.Controls.Add(this.lblTran_Month);
            this.Controls.Add(this.lblTran_Year);
            this.Controls.Add(this.lblTran_Type_Cd);
            this.Controls.Add(this.lblExchange_Rate);
            this.Controls.Add(this.txtSort);
            this.Controls.Add(this.numTran_Month);
            this.Controls.Add(this.txtTran_Type_Cd);
            this.Controls.Add(this.txtExchange_Rate);
            this.EditTitleText = StringDecryptor.Get(-1796416684);
            this.Name = StringDecryptor.Get(-1796416665);
            this.ShowFreeFields = false;
            this.Text = StringDecryptor.Get(-1796416881);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtExchange_Rate, 0);
            this.Controls.SetChildIndex(this.txtTran_Type_Cd, 0);
            this.Controls.SetChildIndex(this.numTran_Month, 0);
            this.Controls.SetChildIndex(this.txtSort, 0);
            this.Controls.SetChildIndex(this.lblExchange_Rate, 0);
            this.Controls.SetChildIndex(this.lblTran_Type_Cd, 0);
            this.Controls.SetChildIndex(this.lblTran_Year, 0);
            this.Controls.SetChildIndex(this.lblTran_Month, 0);
            this.Controls.SetChildIndex(this.lblSort, 0);
            this.Controls.SetChildIndex(this.lblSortHint, 0);
            this.Controls.SetChildIndex(this.datTran_Year, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
