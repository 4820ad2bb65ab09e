namespace RALNOBEX.ReportForms
{
    partial class FormKTH03BViewer
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer-managed component container is disposed here; the controls
            // themselves are released through the form's own disposal in the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03BViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.ltbItemName = new RALNOBEX.Controls.TextControl();
            this.ftbItem = new RALNOBEX.Controls.TextSearch();
            this.lblItemCode = new RALNOBEX.Controls.LabelControl();
            this.ltbCustomerName = new RALNOBEX.Controls.TextControl();
            this.ftbCustomer = new RALNOBEX.Controls.TextSearch();
            this.lblCustomerCode = new RALNOBEX.Controls.LabelControl();
            this.tdbSlipDateTo = new RALNOBEX.Controls.TextDate();
            this.lblSlipDate = new RALNOBEX.Controls.LabelControl();
            this.tdbSlipDateFrom = new RALNOBEX.Controls.TextDate();
            this.lblSlipDateFrom = new RALNOBEX.Controls.LabelControl();
            this.lblCustomerTest = new RALNOBEX.Controls.LabelControl();
            this.lblSlipTypeTest = new RALNOBEX.Controls.LabelControl();
            this.otbSlipType = new RALNOBEX.Controls.TextOption();
            this.lblSlipTypeName = new RALNOBEX.Controls.LabelControl();
            this.lblSlipNumberTo = new RALNOBEX.Controls.LabelControl();
            this.otbSlipNumberTo = new RALNOBEX.Controls.TextOption();
            this.lblSlipNumberFrom = new RALNOBEX.Controls.LabelControl();
            this.otbSlipNumberFrom = new RALNOBEX.Controls.TextOption();
            this.lblSlipTime = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblSlipNumberTo);
            this.ReportContainer.Panel1.Controls.Add(this.lblSlipTypeName);
            this.ReportContainer.Panel1.Controls.Add(this.lblCustomerTest);
            this.ReportContainer.Panel1.Controls.Add(this.otbSlipNumberTo);
            this.ReportContainer.Panel1.Controls.Add(this.lblSlipNumberFrom);
            this.ReportContainer.Panel1.Controls.Add(this.otbSlipType);
            this.ReportContainer.Panel1.Controls.Add(this.lblSlipTypeTest);
            this.ReportContainer.Panel1.Controls.Add(this.otbSlipNumberFrom);
            this.ReportContainer.Panel1.Controls.Add(this.lblSlipTime);
            this.ReportContainer.Panel1.Controls.Add(this.tdbSlipDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.lblSlipDate);
            this.ReportContainer.Panel1.Controls.Add(this.tdbSlipDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.lblSlipDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.ltbCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.ftbCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.lblCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.ltbItemName);
            this.ReportContainer.Panel1.Controls.Add(this.ftbItem);
            this.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // ltbItemName
            // 
            this.ltbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ltbItemName.BackColor = System.Drawing.SystemColors.Control;
            this.ltbItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ltbItemName.CheckTextSearched = false;
            this.ltbItemName.Enabled = false;
            this.ltbItemName.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.ltbItemName.ForeColor = System.Drawing.Color.Blue;
            this.ltbItemName.Location = new System.Drawing.Point(239, 46);
            this.ltbItemName.Name = "ltbItemName";
            this.ltbItemName.OldValue = null;
            this.ltbItemName.Size = new System.Drawing.Size(670, 13);
            this.ltbItemName.TabIndex = 90;
            this.ltbItemName.Value = resources.GetObject("ltbItemName.Value");
            // 
            // ftbItem
            // 
            this.ftbItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ftbItem.CheckTextSearched = false;
            this.ftbItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.ftbItem.EmptyIsValid = true;
            this.ftbItem.FieldDisplay = "영문자품목명";
            this.ftbItem.FieldName = "";
            this.ftbItem.FirstFilter = "UseType_In = 2,3";
            this.ftbItem.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.ftbItem.FoundIsValid = true;
            this.ftbItem.Location = new System.Drawing.Point(133, 42);
            this.ftbItem.MaxLength = 32;
            this.ftbItem.Name = "ftbItem";
            this.ftbItem.OldValue = null;
            this.ftbItem.Size = new System.Drawing.Size(100, 20);
            this.ftbItem.TabIndex = 1;
            this.ftbItem.TableName = "DA_ItemInfo";
            this.ftbItem.TextDisplay = this.ltbItemName;
            this.ftbItem.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.ftbItem.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.ftbItem.Value = resources.GetObject("ftbItem.Value");
            // 
            // lblItemCode
            // 
            this.lblItemCode.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.lblItemCode.Location = new System.Drawing.Point(12, 38);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(110, 28);
            this.lblItemCode.TabIndex = 89;
            this.lblItemCode.Text = "품목";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCode.TextStringID = 463;
            // 
            // ltbCustomerName
            // 
            this.ltbCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ltbCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.ltbCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ltbCustomerName.CheckTextSearched = false;
            this.ltbCustomerName.Enabled = false;
            this.ltbCustomerName.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.ltbCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.ltbCustomerName.Location = new System.Drawing.Point(239, 14);
            this.ltbCustomerName.Name = "ltbCustomerName";
            this.ltbCustomerName.OldValue = null;
            this.ltbCustomerName.Size = new System.Drawing.Size(670, 13);
            this.ltbCustomerName.TabIndex = 95;
            this.ltbCustomerName.Value = resources.GetObject("ltbCustomerName.Value");
            // 
            // ftbCustomer
            // 
            this.ftbCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ftbCustomer.CheckTextSearched = false;
            this.ftbCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            this.ftbCustomer.EmptyIsValid = true;
            this.ftbCustomer.FieldDisplay = "영문자품목명";
            this.ftbCustomer.FieldName = "";
            this.ftbCustomer.FirstFilter = "UseType_In = 1,3";
            this.ftbCustomer.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.ftbCustomer.FoundIsValid = true;
            this.ftbCustomer.Location = new System.Drawing.Point(133, 10);
            this.ftbCustomer.MaxLength = 32;
            this.ftbCustomer.Name = "ftbCustomer";
            this.ftbCustomer.OldValue = null;
            this.ftbCustomer.Size = new System.Drawing.Size(100, 20);
            this.ftbCustomer.TabIndex = 0;
            this.ftbCustomer.TableName = "DA_ItemInfo";
            this.ftbCustomer.TextDisplay = this.ltbCustomerName;
            this.ftbCustomer.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.ftbCustomer.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.ftbCustomer.Value = resources.GetObject("ftbCustomer.Value");
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.lblCustomerCode.Location = new System.Drawing.Point(12, 6);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(110, 28);
            this.lblCustomerCode.TabIndex = 94;
            this.lblCustomerCode.Text = "거래처";
            this.lblCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomerCode.TextStringID = 540;
            // 
            // tdbSlipDateTo
            // 
            this.tdbSlipDateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdbSlipDateTo.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.tdbSlipDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdbSlipDateTo.Location = new System.Drawing.Point(361, 170);
            this.tdbSlipDateTo.Mask = "0000-00-00";
            this.tdbSlipDateTo.Name = "tdbSlipDateTo";
            this.tdbSlipDateTo.OldValue = null;
            this.tdbSlipDateTo.Size = new System.Drawing.Size(100, 20);
            this.tdbSlipDateTo.TabIndex = 6;
            this.tdbSlipDateTo.Value = resources.GetObject("tdbSlipDateTo.Value");
            // 
            // lblSlipDate
            // 
            this.lblSlipDate.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.lblSlipDate.Location = new System.Drawing.Point(245, 166);
            this.lblSlipDate.Name = "lblSlipDate";
            this.lblSlipDate.Size = new System.Drawing.Size(110, 28);
            this.lblSlipDate.TabIndex = 97;
            this.lblSlipDate.Text = "일    부터";
            this.lblSlipDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSlipDate.TextStringID = 272;
            // 
            // tdbSlipDateFrom
            // 
            this.tdbSlipDateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdbSlipDateFrom.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.tdbSlipDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdbSlipDateFrom.Location = new System.Drawing.Point(133, 170);
            this.tdbSlipDateFrom.Mask = "0000-00-00";
            this.tdbSlipDateFrom.Name = "tdbSlipDateFrom";
            this.tdbSlipDateFrom.OldValue = null;
            this.tdbSlipDateFrom.Size = new System.Drawing.Size(100, 20);
            this.tdbSlipDateFrom.TabIndex = 5;
            this.tdbSlipDateFrom.Value = resources.GetObject("tdbSlipDateFrom.Value");
            // 
            // lblSlipDateFrom
            // 
            this.lblSlipDateFrom.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.lblSlipDateFrom.Location = new System.Drawing.Point(12, 166);
            this.lblSlipDateFrom.Name = "lblSlipDateFrom";
            this.lblSlipDateFrom.Size = new System.Drawing.Size(110, 28);
            this.lblSlipDateFrom.TabIndex = 98;
            this.lblSlipDateFrom.Text = "출고일자";
            this.lblSlipDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSlipDateFrom.TextStringID = 273;
            // 
            // lblCustomerTest
            // 
            this.lblCustomerTest.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.lblCustomerTest.ForeColor = System.Drawing.Color.Blue;
            this.lblCustomerTest.Location = new System.Drawing.Point(162, 70);
            this.lblCustomerTest.Name = "lblCustomerTest";
            this.lblCustomerTest.Size = new System.Drawing.Size(670, 28);
            this.lblCustomerTest.TabIndex = 101;
            this.lblCustomerTest.Text = "전   체";
            this.lblCustomerTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomerTest.TextStringID = 1475;
            // 
            // lblSlipTypeTest
            // 
            this.lblSlipTypeTest.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.lblSlipTypeTest.Location = new System.Drawing.Point(12, 102);
            this.lblSlipTypeTest.Name = "lblSlipTypeTest";
            this.lblSlipTypeTest.Size = new System.Drawing.Size(110, 28);
            this.lblSlipTypeTest.TabIndex = 99;
            this.lblSlipTypeTest.Text = "전표구분";
            this.lblSlipTypeTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSlipTypeTest.TextStringID = 1476;
            // 
            // otbSlipType
            // 
            this.otbSlipType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.otbSlipType.CheckTextSearched = false;
            this.otbSlipType.DisabledForeColor = System.Drawing.Color.Empty;
            this.otbSlipType.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.otbSlipType.InputMask = "0";
            this.otbSlipType.Location = new System.Drawing.Point(133, 106);
            this.otbSlipType.Name = "otbSlipType";
            this.otbSlipType.OldValue = null;
            this.otbSlipType.Size = new System.Drawing.Size(23, 20);
            this.otbSlipType.TabIndex = 3;
            this.otbSlipType.Text = "00";
            this.otbSlipType.Value = "00";
            // 
            // lblSlipTypeName
            // 
            this.lblSlipTypeName.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.lblSlipTypeName.ForeColor = System.Drawing.Color.Blue;
            this.lblSlipTypeName.Location = new System.Drawing.Point(162, 102);
            this.lblSlipTypeName.Name = "lblSlipTypeName";
            this.lblSlipTypeName.Size = new System.Drawing.Size(670, 28);
            this.lblSlipTypeName.TabIndex = 101;
            this.lblSlipTypeName.Text = "전   체";
            this.lblSlipTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSlipTypeName.TextStringID = 1477;
            // 
            // lblSlipNumberTo
            // 
            this.lblSlipNumberTo.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.lblSlipNumberTo.ForeColor = System.Drawing.Color.Blue;
            this.lblSlipNumberTo.Location = new System.Drawing.Point(162, 134);
            this.lblSlipNumberTo.Name = "lblSlipNumberTo";
            this.lblSlipNumberTo.Size = new System.Drawing.Size(670, 28);
            this.lblSlipNumberTo.TabIndex = 101;
            this.lblSlipNumberTo.Text = "전   체";
            this.lblSlipNumberTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSlipNumberTo.TextStringID = 1479;
            // 
            // otbSlipNumberTo
            // 
            this.otbSlipNumberTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.otbSlipNumberTo.CheckTextSearched = false;
            this.otbSlipNumberTo.DisabledForeColor = System.Drawing.Color.Empty;
            this.otbSlipNumberTo.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.otbSlipNumberTo.InputMask = "0";
            this.otbSlipNumberTo.Location = new System.Drawing.Point(133, 138);
            this.otbSlipNumberTo.Name = "otbSlipNumberTo";
            this.otbSlipNumberTo.OldValue = null;
            this.otbSlipNumberTo.Size = new System.Drawing.Size(23, 20);
            this.otbSlipNumberTo.TabIndex = 4;
            this.otbSlipNumberTo.Text = "0";
            this.otbSlipNumberTo.Value = "0";
            // 
            // lblSlipNumberFrom
            // 
            this.lblSlipNumberFrom.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.lblSlipNumberFrom.Location = new System.Drawing.Point(12, 134);
            this.lblSlipNumberFrom.Name = "lblSlipNumberFrom";
            this.lblSlipNumberFrom.Size = new System.Drawing.Size(110, 28);
            this.lblSlipNumberFrom.TabIndex = 99;
            this.lblSlipNumberFrom.Text = "출고번호";
            this.lblSlipNumberFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSlipNumberFrom.TextStringID = 1478;
            // 
            // otbSlipNumberFrom
            // 
            this.otbSlipNumberFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.otbSlipNumberFrom.CheckTextSearched = false;
            this.otbSlipNumberFrom.DisabledForeColor = System.Drawing.Color.Empty;
            this.otbSlipNumberFrom.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.otbSlipNumberFrom.InputMask = "0";
            this.otbSlipNumberFrom.Location = new System.Drawing.Point(133, 74);
            this.otbSlipNumberFrom.Name = "otbSlipNumberFrom";
            this.otbSlipNumberFrom.OldValue = null;
            this.otbSlipNumberFrom.Size = new System.Drawing.Size(23, 20);
            this.otbSlipNumberFrom.TabIndex = 2;
            this.otbSlipNumberFrom.Text = "0";
            this.otbSlipNumberFrom.Value = "0";
            // 
            // lblSlipTime
            // 
            this.lblSlipTime.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.lblSlipTime.Location = new System.Drawing.Point(12, 70);
            this.lblSlipTime.Name = "lblSlipTime";
            this.lblSlipTime.Size = new System.Drawing.Size(110, 28);
            this.lblSlipTime.TabIndex = 99;
            this.lblSlipTime.Text = "출고시간";
            this.lblSlipTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSlipTime.TextStringID = 1474;
            // 
            // FormKTH03BViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "UseYN = 'N'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("굴림체", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH03BViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Each search box below (ftbItem, ftbCustomer) shows its looked-up name in the matching
        /// read-only ltb box through its TextDisplay property, so the two must stay paired.
        /// </summary>
        RALNOBEX.Controls.TextControl ltbItemName;
        RALNOBEX.Controls.TextSearch ftbItem;
        RALNOBEX.Controls.LabelControl lblItemCode;
        RALNOBEX.Controls.TextControl ltbCustomerName;
        RALNOBEX.Controls.TextSearch ftbCustomer;
        RALNOBEX.Controls.LabelControl lblCustomerCode;
        RALNOBEX.Controls.TextDate tdbSlipDateTo;
        RALNOBEX.Controls.LabelControl lblSlipDate;
        RALNOBEX.Controls.TextDate tdbSlipDateFrom;
        RALNOBEX.Controls.LabelControl lblSlipDateFrom;
        RALNOBEX.Controls.LabelControl lblCustomerTest;
        RALNOBEX.Controls.LabelControl lblSlipNumberFrom;
        RALNOBEX.Controls.LabelControl lblSlipNumberTo;
        RALNOBEX.Controls.TextOption otbSlipNumberTo;
        RALNOBEX.Controls.LabelControl lblSlipTypeTest;
        RALNOBEX.Controls.LabelControl lblSlipTypeName;
        RALNOBEX.Controls.TextOption otbSlipNumberFrom;
        RALNOBEX.Controls.TextOption otbSlipType;
        RALNOBEX.Controls.LabelControl lblSlipTime;

    }
}
