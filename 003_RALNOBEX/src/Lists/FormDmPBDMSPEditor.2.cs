/*
 * Edits one row of the list in a dialog: OnShow copies the current row's columns into the input
 * boxes, and OnSave copies them back, adds fixed columns and saves the row through
 * DmPBSPDataAccess. Boxes and columns do not pair by name, so OnShow and OnSave must keep the same
 * mapping. For example, column Ten_Loai1 is held in txtTen_Kho, and column Ten_Kho is held in
 * txtTen_HangHoa2.
 */
namespace RALNOBEX.Lists {
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using NorvaVel;
    using Controls;

    public class FormDmPBDMSPEditor : FormListEditor {
        #region Variables

        /// <summary>
        /// Created with the form and used only by OnSave to write the row.
        /// </summary>
        private global::NorvaVel.DmPBSPDataAccess LocalDmPBSPDataAccess = new global::NorvaVel.DmPBSPDataAccess();
        private IContainer components;
        private TextSearch txtMa_HangHoa;
        private TextControl txtTen_HangHoa;

        private LabelControl lblMa_HangHoa;
        private TextControl txtTen_HangHoa2;
        private TextSearch txtMa_Kho;

        private LabelControl lblMa_Kho;
        private LabelControl LabelControl621;
        private LabelControl LabelControl622;
        private TextControl txtTen_Kho;
        private TextControl txtSo_Loai1;
        private LabelControl LabelControl1159;
        private TextOption txtSo_Seri_DMSP_Dau;
        private LabelControl lblSo_Toi_Da;
        private LabelControl LabelControl7;
        private TextOption txtSo_Seri_DMSP_Cuoi;
        private LabelControl LabelControl1160;
        private LabelControl LabelControl4;
        private TextControl txtTen_Loai1;
        private TextSearch txtMa_HangHoa2;
        #endregion

        #region Constructions

        public FormDmPBDMSPEditor() {
            InitializeComponent();
            // These run after InitializeComponent, so the string-table titles replace the literal
            // titles the designer code sets.
            AddTitleText = EZInstance.GetTextString(1154);
            EditTitleText = EZInstance.GetTextString(1155);
        }

        public FormDmPBDMSPEditor(
            object poUserDefined1,
            object poUserDefined2,
            object poUserDefined3,
            object poUserDefined4)
            : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4) {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(1154);
            EditTitleText = EZInstance.GetTextString(1155);
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Each TextSearch looks up the MTHang table and writes the name it finds into the disabled
        /// box set as its TextDisplay. txtMa_HangHoa accepts an empty value and applies its
        /// FirstFilter. txtSo_Loai1 and txtTen_Kho name each other as translator targets. The
        /// last-character box starts at "Z", while the first-character box starts empty.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof (FormDmPBDMSPEditor));
            this.txtMa_HangHoa = new RALNOBEX.Controls.TextSearch();
            this.txtTen_HangHoa = new RALNOBEX.Controls.TextControl();
            this.lblMa_HangHoa = new RALNOBEX.Controls.LabelControl();
            this.txtTen_HangHoa2 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.LabelControl621 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl622 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
            this.txtSo_Loai1 = new RALNOBEX.Controls.TextControl();
            this.LabelControl1159 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Seri_DMSP_Dau = new RALNOBEX.Controls.TextOption();
            this.lblSo_Toi_Da = new RALNOBEX.Controls.LabelControl();
            this.LabelControl7 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Seri_DMSP_Cuoi = new RALNOBEX.Controls.TextOption();
            this.LabelControl1160 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl4 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Loai1 = new RALNOBEX.Controls.TextControl();
            this.txtMa_HangHoa2 = new RALNOBEX.Controls.TextSearch();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 227);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 227);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 227);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 230);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new Font("Tahoma", 8.25F);
            // 
            // txtMa_HangHoa
            // 
            this.txtMa_HangHoa.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_HangHoa.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_HangHoa.EmptyIsValid = true;
            this.txtMa_HangHoa.FieldDisplay = "Ten_HangHoa";
            this.txtMa_HangHoa.FieldName = "";
            this.txtMa_HangHoa.FirstFilter = "ngungtheodoi = '0'";
            this.txtMa_HangHoa.Font = new Font("Tahoma", 8.25F);
            this.txtMa_HangHoa.FoundIsValid = true;
            this.txtMa_HangHoa.Location = new System.Drawing.Point(97, 67);
            this.txtMa_HangHoa.MaxLength = 32;
            this.txtMa_HangHoa.Name = "txtMa_HangHoa";
            this.txtMa_HangHoa.OldValue = null;
            this.txtMa_HangHoa.Size = new System.Drawing.Size(111, 20);
            this.txtMa_HangHoa.TabIndex = 1;
            this.txtMa_HangHoa.TableName = "MTHang";
            this.txtMa_HangHoa.TargetTranslatorTextBox = null;
            this.txtMa_HangHoa.TextDisplay = this.txtTen_HangHoa;
            this.txtMa_HangHoa.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_HangHoa.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_HangHoa.Value = resources.GetObject("txtMa_HangHoa.Value");
            // 
            // txtTen_HangHoa
            // 
            this.txtTen_HangHoa.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_HangHoa.BorderStyle = BorderStyle.None;
            this.txtTen_HangHoa.Enabled = false;
            this.txtTen_HangHoa.Font = new Font("Tahoma", 8.25F);
            this.txtTen_HangHoa.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_HangHoa.Location = new System.Drawing.Point(214, 70);
            this.txtTen_HangHoa.Name = "txtTen_HangHoa";
            this.txtTen_HangHoa.OldValue = null;
            this.txtTen_HangHoa.Size = new System.Drawing.Size(326, 13);
            this.txtTen_HangHoa.TabIndex = 86;
            this.txtTen_HangHoa.TargetTranslatorTextBox = null;
            this.txtTen_HangHoa.Value = resources.GetObject("txtTen_HangHoa.Value");
            // 
            // lblMa_HangHoa
            // 
            this.lblMa_HangHoa.Font = new Font("Tahoma", 8.25F);
            this.lblMa_HangHoa.Location = new System.Drawing.Point(9, 31);
            this.lblMa_HangHoa.Name = "lblMa_HangHoa";
            this.lblMa_HangHoa.Size = new System.Drawing.Size(84, 28);
            this.lblMa_HangHoa.TabIndex = 83;
            this.lblMa_HangHoa.Text = "Mã mặt hàng đầu";
            this.lblMa_HangHoa.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_HangHoa.TextStringID = 504;
            // 
            // txtTen_HangHoa2
            // 
            this.txtTen_HangHoa2.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_HangHoa2.BorderStyle = BorderStyle.None;
            this.txtTen_HangHoa2.Enabled = false;
            this.txtTen_HangHoa2.Font = new Font("Tahoma", 8.25F);
            this.txtTen_HangHoa2.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_HangHoa2.Location = new System.Drawing.Point(214, 38);
            this.txtTen_HangHoa2.Name = "txtTen_HangHoa2";
            this.txtTen_HangHoa2.OldValue = null;
            this.txtTen_HangHoa2.Size = new System.Drawing.Size(326, 13);
            this.txtTen_HangHoa2.TabIndex = 85;
            this.txtTen_HangHoa2.TargetTranslatorTextBox = null;
            this.txtTen_HangHoa2.Value = resources.GetObject("txtTen_HangHoa2.Value");
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.FieldDisplay = "Ten_Kho";
            this.txtMa_Kho.FieldName = "";
            this.txtMa_Kho.Font = new Font("Tahoma", 8.25F);
            this.txtMa_Kho.Location = new System.Drawing.Point(97, 35);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Kho.TabIndex = 0;
            this.txtMa_Kho.TableName = "MTHang";
            this.txtMa_Kho.TargetTranslatorTextBox = null;
            this.txtMa_Kho.TextDisplay = this.txtTen_HangHoa2;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new Font("Tahoma", 8.25F);
            this.lblMa_Kho.Location = new System.Drawing.Point(9, 63);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(84, 28);
            this.lblMa_Kho.TabIndex = 84;
            this.lblMa_Kho.Text = "Đến mặt hàng";
            this.lblMa_Kho.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 540;
            // 
            // LabelControl621
            // 
            this.LabelControl621.Font = new Font("Tahoma", 8.25F);
            this.LabelControl621.Location = new System.Drawing.Point(9, 127);
            this.LabelControl621.Name = "LabelControl621";
            this.LabelControl621.Size = new System.Drawing.Size(84, 28);
            this.LabelControl621.TabIndex = 89;
            this.LabelControl621.Text = "Số hiệu";
            this.LabelControl621.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl621.TextStringID = 286;
            // 
            // LabelControl622
            // 
            this.LabelControl622.Font = new Font("Tahoma", 8.25F);
            this.LabelControl622.Location = new System.Drawing.Point(9, 95);
            this.LabelControl622.Name = "LabelControl622";
            this.LabelControl622.Size = new System.Drawing.Size(84, 28);
            this.LabelControl622.TabIndex = 90;
            this.LabelControl622.Text = "Tên";
            this.LabelControl622.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl622.TextStringID = 285;
            // 
            // txtTen_Kho
            // 
            this.txtTen_Kho.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_Kho.ButtonTranslatorIsShowed = true;
            this.txtTen_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Kho.Font = new Font("Tahoma", 8.25F);
            this.txtTen_Kho.Location = new System.Drawing.Point(97, 131);
            this.txtTen_Kho.MaxLength = 128;
            this.txtTen_Kho.Name = "txtTen_Kho";
            this.txtTen_Kho.OldValue = null;
            this.txtTen_Kho.Size = new System.Drawing.Size(443, 20);
            this.txtTen_Kho.TabIndex = 3;
            this.txtTen_Kho.TargetTranslatorTextBox = this.txtSo_Loai1;
            this.txtTen_Kho.TranslatorReversed = true;
            this.txtTen_Kho.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Kho.Value = resources.GetObject("txtTen_Kho.Value");
            // 
            // txtSo_Loai1
            // 
            this.txtSo_Loai1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSo_Loai1.ButtonTranslatorIsShowed = true;
            this.txtSo_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Loai1.Font = new Font("Tahoma", 8.25F);
            this.txtSo_Loai1.Location = new System.Drawing.Point(97, 99);
            this.txtSo_Loai1.MaxLength = 128;
            this.txtSo_Loai1.Name = "txtSo_Loai1";
            this.txtSo_Loai1.OldValue = null;
            this.txtSo_Loai1.Size = new System.Drawing.Size(443, 20);
            this.txtSo_Loai1.TabIndex = 2;
            this.txtSo_Loai1.TargetTranslatorTextBox = this.txtTen_Kho;
            this.txtSo_Loai1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtSo_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_Loai1.Value = resources.GetObject("txtSo_Loai1.Value");
            // 
            // LabelControl1159
            // 
            this.LabelControl1159.Font = new Font("Tahoma", 8.25F);
            this.LabelControl1159.ForeColor = System.Drawing.Color.Blue;
            this.LabelControl1159.Location = new System.Drawing.Point(126, 159);
            this.LabelControl1159.Name = "LabelControl1159";
            this.LabelControl1159.Size = new System.Drawing.Size(414, 28);
            this.LabelControl1159.TabIndex = 93;
            this.LabelControl1159.Text = "Ký tự đầu dãy số sim số seri DMSP";
            this.LabelControl1159.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl1159.TextStringID = 1157;
            // 
            // txtSo_Seri_DMSP_Dau
            // 
            this.txtSo_Seri_DMSP_Dau.CharacterCasing = CharacterCasing.Upper;
            this.txtSo_Seri_DMSP_Dau.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Seri_DMSP_Dau.Font = new Font("Tahoma", 8.25F);
            this.txtSo_Seri_DMSP_Dau.InputMask = "";
            this.txtSo_Seri_DMSP_Dau.Location = new System.Drawing.Point(97, 163);
            this.txtSo_Seri_DMSP_Dau.Name = "txtSo_Seri_DMSP_Dau";
            this.txtSo_Seri_DMSP_Dau.OldValue = null;
            this.txtSo_Seri_DMSP_Dau.Size = new System.Drawing.Size(23, 20);
            this.txtSo_Seri_DMSP_Dau.TabIndex = 4;
            this.txtSo_Seri_DMSP_Dau.TargetTranslatorTextBox = null;
            this.txtSo_Seri_DMSP_Dau.Text = "";
            this.txtSo_Seri_DMSP_Dau.TextAlign = HorizontalAlignment.Center;
            this.txtSo_Seri_DMSP_Dau.Value = "";
            // 
            // lblSo_Toi_Da
            // 
            this.lblSo_Toi_Da.Font = new Font("Tahoma", 8.25F);
            this.lblSo_Toi_Da.Location = new System.Drawing.Point(9, 159);
            this.lblSo_Toi_Da.Name = "lblSo_Toi_Da";
            this.lblSo_Toi_Da.Size = new System.Drawing.Size(84, 28);
            this.lblSo_Toi_Da.TabIndex = 91;
            this.lblSo_Toi_Da.Text = "Ký tự đầu";
            this.lblSo_Toi_Da.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSo_Toi_Da.TextStringID = 1156;
            // 
            // LabelControl7
            // 
            this.LabelControl7.Font = new Font("Tahoma", 8.25F);
            this.LabelControl7.Location = new System.Drawing.Point(9, 191);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(84, 28);
            this.LabelControl7.TabIndex = 91;
            this.LabelControl7.Text = "Ký tự cuối";
            this.LabelControl7.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl7.TextStringID = 1026;
            // 
            // txtSo_Seri_DMSP_Cuoi
            // 
            this.txtSo_Seri_DMSP_Cuoi.CharacterCasing = CharacterCasing.Upper;
            this.txtSo_Seri_DMSP_Cuoi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Seri_DMSP_Cuoi.Font = new Font("Tahoma", 8.25F);
            this.txtSo_Seri_DMSP_Cuoi.InputMask = "";
            this.txtSo_Seri_DMSP_Cuoi.Location = new System.Drawing.Point(97, 195);
            this.txtSo_Seri_DMSP_Cuoi.Name = "txtSo_Seri_DMSP_Cuoi";
            this.txtSo_Seri_DMSP_Cuoi.OldValue = null;
            this.txtSo_Seri_DMSP_Cuoi.Size = new System.Drawing.Size(23, 20);
            this.txtSo_Seri_DMSP_Cuoi.TabIndex = 5;
            this.txtSo_Seri_DMSP_Cuoi.TargetTranslatorTextBox = null;
            this.txtSo_Seri_DMSP_Cuoi.Text = "Z";
            this.txtSo_Seri_DMSP_Cuoi.TextAlign = HorizontalAlignment.Center;
            this.txtSo_Seri_DMSP_Cuoi.Value = "Z";
            // 
            // LabelControl1160
            // 
            this.LabelControl1160.Font = new Font("Tahoma", 8.25F);
            this.LabelControl1160.ForeColor = System.Drawing.Color.Blue;
            this.LabelControl1160.Location = new System.Drawing.Point(126, 191);
            this.LabelControl1160.Name = "LabelControl1160";
            this.LabelControl1160.Size = new System.Drawing.Size(414, 28);
            this.LabelControl1160.TabIndex = 93;
            this.LabelControl1160.Text = "Ký tự cuối dãy số sim số seri DMSP";
            this.LabelControl1160.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl1160.TextStringID = 1158;
            // 
            // LabelControl4
            // 
            this.LabelControl4.Font = new Font("Tahoma", 8.25F);
            this.LabelControl4.Location = new System.Drawing.Point(9, 223);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(84, 28);
            this.LabelControl4.TabIndex = 95;
            this.LabelControl4.Text = "Phân nhóm ";
            this.LabelControl4.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl4.TextStringID = 1159;
            // 
            // txtTen_Loai1
            // 
            this.txtTen_Loai1.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Loai1.BorderStyle = BorderStyle.None;
            this.txtTen_Loai1.Enabled = false;
            this.txtTen_Loai1.Font = new Font("Tahoma", 8.25F);
            this.txtTen_Loai1.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Loai1.Location = new System.Drawing.Point(214, 230);
            this.txtTen_Loai1.Name = "txtTen_Loai1";
            this.txtTen_Loai1.OldValue = null;
            this.txtTen_Loai1.Size = new System.Drawing.Size(326, 13);
            this.txtTen_Loai1.TabIndex = 96;
            this.txtTen_Loai1.TargetTranslatorTextBox = null;
            this.txtTen_Loai1.Value = resources.GetObject("txtTen_Loai1.Value");
            // 
            // txtMa_HangHoa2
            // 
            this.txtMa_HangHoa2.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_HangHoa2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_HangHoa2.FieldDisplay = "Ten_Kho";
            this.txtMa_HangHoa2.FieldName = "";
            this.txtMa_HangHoa2.Font = new Font("Tahoma", 8.25F);
            this.txtMa_HangHoa2.Location = new System.Drawing.Point(97, 227);
            this.txtMa_HangHoa2.MaxLength = 32;
            this.txtMa_HangHoa2.Name = "txtMa_HangHoa2";
            this.txtMa_HangHoa2.OldValue = null;
            this.txtMa_HangHoa2.Size = new System.Drawing.Size(111, 20);
            this.txtMa_HangHoa2.TabIndex = 6;
            this.txtMa_HangHoa2.TableName = "MTHang";
            this.txtMa_HangHoa2.TargetTranslatorTextBox = null;
            this.txtMa_HangHoa2.TextDisplay = this.txtTen_Loai1;
            this.txtMa_HangHoa2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_HangHoa2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_HangHoa2.Value = resources.GetObject("txtMa_HangHoa2.Value");
            // 
            // FormDmPBDMSPEditor
            // 
            this.AddTitleText = "Thêm phân bổ DMSP";
            this.ClientSize = new System.Drawing.Size(552, 261);
            this.Controls.Add(this.LabelControl4);
            this.Controls.Add(this.txtTen_Loai1);
            this.Controls.Add(this.txtMa_HangHoa2);
            this.Controls.Add(this.LabelControl1160);
            this.Controls.Add(this.LabelControl1159);
            this.Controls.Add(this.txtSo_Seri_DMSP_Cuoi);
            this.Controls.Add(this.LabelControl7);
            this.Controls.Add(this.txtSo_Seri_DMSP_Dau);
            this.Controls.Add(this.lblSo_Toi_Da);
            this.Controls.Add(this.LabelControl621);
            this.Controls.Add(this.LabelControl622);
            this.Controls.Add(this.txtTen_Kho);
            this.Controls.Add(this.txtSo_Loai1);
            this.Controls.Add(this.txtMa_HangHoa);
            this.Controls.Add(this.lblMa_HangHoa);
            this.Controls.Add(this.txtTen_HangHoa2);
            this.Controls.Add(this.txtTen_HangHoa);
            this.Controls.Add(this.txtMa_Kho);
            this.Controls.Add(this.lblMa_Kho);
            this.EditTitleText = "Sửa phân bổ DMSP";
            this.Name = "FormDmPBDMSPEditor";
            this.ShowFreeFields = false;
            this.Text = "Thêm phân bổ DMSP";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtTen_HangHoa, 0);
            this.Controls.SetChildIndex(this.txtTen_HangHoa2, 0);
            this.Controls.SetChildIndex(this.lblMa_HangHoa, 0);
            this.Controls.SetChildIndex(this.txtMa_HangHoa, 0);
            this.Controls.SetChildIndex(this.txtSo_Loai1, 0);
            this.Controls.SetChildIndex(this.txtTen_Kho, 0);
            this.Controls.SetChildIndex(this.LabelControl622, 0);
            this.Controls.SetChildIndex(this.LabelControl621, 0);
            this.Controls.SetChildIndex(this.lblSo_Toi_Da, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri_DMSP_Dau, 0);
            this.Controls.SetChildIndex(this.LabelControl7, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri_DMSP_Cuoi, 0);
            this.Controls.SetChildIndex(this.LabelControl1159, 0);
            this.Controls.SetChildIndex(this.LabelControl1160, 0);
            this.Controls.SetChildIndex(this.txtMa_HangHoa2, 0);
            this.Controls.SetChildIndex(this.txtTen_Loai1, 0);
            this.Controls.SetChildIndex(this.LabelControl4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Methods

        /// <summary>
        /// The name beside txtMa_HangHoa2 is not read from the row. It is looked up again through
        /// that box's Ten_Kho field.
        /// </summary>
        public override void OnShow() {
            txtMa_Kho.Value = LocalCurrentRow["Ma_Kho"];
            txtTen_HangHoa2.Value = LocalCurrentRow["Ten_Kho"];
            txtMa_HangHoa.Value = LocalCurrentRow["Ma_HangHoa"];
            txtTen_HangHoa.Value = LocalCurrentRow["Ten_HangHoa"];
            txtSo_Loai1.Value = LocalCurrentRow["So_Loai1"];
            txtTen_Kho.Value = LocalCurrentRow["Ten_Loai1"];
            txtSo_Seri_DMSP_Dau.Value = LocalCurrentRow["So_Seri_DMSP_Dau"];
            txtSo_Seri_DMSP_Cuoi.Value = LocalCurrentRow["So_Seri_DMSP_Cuoi"];
            txtMa_HangHoa2.Value = LocalCurrentRow["Ma_Loai1"];
            txtTen_Loai1.Value = txtMa_HangHoa2.GetFieldData("Ten_Kho");
            base.OnShow();
        }

        public override bool OnSave() {
            // A blank first code stops the save before any row is touched.
            if (string.IsNullOrEmpty(txtMa_Kho.Text)) {
                MessageBox.Show(
                    EZInstance.GetTextString(123),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                    );
                return false;
            }
            DataRow Row;
            // A new row stays detached until the save succeeds, while an edit writes straight into
            // the row the list shows.
            if (NewChecked) {
                Row = LocalTable.NewRow();
            } else {
                Row = LocalCurrentRow;
            }
            Row["Ma_DonVi"] = EZInstance.Subsidiary;
            Row["Ma_Kho"] = txtMa_Kho.Value;
            Row["Ten_Kho"] = txtTen_HangHoa2.Value;
            Row["Ma_HangHoa"] = txtMa_HangHoa.Value;
            Row["Ten_HangHoa"] = txtTen_HangHoa.Value;
            Row["So_Loai1"] = txtSo_Loai1.Value;
            Row["Ten_Loai1"] = txtTen_Kho.Value;
            Row["So_Seri_DMSP_Dau"] = txtSo_Seri_DMSP_Dau.Value;
            // Stores the fourth value the lister passed in, which is the same value the lister's
            // OnRefresh filters by.
            Row["UserDefined4"] = UserDefined4;
            Row["So_Seri_DMSP_Cuoi"] = txtSo_Seri_DMSP_Cuoi.Value;
            Row["Ma_Loai1"] = txtMa_HangHoa2.Value;
            Row["ChungTu_Id"] = "DMSP";
            // Any result other than exactly one counts as failure. An edited row is rolled back
            // with RejectChanges, and a new row is never added to LocalTable.
            if (LocalDmPBSPDataAccess.SaveRow(NewChecked, Row) != 1) {
                if (!NewChecked) Row.RejectChanges();
                MessageBox.Show(
                    EZInstance.GetTextString(72),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return false;
            }
            if (NewChecked) {
                LocalTable.Rows.Add(Row);
            }
            LocalCurrentRow = Row;
            // Clears the modified state, so a later failed edit's RejectChanges returns to these
            // saved values.
            LocalTable.AcceptChanges();
            txtMa_Kho.Focus();
            return base.OnSave();
        }

        #endregion
    }
}
