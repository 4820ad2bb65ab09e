/*
 * Dialog for adding or editing one DmKho row. OnShow copies the current row's code, name, second
 * name and type columns into text boxes. OnReset proposes a new code when adding. OnSave requires
 * a code and name, fills a new or existing row and saves it through DmKhoDataAccess.SaveRow. The
 * table, current row, NewChecked flag and txtMa_Loai boxes are inherited from FormListEditor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using EZInstance = RALNOBEX.EZInstance;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmKhoEditor : FormListEditor
    {
        private IContainer components = null;
        private TextControl txtMa_Kho;
        private LabelControl lblMa_Kho;
        private TextControl txtTen_Kho;
        private LabelControl lblTen_Kho;
        private TextControl txtTen_Kho2;
        private LabelControl lblTen_Kho2;

        public FormDmKhoEditor()
        {
            InitializeComponent();

            // Set after InitializeComponent, so these text-table titles override the literals the
            // designer code assigns.
            this.AddTitleText = EZInstance.GetTextString(1084);
            this.EditTitleText = EZInstance.GetTextString(1085);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Restricts each inherited txtMa_Loai box with a FirstFilter on category_type 'KHO'. Gives
        /// the code box a MaxLength of 32, the same limit OnReset passes to NewDictionaryCode.
        /// Links the two name boxes to each other as translator targets, with the second reversed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKhoEditor));
            this.txtMa_Kho = new RALNOBEX.Controls.TextControl();
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
            this.lblTen_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kho2 = new RALNOBEX.Controls.TextControl();
            this.lblTen_Kho2 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "[category_type]='KHO' AND [category_code] like '__'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 131);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 5;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "[category_type]='KHO' AND [category_code] like '_'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 131);
            this.txtMa_Loai2.Size = new System.Drawing.Size(135, 20);
            this.txtMa_Loai2.TabIndex = 4;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "[category_type]='KHO' AND [category_code] not like \'__\' AND [category_code] not lik" +
                "e \'_\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 131);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 3;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 127);
            // 
            // txtMa
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Kho.TabIndex = 0;
            this.txtMa_Kho.TargetTranslatorTextBox = null;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = ((object)(resources.GetObject("txtMa_Kho.Value")));
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Kho.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(105, 28);
            this.lblMa_Kho.TabIndex = 4;
            this.lblMa_Kho.Text = "Mã:";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 425;
            // 
            // txtTen_Kho
            // 
            this.txtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Kho.ButtonTranslatorIsShowed = true;
            this.txtTen_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Kho.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Kho.MaxLength = 128;
            this.txtTen_Kho.Name = "txtTen_Kho";
            this.txtTen_Kho.OldValue = null;
            this.txtTen_Kho.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Kho.TabIndex = 1;
            this.txtTen_Kho.TargetTranslatorTextBox = this.txtTen_Kho2;
            this.txtTen_Kho.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Kho.Value = ((object)(resources.GetObject("txtTen_Kho.Value")));
            // 
            // lblTen_Kho
            // 
            this.lblTen_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Kho.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Kho.Name = "lblTen_Kho";
            this.lblTen_Kho.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Kho.TabIndex = 4;
            this.lblTen_Kho.Text = "Tên Việt:";
            this.lblTen_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Kho.TextStringID = 935;
            // 
            // txtTen_Kho2
            // 
            this.txtTen_Kho2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Kho2.ButtonTranslatorIsShowed = true;
            this.txtTen_Kho2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Kho2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Kho2.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Kho2.MaxLength = 128;
            this.txtTen_Kho2.Name = "txtTen_Kho2";
            this.txtTen_Kho2.OldValue = null;
            this.txtTen_Kho2.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Kho2.TabIndex = 2;
            this.txtTen_Kho2.TargetTranslatorTextBox = this.txtTen_Kho;
            this.txtTen_Kho2.TranslatorReversed = true;
            this.txtTen_Kho2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kho2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Kho2.Value = ((object)(resources.GetObject("txtTen_Kho2.Value")));
            // 
            // lblTen_Kho2
            // 
            this.lblTen_Kho2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Kho2.Location = new System.Drawing.Point(12, 95);
            this.lblTen_Kho2.Name = "lblTen_Kho2";
            this.lblTen_Kho2.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Kho2.TabIndex = 4;
            this.lblTen_Kho2.Text = "Tên lúc in:";
            this.lblTen_Kho2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Kho2.TextStringID = 606;
            // 
            // FormDmNhomHangEditor
            // 
            this.AddTitleText = "THÊM KHO HÀNG";
            this.ClientSize = new System.Drawing.Size(546, 165);
            this.Controls.Add(this.lblTen_Kho2);
            this.Controls.Add(this.lblTen_Kho);
            this.Controls.Add(this.lblMa_Kho);
            this.Controls.Add(this.txtTen_Kho2);
            this.Controls.Add(this.txtTen_Kho);
            this.Controls.Add(this.txtMa_Kho);
            this.EditTitleText = "SỬA KHO HÀNG";
            this.FirstFreeCode = "FREECODEMH";
            this.Name = "FormDmNhomHangEditor";
            this.SecondFreeCode = "FREECODEMH2";
            this.Text = "THÊM KHO HÀNG";
            this.ThirdFreeCode = "FREECODEMH3";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtTen_Kho, 0);
            this.Controls.SetChildIndex(this.txtTen_Kho2, 0);
            this.Controls.SetChildIndex(this.lblMa_Kho, 0);
            this.Controls.SetChildIndex(this.lblTen_Kho, 0);
            this.Controls.SetChildIndex(this.lblTen_Kho2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public override void OnShow()
        {
            // Reads each field from LocalCurrentRow by column name, so that row has to be set
            // before the form is shown.
            this.txtMa_Kho.Value = this.LocalCurrentRow["category_code"];
            this.txtTen_Kho.Value = this.LocalCurrentRow["category_name"];
            this.txtTen_Kho2.Value = this.LocalCurrentRow["category_ename"];
            this.txtMa_Loai1.Value = this.LocalCurrentRow["category_type1"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["category_type2"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["category_type2"];

            base.OnShow();
        }

        protected override void OnReset()
        {
            // Only when adding with a selected row is a code proposed, from DmKho.category_code
            // within 32 characters, seeded by the selected row's code.
            if (this.NewChecked && this.LocalCurrentRow != null)
            {
                this.txtMa_Kho.Value = NorvaVel.NorvaVel.NewDictionaryCode("DmKho", "category_code", 32, this.LocalCurrentRow["category_code"]);
            }
            base.OnReset();
        }

        public override bool OnSave()
        {
            // Both code and name are required; a blank box shows an error and returns false before
            // any row is built.
            if (String.IsNullOrEmpty(this.txtMa_Kho.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(101), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(this.txtTen_Kho.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(102), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataRow r;
            if (this.NewChecked)
            {
                // A new record gets a detached row that is only added to LocalTable after a
                // successful save; an edit writes straight into the current row.
                r = this.LocalTable.NewRow();
            }
            else
            {
                r = this.LocalCurrentRow;
            }
            r["category_code"] = this.txtMa_Kho.Value;
            r["category_name"] = this.txtTen_Kho.Value;
            r["category_ename"] = this.txtTen_Kho2.Value;
            r["category_type1"] = this.txtMa_Loai1.Value;
            r["category_type2"] = this.txtMa_Loai2.Value;
            r["category_type2"] = this.txtMa_Loai2.Value;
            NorvaVel.DmKhoDataAccess d = new NorvaVel.DmKhoDataAccess();

            // A true result from ShowMessage for the SaveRow outcome aborts the save by returning
            // false.
            if (this.ShowMessage(r, d.SaveRow(this.NewChecked, r)))
            {
                return false;
            }

            if (this.NewChecked)
            {
                this.LocalTable.Rows.Add(r);
            }
            this.LocalCurrentRow = r;
            // Marks the table's rows as unchanged once the database save has gone through.
            this.LocalTable.AcceptChanges();
            this.txtMa_Kho.Focus();

            return base.OnSave();
        }

    }
}
