namespace RALNOBEX.SystemForms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RALNOBEX.Controls;
    using RALNOBEX;

    public class FormBarcodeMemvars : FormControl
    {
        private IContainer components;

        private BtnControl cmdOk;

        private BtnControl cmdExit;

        private GBoxControl FrameType;

        private RdioControl Option_EPL;

        private RdioControl Option_DataMax;

        private RdioControl Option_Zebra;

        private GBoxControl FrameLines;

        private RdioControl Option_20_Lines;

        private RdioControl Option_15_Lines;

        private TextControl txtItem_Description;

        private TextSearch txtItem_Code;

        private LabelControl lblItem_Code;

        private TextControl txtWhse_Address;

        private TextControl txtWhse_Zip;

        private TextControl txtComp_Zip;

        private TextControl txtComp_Address;

        private TextControl txtComp_Name;

        private TextControl txtWhse_Phone;

        private LabelControl lblWhse_Phone;

        private LabelControl lblComp_Phone;

        private TextSearch txtComp_Phone;

        private TextSearch txtWhse_Name;

        private LabelControl lblWhse_Address;

        private LabelControl lblComp_Address;

        private TextSearch txtComp_State;

        private LabelControl lblWhse_Zip;

        private TextSearch txtWhse_State;

        private LabelControl lblWhse_State;

        private LabelControl lblComp_State;

        private TextSearch txtComp_City;

        private TextControl txtItem_Supplier_Code;

        private GBoxControl FramePrinterMode;

        private TextNumeric txtWhse_FloatHeader;

        private LabelControl lblWhse_FloatHeader;

        private ChkControl chkWhse_HasFloatHeader;

        public FormBarcodeMemvars()
        {
            this.InitializeComponent();

            try
            {
                this.FrameLines.Value =
                    short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326390)).ToString());

                this.FrameType.Value =
                    short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326349)).ToString());

                this.chkWhse_HasFloatHeader.Checked =
                    short.Parse(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326184)).ToString()) == 1;

                this.txtWhse_FloatHeader.Value =
                    Convert.ToDecimal(NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326085)).ToString());

                this.txtWhse_State.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326208)).ToString();

                this.txtWhse_Name.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326168)).ToString();

                this.txtItem_Code.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326256)).ToString();

                this.txtWhse_Zip.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326216)).ToString();

                this.txtWhse_Address.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326052)).ToString();

                this.txtComp_State.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326078)).ToString();

                this.txtComp_Phone.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326038)).ToString();

                this.txtComp_City.Value = NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326126)).ToString();
            }
            catch { }
        }

        private void Option_EPL_CheckedChange(object sender, EventArgs e)
        {
            this.txtWhse_FloatHeader.ReadOnly = !this.chkWhse_HasFloatHeader.Checked;
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.SaveUservarValues();
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool value;

            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.SaveUservarValues();
                this.Close();

                value = true;
            }
            else
            {
                value = base.ProcessCmdKey(ref msg, keyData);
            }

            return value;
        }

        private void SaveUservarValues()
        {
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326390), this.FrameLines.Value.ToString());
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326349), this.FrameType.Value.ToString());
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326184), (this.chkWhse_HasFloatHeader.Checked ? "1" : "0"));
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326085), this.txtWhse_FloatHeader.Value == DBNull.Value ? "0" : this.txtWhse_FloatHeader.Value.ToString());
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326208), this.txtWhse_State.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326168), this.txtWhse_Name.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326256), this.txtItem_Code.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326216), this.txtWhse_Zip.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326052), this.txtWhse_Address.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326078), this.txtComp_State.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326038), this.txtComp_Phone.Text);
            NorvaVel.NorvaVel.SetUservar(EZInstance.UserName, StringDecryptor.Get(-1796326126), this.txtComp_City.Text);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormBarcodeMemvars));

            this.cmdOk = new BtnControl();
            this.cmdExit = new BtnControl();
            this.FrameType = new GBoxControl();
            this.Option_EPL = new RdioControl();
            this.Option_DataMax = new RdioControl();
            this.Option_Zebra = new RdioControl();
            this.FrameLines = new GBoxControl();
            this.Option_20_Lines = new RdioControl();
            this.Option_15_Lines = new RdioControl();
            this.txtItem_Description = new TextControl();
            this.txtItem_Code = new TextSearch();
            this.lblItem_Code = new LabelControl();
            this.txtWhse_Address = new TextControl();
            this.txtWhse_Zip = new TextControl();
            this.txtComp_Zip = new TextControl();
            this.txtComp_Address = new TextControl();
            this.txtComp_Name = new TextControl();
            this.txtWhse_Phone = new TextControl();
            this.lblWhse_Phone = new LabelControl();
            this.lblComp_Phone = new LabelControl();
            this.txtComp_Phone = new TextSearch();
            this.txtWhse_Name = new TextSearch();
            this.lblWhse_Address = new LabelControl();
            this.lblComp_Address = new LabelControl();
            this.txtComp_State = new TextSearch();
            this.lblWhse_Zip = new LabelControl();
            this.txtWhse_State = new TextSearch();
            this.lblWhse_State = new LabelControl();
            this.lblComp_State = new LabelControl();
            this.txtComp_City = new TextSearch();
            this.txtItem_Supplier_Code = new TextControl();
            this.FramePrinterMode = new GBoxControl();
            this.txtWhse_FloatHeader = new TextNumeric();
            this.lblWhse_FloatHeader = new LabelControl();
            this.chkWhse_HasFloatHeader = new ChkControl();
            this.FrameType.SuspendLayout();
            this.FrameLines.SuspendLayout();
            this.FramePrinterMode.SuspendLayout();
            this.SuspendLayout();
            TextValidateLastControl.Font = new Font("Tahoma", 8.25f);
            this.cmdOk.Font = new Font("Tahoma", 8.25f);
            this.cmdOk.Location = new Point(0x1d0, 0x1d4);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(120, 0x17);
            this.cmdOk.TabIndex = 0xb;
            this.cmdOk.Text = "&OK";
            this.cmdOk.TextStringID = 0x113;
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            this.cmdExit.DialogResult = DialogResult.Cancel;
            this.cmdExit.Font = new Font("Tahoma", 8.25f);
            this.cmdExit.Location = new Point(0x24e, 0x1d4);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(120, 0x17);
            this.cmdExit.TabIndex = 0xc;
            this.cmdExit.Text = "&Cancel";
            this.cmdExit.TextStringID = 0x112;
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);
            this.FrameType.Controls.Add(this.Option_EPL);
            this.FrameType.Controls.Add(this.Option_DataMax);
            this.FrameType.Controls.Add(this.Option_Zebra);
            this.FrameType.Font = new Font("Tahoma", 8.25f);
            this.FrameType.Location = new Point(0x110, 12);
            this.FrameType.Name = StringDecryptor.Get(-1796353054);
            this.FrameType.OptionBox = true;
            this.FrameType.Size = new Size(0xff, 0x52);
            this.FrameType.TabIndex = 1;
            this.FrameType.TabStop = false;
            this.FrameType.Text = StringDecryptor.Get(-1796353135);
            this.FrameType.TextStringID = 0x254;
            this.Option_EPL.AutoSize = true;
            this.Option_EPL.Font = new Font("Tahoma", 8.25f);
            this.Option_EPL.Location = new Point(0x11, 0x3a);
            this.Option_EPL.Name = StringDecryptor.Get(-1796236829);
            this.Option_EPL.Size = new Size(100, 0x12);
            this.Option_EPL.TabIndex = 2;
            this.Option_EPL.Text = StringDecryptor.Get(-1796353958);
            this.Option_EPL.TextStringID = 0x257;
            this.Option_EPL.UseVisualStyleBackColor = true;
            this.Option_DataMax.AutoSize = true;
            this.Option_DataMax.Font = new Font("Tahoma", 8.25f);
            this.Option_DataMax.Location = new Point(0x11, 0x26);
            this.Option_DataMax.Name = StringDecryptor.Get(-1796353927);
            this.Option_DataMax.Size = new Size(100, 0x12);
            this.Option_DataMax.TabIndex = 1;
            this.Option_DataMax.Text = StringDecryptor.Get(-1796306933);
            this.Option_DataMax.TextStringID = 0x116;
            this.Option_DataMax.UseVisualStyleBackColor = true;
            this.Option_Zebra.AutoSize = true;
            this.Option_Zebra.Checked = true;
            this.Option_Zebra.Font = new Font("Tahoma", 8.25f);
            this.Option_Zebra.Location = new Point(0x11, 0x12);
            this.Option_Zebra.Name = StringDecryptor.Get(-1796353947);
            this.Option_Zebra.Size = new Size(0x2c, 0x12);
            this.Option_Zebra.TabIndex = 0;
            this.Option_Zebra.TabStop = true;
            this.Option_Zebra.Text = StringDecryptor.Get(-1796306747);
            this.Option_Zebra.TextStringID = 0x109;
            this.Option_Zebra.UseVisualStyleBackColor = true;
            this.FrameLines.Controls.Add(this.Option_20_Lines);
            this.FrameLines.Controls.Add(this.Option_15_Lines);
            this.FrameLines.Font = new Font("Tahoma", 8.25f);
            this.FrameLines.Location = new Point(12, 12);
            this.FrameLines.Name = StringDecryptor.Get(-1796354031);
            this.FrameLines.OptionBox = true;
            this.FrameLines.Size = new Size(0xfe, 0x52);
            this.FrameLines.TabIndex = 0;
            this.FrameLines.TabStop = false;
            this.FrameLines.Text = StringDecryptor.Get(-1796353988);
            this.FrameLines.TextStringID = 0x253;
            this.Option_20_Lines.AutoSize = true;
            this.Option_20_Lines.Font = new Font("Tahoma", 8.25f);
            this.Option_20_Lines.Location = new Point(0x11, 0x26);
            this.Option_20_Lines.Name = StringDecryptor.Get(-1796329075);
            this.Option_20_Lines.Size = new Size(50, 0x12);
            this.Option_20_Lines.TabIndex = 1;
            this.Option_20_Lines.Text = StringDecryptor.Get(-1796283727);
            this.Option_20_Lines.TextStringID = 0x107;
            this.Option_20_Lines.UseVisualStyleBackColor = true;
            this.Option_15_Lines.AutoSize = true;
            this.Option_15_Lines.Checked = true;
            this.Option_15_Lines.Font = new Font("Tahoma", 8.25f);
            this.Option_15_Lines.Location = new Point(0x11, 0x12);
            this.Option_15_Lines.Name = StringDecryptor.Get(-1796237047);
            this.Option_15_Lines.Size = new Size(40, 0x12);
            this.Option_15_Lines.TabIndex = 0;
            this.Option_15_Lines.TabStop = true;
            this.Option_15_Lines.Text = StringDecryptor.Get(-1796325804);
            this.Option_15_Lines.TextStringID = 0x108;
            this.Option_15_Lines.UseVisualStyleBackColor = true;
            this.txtItem_Description.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtItem_Description.BackColor = SystemColors.Control;
            this.txtItem_Description.BorderStyle = BorderStyle.None;
            this.txtItem_Description.Enabled = false;
            this.txtItem_Description.Font = new Font("Tahoma", 8.25f);
            this.txtItem_Description.ForeColor = Color.Blue;
            this.txtItem_Description.Location = new Point(0xee, 0xb7);
            this.txtItem_Description.Name = StringDecryptor.Get(-1796279499);
            this.txtItem_Description.OldValue = null;
            this.txtItem_Description.Size = new Size(0x1d8, 13);
            this.txtItem_Description.TabIndex = 0x74;
            this.txtItem_Description.TargetTranslatorTextBox = null;
            this.txtItem_Description.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796279515));
            this.txtItem_Code.CharacterCasing = CharacterCasing.Upper;
            this.txtItem_Code.DisabledForeColor = Color.Empty;
            this.txtItem_Code.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.txtItem_Code.FieldName = string.Empty;
            this.txtItem_Code.Font = new Font("Tahoma", 8.25f);
            this.txtItem_Code.Location = new Point(0x72, 0xb3);
            this.txtItem_Code.MaxLength = 0x20;
            this.txtItem_Code.Name = StringDecryptor.Get(-1796328300);
            this.txtItem_Code.OldValue = null;
            this.txtItem_Code.Size = new Size(0x76, 0x14);
            this.txtItem_Code.TabIndex = 5;
            this.txtItem_Code.TableName = StringDecryptor.Get(-1796308008);
            this.txtItem_Code.TargetTranslatorTextBox = null;
            this.txtItem_Code.TextDisplay = this.txtItem_Description;
            this.txtItem_Code.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItem_Code.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItem_Code.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796328313));
            this.lblItem_Code.Font = new Font("Tahoma", 8.25f);
            this.lblItem_Code.Location = new Point(0x11, 0xaf);
            this.lblItem_Code.Name = StringDecryptor.Get(-1796328283);
            this.lblItem_Code.Size = new Size(0x5b, 0x1c);
            this.lblItem_Code.TabIndex = 0x73;
            this.lblItem_Code.Text = StringDecryptor.Get(-1796328108);
            this.lblItem_Code.TextAlign = ContentAlignment.MiddleLeft;
            this.lblItem_Code.TextStringID = 0x145;
            this.txtWhse_Address.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtWhse_Address.ButtonTranslatorIsShowed = true;
            this.txtWhse_Address.Font = new Font("Tahoma", 8.25f);
            this.txtWhse_Address.Location = new Point(0x72, 0xf3);
            this.txtWhse_Address.Name = StringDecryptor.Get(-1796327915);
            this.txtWhse_Address.OldValue = null;
            this.txtWhse_Address.Size = new Size(0x254, 20);
            this.txtWhse_Address.TabIndex = 7;
            this.txtWhse_Address.TargetTranslatorTextBox = this.txtWhse_Zip;
            this.txtWhse_Address.TranslatorReversed = true;
            this.txtWhse_Address.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796327934));
            this.txtWhse_Zip.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtWhse_Zip.ButtonTranslatorIsShowed = true;
            this.txtWhse_Zip.Font = new Font("Tahoma", 8.25f);
            this.txtWhse_Zip.Location = new Point(0x72, 0xd3);
            this.txtWhse_Zip.Name = StringDecryptor.Get(-1796327891);
            this.txtWhse_Zip.OldValue = null;
            this.txtWhse_Zip.Size = new Size(0x254, 20);
            this.txtWhse_Zip.TabIndex = 6;
            this.txtWhse_Zip.TargetTranslatorTextBox = this.txtWhse_Address;
            this.txtWhse_Zip.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796327720));
            this.txtComp_Zip.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtComp_Zip.BackColor = SystemColors.Control;
            this.txtComp_Zip.BorderStyle = BorderStyle.None;
            this.txtComp_Zip.Enabled = false;
            this.txtComp_Zip.Font = new Font("Tahoma", 8.25f);
            this.txtComp_Zip.ForeColor = Color.Blue;
            this.txtComp_Zip.Location = new Point(0xee, 0x137);
            this.txtComp_Zip.Name = StringDecryptor.Get(-1796225198);
            this.txtComp_Zip.OldValue = null;
            this.txtComp_Zip.Size = new Size(0x1d8, 13);
            this.txtComp_Zip.TabIndex = 0x70;
            this.txtComp_Zip.TargetTranslatorTextBox = null;
            this.txtComp_Zip.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796225214));
            this.txtComp_Address.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtComp_Address.BackColor = SystemColors.Control;
            this.txtComp_Address.BorderStyle = BorderStyle.None;
            this.txtComp_Address.Enabled = false;
            this.txtComp_Address.Font = new Font("Tahoma", 8.25f);
            this.txtComp_Address.ForeColor = Color.Blue;
            this.txtComp_Address.Location = new Point(0xee, 0x97);
            this.txtComp_Address.Name = StringDecryptor.Get(-1796327743);
            this.txtComp_Address.OldValue = null;
            this.txtComp_Address.Size = new Size(0x1d8, 13);
            this.txtComp_Address.TabIndex = 0x6f;
            this.txtComp_Address.TargetTranslatorTextBox = null;
            this.txtComp_Address.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796327695));
            this.txtComp_Name.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtComp_Name.BackColor = SystemColors.Control;
            this.txtComp_Name.BorderStyle = BorderStyle.None;
            this.txtComp_Name.Enabled = false;
            this.txtComp_Name.Font = new Font("Tahoma", 8.25f);
            this.txtComp_Name.ForeColor = Color.Blue;
            this.txtComp_Name.Location = new Point(0xee, 0x117);
            this.txtComp_Name.Name = StringDecryptor.Get(-1796225319);
            this.txtComp_Name.OldValue = null;
            this.txtComp_Name.Size = new Size(0x1d8, 13);
            this.txtComp_Name.TabIndex = 0x72;
            this.txtComp_Name.TargetTranslatorTextBox = null;
            this.txtComp_Name.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796225335));
            this.txtWhse_Phone.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtWhse_Phone.BackColor = SystemColors.Control;
            this.txtWhse_Phone.BorderStyle = BorderStyle.None;
            this.txtWhse_Phone.Enabled = false;
            this.txtWhse_Phone.Font = new Font("Tahoma", 8.25f);
            this.txtWhse_Phone.ForeColor = Color.Blue;
            this.txtWhse_Phone.Location = new Point(0xee, 0x77);
            this.txtWhse_Phone.Name = StringDecryptor.Get(-1796327781);
            this.txtWhse_Phone.OldValue = null;
            this.txtWhse_Phone.Size = new Size(0x1d8, 13);
            this.txtWhse_Phone.TabIndex = 0x71;
            this.txtWhse_Phone.TargetTranslatorTextBox = null;
            this.txtWhse_Phone.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796327797));
            this.lblWhse_Phone.Font = new Font("Tahoma", 8.25f);
            this.lblWhse_Phone.Location = new Point(0x11, 0xef);
            this.lblWhse_Phone.Name = StringDecryptor.Get(-1796327755);
            this.lblWhse_Phone.Size = new Size(0x5b, 0x1c);
            this.lblWhse_Phone.TabIndex = 0x69;
            this.lblWhse_Phone.Text = StringDecryptor.Get(-1796282120);
            this.lblWhse_Phone.TextAlign = ContentAlignment.MiddleLeft;
            this.lblWhse_Phone.TextStringID = 0x11e;
            this.lblComp_Phone.Font = new Font("Tahoma", 8.25f);
            this.lblComp_Phone.Location = new Point(0x11, 0xcf);
            this.lblComp_Phone.Name = StringDecryptor.Get(-1796327774);
            this.lblComp_Phone.Size = new Size(0x5b, 0x1c);
            this.lblComp_Phone.TabIndex = 0x6a;
            this.lblComp_Phone.Text = StringDecryptor.Get(-1796282311);
            this.lblComp_Phone.TextAlign = ContentAlignment.MiddleLeft;
            this.lblComp_Phone.TextStringID = 0x11d;
            this.txtComp_Phone.CharacterCasing = CharacterCasing.Upper;
            this.txtComp_Phone.DisabledForeColor = Color.Empty;
            this.txtComp_Phone.FieldDisplay = StringDecryptor.Get(-1796225403);
            this.txtComp_Phone.FieldName = string.Empty;
            this.txtComp_Phone.Font = new Font("Tahoma", 8.25f);
            this.txtComp_Phone.FoundIsValid = true;
            this.txtComp_Phone.Location = new Point(0x72, 0x133);
            this.txtComp_Phone.MaxLength = 0x20;
            this.txtComp_Phone.Name = StringDecryptor.Get(-1796225354);
            this.txtComp_Phone.OldValue = null;
            this.txtComp_Phone.Size = new Size(0x76, 20);
            this.txtComp_Phone.TabIndex = 9;
            this.txtComp_Phone.TableName = StringDecryptor.Get(-1796298587);
            this.txtComp_Phone.TargetTranslatorTextBox = null;
            this.txtComp_Phone.TextDisplay = this.txtComp_Zip;
            this.txtComp_Phone.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtComp_Phone.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtComp_Phone.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796225367));
            this.txtWhse_Name.CharacterCasing = CharacterCasing.Upper;
            this.txtWhse_Name.DisabledForeColor = Color.Empty;
            this.txtWhse_Name.EmptyIsValid = true;
            this.txtWhse_Name.FieldDisplay = StringDecryptor.Get(-1796331136);
            this.txtWhse_Name.FieldName = string.Empty;
            this.txtWhse_Name.Font = new Font("Tahoma", 8.25f);
            this.txtWhse_Name.FoundIsValid = true;
            this.txtWhse_Name.Location = new Point(0x72, 0x93);
            this.txtWhse_Name.MaxLength = 0x20;
            this.txtWhse_Name.Name = StringDecryptor.Get(-1796327599);
            this.txtWhse_Name.OldValue = null;
            this.txtWhse_Name.Size = new Size(0x76, 20);
            this.txtWhse_Name.TabIndex = 4;
            this.txtWhse_Name.TableName = StringDecryptor.Get(-1796298565);
            this.txtWhse_Name.TargetTranslatorTextBox = null;
            this.txtWhse_Name.TextDisplay = this.txtComp_Address;
            this.txtWhse_Name.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtWhse_Name.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtWhse_Name.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796327616));
            this.lblWhse_Address.Font = new Font("Tahoma", 8.25f);
            this.lblWhse_Address.Location = new Point(0x11, 0x12f);
            this.lblWhse_Address.Name = StringDecryptor.Get(-1796225293);
            this.lblWhse_Address.Size = new Size(0x5b, 0x1c);
            this.lblWhse_Address.TabIndex = 0x6c;
            this.lblWhse_Address.Text = StringDecryptor.Get(-1796225310);
            this.lblWhse_Address.TextAlign = ContentAlignment.MiddleLeft;
            this.lblWhse_Address.TextStringID = 0x16c;
            this.lblComp_Address.Font = new Font("Tahoma", 8.25f);
            this.lblComp_Address.Location = new Point(0x11, 0x8f);
            this.lblComp_Address.Name = StringDecryptor.Get(-1796327571);
            this.lblComp_Address.Size = new Size(0x5b, 0x1c);
            this.lblComp_Address.TabIndex = 0x6b;
            this.lblComp_Address.Text = StringDecryptor.Get(-1796327652);
            this.lblComp_Address.TextAlign = ContentAlignment.MiddleLeft;
            this.lblComp_Address.TextStringID = 0x144;
            this.txtComp_State.CharacterCasing = CharacterCasing.Upper;
            this.txtComp_State.DisabledForeColor = Color.Empty;
            this.txtComp_State.EmptyIsValid = true;
            this.txtComp_State.FieldDisplay = StringDecryptor.Get(-1796225528);
            this.txtComp_State.FieldName = string.Empty;
            this.txtComp_State.Font = new Font("Tahoma", 8.25f);
            this.txtComp_State.FoundIsValid = true;
            this.txtComp_State.Location = new Point(0x72, 0x113);
            this.txtComp_State.MaxLength = 0x20;
            this.txtComp_State.Name = StringDecryptor.Get(-1796225475);
            this.txtComp_State.OldValue = null;
            this.txtComp_State.Size = new Size(0x76, 20);
            this.txtComp_State.TabIndex = 8;
            this.txtComp_State.TableName = StringDecryptor.Get(-1796298578);
            this.txtComp_State.TargetTranslatorTextBox = null;
            this.txtComp_State.TextDisplay = this.txtComp_Name;
            this.txtComp_State.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtComp_State.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtComp_State.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796225492));
            this.lblWhse_Zip.Font = new Font("Tahoma", 8.25f);
            this.lblWhse_Zip.Location = new Point(0x11, 0x10f);
            this.lblWhse_Zip.Name = StringDecryptor.Get(-1796225424);
            this.lblWhse_Zip.Size = new Size(0x5b, 0x1c);
            this.lblWhse_Zip.TabIndex = 0x6e;
            this.lblWhse_Zip.Text = StringDecryptor.Get(-1796225437);
            this.lblWhse_Zip.TextAlign = ContentAlignment.MiddleLeft;
            this.lblWhse_Zip.TextStringID = 0x16b;
            this.txtWhse_State.CharacterCasing = CharacterCasing.Upper;
            this.txtWhse_State.DisabledForeColor = Color.Empty;
            this.txtWhse_State.EmptyIsValid = true;
            this.txtWhse_State.FieldDisplay = StringDecryptor.Get(-1796331121);
            this.txtWhse_State.FieldName = string.Empty;
            this.txtWhse_State.Font = new Font("Tahoma", 8.25f);
            this.txtWhse_State.FoundIsValid = true;
            this.txtWhse_State.Location = new Point(0x72, 0x73);
            this.txtWhse_State.MaxLength = 0x20;
            this.txtWhse_State.Name = StringDecryptor.Get(-1796327673);
            this.txtWhse_State.OldValue = null;
            this.txtWhse_State.Size = new Size(0x76, 20);
            this.txtWhse_State.TabIndex = 3;
            this.txtWhse_State.TableName = StringDecryptor.Get(-1796298380);
            this.txtWhse_State.TargetTranslatorTextBox = null;
            this.txtWhse_State.TextDisplay = this.txtWhse_Phone;
            this.txtWhse_State.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtWhse_State.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtWhse_State.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796327626));
            this.lblWhse_State.Font = new Font("Tahoma", 8.25f);
            this.lblWhse_State.Location = new Point(0x11, 0x6f);
            this.lblWhse_State.Name = StringDecryptor.Get(-1796327645);
            this.lblWhse_State.Size = new Size(0x5b, 0x1c);
            this.lblWhse_State.TabIndex = 0x6d;
            this.lblWhse_State.Text = StringDecryptor.Get(-1796327470);
            this.lblWhse_State.TextAlign = ContentAlignment.MiddleLeft;
            this.lblWhse_State.TextStringID = 0x143;
            this.lblComp_State.Font = new Font("Tahoma", 8.25f);
            this.lblComp_State.Location = new Point(0x11, 0x14f);
            this.lblComp_State.Name = StringDecryptor.Get(-1796222903);
            this.lblComp_State.Size = new Size(0x5b, 0x1c);
            this.lblComp_State.TabIndex = 0x6c;
            this.lblComp_State.Text = StringDecryptor.Get(-1796353793);
            this.lblComp_State.TextAlign = ContentAlignment.MiddleLeft;
            this.lblComp_State.TextStringID = 0x256;
            this.txtComp_City.CharacterCasing = CharacterCasing.Upper;
            this.txtComp_City.DisabledForeColor = Color.Empty;
            this.txtComp_City.EmptyIsValid = true;
            this.txtComp_City.FieldDisplay = StringDecryptor.Get(-1796330003);
            this.txtComp_City.FieldName = string.Empty;
            this.txtComp_City.Font = new Font("Tahoma", 8.25f);
            this.txtComp_City.FoundIsValid = true;
            this.txtComp_City.Location = new Point(0x72, 0x153);
            this.txtComp_City.MaxLength = 0x20;
            this.txtComp_City.Name = StringDecryptor.Get(-1796222033);
            this.txtComp_City.OldValue = null;
            this.txtComp_City.Size = new Size(0x76, 20);
            this.txtComp_City.TabIndex = 10;
            this.txtComp_City.TableName = StringDecryptor.Get(-1796298408);
            this.txtComp_City.TargetTranslatorTextBox = null;
            this.txtComp_City.TextDisplay = this.txtItem_Supplier_Code;
            this.txtComp_City.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtComp_City.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtComp_City.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796222881));
            this.txtItem_Supplier_Code.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtItem_Supplier_Code.BackColor = SystemColors.Control;
            this.txtItem_Supplier_Code.BorderStyle = BorderStyle.None;
            this.txtItem_Supplier_Code.Enabled = false;
            this.txtItem_Supplier_Code.Font = new Font("Tahoma", 8.25f);
            this.txtItem_Supplier_Code.ForeColor = Color.Blue;
            this.txtItem_Supplier_Code.Location = new Point(0xee, 0x157);
            this.txtItem_Supplier_Code.Name = StringDecryptor.Get(-1796222057);
            this.txtItem_Supplier_Code.OldValue = null;
            this.txtItem_Supplier_Code.Size = new Size(0x1d8, 13);
            this.txtItem_Supplier_Code.TabIndex = 0x70;
            this.txtItem_Supplier_Code.TargetTranslatorTextBox = null;
            this.txtItem_Supplier_Code.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796222076));
            this.FramePrinterMode.Controls.Add(this.txtWhse_FloatHeader);
            this.FramePrinterMode.Controls.Add(this.lblWhse_FloatHeader);
            this.FramePrinterMode.Controls.Add(this.chkWhse_HasFloatHeader);
            this.FramePrinterMode.Font = new Font("Tahoma", 8.25f);
            this.FramePrinterMode.Location = new Point(0x215, 12);
            this.FramePrinterMode.Name = StringDecryptor.Get(-1796353811);
            this.FramePrinterMode.Size = new Size(0xb1, 0x52);
            this.FramePrinterMode.TabIndex = 2;
            this.FramePrinterMode.TabStop = false;
            this.txtWhse_FloatHeader.Font = new Font("Tahoma", 8.25f);
            this.txtWhse_FloatHeader.Location = new Point(0x4d, 0x25);
            this.txtWhse_FloatHeader.Name = StringDecryptor.Get(-1796353896);
            this.txtWhse_FloatHeader.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtWhse_FloatHeader.OldValue = null;
            this.txtWhse_FloatHeader.Size = new Size(0x4f, 20);
            this.txtWhse_FloatHeader.TabIndex = 2;
            this.txtWhse_FloatHeader.TextAlign = HorizontalAlignment.Right;
            this.txtWhse_FloatHeader.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtWhse_FloatHeader.Value = componentResourceManager.GetObject(StringDecryptor.Get(-1796353914));
            this.lblWhse_FloatHeader.AutoSize = true;
            this.lblWhse_FloatHeader.Font = new Font("Tahoma", 8.25f);
            this.lblWhse_FloatHeader.Location = new Point(0x11, 0x28);
            this.lblWhse_FloatHeader.Name = StringDecryptor.Get(-1796353874);
            this.lblWhse_FloatHeader.Size = new Size(0x33, 14);
            this.lblWhse_FloatHeader.TabIndex = 1;
            this.lblWhse_FloatHeader.Text = StringDecryptor.Get(-1796353700);
            this.lblWhse_FloatHeader.TextStringID = 0x255;
            this.chkWhse_HasFloatHeader.AutoSize = true;
            this.chkWhse_HasFloatHeader.Checked = true;
            this.chkWhse_HasFloatHeader.CheckState = CheckState.Checked;
            this.chkWhse_HasFloatHeader.Font = new Font("Tahoma", 8.25f);
            this.chkWhse_HasFloatHeader.ForeColor = Color.Blue;
            this.chkWhse_HasFloatHeader.Location = new Point(12, -1);
            this.chkWhse_HasFloatHeader.Name = StringDecryptor.Get(-1796353723);
            this.chkWhse_HasFloatHeader.Size = new Size(0x4c, 0x12);
            this.chkWhse_HasFloatHeader.TabIndex = 0;
            this.chkWhse_HasFloatHeader.Text = StringDecryptor.Get(-1796327303);
            this.chkWhse_HasFloatHeader.TextStringID = 0x162;
            this.chkWhse_HasFloatHeader.UseVisualStyleBackColor = true;
            this.chkWhse_HasFloatHeader.CheckedChanged += new EventHandler(this.Option_EPL_CheckedChange);
            this.CancelButton = this.cmdExit;
            base.ClientSize = new Size(0x2d2, 0x1f7);
            this.Controls.Add(this.txtItem_Description);
            this.Controls.Add(this.txtItem_Code);
            this.Controls.Add(this.lblItem_Code);
            this.Controls.Add(this.txtWhse_Address);
            this.Controls.Add(this.txtWhse_Zip);
            this.Controls.Add(this.txtItem_Supplier_Code);
            this.Controls.Add(this.txtComp_Zip);
            this.Controls.Add(this.txtComp_Address);
            this.Controls.Add(this.txtComp_Name);
            this.Controls.Add(this.txtWhse_Phone);
            this.Controls.Add(this.lblWhse_Phone);
            this.Controls.Add(this.lblComp_Phone);
            this.Controls.Add(this.txtComp_City);
            this.Controls.Add(this.txtComp_Phone);
            this.Controls.Add(this.lblComp_State);
            this.Controls.Add(this.txtWhse_Name);
            this.Controls.Add(this.lblWhse_Address);
            this.Controls.Add(this.lblComp_Address);
            this.Controls.Add(this.txtComp_State);
            this.Controls.Add(this.lblWhse_Zip);
            this.Controls.Add(this.txtWhse_State);
            this.Controls.Add(this.lblWhse_State);
            this.Controls.Add(this.FramePrinterMode);
            this.Controls.Add(this.FrameType);
            this.Controls.Add(this.FrameLines);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdOk);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796353677);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = StringDecryptor.Get(-1796353768);
            this.TextStringID = 0x252;
            base.Controls.SetChildIndex(TextValidateLastControl, 0);
            base.Controls.SetChildIndex(this.cmdOk, 0);
            base.Controls.SetChildIndex(this.cmdExit, 0);
            base.Controls.SetChildIndex(this.FrameLines, 0);
            base.Controls.SetChildIndex(this.FrameType, 0);
            base.Controls.SetChildIndex(this.FramePrinterMode, 0);
            base.Controls.SetChildIndex(this.lblWhse_State, 0);
            base.Controls.SetChildIndex(this.txtWhse_State, 0);
            base.Controls.SetChildIndex(this.lblWhse_Zip, 0);
            base.Controls.SetChildIndex(this.txtComp_State, 0);
            base.Controls.SetChildIndex(this.lblComp_Address, 0);
            base.Controls.SetChildIndex(this.lblWhse_Address, 0);
            base.Controls.SetChildIndex(this.txtWhse_Name, 0);
            base.Controls.SetChildIndex(this.lblComp_State, 0);
            base.Controls.SetChildIndex(this.txtComp_Phone, 0);
            base.Controls.SetChildIndex(this.txtComp_City, 0);
            base.Controls.SetChildIndex(this.lblComp_Phone, 0);
            base.Controls.SetChildIndex(this.lblWhse_Phone, 0);
            base.Controls.SetChildIndex(this.txtWhse_Phone, 0);
            base.Controls.SetChildIndex(this.txtComp_Name, 0);
            base.Controls.SetChildIndex(this.txtComp_Address, 0);
            base.Controls.SetChildIndex(this.txtComp_Zip, 0);
            base.Controls.SetChildIndex(this.txtItem_Supplier_Code, 0);
            base.Controls.SetChildIndex(this.txtWhse_Zip, 0);
            base.Controls.SetChildIndex(this.txtWhse_Address, 0);
            base.Controls.SetChildIndex(this.lblItem_Code, 0);
            base.Controls.SetChildIndex(this.txtItem_Code, 0);
            base.Controls.SetChildIndex(this.txtItem_Description, 0);
            this.FrameType.ResumeLayout(false);
            this.FrameType.PerformLayout();
            this.FrameLines.ResumeLayout(false);
            this.FrameLines.PerformLayout();
            this.FramePrinterMode.ResumeLayout(false);
            this.FramePrinterMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
