/*
 * Shows one row of a table shared with the base FormListEditor in lookup and text boxes, and
 * writes edits back through a data-access object. OnShow copies row columns into the controls and
 * fills each read-only name box from its code's lookup. OnSave checks three required codes, copies
 * the controls into a new row or the current row, and saves it through da. Only when exactly one
 * row is reported saved does it add the row to LocalTable and accept changes; otherwise it shows
 * an error and returns false.
 */
using System.Data;
using RALNOBEX.Controls;
using NorvaVel;

using System.Windows.Forms;
namespace RALNOBEX.Lists
{
    /// <summary>
    /// Summary description for FormEditor.
    /// </summary>
    public class FormDmPBTLCTEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Used only by OnSave; its SaveRow count decides whether the save succeeded.
        /// </summary>
        private DmPBCTDataAccess da = new DmPBCTDataAccess();
        private RALNOBEX.Controls.TextSearch txtMa_Nhom;
        private RALNOBEX.Controls.TextControl txtTen_Nhom;
        private RALNOBEX.Controls.LabelControl txtMa_Nhom_Label;
        private RALNOBEX.Controls.TextControl txtTen_Nhom_Label;
        private RALNOBEX.Controls.TextSearch txtMa_Dvcs;
        private RALNOBEX.Controls.LabelControl txtMa_DvcsLabel;
        private RALNOBEX.Controls.LabelControl txtDien_GiaiLabel;
        private RALNOBEX.Controls.LabelControl txtHan_MucLabel;
        private RALNOBEX.Controls.TextControl txtDien_Giai;
        private RALNOBEX.Controls.TextControl txtHan_Muc;
        private RALNOBEX.Controls.TextSearch txtMa_Nv;
        private RALNOBEX.Controls.TextControl txtTen_Nv;
        private RALNOBEX.Controls.LabelControl txtMa_NvLabel;
        private RALNOBEX.Controls.TextSearch txtMa_Loai_Phi;
        private RALNOBEX.Controls.TextControl txtTen_Loai_Phi;
        private RALNOBEX.Controls.LabelControl txtMa_Loai_PhiLabel;
        private RALNOBEX.Controls.TextSearch txtMa_Loai1_Nv;
        private RALNOBEX.Controls.TextControl txtTen_Loai1;
        private RALNOBEX.Controls.TextSearch txtMa_Loai2_Nv;
        private RALNOBEX.Controls.TextControl txtTen_Loai2;
        private RALNOBEX.Controls.LabelControl txtMa_Loai1Label;
        private RALNOBEX.Controls.LabelControl txtMa_Loai2Label;
        private RALNOBEX.Controls.TextSearch txtMa_Loai3_Nv;
        private RALNOBEX.Controls.TextControl txtTen_Loai3;
        private RALNOBEX.Controls.LabelControl txtMa_Loai3Label;
        private RALNOBEX.Controls.TextSearch txtMa_Bo_Phan;
        private RALNOBEX.Controls.TextControl txtTen_Bo_Phan;
        private RALNOBEX.Controls.LabelControl txtMa_Bo_PhanLabel;
        public FormDmPBTLCTEditor()
        {
            InitializeComponent();
            // Title
            AddTitleText = EZInstance.GetTextString(1167);
            // Runs after InitializeComponent, so these localized titles replace the "ABC"
            // placeholders the designer code assigns.
            EditTitleText = EZInstance.GetTextString(1168);
        }

        /// <summary>
        /// Passes the three values to the base; OnSave later stores UserDefined3 in the
        /// ma_bo_phan_np column.
        /// </summary>
        public FormDmPBTLCTEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3): base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
            // Title
            AddTitleText = EZInstance.GetTextString(1167);
            EditTitleText = EZInstance.GetTextString(1168);
        }

        public override void OnShow()
        {
            // Each DataRow indexer throws if the column is missing from LocalTable, so every
            // column read here must exist.
            txtMa_Dvcs.Value = LocalCurrentRow["ma_nv"];
            txtTen_Nhom_Label.Value = LocalCurrentRow["ten_nv"];
            txtMa_Nhom.Value = LocalCurrentRow["ma_nhom"];
            // The group name is looked up with the field name "TEN_NV", like every other lookup
            // here.
            txtTen_Nhom.Value = txtMa_Nhom.GetFieldData("TEN_NV");
            txtHan_Muc.Value = LocalCurrentRow["han_muc"];
            txtDien_Giai.Value = LocalCurrentRow["dien_giai"];
            txtMa_Bo_Phan.Value = LocalCurrentRow["ma_bo_phan"];
            // Each name lookup comes after its code box is given a value, so GetFieldData sees the
            // code just loaded.
            txtTen_Bo_Phan.Value = txtMa_Bo_Phan.GetFieldData("TEN_NV");
            txtMa_Nv.Value = LocalCurrentRow["ma_loai_nhom"];
            txtMa_Loai_Phi.Value = LocalCurrentRow["ma_hang"];
            txtMa_Loai1_Nv.Value = LocalCurrentRow["ma_loai1"];
            txtMa_Loai2_Nv.Value = LocalCurrentRow["ma_loai2"];
            txtMa_Loai3_Nv.Value = LocalCurrentRow["ma_loai3"];
            txtTen_Nv.Value = txtMa_Nv.GetFieldData("TEN_NV");
            txtTen_Loai_Phi.Value = txtMa_Loai_Phi.GetFieldData("TEN_NV");
            txtTen_Loai1.Value = txtMa_Loai1_Nv.GetFieldData("TEN_NV");
            txtTen_Loai2.Value = txtMa_Loai2_Nv.GetFieldData("TEN_NV");
            txtTen_Loai3.Value = txtMa_Loai3_Nv.GetFieldData("TEN_NV");
            // Runs last, once every control holds the row's values.
            base.OnShow();
        }

        /// <summary>
        /// Validation reads Text rather than Value, so a box containing only typed text still
        /// passes the empty check.
        /// </summary>
        public override bool OnSave()
        {
            // Check
            if (string.IsNullOrEmpty(txtMa_Dvcs.Text) || string.IsNullOrEmpty(txtMa_Bo_Phan.Text))
            {
				// One message covers both missing codes; nothing has been written to any row yet.
				EZInstance.ShowMessageBoxStop (EZInstance.GetTextString (93));
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Nv.Text))
            {
				EZInstance.ShowMessageBoxStop (EZInstance.GetTextString (127));
                return false;
            }
            // Rows
            DataRow rowData;
            // A new record gets a detached row, while an edit writes straight into
            // LocalCurrentRow.
            if (NewChecked)
            {
                rowData = LocalTable.NewRow();
            }
            else
            {
                rowData = LocalCurrentRow;
            }
            //cap nhat ma Dvcs
            rowData["ma_dvcs"] = EZInstance.Subsidiary;

            rowData["ma_nv"] = txtMa_Dvcs.Value;
            rowData["ten_nv"] = txtTen_Nhom_Label.Value;
            rowData["ma_nhom"] = txtMa_Nhom.Value;
            rowData["han_muc"] = txtHan_Muc.Value;
            rowData["dien_giai"] = txtDien_Giai.Value;
            rowData["ma_bo_phan"] = txtMa_Bo_Phan.Value;
            // Taken from the value passed to the constructor, not from any control on the form.
            rowData["ma_bo_phan_np"] = UserDefined3;

            rowData["ma_loai_nhom"] = txtMa_Nv.Value;
            rowData["ma_hang"] = txtMa_Loai_Phi.Value;
            rowData["ma_loai1"] = txtMa_Loai1_Nv.Value;
            rowData["ma_loai2"] = txtMa_Loai2_Nv.Value;
            rowData["ma_loai3"] = txtMa_Loai3_Nv.Value;
            // Success means exactly one affected row; a result of 0 or 2 both count as failure.
            if (da.SaveRow(NewChecked, rowData) != 1)
            {
                // Edited values were written into the live row, so RejectChanges restores them; a
                // new row was never added and is simply dropped.
                if (!NewChecked) rowData.RejectChanges();
                EZInstance.ShowMessageBoxStop(EZInstance.GetTextString(72));
                return false;
            }
            // New row
            if (NewChecked)
            {
                // Adding only after a successful save leaves LocalTable unchanged when an insert
                // fails.
                LocalTable.Rows.Add(rowData);
            }
            LocalCurrentRow = rowData;
            // Marks every row unchanged, so a later RejectChanges returns to these saved values.
            LocalTable.AcceptChanges();

            // Set focus (To check save or not, don't use return statement)
            txtMa_Dvcs.Focus();
            return base.OnSave();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each TextSearch is linked to its name box through TextDisplay and looks up codes in the
        /// table named by TableName. Filters narrow txtMa_Nhom and txtMa_Bo_Phan. The code also
        /// moves lblPhan_Loai and txtMa_Loai1 to txtMa_Loai3, which come from the base class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmPBTLCTEditor));
            this.txtMa_Nhom = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nhom = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nhom_Label = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Nhom_Label = new RALNOBEX.Controls.TextControl();
            this.txtMa_Dvcs = new RALNOBEX.Controls.TextSearch();
            this.txtMa_DvcsLabel = new RALNOBEX.Controls.LabelControl();
            this.txtDien_GiaiLabel = new RALNOBEX.Controls.LabelControl();
            this.txtHan_MucLabel = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtHan_Muc = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nv = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nv = new RALNOBEX.Controls.TextControl();
            this.txtMa_NvLabel = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai_Phi = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Loai_Phi = new RALNOBEX.Controls.TextControl();
            this.txtMa_Loai_PhiLabel = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai1_Nv = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Loai1 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Loai2_Nv = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Loai2 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Loai1Label = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai2Label = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai3_Nv = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Loai3 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Loai3Label = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bo_Phan = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Bo_Phan = new RALNOBEX.Controls.TextControl();
            this.txtMa_Bo_PhanLabel = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 325);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 325);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 325);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 328);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_Nhom
            // 
            this.txtMa_Nhom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nhom.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nhom.EmptyIsValid = true;
            this.txtMa_Nhom.FieldDisplay = "TEN_NV";
            this.txtMa_Nhom.FieldName = "";
            this.txtMa_Nhom.FirstFilter = "(so_the_nv<>\'\')";
            this.txtMa_Nhom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nhom.FoundIsValid = true;
            this.txtMa_Nhom.Location = new System.Drawing.Point(97, 67);
            this.txtMa_Nhom.MaxLength = 32;
            this.txtMa_Nhom.Name = "txtMa_Nhom";
            this.txtMa_Nhom.OldValue = null;
            this.txtMa_Nhom.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Nhom.TabIndex = 1;
            this.txtMa_Nhom.TableName = "dmnvql";
            this.txtMa_Nhom.TargetTranslatorTextBox = null;
            this.txtMa_Nhom.TextDisplay = this.txtTen_Nhom;
            this.txtMa_Nhom.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nhom.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nhom.Value = resources.GetObject("txtMa_Nhom.Value");
            // 
            // txtTen_Nhom
            // 
            this.txtTen_Nhom.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nhom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nhom.Enabled = false;
            this.txtTen_Nhom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nhom.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nhom.Location = new System.Drawing.Point(214, 70);
            this.txtTen_Nhom.Name = "txtTen_Nhom";
            this.txtTen_Nhom.OldValue = null;
            this.txtTen_Nhom.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Nhom.TabIndex = 86;
            this.txtTen_Nhom.TargetTranslatorTextBox = null;
            this.txtTen_Nhom.Value = resources.GetObject("txtTen_Nhom.Value");
            // 
            // txtMa_Nhom_Label
            // 
            this.txtMa_Nhom_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nhom_Label.Location = new System.Drawing.Point(9, 31);
            this.txtMa_Nhom_Label.Name = "txtMa_Nhom_Label";
            this.txtMa_Nhom_Label.Size = new System.Drawing.Size(80, 28);
            this.txtMa_Nhom_Label.TabIndex = 83;
            this.txtMa_Nhom_Label.Text = "Mã nhóm";
            this.txtMa_Nhom_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMa_Nhom_Label.TextStringID = 1066;
            // 
            // txtTen_Nhom_Label
            // 
            this.txtTen_Nhom_Label.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nhom_Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nhom_Label.Enabled = false;
            this.txtTen_Nhom_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nhom_Label.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nhom_Label.Location = new System.Drawing.Point(214, 38);
            this.txtTen_Nhom_Label.Name = "txtTen_Nhom_Label";
            this.txtTen_Nhom_Label.OldValue = null;
            this.txtTen_Nhom_Label.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Nhom_Label.TabIndex = 85;
            this.txtTen_Nhom_Label.TargetTranslatorTextBox = null;
            this.txtTen_Nhom_Label.Value = resources.GetObject("txtTen_Nhom_Label.Value");
            // 
            // txtMa_Dvcs
            // 
            this.txtMa_Dvcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dvcs.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dvcs.FieldDisplay = "TEN_NV";
            this.txtMa_Dvcs.FieldName = "";
            this.txtMa_Dvcs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Dvcs.Location = new System.Drawing.Point(97, 35);
            this.txtMa_Dvcs.MaxLength = 32;
            this.txtMa_Dvcs.Name = "txtMa_Dvcs";
            this.txtMa_Dvcs.OldValue = null;
            this.txtMa_Dvcs.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Dvcs.TabIndex = 0;
            this.txtMa_Dvcs.TableName = "dmnvth";
            this.txtMa_Dvcs.TargetTranslatorTextBox = null;
            this.txtMa_Dvcs.TextDisplay = this.txtTen_Nhom_Label;
            this.txtMa_Dvcs.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dvcs.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Dvcs.Value = resources.GetObject("txtMa_Dvcs.Value");
            // 
            // txtMa_DvcsLabel
            // 
            this.txtMa_DvcsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_DvcsLabel.Location = new System.Drawing.Point(9, 63);
            this.txtMa_DvcsLabel.Name = "txtMa_DvcsLabel";
            this.txtMa_DvcsLabel.Size = new System.Drawing.Size(80, 28);
            this.txtMa_DvcsLabel.TabIndex = 84;
            this.txtMa_DvcsLabel.Text = "Mã NV";
            this.txtMa_DvcsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMa_DvcsLabel.TextStringID = 954;
            // 
            // txtDien_GiaiLabel
            // 
            this.txtDien_GiaiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_GiaiLabel.Location = new System.Drawing.Point(9, 127);
            this.txtDien_GiaiLabel.Name = "txtDien_GiaiLabel";
            this.txtDien_GiaiLabel.Size = new System.Drawing.Size(80, 28);
            this.txtDien_GiaiLabel.TabIndex = 89;
            this.txtDien_GiaiLabel.Text = "Diễn giải";
            this.txtDien_GiaiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDien_GiaiLabel.TextStringID = 286;
            // 
            // txtHan_MucLabel
            // 
            this.txtHan_MucLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHan_MucLabel.Location = new System.Drawing.Point(9, 95);
            this.txtHan_MucLabel.Name = "txtHan_MucLabel";
            this.txtHan_MucLabel.Size = new System.Drawing.Size(80, 28);
            this.txtHan_MucLabel.TabIndex = 90;
            this.txtHan_MucLabel.Text = "Hạn mức";
            this.txtHan_MucLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHan_MucLabel.TextStringID = 285;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(97, 131);
            this.txtDien_Giai.MaxLength = 128;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(592, 20);
            this.txtDien_Giai.TabIndex = 3;
            this.txtDien_Giai.TargetTranslatorTextBox = this.txtHan_Muc;
            this.txtDien_Giai.TranslatorReversed = true;
            this.txtDien_Giai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // txtHan_Muc
            // 
            this.txtHan_Muc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHan_Muc.ButtonTranslatorIsShowed = true;
            this.txtHan_Muc.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtHan_Muc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHan_Muc.Location = new System.Drawing.Point(97, 99);
            this.txtHan_Muc.MaxLength = 128;
            this.txtHan_Muc.Name = "txtHan_Muc";
            this.txtHan_Muc.OldValue = null;
            this.txtHan_Muc.Size = new System.Drawing.Size(592, 20);
            this.txtHan_Muc.TabIndex = 2;
            this.txtHan_Muc.TargetTranslatorTextBox = this.txtDien_Giai;
            this.txtHan_Muc.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtHan_Muc.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtHan_Muc.Value = resources.GetObject("txtHan_Muc.Value");
            // 
            // txtMa_Nv
            // 
            this.txtMa_Nv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nv.FieldDisplay = "TEN_NV";
            this.txtMa_Nv.FieldName = "";
            this.txtMa_Nv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nv.Location = new System.Drawing.Point(97, 195);
            this.txtMa_Nv.MaxLength = 32;
            this.txtMa_Nv.Name = "txtMa_Nv";
            this.txtMa_Nv.OldValue = null;
            this.txtMa_Nv.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Nv.TabIndex = 5;
            this.txtMa_Nv.TableName = "dmnvth";
            this.txtMa_Nv.TargetTranslatorTextBox = null;
            this.txtMa_Nv.TextDisplay = this.txtTen_Nv;
            this.txtMa_Nv.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nv.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nv.Value = resources.GetObject("txtMa_Nv.Value");
            // 
            // txtTen_Nv
            // 
            this.txtTen_Nv.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nv.Enabled = false;
            this.txtTen_Nv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nv.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nv.Location = new System.Drawing.Point(214, 198);
            this.txtTen_Nv.Name = "txtTen_Nv";
            this.txtTen_Nv.OldValue = null;
            this.txtTen_Nv.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Nv.TabIndex = 85;
            this.txtTen_Nv.TargetTranslatorTextBox = null;
            this.txtTen_Nv.Value = resources.GetObject("txtTen_Nv.Value");
            // 
            // txtMa_NvLabel
            // 
            this.txtMa_NvLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_NvLabel.Location = new System.Drawing.Point(9, 191);
            this.txtMa_NvLabel.Name = "txtMa_NvLabel";
            this.txtMa_NvLabel.Size = new System.Drawing.Size(80, 28);
            this.txtMa_NvLabel.TabIndex = 83;
            this.txtMa_NvLabel.Text = "Cá nhân";
            this.txtMa_NvLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMa_NvLabel.TextStringID = 1169;
            // 
            // txtMa_Loai_Phi
            // 
            this.txtMa_Loai_Phi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai_Phi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai_Phi.EmptyIsValid = true;
            this.txtMa_Loai_Phi.FieldDisplay = "TEN_NV";
            this.txtMa_Loai_Phi.FieldName = "";
            this.txtMa_Loai_Phi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai_Phi.FoundIsValid = true;
            this.txtMa_Loai_Phi.Location = new System.Drawing.Point(97, 227);
            this.txtMa_Loai_Phi.MaxLength = 32;
            this.txtMa_Loai_Phi.Name = "txtMa_Loai_Phi";
            this.txtMa_Loai_Phi.OldValue = null;
            this.txtMa_Loai_Phi.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Loai_Phi.TabIndex = 6;
            this.txtMa_Loai_Phi.TableName = "dmnvth";
            this.txtMa_Loai_Phi.TargetTranslatorTextBox = null;
            this.txtMa_Loai_Phi.TextDisplay = this.txtTen_Loai_Phi;
            this.txtMa_Loai_Phi.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai_Phi.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai_Phi.Value = resources.GetObject("txtMa_Loai_Phi.Value");
            // 
            // txtTen_Loai_Phi
            // 
            this.txtTen_Loai_Phi.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Loai_Phi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Loai_Phi.Enabled = false;
            this.txtTen_Loai_Phi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Loai_Phi.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Loai_Phi.Location = new System.Drawing.Point(214, 230);
            this.txtTen_Loai_Phi.Name = "txtTen_Loai_Phi";
            this.txtTen_Loai_Phi.OldValue = null;
            this.txtTen_Loai_Phi.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Loai_Phi.TabIndex = 85;
            this.txtTen_Loai_Phi.TargetTranslatorTextBox = null;
            this.txtTen_Loai_Phi.Value = resources.GetObject("txtTen_Loai_Phi.Value");
            // 
            // txtMa_Loai_PhiLabel
            // 
            this.txtMa_Loai_PhiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai_PhiLabel.Location = new System.Drawing.Point(9, 223);
            this.txtMa_Loai_PhiLabel.Name = "txtMa_Loai_PhiLabel";
            this.txtMa_Loai_PhiLabel.Size = new System.Drawing.Size(80, 28);
            this.txtMa_Loai_PhiLabel.TabIndex = 83;
            this.txtMa_Loai_PhiLabel.Text = "Cá nhân";
            this.txtMa_Loai_PhiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMa_Loai_PhiLabel.TextStringID = 1169;
            // 
            // txtMa_Loai1_Nv
            // 
            this.txtMa_Loai1_Nv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai1_Nv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai1_Nv.EmptyIsValid = true;
            this.txtMa_Loai1_Nv.FieldDisplay = "TEN_NV";
            this.txtMa_Loai1_Nv.FieldName = "";
            this.txtMa_Loai1_Nv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai1_Nv.FoundIsValid = true;
            this.txtMa_Loai1_Nv.Location = new System.Drawing.Point(97, 259);
            this.txtMa_Loai1_Nv.MaxLength = 32;
            this.txtMa_Loai1_Nv.Name = "txtMa_Loai1";
            this.txtMa_Loai1_Nv.OldValue = null;
            this.txtMa_Loai1_Nv.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Loai1_Nv.TabIndex = 7;
            this.txtMa_Loai1_Nv.TableName = "dmnvth";
            this.txtMa_Loai1_Nv.TargetTranslatorTextBox = null;
            this.txtMa_Loai1_Nv.TextDisplay = this.txtTen_Loai1;
            this.txtMa_Loai1_Nv.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1_Nv.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1_Nv.Value = resources.GetObject("txtMa_Loai1.Value");
            // 
            // txtTen_Loai1
            // 
            this.txtTen_Loai1.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Loai1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Loai1.Enabled = false;
            this.txtTen_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Loai1.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Loai1.Location = new System.Drawing.Point(214, 262);
            this.txtTen_Loai1.Name = "txtTen_Loai1";
            this.txtTen_Loai1.OldValue = null;
            this.txtTen_Loai1.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Loai1.TabIndex = 85;
            this.txtTen_Loai1.TargetTranslatorTextBox = null;
            this.txtTen_Loai1.Value = resources.GetObject("txtTen_Loai1.Value");
            // 
            // txtMa_Loai2_Nv
            // 
            this.txtMa_Loai2_Nv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai2_Nv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai2_Nv.EmptyIsValid = true;
            this.txtMa_Loai2_Nv.FieldDisplay = "TEN_NV";
            this.txtMa_Loai2_Nv.FieldName = "";
            this.txtMa_Loai2_Nv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai2_Nv.FoundIsValid = true;
            this.txtMa_Loai2_Nv.Location = new System.Drawing.Point(97, 291);
            this.txtMa_Loai2_Nv.MaxLength = 32;
            this.txtMa_Loai2_Nv.Name = "txtMa_Loai2";
            this.txtMa_Loai2_Nv.OldValue = null;
            this.txtMa_Loai2_Nv.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Loai2_Nv.TabIndex = 8;
            this.txtMa_Loai2_Nv.TableName = "dmnvth";
            this.txtMa_Loai2_Nv.TargetTranslatorTextBox = null;
            this.txtMa_Loai2_Nv.TextDisplay = this.txtTen_Loai2;
            this.txtMa_Loai2_Nv.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2_Nv.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2_Nv.Value = resources.GetObject("txtMa_Loai2.Value");
            // 
            // txtTen_Loai2
            // 
            this.txtTen_Loai2.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Loai2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Loai2.Enabled = false;
            this.txtTen_Loai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Loai2.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Loai2.Location = new System.Drawing.Point(214, 294);
            this.txtTen_Loai2.Name = "txtTen_Loai2";
            this.txtTen_Loai2.OldValue = null;
            this.txtTen_Loai2.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Loai2.TabIndex = 85;
            this.txtTen_Loai2.TargetTranslatorTextBox = null;
            this.txtTen_Loai2.Value = resources.GetObject("txtTen_Loai2.Value");
            // 
            // txtMa_Loai1Label
            // 
            this.txtMa_Loai1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai1Label.Location = new System.Drawing.Point(9, 255);
            this.txtMa_Loai1Label.Name = "txtMa_Loai1Label";
            this.txtMa_Loai1Label.Size = new System.Drawing.Size(80, 28);
            this.txtMa_Loai1Label.TabIndex = 83;
            this.txtMa_Loai1Label.Text = "Cá nhân";
            this.txtMa_Loai1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMa_Loai1Label.TextStringID = 1169;
            // 
            // txtMa_Loai2Label
            // 
            this.txtMa_Loai2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai2Label.Location = new System.Drawing.Point(9, 287);
            this.txtMa_Loai2Label.Name = "txtMa_Loai2Label";
            this.txtMa_Loai2Label.Size = new System.Drawing.Size(80, 28);
            this.txtMa_Loai2Label.TabIndex = 83;
            this.txtMa_Loai2Label.Text = "Cá nhân";
            this.txtMa_Loai2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMa_Loai2Label.TextStringID = 1169;
            // 
            // txtMa_Loai3_Nv
            // 
            this.txtMa_Loai3_Nv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai3_Nv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai3_Nv.EmptyIsValid = true;
            this.txtMa_Loai3_Nv.FieldDisplay = "TEN_NV";
            this.txtMa_Loai3_Nv.FieldName = "";
            this.txtMa_Loai3_Nv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai3_Nv.FoundIsValid = true;
            this.txtMa_Loai3_Nv.Location = new System.Drawing.Point(97, 323);
            this.txtMa_Loai3_Nv.MaxLength = 32;
            this.txtMa_Loai3_Nv.Name = "txtMa_Loai3";
            this.txtMa_Loai3_Nv.OldValue = null;
            this.txtMa_Loai3_Nv.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Loai3_Nv.TabIndex = 9;
            this.txtMa_Loai3_Nv.TableName = "dmnvth";
            this.txtMa_Loai3_Nv.TargetTranslatorTextBox = null;
            this.txtMa_Loai3_Nv.TextDisplay = this.txtTen_Loai3;
            this.txtMa_Loai3_Nv.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3_Nv.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3_Nv.Value = resources.GetObject("txtMa_Loai3.Value");
            // 
            // txtTen_Loai3
            // 
            this.txtTen_Loai3.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Loai3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Loai3.Enabled = false;
            this.txtTen_Loai3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Loai3.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Loai3.Location = new System.Drawing.Point(214, 326);
            this.txtTen_Loai3.Name = "txtTen_Loai3";
            this.txtTen_Loai3.OldValue = null;
            this.txtTen_Loai3.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Loai3.TabIndex = 85;
            this.txtTen_Loai3.TargetTranslatorTextBox = null;
            this.txtTen_Loai3.Value = resources.GetObject("txtTen_Loai3.Value");
            // 
            // txtMa_Loai3Label
            // 
            this.txtMa_Loai3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai3Label.Location = new System.Drawing.Point(9, 319);
            this.txtMa_Loai3Label.Name = "txtMa_Loai3Label";
            this.txtMa_Loai3Label.Size = new System.Drawing.Size(80, 28);
            this.txtMa_Loai3Label.TabIndex = 83;
            this.txtMa_Loai3Label.Text = "Cá nhân";
            this.txtMa_Loai3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMa_Loai3Label.TextStringID = 1169;
            // 
            // txtMa_Bo_Phan
            // 
            this.txtMa_Bo_Phan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bo_Phan.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bo_Phan.FieldDisplay = "TEN_NV";
            this.txtMa_Bo_Phan.FieldName = "";
            this.txtMa_Bo_Phan.FirstFilter = "(loai_bo_phan='NGANH')";
            this.txtMa_Bo_Phan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bo_Phan.Location = new System.Drawing.Point(97, 163);
            this.txtMa_Bo_Phan.MaxLength = 32;
            this.txtMa_Bo_Phan.Name = "txtMa_Bo_Phan";
            this.txtMa_Bo_Phan.OldValue = null;
            this.txtMa_Bo_Phan.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Bo_Phan.TabIndex = 4;
            this.txtMa_Bo_Phan.TableName = "dmnvth";
            this.txtMa_Bo_Phan.TargetTranslatorTextBox = null;
            this.txtMa_Bo_Phan.TextDisplay = this.txtTen_Bo_Phan;
            this.txtMa_Bo_Phan.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bo_Phan.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Bo_Phan.Value = resources.GetObject("txtMa_Bo_Phan.Value");
            // 
            // txtTen_Bo_Phan
            // 
            this.txtTen_Bo_Phan.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bo_Phan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bo_Phan.Enabled = false;
            this.txtTen_Bo_Phan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bo_Phan.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bo_Phan.Location = new System.Drawing.Point(214, 166);
            this.txtTen_Bo_Phan.Name = "txtTen_Bo_Phan";
            this.txtTen_Bo_Phan.OldValue = null;
            this.txtTen_Bo_Phan.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Bo_Phan.TabIndex = 85;
            this.txtTen_Bo_Phan.TargetTranslatorTextBox = null;
            this.txtTen_Bo_Phan.Value = resources.GetObject("txtTen_Bo_Phan.Value");
            // 
            // txtMa_Bo_PhanLabel
            // 
            this.txtMa_Bo_PhanLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bo_PhanLabel.Location = new System.Drawing.Point(9, 159);
            this.txtMa_Bo_PhanLabel.Name = "txtMa_Bo_PhanLabel";
            this.txtMa_Bo_PhanLabel.Size = new System.Drawing.Size(80, 28);
            this.txtMa_Bo_PhanLabel.TabIndex = 83;
            this.txtMa_Bo_PhanLabel.Text = "Bộ phận";
            this.txtMa_Bo_PhanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMa_Bo_PhanLabel.TextStringID = 1067;
            // 
            // FormDmPBTLCTEditor
            // 
            this.AddTitleText = "ABC";
            this.ClientSize = new System.Drawing.Size(701, 359);
            this.Controls.Add(this.txtDien_GiaiLabel);
            this.Controls.Add(this.txtHan_MucLabel);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtHan_Muc);
            this.Controls.Add(this.txtMa_Nhom);
            this.Controls.Add(this.txtMa_Loai3Label);
            this.Controls.Add(this.txtMa_Loai2Label);
            this.Controls.Add(this.txtMa_Loai_PhiLabel);
            this.Controls.Add(this.txtMa_Loai1Label);
            this.Controls.Add(this.txtMa_NvLabel);
            this.Controls.Add(this.txtMa_Bo_PhanLabel);
            this.Controls.Add(this.txtMa_Nhom_Label);
            this.Controls.Add(this.txtTen_Loai3);
            this.Controls.Add(this.txtTen_Loai2);
            this.Controls.Add(this.txtTen_Loai_Phi);
            this.Controls.Add(this.txtTen_Loai1);
            this.Controls.Add(this.txtTen_Nv);
            this.Controls.Add(this.txtTen_Bo_Phan);
            this.Controls.Add(this.txtTen_Nhom_Label);
            this.Controls.Add(this.txtTen_Nhom);
            this.Controls.Add(this.txtMa_Loai3_Nv);
            this.Controls.Add(this.txtMa_Loai2_Nv);
            this.Controls.Add(this.txtMa_Loai_Phi);
            this.Controls.Add(this.txtMa_Loai1_Nv);
            this.Controls.Add(this.txtMa_Nv);
            this.Controls.Add(this.txtMa_Bo_Phan);
            this.Controls.Add(this.txtMa_Dvcs);
            this.Controls.Add(this.txtMa_DvcsLabel);
            this.EditTitleText = "ABC";
            this.Name = "FormDmPBTLCTEditor";
            this.ShowFreeFields = false;
            this.Text = "ABC";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_DvcsLabel, 0);
            this.Controls.SetChildIndex(this.txtMa_Dvcs, 0);
            this.Controls.SetChildIndex(this.txtMa_Bo_Phan, 0);
            this.Controls.SetChildIndex(this.txtMa_Nv, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1_Nv, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai_Phi, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2_Nv, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3_Nv, 0);
            this.Controls.SetChildIndex(this.txtTen_Nhom, 0);
            this.Controls.SetChildIndex(this.txtTen_Nhom_Label, 0);
            this.Controls.SetChildIndex(this.txtTen_Bo_Phan, 0);
            this.Controls.SetChildIndex(this.txtTen_Nv, 0);
            this.Controls.SetChildIndex(this.txtTen_Loai1, 0);
            this.Controls.SetChildIndex(this.txtTen_Loai_Phi, 0);
            this.Controls.SetChildIndex(this.txtTen_Loai2, 0);
            this.Controls.SetChildIndex(this.txtTen_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Nhom_Label, 0);
            this.Controls.SetChildIndex(this.txtMa_Bo_PhanLabel, 0);
            this.Controls.SetChildIndex(this.txtMa_NvLabel, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1Label, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai_PhiLabel, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2Label, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3Label, 0);
            this.Controls.SetChildIndex(this.txtMa_Nhom, 0);
            this.Controls.SetChildIndex(this.txtHan_Muc, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtHan_MucLabel, 0);
            this.Controls.SetChildIndex(this.txtDien_GiaiLabel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
