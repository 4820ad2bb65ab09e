/*
 * Edits one row of the lister's table: OnShow copies the row's columns into the controls, and
 * OnSave writes them back, saves through DmPBCTDataAccess and commits the row locally. Several
 * controls hold columns other than their names suggest; for example, txtTen_Cp holds Ten_Dt and
 * txtTen_Dt holds Dien_Giai. The mapping in OnShow and OnSave must therefore be changed together.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmPBTTCTEditor : FormListEditor
    {
        private IContainer components;
        private TextSearch txtMa_Cp;
        private TextControl textControl1;
        private LabelControl label1;
        private TextControl txtTen_Cp;
        private TextSearch txtMa_Dt;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private TextControl txtDien_Giai;
        private TextControl txtTen_Dt;
        private TextSearch txtMa_Hd;
        private TextControl txtTen_Hd;
        private LabelControl label5;
        /// <summary>
        /// One data-access object is created per editor and used by every save.
        /// </summary>
        private DmPBCTDataAccess sqlDataAccess = new DmPBCTDataAccess();
        public FormDmPBTTCTEditor()
        {
            InitializeComponent();
            // These are set after InitializeComponent, so these text strings replace the designer
            // titles "FormDmPBTTCT"; the second constructor does the same.
            AddTitleText = EZInstance.GetTextString(1174);
            EditTitleText = EZInstance.GetTextString(1175);
        }

        public FormDmPBTTCTEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(1174);
            EditTitleText = EZInstance.GetTextString(1175);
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
        /// Besides layout, this wires each search box to the control that shows its looked-up text:
        /// txtMa_Dt to txtTen_Cp, txtMa_Cp to textControl1, and txtMa_Hd to txtTen_Hd. txtTen_Dt
        /// and txtDien_Giai name each other as translator targets. The inherited txtMa_Loai1 to
        /// txtMa_Loai3 and lblPhan_Loai are moved to y=162.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmPBTTCTEditor));
            txtMa_Cp = new TextSearch();
            textControl1 = new TextControl();
            label1 = new LabelControl();
            txtTen_Cp = new TextControl();
            txtMa_Dt = new TextSearch();
            label2 = new LabelControl();
            label3 = new LabelControl();
            label4 = new LabelControl();
            txtDien_Giai = new TextControl();
            txtTen_Dt = new TextControl();
            txtMa_Hd = new TextSearch();
            txtTen_Hd = new TextControl();
            label5 = new LabelControl();
            SuspendLayout();
            txtMa_Loai3.Location = new System.Drawing.Point(379, 162);
            txtMa_Loai2.Location = new System.Drawing.Point(251, 162);
            txtMa_Loai1.Location = new System.Drawing.Point(123, 162);
            lblPhan_Loai.Location = new System.Drawing.Point(12, 165);
            TextValidateLastControl.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMa_Cp.CharacterCasing = CharacterCasing.Upper;
            txtMa_Cp.DisabledForeColor = Color.Empty;
            txtMa_Cp.EmptyIsValid = true;
            txtMa_Cp.FieldDisplay = "Ten_Cp";
            txtMa_Cp.FieldName = string.Empty;
            txtMa_Cp.FirstFilter = "";
            txtMa_Cp.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMa_Cp.FoundIsValid = true;
            txtMa_Cp.Location = new Point(97, 67);
            txtMa_Cp.MaxLength = 32;
            txtMa_Cp.Name = "txtMa_Cp";
            txtMa_Cp.OldValue = null;
            txtMa_Cp.Size = new Size(111, 20);
            txtMa_Cp.TabIndex = 1;
            txtMa_Cp.TableName = "at_Cp";
            txtMa_Cp.TargetTranslatorTextBox = null;
            txtMa_Cp.TextDisplay = textControl1;
            txtMa_Cp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Cp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Cp.Value = resources.GetObject("textSearch1.Value");
            textControl1.BackColor = SystemColors.Control;
            textControl1.BorderStyle = BorderStyle.None;
            textControl1.Enabled = false;
            textControl1.Font = new Font("Microsoft Sans Serif", 8.25F);
            textControl1.ForeColor = Color.Blue;
            textControl1.Location = new System.Drawing.Point(214, 70);
            textControl1.Name = "textControl1";
            textControl1.OldValue = null;
            textControl1.Size = new Size(326, 13);
            textControl1.TabIndex = 86;
            textControl1.TargetTranslatorTextBox = null;
            textControl1.Value = resources.GetObject("textControl1.Value");
            label1.Font = new Font("Microsoft Sans Serif", 8.25F);
            label1.Location = new Point(9, 31);
            label1.Name = "label1";
            label1.Size = new Size(80, 28);
            label1.TabIndex = 83;
            label1.Text = "g_TaiSan_CongCu";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            label1.TextStringID = 1066;
            txtTen_Cp.BackColor = SystemColors.Control;
            txtTen_Cp.BorderStyle = BorderStyle.None;
            txtTen_Cp.Enabled = false;
            txtTen_Cp.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTen_Cp.ForeColor = Color.Blue;
            txtTen_Cp.Location = new Point(214, 38);
            txtTen_Cp.Name = "txtTen_Cp";
            txtTen_Cp.OldValue = null;
            txtTen_Cp.Size = new Size(326, 13);
            txtTen_Cp.TabIndex = 85;
            txtTen_Cp.TargetTranslatorTextBox = null;
            txtTen_Cp.Value = resources.GetObject("textControl2.Value");
            txtMa_Dt.CharacterCasing = CharacterCasing.Upper;
            txtMa_Dt.DisabledForeColor = Color.Empty;
            txtMa_Dt.FieldDisplay = "Ma_Dt";
            txtMa_Dt.FieldName = string.Empty;
            txtMa_Dt.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMa_Dt.Location = new Point(97, 35);
            txtMa_Dt.MaxLength = 32;
            txtMa_Dt.Name = "txtMa_Dt";
            txtMa_Dt.OldValue = null;
            txtMa_Dt.Size = new Size(111, 20);
            txtMa_Dt.TabIndex = 0;
            txtMa_Dt.TableName = "bv_DmDt";
            txtMa_Dt.TargetTranslatorTextBox = null;
            txtMa_Dt.TextDisplay = txtTen_Cp;
            txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Dt.Value = resources.GetObject("textSearch2.Value");
            label2.Font = new Font("Microsoft Sans Serif", 8.25F);
            label2.Location = new Point(9, 63);
            label2.Name = "label2";
            label2.Size = new Size(80, 28);
            label2.TabIndex = 84;
            label2.Text = "g_DoiTuong";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            label2.TextStringID = 954;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F);
            label3.Location = new Point(9, 127);
            label3.Name = "label3";
            label3.Size = new Size(80, 28);
            label3.TabIndex = 89;
            label3.Text = "l_txtDienGiai";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            label3.TextStringID = 286;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F);
            label4.Location = new Point(9, 95);
            label4.Name = "label4";
            label4.Size = new Size(80, 28);
            label4.TabIndex = 90;
            label4.Text = "Txt_Cach_Xd";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            label4.TextStringID = 285;
            txtDien_Giai.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txtDien_Giai.ButtonTranslatorIsShowed = true;
            txtDien_Giai.DisabledForeColor = Color.Empty;
            txtDien_Giai.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtDien_Giai.Location = new Point(97, 131);
            txtDien_Giai.MaxLength = 128;
            txtDien_Giai.Name = "txtDien_Giai";
            txtDien_Giai.OldValue = null;
            txtDien_Giai.Size = new Size(443, 20);
            txtDien_Giai.TabIndex = 3;
            txtDien_Giai.TargetTranslatorTextBox = txtTen_Dt;
            txtDien_Giai.TranslatorReversed = true;
            txtDien_Giai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDien_Giai.Value = resources.GetObject("textControl4.Value");
            txtTen_Dt.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txtTen_Dt.ButtonTranslatorIsShowed = true;
            txtTen_Dt.DisabledForeColor = Color.Empty;
            txtTen_Dt.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTen_Dt.Location = new Point(97, 99);
            txtTen_Dt.MaxLength = 128;
            txtTen_Dt.Name = "txtTen_Dt";
            txtTen_Dt.OldValue = null;
            txtTen_Dt.Size = new Size(443, 20);
            txtTen_Dt.TabIndex = 2;
            txtTen_Dt.TargetTranslatorTextBox = txtDien_Giai;
            txtTen_Dt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTen_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTen_Dt.Value = resources.GetObject("textControl5.Value");
            txtMa_Hd.CharacterCasing = CharacterCasing.Upper;
            txtMa_Hd.DisabledForeColor = Color.Empty;
            txtMa_Hd.FieldDisplay = "Ma_Dt";
            txtMa_Hd.FieldName = string.Empty;
            txtMa_Hd.FirstFilter = "";
            txtMa_Hd.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMa_Hd.Location = new Point(97, 163);
            txtMa_Hd.MaxLength = 32;
            txtMa_Hd.Name = "txtMa_Hd";
            txtMa_Hd.OldValue = null;
            txtMa_Hd.Size = new Size(111, 20);
            txtMa_Hd.TabIndex = 4;
            txtMa_Hd.TableName = "bv_DmDt";
            txtMa_Hd.TargetTranslatorTextBox = null;
            txtMa_Hd.TextDisplay = txtTen_Hd;
            txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Hd.Value = resources.GetObject("textSearch3.Value");
            txtTen_Hd.BackColor = SystemColors.Control;
            txtTen_Hd.BorderStyle = BorderStyle.None;
            txtTen_Hd.Enabled = false;
            txtTen_Hd.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTen_Hd.ForeColor = Color.Blue;
            txtTen_Hd.Location = new Point(214, 166);
            txtTen_Hd.Name = "txtTen_Hd";
            txtTen_Hd.OldValue = null;
            txtTen_Hd.Size = new Size(326, 13);
            txtTen_Hd.TabIndex = 85;
            txtTen_Hd.TargetTranslatorTextBox = null;
            txtTen_Hd.Value = resources.GetObject("textControl7.Value");
            label5.Font = new Font("Microsoft Sans Serif", 8.25F);
            label5.Location = new Point(9, 159);
            label5.Name = "label5";
            label5.Size = new Size(80, 28);
            label5.TabIndex = 83;
            label5.Text = "l_UuTien";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            label5.TextStringID = 1067;
            AddTitleText = "FormDmPBTTCT";
            ClientSize = new Size(552, 196);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(txtDien_Giai);
            Controls.Add(txtTen_Dt);
            Controls.Add(txtMa_Cp);
            Controls.Add(label5);
            Controls.Add(label1);
            Controls.Add(txtTen_Hd);
            Controls.Add(txtTen_Cp);
            Controls.Add(textControl1);
            Controls.Add(txtMa_Hd);
            Controls.Add(txtMa_Dt);
            Controls.Add(label2);
            EditTitleText = "FormDmPBTTCT";
            Name = "FormDmPBTTCTEditor";
            ShowFreeFields = false;
            Text = "FormDmPBTTCT";
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(txtMa_Dt, 0);
            Controls.SetChildIndex(txtMa_Hd, 0);
            Controls.SetChildIndex(textControl1, 0);
            Controls.SetChildIndex(txtTen_Cp, 0);
            Controls.SetChildIndex(txtTen_Hd, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(txtMa_Cp, 0);
            Controls.SetChildIndex(txtTen_Dt, 0);
            Controls.SetChildIndex(txtDien_Giai, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(label3, 0);
            ResumeLayout(false);
            PerformLayout();
        }
        public override void OnShow()
        {
            txtMa_Dt.Value = LocalCurrentRow["Ma_Dt"];
            txtTen_Cp.Value = LocalCurrentRow["Ten_Dt"];
            txtMa_Cp.Value = LocalCurrentRow["Ma_Cp"];
            // This is read only after txtMa_Cp.Value is set, so the lookup uses the code just
            // loaded; the same order holds for txtMa_Hd below.
            textControl1.Value = txtMa_Cp.GetFieldData("Ma_Cp");
            txtTen_Dt.Value = LocalCurrentRow["Dien_Giai"];
            txtDien_Giai.Value = LocalCurrentRow["Dien_Giai2"];
            txtMa_Hd.Value = LocalCurrentRow["Ma_Hd"];
            txtTen_Hd.Value = txtMa_Hd.GetFieldData("Ma_Dt");
            base.OnShow();
        }

        public override bool OnSave()
        {
            // Both txtMa_Dt and txtMa_Hd must have non-empty text; otherwise text 93 is shown and
            // nothing is saved.
            if (string.IsNullOrEmpty(txtMa_Dt.Text) || string.IsNullOrEmpty(txtMa_Hd.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataRow dr;
            // In add mode a new row is created but is not yet part of LocalTable; in edit mode the
            // current row is changed in place.
            if (NewChecked)
            {
                dr = LocalTable.NewRow();
            }
            else
            {
                dr = LocalCurrentRow;
            }
            dr["Ma_Dvcs"] = EZInstance.Subsidiary;
            dr["Ma_Dt"] = txtMa_Dt.Value;
            dr["Ten_Dt"] = txtTen_Cp.Value;
            dr["Ma_Cp"] = txtMa_Cp.Value;
            dr["Dien_Giai"] = txtTen_Dt.Value;
            dr["Dien_Giai2"] = txtDien_Giai.Value;
            dr["Ma_Hd"] = txtMa_Hd.Value;
            dr["Ma_NX"] = UserDefined3;
            // The save counts as a success only when exactly 1 is returned.
            if (sqlDataAccess.SaveRow(NewChecked, dr) != 1)
            {
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A new row joins LocalTable only after a successful save, and AcceptChanges then
            // marks the table's rows as unchanged.
            if (NewChecked)
            {
                LocalTable.Rows.Add(dr);
            }
            LocalCurrentRow = dr;
            LocalTable.AcceptChanges();
            txtMa_Dt.Focus();
            return base.OnSave();
        }
    }
}
