/*
 * Shows a fixed-size dialog that collects invoice filter criteria: a date range, a number range,
 * account and lookup codes, an amount range, a currency, free text, three categories and three
 * option groups. Callers set the properties before showing the form, read them back afterwards,
 * and use CheckAccepted to tell OK apart from Cancel. The OK button and Ctrl+Enter both go through
 * Accept, which raises the flag and closes the form. Cancel only closes it. Reading either date
 * property also stores that date in EZInstance's working dates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
	public class FormCTGTGTFilter : FormControl
	{
		private IContainer components;
		private LabelControl dateFromLabel;
		private TextDate dateFromText;
		private LabelControl dateToLabel;
		private TextDate dateToText;
		private TextControl numberFromText;
		private TextControl numberToText;
		private LabelControl numberFromLabel;
		private LabelControl numberToLabel;
		private TextControl accountDisplay;
		private TextSearch accountSearch;
		private LabelControl accountLabel;
		private GBoxControl filterByUserBox;
		private RdioControl filterByUserRadio2;
		private RdioControl filterByUserRadio1;
		private LabelControl counterAccountLabel;
		private TextSearch counterAccountSearch;
		private TextNumeric amountFromText;
		private LabelControl amountFromLabel;
		private TextNumeric amountToText;
		private LabelControl amountToLabel;
		private TextControl counterAccountDisplay;
		private GBoxControl lockedBox;
		private RdioControl lockedRadio1;
		private RdioControl lockedRadio2;
		private RdioControl lockedRadio3;
		private GBoxControl postedBox;
		private RdioControl postedRadio3;
		private RdioControl postedRadio2;
		private RdioControl postedRadio1;
		private LabelControl currencyLabel;
		private TextOption currencyOption;
		private LabelControl promotionLabel;
		private TextSearch promotionSearch;
		private TextControl promotionDisplay;
		private LabelControl departmentLabel;
		private TextSearch departmentSearch;
		private TextControl departmentDisplay;
		private LabelControl contractLabel;
		private TextSearch contractSearch;
		private TextControl contractDisplay;
		private LabelControl partnerLabel;
		private TextSearch partnerSearch;
		private TextControl partnerDisplay;
		private LabelControl descriptionLabel;
		private TextControl descriptionText;
		private LabelControl noteLabel;
		private TextControl noteText;
		private LabelControl categoryLabel;
		private TextSearch category1Search;
		private TextSearch category2Search;
		private TextSearch category3Search;
		private BtnControl okButton;
		private BtnControl cancelButton;
		private TextControl reasonDisplay;
		private TextSearch reasonSearch;
		private LabelControl reasonLabel;
		private TextControl warehouseDisplay;
		private TextSearch warehouseSearch;
		private LabelControl warehouseLabel;
		private TextControl itemDisplay;
		private TextSearch itemSearch;
		private LabelControl itemLabel;
		private TextControl salesStaffDisplay;
		private TextControl deliveryStaffDisplay;
		private TextSearch salesStaffSearch;
		private LabelControl salesStaffLabel;
		private TextSearch deliveryStaffSearch;
		private LabelControl deliveryStaffLabel;
		private TextControl invoicePostedHint;
		private LabelControl invoicePostedLabel;
		private TextOption invoicePostedOption;
		/// <summary>
		/// Becomes true only through Accept. Nothing in this form resets it, so a reused instance
		/// keeps an earlier true.
		/// </summary>
		private bool checkAccepted;

		public FormCTGTGTFilter()
		{
			InitializeComponent();
			// This runs after InitializeComponent because that method assigns its own fixed
			// InputMask. Setting the mask earlier would have it overwritten.
			currencyOption.InputMask = StringDecryptor.Get(-1796329316) + EZInstance.Currencies;
		}

        protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null)){ components.Dispose(); } base.Dispose(disposing);
		}

		/// <summary>
		/// Each search box is paired with a disabled blue text box through TextDisplay. Both amount
		/// boxes start at zero, since a decimal built from four zero ints is 0. Layout is suspended
		/// during setup and resumed at the end. Each SetChildIndex call with 0 brings that control
		/// to the front, so the last one called ends up on top.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources=new ComponentResourceManager(typeof(FormCTGTGTFilter));
			dateFromLabel=new LabelControl();
			dateFromText=new TextDate();
			dateToLabel=new LabelControl();
			dateToText=new TextDate();
			numberFromText=new TextControl();
			numberToText=new TextControl();
			numberFromLabel=new LabelControl();
			numberToLabel=new LabelControl();
			accountDisplay=new TextControl();
            accountSearch=new TextSearch();
            accountLabel = new LabelControl();
			filterByUserBox=new GBoxControl();
			filterByUserRadio2=new RdioControl();
			filterByUserRadio1=new RdioControl();
			counterAccountLabel=new LabelControl();
            counterAccountSearch = new TextSearch();
            counterAccountDisplay = new TextControl();
			amountFromText=new TextNumeric();
			amountFromLabel=new LabelControl();
			amountToText=new TextNumeric();
			amountToLabel=new LabelControl();
			lockedBox=new GBoxControl();
			lockedRadio1=new RdioControl();
			lockedRadio2=new RdioControl();
			lockedRadio3=new RdioControl();
			postedBox=new GBoxControl();
			postedRadio3=new RdioControl();
			postedRadio2=new RdioControl();
			postedRadio1=new RdioControl();
			currencyLabel=new LabelControl();
			currencyOption=new TextOption();
			promotionLabel=new LabelControl();
            promotionSearch = new TextSearch();
            promotionDisplay = new TextControl();
			departmentLabel=new LabelControl();
			departmentSearch=new TextSearch();
			departmentDisplay=new TextControl();
			contractLabel=new LabelControl();
			contractSearch=new TextSearch();
			contractDisplay=new TextControl();
			partnerLabel=new LabelControl();
			partnerSearch=new TextSearch();
			partnerDisplay=new TextControl();
			descriptionLabel=new LabelControl();
			descriptionText=new TextControl();
			noteLabel=new LabelControl();
			noteText=new TextControl();
			categoryLabel=new LabelControl();
			category1Search=new TextSearch();
			category2Search=new TextSearch();
			category3Search=new TextSearch();
			okButton=new BtnControl();
			cancelButton=new BtnControl();
			reasonDisplay=new TextControl();
			reasonSearch=new TextSearch();
			reasonLabel=new LabelControl();
			warehouseDisplay=new TextControl();
			warehouseSearch=new TextSearch();
			warehouseLabel=new LabelControl();
			itemDisplay=new TextControl();
			itemSearch=new TextSearch();
			itemLabel=new LabelControl();
			salesStaffDisplay=new TextControl();
			deliveryStaffDisplay=new TextControl();
			salesStaffSearch=new TextSearch();
			salesStaffLabel=new LabelControl();
			deliveryStaffSearch=new TextSearch();
			deliveryStaffLabel=new LabelControl();
			invoicePostedHint=new TextControl();
            invoicePostedLabel=new LabelControl();
            invoicePostedOption=new TextOption();
            filterByUserBox.SuspendLayout();
			lockedBox.SuspendLayout();
			postedBox.SuspendLayout();
			SuspendLayout();
			TextValidateLastControl.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
            dateFromLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			dateFromLabel.Location=new Point(12,8);
			dateFromLabel.Name=StringDecryptor.Get(-1796281622);
			dateFromLabel.Size=new Size(92,28);
			dateFromLabel.TabIndex=0;
			dateFromLabel.Text=StringDecryptor.Get(-1796281704);
			dateFromLabel.TextAlign=ContentAlignment.MiddleLeft;
			dateFromLabel.TextStringID=273;
			dateFromText.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			dateFromText.InsertKeyMode=InsertKeyMode.Overwrite;
			dateFromText.Location=new Point(108,12);
			dateFromText.Mask=StringDecryptor.Get(-1796285778);
			dateFromText.Name=StringDecryptor.Get(-1796281644);
			dateFromText.OldValue=null;
			dateFromText.Size=new Size(100,20);
			dateFromText.TabIndex=1;
			dateFromText.Value=resources.GetObject(StringDecryptor.Get(-1796281662));
			dateToLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			dateToLabel.Location=new Point(219,8);
			dateToLabel.Name=StringDecryptor.Get(-1796281793);
			dateToLabel.Size=new Size(92,28);
			dateToLabel.TabIndex=2;
			dateToLabel.Text=StringDecryptor.Get(-1796281811);
			dateToLabel.TextAlign=ContentAlignment.MiddleRight;
			dateToLabel.TextStringID=272;
			dateToText.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			dateToText.InsertKeyMode=InsertKeyMode.Overwrite;
			dateToText.Location=new Point(316,12);
			dateToText.Mask=StringDecryptor.Get(-1796285778);
			dateToText.Name=StringDecryptor.Get(-1796281751);
			dateToText.OldValue=null;
			dateToText.Size=new Size(100,20);
			dateToText.TabIndex=3;
			dateToText.Value=resources.GetObject(StringDecryptor.Get(-1796281833));
			numberFromText.CharacterCasing=CharacterCasing.Upper;
			numberFromText.CheckTextSearched=false;
			numberFromText.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			numberFromText.Location=new Point(108,44);
			numberFromText.MaxLength=20;
			numberFromText.Name=StringDecryptor.Get(-1796329323);
			numberFromText.OldValue=null;
			numberFromText.Size=new Size(100,20);
			numberFromText.TabIndex=5;
			numberFromText.UserTextLength=EZInstance.TextControlLength.InvoiceNumber;
			numberFromText.Value=resources.GetObject(StringDecryptor.Get(-1796329339));
			numberToText.CharacterCasing=CharacterCasing.Upper;
			numberToText.CheckTextSearched=false;
			numberToText.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			numberToText.Location=new Point(316,44);
			numberToText.MaxLength=20;
			numberToText.Name=StringDecryptor.Get(-1796329297);
			numberToText.OldValue=null;
			numberToText.Size=new Size(100,20);
			numberToText.TabIndex=7;
			numberToText.UserTextLength=EZInstance.TextControlLength.InvoiceNumber;
			numberToText.Value=resources.GetObject(StringDecryptor.Get(-1796329121));
			numberFromLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			numberFromLabel.Location=new Point(12,40);
			numberFromLabel.Name=StringDecryptor.Get(-1796329143);
			numberFromLabel.Size=new Size(92,28);
			numberFromLabel.TabIndex=4;
			numberFromLabel.Text=StringDecryptor.Get(-1796329095);
			numberFromLabel.TextAlign=ContentAlignment.MiddleLeft;
			numberFromLabel.TextStringID=341;
			numberToLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			numberToLabel.Location=new Point(219,40);
			numberToLabel.Name=StringDecryptor.Get(-1796329196);
			numberToLabel.Size=new Size(92,28);
			numberToLabel.TabIndex=6;
			numberToLabel.Text=StringDecryptor.Get(-1796329212);
			numberToLabel.TextAlign=ContentAlignment.MiddleRight;
			numberToLabel.TextStringID=342;
			accountDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			accountDisplay.BackColor=SystemColors.Control;
			accountDisplay.BorderStyle=BorderStyle.None;
			accountDisplay.CheckTextSearched=false;
			accountDisplay.Enabled=false;
			accountDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			accountDisplay.ForeColor=Color.Blue;
			accountDisplay.Location=new Point(214,79);
			accountDisplay.Name=StringDecryptor.Get(-1796222449);
			accountDisplay.OldValue=null;
			accountDisplay.Size=new Size(352,13);
			accountDisplay.TabIndex=10;
			accountDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796222401));
			accountSearch.CharacterCasing=CharacterCasing.Upper;
			accountSearch.CheckTextSearched=false;
			accountSearch.DisabledForeColor=Color.Empty;
			accountSearch.EmptyIsValid=true;
			accountSearch.FieldDisplay=StringDecryptor.Get(-1796316299);
			accountSearch.FieldName=string.Empty;
			accountSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			accountSearch.FoundIsValid=true;
			accountSearch.Location=new Point(108,76);
			accountSearch.MaxLength=32;
			accountSearch.Name=StringDecryptor.Get(-1796222423);
			accountSearch.OldValue=null;
			accountSearch.Size=new Size(100,20);
			accountSearch.TabIndex=9;
			accountSearch.TableName=StringDecryptor.Get(-1796298596);
			accountSearch.TextDisplay=accountDisplay;
			accountSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			accountSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			accountSearch.Value=resources.GetObject(StringDecryptor.Get(-1796222243));
			accountLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			accountLabel.Location=new Point(12,72);
			accountLabel.Name=StringDecryptor.Get(-1796222261);
			accountLabel.Size=new Size(92,28);
			accountLabel.TabIndex=8;
			accountLabel.Text=StringDecryptor.Get(-1796222209);
			accountLabel.TextAlign=ContentAlignment.MiddleLeft;
			accountLabel.TextStringID=416;
			filterByUserBox.Anchor=AnchorStyles.Bottom|AnchorStyles.Left;
			filterByUserBox.Controls.Add(filterByUserRadio2);
			filterByUserBox.Controls.Add(filterByUserRadio1);
			filterByUserBox.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			filterByUserBox.Location=new Point(15,494);
			filterByUserBox.Name=StringDecryptor.Get(-1796329165);
			filterByUserBox.OptionBox=true;
			filterByUserBox.Size=new Size(261,67);
			filterByUserBox.TabIndex=49;
			filterByUserBox.TabStop=false;
			filterByUserBox.Text=StringDecryptor.Get(-1796328998);
			filterByUserBox.TextStringID=346;
			filterByUserRadio2.AutoSize=true;
			filterByUserRadio2.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			filterByUserRadio2.Location=new Point(133,19);
			filterByUserRadio2.Name=StringDecryptor.Get(-1796328983);
			filterByUserRadio2.Size=new Size(38,18);
			filterByUserRadio2.TabIndex=1;
			filterByUserRadio2.TabStop=true;
			filterByUserRadio2.Text=StringDecryptor.Get(-1796329068);
			filterByUserRadio2.TextStringID=347;
			filterByUserRadio2.UseVisualStyleBackColor=true;
			filterByUserRadio1.AutoSize=true;
			filterByUserRadio1.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			filterByUserRadio1.Location=new Point(6,19);
			filterByUserRadio1.Name=StringDecryptor.Get(-1796329075);
			filterByUserRadio1.Size=new Size(56,18);
			filterByUserRadio1.TabIndex=0;
			filterByUserRadio1.TabStop=true;
			filterByUserRadio1.Text=StringDecryptor.Get(-1796286352);
			filterByUserRadio1.TextStringID=348;
			filterByUserRadio1.UseVisualStyleBackColor=true;
			counterAccountLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			counterAccountLabel.Location=new Point(12,104);
			counterAccountLabel.Name=StringDecryptor.Get(-1796222236);
			counterAccountLabel.Size=new Size(92,28);
			counterAccountLabel.TabIndex=11;
			counterAccountLabel.Text=StringDecryptor.Get(-1796222313);
			counterAccountLabel.TextAlign=ContentAlignment.MiddleLeft;
			counterAccountLabel.TextStringID=417;
			counterAccountSearch.CharacterCasing=CharacterCasing.Upper;
			counterAccountSearch.CheckTextSearched=false;
			counterAccountSearch.DisabledForeColor=Color.Empty;
			counterAccountSearch.EmptyIsValid=true;
			counterAccountSearch.FieldDisplay=StringDecryptor.Get(-1796316299);
			counterAccountSearch.FieldName=string.Empty;
			counterAccountSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			counterAccountSearch.FoundIsValid=true;
			counterAccountSearch.Location=new Point(108,108);
			counterAccountSearch.MaxLength=32;
			counterAccountSearch.Name=StringDecryptor.Get(-1796222292);
			counterAccountSearch.OldValue=null;
			counterAccountSearch.Size=new Size(100,20);
			counterAccountSearch.TabIndex=12;
			counterAccountSearch.TableName=StringDecryptor.Get(-1796298596);
			counterAccountSearch.TextDisplay=counterAccountDisplay;
			counterAccountSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			counterAccountSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			counterAccountSearch.Value=resources.GetObject(StringDecryptor.Get(-1796222113));
			counterAccountDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			counterAccountDisplay.BackColor=SystemColors.Control;
			counterAccountDisplay.BorderStyle=BorderStyle.None;
			counterAccountDisplay.CheckTextSearched=false;
			counterAccountDisplay.Enabled=false;
			counterAccountDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			counterAccountDisplay.ForeColor=Color.Blue;
			counterAccountDisplay.Location=new Point(214,112);
			counterAccountDisplay.Name=StringDecryptor.Get(-1796222136);
			counterAccountDisplay.OldValue=null;
			counterAccountDisplay.Size=new Size(352,13);
			counterAccountDisplay.TabIndex=13;
			counterAccountDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796222089));
			amountFromText.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			amountFromText.Location=new Point(316,140);
			amountFromText.Name=StringDecryptor.Get(-1796222180);
			TextNumeric amountFrom=amountFromText;
			int [] amountFromBits=new int[4];
			amountFrom.NumericValue=new decimal(amountFromBits);
			amountFromText.OldValue=null;
			amountFromText.Size=new Size(100,20);
			amountFromText.TabIndex=17;
			amountFromText.TextAlign=HorizontalAlignment.Right;
			amountFromText.UserTextNumericFormat=EZInstance.TextNumericFormat.ForeignAmount;
			amountFromText.Value=resources.GetObject(StringDecryptor.Get(-1796222193));
			amountFromLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			amountFromLabel.Location=new Point(219,136);
			amountFromLabel.Name=StringDecryptor.Get(-1796222152);
			amountFromLabel.Size=new Size(92,28);
			amountFromLabel.TabIndex=16;
			amountFromLabel.Text=StringDecryptor.Get(-1796222165);
			amountFromLabel.TextAlign=ContentAlignment.MiddleRight;
			amountFromLabel.TextStringID=418;
			amountToText.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			amountToText.Location=new Point(572,140);
			amountToText.Name=StringDecryptor.Get(-1796222008);
			TextNumeric amountTo=amountToText;
			int [] amountToBits=new int[4];
			amountTo.NumericValue=new decimal(amountToBits);
			amountToText.OldValue=null;
			amountToText.Size=new Size(100,20);
			amountToText.TabIndex=19;
			amountToText.TextAlign=HorizontalAlignment.Right;
			amountToText.UserTextNumericFormat=EZInstance.TextNumericFormat.ForeignAmount;
			amountToText.Value=resources.GetObject(StringDecryptor.Get(-1796221957));
			amountToLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			amountToLabel.Location=new Point(474,136);
			amountToLabel.Name=StringDecryptor.Get(-1796221980);
			amountToLabel.Size=new Size(92,28);
			amountToLabel.TabIndex=18;
			amountToLabel.Text=StringDecryptor.Get(-1796329212);
			amountToLabel.TextAlign=ContentAlignment.MiddleRight;
			amountToLabel.TextStringID=342;
			lockedBox.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			lockedBox.Controls.Add(lockedRadio1);
			lockedBox.Controls.Add(lockedRadio2);
			lockedBox.Controls.Add(lockedRadio3);
			lockedBox.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			lockedBox.Location=new Point(638,494);
			lockedBox.Name=StringDecryptor.Get(-1796329032);
			lockedBox.OptionBox=true;
			lockedBox.Size=new Size(261,67);
			lockedBox.TabIndex=51;
			lockedBox.TabStop=false;
			lockedBox.Text=StringDecryptor.Get(-1796283727);
			lockedBox.TextStringID=263;
			lockedRadio1.AutoSize=true;
			lockedRadio1.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			lockedRadio1.Location=new Point(6,19);
			lockedRadio1.Name=StringDecryptor.Get(-1796329047);
			lockedRadio1.Size=new Size(40,18);
			lockedRadio1.TabIndex=0;
			lockedRadio1.TabStop=true;
			lockedRadio1.Text=StringDecryptor.Get(-1796325804);
			lockedRadio1.TextStringID=264;
			lockedRadio1.UseVisualStyleBackColor=true;
			lockedRadio2.AutoSize=true;
			lockedRadio2.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			lockedRadio2.Location=new Point(6,43);
			lockedRadio2.Name=StringDecryptor.Get(-1796325813);
			lockedRadio2.Size=new Size(50,18);
			lockedRadio2.TabIndex=1;
			lockedRadio2.TabStop=true;
			lockedRadio2.Text=StringDecryptor.Get(-1796283727);
			lockedRadio2.TextStringID=263;
			lockedRadio2.UseVisualStyleBackColor=true;
			lockedRadio3.AutoSize=true;
			lockedRadio3.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			lockedRadio3.Location=new Point(132,43);
			lockedRadio3.Name=StringDecryptor.Get(-1796325770);
			lockedRadio3.Size=new Size(55,18);
			lockedRadio3.TabIndex=2;
			lockedRadio3.TabStop=true;
			lockedRadio3.Text=StringDecryptor.Get(-1796325787);
			lockedRadio3.TextStringID=350;
			lockedRadio3.UseVisualStyleBackColor=true;
			postedBox.Anchor=AnchorStyles.Bottom;
			postedBox.Controls.Add(postedRadio3);
			postedBox.Controls.Add(postedRadio2);
			postedBox.Controls.Add(postedRadio1);
			postedBox.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			postedBox.Location=new Point(325,494);
			postedBox.Name=StringDecryptor.Get(-1796325872);
			postedBox.OptionBox=true;
			postedBox.Size=new Size(261,67);
			postedBox.TabIndex=50;
			postedBox.TabStop=false;
			postedBox.Text=StringDecryptor.Get(-1796325887);
			postedBox.TextStringID=349;
			postedRadio3.AutoSize=true;
			postedRadio3.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			postedRadio3.Location=new Point(132,19);
			postedRadio3.Name=StringDecryptor.Get(-1796325848);
			postedRadio3.Size=new Size(102,18);
			postedRadio3.TabIndex=2;
			postedRadio3.TabStop=true;
			postedRadio3.Text=StringDecryptor.Get(-1796218307);
			postedRadio3.TextStringID=2031;
			postedRadio3.UseVisualStyleBackColor=true;
			postedRadio2.AutoSize=true;
			postedRadio2.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			postedRadio2.Location=new Point(6,43);
			postedRadio2.Name=StringDecryptor.Get(-1796325676);
			postedRadio2.Size=new Size(87,18);
			postedRadio2.TabIndex=1;
			postedRadio2.TabStop=true;
			postedRadio2.Text=StringDecryptor.Get(-1796218152);
			postedRadio2.TextStringID=2293;
			postedRadio2.UseVisualStyleBackColor=true;
			postedRadio1.AutoSize=true;
			postedRadio1.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			postedRadio1.Location=new Point(6,19);
			postedRadio1.Name=StringDecryptor.Get(-1796325650);
			postedRadio1.Size=new Size(55,18);
			postedRadio1.TabIndex=0;
			postedRadio1.TabStop=true;
			postedRadio1.Text=StringDecryptor.Get(-1796325787);
			postedRadio1.TextStringID=350;
			postedRadio1.UseVisualStyleBackColor=true;
			currencyLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			currencyLabel.Location=new Point(12,136);
			currencyLabel.Name=StringDecryptor.Get(-1796328241);
			currencyLabel.Size=new Size(92,28);
			currencyLabel.TabIndex=14;
			currencyLabel.Text=StringDecryptor.Get(-1796325379);
			currencyLabel.TextAlign=ContentAlignment.MiddleLeft;
			currencyLabel.TextStringID=343;
			currencyOption.CharacterCasing=CharacterCasing.Upper;
			currencyOption.CheckTextSearched=false;
			currencyOption.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			currencyOption.InputMask=StringDecryptor.Get(-1796325423);
			currencyOption.Location=new Point(108,140);
			currencyOption.Name=StringDecryptor.Get(-1796328433);
			currencyOption.OldValue=null;
			currencyOption.Size=new Size(30,20);
			currencyOption.TabIndex=15;
			currencyOption.Text=StringDecryptor.Get(-1796325435);
			currencyOption.TextAlign=HorizontalAlignment.Center;
			currencyOption.Value=StringDecryptor.Get(-1796325435);
			promotionLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			promotionLabel.Location=new Point(12,168);
			promotionLabel.Name=StringDecryptor.Get(-1796225424);
			promotionLabel.Size=new Size(92,28);
			promotionLabel.TabIndex=20;
			promotionLabel.Text=StringDecryptor.Get(-1796225437);
			promotionLabel.TextAlign=ContentAlignment.MiddleLeft;
			promotionLabel.TextStringID=363;
			promotionSearch.CharacterCasing=CharacterCasing.Upper;
			promotionSearch.CheckTextSearched=false;
			promotionSearch.DisabledForeColor=Color.Empty;
			promotionSearch.EmptyIsValid=true;
			promotionSearch.FieldDisplay=StringDecryptor.Get(-1796225528);
			promotionSearch.FieldName=string.Empty;
			promotionSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			promotionSearch.FoundIsValid=true;
			promotionSearch.Location=new Point(108,172);
			promotionSearch.MaxLength=32;
			promotionSearch.Name=StringDecryptor.Get(-1796225475);
			promotionSearch.OldValue=null;
			promotionSearch.Size=new Size(100,20);
			promotionSearch.TabIndex=21;
			promotionSearch.TableName=StringDecryptor.Get(-1796298578);
			promotionSearch.TextDisplay=promotionDisplay;
			promotionSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			promotionSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			promotionSearch.Value=resources.GetObject(StringDecryptor.Get(-1796225492));
			promotionDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			promotionDisplay.BackColor=SystemColors.Control;
			promotionDisplay.BorderStyle=BorderStyle.None;
			promotionDisplay.CheckTextSearched=false;
			promotionDisplay.Enabled=false;
			promotionDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			promotionDisplay.ForeColor=Color.Blue;
			promotionDisplay.Location=new Point(214,176);
			promotionDisplay.Name=StringDecryptor.Get(-1796225319);
			promotionDisplay.OldValue=null;
			promotionDisplay.Size=new Size(202,13);
			promotionDisplay.TabIndex=22;
			promotionDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796225335));
			departmentLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			departmentLabel.Location=new Point(12,200);
			departmentLabel.Name=StringDecryptor.Get(-1796327645);
			departmentLabel.Size=new Size(92,28);
			departmentLabel.TabIndex=23;
			departmentLabel.Text=StringDecryptor.Get(-1796327470);
			departmentLabel.TextAlign=ContentAlignment.MiddleLeft;
			departmentLabel.TextStringID=323;
			departmentSearch.CharacterCasing=CharacterCasing.Upper;
			departmentSearch.CheckTextSearched=false;
			departmentSearch.DisabledForeColor=Color.Empty;
			departmentSearch.EmptyIsValid=true;
			departmentSearch.FieldDisplay=StringDecryptor.Get(-1796331121);
			departmentSearch.FieldName=string.Empty;
			departmentSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			departmentSearch.FoundIsValid=true;
			departmentSearch.Location=new Point(108,204);
			departmentSearch.MaxLength=32;
			departmentSearch.Name=StringDecryptor.Get(-1796327673);
			departmentSearch.OldValue=null;
			departmentSearch.Size=new Size(100,20);
			departmentSearch.TabIndex=24;
			departmentSearch.TableName=StringDecryptor.Get(-1796298380);
			departmentSearch.TextDisplay=departmentDisplay;
			departmentSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			departmentSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			departmentSearch.Value=resources.GetObject(StringDecryptor.Get(-1796327626));
			departmentDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			departmentDisplay.BackColor=SystemColors.Control;
			departmentDisplay.BorderStyle=BorderStyle.None;
			departmentDisplay.CheckTextSearched=false;
			departmentDisplay.Enabled=false;
			departmentDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			departmentDisplay.ForeColor=Color.Blue;
			departmentDisplay.Location=new Point(214,208);
			departmentDisplay.Name=StringDecryptor.Get(-1796327781);
			departmentDisplay.OldValue=null;
			departmentDisplay.Size=new Size(202,13);
			departmentDisplay.TabIndex=25;
			departmentDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796327797));
			contractLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			contractLabel.Location=new Point(12,232);
			contractLabel.Name=StringDecryptor.Get(-1796327571);
			contractLabel.Size=new Size(92,28);
			contractLabel.TabIndex=26;
			contractLabel.Text=StringDecryptor.Get(-1796327652);
			contractLabel.TextAlign=ContentAlignment.MiddleLeft;
			contractLabel.TextStringID=324;
			contractSearch.CharacterCasing=CharacterCasing.Upper;
			contractSearch.CheckTextSearched=false;
			contractSearch.DisabledForeColor=Color.Empty;
			contractSearch.EmptyIsValid=true;
			contractSearch.FieldDisplay=StringDecryptor.Get(-1796331136);
			contractSearch.FieldName=string.Empty;
			contractSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			contractSearch.FoundIsValid=true;
			contractSearch.Location=new Point(108,236);
			contractSearch.MaxLength=32;
			contractSearch.Name=StringDecryptor.Get(-1796327599);
			contractSearch.OldValue=null;
			contractSearch.Size=new Size(100,20);
			contractSearch.TabIndex=27;
			contractSearch.TableName=StringDecryptor.Get(-1796298565);
			contractSearch.TextDisplay=contractDisplay;
			contractSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			contractSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			contractSearch.Value=resources.GetObject(StringDecryptor.Get(-1796327616));
			contractDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			contractDisplay.BackColor=SystemColors.Control;
			contractDisplay.BorderStyle=BorderStyle.None;
			contractDisplay.CheckTextSearched=false;
			contractDisplay.Enabled=false;
			contractDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			contractDisplay.ForeColor=Color.Blue;
			contractDisplay.Location=new Point(214,240);
			contractDisplay.Name=StringDecryptor.Get(-1796327743);
			contractDisplay.OldValue=null;
			contractDisplay.Size=new Size(685,13);
			contractDisplay.TabIndex=28;
			contractDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796327695));
			partnerLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			partnerLabel.Location=new Point(12,264);
			partnerLabel.Name=StringDecryptor.Get(-1796328283);
			partnerLabel.Size=new Size(92,28);
			partnerLabel.TabIndex=29;
			partnerLabel.Text=StringDecryptor.Get(-1796328108);
			partnerLabel.TextAlign=ContentAlignment.MiddleLeft;
			partnerLabel.TextStringID=325;
			partnerSearch.CharacterCasing=CharacterCasing.Upper;
			partnerSearch.CheckTextSearched=false;
			partnerSearch.DisabledForeColor=Color.Empty;
			partnerSearch.EmptyIsValid=true;
			partnerSearch.FieldDisplay=StringDecryptor.Get(-1796308065);
			partnerSearch.FieldName=string.Empty;
			partnerSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			partnerSearch.FoundIsValid=true;
			partnerSearch.Location=new Point(108,268);
			partnerSearch.MaxLength=32;
			partnerSearch.Name=StringDecryptor.Get(-1796328300);
			partnerSearch.OldValue=null;
			partnerSearch.Size=new Size(100,20);
			partnerSearch.TabIndex=30;
			partnerSearch.TableName=StringDecryptor.Get(-1796308008);
			partnerSearch.TextDisplay=partnerDisplay;
			partnerSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			partnerSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			partnerSearch.Value=resources.GetObject(StringDecryptor.Get(-1796328313));
			partnerDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			partnerDisplay.BackColor=SystemColors.Control;
			partnerDisplay.BorderStyle=BorderStyle.None;
			partnerDisplay.CheckTextSearched=false;
			partnerDisplay.Enabled=false;
			partnerDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			partnerDisplay.ForeColor=Color.Blue;
			partnerDisplay.Location=new Point(214,272);
			partnerDisplay.Name=StringDecryptor.Get(-1796279499);
			partnerDisplay.OldValue=null;
			partnerDisplay.Size=new Size(685,13);
			partnerDisplay.TabIndex=31;
			partnerDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796279515));
			descriptionLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			descriptionLabel.Location=new Point(12,392);
			descriptionLabel.Name=StringDecryptor.Get(-1796327774);
			descriptionLabel.Size=new Size(92,28);
			descriptionLabel.TabIndex=41;
			descriptionLabel.Text=StringDecryptor.Get(-1796325731);
			descriptionLabel.TextAlign=ContentAlignment.MiddleLeft;
			descriptionLabel.TextStringID=345;
			descriptionText.CheckTextSearched=false;
			descriptionText.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			descriptionText.Location=new Point(108,396);
			descriptionText.MaxLength=254;
			descriptionText.Name=StringDecryptor.Get(-1796327891);
			descriptionText.OldValue=null;
			descriptionText.Size=new Size(791,20);
			descriptionText.TabIndex=42;
			descriptionText.UserTextLength=EZInstance.TextControlLength.InvoiceDescription;
			descriptionText.Value=resources.GetObject(StringDecryptor.Get(-1796327720));
			noteLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			noteLabel.Location=new Point(12,424);
			noteLabel.Name=StringDecryptor.Get(-1796325758);
			noteLabel.Size=new Size(92,28);
			noteLabel.TabIndex=43;
			noteLabel.Text=StringDecryptor.Get(-1796307948);
			noteLabel.TextAlign=ContentAlignment.MiddleLeft;
			noteLabel.TextStringID=330;
			noteText.CheckTextSearched=false;
			noteText.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			noteText.Location=new Point(108,428);
			noteText.MaxLength=254;
			noteText.Name=StringDecryptor.Get(-1796325707);
			noteText.OldValue=null;
			noteText.Size=new Size(791,20);
			noteText.TabIndex=44;
			noteText.Value=resources.GetObject(StringDecryptor.Get(-1796325724));
			categoryLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			categoryLabel.Location=new Point(12,456);
			categoryLabel.Name=StringDecryptor.Get(-1796282623);
			categoryLabel.Size=new Size(92,28);
			categoryLabel.TabIndex=45;
			categoryLabel.Text=StringDecryptor.Get(-1796282580);
			categoryLabel.TextAlign=ContentAlignment.MiddleLeft;
			categoryLabel.TextStringID=271;
			category1Search.CharacterCasing=CharacterCasing.Upper;
			category1Search.CheckTextSearched=false;
			category1Search.DisabledForeColor=Color.Empty;
			category1Search.EmptyIsValid=true;
			category1Search.FieldName=string.Empty;
			category1Search.FirstFilter=StringDecryptor.Get(-1796282411);
			category1Search.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			category1Search.FoundIsValid=true;
			category1Search.Location=new Point(108,460);
			category1Search.MaxLength=32;
			category1Search.Name=StringDecryptor.Get(-1796282432);
			category1Search.OldValue=null;
			category1Search.Size=new Size(262,20);
			category1Search.TabIndex=46;
			category1Search.TableName=StringDecryptor.Get(-1796282386);
			category1Search.UserTextLength=EZInstance.TextControlLength.ItemCode;
			category1Search.UserTrimMode=EZInstance.TextControlTrimMode.All;
			category1Search.Value=resources.GetObject(StringDecryptor.Get(-1796282397));
			category2Search.CharacterCasing=CharacterCasing.Upper;
			category2Search.CheckTextSearched=false;
			category2Search.DisabledForeColor=Color.Empty;
			category2Search.EmptyIsValid=true;
			category2Search.FieldName=string.Empty;
			category2Search.FirstFilter=StringDecryptor.Get(-1796282485);
			category2Search.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			category2Search.FoundIsValid=true;
			category2Search.Location=new Point(372,460);
			category2Search.MaxLength=32;
			category2Search.Name=StringDecryptor.Get(-1796282442);
			category2Search.OldValue=null;
			category2Search.Size=new Size(264,20);
			category2Search.TabIndex=47;
			category2Search.TableName=StringDecryptor.Get(-1796282386);
			category2Search.UserTextLength=EZInstance.TextControlLength.ItemCode;
			category2Search.UserTrimMode=EZInstance.TextControlTrimMode.All;
			category2Search.Value=resources.GetObject(StringDecryptor.Get(-1796282460));
			category3Search.CharacterCasing=CharacterCasing.Upper;
			category3Search.CheckTextSearched=false;
			category3Search.DisabledForeColor=Color.Empty;
			category3Search.EmptyIsValid=true;
			category3Search.FieldName=string.Empty;
			category3Search.FirstFilter=StringDecryptor.Get(-1796283316);
			category3Search.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			category3Search.FoundIsValid=true;
			category3Search.Location=new Point(638,460);
			category3Search.MaxLength=32;
			category3Search.Name=StringDecryptor.Get(-1796283269);
			category3Search.OldValue=null;
			category3Search.Size=new Size(262,20);
			category3Search.TabIndex=48;
			category3Search.TableName=StringDecryptor.Get(-1796282386);
			category3Search.UserTextLength=EZInstance.TextControlLength.ItemCode;
			category3Search.UserTrimMode=EZInstance.TextControlTrimMode.All;
			category3Search.Value=resources.GetObject(StringDecryptor.Get(-1796283287));
			okButton.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			okButton.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			okButton.Location=new Point(653,571);
			okButton.Name=StringDecryptor.Get(-1796285526);
			okButton.Size=new Size(120,23);
			okButton.TabIndex=58;
			okButton.Text=StringDecryptor.Get(-1796286370);
			okButton.TextStringID=275;
			okButton.UseVisualStyleBackColor=true;
			okButton.Click+=new EventHandler(OkButton_Click);
			cancelButton.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
			cancelButton.DialogResult=DialogResult.Cancel;
			cancelButton.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			cancelButton.Location=new Point(779,571);
			cancelButton.Name=StringDecryptor.Get(-1796285551);
			cancelButton.Size=new Size(120,23);
			cancelButton.TabIndex=59;
			cancelButton.Text=StringDecryptor.Get(-1796285567);
			cancelButton.TextStringID=274;
			cancelButton.UseVisualStyleBackColor=true;
			cancelButton.Click+=new EventHandler(CancelButton_Click);
			reasonDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			reasonDisplay.BackColor=SystemColors.Control;
			reasonDisplay.BorderStyle=BorderStyle.None;
			reasonDisplay.CheckTextSearched=false;
			reasonDisplay.Enabled=false;
			reasonDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			reasonDisplay.ForeColor=Color.Blue;
			reasonDisplay.Location=new Point(214,304);
			reasonDisplay.Name=StringDecryptor.Get(-1796225198);
			reasonDisplay.OldValue=null;
			reasonDisplay.Size=new Size(685,13);
			reasonDisplay.TabIndex=34;
			reasonDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796225214));
			reasonSearch.CharacterCasing=CharacterCasing.Upper;
			reasonSearch.CheckTextSearched=false;
			reasonSearch.DisabledForeColor=Color.Empty;
			reasonSearch.EmptyIsValid=true;
			reasonSearch.FieldDisplay=StringDecryptor.Get(-1796225403);
			reasonSearch.FieldName=string.Empty;
			reasonSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			reasonSearch.FoundIsValid=true;
			reasonSearch.Location=new Point(108,300);
			reasonSearch.MaxLength=32;
			reasonSearch.Name=StringDecryptor.Get(-1796225354);
			reasonSearch.OldValue=null;
			reasonSearch.Size=new Size(100,20);
			reasonSearch.TabIndex=33;
			reasonSearch.TableName=StringDecryptor.Get(-1796298587);
			reasonSearch.TextDisplay=reasonDisplay;
			reasonSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			reasonSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			reasonSearch.Value=resources.GetObject(StringDecryptor.Get(-1796225367));
			reasonLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			reasonLabel.Location=new Point(12,296);
			reasonLabel.Name=StringDecryptor.Get(-1796225293);
			reasonLabel.Size=new Size(92,28);
			reasonLabel.TabIndex=32;
			reasonLabel.Text=StringDecryptor.Get(-1796225310);
			reasonLabel.TextAlign=ContentAlignment.MiddleLeft;
			reasonLabel.TextStringID=364;
			warehouseDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			warehouseDisplay.BackColor=SystemColors.Control;
			warehouseDisplay.BorderStyle=BorderStyle.None;
			warehouseDisplay.CheckTextSearched=false;
			warehouseDisplay.Enabled=false;
			warehouseDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			warehouseDisplay.ForeColor=Color.Blue;
			warehouseDisplay.Location=new Point(214,336);
			warehouseDisplay.Name=StringDecryptor.Get(-1796222057);
			warehouseDisplay.OldValue=null;
			warehouseDisplay.Size=new Size(685,13);
			warehouseDisplay.TabIndex=37;
			warehouseDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796222076));
			warehouseSearch.CharacterCasing=CharacterCasing.Upper;
			warehouseSearch.CheckTextSearched=false;
			warehouseSearch.DisabledForeColor=Color.Empty;
			warehouseSearch.EmptyIsValid=true;
			warehouseSearch.FieldDisplay=StringDecryptor.Get(-1796330003);
			warehouseSearch.FieldName=string.Empty;
			warehouseSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			warehouseSearch.FoundIsValid=true;
			warehouseSearch.Location=new Point(108,332);
			warehouseSearch.MaxLength=32;
			warehouseSearch.Name=StringDecryptor.Get(-1796222033);
			warehouseSearch.OldValue=null;
			warehouseSearch.Size=new Size(100,20);
			warehouseSearch.TabIndex=36;
			warehouseSearch.TableName=StringDecryptor.Get(-1796298408);
			warehouseSearch.TextDisplay=warehouseDisplay;
			warehouseSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			warehouseSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			warehouseSearch.Value=resources.GetObject(StringDecryptor.Get(-1796222881));
			warehouseLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			warehouseLabel.Location=new Point(12,328);
			warehouseLabel.Name=StringDecryptor.Get(-1796222903);
			warehouseLabel.Size=new Size(92,28);
			warehouseLabel.TabIndex=35;
			warehouseLabel.Text=StringDecryptor.Get(-1796222855);
			warehouseLabel.TextAlign=ContentAlignment.MiddleLeft;
			warehouseLabel.TextStringID=419;
			itemDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			itemDisplay.BackColor=SystemColors.Control;
			itemDisplay.BorderStyle=BorderStyle.None;
			itemDisplay.CheckTextSearched=false;
			itemDisplay.Enabled=false;
			itemDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			itemDisplay.ForeColor=Color.Blue;
			itemDisplay.Location=new Point(214,368);
			itemDisplay.Name=StringDecryptor.Get(-1796325551);
			itemDisplay.OldValue=null;
			itemDisplay.Size=new Size(685,13);
			itemDisplay.TabIndex=40;
			itemDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796325567));
			itemSearch.CharacterCasing=CharacterCasing.Upper;
			itemSearch.CheckTextSearched=false;
			itemSearch.DisabledForeColor=Color.Empty;
			itemSearch.EmptyIsValid=true;
			itemSearch.FieldDisplay=StringDecryptor.Get(-1796292499);
			itemSearch.FieldName=string.Empty;
			itemSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			itemSearch.FoundIsValid=true;
			itemSearch.Location=new Point(108,364);
			itemSearch.MaxLength=32;
			itemSearch.Name=StringDecryptor.Get(-1796325525);
			itemSearch.OldValue=null;
			itemSearch.Size=new Size(100,20);
			itemSearch.TabIndex=39;
			itemSearch.TableName=StringDecryptor.Get(-1796298431);
			itemSearch.TextDisplay=itemDisplay;
			itemSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			itemSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			itemSearch.Value=resources.GetObject(StringDecryptor.Get(-1796325606));
			itemLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			itemLabel.Location=new Point(12,360);
			itemLabel.Name=StringDecryptor.Get(-1796325625);
			itemLabel.Size=new Size(92,28);
			itemLabel.TabIndex=38;
			itemLabel.Text=StringDecryptor.Get(-1796325578);
			itemLabel.TextAlign=ContentAlignment.MiddleLeft;
			itemLabel.TextStringID=344;
			salesStaffDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			salesStaffDisplay.BackColor=SystemColors.Control;
			salesStaffDisplay.BorderStyle=BorderStyle.None;
			salesStaffDisplay.CheckTextSearched=false;
			salesStaffDisplay.Enabled=false;
			salesStaffDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			salesStaffDisplay.ForeColor=Color.Blue;
			salesStaffDisplay.Location=new Point(678,176);
			salesStaffDisplay.Name=StringDecryptor.Get(-1796223798);
			salesStaffDisplay.OldValue=null;
			salesStaffDisplay.Size=new Size(221,13);
			salesStaffDisplay.TabIndex=54;
			salesStaffDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796223752));
			deliveryStaffDisplay.Anchor=AnchorStyles.Top|AnchorStyles.Left
						|AnchorStyles.Right;
			deliveryStaffDisplay.BackColor=SystemColors.Control;
			deliveryStaffDisplay.BorderStyle=BorderStyle.None;
			deliveryStaffDisplay.CheckTextSearched=false;
			deliveryStaffDisplay.Enabled=false;
			deliveryStaffDisplay.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			deliveryStaffDisplay.ForeColor=Color.Blue;
			deliveryStaffDisplay.Location=new Point(678,208);
			deliveryStaffDisplay.Name=StringDecryptor.Get(-1796223776);
			deliveryStaffDisplay.OldValue=null;
			deliveryStaffDisplay.Size=new Size(221,13);
			deliveryStaffDisplay.TabIndex=57;
			deliveryStaffDisplay.Value=resources.GetObject(StringDecryptor.Get(-1796223858));
			salesStaffSearch.CharacterCasing=CharacterCasing.Upper;
			salesStaffSearch.CheckTextSearched=false;
			salesStaffSearch.DisabledForeColor=Color.Empty;
			salesStaffSearch.EmptyIsValid=true;
			salesStaffSearch.FieldDisplay=StringDecryptor.Get(-1796331095);
			salesStaffSearch.FieldName=string.Empty;
			salesStaffSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			salesStaffSearch.FoundIsValid=true;
			salesStaffSearch.Location=new Point(572,172);
			salesStaffSearch.MaxLength=32;
			salesStaffSearch.Name=StringDecryptor.Get(-1796223818);
			salesStaffSearch.OldValue=null;
			salesStaffSearch.Size=new Size(100,20);
			salesStaffSearch.TabIndex=53;
			salesStaffSearch.TableName=StringDecryptor.Get(-1796298298);
			salesStaffSearch.TextDisplay=salesStaffDisplay;
			salesStaffSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			salesStaffSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			salesStaffSearch.Value=resources.GetObject(StringDecryptor.Get(-1796223833));
			salesStaffLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			salesStaffLabel.Location=new Point(449,168);
			salesStaffLabel.Name=StringDecryptor.Get(-1796223666);
			salesStaffLabel.Size=new Size(119,28);
			salesStaffLabel.TabIndex=52;
			salesStaffLabel.Text=StringDecryptor.Get(-1796223617);
			salesStaffLabel.TextAlign=ContentAlignment.MiddleRight;
			salesStaffLabel.TextStringID=2079;
			deliveryStaffSearch.CharacterCasing=CharacterCasing.Upper;
			deliveryStaffSearch.CheckTextSearched=false;
			deliveryStaffSearch.DisabledForeColor=Color.Empty;
			deliveryStaffSearch.EmptyIsValid=true;
			deliveryStaffSearch.FieldDisplay=StringDecryptor.Get(-1796331095);
			deliveryStaffSearch.FieldName=string.Empty;
			deliveryStaffSearch.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			deliveryStaffSearch.FoundIsValid=true;
			deliveryStaffSearch.Location=new Point(572,204);
			deliveryStaffSearch.MaxLength=32;
			deliveryStaffSearch.Name=StringDecryptor.Get(-1796223639);
			deliveryStaffSearch.OldValue=null;
			deliveryStaffSearch.Size=new Size(100,20);
			deliveryStaffSearch.TabIndex=56;
			deliveryStaffSearch.TableName=StringDecryptor.Get(-1796298298);
			deliveryStaffSearch.TextDisplay=deliveryStaffDisplay;
			deliveryStaffSearch.UserTextLength=EZInstance.TextControlLength.ItemCode;
			deliveryStaffSearch.UserTrimMode=EZInstance.TextControlTrimMode.All;
			deliveryStaffSearch.Value=resources.GetObject(StringDecryptor.Get(-1796223722));
			deliveryStaffLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			deliveryStaffLabel.Location=new Point(449,200);
			deliveryStaffLabel.Name=StringDecryptor.Get(-1796223743);
			deliveryStaffLabel.Size=new Size(119,28);
			deliveryStaffLabel.TabIndex=55;
			deliveryStaffLabel.Text=StringDecryptor.Get(-1796223698);
			deliveryStaffLabel.TextAlign=ContentAlignment.MiddleRight;
			deliveryStaffLabel.TextStringID=2080;
			invoicePostedHint.CheckTextSearched=false;
			invoicePostedHint.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			invoicePostedHint.Location=new Point(572,33);
			invoicePostedHint.MaxLength=128;
			invoicePostedHint.Multiline=true;
			invoicePostedHint.Name=StringDecryptor.Get(-1796222872);
			invoicePostedHint.OldValue=null;
			invoicePostedHint.ReadOnly=true;
			invoicePostedHint.Size=new Size(100,76);
			invoicePostedHint.TabIndex=66;
			invoicePostedHint.TabStop=false;
			invoicePostedHint.Text=StringDecryptor.Get(-1796222960);
			invoicePostedHint.UserTextLength=EZInstance.TextControlLength.ItemDescription;
			invoicePostedHint.Value=StringDecryptor.Get(-1796222960);
			invoicePostedHint.Visible=false;
			invoicePostedLabel.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			invoicePostedLabel.Location=new Point(476,8);
			invoicePostedLabel.Name=StringDecryptor.Get(-1796222791);
			invoicePostedLabel.Size=new Size(92,28);
			invoicePostedLabel.TabIndex=65;
			invoicePostedLabel.Text=StringDecryptor.Get(-1796222816);
			invoicePostedLabel.TextAlign=ContentAlignment.MiddleRight;
			invoicePostedLabel.TextStringID=2134;
			invoicePostedLabel.Visible=false;
			invoicePostedOption.CharacterCasing=CharacterCasing.Upper;
			invoicePostedOption.CheckTextSearched=false;
			invoicePostedOption.Font=new Font(StringDecryptor.Get(-1796285428),8.25f);
			invoicePostedOption.InputMask=StringDecryptor.Get(-1796222649);
			invoicePostedOption.Location=new Point(572,12);
			invoicePostedOption.Name=StringDecryptor.Get(-1796222603);
			invoicePostedOption.OldValue=null;
			invoicePostedOption.Size=new Size(23,20);
			invoicePostedOption.TabIndex=4;
			invoicePostedOption.Text=StringDecryptor.Get(-1796290526);
			invoicePostedOption.TextAlign=HorizontalAlignment.Center;
			invoicePostedOption.Value=StringDecryptor.Get(-1796290526);
			invoicePostedOption.Visible=false;
			invoicePostedOption.Leave+=new EventHandler(InvoicePostedOption_Leave);
			invoicePostedOption.Enter+=new EventHandler(InvoicePostedOption_Enter);
			CancelButton=cancelButton;
			ClientSize=new Size(911,606);
			Controls.Add(invoicePostedHint);
			Controls.Add(invoicePostedLabel);
			Controls.Add(invoicePostedOption);
			Controls.Add(salesStaffDisplay);
			Controls.Add(deliveryStaffDisplay);
			Controls.Add(salesStaffSearch);
			Controls.Add(salesStaffLabel);
			Controls.Add(deliveryStaffSearch);
			Controls.Add(deliveryStaffLabel);
			Controls.Add(itemDisplay);
			Controls.Add(itemSearch);
			Controls.Add(itemLabel);
			Controls.Add(warehouseDisplay);
			Controls.Add(warehouseSearch);
			Controls.Add(warehouseLabel);
			Controls.Add(reasonDisplay);
			Controls.Add(reasonSearch);
			Controls.Add(reasonLabel);
			Controls.Add(cancelButton);
			Controls.Add(okButton);
			Controls.Add(currencyOption);
			Controls.Add(amountToText);
			Controls.Add(amountFromText);
			Controls.Add(partnerDisplay);
			Controls.Add(contractDisplay);
			Controls.Add(departmentDisplay);
			Controls.Add(promotionDisplay);
			Controls.Add(counterAccountDisplay);
			Controls.Add(accountDisplay);
			Controls.Add(partnerSearch);
			Controls.Add(contractSearch);
			Controls.Add(departmentSearch);
            Controls.Add(promotionSearch);
			Controls.Add(partnerLabel);
			Controls.Add(category3Search);
			Controls.Add(category2Search);
			Controls.Add(category1Search);
			Controls.Add(counterAccountSearch);
			Controls.Add(contractLabel);
			Controls.Add(accountSearch);
			Controls.Add(departmentLabel);
			Controls.Add(amountFromLabel);
			Controls.Add(promotionLabel);
			Controls.Add(categoryLabel);
			Controls.Add(currencyLabel);
			Controls.Add(counterAccountLabel);
			Controls.Add(accountLabel);
			Controls.Add(numberToText);
			Controls.Add(noteText);
			Controls.Add(descriptionText);
			Controls.Add(numberFromText);
			Controls.Add(dateToText);
			Controls.Add(amountToLabel);
			Controls.Add(noteLabel);
			Controls.Add(numberToLabel);
			Controls.Add(dateToLabel);
			Controls.Add(descriptionLabel);
			Controls.Add(dateFromText);
			Controls.Add(numberFromLabel);
			Controls.Add(dateFromLabel);
			Controls.Add(lockedBox);
			Controls.Add(postedBox);
			Controls.Add(filterByUserBox);
			FormBorderStyle=FormBorderStyle.FixedSingle;
			MaximizeBox=false;
			MinimizeBox=false;
			Name=StringDecryptor.Get(-1796218115);
			Text=StringDecryptor.Get(-1796281500);
			TextStringID=276;
			Controls.SetChildIndex(TextValidateLastControl,0);
			Controls.SetChildIndex(filterByUserBox,0);
			Controls.SetChildIndex(postedBox,0);
			Controls.SetChildIndex(lockedBox,0);
			Controls.SetChildIndex(dateFromLabel,0);
			Controls.SetChildIndex(numberFromLabel,0);
			Controls.SetChildIndex(dateFromText,0);
			Controls.SetChildIndex(descriptionLabel,0);
			Controls.SetChildIndex(dateToLabel,0);
			Controls.SetChildIndex(numberToLabel,0);
			Controls.SetChildIndex(noteLabel,0);
			Controls.SetChildIndex(amountToLabel,0);
			Controls.SetChildIndex(dateToText,0);
			Controls.SetChildIndex(numberFromText,0);
			Controls.SetChildIndex(descriptionText,0);
			Controls.SetChildIndex(noteText,0);
			Controls.SetChildIndex(numberToText,0);
			Controls.SetChildIndex(accountLabel,0);
			Controls.SetChildIndex(counterAccountLabel,0);
			Controls.SetChildIndex(currencyLabel,0);
			Controls.SetChildIndex(categoryLabel,0);
			Controls.SetChildIndex(promotionLabel,0);
			Controls.SetChildIndex(amountFromLabel,0);
			Controls.SetChildIndex(departmentLabel,0);
			Controls.SetChildIndex(accountSearch,0);
			Controls.SetChildIndex(contractLabel,0);
			Controls.SetChildIndex(counterAccountSearch,0);
			Controls.SetChildIndex(category1Search,0);
			Controls.SetChildIndex(category2Search,0);
			Controls.SetChildIndex(category3Search,0);
			Controls.SetChildIndex(partnerLabel,0);
			Controls.SetChildIndex(promotionSearch,0);
			Controls.SetChildIndex(departmentSearch,0);
			Controls.SetChildIndex(contractSearch,0);
			Controls.SetChildIndex(partnerSearch,0);
			Controls.SetChildIndex(accountDisplay,0);
			Controls.SetChildIndex(counterAccountDisplay,0);
			Controls.SetChildIndex(promotionDisplay,0);
			Controls.SetChildIndex(departmentDisplay,0);
			Controls.SetChildIndex(contractDisplay,0);
			Controls.SetChildIndex(partnerDisplay,0);
			Controls.SetChildIndex(amountFromText,0);
			Controls.SetChildIndex(amountToText,0);
			Controls.SetChildIndex(currencyOption,0);
			Controls.SetChildIndex(okButton,0);
			Controls.SetChildIndex(cancelButton,0);
			Controls.SetChildIndex(reasonLabel,0);
			Controls.SetChildIndex(reasonSearch,0);
			Controls.SetChildIndex(reasonDisplay,0);
			Controls.SetChildIndex(warehouseLabel,0);
			Controls.SetChildIndex(warehouseSearch,0);
			Controls.SetChildIndex(warehouseDisplay,0);
			Controls.SetChildIndex(itemLabel,0);
			Controls.SetChildIndex(itemSearch,0);
			Controls.SetChildIndex(itemDisplay,0);
			Controls.SetChildIndex(deliveryStaffLabel,0);
			Controls.SetChildIndex(deliveryStaffSearch,0);
			Controls.SetChildIndex(salesStaffLabel,0);
			Controls.SetChildIndex(salesStaffSearch,0);
			Controls.SetChildIndex(deliveryStaffDisplay,0);
			Controls.SetChildIndex(salesStaffDisplay,0);
			Controls.SetChildIndex(invoicePostedOption,0);
            Controls.SetChildIndex(invoicePostedLabel,0);
            Controls.SetChildIndex(invoicePostedHint,0);
			filterByUserBox.ResumeLayout(false);
			filterByUserBox.PerformLayout();
			lockedBox.ResumeLayout(false);
			lockedBox.PerformLayout();
			postedBox.ResumeLayout(false);
			postedBox.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

        public bool CheckAccepted{get{ return checkAccepted;}set{ checkAccepted=value;}
		}

		/// <summary>
		/// Set-only. It shows or hides the label and the option together. The hint stays hidden
		/// until the option gets focus.
		/// </summary>
		public bool IsEInvoice{set{ invoicePostedLabel.Visible=value; invoicePostedOption.Visible=value;}
		}

		/// <summary>
		/// The getter has a side effect: a non-empty date is written to EZInstance.StartWorkingDate
		/// before it is returned. The setter puts the stored start date in place of null or DBNull.
		/// For example, setting null shows the stored date, and reading it back writes the same
		/// date again.
		/// </summary>
		public object Ngay_Ct1{get{if(dateFromText.Value!=DBNull.Value){ EZInstance.StartWorkingDate=(DateTime)dateFromText.Value;
							return EZInstance.StartWorkingDate;}
				return DBNull.Value;}
			set{if(value==DBNull.Value||value==null)value=EZInstance.StartWorkingDate;
				dateFromText.Value=value;}
		}

		/// <summary>
		/// Works like Ngay_Ct1 but uses EZInstance.EndWorkingDate for both the stored value and the
		/// fallback.
		/// </summary>
		public object Ngay_Ct2{get{if(dateToText.Value!=DBNull.Value){ EZInstance.EndWorkingDate=(DateTime)dateToText.Value;
							return EZInstance.EndWorkingDate;}
				return DBNull.Value;}
			set{if(value==DBNull.Value||value==null)value=EZInstance.EndWorkingDate;
				dateToText.Value=value;}
		}

		/// <summary>
		/// This and the object properties that follow pass values straight to and from their
		/// control's Value, with no conversion. Each search box has EmptyIsValid set, so an empty
		/// code is allowed.
		/// </summary>
		public object So_Ct1{get{return numberFromText.Value;}
			set{numberFromText.Value=value;}
		}

		public object So_Ct2{get{return numberToText.Value;}
			set{numberToText.Value=value;}
		}

		public object Tk{get{return accountSearch.Value;}
			set{accountSearch.Value=value;}
		}

		public object Tk_Du{get{return counterAccountSearch.Value;}
			set{counterAccountSearch.Value=value;}
		}

		public object Tien1{get{return amountFromText.Value;}
			set{amountFromText.Value=value;}
		}

		public object Tien2{get{return amountToText.Value;}
			set{amountToText.Value=value;}
		}

		public object Ma_Tte{get{return currencyOption.Value;}
			set{currencyOption.Value=value;}
		}

		public object Ma_Km{get{return promotionSearch.Value;}
			set{promotionSearch.Value=value;}
		}

		public object Ma_Bp{get{return departmentSearch.Value;}
			set{departmentSearch.Value=value;}
		}

		public object Ma_NVBH{get{return salesStaffSearch.Value;}
			set{salesStaffSearch.Value=value;}
		}

		public object Ma_NVGH{get{return deliveryStaffSearch.Value;}
			set{deliveryStaffSearch.Value=value;}
		}

		public object Ma_Hd{get{return contractSearch.Value;}
			set{contractSearch.Value=value;}
		}

		public object Ma_Dt{get{return partnerSearch.Value;}
			set{partnerSearch.Value=value;}
		}

		public object Ma_Nx{get{return reasonSearch.Value;}
			set{reasonSearch.Value=value;}
		}

		public object Ma_Kho{get{return warehouseSearch.Value;}
			set{warehouseSearch.Value=value;}
		}

		public object Ma_Vt{get{return itemSearch.Value;}
			set{itemSearch.Value=value;}
		}

		public object Dien_Giai{get{return descriptionText.Value;}
			set{descriptionText.Value=value;}
		}

		public object Ghi_Chu{get{return noteText.Value;}
			set{noteText.Value=value;}
		}

		public object Ma_Loai1{get{return category1Search.Value;}
			set{category1Search.Value=value;}
		}

		public object Ma_Loai2{get{return category2Search.Value;}
			set{category2Search.Value=value;}
		}

		public object Ma_Loai3{get{return category3Search.Value;}
			set{category3Search.Value=value;}
		}

        /// <summary>
        /// Returns the group box's integer Value. How that value maps to the radio buttons is
        /// decided inside GBoxControl.
        /// </summary>
        public int FilterByUser{get{ return filterByUserBox.Value;}
			set{filterByUserBox.Value=value;}
		}

		/// <summary>
		/// The getter parses the option's text with short.Parse and widens it to int, so "1"
		/// becomes 1. An empty or non-numeric value throws instead of returning a default. The
		/// setter stores the number's string form.
		/// </summary>
		public int InvoicePosted{get{return short.Parse(invoicePostedOption.Value.ToString());}
			set{invoicePostedOption.Value=value.ToString();}
		}

        public int Posted{get{ return postedBox.Value;}
			set{postedBox.Value=value;}
		}

        public int Locked{get{ return lockedBox.Value;}
			set{lockedBox.Value=value;}
		}

        /// <summary>
        /// Ctrl+Enter accepts from whichever control has focus. Returning true stops the key from
        /// being passed on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg,Keys keyData)
		{
			if(keyData==(Keys.Control|Keys.Enter)){ Accept(); return true;}
			return base.ProcessCmdKey(ref msg,keyData);
		}

		/// <summary>
		/// The hint is visible only while the option has focus. Leave hides it again.
		/// </summary>
		private void InvoicePostedOption_Enter(object sender,EventArgs e)
		{
			invoicePostedHint.Visible=true;
		}

        private void InvoicePostedOption_Leave(object sender, EventArgs e)
		{
			invoicePostedHint.Visible=false;
		}

        /// <summary>
        /// The flag is set before Close so callers see true once the form has closed. The cancel
        /// button also has DialogResult.Cancel and is the form's CancelButton, so Esc takes the
        /// same path.
        /// </summary>
        private void Accept(){ CheckAccepted = true; Close(); }
        private void OkButton_Click(object sender, EventArgs e) { Accept(); }
        private void CancelButton_Click(object sender, EventArgs e) { Close(); }
	}
}
