/*
 * Dialog for adding or editing one DmKe row. OnShow copies the current row's code, name, second
 * name and type columns into text boxes. OnReset proposes a fresh code when adding. OnSave checks
 * the code and name, writes the boxes back into a row and passes it to DmKeDataAccess.SaveRow.
 * LocalTable, LocalCurrentRow, NewChecked and the txtMa_Loai boxes come from FormListEditor.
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
    public class FormDmKeEditor : FormListEditor
    {
        private IContainer components = null;
        private TextControl txtMa_Ke;
        private LabelControl lblMa_Ke;
        private TextControl txtTen_Ke;
        private LabelControl lblTen_Ke;
        private TextControl txtTen_Ke2;
        private LabelControl lblTen_Ke2;

        public FormDmKeEditor()
        {
            InitializeComponent();
            // These run after InitializeComponent, so the text-table titles replace the literal
            // titles it assigns.
            this.AddTitleText = EZInstance.GetTextString(1076);
            this.EditTitleText = EZInstance.GetTextString(1077);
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
        /// Sets a FirstFilter on category_type 'KE' for each inherited txtMa_Loai box. The code
        /// box's MaxLength of 32 matches the length OnReset passes to NewDictionaryCode. The two
        /// name boxes name each other as TargetTranslatorTextBox, with the second one reversed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKeEditor));
            this.txtMa_Ke = new RALNOBEX.Controls.TextControl();
            this.lblMa_Ke = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Ke = new RALNOBEX.Controls.TextControl();
            this.lblTen_Ke = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Ke2 = new RALNOBEX.Controls.TextControl();
            this.lblTen_Ke2 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "[category_type]='KE' AND [category_code] like '__'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 131);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 5;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "[category_type]='KE' AND [category_code] like '_'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 131);
            this.txtMa_Loai2.Size = new System.Drawing.Size(135, 20);
            this.txtMa_Loai2.TabIndex = 4;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "[category_type]='KE' AND [category_code] not like '__' AND [category_code] not like" +
                " '_'";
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
            // txtMa_Ke
            // 
            this.txtMa_Ke.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ke.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Ke.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ke.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Ke.MaxLength = 32;
            this.txtMa_Ke.Name = "txtMa_Ke";
            this.txtMa_Ke.OldValue = null;
            this.txtMa_Ke.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Ke.TabIndex = 0;
            this.txtMa_Ke.TargetTranslatorTextBox = null;
            this.txtMa_Ke.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Ke.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ke.Value = ((object)(resources.GetObject("txtMa_Ke.Value")));
            // 
            // lblMa_Ke
            // 
            this.lblMa_Ke.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ke.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Ke.Name = "lblMa_Ke";
            this.lblMa_Ke.Size = new System.Drawing.Size(105, 28);
            this.lblMa_Ke.TabIndex = 4;
            this.lblMa_Ke.Text = "Mã:";
            this.lblMa_Ke.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ke.TextStringID = 1078;
            // 
            // txtTen_Ke
            // 
            this.txtTen_Ke.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Ke.ButtonTranslatorIsShowed = true;
            this.txtTen_Ke.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Ke.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Ke.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Ke.MaxLength = 128;
            this.txtTen_Ke.Name = "txtTen_Ke";
            this.txtTen_Ke.OldValue = null;
            this.txtTen_Ke.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Ke.TabIndex = 1;
            this.txtTen_Ke.TargetTranslatorTextBox = this.txtTen_Ke2;
            this.txtTen_Ke.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ke.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Ke.Value = ((object)(resources.GetObject("txtTen_Ke.Value")));
            // 
            // lblTen_Ke
            // 
            this.lblTen_Ke.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Ke.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Ke.Name = "lblTen_Ke";
            this.lblTen_Ke.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Ke.TabIndex = 4;
            this.lblTen_Ke.Text = "Diễn giải:";
            this.lblTen_Ke.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Ke.TextStringID = 1079;
            // 
            // txtTen_Ke2
            // 
            this.txtTen_Ke2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Ke2.ButtonTranslatorIsShowed = true;
            this.txtTen_Ke2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Ke2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Ke2.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Ke2.MaxLength = 128;
            this.txtTen_Ke2.Name = "txtTen_Ke2";
            this.txtTen_Ke2.OldValue = null;
            this.txtTen_Ke2.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Ke2.TabIndex = 2;
            this.txtTen_Ke2.TargetTranslatorTextBox = this.txtTen_Ke;
            this.txtTen_Ke2.TranslatorReversed = true;
            this.txtTen_Ke2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ke2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Ke2.Value = ((object)(resources.GetObject("txtTen_Ke2.Value")));
            // 
            // lblTen_Ke2
            // 
            this.lblTen_Ke2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Ke2.Location = new System.Drawing.Point(12, 95);
            this.lblTen_Ke2.Name = "lblTen_Ke2";
            this.lblTen_Ke2.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Ke2.TabIndex = 4;
            this.lblTen_Ke2.Text = "Tên lúc in:";
            this.lblTen_Ke2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Ke2.TextStringID = 1080;
            // 
            // FormDm_KeEditor
            // 
            this.AddTitleText = "THÊM KỆ ĐỰNG HÀNG";
            this.ClientSize = new System.Drawing.Size(546, 165);
            this.Controls.Add(this.lblTen_Ke2);
            this.Controls.Add(this.lblTen_Ke);
            this.Controls.Add(this.lblMa_Ke);
            this.Controls.Add(this.txtTen_Ke2);
            this.Controls.Add(this.txtTen_Ke);
            this.Controls.Add(this.txtMa_Ke);
            this.EditTitleText = "SỬA KỆ ĐỰNG HÀNG";
            this.FirstFreeCode = "FREECODE1";
            this.Name = "FormDm_KeEditor";
            this.SecondFreeCode = "FREECODE2";
            this.Text = "THÊM KỆ ĐỰNG HÀNG";
            this.ThirdFreeCode = "FREECODE3";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Ke, 0);
            this.Controls.SetChildIndex(this.txtTen_Ke, 0);
            this.Controls.SetChildIndex(this.txtTen_Ke2, 0);
            this.Controls.SetChildIndex(this.lblMa_Ke, 0);
            this.Controls.SetChildIndex(this.lblTen_Ke, 0);
            this.Controls.SetChildIndex(this.lblTen_Ke2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public override void OnShow()
        {
            // LocalCurrentRow must be set before showing, since every field is read from it by
            // column name.
            this.txtMa_Ke.Value = this.LocalCurrentRow["category_code"];
            this.txtTen_Ke.Value = this.LocalCurrentRow["category_name"];
            this.txtTen_Ke2.Value = this.LocalCurrentRow["category_ename"];
            this.txtMa_Loai1.Value = this.LocalCurrentRow["category_type1"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["category_type2"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["category_type2"];
            base.OnShow();
        }

        protected override void OnReset()
        {
            // A code is proposed only when adding with a row selected, from DmKe.category_code
            // with a limit of 32 and seeded by that row's code.
            if (this.NewChecked && this.LocalCurrentRow != null)
            {
                this.txtMa_Ke.Value = NorvaVel.NorvaVel.NewDictionaryCode("DmKe", "category_code", 32, this.LocalCurrentRow["category_code"]);
            }
            base.OnReset();
        }

        public override bool OnSave()
        {
            // An empty code or name shows an error and returns false before any row is touched.
            if (String.IsNullOrEmpty(this.txtMa_Ke.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(99), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(this.txtTen_Ke.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(100), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataRow r;
            if (this.NewChecked)
            {
                r = this.LocalTable.NewRow();
            }
            else
            {
                r = this.LocalCurrentRow;
            }
            r["category_code"] = this.txtMa_Ke.Value;
            r["category_name"] = this.txtTen_Ke.Value;
            r["category_ename"] = this.txtTen_Ke2.Value;
            r["category_type1"] = this.txtMa_Loai1.Value;
            r["category_type2"] = this.txtMa_Loai2.Value;
            r["category_type2"] = this.txtMa_Loai2.Value;
            NorvaVel.DmKeDataAccess d = new NorvaVel.DmKeDataAccess();

            // ShowMessage returning true for the SaveRow outcome counts as failure, so the dialog
            // stays open.
            if (this.ShowMessage(r, d.SaveRow(this.NewChecked, r)))
            {
                return false;
            }

            if (this.NewChecked)
            {
                // A new row joins LocalTable only after a successful save; AcceptChanges then
                // marks the rows unchanged.
                this.LocalTable.Rows.Add(r);
            }
            this.LocalCurrentRow = r;
            this.LocalTable.AcceptChanges();
            this.txtMa_Ke.Focus();

            return base.OnSave();
        }

    }
}
