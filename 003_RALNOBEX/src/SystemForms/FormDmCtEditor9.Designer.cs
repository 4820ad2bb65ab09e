using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    partial class FormDmCtEditor9
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor9));
            this.gboxStringField = new RALNOBEX.Controls.GBoxControl();
            this.txtMa_Ct = new RALNOBEX.Controls.TextControl();
            this.lblMa_Ct = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Ct = new RALNOBEX.Controls.TextControl();
            this.lblTen_Ct = new RALNOBEX.Controls.LabelControl();
            this.gboxIsNXT = new RALNOBEX.Controls.GBoxControl();
            this.rdioIsNXTN = new RALNOBEX.Controls.RdioControl();
            this.rdioIsNXTB = new RALNOBEX.Controls.RdioControl();
            this.rdioIsNXTC = new RALNOBEX.Controls.RdioControl();
            this.rdioIsNXTK = new RALNOBEX.Controls.RdioControl();
            this.gboxInventoryType = new RALNOBEX.Controls.GBoxControl();
            this.rdioInventoryTypeC = new RALNOBEX.Controls.RdioControl();
            this.rdioInventoryTypeA = new RALNOBEX.Controls.RdioControl();
            this.gboxOrderType = new RALNOBEX.Controls.GBoxControl();
            this.rdioOrderTypeR = new RALNOBEX.Controls.RdioControl();
            this.rdioOrderTypeK = new RALNOBEX.Controls.RdioControl();
            this.rdioOrderTypeN = new RALNOBEX.Controls.RdioControl();
            this.gboxTypeInformation = new RALNOBEX.Controls.GBoxControl();
            this.rdioTypeInformationR = new RALNOBEX.Controls.RdioControl();
            this.rdioTypeInformationC = new RALNOBEX.Controls.RdioControl();
            this.rdioTypeInformationT = new RALNOBEX.Controls.RdioControl();
            this.gboxSALES = new RALNOBEX.Controls.GBoxControl();
            this.txtStatement_Title = new RALNOBEX.Controls.TextControl();
            this.lblStatement_Title = new RALNOBEX.Controls.LabelControl();
            this.txtStatement_Record_Count = new RALNOBEX.Controls.TextNumeric();
            this.txtVAT_Statement_Title = new RALNOBEX.Controls.TextControl();
            this.lblVAT_Statement_Title = new RALNOBEX.Controls.LabelControl();
            this.lblStatement_Record_Count = new RALNOBEX.Controls.LabelControl();
            this.txtSO_Doc_Title = new RALNOBEX.Controls.TextControl();
            this.lblSO_Doc_Title = new RALNOBEX.Controls.LabelControl();
            this.txtSO_Doc_Report_File = new RALNOBEX.Controls.TextControl();
            this.lblSO_Doc_Report_File = new RALNOBEX.Controls.LabelControl();
            this.gboxControlCredit = new RALNOBEX.Controls.GBoxControl();
            this.rdioControlCreditC = new RALNOBEX.Controls.RdioControl();
            this.rdioControlCreditK = new RALNOBEX.Controls.RdioControl();
            this.rdioControlCreditN = new RALNOBEX.Controls.RdioControl();
            this.gboxEntryType = new RALNOBEX.Controls.GBoxControl();
            this.rdioEntryTypeN = new RALNOBEX.Controls.RdioControl();
            this.rdioEntryTypeK = new RALNOBEX.Controls.RdioControl();
            this.gboxStringField.SuspendLayout();
            this.gboxIsNXT.SuspendLayout();
            this.gboxInventoryType.SuspendLayout();
            this.gboxOrderType.SuspendLayout();
            this.gboxTypeInformation.SuspendLayout();
            this.gboxSALES.SuspendLayout();
            this.gboxControlCredit.SuspendLayout();
            this.gboxEntryType.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = StringDecryptor.Get(-1796420034);
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = StringDecryptor.Get(-1796420051);
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = StringDecryptor.Get(-1796419880);
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // gboxStringField
            // 
            this.gboxStringField.Controls.Add(this.txtMa_Ct);
            this.gboxStringField.Controls.Add(this.lblMa_Ct);
            this.gboxStringField.Controls.Add(this.txtTen_Ct);
            this.gboxStringField.Controls.Add(this.lblTen_Ct);
            this.gboxStringField.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gboxStringField.Location = new System.Drawing.Point(12, 28);
            this.gboxStringField.Name = StringDecryptor.Get(-1796344526);
            this.gboxStringField.Size = new System.Drawing.Size(860, 95);
            this.gboxStringField.TabIndex = 0;
            this.gboxStringField.TabStop = false;
            this.gboxStringField.Text = StringDecryptor.Get(-1796344541);
            this.gboxStringField.TextStringID = 621;
            // 
            // txtMa_Ct
            // 
            this.txtMa_Ct.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Ct.CheckTextSearched = false;
            this.txtMa_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Ct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Ct.Location = new System.Drawing.Point(137, 59);
            this.txtMa_Ct.MaxLength = 128;
            this.txtMa_Ct.Name = StringDecryptor.Get(-1796344382);
            this.txtMa_Ct.OldValue = null;
            this.txtMa_Ct.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Ct.TabIndex = 1;
            this.txtMa_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ct.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796344336))));
            // 
            // lblMa_Ct
            // 
            this.lblMa_Ct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblMa_Ct.Location = new System.Drawing.Point(6, 55);
            this.lblMa_Ct.Name = StringDecryptor.Get(-1796344424);
            this.lblMa_Ct.Size = new System.Drawing.Size(125, 28);
            this.lblMa_Ct.TabIndex = 0;
            this.lblMa_Ct.Text = StringDecryptor.Get(-1796252529);
            this.lblMa_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ct.TextStringID = 623;
            // 
            // txtTen_Ct
            // 
            this.txtTen_Ct.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Ct.CheckTextSearched = false;
            this.txtTen_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Ct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_Ct.Location = new System.Drawing.Point(137, 27);
            this.txtTen_Ct.MaxLength = 128;
            this.txtTen_Ct.Name = StringDecryptor.Get(-1796264318);
            this.txtTen_Ct.OldValue = null;
            this.txtTen_Ct.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Ct.TabIndex = 0;
            this.txtTen_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Ct.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796264270))));
            // 
            // lblTen_Ct
            // 
            this.lblTen_Ct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblTen_Ct.Location = new System.Drawing.Point(6, 23);
            this.lblTen_Ct.Name = StringDecryptor.Get(-1796234484);
            this.lblTen_Ct.Size = new System.Drawing.Size(125, 28);
            this.lblTen_Ct.TabIndex = 0;
            this.lblTen_Ct.Text = StringDecryptor.Get(-1796251742);
            this.lblTen_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Ct.TextStringID = 622;
            // 
            // gboxIsNXT
            // 
            this.gboxIsNXT.Controls.Add(this.rdioIsNXTN);
            this.gboxIsNXT.Controls.Add(this.rdioIsNXTB);
            this.gboxIsNXT.Controls.Add(this.rdioIsNXTC);
            this.gboxIsNXT.Controls.Add(this.rdioIsNXTK);
            this.gboxIsNXT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gboxIsNXT.Location = new System.Drawing.Point(12, 262);
            this.gboxIsNXT.Name = StringDecryptor.Get(-1796344442);
            this.gboxIsNXT.OptionBox = true;
            this.gboxIsNXT.Size = new System.Drawing.Size(314, 67);
            this.gboxIsNXT.TabIndex = 2;
            this.gboxIsNXT.TabStop = false;
            this.gboxIsNXT.Text = StringDecryptor.Get(-1796344397);
            this.gboxIsNXT.TextStringID = 626;
            // 
            // rdioIsNXTN
            // 
            this.rdioIsNXTN.AutoSize = true;
            this.rdioIsNXTN.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioIsNXTN.Location = new System.Drawing.Point(154, 43);
            this.rdioIsNXTN.Name = StringDecryptor.Get(-1796329047);
            this.rdioIsNXTN.Size = new System.Drawing.Size(87, 18);
            this.rdioIsNXTN.TabIndex = 3;
            this.rdioIsNXTN.Text = StringDecryptor.Get(-1796345270);
            this.rdioIsNXTN.TextStringID = 631;
            this.rdioIsNXTN.UseVisualStyleBackColor = true;
            // 
            // rdioIsNXTB
            // 
            this.rdioIsNXTB.AutoSize = true;
            this.rdioIsNXTB.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioIsNXTB.Location = new System.Drawing.Point(154, 19);
            this.rdioIsNXTB.Name = StringDecryptor.Get(-1796328983);
            this.rdioIsNXTB.Size = new System.Drawing.Size(79, 18);
            this.rdioIsNXTB.TabIndex = 2;
            this.rdioIsNXTB.Text = StringDecryptor.Get(-1796345328);
            this.rdioIsNXTB.TextStringID = 628;
            this.rdioIsNXTB.UseVisualStyleBackColor = true;
            // 
            // rdioIsNXTC
            // 
            this.rdioIsNXTC.AutoSize = true;
            this.rdioIsNXTC.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioIsNXTC.Location = new System.Drawing.Point(12, 43);
            this.rdioIsNXTC.Name = StringDecryptor.Get(-1796329075);
            this.rdioIsNXTC.Size = new System.Drawing.Size(72, 18);
            this.rdioIsNXTC.TabIndex = 1;
            this.rdioIsNXTC.Text = StringDecryptor.Get(-1796345343);
            this.rdioIsNXTC.TextStringID = 630;
            this.rdioIsNXTC.UseVisualStyleBackColor = true;
            // 
            // rdioIsNXTK
            // 
            this.rdioIsNXTK.AutoSize = true;
            this.rdioIsNXTK.Checked = true;
            this.rdioIsNXTK.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioIsNXTK.Location = new System.Drawing.Point(12, 19);
            this.rdioIsNXTK.Name = StringDecryptor.Get(-1796237047);
            this.rdioIsNXTK.Size = new System.Drawing.Size(63, 18);
            this.rdioIsNXTK.TabIndex = 0;
            this.rdioIsNXTK.TabStop = true;
            this.rdioIsNXTK.Text = StringDecryptor.Get(-1796345304);
            this.rdioIsNXTK.TextStringID = 627;
            this.rdioIsNXTK.UseVisualStyleBackColor = true;
            // 
            // gboxInventoryType
            // 
            this.gboxInventoryType.Controls.Add(this.rdioInventoryTypeA);
            this.gboxInventoryType.Controls.Add(this.rdioInventoryTypeC);
            this.gboxInventoryType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gboxInventoryType.Location = new System.Drawing.Point(332, 262);
            this.gboxInventoryType.Name = StringDecryptor.Get(-1796345133);
            this.gboxInventoryType.OptionBox = true;
            this.gboxInventoryType.Size = new System.Drawing.Size(188, 67);
            this.gboxInventoryType.TabIndex = 3;
            this.gboxInventoryType.TabStop = false;
            this.gboxInventoryType.Text = StringDecryptor.Get(-1796345089);
            this.gboxInventoryType.TextStringID = 632;
            // 
            // rdioInventoryTypeC
            // 
            this.rdioInventoryTypeC.AutoSize = true;
            this.rdioInventoryTypeC.Checked = true;
            this.rdioInventoryTypeC.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioInventoryTypeC.Location = new System.Drawing.Point(12, 19);
            this.rdioInventoryTypeC.Name = StringDecryptor.Get(-1796325848);
            this.rdioInventoryTypeC.Size = new System.Drawing.Size(70, 18);
            this.rdioInventoryTypeC.TabIndex = 0;
            this.rdioInventoryTypeC.TabStop = true;
            this.rdioInventoryTypeC.Text = StringDecryptor.Get(-1796345209);
            this.rdioInventoryTypeC.TextStringID = 633;
            this.rdioInventoryTypeC.UseVisualStyleBackColor = true;
            // 
            // rdioInventoryTypeA
            // 
            this.rdioInventoryTypeA.AutoSize = true;
            this.rdioInventoryTypeA.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioInventoryTypeA.Location = new System.Drawing.Point(12, 43);
            this.rdioInventoryTypeA.Name = StringDecryptor.Get(-1796325770);
            this.rdioInventoryTypeA.Size = new System.Drawing.Size(72, 18);
            this.rdioInventoryTypeA.TabIndex = 1;
            this.rdioInventoryTypeA.Text = StringDecryptor.Get(-1796345186);
            this.rdioInventoryTypeA.TextStringID = 634;
            this.rdioInventoryTypeA.UseVisualStyleBackColor = true;
            // 
            // gboxOrderType
            // 
            this.gboxOrderType.Controls.Add(this.rdioOrderTypeR);
            this.gboxOrderType.Controls.Add(this.rdioOrderTypeK);
            this.gboxOrderType.Controls.Add(this.rdioOrderTypeN);
            this.gboxOrderType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gboxOrderType.Location = new System.Drawing.Point(12, 335);
            this.gboxOrderType.Name = StringDecryptor.Get(-1796344972);
            this.gboxOrderType.OptionBox = true;
            this.gboxOrderType.Size = new System.Drawing.Size(282, 95);
            this.gboxOrderType.TabIndex = 5;
            this.gboxOrderType.TabStop = false;
            this.gboxOrderType.Text = StringDecryptor.Get(-1796327652);
            this.gboxOrderType.TextStringID = 324;
            // 
            // rdioOrderTypeR
            // 
            this.rdioOrderTypeR.AutoSize = true;
            this.rdioOrderTypeR.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioOrderTypeR.Location = new System.Drawing.Point(26, 67);
            this.rdioOrderTypeR.Name = StringDecryptor.Get(-1796325650);
            this.rdioOrderTypeR.Size = new System.Drawing.Size(57, 18);
            this.rdioOrderTypeR.TabIndex = 2;
            this.rdioOrderTypeR.Text = StringDecryptor.Get(-1796304506);
            this.rdioOrderTypeR.TextStringID = 637;
            this.rdioOrderTypeR.UseVisualStyleBackColor = true;
            // 
            // rdioOrderTypeK
            // 
            this.rdioOrderTypeK.AutoSize = true;
            this.rdioOrderTypeK.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioOrderTypeK.Location = new System.Drawing.Point(26, 43);
            this.rdioOrderTypeK.Name = StringDecryptor.Get(-1796344990);
            this.rdioOrderTypeK.Size = new System.Drawing.Size(70, 18);
            this.rdioOrderTypeK.TabIndex = 1;
            this.rdioOrderTypeK.Text = StringDecryptor.Get(-1796345074);
            this.rdioOrderTypeK.TextStringID = 495;
            this.rdioOrderTypeK.UseVisualStyleBackColor = true;
            // 
            // rdioOrderTypeN
            // 
            this.rdioOrderTypeN.AutoSize = true;
            this.rdioOrderTypeN.Checked = true;
            this.rdioOrderTypeN.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioOrderTypeN.Location = new System.Drawing.Point(26, 19);
            this.rdioOrderTypeN.Name = StringDecryptor.Get(-1796345031);
            this.rdioOrderTypeN.Size = new System.Drawing.Size(56, 18);
            this.rdioOrderTypeN.TabIndex = 0;
            this.rdioOrderTypeN.TabStop = true;
            this.rdioOrderTypeN.Text = StringDecryptor.Get(-1796286352);
            this.rdioOrderTypeN.TextStringID = 348;
            this.rdioOrderTypeN.UseVisualStyleBackColor = true;
            // 
            // gboxTypeInformation
            // 
            this.gboxTypeInformation.Controls.Add(this.rdioTypeInformationR);
            this.gboxTypeInformation.Controls.Add(this.rdioTypeInformationC);
            this.gboxTypeInformation.Controls.Add(this.rdioTypeInformationT);
            this.gboxTypeInformation.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gboxTypeInformation.Location = new System.Drawing.Point(301, 335);
            this.gboxTypeInformation.Name = StringDecryptor.Get(-1796345051);
            this.gboxTypeInformation.OptionBox = true;
            this.gboxTypeInformation.Size = new System.Drawing.Size(282, 95);
            this.gboxTypeInformation.TabIndex = 6;
            this.gboxTypeInformation.TabStop = false;
            this.gboxTypeInformation.Text = StringDecryptor.Get(-1796327470);
            this.gboxTypeInformation.TextStringID = 323;
            // 
            // rdioTypeInformationR
            // 
            this.rdioTypeInformationR.AutoSize = true;
            this.rdioTypeInformationR.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioTypeInformationR.Location = new System.Drawing.Point(26, 67);
            this.rdioTypeInformationR.Name = StringDecryptor.Get(-1796325676);
            this.rdioTypeInformationR.Size = new System.Drawing.Size(57, 18);
            this.rdioTypeInformationR.TabIndex = 2;
            this.rdioTypeInformationR.Text = StringDecryptor.Get(-1796304506);
            this.rdioTypeInformationR.TextStringID = 637;
            this.rdioTypeInformationR.UseVisualStyleBackColor = true;
            // 
            // rdioTypeInformationC
            // 
            this.rdioTypeInformationC.AutoSize = true;
            this.rdioTypeInformationC.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioTypeInformationC.Location = new System.Drawing.Point(26, 43);
            this.rdioTypeInformationC.Name = StringDecryptor.Get(-1796325693);
            this.rdioTypeInformationC.Size = new System.Drawing.Size(70, 18);
            this.rdioTypeInformationC.TabIndex = 1;
            this.rdioTypeInformationC.Text = StringDecryptor.Get(-1796345074);
            this.rdioTypeInformationC.TextStringID = 495;
            this.rdioTypeInformationC.UseVisualStyleBackColor = true;
            // 
            // rdioTypeInformationT
            // 
            this.rdioTypeInformationT.AutoSize = true;
            this.rdioTypeInformationT.Checked = true;
            this.rdioTypeInformationT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioTypeInformationT.Location = new System.Drawing.Point(26, 19);
            this.rdioTypeInformationT.Name = StringDecryptor.Get(-1796344877);
            this.rdioTypeInformationT.Size = new System.Drawing.Size(56, 18);
            this.rdioTypeInformationT.TabIndex = 0;
            this.rdioTypeInformationT.TabStop = true;
            this.rdioTypeInformationT.Text = StringDecryptor.Get(-1796286352);
            this.rdioTypeInformationT.TextStringID = 348;
            this.rdioTypeInformationT.UseVisualStyleBackColor = true;
            // 
            // gboxSALES
            // 
            this.gboxSALES.Controls.Add(this.txtStatement_Title);
            this.gboxSALES.Controls.Add(this.lblStatement_Title);
            this.gboxSALES.Controls.Add(this.txtStatement_Record_Count);
            this.gboxSALES.Controls.Add(this.txtVAT_Statement_Title);
            this.gboxSALES.Controls.Add(this.lblStatement_Record_Count);
            this.gboxSALES.Controls.Add(this.lblVAT_Statement_Title);
            this.gboxSALES.Controls.Add(this.txtSO_Doc_Title);
            this.gboxSALES.Controls.Add(this.lblSO_Doc_Title);
            this.gboxSALES.Controls.Add(this.txtSO_Doc_Report_File);
            this.gboxSALES.Controls.Add(this.lblSO_Doc_Report_File);
            this.gboxSALES.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gboxSALES.Location = new System.Drawing.Point(12, 129);
            this.gboxSALES.Name = StringDecryptor.Get(-1796345751);
            this.gboxSALES.Size = new System.Drawing.Size(860, 127);
            this.gboxSALES.TabIndex = 1;
            this.gboxSALES.TabStop = false;
            this.gboxSALES.Text = StringDecryptor.Get(-1796345831);
            this.gboxSALES.TextStringID = 624;
            // 
            // txtStatement_Title
            // 
            this.txtStatement_Title.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtStatement_Title.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStatement_Title.CheckTextSearched = false;
            this.txtStatement_Title.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtStatement_Title.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtStatement_Title.Location = new System.Drawing.Point(432, 91);
            this.txtStatement_Title.MaxLength = 128;
            this.txtStatement_Title.Name = StringDecryptor.Get(-1796279192);
            this.txtStatement_Title.OldValue = null;
            this.txtStatement_Title.Size = new System.Drawing.Size(150, 20);
            this.txtStatement_Title.TabIndex = 3;
            this.txtStatement_Title.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtStatement_Title.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtStatement_Title.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796279272))));
            // 
            // lblStatement_Title
            // 
            this.lblStatement_Title.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblStatement_Title.Location = new System.Drawing.Point(312, 87);
            this.lblStatement_Title.Name = StringDecryptor.Get(-1796279080);
            this.lblStatement_Title.Size = new System.Drawing.Size(114, 28);
            this.lblStatement_Title.TabIndex = 4;
            this.lblStatement_Title.Text = StringDecryptor.Get(-1796279096);
            this.lblStatement_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStatement_Title.TextStringID = 313;
            // 
            // txtStatement_Record_Count
            // 
            this.txtStatement_Record_Count.AllowNegative = false;
            this.txtStatement_Record_Count.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtStatement_Record_Count.Location = new System.Drawing.Point(807, 91);
            this.txtStatement_Record_Count.Name = StringDecryptor.Get(-1796345798);
            this.txtStatement_Record_Count.NumericScaleOnFocus = 0;
            this.txtStatement_Record_Count.NumericScaleOnLostFocus = 0;
            this.txtStatement_Record_Count.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtStatement_Record_Count.OldValue = null;
            this.txtStatement_Record_Count.Size = new System.Drawing.Size(47, 20);
            this.txtStatement_Record_Count.TabIndex = 4;
            this.txtStatement_Record_Count.Text = StringDecryptor.Get(-1796290526);
            this.txtStatement_Record_Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStatement_Record_Count.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796345818))));
            this.txtStatement_Record_Count.ZeroIsShown = true;
            // 
            // txtVAT_Statement_Title
            // 
            this.txtVAT_Statement_Title.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtVAT_Statement_Title.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVAT_Statement_Title.CheckTextSearched = false;
            this.txtVAT_Statement_Title.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtVAT_Statement_Title.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtVAT_Statement_Title.Location = new System.Drawing.Point(137, 91);
            this.txtVAT_Statement_Title.MaxLength = 128;
            this.txtVAT_Statement_Title.Name = StringDecryptor.Get(-1796279294);
            this.txtVAT_Statement_Title.OldValue = null;
            this.txtVAT_Statement_Title.Size = new System.Drawing.Size(150, 20);
            this.txtVAT_Statement_Title.TabIndex = 2;
            this.txtVAT_Statement_Title.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtVAT_Statement_Title.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtVAT_Statement_Title.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796279248))));
            // 
            // lblStatement_Record_Count
            // 
            this.lblStatement_Record_Count.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblStatement_Record_Count.Location = new System.Drawing.Point(624, 87);
            this.lblStatement_Record_Count.Name = StringDecryptor.Get(-1796345652);
            this.lblStatement_Record_Count.Size = new System.Drawing.Size(177, 28);
            this.lblStatement_Record_Count.TabIndex = 0;
            this.lblStatement_Record_Count.Text = StringDecryptor.Get(-1796345608);
            this.lblStatement_Record_Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStatement_Record_Count.TextStringID = 625;
            // 
            // lblVAT_Statement_Title
            // 
            this.lblVAT_Statement_Title.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblVAT_Statement_Title.Location = new System.Drawing.Point(6, 87);
            this.lblVAT_Statement_Title.Name = StringDecryptor.Get(-1796279051);
            this.lblVAT_Statement_Title.Size = new System.Drawing.Size(125, 28);
            this.lblVAT_Statement_Title.TabIndex = 0;
            this.lblVAT_Statement_Title.Text = StringDecryptor.Get(-1796279069);
            this.lblVAT_Statement_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVAT_Statement_Title.TextStringID = 310;
            // 
            // txtSO_Doc_Title
            // 
            this.txtSO_Doc_Title.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSO_Doc_Title.CheckTextSearched = false;
            this.txtSO_Doc_Title.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSO_Doc_Title.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtSO_Doc_Title.Location = new System.Drawing.Point(137, 59);
            this.txtSO_Doc_Title.MaxLength = 128;
            this.txtSO_Doc_Title.Name = StringDecryptor.Get(-1796279108);
            this.txtSO_Doc_Title.OldValue = null;
            this.txtSO_Doc_Title.Size = new System.Drawing.Size(717, 20);
            this.txtSO_Doc_Title.TabIndex = 1;
            this.txtSO_Doc_Title.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtSO_Doc_Title.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSO_Doc_Title.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796279123))));
            // 
            // lblSO_Doc_Title
            // 
            this.lblSO_Doc_Title.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblSO_Doc_Title.Location = new System.Drawing.Point(6, 55);
            this.lblSO_Doc_Title.Name = StringDecryptor.Get(-1796278956);
            this.lblSO_Doc_Title.Size = new System.Drawing.Size(125, 28);
            this.lblSO_Doc_Title.TabIndex = 0;
            this.lblSO_Doc_Title.Text = StringDecryptor.Get(-1796278971);
            this.lblSO_Doc_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSO_Doc_Title.TextStringID = 312;
            // 
            // txtSO_Doc_Report_File
            // 
            this.txtSO_Doc_Report_File.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSO_Doc_Report_File.CheckTextSearched = false;
            this.txtSO_Doc_Report_File.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSO_Doc_Report_File.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtSO_Doc_Report_File.Location = new System.Drawing.Point(137, 27);
            this.txtSO_Doc_Report_File.MaxLength = 128;
            this.txtSO_Doc_Report_File.Name = StringDecryptor.Get(-1796279014);
            this.txtSO_Doc_Report_File.OldValue = null;
            this.txtSO_Doc_Report_File.Size = new System.Drawing.Size(717, 20);
            this.txtSO_Doc_Report_File.TabIndex = 0;
            this.txtSO_Doc_Report_File.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtSO_Doc_Report_File.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSO_Doc_Report_File.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796279027))));
            // 
            // lblSO_Doc_Report_File
            // 
            this.lblSO_Doc_Report_File.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblSO_Doc_Report_File.Location = new System.Drawing.Point(6, 23);
            this.lblSO_Doc_Report_File.Name = StringDecryptor.Get(-1796278986);
            this.lblSO_Doc_Report_File.Size = new System.Drawing.Size(125, 28);
            this.lblSO_Doc_Report_File.TabIndex = 0;
            this.lblSO_Doc_Report_File.Text = StringDecryptor.Get(-1796278999);
            this.lblSO_Doc_Report_File.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSO_Doc_Report_File.TextStringID = 311;
            // 
            // gboxControlCredit
            // 
            this.gboxControlCredit.Controls.Add(this.rdioControlCreditC);
            this.gboxControlCredit.Controls.Add(this.rdioControlCreditK);
            this.gboxControlCredit.Controls.Add(this.rdioControlCreditN);
            this.gboxControlCredit.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gboxControlCredit.Location = new System.Drawing.Point(526, 262);
            this.gboxControlCredit.Name = StringDecryptor.Get(-1796345528);
            this.gboxControlCredit.OptionBox = true;
            this.gboxControlCredit.Size = new System.Drawing.Size(346, 67);
            this.gboxControlCredit.TabIndex = 4;
            this.gboxControlCredit.TabStop = false;
            this.gboxControlCredit.Text = StringDecryptor.Get(-1796345488);
            this.gboxControlCredit.TextStringID = 1584;
            // 
            // rdioControlCreditC
            // 
            this.rdioControlCreditC.AutoSize = true;
            this.rdioControlCreditC.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioControlCreditC.Location = new System.Drawing.Point(165, 19);
            this.rdioControlCreditC.Name = StringDecryptor.Get(-1796345539);
            this.rdioControlCreditC.Size = new System.Drawing.Size(104, 18);
            this.rdioControlCreditC.TabIndex = 1;
            this.rdioControlCreditC.Text = StringDecryptor.Get(-1796345559);
            this.rdioControlCreditC.TextStringID = 1586;
            this.rdioControlCreditC.UseVisualStyleBackColor = true;
            // 
            // rdioControlCreditK
            // 
            this.rdioControlCreditK.AutoSize = true;
            this.rdioControlCreditK.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioControlCreditK.Location = new System.Drawing.Point(12, 43);
            this.rdioControlCreditK.Name = StringDecryptor.Get(-1796345390);
            this.rdioControlCreditK.Size = new System.Drawing.Size(127, 18);
            this.rdioControlCreditK.TabIndex = 2;
            this.rdioControlCreditK.Text = StringDecryptor.Get(-1796345346);
            this.rdioControlCreditK.TextStringID = 1587;
            this.rdioControlCreditK.UseVisualStyleBackColor = true;
            // 
            // rdioControlCreditN
            // 
            this.rdioControlCreditN.AutoSize = true;
            this.rdioControlCreditN.Checked = true;
            this.rdioControlCreditN.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioControlCreditN.Location = new System.Drawing.Point(12, 19);
            this.rdioControlCreditN.Name = StringDecryptor.Get(-1796345453);
            this.rdioControlCreditN.Size = new System.Drawing.Size(71, 18);
            this.rdioControlCreditN.TabIndex = 0;
            this.rdioControlCreditN.TabStop = true;
            this.rdioControlCreditN.Text = StringDecryptor.Get(-1796345409);
            this.rdioControlCreditN.TextStringID = 1585;
            this.rdioControlCreditN.UseVisualStyleBackColor = true;
            // 
            // gboxEntryType
            // 
            this.gboxEntryType.Controls.Add(this.rdioEntryTypeK);
            this.gboxEntryType.Controls.Add(this.rdioEntryTypeN);
            this.gboxEntryType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gboxEntryType.Location = new System.Drawing.Point(589, 335);
            this.gboxEntryType.Name = StringDecryptor.Get(-1796341858);
            this.gboxEntryType.OptionBox = true;
            this.gboxEntryType.Size = new System.Drawing.Size(283, 95);
            this.gboxEntryType.TabIndex = 43;
            this.gboxEntryType.TabStop = false;
            this.gboxEntryType.Text = StringDecryptor.Get(-1796226471);
            this.gboxEntryType.TextStringID = 1698;
            // 
            // rdioEntryTypeK
            // 
            this.rdioEntryTypeK.AutoSize = true;
            this.rdioEntryTypeK.Checked = true;
            this.rdioEntryTypeK.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioEntryTypeK.Location = new System.Drawing.Point(23, 19);
            this.rdioEntryTypeK.Name = StringDecryptor.Get(-1796342663);
            this.rdioEntryTypeK.Size = new System.Drawing.Size(56, 18);
            this.rdioEntryTypeK.TabIndex = 0;
            this.rdioEntryTypeK.TabStop = true;
            this.rdioEntryTypeK.Text = StringDecryptor.Get(-1796286352);
            this.rdioEntryTypeK.TextStringID = 348;
            this.rdioEntryTypeK.UseVisualStyleBackColor = true;
            // 
            // rdioEntryTypeN
            // 
            this.rdioEntryTypeN.AutoSize = true;
            this.rdioEntryTypeN.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.rdioEntryTypeN.Location = new System.Drawing.Point(23, 43);
            this.rdioEntryTypeN.Name = StringDecryptor.Get(-1796342683);
            this.rdioEntryTypeN.Size = new System.Drawing.Size(38, 18);
            this.rdioEntryTypeN.TabIndex = 1;
            this.rdioEntryTypeN.Text = StringDecryptor.Get(-1796329068);
            this.rdioEntryTypeN.TextStringID = 347;
            this.rdioEntryTypeN.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor9
            // 
            this.AddTitleText = StringDecryptor.Get(-1796345426);
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.gboxEntryType);
            this.Controls.Add(this.gboxControlCredit);
            this.Controls.Add(this.gboxStringField);
            this.Controls.Add(this.gboxSALES);
            this.Controls.Add(this.gboxIsNXT);
            this.Controls.Add(this.gboxInventoryType);
            this.Controls.Add(this.gboxOrderType);
            this.Controls.Add(this.gboxTypeInformation);
            this.EditTitleText = StringDecryptor.Get(-1796345426);
            this.FirstFreeCode = StringDecryptor.Get(-1796420815);
            this.Name = StringDecryptor.Get(-1796342409);
            this.SecondFreeCode = StringDecryptor.Get(-1796420656);
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = StringDecryptor.Get(-1796345426);
            this.TextStringID = 620;
            this.ThirdFreeCode = StringDecryptor.Get(-1796420666);
            this.Controls.SetChildIndex(this.gboxTypeInformation, 0);
            this.Controls.SetChildIndex(this.gboxOrderType, 0);
            this.Controls.SetChildIndex(this.gboxInventoryType, 0);
            this.Controls.SetChildIndex(this.gboxIsNXT, 0);
            this.Controls.SetChildIndex(this.gboxSALES, 0);
            this.Controls.SetChildIndex(this.gboxStringField, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gboxControlCredit, 0);
            this.Controls.SetChildIndex(this.gboxEntryType, 0);
            this.gboxStringField.ResumeLayout(false);
            this.gboxStringField.PerformLayout();
            this.gboxIsNXT.ResumeLayout(false);
            this.gboxIsNXT.PerformLayout();
            this.gboxInventoryType.ResumeLayout(false);
            this.gboxInventoryType.PerformLayout();
            this.gboxOrderType.ResumeLayout(false);
            this.gboxOrderType.PerformLayout();
            this.gboxTypeInformation.ResumeLayout(false);
            this.gboxTypeInformation.PerformLayout();
            this.gboxSALES.ResumeLayout(false);
            this.gboxSALES.PerformLayout();
            this.gboxControlCredit.ResumeLayout(false);
            this.gboxControlCredit.PerformLayout();
            this.gboxEntryType.ResumeLayout(false);
            this.gboxEntryType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GBoxControl gboxStringField;
        private TextControl txtMa_Ct;
        private LabelControl lblMa_Ct;
        private TextControl txtTen_Ct;
        private LabelControl lblTen_Ct;
        private GBoxControl gboxIsNXT;
        private RdioControl rdioIsNXTN;
        private RdioControl rdioIsNXTB;
        private RdioControl rdioIsNXTC;
        private RdioControl rdioIsNXTK;
        private GBoxControl gboxInventoryType;
        private RdioControl rdioInventoryTypeC;
        private RdioControl rdioInventoryTypeA;
        private GBoxControl gboxOrderType;
        private RdioControl rdioOrderTypeR;
        private RdioControl rdioOrderTypeK;
        private RdioControl rdioOrderTypeN;
        private GBoxControl gboxTypeInformation;
        private RdioControl rdioTypeInformationR;
        private RdioControl rdioTypeInformationC;
        private RdioControl rdioTypeInformationT;
        private GBoxControl gboxSALES;
        private TextControl txtStatement_Title;
        private LabelControl lblStatement_Title;
        private TextNumeric txtStatement_Record_Count;
        private TextControl txtVAT_Statement_Title;
        private LabelControl lblVAT_Statement_Title;
        private LabelControl lblStatement_Record_Count;
        private TextControl txtSO_Doc_Title;
        private LabelControl lblSO_Doc_Title;
        private TextControl txtSO_Doc_Report_File;
        private LabelControl lblSO_Doc_Report_File;
        private GBoxControl gboxControlCredit;
        private RdioControl rdioControlCreditC;
        private RdioControl rdioControlCreditK;
        private RdioControl rdioControlCreditN;
        private GBoxControl gboxEntryType;
        private RdioControl rdioEntryTypeK;
        private RdioControl rdioEntryTypeN;
    }
}
