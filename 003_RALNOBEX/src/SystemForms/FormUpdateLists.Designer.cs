using System.ComponentModel;
using RALNOBEX.Controls;
namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Class FormUpdateLists.
    /// Implements the <see cref="EZAPP.Controls.FormControl" />
    /// </summary>
    /// <seealso cref="EZAPP.Controls.FormControl" />
    public partial class FormUpdateLists : FormControl
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUpdateLists));
            this.BrowseButton = new BtnControl();
            this.UpdateButton = new BtnControl();
            this.FilePathLabel = new LabelControl();
            this.FilePathText = new TextControl();
            this.ColumnLabel1 = new LabelControl();
            this.ColumnText1 = new TextControl();
            this.ColumnText2 = new TextControl();
            this.ColumnLabel2 = new LabelControl();
            this.ColumnText3 = new TextControl();
            this.ColumnLabel3 = new LabelControl();
            this.ColumnText4 = new TextControl();
            this.ColumnLabel4 = new LabelControl();
            this.ColumnLabel5 = new LabelControl();
            this.ColumnText5 = new TextControl();
            this.DetailsGroupBox = new GBoxControl();
            this.ColumnText21 = new TextControl();
            this.ColumnText20 = new TextControl();
            this.ColumnLabel21 = new LabelControl();
            this.ColumnLabel20 = new LabelControl();
            this.ColumnText7 = new TextControl();
            this.ColumnLabel7 = new LabelControl();
            this.ColumnText8 = new TextControl();
            this.ColumnLabel8 = new LabelControl();
            this.ColumnText6 = new TextControl();
            this.ColumnLabel6 = new LabelControl();
            this.SecondGroupBox = new GBoxControl();
            this.ColumnLabel27 = new LabelControl();
            this.ColumnText27 = new TextControl();
            this.ColumnLabel22 = new LabelControl();
            this.ColumnText22 = new TextControl();
            this.ColumnLabel17 = new LabelControl();
            this.ColumnText17 = new TextControl();
            this.ColumnLabel16 = new LabelControl();
            this.ColumnLabel14 = new LabelControl();
            this.ColumnLabel15 = new LabelControl();
            this.ColumnText16 = new TextControl();
            this.ColumnText14 = new TextControl();
            this.ColumnText15 = new TextControl();
            this.ColumnLabel9 = new LabelControl();
            this.ColumnLabel12 = new LabelControl();
            this.ColumnLabel10 = new LabelControl();
            this.ColumnLabel13 = new LabelControl();
            this.ColumnLabel11 = new LabelControl();
            this.ColumnText12 = new TextControl();
            this.ColumnText9 = new TextControl();
            this.ColumnText10 = new TextControl();
            this.ColumnText13 = new TextControl();
            this.ColumnText11 = new TextControl();
            this.ColumnLabel18 = new LabelControl();
            this.ColumnText18 = new TextControl();
            this.ColumnLabel19 = new LabelControl();
            this.ColumnText19 = new TextControl();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.UpdateTab = new System.Windows.Forms.TabPage();
            this.LogTab = new System.Windows.Forms.TabPage();
            this.ColumnLabel28 = new LabelControl();
            this.ColumnText28 = new TextControl();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.ColumnLabel24 = new LabelControl();
            this.ColumnLabel25 = new LabelControl();
            this.ColumnText24 = new TextControl();
            this.ColumnText25 = new TextControl();
            this.ColumnLabel26 = new LabelControl();
            this.ColumnText26 = new TextControl();
            this.ColumnLabel23 = new LabelControl();
            this.ColumnText23 = new TextControl();
            this.HelpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DetailsGroupBox.SuspendLayout();
            this.SecondGroupBox.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.UpdateTab.SuspendLayout();
            this.LogTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // 
            // BrowseButton
            // 
            this.BrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BrowseButton.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.BrowseButton.Location = new System.Drawing.Point(612, 501);
            this.BrowseButton.Name = StringDecryptor.Get(-1796285526);
            this.BrowseButton.Size = new System.Drawing.Size(120, 23);
            this.BrowseButton.TabIndex = 1;
            this.BrowseButton.Text = StringDecryptor.Get(-1796286370);
            this.BrowseButton.TextStringID = 275;
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.OnInstallClick);
            // 
            // UpdateButton
            // 
            this.UpdateButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.UpdateButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UpdateButton.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.UpdateButton.Location = new System.Drawing.Point(738, 501);
            this.UpdateButton.Name = StringDecryptor.Get(-1796283695);
            this.UpdateButton.Size = new System.Drawing.Size(120, 23);
            this.UpdateButton.TabIndex = 2;
            this.UpdateButton.Text = StringDecryptor.Get(-1796217747);
            this.UpdateButton.TextStringID = 517;
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // FilePathLabel
            // 
            this.FilePathLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.FilePathLabel.Location = new System.Drawing.Point(6, 16);
            this.FilePathLabel.Name = StringDecryptor.Get(-1796473781);
            this.FilePathLabel.Size = new System.Drawing.Size(400, 28);
            this.FilePathLabel.TabIndex = 0;
            this.FilePathLabel.Text = StringDecryptor.Get(-1796473733);
            this.FilePathLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.FilePathLabel.TextStringID = 713;
            // 
            // FilePathText
            // 
            this.FilePathText.ButtonIsShowed = true;
            this.FilePathText.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.FilePathText.Location = new System.Drawing.Point(9, 44);
            this.FilePathText.Name = StringDecryptor.Get(-1796473796);
            this.FilePathText.OldValue = null;
            this.FilePathText.Size = new System.Drawing.Size(397, 20);
            this.FilePathText.TabIndex = 2;
            this.FilePathText.Value = resources.GetObject(StringDecryptor.Get(-1796473812));
            this.FilePathText.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel1
            // 
            this.ColumnLabel1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel1.Location = new System.Drawing.Point(6, 76);
            this.ColumnLabel1.Name = StringDecryptor.Get(-1796473642);
            this.ColumnLabel1.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel1.TabIndex = 3;
            this.ColumnLabel1.Text = StringDecryptor.Get(-1796473658);
            this.ColumnLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel1.TextStringID = 714;
            // 
            // ColumnText1
            // 
            this.ColumnText1.ButtonIsShowed = true;
            this.ColumnText1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText1.Location = new System.Drawing.Point(9, 104);
            this.ColumnText1.Name = StringDecryptor.Get(-1796473667);
            this.ColumnText1.OldValue = null;
            this.ColumnText1.Size = new System.Drawing.Size(397, 20);
            this.ColumnText1.TabIndex = 5;
            this.ColumnText1.Value = resources.GetObject(StringDecryptor.Get(-1796473683));
            this.ColumnText1.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnText2
            // 
            this.ColumnText2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText2.ButtonIsShowed = true;
            this.ColumnText2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText2.Location = new System.Drawing.Point(9, 42);
            this.ColumnText2.Name = StringDecryptor.Get(-1796473513);
            this.ColumnText2.OldValue = null;
            this.ColumnText2.Size = new System.Drawing.Size(397, 20);
            this.ColumnText2.TabIndex = 2;
            this.ColumnText2.Value = resources.GetObject(StringDecryptor.Get(-1796473529));
            this.ColumnText2.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel2
            // 
            this.ColumnLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnLabel2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel2.Location = new System.Drawing.Point(6, 14);
            this.ColumnLabel2.Name = StringDecryptor.Get(-1796473487);
            this.ColumnLabel2.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel2.TabIndex = 0;
            this.ColumnLabel2.Text = StringDecryptor.Get(-1796473503);
            this.ColumnLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel2.TextStringID = 715;
            // 
            // ColumnText3
            // 
            this.ColumnText3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText3.ButtonIsShowed = true;
            this.ColumnText3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText3.Location = new System.Drawing.Point(9, 164);
            this.ColumnText3.Name = StringDecryptor.Get(-1796473380);
            this.ColumnText3.OldValue = null;
            this.ColumnText3.Size = new System.Drawing.Size(397, 20);
            this.ColumnText3.TabIndex = 8;
            this.ColumnText3.Value = resources.GetObject(StringDecryptor.Get(-1796473398));
            this.ColumnText3.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel3
            // 
            this.ColumnLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnLabel3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel3.Location = new System.Drawing.Point(6, 136);
            this.ColumnLabel3.Name = StringDecryptor.Get(-1796473358);
            this.ColumnLabel3.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel3.TabIndex = 6;
            this.ColumnLabel3.Text = StringDecryptor.Get(-1796473376);
            this.ColumnLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel3.TextStringID = 716;
            // 
            // ColumnText4
            // 
            this.ColumnText4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText4.ButtonIsShowed = true;
            this.ColumnText4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText4.Location = new System.Drawing.Point(9, 224);
            this.ColumnText4.Name = StringDecryptor.Get(-1796474273);
            this.ColumnText4.OldValue = null;
            this.ColumnText4.Size = new System.Drawing.Size(397, 20);
            this.ColumnText4.TabIndex = 11;
            this.ColumnText4.Value = resources.GetObject(StringDecryptor.Get(-1796474291));
            this.ColumnText4.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel4
            // 
            this.ColumnLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnLabel4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel4.Location = new System.Drawing.Point(6, 196);
            this.ColumnLabel4.Name = StringDecryptor.Get(-1796474251);
            this.ColumnLabel4.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel4.TabIndex = 9;
            this.ColumnLabel4.Text = StringDecryptor.Get(-1796474269);
            this.ColumnLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel4.TextStringID = 717;
            // 
            // ColumnLabel5
            // 
            this.ColumnLabel5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel5.Location = new System.Drawing.Point(10, 9);
            this.ColumnLabel5.Name = StringDecryptor.Get(-1796370091);
            this.ColumnLabel5.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel5.TabIndex = 0;
            this.ColumnLabel5.Text = StringDecryptor.Get(-1796474146);
            this.ColumnLabel5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel5.TextStringID = 718;
            // 
            // ColumnText5
            // 
            this.ColumnText5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText5.ButtonIsShowed = true;
            this.ColumnText5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText5.Location = new System.Drawing.Point(13, 37);
            this.ColumnText5.Name = StringDecryptor.Get(-1796474135);
            this.ColumnText5.OldValue = resources.GetObject(StringDecryptor.Get(-1796474217));
            this.ColumnText5.Size = new System.Drawing.Size(397, 20);
            this.ColumnText5.TabIndex = 1;
            this.ColumnText5.Value = resources.GetObject(StringDecryptor.Get(-1796474182));
            this.ColumnText5.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // DetailsGroupBox
            // 
            this.DetailsGroupBox.Controls.Add(this.ColumnText21);
            this.DetailsGroupBox.Controls.Add(this.ColumnText20);
            this.DetailsGroupBox.Controls.Add(this.ColumnLabel21);
            this.DetailsGroupBox.Controls.Add(this.ColumnLabel20);
            this.DetailsGroupBox.Controls.Add(this.FilePathLabel);
            this.DetailsGroupBox.Controls.Add(this.FilePathText);
            this.DetailsGroupBox.Controls.Add(this.ColumnText7);
            this.DetailsGroupBox.Controls.Add(this.ColumnLabel7);
            this.DetailsGroupBox.Controls.Add(this.ColumnText8);
            this.DetailsGroupBox.Controls.Add(this.ColumnLabel8);
            this.DetailsGroupBox.Controls.Add(this.ColumnText6);
            this.DetailsGroupBox.Controls.Add(this.ColumnLabel6);
            this.DetailsGroupBox.Controls.Add(this.ColumnText1);
            this.DetailsGroupBox.Controls.Add(this.ColumnLabel1);
            this.DetailsGroupBox.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.DetailsGroupBox.Location = new System.Drawing.Point(8, 12);
            this.DetailsGroupBox.Name = StringDecryptor.Get(-1796474206);
            this.DetailsGroupBox.Size = new System.Drawing.Size(412, 433);
            this.DetailsGroupBox.TabIndex = 0;
            this.DetailsGroupBox.TabStop = false;
            this.DetailsGroupBox.Text = StringDecryptor.Get(-1796343269);
            this.DetailsGroupBox.TextStringID = 659;
            // 
            // ColumnText21
            // 
            this.ColumnText21.ButtonIsShowed = true;
            this.ColumnText21.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText21.Location = new System.Drawing.Point(9, 344);
            this.ColumnText21.Name = StringDecryptor.Get(-1796474027);
            this.ColumnText21.OldValue = null;
            this.ColumnText21.Size = new System.Drawing.Size(397, 20);
            this.ColumnText21.TabIndex = 17;
            this.ColumnText21.Value = resources.GetObject(StringDecryptor.Get(-1796474043));
            this.ColumnText21.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnText20
            // 
            this.ColumnText20.ButtonIsShowed = true;
            this.ColumnText20.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText20.Location = new System.Drawing.Point(9, 404);
            this.ColumnText20.Name = StringDecryptor.Get(-1796474001);
            this.ColumnText20.OldValue = null;
            this.ColumnText20.Size = new System.Drawing.Size(397, 20);
            this.ColumnText20.TabIndex = 20;
            this.ColumnText20.Value = resources.GetObject(StringDecryptor.Get(-1796474081));
            this.ColumnText20.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel21
            // 
            this.ColumnLabel21.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel21.Location = new System.Drawing.Point(6, 316);
            this.ColumnLabel21.Name = StringDecryptor.Get(-1796474103);
            this.ColumnLabel21.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel21.TabIndex = 15;
            this.ColumnLabel21.Text = StringDecryptor.Get(-1796474055);
            this.ColumnLabel21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel21.TextStringID = 1852;
            // 
            // ColumnLabel20
            // 
            this.ColumnLabel20.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel20.Location = new System.Drawing.Point(6, 376);
            this.ColumnLabel20.Name = StringDecryptor.Get(-1796473884);
            this.ColumnLabel20.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel20.TabIndex = 18;
            this.ColumnLabel20.Text = StringDecryptor.Get(-1796473964);
            this.ColumnLabel20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel20.TextStringID = 1785;
            // 
            // ColumnText7
            // 
            this.ColumnText7.ButtonIsShowed = true;
            this.ColumnText7.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText7.Location = new System.Drawing.Point(9, 284);
            this.ColumnText7.Name = StringDecryptor.Get(-1796474787);
            this.ColumnText7.OldValue = null;
            this.ColumnText7.Size = new System.Drawing.Size(397, 20);
            this.ColumnText7.TabIndex = 14;
            this.ColumnText7.Value = resources.GetObject(StringDecryptor.Get(-1796474803));
            this.ColumnText7.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel7
            // 
            this.ColumnLabel7.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel7.Location = new System.Drawing.Point(6, 256);
            this.ColumnLabel7.Name = StringDecryptor.Get(-1796474761);
            this.ColumnLabel7.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel7.TabIndex = 12;
            this.ColumnLabel7.Text = StringDecryptor.Get(-1796474777);
            this.ColumnLabel7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel7.TextStringID = 1704;
            // 
            // ColumnText8
            // 
            this.ColumnText8.ButtonIsShowed = true;
            this.ColumnText8.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText8.Location = new System.Drawing.Point(9, 224);
            this.ColumnText8.Name = StringDecryptor.Get(-1796474686);
            this.ColumnText8.OldValue = null;
            this.ColumnText8.Size = new System.Drawing.Size(397, 20);
            this.ColumnText8.TabIndex = 11;
            this.ColumnText8.Value = resources.GetObject(StringDecryptor.Get(-1796474638));
            this.ColumnText8.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel8
            // 
            this.ColumnLabel8.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel8.Location = new System.Drawing.Point(6, 196);
            this.ColumnLabel8.Name = StringDecryptor.Get(-1796474724);
            this.ColumnLabel8.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel8.TabIndex = 9;
            this.ColumnLabel8.Text = StringDecryptor.Get(-1796474740);
            this.ColumnLabel8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel8.TextStringID = 1703;
            // 
            // ColumnText6
            // 
            this.ColumnText6.ButtonIsShowed = true;
            this.ColumnText6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText6.Location = new System.Drawing.Point(9, 164);
            this.ColumnText6.Name = StringDecryptor.Get(-1796474555);
            this.ColumnText6.OldValue = null;
            this.ColumnText6.Size = new System.Drawing.Size(397, 20);
            this.ColumnText6.TabIndex = 8;
            this.ColumnText6.Value = resources.GetObject(StringDecryptor.Get(-1796474507));
            this.ColumnText6.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel6
            // 
            this.ColumnLabel6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel6.Location = new System.Drawing.Point(6, 136);
            this.ColumnLabel6.Name = StringDecryptor.Get(-1796474593);
            this.ColumnLabel6.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel6.TabIndex = 6;
            this.ColumnLabel6.Text = StringDecryptor.Get(-1796474609);
            this.ColumnLabel6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel6.TextStringID = 1702;
            // 
            // SecondGroupBox
            // 
            this.SecondGroupBox.Controls.Add(this.ColumnLabel27);
            this.SecondGroupBox.Controls.Add(this.ColumnText27);
            this.SecondGroupBox.Controls.Add(this.ColumnLabel22);
            this.SecondGroupBox.Controls.Add(this.ColumnText22);
            this.SecondGroupBox.Controls.Add(this.ColumnLabel2);
            this.SecondGroupBox.Controls.Add(this.ColumnLabel4);
            this.SecondGroupBox.Controls.Add(this.ColumnLabel3);
            this.SecondGroupBox.Controls.Add(this.ColumnText4);
            this.SecondGroupBox.Controls.Add(this.ColumnText2);
            this.SecondGroupBox.Controls.Add(this.ColumnText3);
            this.SecondGroupBox.Controls.Add(this.ColumnLabel17);
            this.SecondGroupBox.Controls.Add(this.ColumnText17);
            this.SecondGroupBox.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.SecondGroupBox.Location = new System.Drawing.Point(426, 12);
            this.SecondGroupBox.Name = StringDecryptor.Get(-1796474414);
            this.SecondGroupBox.Size = new System.Drawing.Size(412, 433);
            this.SecondGroupBox.TabIndex = 1;
            this.SecondGroupBox.TabStop = false;
            this.SecondGroupBox.Text = StringDecryptor.Get(-1796474427);
            this.SecondGroupBox.TextStringID = 1712;
            // 
            // ColumnLabel27
            // 
            this.ColumnLabel27.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel27.Location = new System.Drawing.Point(6, 316);
            this.ColumnLabel27.Name = StringDecryptor.Get(-1796474396);
            this.ColumnLabel27.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel27.TabIndex = 15;
            this.ColumnLabel27.Text = StringDecryptor.Get(-1796474478);
            this.ColumnLabel27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ColumnText27
            // 
            this.ColumnText27.ButtonIsShowed = true;
            this.ColumnText27.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText27.Location = new System.Drawing.Point(9, 344);
            this.ColumnText27.Name = StringDecryptor.Get(-1796474463);
            this.ColumnText27.OldValue = null;
            this.ColumnText27.Size = new System.Drawing.Size(397, 20);
            this.ColumnText27.TabIndex = 17;
            this.ColumnText27.Value = resources.GetObject(StringDecryptor.Get(-1796503985));
            this.ColumnText27.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel22
            // 
            this.ColumnLabel22.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel22.Location = new System.Drawing.Point(6, 256);
            this.ColumnLabel22.Name = StringDecryptor.Get(-1796503945);
            this.ColumnLabel22.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel22.TabIndex = 12;
            this.ColumnLabel22.Text = StringDecryptor.Get(-1796503968);
            this.ColumnLabel22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel22.TextStringID = 1877;
            // 
            // ColumnText22
            // 
            this.ColumnText22.ButtonIsShowed = true;
            this.ColumnText22.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText22.Location = new System.Drawing.Point(9, 284);
            this.ColumnText22.Name = StringDecryptor.Get(-1796504025);
            this.ColumnText22.OldValue = null;
            this.ColumnText22.Size = new System.Drawing.Size(397, 20);
            this.ColumnText22.TabIndex = 14;
            this.ColumnText22.Value = resources.GetObject(StringDecryptor.Get(-1796503856));
            this.ColumnText22.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel17
            // 
            this.ColumnLabel17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnLabel17.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel17.Location = new System.Drawing.Point(6, 76);
            this.ColumnLabel17.Name = StringDecryptor.Get(-1796503817);
            this.ColumnLabel17.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel17.TabIndex = 3;
            this.ColumnLabel17.Text = StringDecryptor.Get(-1796503835);
            this.ColumnLabel17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel17.TextStringID = 1777;
            // 
            // ColumnText17
            // 
            this.ColumnText17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText17.ButtonIsShowed = true;
            this.ColumnText17.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText17.Location = new System.Drawing.Point(9, 104);
            this.ColumnText17.Name = StringDecryptor.Get(-1796503734);
            this.ColumnText17.OldValue = null;
            this.ColumnText17.Size = new System.Drawing.Size(397, 20);
            this.ColumnText17.TabIndex = 5;
            this.ColumnText17.Value = resources.GetObject(StringDecryptor.Get(-1796503688));
            this.ColumnText17.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel16
            // 
            this.ColumnLabel16.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel16.Location = new System.Drawing.Point(434, 174);
            this.ColumnLabel16.Name = StringDecryptor.Get(-1796503712);
            this.ColumnLabel16.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel16.TabIndex = 22;
            this.ColumnLabel16.Text = StringDecryptor.Get(-1796503794);
            this.ColumnLabel16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel16.TextStringID = 1720;
            // 
            // ColumnLabel14
            // 
            this.ColumnLabel14.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel14.Location = new System.Drawing.Point(434, 64);
            this.ColumnLabel14.Name = StringDecryptor.Get(-1796503615);
            this.ColumnLabel14.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel14.TabIndex = 18;
            this.ColumnLabel14.Text = StringDecryptor.Get(-1796503569);
            this.ColumnLabel14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel14.TextStringID = 1711;
            // 
            // ColumnLabel15
            // 
            this.ColumnLabel15.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel15.Location = new System.Drawing.Point(10, 394);
            this.ColumnLabel15.Name = StringDecryptor.Get(-1796504450);
            this.ColumnLabel15.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel15.TabIndex = 14;
            this.ColumnLabel15.Text = StringDecryptor.Get(-1796504468);
            this.ColumnLabel15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel15.TextStringID = 1710;
            // 
            // ColumnText16
            // 
            this.ColumnText16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText16.ButtonIsShowed = true;
            this.ColumnText16.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText16.Location = new System.Drawing.Point(437, 202);
            this.ColumnText16.Name = StringDecryptor.Get(-1796504381);
            this.ColumnText16.OldValue = null;
            this.ColumnText16.Size = new System.Drawing.Size(397, 20);
            this.ColumnText16.TabIndex = 23;
            this.ColumnText16.Value = resources.GetObject(StringDecryptor.Get(-1796504335));
            this.ColumnText16.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnText14
            // 
            this.ColumnText14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText14.ButtonIsShowed = true;
            this.ColumnText14.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText14.Location = new System.Drawing.Point(437, 92);
            this.ColumnText14.Name = StringDecryptor.Get(-1796504423);
            this.ColumnText14.OldValue = null;
            this.ColumnText14.Size = new System.Drawing.Size(397, 20);
            this.ColumnText14.TabIndex = 19;
            this.ColumnText14.Value = resources.GetObject(StringDecryptor.Get(-1796504441));
            this.ColumnText14.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnText15
            // 
            this.ColumnText15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText15.ButtonIsShowed = true;
            this.ColumnText15.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText15.Location = new System.Drawing.Point(11, 422);
            this.ColumnText15.Name = StringDecryptor.Get(-1796504401);
            this.ColumnText15.OldValue = null;
            this.ColumnText15.Size = new System.Drawing.Size(397, 20);
            this.ColumnText15.TabIndex = 15;
            this.ColumnText15.Value = resources.GetObject(StringDecryptor.Get(-1796504227));
            this.ColumnText15.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel9
            // 
            this.ColumnLabel9.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel9.Location = new System.Drawing.Point(10, 119);
            this.ColumnLabel9.Name = StringDecryptor.Get(-1796504251);
            this.ColumnLabel9.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel9.TabIndex = 4;
            this.ColumnLabel9.Text = StringDecryptor.Get(-1796504205);
            this.ColumnLabel9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel9.TextStringID = 1705;
            // 
            // ColumnLabel12
            // 
            this.ColumnLabel12.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel12.Location = new System.Drawing.Point(10, 339);
            this.ColumnLabel12.Name = StringDecryptor.Get(-1796504274);
            this.ColumnLabel12.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel12.TabIndex = 12;
            this.ColumnLabel12.Text = StringDecryptor.Get(-1796504100);
            this.ColumnLabel12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel12.TextStringID = 1709;
            // 
            // ColumnLabel10
            // 
            this.ColumnLabel10.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel10.Location = new System.Drawing.Point(10, 229);
            this.ColumnLabel10.Name = StringDecryptor.Get(-1796504177);
            this.ColumnLabel10.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel10.TabIndex = 8;
            this.ColumnLabel10.Text = StringDecryptor.Get(-1796504131);
            this.ColumnLabel10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel10.TextStringID = 1707;
            // 
            // ColumnLabel13
            // 
            this.ColumnLabel13.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel13.Location = new System.Drawing.Point(10, 284);
            this.ColumnLabel13.Name = StringDecryptor.Get(-1796504974);
            this.ColumnLabel13.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel13.TabIndex = 10;
            this.ColumnLabel13.Text = StringDecryptor.Get(-1796504992);
            this.ColumnLabel13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel13.TextStringID = 1708;
            // 
            // ColumnLabel11
            // 
            this.ColumnLabel11.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel11.Location = new System.Drawing.Point(10, 174);
            this.ColumnLabel11.Name = StringDecryptor.Get(-1796504871);
            this.ColumnLabel11.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel11.TabIndex = 6;
            this.ColumnLabel11.Text = StringDecryptor.Get(-1796504889);
            this.ColumnLabel11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel11.TextStringID = 1706;
            // 
            // ColumnText12
            // 
            this.ColumnText12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText12.ButtonIsShowed = true;
            this.ColumnText12.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText12.Location = new System.Drawing.Point(13, 367);
            this.ColumnText12.Name = StringDecryptor.Get(-1796504898);
            this.ColumnText12.OldValue = null;
            this.ColumnText12.Size = new System.Drawing.Size(397, 20);
            this.ColumnText12.TabIndex = 13;
            this.ColumnText12.Value = resources.GetObject(StringDecryptor.Get(-1796504916));
            this.ColumnText12.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnText9
            // 
            this.ColumnText9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText9.ButtonIsShowed = true;
            this.ColumnText9.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText9.Location = new System.Drawing.Point(13, 257);
            this.ColumnText9.Name = StringDecryptor.Get(-1796504748);
            this.ColumnText9.OldValue = null;
            this.ColumnText9.Size = new System.Drawing.Size(397, 20);
            this.ColumnText9.TabIndex = 9;
            this.ColumnText9.Value = resources.GetObject(StringDecryptor.Get(-1796504766));
            this.ColumnText9.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnText10
            // 
            this.ColumnText10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText10.ButtonIsShowed = true;
            this.ColumnText10.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText10.Location = new System.Drawing.Point(13, 147);
            this.ColumnText10.Name = StringDecryptor.Get(-1796504726);
            this.ColumnText10.OldValue = null;
            this.ColumnText10.Size = new System.Drawing.Size(397, 20);
            this.ColumnText10.TabIndex = 5;
            this.ColumnText10.Value = resources.GetObject(StringDecryptor.Get(-1796504808));
            this.ColumnText10.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnText13
            // 
            this.ColumnText13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText13.ButtonIsShowed = true;
            this.ColumnText13.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText13.Location = new System.Drawing.Point(13, 312);
            this.ColumnText13.Name = StringDecryptor.Get(-1796504832);
            this.ColumnText13.OldValue = null;
            this.ColumnText13.Size = new System.Drawing.Size(397, 20);
            this.ColumnText13.TabIndex = 11;
            this.ColumnText13.Value = resources.GetObject(StringDecryptor.Get(-1796504786));
            this.ColumnText13.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnText11
            // 
            this.ColumnText11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText11.ButtonIsShowed = true;
            this.ColumnText11.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText11.Location = new System.Drawing.Point(13, 202);
            this.ColumnText11.Name = StringDecryptor.Get(-1796504618);
            this.ColumnText11.OldValue = null;
            this.ColumnText11.Size = new System.Drawing.Size(397, 20);
            this.ColumnText11.TabIndex = 7;
            this.ColumnText11.Value = resources.GetObject(StringDecryptor.Get(-1796504636));
            this.ColumnText11.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel18
            // 
            this.ColumnLabel18.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel18.Location = new System.Drawing.Point(434, 339);
            this.ColumnLabel18.Name = StringDecryptor.Get(-1796504596);
            this.ColumnLabel18.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel18.TabIndex = 28;
            this.ColumnLabel18.Text = StringDecryptor.Get(-1796504680);
            this.ColumnLabel18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel18.TextStringID = 1779;
            // 
            // ColumnText18
            // 
            this.ColumnText18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText18.ButtonIsShowed = true;
            this.ColumnText18.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText18.Location = new System.Drawing.Point(437, 367);
            this.ColumnText18.Name = StringDecryptor.Get(-1796505523);
            this.ColumnText18.OldValue = resources.GetObject(StringDecryptor.Get(-1796505479));
            this.ColumnText18.Size = new System.Drawing.Size(397, 20);
            this.ColumnText18.TabIndex = 29;
            this.ColumnText18.Value = resources.GetObject(StringDecryptor.Get(-1796505574));
            this.ColumnText18.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel19
            // 
            this.ColumnLabel19.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel19.Location = new System.Drawing.Point(434, 390);
            this.ColumnLabel19.Name = StringDecryptor.Get(-1796505600);
            this.ColumnLabel19.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel19.TabIndex = 30;
            this.ColumnLabel19.Text = StringDecryptor.Get(-1796505556);
            this.ColumnLabel19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel19.TextStringID = 1780;
            // 
            // ColumnText19
            // 
            this.ColumnText19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.ColumnText19.ButtonIsShowed = true;
            this.ColumnText19.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText19.Location = new System.Drawing.Point(437, 422);
            this.ColumnText19.Name = StringDecryptor.Get(-1796505373);
            this.ColumnText19.OldValue = null;
            this.ColumnText19.Size = new System.Drawing.Size(397, 20);
            this.ColumnText19.TabIndex = 31;
            this.ColumnText19.Value = resources.GetObject(StringDecryptor.Get(-1796505457));
            this.ColumnText19.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.UpdateTab);
            this.MainTabControl.Controls.Add(this.LogTab);
            this.MainTabControl.Location = new System.Drawing.Point(9, 8);
            this.MainTabControl.Name = StringDecryptor.Get(-1796505419);
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(853, 478);
            this.MainTabControl.TabIndex = 0;
            // 
            // UpdateTab
            // 
            this.UpdateTab.Controls.Add(this.DetailsGroupBox);
            this.UpdateTab.Controls.Add(this.SecondGroupBox);
            this.UpdateTab.Location = new System.Drawing.Point(4, 22);
            this.UpdateTab.Name = StringDecryptor.Get(-1796377301);
            this.UpdateTab.Padding = new System.Windows.Forms.Padding(3);
            this.UpdateTab.Size = new System.Drawing.Size(845, 452);
            this.UpdateTab.TabIndex = 0;
            this.UpdateTab.Text = StringDecryptor.Get(-1796505436);
            this.UpdateTab.UseVisualStyleBackColor = true;
            // 
            // LogTab
            // 
            this.LogTab.Controls.Add(this.ColumnLabel28);
            this.LogTab.Controls.Add(this.ColumnText28);
            this.LogTab.Controls.Add(this.StatusLabel);
            this.LogTab.Controls.Add(this.ColumnLabel24);
            this.LogTab.Controls.Add(this.ColumnLabel25);
            this.LogTab.Controls.Add(this.ColumnText24);
            this.LogTab.Controls.Add(this.ColumnText25);
            this.LogTab.Controls.Add(this.ColumnLabel26);
            this.LogTab.Controls.Add(this.ColumnText26);
            this.LogTab.Controls.Add(this.ColumnLabel23);
            this.LogTab.Controls.Add(this.ColumnText23);
            this.LogTab.Controls.Add(this.ColumnLabel19);
            this.LogTab.Controls.Add(this.ColumnLabel16);
            this.LogTab.Controls.Add(this.ColumnLabel18);
            this.LogTab.Controls.Add(this.ColumnLabel14);
            this.LogTab.Controls.Add(this.ColumnText16);
            this.LogTab.Controls.Add(this.ColumnText19);
            this.LogTab.Controls.Add(this.ColumnText14);
            this.LogTab.Controls.Add(this.ColumnText18);
            this.LogTab.Controls.Add(this.ColumnLabel5);
            this.LogTab.Controls.Add(this.ColumnText11);
            this.LogTab.Controls.Add(this.ColumnLabel15);
            this.LogTab.Controls.Add(this.ColumnText13);
            this.LogTab.Controls.Add(this.ColumnText10);
            this.LogTab.Controls.Add(this.ColumnText15);
            this.LogTab.Controls.Add(this.ColumnText9);
            this.LogTab.Controls.Add(this.ColumnLabel9);
            this.LogTab.Controls.Add(this.ColumnText12);
            this.LogTab.Controls.Add(this.ColumnText5);
            this.LogTab.Controls.Add(this.ColumnLabel12);
            this.LogTab.Controls.Add(this.ColumnLabel11);
            this.LogTab.Controls.Add(this.ColumnLabel10);
            this.LogTab.Controls.Add(this.ColumnLabel13);
            this.LogTab.Location = new System.Drawing.Point(4, 22);
            this.LogTab.Name = StringDecryptor.Get(-1796382348);
            this.LogTab.Padding = new System.Windows.Forms.Padding(3);
            this.LogTab.Size = new System.Drawing.Size(845, 452);
            this.LogTab.TabIndex = 1;
            this.LogTab.Text = StringDecryptor.Get(-1796505233);
            this.LogTab.UseVisualStyleBackColor = true;
            // 
            // ColumnLabel28
            // 
            this.ColumnLabel28.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel28.Location = new System.Drawing.Point(434, 119);
            this.ColumnLabel28.Name = StringDecryptor.Get(-1796505342);
            this.ColumnLabel28.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel28.TabIndex = 20;
            this.ColumnLabel28.Text = StringDecryptor.Get(-1796505295);
            this.ColumnLabel28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel28.TextStringID = 2347;
            // 
            // ColumnText28
            // 
            this.ColumnText28.ButtonIsShowed = true;
            this.ColumnText28.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText28.Location = new System.Drawing.Point(437, 147);
            this.ColumnText28.Name = StringDecryptor.Get(-1796505118);
            this.ColumnText28.OldValue = null;
            this.ColumnText28.Size = new System.Drawing.Size(397, 20);
            this.ColumnText28.TabIndex = 21;
            this.ColumnText28.Value = resources.GetObject(StringDecryptor.Get(-1796505199));
            this.ColumnText28.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // StatusLabel
            // 
            this.StatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StatusLabel.Location = new System.Drawing.Point(423, 0);
            this.StatusLabel.Name = StringDecryptor.Get(-1796466052);
            this.StatusLabel.Size = new System.Drawing.Size(1, 453);
            this.StatusLabel.TabIndex = 60;
            // 
            // ColumnLabel24
            // 
            this.ColumnLabel24.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel24.Location = new System.Drawing.Point(434, 284);
            this.ColumnLabel24.Name = StringDecryptor.Get(-1796505162);
            this.ColumnLabel24.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel24.TabIndex = 26;
            this.ColumnLabel24.Text = StringDecryptor.Get(-1796505180);
            this.ColumnLabel24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel24.TextStringID = 1881;
            // 
            // ColumnLabel25
            // 
            this.ColumnLabel25.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel25.Location = new System.Drawing.Point(434, 229);
            this.ColumnLabel25.Name = StringDecryptor.Get(-1796501917);
            this.ColumnLabel25.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel25.TabIndex = 24;
            this.ColumnLabel25.Text = StringDecryptor.Get(-1796501999);
            this.ColumnLabel25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel25.TextStringID = 1880;
            // 
            // ColumnText24
            // 
            this.ColumnText24.ButtonIsShowed = true;
            this.ColumnText24.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText24.Location = new System.Drawing.Point(437, 312);
            this.ColumnText24.Name = StringDecryptor.Get(-1796501810);
            this.ColumnText24.OldValue = null;
            this.ColumnText24.Size = new System.Drawing.Size(397, 20);
            this.ColumnText24.TabIndex = 27;
            this.ColumnText24.Value = resources.GetObject(StringDecryptor.Get(-1796501764));
            this.ColumnText24.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnText25
            // 
            this.ColumnText25.ButtonIsShowed = true;
            this.ColumnText25.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText25.Location = new System.Drawing.Point(437, 257);
            this.ColumnText25.Name = StringDecryptor.Get(-1796501788);
            this.ColumnText25.OldValue = null;
            this.ColumnText25.Size = new System.Drawing.Size(397, 20);
            this.ColumnText25.TabIndex = 25;
            this.ColumnText25.Value = resources.GetObject(StringDecryptor.Get(-1796501870));
            this.ColumnText25.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel26
            // 
            this.ColumnLabel26.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel26.Location = new System.Drawing.Point(434, 9);
            this.ColumnLabel26.Name = StringDecryptor.Get(-1796501830);
            this.ColumnLabel26.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel26.TabIndex = 16;
            this.ColumnLabel26.Text = StringDecryptor.Get(-1796501848);
            this.ColumnLabel26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel26.TextStringID = 1879;
            // 
            // ColumnText26
            // 
            this.ColumnText26.ButtonIsShowed = true;
            this.ColumnText26.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText26.Location = new System.Drawing.Point(437, 37);
            this.ColumnText26.Name = StringDecryptor.Get(-1796501705);
            this.ColumnText26.OldValue = null;
            this.ColumnText26.Size = new System.Drawing.Size(397, 20);
            this.ColumnText26.TabIndex = 17;
            this.ColumnText26.Value = resources.GetObject(StringDecryptor.Get(-1796501723));
            this.ColumnText26.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // ColumnLabel23
            // 
            this.ColumnLabel23.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnLabel23.Location = new System.Drawing.Point(10, 64);
            this.ColumnLabel23.Name = StringDecryptor.Get(-1796501555);
            this.ColumnLabel23.Size = new System.Drawing.Size(400, 28);
            this.ColumnLabel23.TabIndex = 2;
            this.ColumnLabel23.Text = StringDecryptor.Get(-1796501511);
            this.ColumnLabel23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ColumnLabel23.TextStringID = 1878;
            // 
            // ColumnText23
            // 
            this.ColumnText23.ButtonIsShowed = true;
            this.ColumnText23.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ColumnText23.Location = new System.Drawing.Point(13, 92);
            this.ColumnText23.Name = StringDecryptor.Get(-1796501582);
            this.ColumnText23.OldValue = null;
            this.ColumnText23.Size = new System.Drawing.Size(397, 20);
            this.ColumnText23.TabIndex = 3;
            this.ColumnText23.Value = resources.GetObject(StringDecryptor.Get(-1796502434));
            this.ColumnText23.ButtonInTextboxClicked += new System.EventHandler(this.OnBrowseClick);
            // 
            // HelpLinkLabel
            // 
            this.HelpLinkLabel.AutoSize = true;
            this.HelpLinkLabel.Location = new System.Drawing.Point(27, 505);
            this.HelpLinkLabel.Name = StringDecryptor.Get(-1796352346);
            this.HelpLinkLabel.Size = new System.Drawing.Size(83, 13);
            this.HelpLinkLabel.TabIndex = 9;
            this.HelpLinkLabel.TabStop = true;
            this.HelpLinkLabel.Text = StringDecryptor.Get(-1796502460);
            this.HelpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkClicked);
            // 
            // FormUpdateLists
            // 
            this.CancelButton = this.UpdateButton;
            this.ClientSize = new System.Drawing.Size(870, 536);
            this.Controls.Add(this.HelpLinkLabel);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.UpdateButton);
            this.Controls.Add(this.BrowseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796502429);
            this.Controls.SetChildIndex(this.BrowseButton, 0);
            this.Controls.SetChildIndex(this.UpdateButton, 0);
            this.Controls.SetChildIndex(this.MainTabControl, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.HelpLinkLabel, 0);
            this.DetailsGroupBox.ResumeLayout(false);
            this.DetailsGroupBox.PerformLayout();
            this.SecondGroupBox.ResumeLayout(false);
            this.SecondGroupBox.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.UpdateTab.ResumeLayout(false);
            this.LogTab.ResumeLayout(false);
            this.LogTab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
