/*
 * A data-entry form for one row of a document table, with two flows. OnShow copies columns from
 * LocalCurrentRow into the controls and then works out the unit costs. The five Validated handlers
 * keep quantity, unit costs and amounts consistent through CalculatePriceQuantityFC. OnSave checks
 * the enterprise dates and the numbers, writes the controls into a new or existing row, and saves
 * it through CDSDataAccess. Only after a successful save does it add the row to LocalTable and
 * accept the changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Opening
{
	public class FormCDSEditor : FormOpenningEditor
	{
		/// <summary>
		/// The code box for the document record; its TextDisplay is TextName_CDSDocument, which is
		/// disabled and only shows the name.
		/// </summary>
		private TextSearch	TextCode_CDSDocument;
		private TextControl	TextName_CDSDocument;
		private LabelControl LabelNumber_CDSDocument;
		private LabelControl LabelDate_CDSDocument;
		private TextNumeric	TextPriceQuantity_LC_CDSDocument;
		private TextNumeric	TextPriceQuantity_FC_CDSDocument;
		private TextNumeric	TextQuantity_CDSDocument;
		private LabelControl LabelQuantityPrice_CDSDocument;
		private LabelControl LabelPriceQuantity_FC_CDSDocument;
		private TextControl	TextName_Storehouse;
		private TextSearch	TextCode_Storehouse;
		private LabelControl LabelStorehouse;
		private TextControl	TextName_TargetStorehouse;
		private TextSearch	TextCode_TargetStorehouse;
		private TextControl	TextName_Sector;
		private TextSearch	TextCode_Sector;
		private LabelControl LabelSector;
		private LabelControl LabelCode_Sector;
		/// <summary>
		/// A one-character input (mask "x") that starts at "0"; its value is stored in
		/// ORIGIN_CDSDOCUMENT.
		/// </summary>
		private TextOption	Option_Origin;
		private LabelControl LabelOrigin;
		private LabelControl LabelOption;
		private LabelControl LabelItem;
		private TextControl	TextName_Item;
		private TextSearch	TextCode_Item;
		/// <summary>
		/// Neither unit cost field is loaded from or saved to a column. OnShow derives both from
		/// amount divided by quantity, and OnSave drops them.
		/// </summary>
		private TextNumeric	TextUnitCost_LC_CDSDocument;
		private TextNumeric	TextUnitCost_FC_CDSDocument;
		private LabelControl LabelUnitCost_LC_CDSDocument;
		private LabelControl LabelPrice_CDSDocument;
		/// <summary>
		/// A one-character input (mask "x") whose value is saved in STATUS_CDSDOCUMENT.
		/// </summary>
		private TextOption	TextControl_Active;
		private LabelControl LabelActive;
		private LabelControl LabelActiveName;

        private System.ComponentModel.IContainer components = null;

		public FormCDSEditor()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so these text-table strings replace the designer's
			// literal titles.
			this.AddTitleText	= EZInstance.GetTextString(952);
			this.EditTitleText	= EZInstance.GetTextString(953);
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
		
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDSEditor));
            this.TextName_CDSDocument = new RALNOBEX.Controls.TextControl();
            this.TextCode_CDSDocument = new RALNOBEX.Controls.TextSearch();
            this.LabelNumber_CDSDocument = new RALNOBEX.Controls.LabelControl();
            this.LabelDate_CDSDocument = new RALNOBEX.Controls.LabelControl();
            this.TextPriceQuantity_LC_CDSDocument = new RALNOBEX.Controls.TextNumeric();
            this.TextQuantity_CDSDocument = new RALNOBEX.Controls.TextNumeric();
            this.LabelPrice_CDSDocument = new RALNOBEX.Controls.LabelControl();
            this.LabelStorehouse = new RALNOBEX.Controls.LabelControl();
            this.TextName_Storehouse = new RALNOBEX.Controls.TextControl();
            this.TextCode_Storehouse = new RALNOBEX.Controls.TextSearch();
            this.LabelOption = new RALNOBEX.Controls.LabelControl();
            this.TextName_TargetStorehouse = new RALNOBEX.Controls.TextControl();
            this.TextCode_TargetStorehouse = new RALNOBEX.Controls.TextSearch();
            this.LabelCode_Sector = new RALNOBEX.Controls.LabelControl();
            this.TextName_Sector = new RALNOBEX.Controls.TextControl();
            this.TextCode_Sector = new RALNOBEX.Controls.TextSearch();
            this.LabelActive = new RALNOBEX.Controls.LabelControl();
            this.Option_Origin = new RALNOBEX.Controls.TextOption();
            this.LabelOrigin = new RALNOBEX.Controls.LabelControl();
            this.LabelItem = new RALNOBEX.Controls.LabelControl();
            this.TextName_Item = new RALNOBEX.Controls.TextControl();
            this.TextCode_Item = new RALNOBEX.Controls.TextSearch();
            this.TextUnitCost_LC_CDSDocument = new RALNOBEX.Controls.TextNumeric();
            this.LabelQuantityPrice_CDSDocument = new RALNOBEX.Controls.LabelControl();
            this.TextPriceQuantity_FC_CDSDocument = new RALNOBEX.Controls.TextNumeric();
            this.TextUnitCost_FC_CDSDocument = new RALNOBEX.Controls.TextNumeric();
            this.LabelPriceQuantity_FC_CDSDocument = new RALNOBEX.Controls.LabelControl();
            this.LabelUnitCost_LC_CDSDocument = new RALNOBEX.Controls.LabelControl();
            this.LabelSector = new RALNOBEX.Controls.LabelControl();
            this.TextControl_Active = new RALNOBEX.Controls.TextOption();
            this.LabelActiveName = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextName_CDSDocument
            // 
            this.TextName_CDSDocument.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.TextName_CDSDocument.BackColor = System.Drawing.SystemColors.Control;
            this.TextName_CDSDocument.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextName_CDSDocument.CheckTextSearched = false;
            this.TextName_CDSDocument.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextName_CDSDocument.Enabled = false;
            this.TextName_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextName_CDSDocument.ForeColor = System.Drawing.Color.Blue;
            this.TextName_CDSDocument.Location = new System.Drawing.Point(210, 39);
            this.TextName_CDSDocument.Name = "TextName_CDSDocument";
            this.TextName_CDSDocument.OldValue = null;
            this.TextName_CDSDocument.Size = new System.Drawing.Size(377, 13);
            this.TextName_CDSDocument.TabIndex = 80;
            this.TextName_CDSDocument.Value = resources.GetObject("TextName_CDSDocument.Value");
            // 
            // TextCode_CDSDocument
            // 
            this.TextCode_CDSDocument.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCode_CDSDocument.CheckTextSearched = false;
            this.TextCode_CDSDocument.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCode_CDSDocument.FieldDisplay = "NAME_CDSDOCUMENT";
            this.TextCode_CDSDocument.FieldName = "";
            this.TextCode_CDSDocument.FirstFilter = "SE.IDENTIFIER_EN_SECTOR <> 0302020201";
            this.TextCode_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextCode_CDSDocument.Location = new System.Drawing.Point(93, 35);
            this.TextCode_CDSDocument.MaxLength = 32;
            this.TextCode_CDSDocument.Name = "TextCode_CDSDocument";
            this.TextCode_CDSDocument.OldValue = null;
            this.TextCode_CDSDocument.Size = new System.Drawing.Size(111, 20);
            this.TextCode_CDSDocument.TabIndex = 0;
            this.TextCode_CDSDocument.TableName = "RSI_CDSDOCUMENT";
            this.TextCode_CDSDocument.TextDisplay = this.TextName_CDSDocument;
            this.TextCode_CDSDocument.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCode_CDSDocument.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCode_CDSDocument.Value = resources.GetObject("TextCode_CDSDocument.Value");
            // 
            // LabelNumber_CDSDocument
            // 
            this.LabelNumber_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelNumber_CDSDocument.Location = new System.Drawing.Point(12, 31);
            this.LabelNumber_CDSDocument.Name = "LabelNumber_CDSDocument";
            this.LabelNumber_CDSDocument.Size = new System.Drawing.Size(75, 28);
            this.LabelNumber_CDSDocument.TabIndex = 78;
            this.LabelNumber_CDSDocument.Text = "Number";
            this.LabelNumber_CDSDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelNumber_CDSDocument.TextStringID = 954;
            // 
            // LabelDate_CDSDocument
            // 
            this.LabelDate_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelDate_CDSDocument.Location = new System.Drawing.Point(12, 319);
            this.LabelDate_CDSDocument.Name = "LabelDate_CDSDocument";
            this.LabelDate_CDSDocument.Size = new System.Drawing.Size(75, 28);
            this.LabelDate_CDSDocument.TabIndex = 86;
            this.LabelDate_CDSDocument.Text = "Date";
            this.LabelDate_CDSDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDate_CDSDocument.TextStringID = 337;
            // 
            // TextPriceQuantity_LC_CDSDocument
            // 
            this.TextPriceQuantity_LC_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextPriceQuantity_LC_CDSDocument.Location = new System.Drawing.Point(93, 323);
            this.TextPriceQuantity_LC_CDSDocument.Name = "TextPriceQuantity_LC_CDSDocument";
            this.TextPriceQuantity_LC_CDSDocument.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextPriceQuantity_LC_CDSDocument.OldValue = null;
            this.TextPriceQuantity_LC_CDSDocument.Size = new System.Drawing.Size(162, 20);
            this.TextPriceQuantity_LC_CDSDocument.TabIndex = 9;
            this.TextPriceQuantity_LC_CDSDocument.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextPriceQuantity_LC_CDSDocument.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.TextPriceQuantity_LC_CDSDocument.Value = resources.GetObject("TextPriceQuantity_LC_CDSDocument.Value");
            this.TextPriceQuantity_LC_CDSDocument.Validated += new System.EventHandler(this.TextPriceQuantity_LC_CDSDocument_Validated);
            // 
            // TextQuantity_CDSDocument
            // 
            this.TextQuantity_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextQuantity_CDSDocument.Location = new System.Drawing.Point(93, 259);
            this.TextQuantity_CDSDocument.Name = "TextQuantity_CDSDocument";
            this.TextQuantity_CDSDocument.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextQuantity_CDSDocument.OldValue = null;
            this.TextQuantity_CDSDocument.Size = new System.Drawing.Size(162, 20);
            this.TextQuantity_CDSDocument.TabIndex = 7;
            this.TextQuantity_CDSDocument.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextQuantity_CDSDocument.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.TextQuantity_CDSDocument.Value = resources.GetObject("TextQuantity_CDSDocument.Value");
            this.TextQuantity_CDSDocument.Validated += new System.EventHandler(this.TextQuantity_CDSDocument_Validated);
            // 
            // LabelPrice_CDSDocument
            // 
            this.LabelPrice_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelPrice_CDSDocument.Location = new System.Drawing.Point(12, 255);
            this.LabelPrice_CDSDocument.Name = "LabelPrice_CDSDocument";
            this.LabelPrice_CDSDocument.Size = new System.Drawing.Size(75, 28);
            this.LabelPrice_CDSDocument.TabIndex = 86;
            this.LabelPrice_CDSDocument.Text = "Quantity";
            this.LabelPrice_CDSDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelPrice_CDSDocument.TextStringID = 335;
            // 
            // LabelStorehouse
            // 
            this.LabelStorehouse.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelStorehouse.Location = new System.Drawing.Point(12, 63);
            this.LabelStorehouse.Name = "LabelStorehouse";
            this.LabelStorehouse.Size = new System.Drawing.Size(75, 28);
            this.LabelStorehouse.TabIndex = 78;
            this.LabelStorehouse.Text = "Storehouse";
            this.LabelStorehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelStorehouse.TextStringID = 416;
            // 
            // TextName_Storehouse
            // 
            this.TextName_Storehouse.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.TextName_Storehouse.BackColor = System.Drawing.SystemColors.Control;
            this.TextName_Storehouse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextName_Storehouse.CheckTextSearched = false;
            this.TextName_Storehouse.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextName_Storehouse.Enabled = false;
            this.TextName_Storehouse.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextName_Storehouse.ForeColor = System.Drawing.Color.Blue;
            this.TextName_Storehouse.Location = new System.Drawing.Point(210, 71);
            this.TextName_Storehouse.Name = "TextName_Storehouse";
            this.TextName_Storehouse.OldValue = null;
            this.TextName_Storehouse.Size = new System.Drawing.Size(377, 13);
            this.TextName_Storehouse.TabIndex = 80;
            this.TextName_Storehouse.Value = resources.GetObject("TextName_Storehouse.Value");
            // 
            // TextCode_Storehouse
            // 
            this.TextCode_Storehouse.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCode_Storehouse.CheckTextSearched = false;
            this.TextCode_Storehouse.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCode_Storehouse.FieldDisplay = "STOREHOUSE_TX_NAME";
            this.TextCode_Storehouse.FieldName = "";
            this.TextCode_Storehouse.FirstFilter = "SS.IDENTIFIER_EN_STOREHOUSE <> 0302020201";
            this.TextCode_Storehouse.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextCode_Storehouse.Location = new System.Drawing.Point(93, 67);
            this.TextCode_Storehouse.MaxLength = 32;
            this.TextCode_Storehouse.Name = "TextCode_Storehouse";
            this.TextCode_Storehouse.OldValue = null;
            this.TextCode_Storehouse.Size = new System.Drawing.Size(111, 20);
            this.TextCode_Storehouse.TabIndex = 1;
            this.TextCode_Storehouse.TableName = "RSI_STOREHOUSE";
            this.TextCode_Storehouse.TextDisplay = this.TextName_Storehouse;
            this.TextCode_Storehouse.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCode_Storehouse.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCode_Storehouse.Value = resources.GetObject("TextCode_Storehouse.Value");
            // 
            // LabelOption
            // 
            this.LabelOption.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelOption.Location = new System.Drawing.Point(12, 127);
            this.LabelOption.Name = "LabelOption";
            this.LabelOption.Size = new System.Drawing.Size(75, 28);
            this.LabelOption.TabIndex = 78;
            this.LabelOption.Text = "Option";
            this.LabelOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelOption.TextStringID = 957;
            // 
            // TextName_TargetStorehouse
            // 
            this.TextName_TargetStorehouse.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.TextName_TargetStorehouse.BackColor = System.Drawing.SystemColors.Control;
            this.TextName_TargetStorehouse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextName_TargetStorehouse.CheckTextSearched = false;
            this.TextName_TargetStorehouse.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextName_TargetStorehouse.Enabled = false;
            this.TextName_TargetStorehouse.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextName_TargetStorehouse.ForeColor = System.Drawing.Color.Blue;
            this.TextName_TargetStorehouse.Location = new System.Drawing.Point(210, 135);
            this.TextName_TargetStorehouse.Name = "TextName_TargetStorehouse";
            this.TextName_TargetStorehouse.OldValue = null;
            this.TextName_TargetStorehouse.Size = new System.Drawing.Size(377, 13);
            this.TextName_TargetStorehouse.TabIndex = 80;
            this.TextName_TargetStorehouse.Value = resources.GetObject("TextName_TargetStorehouse.Value");
            // 
            // TextCode_TargetStorehouse
            // 
            this.TextCode_TargetStorehouse.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCode_TargetStorehouse.CheckTextSearched = false;
            this.TextCode_TargetStorehouse.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCode_TargetStorehouse.EmptyIsValid = true;
            this.TextCode_TargetStorehouse.FieldDisplay = "STOREHOUSE_TX_NAME";
            this.TextCode_TargetStorehouse.FieldName = "";
            this.TextCode_TargetStorehouse.FirstFilter = "SS.IDENTIFIER_EN_STOREHOUSE <> 0302020201";
            this.TextCode_TargetStorehouse.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextCode_TargetStorehouse.Location = new System.Drawing.Point(93, 131);
            this.TextCode_TargetStorehouse.MaxLength = 32;
            this.TextCode_TargetStorehouse.Name = "TextCode_TargetStorehouse";
            this.TextCode_TargetStorehouse.OldValue = null;
            this.TextCode_TargetStorehouse.Size = new System.Drawing.Size(111, 20);
            this.TextCode_TargetStorehouse.TabIndex = 3;
            this.TextCode_TargetStorehouse.TableName = "RSI_STOREHOUSE";
            this.TextCode_TargetStorehouse.TextDisplay = this.TextName_TargetStorehouse;
            this.TextCode_TargetStorehouse.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCode_TargetStorehouse.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCode_TargetStorehouse.Value = resources.GetObject("TextCode_TargetStorehouse.Value");
            // 
            // LabelCode_Sector
            // 
            this.LabelCode_Sector.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelCode_Sector.Location = new System.Drawing.Point(12, 159);
            this.LabelCode_Sector.Name = "LabelCode_Sector";
            this.LabelCode_Sector.Size = new System.Drawing.Size(75, 28);
            this.LabelCode_Sector.TabIndex = 78;
            this.LabelCode_Sector.Text = "Sector Code";
            this.LabelCode_Sector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelCode_Sector.TextStringID = 325;
            // 
            // TextName_Sector
            // 
            this.TextName_Sector.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.TextName_Sector.BackColor = System.Drawing.SystemColors.Control;
            this.TextName_Sector.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextName_Sector.CheckTextSearched = false;
            this.TextName_Sector.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextName_Sector.Enabled = false;
            this.TextName_Sector.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextName_Sector.ForeColor = System.Drawing.Color.Blue;
            this.TextName_Sector.Location = new System.Drawing.Point(210, 167);
            this.TextName_Sector.Name = "TextName_Sector";
            this.TextName_Sector.OldValue = null;
            this.TextName_Sector.Size = new System.Drawing.Size(377, 13);
            this.TextName_Sector.TabIndex = 80;
            this.TextName_Sector.Value = resources.GetObject("TextName_Sector.Value");
            // 
            // TextCode_Sector
            // 
            this.TextCode_Sector.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCode_Sector.CheckTextSearched = false;
            this.TextCode_Sector.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCode_Sector.EmptyIsValid = true;
            this.TextCode_Sector.FieldDisplay = "SECTOR_TX_NAME";
            this.TextCode_Sector.FieldName = "";
            this.TextCode_Sector.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextCode_Sector.FoundIsValid = true;
            this.TextCode_Sector.Location = new System.Drawing.Point(93, 163);
            this.TextCode_Sector.MaxLength = 32;
            this.TextCode_Sector.Name = "TextCode_Sector";
            this.TextCode_Sector.OldValue = null;
            this.TextCode_Sector.Size = new System.Drawing.Size(111, 20);
            this.TextCode_Sector.TabIndex = 4;
            this.TextCode_Sector.TableName = "RSI_SECTOR";
            this.TextCode_Sector.TextDisplay = this.TextName_Sector;
            this.TextCode_Sector.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCode_Sector.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCode_Sector.Value = resources.GetObject("TextCode_Sector.Value");
            // 
            // LabelActive
            // 
            this.LabelActive.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.LabelActive.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelActive.ForeColor = System.Drawing.Color.Blue;
            this.LabelActive.Location = new System.Drawing.Point(122, 191);
            this.LabelActive.Name = "LabelActive";
            this.LabelActive.Size = new System.Drawing.Size(465, 28);
            this.LabelActive.TabIndex = 92;
            this.LabelActive.Text = "0";
            this.LabelActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelActive.TextStringID = 959;
            // 
            // Option_Origin
            // 
            this.Option_Origin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Option_Origin.CheckTextSearched = false;
            this.Option_Origin.DisabledForeColor = System.Drawing.Color.Empty;
            this.Option_Origin.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Option_Origin.InputMask = "x";
            this.Option_Origin.Location = new System.Drawing.Point(93, 195);
            this.Option_Origin.Name = "Option_Origin";
            this.Option_Origin.OldValue = null;
            this.Option_Origin.Size = new System.Drawing.Size(23, 20);
            this.Option_Origin.TabIndex = 5;
            this.Option_Origin.Text = "0";
            this.Option_Origin.Value = "0";
            // 
            // LabelOrigin
            // 
            this.LabelOrigin.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelOrigin.Location = new System.Drawing.Point(12, 191);
            this.LabelOrigin.Name = "LabelOrigin";
            this.LabelOrigin.Size = new System.Drawing.Size(75, 28);
            this.LabelOrigin.TabIndex = 91;
            this.LabelOrigin.Text = "Origin";
            this.LabelOrigin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelOrigin.TextStringID = 958;
            // 
            // LabelItem
            // 
            this.LabelItem.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelItem.Location = new System.Drawing.Point(12, 223);
            this.LabelItem.Name = "LabelItem";
            this.LabelItem.Size = new System.Drawing.Size(75, 28);
            this.LabelItem.TabIndex = 78;
            this.LabelItem.Text = "Item Code";
            this.LabelItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItem.TextStringID = 340;
            // 
            // TextName_Item
            // 
            this.TextName_Item.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.TextName_Item.BackColor = System.Drawing.SystemColors.Control;
            this.TextName_Item.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextName_Item.CheckTextSearched = false;
            this.TextName_Item.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextName_Item.Enabled = false;
            this.TextName_Item.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextName_Item.ForeColor = System.Drawing.Color.Blue;
            this.TextName_Item.Location = new System.Drawing.Point(210, 231);
            this.TextName_Item.Name = "TextName_Item";
            this.TextName_Item.OldValue = null;
            this.TextName_Item.Size = new System.Drawing.Size(377, 13);
            this.TextName_Item.TabIndex = 80;
            this.TextName_Item.Value = resources.GetObject("TextName_Item.Value");
            // 
            // TextCode_Item
            // 
            this.TextCode_Item.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCode_Item.CheckTextSearched = false;
            this.TextCode_Item.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCode_Item.EmptyIsValid = true;
            this.TextCode_Item.FieldDisplay = "ITEM_TX_NAME";
            this.TextCode_Item.FieldName = "";
            this.TextCode_Item.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextCode_Item.FoundIsValid = true;
            this.TextCode_Item.Location = new System.Drawing.Point(93, 227);
            this.TextCode_Item.MaxLength = 32;
            this.TextCode_Item.Name = "TextCode_Item";
            this.TextCode_Item.OldValue = null;
            this.TextCode_Item.Size = new System.Drawing.Size(111, 20);
            this.TextCode_Item.TabIndex = 6;
            this.TextCode_Item.TableName = "RSI_ITEM";
            this.TextCode_Item.TextDisplay = this.TextName_Item;
            this.TextCode_Item.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCode_Item.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCode_Item.Value = resources.GetObject("TextCode_Item.Value");
            // 
            // TextUnitCost_LC_CDSDocument
            // 
            this.TextUnitCost_LC_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextUnitCost_LC_CDSDocument.Location = new System.Drawing.Point(93, 291);
            this.TextUnitCost_LC_CDSDocument.Name = "TextUnitCost_LC_CDSDocument";
            this.TextUnitCost_LC_CDSDocument.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextUnitCost_LC_CDSDocument.OldValue = null;
            this.TextUnitCost_LC_CDSDocument.Size = new System.Drawing.Size(162, 20);
            this.TextUnitCost_LC_CDSDocument.TabIndex = 8;
            this.TextUnitCost_LC_CDSDocument.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextUnitCost_LC_CDSDocument.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.TextUnitCost_LC_CDSDocument.Value = resources.GetObject("TextUnitCost_LC_CDSDocument.Value");
            this.TextUnitCost_LC_CDSDocument.Validated += new System.EventHandler(this.TextUnitCost_LC_CDSDocument_Validated);
            // 
            // LabelQuantityPrice_CDSDocument
            // 
            this.LabelQuantityPrice_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelQuantityPrice_CDSDocument.Location = new System.Drawing.Point(12, 287);
            this.LabelQuantityPrice_CDSDocument.Name = "LabelQuantityPrice_CDSDocument";
            this.LabelQuantityPrice_CDSDocument.Size = new System.Drawing.Size(75, 28);
            this.LabelQuantityPrice_CDSDocument.TabIndex = 86;
            this.LabelQuantityPrice_CDSDocument.Text = "Unit Cost";
            this.LabelQuantityPrice_CDSDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelQuantityPrice_CDSDocument.TextStringID = 336;
            // 
            // TextPriceQuantity_FC_CDSDocument
            // 
            this.TextPriceQuantity_FC_CDSDocument.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.TextPriceQuantity_FC_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextPriceQuantity_FC_CDSDocument.Location = new System.Drawing.Point(437, 323);
            this.TextPriceQuantity_FC_CDSDocument.Name = "TextPriceQuantity_FC_CDSDocument";
            this.TextPriceQuantity_FC_CDSDocument.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextPriceQuantity_FC_CDSDocument.OldValue = null;
            this.TextPriceQuantity_FC_CDSDocument.Size = new System.Drawing.Size(150, 20);
            this.TextPriceQuantity_FC_CDSDocument.TabIndex = 11;
            this.TextPriceQuantity_FC_CDSDocument.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextPriceQuantity_FC_CDSDocument.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.TextPriceQuantity_FC_CDSDocument.Value = resources.GetObject("TextPriceQuantity_FC_CDSDocument.Value");
            this.TextPriceQuantity_FC_CDSDocument.Validated += new System.EventHandler(this.TextPriceQuantity_FC_CDSDocument_Validated);
            // 
            // TextUnitCost_FC_CDSDocument
            // 
            this.TextUnitCost_FC_CDSDocument.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.TextUnitCost_FC_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextUnitCost_FC_CDSDocument.Location = new System.Drawing.Point(437, 291);
            this.TextUnitCost_FC_CDSDocument.Name = "TextUnitCost_FC_CDSDocument";
            this.TextUnitCost_FC_CDSDocument.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextUnitCost_FC_CDSDocument.OldValue = null;
            this.TextUnitCost_FC_CDSDocument.Size = new System.Drawing.Size(150, 20);
            this.TextUnitCost_FC_CDSDocument.TabIndex = 10;
            this.TextUnitCost_FC_CDSDocument.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextUnitCost_FC_CDSDocument.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.TextUnitCost_FC_CDSDocument.Value = resources.GetObject("TextUnitCost_FC_CDSDocument.Value");
            this.TextUnitCost_FC_CDSDocument.Validated += new System.EventHandler(this.TextUnitCost_FC_CDSDocument_Validated);
            // 
            // LabelPriceQuantity_FC_CDSDocument
            // 
            this.LabelPriceQuantity_FC_CDSDocument.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.LabelPriceQuantity_FC_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelPriceQuantity_FC_CDSDocument.Location = new System.Drawing.Point(323, 319);
            this.LabelPriceQuantity_FC_CDSDocument.Name = "LabelPriceQuantity_FC_CDSDocument";
            this.LabelPriceQuantity_FC_CDSDocument.Size = new System.Drawing.Size(108, 28);
            this.LabelPriceQuantity_FC_CDSDocument.TabIndex = 86;
            this.LabelPriceQuantity_FC_CDSDocument.Text = "Price";
            this.LabelPriceQuantity_FC_CDSDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelPriceQuantity_FC_CDSDocument.TextStringID = 961;
            // 
            // LabelUnitCost_LC_CDSDocument
            // 
            this.LabelUnitCost_LC_CDSDocument.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.LabelUnitCost_LC_CDSDocument.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelUnitCost_LC_CDSDocument.Location = new System.Drawing.Point(323, 287);
            this.LabelUnitCost_LC_CDSDocument.Name = "LabelUnitCost_LC_CDSDocument";
            this.LabelUnitCost_LC_CDSDocument.Size = new System.Drawing.Size(108, 28);
            this.LabelUnitCost_LC_CDSDocument.TabIndex = 86;
            this.LabelUnitCost_LC_CDSDocument.Text = "Unit Cost";
            this.LabelUnitCost_LC_CDSDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelUnitCost_LC_CDSDocument.TextStringID = 960;
            // 
            // LabelSector
            // 
            this.LabelSector.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelSector.Location = new System.Drawing.Point(12, 95);
            this.LabelSector.Name = "LabelSector";
            this.LabelSector.Size = new System.Drawing.Size(75, 28);
            this.LabelSector.TabIndex = 91;
            this.LabelSector.Text = "Sector";
            this.LabelSector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelSector.TextStringID = 955;
            // 
            // TextControl_Active
            // 
            this.TextControl_Active.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextControl_Active.CheckTextSearched = false;
            this.TextControl_Active.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextControl_Active.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.TextControl_Active.InputMask = "x";
            this.TextControl_Active.Location = new System.Drawing.Point(93, 99);
            this.TextControl_Active.Name = "TextControl_Active";
            this.TextControl_Active.OldValue = null;
            this.TextControl_Active.Size = new System.Drawing.Size(23, 20);
            this.TextControl_Active.TabIndex = 2;
            this.TextControl_Active.Text = "0";
            this.TextControl_Active.Value = "0";
            // 
            // LabelActiveName
            // 
            this.LabelActiveName.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.LabelActiveName.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelActiveName.ForeColor = System.Drawing.Color.Blue;
            this.LabelActiveName.Location = new System.Drawing.Point(122, 95);
            this.LabelActiveName.Name = "LabelActiveName";
            this.LabelActiveName.Size = new System.Drawing.Size(465, 28);
            this.LabelActiveName.TabIndex = 92;
            this.LabelActiveName.Text = "Active";
            this.LabelActiveName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelActiveName.TextStringID = 956;
            // 
            // FormCDSEditor
            // 
            this.AddTitleText = "Transaction";
            this.ClientSize = new System.Drawing.Size(599, 355);
            this.Controls.Add(this.LabelActiveName);
            this.Controls.Add(this.LabelActive);
            this.Controls.Add(this.TextControl_Active);
            this.Controls.Add(this.LabelSector);
            this.Controls.Add(this.Option_Origin);
            this.Controls.Add(this.LabelOrigin);
            this.Controls.Add(this.TextCode_Item);
            this.Controls.Add(this.TextCode_Sector);
            this.Controls.Add(this.TextCode_TargetStorehouse);
            this.Controls.Add(this.TextCode_Storehouse);
            this.Controls.Add(this.TextCode_CDSDocument);
            this.Controls.Add(this.LabelPrice_CDSDocument);
            this.Controls.Add(this.TextName_Item);
            this.Controls.Add(this.LabelUnitCost_LC_CDSDocument);
            this.Controls.Add(this.LabelQuantityPrice_CDSDocument);
            this.Controls.Add(this.LabelPriceQuantity_FC_CDSDocument);
            this.Controls.Add(this.LabelDate_CDSDocument);
            this.Controls.Add(this.TextName_Sector);
            this.Controls.Add(this.TextQuantity_CDSDocument);
            this.Controls.Add(this.TextName_TargetStorehouse);
            this.Controls.Add(this.LabelItem);
            this.Controls.Add(this.TextUnitCost_FC_CDSDocument);
            this.Controls.Add(this.TextPriceQuantity_FC_CDSDocument);
            this.Controls.Add(this.TextUnitCost_LC_CDSDocument);
            this.Controls.Add(this.TextPriceQuantity_LC_CDSDocument);
            this.Controls.Add(this.LabelCode_Sector);
            this.Controls.Add(this.TextName_Storehouse);
            this.Controls.Add(this.LabelOption);
            this.Controls.Add(this.TextName_CDSDocument);
            this.Controls.Add(this.LabelStorehouse);
            this.Controls.Add(this.LabelNumber_CDSDocument);
            this.EditTitleText = "Modify Transaction";
            this.Name = "FormCDSEditor";
            this.Text = "Transaction";
            this.Controls.SetChildIndex(this.LabelNumber_CDSDocument, 0);
            this.Controls.SetChildIndex(this.LabelStorehouse, 0);
            this.Controls.SetChildIndex(this.TextName_CDSDocument, 0);
            this.Controls.SetChildIndex(this.LabelOption, 0);
            this.Controls.SetChildIndex(this.TextName_Storehouse, 0);
            this.Controls.SetChildIndex(this.LabelCode_Sector, 0);
            this.Controls.SetChildIndex(this.TextPriceQuantity_LC_CDSDocument, 0);
            this.Controls.SetChildIndex(this.TextUnitCost_LC_CDSDocument, 0);
            this.Controls.SetChildIndex(this.TextPriceQuantity_FC_CDSDocument, 0);
            this.Controls.SetChildIndex(this.TextUnitCost_FC_CDSDocument, 0);
            this.Controls.SetChildIndex(this.LabelItem, 0);
            this.Controls.SetChildIndex(this.TextName_TargetStorehouse, 0);
            this.Controls.SetChildIndex(this.TextQuantity_CDSDocument, 0);
            this.Controls.SetChildIndex(this.TextName_Sector, 0);
            this.Controls.SetChildIndex(this.LabelDate_CDSDocument, 0);
            this.Controls.SetChildIndex(this.LabelPriceQuantity_FC_CDSDocument, 0);
            this.Controls.SetChildIndex(this.LabelQuantityPrice_CDSDocument, 0);
            this.Controls.SetChildIndex(this.LabelUnitCost_LC_CDSDocument, 0);
            this.Controls.SetChildIndex(this.TextName_Item, 0);
            this.Controls.SetChildIndex(this.LabelPrice_CDSDocument, 0);
            this.Controls.SetChildIndex(this.TextCode_CDSDocument, 0);
            this.Controls.SetChildIndex(this.TextCode_Storehouse, 0);
            this.Controls.SetChildIndex(this.TextCode_TargetStorehouse, 0);
            this.Controls.SetChildIndex(this.TextCode_Sector, 0);
            this.Controls.SetChildIndex(this.TextCode_Item, 0);
            this.Controls.SetChildIndex(this.LabelOrigin, 0);
            this.Controls.SetChildIndex(this.Option_Origin, 0);
            this.Controls.SetChildIndex(this.LabelSector, 0);
            this.Controls.SetChildIndex(this.TextControl_Active, 0);
            this.Controls.SetChildIndex(this.LabelActive, 0);
            this.Controls.SetChildIndex(this.LabelActiveName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		public override void OnShow()
		{
			// Quantity and both amounts are assigned before the two CalculatePriceQuantityFC calls
			// at the end, because those calls read them.
			this.TextCode_CDSDocument.Value				= this.LocalCurrentRow["CODE_CDSDOCUMENT"];
			this.TextName_CDSDocument.Value				= this.LocalCurrentRow["NAME_CDSDOCUMENT"];
			this.TextCode_Storehouse.Value				= this.LocalCurrentRow["IDENTIFIER_EN_STOREHOUSE"];
			// The name is read through the code control's GetFieldData only after its code has
			// been assigned just above.
			this.TextName_Storehouse.Value				= this.TextCode_Storehouse.GetFieldData("STOREHOUSE_TX_NAME");
			this.TextControl_Active.Value				= this.LocalCurrentRow["STATUS_CDSDOCUMENT"];
			this.TextCode_TargetStorehouse.Value		= this.LocalCurrentRow["IDENTIFIER_EN_TARGET_STOREHOUSE"];
			this.TextName_TargetStorehouse.Value		= this.TextCode_TargetStorehouse.GetFieldData("STOREHOUSE_TX_NAME");
			this.TextCode_Sector.Value			= this.LocalCurrentRow["IDENTIFIER_EN_SECTOR"];
			this.TextName_Sector.Value			= this.TextCode_Sector.GetFieldData("SECTOR_TX_NAME");
			this.Option_Origin.Value					= this.LocalCurrentRow["ORIGIN_CDSDOCUMENT"];
			this.TextCode_Item.Value					= this.LocalCurrentRow["IDENTIFIER_EN_ITEM"];
			this.TextName_Item.Value					= this.TextCode_Item.GetFieldData("ITEM_TX_NAME");
			this.TextQuantity_CDSDocument.Value			= this.LocalCurrentRow["QUANTITY_CDSDOCUMENT"];
			this.TextPriceQuantity_LC_CDSDocument.Value		= this.LocalCurrentRow["QUANTITY_LC_CDSDOCUMENT"];
			this.TextPriceQuantity_FC_CDSDocument.Value	= this.LocalCurrentRow["QUANTITY_FC_CDSDOCUMENT"];
			// Modes 3 and 5 derive the unit costs. For example, an amount of 100 with a quantity
			// of 8 gives 12.5, rounded to the price decimals. If the quantity is 0, the unit cost
			// fields keep their previous values.
			this.CalculatePriceQuantityFC(3);
			this.CalculatePriceQuantityFC(5);
		}

        /// <summary>
        /// Only a new entry is cleared, and only the item and the numeric fields. Document,
        /// storehouse, sector, status and origin stay as they are for the next entry.
        /// </summary>
        protected override void OnReset()
        {
            if (this.NewChecked == true)
            {
                this.TextCode_Item.Value= string.Empty;
                this.TextName_Item.Value= string.Empty;
				
				this.TextQuantity_CDSDocument.Value		= 0;
				this.TextUnitCost_LC_CDSDocument.Value	= 0;
				this.TextPriceQuantity_LC_CDSDocument.Value		= 0;
				this.TextUnitCost_FC_CDSDocument.Value	= 0;
				this.TextPriceQuantity_FC_CDSDocument.Value	= 0;
            }
        }

		public override bool OnSave()
		{
			// Saving is refused whenever EndingDateOfEnterprise is on or after
			// OpeningDateOfEnterprise, whatever the row contains.
			if(EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

			// The row is rejected only when both quantity and the local amount are zero; either
			// one being nonzero is enough.
			if(this.TextQuantity_CDSDocument.NumericValue == 0 && this.TextPriceQuantity_LC_CDSDocument.NumericValue == 0)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(165), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
				
			DataRow LocalRow;

			// A new row gets the current subsidiary. When editing, the existing row is changed in
			// place, so a failed save still leaves the edited values in it.
			if(this.NewChecked == true)
			{
				LocalRow = this.LocalTable.NewRow();
				
				LocalRow["IDENTIFIER_EN_SUBSIDIARY"]	= EZInstance.Subsidiary;
			}
			else
			{
				LocalRow = this.LocalCurrentRow;
			}

			LocalRow["CODE_CDSDOCUMENT"]				= this.TextCode_CDSDocument.Value;
			LocalRow["NAME_CDSDOCUMENT"]				= this.TextName_CDSDocument.Value;
			LocalRow["IDENTIFIER_EN_STOREHOUSE"]		= this.TextCode_Storehouse.Value;
			LocalRow["STATUS_CDSDOCUMENT"]				= this.TextControl_Active.Value;
			LocalRow["IDENTIFIER_EN_TARGET_STOREHOUSE"]	= this.TextCode_TargetStorehouse.Value;
			LocalRow["IDENTIFIER_EN_SECTOR"]	= this.TextCode_Sector.Value;
			LocalRow["ORIGIN_CDSDOCUMENT"]				= this.Option_Origin.Value;
			LocalRow["IDENTIFIER_EN_ITEM"]				= this.TextCode_Item.Value;
			LocalRow["QUANTITY_CDSDOCUMENT"]			= this.TextQuantity_CDSDocument.Value;
			LocalRow["QUANTITY_LC_CDSDOCUMENT"]		= this.TextPriceQuantity_LC_CDSDocument.Value;
			LocalRow["QUANTITY_FC_CDSDOCUMENT"]	= this.TextPriceQuantity_FC_CDSDocument.Value;

			CDSDataAccess DataSourceLocal = new CDSDataAccess();

			// A result of -1 stops the save before a new row is added to LocalTable and before
			// AcceptChanges.
			if(DataSourceLocal.Save(this.NewChecked, LocalRow) == -1)
			{
			    System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(166), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

				return false;
			}

			// This is read after Save, so it takes whatever the row holds in that column once Save
			// has run.
			this.SavedMasterOrder = LocalRow["ORDER_EN_CDSDOCUMENT"];
			
			if(this.NewChecked == true)
			{
				this.LocalTable.Rows.Add(LocalRow);
			}

			this.LocalCurrentRow = LocalRow;
			
			// Marks every row of LocalTable as unchanged, including the one just added or edited.
			this.LocalTable.AcceptChanges();

			this.TextCode_CDSDocument.Focus();

			return base.OnSave();
		}
		
		/// <summary>
		/// Each RecordMode matches the field that changed. Mode 1 (quantity) recomputes both
		/// amounts and mode 2 the local amount. Mode 3 recomputes the local unit cost, mode 4 the
		/// foreign amount and mode 5 the foreign unit cost. Any other value does nothing. Amounts
		/// are rounded away from zero to the LC/FC amount decimals. For example, quantity 3 times
		/// unit cost 2.345 gives 7.035, which becomes 7.04 with 2 decimals.
		/// </summary>
		private void CalculatePriceQuantityFC(int RecordMode)
		{
			if(RecordMode == 1)
			{
				this.TextPriceQuantity_LC_CDSDocument.Value	= decimal.Round((this.TextQuantity_CDSDocument.NumericValue * this.TextUnitCost_LC_CDSDocument.NumericValue), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
				this.TextPriceQuantity_FC_CDSDocument.Value	= decimal.Round((this.TextQuantity_CDSDocument.NumericValue * this.TextUnitCost_FC_CDSDocument.NumericValue), EZInstance.FCAmountDecimals, MidpointRounding.AwayFromZero);
			}
			else if(RecordMode == 2)
			{
				this.TextPriceQuantity_LC_CDSDocument.Value	= decimal.Round((this.TextQuantity_CDSDocument.NumericValue * this.TextUnitCost_LC_CDSDocument.NumericValue), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
			}
			else if(RecordMode == 3)
			{
				// Guards the division; when the quantity is zero, the unit cost is left unchanged.
				if(this.TextQuantity_CDSDocument.NumericValue != 0)
				{
					this.TextUnitCost_LC_CDSDocument.Value	= decimal.Round((this.TextPriceQuantity_LC_CDSDocument.NumericValue / this.TextQuantity_CDSDocument.NumericValue), EZInstance.LCPriceDecimals, MidpointRounding.AwayFromZero);
				}
			}
			else if(RecordMode == 4)
			{
				this.TextPriceQuantity_FC_CDSDocument.Value	= decimal.Round((this.TextQuantity_CDSDocument.NumericValue * this.TextUnitCost_FC_CDSDocument.NumericValue), EZInstance.FCAmountDecimals, MidpointRounding.AwayFromZero);
			}
			else if(RecordMode == 5)
			{
				if(this.TextQuantity_CDSDocument.NumericValue != 0)
				{
					this.TextUnitCost_FC_CDSDocument.Value	= decimal.Round((this.TextPriceQuantity_FC_CDSDocument.NumericValue / this.TextQuantity_CDSDocument.NumericValue), EZInstance.FCPriceDecimals, MidpointRounding.AwayFromZero);
				}
			}
		}

		private void TextQuantity_CDSDocument_Validated(object sender, System.EventArgs e)
		{
			// If the value did not change, nothing is recalculated, so tabbing through the field
			// does not overwrite amounts the user typed.
			if(this.TextQuantity_CDSDocument.ValueChanged == false)
			{
				return;
			}
			
			this.CalculatePriceQuantityFC(1);
		}
		
		private void TextUnitCost_LC_CDSDocument_Validated(object sender, System.EventArgs e)
		{
			if(this.TextUnitCost_LC_CDSDocument.ValueChanged == false)
			{
				return;
			}
			
			this.CalculatePriceQuantityFC(2);
		}
		
		/// <summary>
		/// Editing the local amount changes only the local unit cost; quantity and the foreign
		/// fields are not touched.
		/// </summary>
		private void TextPriceQuantity_LC_CDSDocument_Validated(object sender, System.EventArgs e)
		{
			if(this.TextPriceQuantity_LC_CDSDocument.ValueChanged == false)
			{
				return;
			}
			
			this.CalculatePriceQuantityFC(3);
		}
		
		private void TextUnitCost_FC_CDSDocument_Validated(object sender, System.EventArgs e)
		{
			if(this.TextUnitCost_FC_CDSDocument.ValueChanged == false)
			{
				return;
			}
			
			this.CalculatePriceQuantityFC(4);
		}
		
		/// <summary>
		/// Editing the foreign amount changes only the foreign unit cost.
		/// </summary>
		private void TextPriceQuantity_FC_CDSDocument_Validated(object sender, System.EventArgs e)
		{
			if(this.TextPriceQuantity_FC_CDSDocument.ValueChanged == false)
			{
				return;
			}
			
			this.CalculatePriceQuantityFC(5);
		}
	}
}
