/*
 * Edits one row of a list with text boxes and groups of radio options. OnShow copies the inherited
 * LocalCurrentRow's columns into the controls. OnSave checks the entered text, copies the values
 * back into the same row, and saves it through DmCtDataAccess, passing NewChecked. Only after that
 * save does it accept the changes and hand control to the base class. Both methods read and write
 * the same column names, so a column renamed in one must be renamed in the other.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public class FormDmCtEditor8 : FormListEditor
    {
        #region Variable && Properties

        private IContainer components;
        private GBoxControl grpSignature;
        private TextControl txtSignatureType;
        private LabelControl lblSignatureType;
        private TextControl txtSignatureName;
        private LabelControl lblSignatureName;
        /// <summary>
        /// Option groups like this one hold a numeric Value; OnShow sets it from a row column and
        /// OnSave writes it back.
        /// </summary>
        private GBoxControl grpCodeStyle;
        private RdioControl rdoCodeBig;
        private RdioControl rdoCodeNormal;
        private RdioControl rdoMaskCode;
        private RdioControl rdoMaskDesc;
        private GBoxControl grpLetterCase;
        private RdioControl rdoCapital;
        private RdioControl rdoLower;

        private GBoxControl grpFirstPrintOption;
        private RdioControl rdoFirstOther;
        private RdioControl rdoFirstCurtain;
        private RdioControl rdoFirstSign;

        private GBoxControl grpSecondPrintOption;
        private RdioControl rdoSecondOther;
        private RdioControl rdoSecondCurtain;
        private RdioControl rdoSecondSign;
        private GBoxControl grpDataSource;
        private TextControl txtTitle;
        private LabelControl lblTitle;
        private TextControl txtDataSource;
        private LabelControl lblDataSource;
        private TextControl txtFirstVatCode;
        private LabelControl lblFirstVatCode;
        /// <summary>
        /// Numeric box that rejects negative input; OnShow loads it from REC903 and OnSave writes
        /// it back.
        /// </summary>
        private TextNumeric txtVersion;
        private LabelControl lblVersion;

        private GBoxControl grpSendOption;
        private RdioControl rdoFax;
        private RdioControl rdoSendSign;


        private TextControl txtSecondVatCode;
        private LabelControl lblSecondVatCode;
        private GBoxControl grpPageSort;
        private RdioControl rdoSortDesc;
        private RdioControl rdoFillFirst;
        private RdioControl rdoFillCode;
        #endregion

        public FormDmCtEditor8()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these translated titles replace the literal
            // titles that InitializeComponent assigns.
            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }

        #region Dispose && InitializeComponent

        protected override void Dispose(bool disposing)
        {
            // Only the managed path releases the designer container; base.Dispose still runs in
            // every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmCtEditor8));
            grpSignature = new GBoxControl();
            txtSignatureType = new TextControl();
            lblSignatureType = new LabelControl();
            txtSignatureName = new TextControl();
            lblSignatureName = new LabelControl();
            grpCodeStyle = new GBoxControl();
            rdoMaskCode = new RdioControl();
            rdoMaskDesc = new RdioControl();
            rdoCodeBig = new RdioControl();
            rdoCodeNormal = new RdioControl();
            grpLetterCase = new GBoxControl();
            rdoCapital = new RdioControl();
            rdoLower = new RdioControl();

            grpFirstPrintOption = new GBoxControl();
            rdoFirstOther = new RdioControl();
            rdoFirstCurtain = new RdioControl();
            rdoFirstSign = new RdioControl();

            grpSecondPrintOption = new GBoxControl();
            rdoSecondOther = new RdioControl();
            rdoSecondCurtain = new RdioControl();
            rdoSecondSign = new RdioControl();
            grpDataSource = new GBoxControl();
            txtSecondVatCode = new TextControl();
            lblSecondVatCode = new LabelControl();
            txtVersion = new TextNumeric();
            txtFirstVatCode = new TextControl();
            lblVersion = new LabelControl();
            lblFirstVatCode = new LabelControl();
            txtTitle = new TextControl();
            lblTitle = new LabelControl();
            txtDataSource = new TextControl();
            lblDataSource = new LabelControl();

            grpSendOption = new GBoxControl();
            rdoFax = new RdioControl();
            rdoSendSign = new RdioControl();
            grpPageSort = new GBoxControl();
            rdoSortDesc = new RdioControl();
            rdoFillFirst = new RdioControl();
            rdoFillCode = new RdioControl();
            grpSignature.SuspendLayout();
            grpCodeStyle.SuspendLayout();
            grpLetterCase.SuspendLayout();
            grpFirstPrintOption.SuspendLayout();
            grpSecondPrintOption.SuspendLayout();
            grpDataSource.SuspendLayout();
            grpSendOption.SuspendLayout();
            grpPageSort.SuspendLayout();
            SuspendLayout();

            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.FirstFilter = "[LDanhmuc] = N'HDMAU-VAT'";
            txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.FirstFilter = "[LDanhmuc] = N'HDMAU-VAT'";
            txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.FirstFilter = "[LDanhmuc] = N'HDMAU-VAT'";
            txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            lblPhan_Loai.Location = new System.Drawing.Point(12, 555);

            grpSignature.Controls.Add(txtSignatureType);
            grpSignature.Controls.Add(lblSignatureType);
            grpSignature.Controls.Add(txtSignatureName);
            grpSignature.Controls.Add(lblSignatureName);
            grpSignature.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grpSignature.Location = new System.Drawing.Point(12, 28);
            grpSignature.Name = "vgb";
            grpSignature.Size = new System.Drawing.Size(860, 95);
            grpSignature.TabIndex = 0;
            grpSignature.TabStop = false;
            grpSignature.Text = "GBox6";
            grpSignature.TextStringID = 621;

            txtSignatureType.Anchor = AnchorStyles.None;
            txtSignatureType.CheckTextSearched = false;
            txtSignatureType.DisabledForeColor = System.Drawing.Color.Blue;
            txtSignatureType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtSignatureType.Location = new System.Drawing.Point(137, 59);
            txtSignatureType.MaxLength = 128;
            txtSignatureType.Name = "vgc";
            txtSignatureType.OldValue = null;
            txtSignatureType.Size = new System.Drawing.Size(717, 20);
            txtSignatureType.TabIndex = 1;

            txtSignatureType.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtSignatureType.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtSignatureType.Value = resources.GetObject("vgc.Value");

            lblSignatureType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblSignatureType.Location = new System.Drawing.Point(6, 55);
            lblSignatureType.Name = "vgd";
            lblSignatureType.Size = new System.Drawing.Size(125, 28);
            lblSignatureType.TabIndex = 0;
            lblSignatureType.Text = "Loại chữ ký";
            lblSignatureType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSignatureType.TextStringID = 623;

            txtSignatureName.Anchor = AnchorStyles.None;
            txtSignatureName.CheckTextSearched = false;
            txtSignatureName.DisabledForeColor = System.Drawing.Color.Blue;
            txtSignatureName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtSignatureName.Location = new System.Drawing.Point(137, 27);
            txtSignatureName.MaxLength = 128;
            txtSignatureName.Name = "vge";
            txtSignatureName.OldValue = null;
            txtSignatureName.Size = new System.Drawing.Size(717, 20);
            txtSignatureName.TabIndex = 0;

            txtSignatureName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtSignatureName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtSignatureName.Value = resources.GetObject("vge.Value");

            lblSignatureName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblSignatureName.Location = new System.Drawing.Point(6, 23);
            lblSignatureName.Name = "vgf";
            lblSignatureName.Size = new System.Drawing.Size(125, 28);
            lblSignatureName.TabIndex = 0;
            lblSignatureName.Text = "Tên chữ ký";
            lblSignatureName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSignatureName.TextStringID = 622;

            grpCodeStyle.Controls.Add(rdoMaskCode);
            grpCodeStyle.Controls.Add(rdoMaskDesc);
            grpCodeStyle.Controls.Add(rdoCodeBig);
            grpCodeStyle.Controls.Add(rdoCodeNormal);
            grpCodeStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grpCodeStyle.Location = new System.Drawing.Point(12, 262);
            grpCodeStyle.Name = "vgg";
            grpCodeStyle.OptionBox = true;
            grpCodeStyle.Size = new System.Drawing.Size(314, 67);
            grpCodeStyle.TabIndex = 2;
            grpCodeStyle.TabStop = false;
            grpCodeStyle.Text = "GBox1";
            grpCodeStyle.TextStringID = 626;

            rdoMaskCode.AutoSize = true;
            rdoMaskCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoMaskCode.Location = new System.Drawing.Point(154, 43);
            rdoMaskCode.Name = "vgj";
            rdoMaskCode.Size = new System.Drawing.Size(87, 18);
            rdoMaskCode.TabIndex = 3;
            rdoMaskCode.Text = "Mask_Code";
            rdoMaskCode.TextStringID = 631;

            rdoMaskCode.UseVisualStyleBackColor = true;
            rdoMaskDesc.AutoSize = true;
            rdoMaskDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoMaskDesc.Location = new System.Drawing.Point(154, 19);
            rdoMaskDesc.Name = "vgk";
            rdoMaskDesc.Size = new System.Drawing.Size(79, 18);
            rdoMaskDesc.TabIndex = 2;
            rdoMaskDesc.Text = "Mask_Desc";
            rdoMaskDesc.TextStringID = 628;

            rdoMaskDesc.UseVisualStyleBackColor = true;
            rdoCodeBig.AutoSize = true;
            rdoCodeBig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoCodeBig.Location = new System.Drawing.Point(12, 43);
            rdoCodeBig.Name = "vgh";
            rdoCodeBig.Size = new System.Drawing.Size(72, 18);
            rdoCodeBig.TabIndex = 1;
            rdoCodeBig.Text = "CodeBig";
            rdoCodeBig.TextStringID = 630;

            rdoCodeBig.UseVisualStyleBackColor = true;
            rdoCodeNormal.AutoSize = true;
            rdoCodeNormal.Checked = true;
            rdoCodeNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoCodeNormal.Location = new System.Drawing.Point(12, 19);
            rdoCodeNormal.Name = "vgi";
            rdoCodeNormal.Size = new System.Drawing.Size(63, 18);
            rdoCodeNormal.TabIndex = 0;
            rdoCodeNormal.TabStop = true;
            rdoCodeNormal.Text = "CodeTT";
            rdoCodeNormal.TextStringID = 627;

            rdoCodeNormal.UseVisualStyleBackColor = true;
            grpLetterCase.Controls.Add(rdoCapital);
            grpLetterCase.Controls.Add(rdoLower);
            grpLetterCase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grpLetterCase.Location = new System.Drawing.Point(332, 262);
            grpLetterCase.Name = "vgl";
            grpLetterCase.OptionBox = true;
            grpLetterCase.Size = new System.Drawing.Size(188, 67);
            grpLetterCase.TabIndex = 3;
            grpLetterCase.TabStop = false;
            grpLetterCase.Text = "GBox2";
            grpLetterCase.TextStringID = 632;

            rdoCapital.AutoSize = true;
            rdoCapital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoCapital.Location = new System.Drawing.Point(12, 43);
            rdoCapital.Name = "vgm";
            rdoCapital.Size = new System.Drawing.Size(72, 18);
            rdoCapital.TabIndex = 1;
            rdoCapital.Text = "RadCap";
            rdoCapital.TextStringID = 634;

            rdoCapital.UseVisualStyleBackColor = true;
            rdoLower.AutoSize = true;
            rdoLower.Checked = true;
            rdoLower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoLower.Location = new System.Drawing.Point(12, 19);
            rdoLower.Name = "vgn";
            rdoLower.Size = new System.Drawing.Size(70, 18);
            rdoLower.TabIndex = 0;
            rdoLower.TabStop = true;
            rdoLower.Text = "RadLow";
            rdoLower.TextStringID = 633;

            rdoLower.UseVisualStyleBackColor = true;
            grpFirstPrintOption.Controls.Add(rdoFirstOther);
            grpFirstPrintOption.Controls.Add(rdoFirstCurtain);
            grpFirstPrintOption.Controls.Add(rdoFirstSign);
            grpFirstPrintOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grpFirstPrintOption.Location = new System.Drawing.Point(12, 335);
            grpFirstPrintOption.Name = "vgo";
            grpFirstPrintOption.OptionBox = true;
            grpFirstPrintOption.Size = new System.Drawing.Size(282, 95);
            grpFirstPrintOption.TabIndex = 5;
            grpFirstPrintOption.TabStop = false;
            grpFirstPrintOption.Text = "GBox7";
            grpFirstPrintOption.TextStringID = 324;

            rdoFirstOther.AutoSize = true;
            rdoFirstOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoFirstOther.Location = new System.Drawing.Point(26, 67);
            rdoFirstOther.Name = "vgp";
            rdoFirstOther.Size = new System.Drawing.Size(57, 18);
            rdoFirstOther.TabIndex = 2;
            rdoFirstOther.Text = "Cother";
            rdoFirstOther.TextStringID = 637;

            rdoFirstOther.UseVisualStyleBackColor = true;
            rdoFirstCurtain.AutoSize = true;
            rdoFirstCurtain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoFirstCurtain.Location = new System.Drawing.Point(26, 43);
            rdoFirstCurtain.Name = "vgq";
            rdoFirstCurtain.Size = new System.Drawing.Size(70, 18);
            rdoFirstCurtain.TabIndex = 1;
            rdoFirstCurtain.Text = "Curtain";
            rdoFirstCurtain.TextStringID = 495;

            rdoFirstCurtain.UseVisualStyleBackColor = true;
            rdoFirstSign.AutoSize = true;
            rdoFirstSign.Checked = true;
            rdoFirstSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoFirstSign.Location = new System.Drawing.Point(26, 19);
            rdoFirstSign.Name = "vgr";
            rdoFirstSign.Size = new System.Drawing.Size(56, 18);
            rdoFirstSign.TabIndex = 0;
            rdoFirstSign.TabStop = true;
            rdoFirstSign.Text = "Sign";
            rdoFirstSign.TextStringID = 348;

            rdoFirstSign.UseVisualStyleBackColor = true;
            grpSecondPrintOption.Controls.Add(rdoSecondOther);
            grpSecondPrintOption.Controls.Add(rdoSecondCurtain);
            grpSecondPrintOption.Controls.Add(rdoSecondSign);
            grpSecondPrintOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grpSecondPrintOption.Location = new System.Drawing.Point(301, 335);
            grpSecondPrintOption.Name = "vgs";
            grpSecondPrintOption.OptionBox = true;
            grpSecondPrintOption.Size = new System.Drawing.Size(282, 95);
            grpSecondPrintOption.TabIndex = 6;
            grpSecondPrintOption.TabStop = false;
            grpSecondPrintOption.Text = "GBox8";
            grpSecondPrintOption.TextStringID = 323;

            rdoSecondOther.AutoSize = true;
            rdoSecondOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoSecondOther.Location = new System.Drawing.Point(26, 67);
            rdoSecondOther.Name = "vgt";
            rdoSecondOther.Size = new System.Drawing.Size(57, 18);
            rdoSecondOther.TabIndex = 2;
            rdoSecondOther.Text = "Cother";
            rdoSecondOther.TextStringID = 637;

            rdoSecondOther.UseVisualStyleBackColor = true;
            rdoSecondCurtain.AutoSize = true;
            rdoSecondCurtain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoSecondCurtain.Location = new System.Drawing.Point(26, 43);
            rdoSecondCurtain.Name = "vgu";
            rdoSecondCurtain.Size = new System.Drawing.Size(70, 18);
            rdoSecondCurtain.TabIndex = 1;
            rdoSecondCurtain.Text = "Curtain";
            rdoSecondCurtain.TextStringID = 495;

            rdoSecondCurtain.UseVisualStyleBackColor = true;
            rdoSecondSign.AutoSize = true;
            rdoSecondSign.Checked = true;
            rdoSecondSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoSecondSign.Location = new System.Drawing.Point(26, 19);
            rdoSecondSign.Name = "vgv";
            rdoSecondSign.Size = new System.Drawing.Size(56, 18);
            rdoSecondSign.TabIndex = 0;
            rdoSecondSign.TabStop = true;
            rdoSecondSign.Text = "Sign";
            rdoSecondSign.TextStringID = 348;

            rdoSecondSign.UseVisualStyleBackColor = true;
            grpDataSource.Controls.Add(txtSecondVatCode);
            grpDataSource.Controls.Add(lblSecondVatCode);
            grpDataSource.Controls.Add(txtVersion);
            grpDataSource.Controls.Add(txtFirstVatCode);
            grpDataSource.Controls.Add(lblVersion);
            grpDataSource.Controls.Add(lblFirstVatCode);
            grpDataSource.Controls.Add(txtTitle);
            grpDataSource.Controls.Add(lblTitle);
            grpDataSource.Controls.Add(txtDataSource);
            grpDataSource.Controls.Add(lblDataSource);
            grpDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grpDataSource.Location = new System.Drawing.Point(12, 129);
            grpDataSource.Name = "vgw";
            grpDataSource.Size = new System.Drawing.Size(860, 127);
            grpDataSource.TabIndex = 1;
            grpDataSource.TabStop = false;
            grpDataSource.Text = "GBox9";
            grpDataSource.TextStringID = 624;

            txtSecondVatCode.Anchor = AnchorStyles.None;
            txtSecondVatCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSecondVatCode.CheckTextSearched = false;
            txtSecondVatCode.DisabledForeColor = System.Drawing.Color.Blue;
            txtSecondVatCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtSecondVatCode.Location = new System.Drawing.Point(432, 91);
            txtSecondVatCode.MaxLength = 128;
            txtSecondVatCode.Name = "vhi";
            txtSecondVatCode.OldValue = null;
            txtSecondVatCode.Size = new System.Drawing.Size(150, 20);
            txtSecondVatCode.TabIndex = 3;

            txtSecondVatCode.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtSecondVatCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtSecondVatCode.Value = resources.GetObject("vhi.Value");

            lblSecondVatCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblSecondVatCode.Location = new System.Drawing.Point(312, 87);
            lblSecondVatCode.Name = "vhj";
            lblSecondVatCode.Size = new System.Drawing.Size(114, 28);
            lblSecondVatCode.TabIndex = 4;
            lblSecondVatCode.Text = "Mã VAT";
            lblSecondVatCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblSecondVatCode.TextStringID = 313;

            txtVersion.AllowNegative = false;
            txtVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtVersion.Location = new System.Drawing.Point(807, 91);
            txtVersion.Name = "vhd";
            txtVersion.NumericScaleOnFocus = 0;
            txtVersion.NumericScaleOnLostFocus = 0;
            txtVersion.NumericValue = new decimal(new int[]{
                0,
                0,
                0,
                0});
            txtVersion.OldValue = null;
            txtVersion.Size = new System.Drawing.Size(47, 20);
            txtVersion.TabIndex = 4;
            txtVersion.Text = "9";
            txtVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtVersion.Value = resources.GetObject("vhd.Value");
            txtVersion.ZeroIsShown = true;

            txtFirstVatCode.Anchor = AnchorStyles.None;
            txtFirstVatCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtFirstVatCode.CheckTextSearched = false;
            txtFirstVatCode.DisabledForeColor = System.Drawing.Color.Blue;
            txtFirstVatCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtFirstVatCode.Location = new System.Drawing.Point(137, 91);
            txtFirstVatCode.MaxLength = 128;
            txtFirstVatCode.Name = "vhb";
            txtFirstVatCode.OldValue = null;
            txtFirstVatCode.Size = new System.Drawing.Size(150, 20);
            txtFirstVatCode.TabIndex = 2;

            txtFirstVatCode.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtFirstVatCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtFirstVatCode.Value = resources.GetObject("vhb.Value");

            lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblVersion.Location = new System.Drawing.Point(624, 87);
            lblVersion.Name = "vhe";
            lblVersion.Size = new System.Drawing.Size(177, 28);
            lblVersion.TabIndex = 0;
            lblVersion.Text = "Phiên bản";
            lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblVersion.TextStringID = 625;

            lblFirstVatCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblFirstVatCode.Location = new System.Drawing.Point(6, 87);
            lblFirstVatCode.Name = "vhc";
            lblFirstVatCode.Size = new System.Drawing.Size(125, 28);
            lblFirstVatCode.TabIndex = 0;
            lblFirstVatCode.Text = "Mã VAT";
            lblFirstVatCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblFirstVatCode.TextStringID = 310;

            txtTitle.Anchor = AnchorStyles.None;
            txtTitle.CheckTextSearched = false;
            txtTitle.DisabledForeColor = System.Drawing.Color.Blue;
            txtTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTitle.Location = new System.Drawing.Point(137, 59);
            txtTitle.MaxLength = 128;
            txtTitle.Name = "vgx";
            txtTitle.OldValue = null;
            txtTitle.Size = new System.Drawing.Size(717, 20);
            txtTitle.TabIndex = 1;

            txtTitle.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTitle.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTitle.Value = resources.GetObject("vgx.Value");

            lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblTitle.Location = new System.Drawing.Point(6, 55);
            lblTitle.Name = "vgy";
            lblTitle.Size = new System.Drawing.Size(125, 28);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Tiêu đề";
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTitle.TextStringID = 312;

            txtDataSource.Anchor = AnchorStyles.None;
            txtDataSource.CheckTextSearched = false;
            txtDataSource.DisabledForeColor = System.Drawing.Color.Blue;
            txtDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtDataSource.Location = new System.Drawing.Point(137, 27);
            txtDataSource.MaxLength = 128;
            txtDataSource.Name = "vgz";
            txtDataSource.OldValue = null;
            txtDataSource.Size = new System.Drawing.Size(717, 20);
            txtDataSource.TabIndex = 0;

            txtDataSource.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDataSource.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDataSource.Value = resources.GetObject("vgz.Value");

            lblDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblDataSource.Location = new System.Drawing.Point(6, 23);
            lblDataSource.Name = "vha";
            lblDataSource.Size = new System.Drawing.Size(125, 28);
            lblDataSource.TabIndex = 0;
            lblDataSource.Text = "Nguồn dữ liệu";
            lblDataSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDataSource.TextStringID = 311;

            grpSendOption.Controls.Add(rdoFax);
            grpSendOption.Controls.Add(rdoSendSign);
            grpSendOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grpSendOption.Location = new System.Drawing.Point(590, 335);
            grpSendOption.Name = "vhf";
            grpSendOption.OptionBox = true;
            grpSendOption.Size = new System.Drawing.Size(282, 95);
            grpSendOption.TabIndex = 7;
            grpSendOption.TabStop = false;
            grpSendOption.Text = "GBox10";
            grpSendOption.TextStringID = 338;

            rdoFax.AutoSize = true;
            rdoFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoFax.Location = new System.Drawing.Point(26, 43);
            rdoFax.Name = "vhg";
            rdoFax.Size = new System.Drawing.Size(38, 18);
            rdoFax.TabIndex = 1;
            rdoFax.Text = "Fax";
            rdoFax.TextStringID = 347;

            rdoFax.UseVisualStyleBackColor = true;
            rdoSendSign.AutoSize = true;
            rdoSendSign.Checked = true;
            rdoSendSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoSendSign.Location = new System.Drawing.Point(26, 19);
            rdoSendSign.Name = "vhh";
            rdoSendSign.Size = new System.Drawing.Size(56, 18);
            rdoSendSign.TabIndex = 0;
            rdoSendSign.TabStop = true;
            rdoSendSign.Text = "Sign";
            rdoSendSign.TextStringID = 348;

            rdoSendSign.UseVisualStyleBackColor = true;
            grpPageSort.Controls.Add(rdoSortDesc);
            grpPageSort.Controls.Add(rdoFillFirst);
            grpPageSort.Controls.Add(rdoFillCode);
            grpPageSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grpPageSort.Location = new System.Drawing.Point(526, 262);
            grpPageSort.Name = "vhk";
            grpPageSort.OptionBox = true;
            grpPageSort.Size = new System.Drawing.Size(346, 67);
            grpPageSort.TabIndex = 4;
            grpPageSort.TabStop = false;
            grpPageSort.Text = "gBox11";
            grpPageSort.TextStringID = 1584;

            rdoSortDesc.AutoSize = true;
            rdoSortDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoSortDesc.Location = new System.Drawing.Point(165, 19);
            rdoSortDesc.Name = "vhl";
            rdoSortDesc.Size = new System.Drawing.Size(104, 18);
            rdoSortDesc.TabIndex = 1;
            rdoSortDesc.Text = "Pag_Sort_Desc";
            rdoSortDesc.TextStringID = 1586;

            rdoSortDesc.UseVisualStyleBackColor = true;
            rdoFillFirst.AutoSize = true;
            rdoFillFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoFillFirst.Location = new System.Drawing.Point(12, 43);
            rdoFillFirst.Name = "vhm";
            rdoFillFirst.Size = new System.Drawing.Size(127, 18);
            rdoFillFirst.TabIndex = 2;
            rdoFillFirst.Text = "Pag_Sort_FillFirst";
            rdoFillFirst.TextStringID = 1587;

            rdoFillFirst.UseVisualStyleBackColor = true;
            rdoFillCode.AutoSize = true;
            rdoFillCode.Checked = true;
            rdoFillCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rdoFillCode.Location = new System.Drawing.Point(12, 19);
            rdoFillCode.Name = "vhn";
            rdoFillCode.Size = new System.Drawing.Size(71, 18);
            rdoFillCode.TabIndex = 0;
            rdoFillCode.TabStop = true;
            rdoFillCode.Text = "Fill_Code";
            rdoFillCode.TextStringID = 1585;

            rdoFillCode.UseVisualStyleBackColor = true;
            AddTitleText = "Loại hóa đơn mẫu";
            ClientSize = new System.Drawing.Size(884, 586);

            Controls.Add(grpPageSort);
            Controls.Add(grpSignature);
            Controls.Add(grpDataSource);
            Controls.Add(grpCodeStyle);
            Controls.Add(grpLetterCase);
            Controls.Add(grpFirstPrintOption);
            Controls.Add(grpSendOption);
            Controls.Add(grpSecondPrintOption);
            EditTitleText = "Sửa loại hóa đơn mẫu";
            FirstFreeCode = "";
            Name = "FormDmCtEditor8";
            SecondFreeCode = "";
            ShowAddButton = false;
            ShowFreeFields = false;
            Text = "Sửa loại hóa đơn mẫu";
            TextStringID = 620;
            ThirdFreeCode = "";
            Controls.SetChildIndex(grpSecondPrintOption, 0);
            Controls.SetChildIndex(grpSendOption, 0);
            Controls.SetChildIndex(grpFirstPrintOption, 0);
            Controls.SetChildIndex(grpLetterCase, 0);
            Controls.SetChildIndex(grpCodeStyle, 0);
            Controls.SetChildIndex(grpDataSource, 0);
            Controls.SetChildIndex(grpSignature, 0);
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(grpPageSort, 0);
            grpSignature.ResumeLayout(false);
            grpSignature.PerformLayout();
            grpCodeStyle.ResumeLayout(false);
            grpCodeStyle.PerformLayout();
            grpLetterCase.ResumeLayout(false);
            grpLetterCase.PerformLayout();
            grpFirstPrintOption.ResumeLayout(false);
            grpFirstPrintOption.PerformLayout();
            grpSecondPrintOption.ResumeLayout(false);
            grpSecondPrintOption.PerformLayout();
            grpDataSource.ResumeLayout(false);
            grpDataSource.PerformLayout();
            grpSendOption.ResumeLayout(false);
            grpSendOption.PerformLayout();
            grpPageSort.ResumeLayout(false);
            grpPageSort.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Method

        public override void OnShow()
        {
            txtSignatureName.Value = LocalCurrentRow["LD"];
            txtSignatureType.Value = LocalCurrentRow["SL"];
            txtDataSource.Value = LocalCurrentRow["TDHT"];
            txtTitle.Value = LocalCurrentRow["TD"];
            txtFirstVatCode.Value = LocalCurrentRow["REC901"];
            txtSecondVatCode.Value = LocalCurrentRow["REC902"];
            txtVersion.Value = LocalCurrentRow["REC903"];
            // Convert.ToInt16 on the column text throws FormatException when the column is empty
            // or DBNull, whose ToString is empty, and OverflowException outside -32768 to 32767.
            grpCodeStyle.Value = Convert.ToInt16(LocalCurrentRow["TYPE1"].ToString()); 
            grpLetterCase.Value = Convert.ToInt16(LocalCurrentRow["TYPE2"].ToString());
            grpPageSort.Value = Convert.ToInt16(LocalCurrentRow["REC10"].ToString());
            grpFirstPrintOption.Value = Convert.ToInt16(LocalCurrentRow["REC904"].ToString());
            grpSecondPrintOption.Value = Convert.ToInt16(LocalCurrentRow["REC906"].ToString());
            grpSendOption.Value = Convert.ToInt16(LocalCurrentRow["REC907"].ToString());
            // The base OnShow runs only after every control has been filled.
            base.OnShow();
        }

        public override bool OnSave()
        {
            // The three required-field checks run in this order, and the first failure shows its
            // message and returns false before the row is touched.
            if (string.IsNullOrEmpty(txtSignatureName.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtSignatureType.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtFirstVatCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Counts semicolons as the drop in length once they are removed, e.g. "A;B;C" has
            // length 5, becomes "AB C"-free "ABC" of length 3, giving 2.
            int len1 = txtFirstVatCode.Text.Length - txtFirstVatCode.Text.Replace(";", string.Empty).Length;
            int len2 = txtSecondVatCode.Text.Length - txtSecondVatCode.Text.Replace(";", string.Empty).Length;
            int len3 = txtDataSource.Text.Length - txtDataSource.Text.Replace(";", string.Empty).Length;
            int len4 = txtTitle.Text.Length - txtTitle.Text.Replace(";", string.Empty).Length;
            // All four fields must hold the same number of semicolons. For example, with "V1;V2"
            // as the first VAT code, the second VAT code, data source and title each need exactly
            // one, so an empty second code, with count 0, fails.
            if ((len1 != len2) || (len1 != len3) || (len1 != len4))
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            // Values go back into the row only after every check has passed.
            LocalCurrentRow["LD"] = txtSignatureName.Value;
            LocalCurrentRow["SL"] = txtSignatureType.Value;
            LocalCurrentRow["TDHT"] = txtDataSource.Value;
            LocalCurrentRow["TD"] = txtTitle.Value;
            LocalCurrentRow["REC901"] = txtFirstVatCode.Value;
            LocalCurrentRow["REC902"] = txtSecondVatCode.Value;
            LocalCurrentRow["REC903"] = txtVersion.Value;
            LocalCurrentRow["TYPE1"] = grpCodeStyle.Value;
            LocalCurrentRow["TYPE2"] = grpLetterCase.Value;
            LocalCurrentRow["REC10"] = grpPageSort.Value;
            LocalCurrentRow["REC904"] = grpFirstPrintOption.Value;
            LocalCurrentRow["REC906"] = grpSecondPrintOption.Value;
            LocalCurrentRow["REC907"] = grpSendOption.Value;

            DmCtDataAccess objDmCtDataAccess = new DmCtDataAccess();
            // When ShowMessage returns true, OnSave returns false and skips both AcceptChanges and
            // base.OnSave.
            if (ShowMessage(LocalCurrentRow, objDmCtDataAccess.SaveRow(NewChecked, LocalCurrentRow)))
            {
                return false;
            }

            // Accepting changes on the whole table marks the saved row as unchanged before the
            // base save logic runs.
            LocalTable.AcceptChanges();
            return base.OnSave();
        }
        #endregion
    }
}
