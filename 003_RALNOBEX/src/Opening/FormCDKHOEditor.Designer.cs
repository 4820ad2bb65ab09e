namespace RALNOBEX.Opening
{
    partial class FormCDKHOEditor
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDKHOEditor));
            this.ctrlItemName = new RALNOBEX.Controls.TextControl();
            this.ctrlWarehouseName = new RALNOBEX.Controls.TextControl();
            this.ctrlItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblItemCode = new RALNOBEX.Controls.LabelControl();
            this.ctrlWarehouse = new RALNOBEX.Controls.TextSearch();
            this.lblWarehouse = new RALNOBEX.Controls.LabelControl();
            this.lblQuantity = new RALNOBEX.Controls.LabelControl();
            this.ctrlQuantityNum = new RALNOBEX.Controls.TextNumeric();
            this.lblQuantity1 = new RALNOBEX.Controls.LabelControl();
            this.ctrlQuantityConversionFactor1Num = new RALNOBEX.Controls.TextNumeric();
            this.lblInDate = new RALNOBEX.Controls.LabelControl();
            this.ctrlInDate = new RALNOBEX.Controls.TextDate();
            this.lblQuality = new RALNOBEX.Controls.LabelControl();
            this.lblDamp = new RALNOBEX.Controls.LabelControl();
            this.lblAlcohol = new RALNOBEX.Controls.LabelControl();
            this.ctrlQuality = new RALNOBEX.Controls.TextNumeric();
            this.ctrlDamp = new RALNOBEX.Controls.TextNumeric();
            this.ctrlAlcohol = new RALNOBEX.Controls.TextNumeric();
            this.ctrlQuantityConversionFactor = new RALNOBEX.Controls.TextOption();
            this.ctrlLotNumber = new RALNOBEX.Controls.TextControl();
            this.lblDeadLine = new RALNOBEX.Controls.LabelControl();
            this.ctrlDeadLine = new RALNOBEX.Controls.TextDate();
            this.lblLotNumber = new RALNOBEX.Controls.LabelControl();
            this.ctrlQuantityConversionFactorDisplay = new RALNOBEX.Controls.TextControl();
            this.lblLocation = new RALNOBEX.Controls.LabelControl();
            this.ctrlLocation = new RALNOBEX.Controls.TextSearch();
            this.ctrlLocationName = new RALNOBEX.Controls.TextControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // ctrlItemName
            // 
            this.ctrlItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlItemName.BackColor = System.Drawing.SystemColors.Control;
            this.ctrlItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctrlItemName.CheckTextSearched = false;
            this.ctrlItemName.Enabled = false;
            this.ctrlItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlItemName.ForeColor = System.Drawing.Color.Blue;
            this.ctrlItemName.Location = new System.Drawing.Point(301, 103);
            this.ctrlItemName.Name = "ctrlItemName";
            this.ctrlItemName.OldValue = null;
            this.ctrlItemName.Size = new System.Drawing.Size(287, 13);
            this.ctrlItemName.TabIndex = 79;
            this.ctrlItemName.Value = resources.GetObject("ctrlItemName.Value");
            // 
            // ctrlWarehouseName
            // 
            this.ctrlWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.ctrlWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctrlWarehouseName.CheckTextSearched = false;
            this.ctrlWarehouseName.Enabled = false;
            this.ctrlWarehouseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.ctrlWarehouseName.Location = new System.Drawing.Point(301, 39);
            this.ctrlWarehouseName.Name = "ctrlWarehouseName";
            this.ctrlWarehouseName.OldValue = null;
            this.ctrlWarehouseName.Size = new System.Drawing.Size(287, 13);
            this.ctrlWarehouseName.TabIndex = 80;
            this.ctrlWarehouseName.Value = resources.GetObject("ctrlWarehouseName.Value");
            // 
            // ctrlItemCode
            // 
            this.ctrlItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctrlItemCode.CheckTextSearched = false;
            this.ctrlItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctrlItemCode.FieldDisplay = "Ten_Hh";
            this.ctrlItemCode.FieldName = "";
            this.ctrlItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlItemCode.Location = new System.Drawing.Point(133, 99);
            this.ctrlItemCode.MaxLength = 32;
            this.ctrlItemCode.Name = "ctrlItemCode";
            this.ctrlItemCode.OldValue = null;
            this.ctrlItemCode.Size = new System.Drawing.Size(162, 20);
            this.ctrlItemCode.TabIndex = 2;
            this.ctrlItemCode.TableName = "Hang_Hoa";
            this.ctrlItemCode.TextDisplay = this.ctrlItemName;
            this.ctrlItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ctrlItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ctrlItemCode.Value = resources.GetObject("ctrlItemCode.Value");
            this.ctrlItemCode.Validated += new System.EventHandler(this.ctrlItemCode_Validated);
            // 
            // lblItemCode
            // 
            this.lblItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItemCode.Location = new System.Drawing.Point(12, 95);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(115, 28);
            this.lblItemCode.TabIndex = 77;
            this.lblItemCode.Text = "Item";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCode.TextStringID = 344;
            // 
            // ctrlWarehouse
            // 
            this.ctrlWarehouse.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctrlWarehouse.CheckTextSearched = false;
            this.ctrlWarehouse.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctrlWarehouse.FieldDisplay = "Ten_Kho";
            this.ctrlWarehouse.FieldName = "";
            this.ctrlWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlWarehouse.Location = new System.Drawing.Point(133, 35);
            this.ctrlWarehouse.MaxLength = 32;
            this.ctrlWarehouse.Name = "ctrlWarehouse";
            this.ctrlWarehouse.OldValue = null;
            this.ctrlWarehouse.Size = new System.Drawing.Size(162, 20);
            this.ctrlWarehouse.TabIndex = 0;
            this.ctrlWarehouse.TableName = "Kho";
            this.ctrlWarehouse.TextDisplay = this.ctrlWarehouseName;
            this.ctrlWarehouse.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ctrlWarehouse.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ctrlWarehouse.Value = resources.GetObject("ctrlWarehouse.Value");
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblWarehouse.Location = new System.Drawing.Point(12, 31);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(115, 28);
            this.lblWarehouse.TabIndex = 78;
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarehouse.TextStringID = 425;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblQuantity.Location = new System.Drawing.Point(12, 127);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(115, 28);
            this.lblQuantity.TabIndex = 86;
            this.lblQuantity.Text = "Quantity";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuantity.TextStringID = 422;
            // 
            // ctrlQuantityNum
            // 
            this.ctrlQuantityNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlQuantityNum.Location = new System.Drawing.Point(184, 131);
            this.ctrlQuantityNum.Name = "ctrlQuantityNum";
            this.ctrlQuantityNum.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrlQuantityNum.OldValue = null;
            this.ctrlQuantityNum.Size = new System.Drawing.Size(111, 20);
            this.ctrlQuantityNum.TabIndex = 4;
            this.ctrlQuantityNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ctrlQuantityNum.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.ctrlQuantityNum.Value = resources.GetObject("ctrlQuantityNum.Value");
            this.ctrlQuantityNum.Validated += new System.EventHandler(this.ctrlQuantity_Validated);
            // 
            // lblQuantity1
            // 
            this.lblQuantity1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblQuantity1.Location = new System.Drawing.Point(12, 159);
            this.lblQuantity1.Name = "lblQuantity1";
            this.lblQuantity1.Size = new System.Drawing.Size(115, 28);
            this.lblQuantity1.TabIndex = 86;
            this.lblQuantity1.Text = "Converted quantity";
            this.lblQuantity1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuantity1.TextStringID = 335;
            // 
            // ctrlQuantityConversionFactor1Num
            // 
            this.ctrlQuantityConversionFactor1Num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlQuantityConversionFactor1Num.Location = new System.Drawing.Point(133, 163);
            this.ctrlQuantityConversionFactor1Num.Name = "ctrlQuantityConversionFactor1Num";
            this.ctrlQuantityConversionFactor1Num.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrlQuantityConversionFactor1Num.OldValue = null;
            this.ctrlQuantityConversionFactor1Num.ReadOnly = true;
            this.ctrlQuantityConversionFactor1Num.Size = new System.Drawing.Size(162, 20);
            this.ctrlQuantityConversionFactor1Num.TabIndex = 5;
            this.ctrlQuantityConversionFactor1Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ctrlQuantityConversionFactor1Num.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.ctrlQuantityConversionFactor1Num.Value = resources.GetObject("ctrlQuantityConversionFactor1Num.Value");
            this.ctrlQuantityConversionFactor1Num.Enter += new System.EventHandler(this.ctrlQuantity_1_Enter);
            // 
            // lblInDate
            // 
            this.lblInDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblInDate.Location = new System.Drawing.Point(12, 191);
            this.lblInDate.Name = "lblInDate";
            this.lblInDate.Size = new System.Drawing.Size(115, 28);
            this.lblInDate.TabIndex = 1;
            this.lblInDate.Text = "Date";
            this.lblInDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInDate.TextStringID = 284;
            // 
            // ctrlInDate
            // 
            this.ctrlInDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ctrlInDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlInDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ctrlInDate.Location = new System.Drawing.Point(133, 195);
            this.ctrlInDate.Mask = "00/00/0000";
            this.ctrlInDate.Name = "ctrlInDate";
            this.ctrlInDate.OldValue = null;
            this.ctrlInDate.Size = new System.Drawing.Size(162, 20);
            this.ctrlInDate.TabIndex = 6;
            this.ctrlInDate.Value = resources.GetObject("ctrlInDate.Value");
            // 
            // lblQuality
            // 
            this.lblQuality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblQuality.Location = new System.Drawing.Point(354, 191);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(88, 28);
            this.lblQuality.TabIndex = 86;
            this.lblQuality.Text = "Quality";
            this.lblQuality.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQuality.TextStringID = 366;
            // 
            // lblDamp
            // 
            this.lblDamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDamp.Location = new System.Drawing.Point(354, 223);
            this.lblDamp.Name = "lblDamp";
            this.lblDamp.Size = new System.Drawing.Size(88, 28);
            this.lblDamp.TabIndex = 86;
            this.lblDamp.Text = "Damp";
            this.lblDamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDamp.TextStringID = 367;
            // 
            // lblAlcohol
            // 
            this.lblAlcohol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAlcohol.Location = new System.Drawing.Point(354, 255);
            this.lblAlcohol.Name = "lblAlcohol";
            this.lblAlcohol.Size = new System.Drawing.Size(88, 28);
            this.lblAlcohol.TabIndex = 86;
            this.lblAlcohol.Text = "Alcohol";
            this.lblAlcohol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAlcohol.TextStringID = 368;
            // 
            // ctrlQuality
            // 
            this.ctrlQuality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlQuality.Location = new System.Drawing.Point(448, 195);
            this.ctrlQuality.Name = "ctrlQuality";
            this.ctrlQuality.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrlQuality.OldValue = null;
            this.ctrlQuality.Size = new System.Drawing.Size(140, 20);
            this.ctrlQuality.TabIndex = 9;
            this.ctrlQuality.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ctrlQuality.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.ctrlQuality.Value = resources.GetObject("ctrlQuality.Value");
            // 
            // ctrlDamp
            // 
            this.ctrlDamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlDamp.Location = new System.Drawing.Point(448, 227);
            this.ctrlDamp.Name = "ctrlDamp";
            this.ctrlDamp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrlDamp.OldValue = null;
            this.ctrlDamp.Size = new System.Drawing.Size(140, 20);
            this.ctrlDamp.TabIndex = 10;
            this.ctrlDamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ctrlDamp.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.ctrlDamp.Value = resources.GetObject("ctrlDamp.Value");
            // 
            // ctrlAlcohol
            // 
            this.ctrlAlcohol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlAlcohol.Location = new System.Drawing.Point(448, 259);
            this.ctrlAlcohol.Name = "ctrlAlcohol";
            this.ctrlAlcohol.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrlAlcohol.OldValue = null;
            this.ctrlAlcohol.Size = new System.Drawing.Size(140, 20);
            this.ctrlAlcohol.TabIndex = 11;
            this.ctrlAlcohol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ctrlAlcohol.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.ctrlAlcohol.Value = resources.GetObject("ctrlAlcohol.Value");
            // 
            // ctrlQuantityConversionFactor
            // 
            this.ctrlQuantityConversionFactor.CheckTextSearched = false;
            this.ctrlQuantityConversionFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlQuantityConversionFactor.InputMask = "";
            this.ctrlQuantityConversionFactor.Location = new System.Drawing.Point(133, 131);
            this.ctrlQuantityConversionFactor.Name = "ctrlQuantityConversionFactor";
            this.ctrlQuantityConversionFactor.OldValue = null;
            this.ctrlQuantityConversionFactor.Size = new System.Drawing.Size(50, 20);
            this.ctrlQuantityConversionFactor.TabIndex = 3;
            this.ctrlQuantityConversionFactor.Value = resources.GetObject("ctrlQuantityConversionFactor.Value");
            this.ctrlQuantityConversionFactor.Validated += new System.EventHandler(this.ctrlQuantityConversionFactor_Validated);
            this.ctrlQuantityConversionFactor.Enter += new System.EventHandler(this.ctrlQuantityConversionFactor_Enter);
            // 
            // ctrlLotNumber
            // 
            this.ctrlLotNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctrlLotNumber.CheckTextSearched = false;
            this.ctrlLotNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlLotNumber.Location = new System.Drawing.Point(133, 227);
            this.ctrlLotNumber.Name = "ctrlLotNumber";
            this.ctrlLotNumber.OldValue = null;
            this.ctrlLotNumber.Size = new System.Drawing.Size(162, 20);
            this.ctrlLotNumber.TabIndex = 7;
            this.ctrlLotNumber.Value = resources.GetObject("ctrlLotNumber.Value");
            // 
            // lblDeadLine
            // 
            this.lblDeadLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDeadLine.Location = new System.Drawing.Point(12, 255);
            this.lblDeadLine.Name = "lblDeadLine";
            this.lblDeadLine.Size = new System.Drawing.Size(115, 28);
            this.lblDeadLine.TabIndex = 1;
            this.lblDeadLine.Text = "Expiry date";
            this.lblDeadLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeadLine.TextStringID = 360;
            // 
            // ctrlDeadLine
            // 
            this.ctrlDeadLine.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ctrlDeadLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlDeadLine.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ctrlDeadLine.Location = new System.Drawing.Point(133, 259);
            this.ctrlDeadLine.Mask = "00/00/0000";
            this.ctrlDeadLine.Name = "ctrlDeadLine";
            this.ctrlDeadLine.OldValue = null;
            this.ctrlDeadLine.Size = new System.Drawing.Size(162, 20);
            this.ctrlDeadLine.TabIndex = 8;
            this.ctrlDeadLine.Value = resources.GetObject("ctrlDeadLine.Value");
            // 
            // lblLotNumber
            // 
            this.lblLotNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLotNumber.Location = new System.Drawing.Point(12, 223);
            this.lblLotNumber.Name = "lblLotNumber";
            this.lblLotNumber.Size = new System.Drawing.Size(115, 28);
            this.lblLotNumber.TabIndex = 1;
            this.lblLotNumber.Text = "Lot number";
            this.lblLotNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLotNumber.TextStringID = 359;
            // 
            // ctrlQuantityConversionFactorDisplay
            // 
            this.ctrlQuantityConversionFactorDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlQuantityConversionFactorDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.ctrlQuantityConversionFactorDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctrlQuantityConversionFactorDisplay.CheckTextSearched = false;
            this.ctrlQuantityConversionFactorDisplay.Enabled = false;
            this.ctrlQuantityConversionFactorDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlQuantityConversionFactorDisplay.ForeColor = System.Drawing.Color.Blue;
            this.ctrlQuantityConversionFactorDisplay.Location = new System.Drawing.Point(301, 167);
            this.ctrlQuantityConversionFactorDisplay.Name = "ctrlQuantityConversionFactorDisplay";
            this.ctrlQuantityConversionFactorDisplay.OldValue = null;
            this.ctrlQuantityConversionFactorDisplay.Size = new System.Drawing.Size(111, 13);
            this.ctrlQuantityConversionFactorDisplay.TabIndex = 92;
            this.ctrlQuantityConversionFactorDisplay.Value = resources.GetObject("ctrlQuantityConversionFactorDisplay.Value");
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLocation.Location = new System.Drawing.Point(12, 63);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(115, 28);
            this.lblLocation.TabIndex = 77;
            this.lblLocation.Text = "Location";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLocation.TextStringID = 449;
            // 
            // ctrlLocation
            // 
            this.ctrlLocation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctrlLocation.CheckTextSearched = false;
            this.ctrlLocation.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctrlLocation.FieldDisplay = "Ten_Vt";
            this.ctrlLocation.FieldName = "";
            this.ctrlLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlLocation.Location = new System.Drawing.Point(133, 67);
            this.ctrlLocation.MaxLength = 32;
            this.ctrlLocation.Name = "ctrlLocation";
            this.ctrlLocation.OldValue = null;
            this.ctrlLocation.Size = new System.Drawing.Size(162, 20);
            this.ctrlLocation.TabIndex = 1;
            this.ctrlLocation.TableName = "Vi_Tri";
            this.ctrlLocation.TextDisplay = this.ctrlLocationName;
            this.ctrlLocation.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ctrlLocation.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ctrlLocation.Value = resources.GetObject("ctrlLocation.Value");
            // 
            // ctrlLocationName
            // 
            this.ctrlLocationName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlLocationName.BackColor = System.Drawing.SystemColors.Control;
            this.ctrlLocationName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctrlLocationName.CheckTextSearched = false;
            this.ctrlLocationName.Enabled = false;
            this.ctrlLocationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctrlLocationName.ForeColor = System.Drawing.Color.Blue;
            this.ctrlLocationName.Location = new System.Drawing.Point(301, 71);
            this.ctrlLocationName.Name = "ctrlLocationName";
            this.ctrlLocationName.OldValue = null;
            this.ctrlLocationName.Size = new System.Drawing.Size(287, 13);
            this.ctrlLocationName.TabIndex = 79;
            this.ctrlLocationName.Value = resources.GetObject("ctrlLocationName.Value");
            // 
            // FormCDKHOEditor
            // 
            this.AddTitleText = "Opening stock";
            this.ClientSize = new System.Drawing.Size(600, 294);
            this.Controls.Add(this.ctrlQuantityConversionFactorDisplay);
            this.Controls.Add(this.ctrlQuantityConversionFactor);
            this.Controls.Add(this.ctrlLotNumber);
            this.Controls.Add(this.ctrlQuantityConversionFactor1Num);
            this.Controls.Add(this.ctrlAlcohol);
            this.Controls.Add(this.ctrlDamp);
            this.Controls.Add(this.ctrlQuality);
            this.Controls.Add(this.ctrlQuantityNum);
            this.Controls.Add(this.ctrlWarehouse);
            this.Controls.Add(this.ctrlLocationName);
            this.Controls.Add(this.ctrlItemName);
            this.Controls.Add(this.lblAlcohol);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.lblDamp);
            this.Controls.Add(this.lblQuality);
            this.Controls.Add(this.ctrlWarehouseName);
            this.Controls.Add(this.lblQuantity1);
            this.Controls.Add(this.ctrlLocation);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.ctrlItemCode);
            this.Controls.Add(this.lblItemCode);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.ctrlInDate);
            this.Controls.Add(this.lblInDate);
            this.Controls.Add(this.ctrlDeadLine);
            this.Controls.Add(this.lblDeadLine);
            this.Controls.Add(this.lblLotNumber);
            this.EditTitleText = "Opening stock - edit";
            this.Name = "FormCDKHOEditor";
            this.Text = "Opening stock";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblLotNumber, 0);
            this.Controls.SetChildIndex(this.lblDeadLine, 0);
            this.Controls.SetChildIndex(this.ctrlDeadLine, 0);
            this.Controls.SetChildIndex(this.lblInDate, 0);
            this.Controls.SetChildIndex(this.ctrlInDate, 0);
            this.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.Controls.SetChildIndex(this.lblItemCode, 0);
            this.Controls.SetChildIndex(this.ctrlItemCode, 0);
            this.Controls.SetChildIndex(this.lblLocation, 0);
            this.Controls.SetChildIndex(this.ctrlLocation, 0);
            this.Controls.SetChildIndex(this.lblQuantity1, 0);
            this.Controls.SetChildIndex(this.ctrlWarehouseName, 0);
            this.Controls.SetChildIndex(this.lblQuality, 0);
            this.Controls.SetChildIndex(this.lblDamp, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.lblAlcohol, 0);
            this.Controls.SetChildIndex(this.ctrlItemName, 0);
            this.Controls.SetChildIndex(this.ctrlLocationName, 0);
            this.Controls.SetChildIndex(this.ctrlWarehouse, 0);
            this.Controls.SetChildIndex(this.ctrlQuantityNum, 0);
            this.Controls.SetChildIndex(this.ctrlQuality, 0);
            this.Controls.SetChildIndex(this.ctrlDamp, 0);
            this.Controls.SetChildIndex(this.ctrlAlcohol, 0);
            this.Controls.SetChildIndex(this.ctrlQuantityConversionFactor1Num, 0);
            this.Controls.SetChildIndex(this.ctrlLotNumber, 0);
            this.Controls.SetChildIndex(this.ctrlQuantityConversionFactor, 0);
            this.Controls.SetChildIndex(this.ctrlQuantityConversionFactorDisplay, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RALNOBEX.Controls.TextControl ctrlItemName;
        private RALNOBEX.Controls.TextControl ctrlWarehouseName;
        private RALNOBEX.Controls.TextSearch ctrlItemCode;
        private RALNOBEX.Controls.LabelControl lblItemCode;
        private RALNOBEX.Controls.TextSearch ctrlWarehouse;
        private RALNOBEX.Controls.LabelControl lblWarehouse;
        private RALNOBEX.Controls.LabelControl lblQuantity;
        private RALNOBEX.Controls.TextNumeric ctrlQuantityNum;
        private RALNOBEX.Controls.LabelControl lblQuantity1;
        private RALNOBEX.Controls.TextNumeric ctrlQuantityConversionFactor1Num;
        private RALNOBEX.Controls.LabelControl lblInDate;
        private RALNOBEX.Controls.TextDate ctrlInDate;
        private RALNOBEX.Controls.LabelControl lblQuality;
        private RALNOBEX.Controls.LabelControl lblDamp;
        private RALNOBEX.Controls.LabelControl lblAlcohol;
        private RALNOBEX.Controls.TextNumeric ctrlQuality;
        private RALNOBEX.Controls.TextNumeric ctrlDamp;
        private RALNOBEX.Controls.TextNumeric ctrlAlcohol;
        private RALNOBEX.Controls.TextOption ctrlQuantityConversionFactor;
        private RALNOBEX.Controls.TextControl ctrlLotNumber;
        private RALNOBEX.Controls.LabelControl lblDeadLine;
        private RALNOBEX.Controls.TextDate ctrlDeadLine;
        private RALNOBEX.Controls.LabelControl lblLotNumber;
        private RALNOBEX.Controls.TextControl ctrlQuantityConversionFactorDisplay;
        private RALNOBEX.Controls.LabelControl lblLocation;
        private RALNOBEX.Controls.TextSearch ctrlLocation;
        private RALNOBEX.Controls.TextControl ctrlLocationName;
    }
}
