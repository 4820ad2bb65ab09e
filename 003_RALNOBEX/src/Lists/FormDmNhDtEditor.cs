/*
 * Edits a single DM_NHDT row in a dialog. OnShow copies the current row's columns into the
 * controls. OnReset proposes a new Ma_Nhom when adding and locks Phan_Loai when editing. OnSave
 * checks the required fields, writes the controls back into a DataRow and stores it through
 * DmNhDtDataAccess. NewChecked, LocalTable and LocalCurrentRow come from FormListEditor and decide
 * between inserting and updating.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
namespace RALNOBEX.Lists
{
    public class FormDmNhDtEditor : Controls.FormListEditor
    {
        private IContainer components = null;
        private Controls.TextControl txtMa_Nhom;

        public FormDmNhDtEditor()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these text-table titles replace the literal
            // titles that the designer code assigns.
            AddTitleText = EZInstance.GetTextString(1109);
            EditTitleText = EZInstance.GetTextString(1110);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The "1=0" FirstFilter on txtMa_Loai2 and txtMa_Loai3 matches no row, while txtMa_Loai1
        /// is limited to Item_2 = '01'; txtPhan_Loai starts as "C".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmNhDtEditor));
            this.txtMa_Nhom = new RALNOBEX.Controls.TextControl();
            this.lblMa_Nhom = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai_VN = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai_VN = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai_EN = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai_EN = new RALNOBEX.Controls.LabelControl();
            this.lblPhan_Loai1 = new RALNOBEX.Controls.LabelControl();
            this.txtPhan_Loai = new RALNOBEX.Controls.TextOption();
            this.txtGroup_Cha = new RALNOBEX.Controls.TextSearch();
            this.txtGroup_Cha_Name = new RALNOBEX.Controls.TextControl();
            this.lblGroup_Cha = new RALNOBEX.Controls.LabelControl();
            this.lblGhi_chu = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "1=0";
            this.txtMa_Loai3.Location = new System.Drawing.Point(395, 195);
            this.txtMa_Loai3.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai3.TabIndex = 8;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "1=0";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 195);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 7;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "(Item_2 = '01')";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 195);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 6;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 191);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_Nhom
            // 
            this.txtMa_Nhom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nhom.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nhom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nhom.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Nhom.MaxLength = 32;
            this.txtMa_Nhom.Name = "txtMa_Nhom";
            this.txtMa_Nhom.OldValue = null;
            this.txtMa_Nhom.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Nhom.TabIndex = 1;
            this.txtMa_Nhom.TargetTranslatorTextBox = null;
            this.txtMa_Nhom.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nhom.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nhom.Value = resources.GetObject("txtMa_Nhom.Value");
            // 
            // lblMa_Nhom
            // 
            this.lblMa_Nhom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nhom.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Nhom.Name = "lblMa_Nhom";
            this.lblMa_Nhom.Size = new System.Drawing.Size(105, 28);
            this.lblMa_Nhom.TabIndex = 4;
            this.lblMa_Nhom.Text = "M??? Nh???m (*)";
            this.lblMa_Nhom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nhom.TextStringID = 673;
            // 
            // txtDien_Giai_VN
            // 
            this.txtDien_Giai_VN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_VN.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai_VN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Giai_VN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_VN.Location = new System.Drawing.Point(123, 67);
            this.txtDien_Giai_VN.MaxLength = 128;
            this.txtDien_Giai_VN.Name = "txtDien_Giai_VN";
            this.txtDien_Giai_VN.OldValue = null;
            this.txtDien_Giai_VN.Size = new System.Drawing.Size(406, 20);
            this.txtDien_Giai_VN.TabIndex = 2;
            this.txtDien_Giai_VN.TargetTranslatorTextBox = this.txtDien_Giai_EN;
            this.txtDien_Giai_VN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai_VN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDien_Giai_VN.Value = resources.GetObject("txtDien_Giai_VN.Value");
            // 
            // lblDien_Giai_VN
            // 
            this.lblDien_Giai_VN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai_VN.Location = new System.Drawing.Point(12, 63);
            this.lblDien_Giai_VN.Name = "lblDien_Giai_VN";
            this.lblDien_Giai_VN.Size = new System.Drawing.Size(105, 28);
            this.lblDien_Giai_VN.TabIndex = 4;
            this.lblDien_Giai_VN.Text = "Di???n Gi???i VN (*)";
            this.lblDien_Giai_VN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai_VN.TextStringID = 674;
            // 
            // txtDien_Giai_EN
            // 
            this.txtDien_Giai_EN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_EN.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai_EN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Giai_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_EN.Location = new System.Drawing.Point(123, 99);
            this.txtDien_Giai_EN.MaxLength = 128;
            this.txtDien_Giai_EN.Name = "txtDien_Giai_EN";
            this.txtDien_Giai_EN.OldValue = null;
            this.txtDien_Giai_EN.Size = new System.Drawing.Size(406, 20);
            this.txtDien_Giai_EN.TabIndex = 3;
            this.txtDien_Giai_EN.TargetTranslatorTextBox = this.txtDien_Giai_VN;
            this.txtDien_Giai_EN.TranslatorReversed = true;
            this.txtDien_Giai_EN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai_EN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDien_Giai_EN.Value = resources.GetObject("txtDien_Giai_EN.Value");
            // 
            // lblDien_Giai_EN
            // 
            this.lblDien_Giai_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai_EN.Location = new System.Drawing.Point(12, 95);
            this.lblDien_Giai_EN.Name = "lblDien_Giai_EN";
            this.lblDien_Giai_EN.Size = new System.Drawing.Size(105, 28);
            this.lblDien_Giai_EN.TabIndex = 4;
            this.lblDien_Giai_EN.Text = "Di???n Gi???i EN";
            this.lblDien_Giai_EN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai_EN.TextStringID = 606;
            // 
            // lblPhan_Loai1
            // 
            this.lblPhan_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPhan_Loai1.Location = new System.Drawing.Point(12, 127);
            this.lblPhan_Loai1.Name = "lblPhan_Loai1";
            this.lblPhan_Loai1.Size = new System.Drawing.Size(105, 28);
            this.lblPhan_Loai1.TabIndex = 4;
            this.lblPhan_Loai1.Text = "Ph??n Lo???i (*)";
            this.lblPhan_Loai1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhan_Loai1.TextStringID = 1111;
            // 
            // txtPhan_Loai
            // 
            this.txtPhan_Loai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhan_Loai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPhan_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPhan_Loai.InputMask = "'?'";
            this.txtPhan_Loai.Location = new System.Drawing.Point(123, 131);
            this.txtPhan_Loai.Name = "txtPhan_Loai";
            this.txtPhan_Loai.OldValue = null;
            this.txtPhan_Loai.Size = new System.Drawing.Size(23, 20);
            this.txtPhan_Loai.TabIndex = 4;
            this.txtPhan_Loai.TargetTranslatorTextBox = null;
            this.txtPhan_Loai.Text = "C";
            this.txtPhan_Loai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPhan_Loai.Value = "C";
            // 
            // txtGroup_Cha
            // 
            this.txtGroup_Cha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGroup_Cha.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGroup_Cha.EmptyIsValid = true;
            this.txtGroup_Cha.FieldDisplay = "Ma_Group";
            this.txtGroup_Cha.FieldName = "";
            this.txtGroup_Cha.FirstFilter = "(Ma_Data = \'N\')";
            this.txtGroup_Cha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGroup_Cha.Location = new System.Drawing.Point(123, 163);
            this.txtGroup_Cha.MaxLength = 32;
            this.txtGroup_Cha.Name = "txtGroup_Cha";
            this.txtGroup_Cha.OldValue = null;
            this.txtGroup_Cha.Size = new System.Drawing.Size(134, 20);
            this.txtGroup_Cha.TabIndex = 5;
            this.txtGroup_Cha.TableName = "DM_NHDT";
            this.txtGroup_Cha.TargetTranslatorTextBox = null;
            this.txtGroup_Cha.TextDisplay = this.txtGroup_Cha_Name;
            this.txtGroup_Cha.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtGroup_Cha.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGroup_Cha.Value = resources.GetObject("txtGroup_Cha.Value");
            // 
            // txtGroup_Cha_Name
            // 
            this.txtGroup_Cha_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtGroup_Cha_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroup_Cha_Name.Enabled = false;
            this.txtGroup_Cha_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGroup_Cha_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtGroup_Cha_Name.Location = new System.Drawing.Point(263, 166);
            this.txtGroup_Cha_Name.Name = "txtGroup_Cha_Name";
            this.txtGroup_Cha_Name.OldValue = null;
            this.txtGroup_Cha_Name.Size = new System.Drawing.Size(266, 13);
            this.txtGroup_Cha_Name.TabIndex = 13;
            this.txtGroup_Cha_Name.TargetTranslatorTextBox = null;
            this.txtGroup_Cha_Name.Value = resources.GetObject("txtGroup_Cha_Name.Value");
            // 
            // lblGroup_Cha
            // 
            this.lblGroup_Cha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGroup_Cha.Location = new System.Drawing.Point(12, 159);
            this.lblGroup_Cha.Name = "lblGroup_Cha";
            this.lblGroup_Cha.Size = new System.Drawing.Size(105, 28);
            this.lblGroup_Cha.TabIndex = 4;
            this.lblGroup_Cha.Text = "Group Cha";
            this.lblGroup_Cha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroup_Cha.TextStringID = 1113;
            // 
            // lblGhi_chu
            // 
            this.lblGhi_chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGhi_chu.ForeColor = System.Drawing.Color.Blue;
            this.lblGhi_chu.Location = new System.Drawing.Point(152, 127);
            this.lblGhi_chu.Name = "lblGhi_chu";
            this.lblGhi_chu.Size = new System.Drawing.Size(377, 28);
            this.lblGhi_chu.TabIndex = 33;
            this.lblGhi_chu.Text = "(Ph??n Lo???i ph???c v??? ??a Ng??n Ng???: C = Chung, P = Ph???n M???m, U = C???p nh???t, B = B??o C??o" +
    ", W = Website)";
            this.lblGhi_chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGhi_chu.TextStringID = 1112;
            // 
            // FormDmNhDtEditor
            // 
            this.AddTitleText = "Th??m D??? Li???u Danh M???c Nh??m D???ch Thu???t ";
            this.ClientSize = new System.Drawing.Size(546, 229);
            this.Controls.Add(this.lblGhi_chu);
            this.Controls.Add(this.txtGroup_Cha_Name);
            this.Controls.Add(this.txtGroup_Cha);
            this.Controls.Add(this.txtPhan_Loai);
            this.Controls.Add(this.lblDien_Giai_EN);
            this.Controls.Add(this.lblPhan_Loai1);
            this.Controls.Add(this.lblDien_Giai_VN);
            this.Controls.Add(this.lblGroup_Cha);
            this.Controls.Add(this.lblMa_Nhom);
            this.Controls.Add(this.txtDien_Giai_EN);
            this.Controls.Add(this.txtDien_Giai_VN);
            this.Controls.Add(this.txtMa_Nhom);
            this.EditTitleText = "S???a D??? Li???u Danh M???c Nh??m D???ch Thu???t ";
            this.FirstFreeCode = "";
            this.Name = "FormDmNhDtEditor";
            this.SecondFreeCode = "0";
            this.Text = "Th??m D??? Li???u Danh M???c Nh??m D???ch Thu???t ";
            this.ThirdFreeCode = "0";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Nhom, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_VN, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_EN, 0);
            this.Controls.SetChildIndex(this.lblMa_Nhom, 0);
            this.Controls.SetChildIndex(this.lblGroup_Cha, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_VN, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai1, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_EN, 0);
            this.Controls.SetChildIndex(this.txtPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtGroup_Cha, 0);
            this.Controls.SetChildIndex(this.txtGroup_Cha_Name, 0);
            this.Controls.SetChildIndex(this.lblGhi_chu, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region "Current Coding Class"

        public override void OnShow()
        {
            // Each column is read by name, so LocalCurrentRow must hold every column listed here
            // or the indexer throws.
            this.txtMa_Nhom.Value = this.LocalCurrentRow["Ma_Nhom"];
            this.txtDien_Giai_VN.Value = this.LocalCurrentRow["Dien_Giai"];
            this.txtDien_Giai_EN.Value = this.LocalCurrentRow["Dien_Giai_EN"];
            this.txtPhan_Loai.Value = this.LocalCurrentRow["Phan_Loai"];
            this.txtGroup_Cha.Value = this.LocalCurrentRow["Group_Cha"];
            this.txtGroup_Cha_Name.Value = this.LocalCurrentRow["Group_Cha_Name"];
            this.txtMa_Loai1.Value = this.LocalCurrentRow["Ma_Loai1"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["Ma_Loai2"];
            base.OnShow();
        }

        protected override void OnReset()
        {
            // Only for a new entry with a row to start from: the table, the column, the
            // 32-character limit (the same as txtMa_Nhom.MaxLength) and the current row's Ma_Nhom
            // are passed to NewDictionaryCode.
            if (NewChecked && LocalCurrentRow != null)
                this.txtMa_Nhom.Value = NorvaVel.NorvaVel.NewDictionaryCode("DM_NHDT", "Ma_Nhom", 32, LocalCurrentRow["Ma_Nhom"]);
            // Phan_Loai can be changed only while adding; when editing it is read-only.
            this.txtPhan_Loai.ReadOnly = !NewChecked;
            base.OnReset();
        }

        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(this.txtMa_Nhom.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(109), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtDien_Giai_VN.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(110), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            DataRow currentRow;
            // Adding fills a detached new row; editing writes straight into LocalCurrentRow.
            if (NewChecked) currentRow = LocalTable.NewRow();
            else currentRow = LocalCurrentRow;
            currentRow["Ma_Nhom"] = this.txtMa_Nhom.Value;
            currentRow["Dien_Giai"] = this.txtDien_Giai_VN.Value;
            currentRow["Dien_Giai_EN"] = this.txtDien_Giai_EN.Value;
            currentRow["Phan_Loai"] = this.txtPhan_Loai.Value;
            currentRow["Group_Cha"] = this.txtGroup_Cha.Value;
            currentRow["Group_Cha_Name"] = this.txtGroup_Cha_Name.Value;
            currentRow["Ma_Loai1"] = this.txtMa_Loai1.Value;
            currentRow["Ma_Loai2"] = this.txtMa_Loai2.Value;
            DmNhDtDataAccess cmd = new DmNhDtDataAccess();
            // When ShowMessage returns true, the method returns false before the row is added to
            // LocalTable or accepted.
            if (ShowMessage(currentRow, cmd.SaveRow(NewChecked, currentRow))) return false;
            if (NewChecked) LocalTable.Rows.Add(currentRow);
            LocalCurrentRow = currentRow;
            // AcceptChanges marks the table's rows as unchanged, so the saved values become the
            // new baseline.
            LocalTable.AcceptChanges();
            this.txtMa_Nhom.Focus();
            return base.OnSave();
        }
        #endregion
        private Controls.LabelControl lblMa_Nhom;
        private Controls.TextControl txtDien_Giai_VN;
        private Controls.LabelControl lblDien_Giai_VN;
        private Controls.TextControl txtDien_Giai_EN;
        private Controls.LabelControl lblDien_Giai_EN;
        private Controls.LabelControl lblPhan_Loai1;
        private Controls.TextOption txtPhan_Loai;
        /// <summary>
        /// Looks up an entry of DM_NHDT filtered to Ma_Data = 'N', shows its name in
        /// txtGroup_Cha_Name, and accepts an empty value.
        /// </summary>
        private Controls.TextSearch txtGroup_Cha;
        private Controls.TextControl txtGroup_Cha_Name;
        private Controls.LabelControl lblGroup_Cha;
        private Controls.LabelControl lblGhi_chu;
    }
}
