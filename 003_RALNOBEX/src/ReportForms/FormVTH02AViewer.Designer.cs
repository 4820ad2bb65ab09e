using System;
using System.Windows.Forms;
using PublicClass = RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormVTH02AViewer : RALNOBEX.Controls.FormReportViewer
    {
        #region Components initialization
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public FormVTH02AViewer()
        {
            InitializeComponent();
            fromDate.Value = EZInstance.StartWorkingDate;
            toDate.Value = EZInstance.EndWorkingDate;
		}
		#endregion

		#region Overridden Methods
		protected override void OnShown(EventArgs e)
        {
			XU.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("VTH02A_BusinessCode").ToString())
						   ? (object)"570" : NorvaVel.NorvaVel.GetBuffer("VTH02A_BusinessCode");
			XE.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("VTH02A_OperatorCode").ToString())
						   ? (object)null : NorvaVel.NorvaVel.GetBuffer("VTH02A_OperatorCode");
			base.OnShown(e);
        }
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage,
																			                "LAC_LOCAL_NAME"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage,
                                                                                            "LAC_FOREIGN_NAME"));
            LocalColNames = new object[][] {
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(340, false) + ":" + EZInstance.GetTextString(644, true), "ID_____", null },
                                new object[] {"LAC_LOCAL_NAME",
                                                    EZInstance.GetTextString(340, false) + ":" + EZInstance.GetTextString(1184, false)
                                                        + ":" + EZInstance.GetTextString(622, true), "LCOBASE", null },
                                new object[] {"LAC_FOREIGN_NAME",
                                                    EZInstance.GetTextString(340, false) + ":" + EZInstance.GetTextString(1184, false)
                                                        +":"+ EZInstance.GetTextString(623, true), "LCOBASE", null },
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(340, false) + ":" + EZInstance.GetTextString(334, true), "ID_____", null },
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(335, true), "0.#####", EZInstance.TextNumericFormat.Quantity },
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(1371, true), "0.#####", EZInstance.TextNumericFormat.LocalAmount },
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(570, true), "0.#####", EZInstance.TextNumericFormat.LocalAmount },
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(354, true), "0.#####", EZInstance.TextNumericFormat.LocalAmount },
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(403, true), "0.#####", EZInstance.TextNumericFormat.LocalAmount },
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(1574, true), "0.#####", EZInstance.TextNumericFormat.LocalAmount },
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(338, false)
                                                                        + ":" + EZInstance.GetTextString(1934, true), "0.#####", EZInstance.TextNumericFormat.LocalAmount },
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(338, false)
                                                                        +":" + EZInstance.GetTextString(1935, true), "0.#####", EZInstance.TextNumericFormat.LocalAmount },
                                new object[] { "LAC_LOCAL_NAME", EZInstance.GetTextString(1372, true), "0.#####", EZInstance.TextNumericFormat.LocalAmount }
            };
            base.OnGenerateColumns();
		}
		protected override void OnMakeReport()
        {
			if (!(fromDate.Value is DateTime) || !(toDate.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)fromDate.Value;
			EZInstance.EndWorkingDate = (DateTime)toDate.Value;
			NorvaVel.NorvaVel.SetBuffer("VTH02A_BusinessCode", XU.Text);
            NorvaVel.NorvaVel.SetBuffer("VTH02A_OperatorCode", XE.Text);
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", fromDate.Value) + " "
                                + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", toDate.Value);
            LocalTable = (new NorvaVel.ReportDataAccess()).VTH02A_Get(EZInstance.Subsidiaries, fromDate.Value, toDate.Value,
            															    ItemClassN.Value, ItemType.Value, ItemCode.Value, BNo.Value,
            															    XU.Value, XE.Value, statusTypeAcc.Value, EZInstance.DefLanguage);
			base.OnMakeReport();
		}
		protected override void OnSendParameters()
        {
			StimulReport["DateTimeString"] = DateTimeString;
            if (!string.IsNullOrEmpty(ItemClassN.Value.ToString()))
            	StimulReport["ItemClassName"] = EZInstance.GetReportString(1040) + ": "
            										+ EZInstance.MergeReportString(ItemClassNName.Value, ItemClassN.GetFieldData("NOTE__"))
            										+ " (" + ItemClassN.Value + ")";
            if (!string.IsNullOrEmpty(ItemType.Value.ToString()))
            	StimulReport["ItemTypeName"] = EZInstance.GetReportString(325) + ": "
            										+ EZInstance.MergeReportString(ItemTypeName.Value, ItemType.GetFieldData("NNAME__"))
            										+ " (" + ItemType.Value + ")";
            if (!string.IsNullOrEmpty(ItemCode.Value.ToString()))
            	StimulReport["ItemCodeName"] = EZInstance.GetReportString(426) + ": "
            										+ EZInstance.MergeReportString(ItemCodeName.Value, ItemCode.GetFieldData("NNAME_E"))
            										+ " (" + ItemCode.Value + ")";
            if (!string.IsNullOrEmpty(BNo.Value.ToString()))
            	StimulReport["BusinessName"] = EZInstance.GetReportString(340) + ": "
            										+ EZInstance.MergeReportString(BName.Value, BNo.GetFieldData("LAC_FOREIGN_NAME"))
            										+ " (" + BNo.Value + ")";
		}
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Component designer generated code
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH02AViewer));
            BName = new RALNOBEX.Controls.TextControl();
            BNo = new RALNOBEX.Controls.TextSearch();
            BNoLabel = new RALNOBEX.Controls.LabelControl();
            toDate = new RALNOBEX.Controls.TextDate();
            dateLabel1 = new RALNOBEX.Controls.LabelControl();
            fromDate = new RALNOBEX.Controls.TextDate();
            dateLabel = new RALNOBEX.Controls.LabelControl();
            ItemTypeName = new RALNOBEX.Controls.TextControl();
            ItemType = new RALNOBEX.Controls.TextSearch();
            ItemTypeLabel = new RALNOBEX.Controls.LabelControl();
            ItemClassNName = new RALNOBEX.Controls.TextControl();
            ItemClassN = new RALNOBEX.Controls.TextSearch();
            ItemClassNLabel = new RALNOBEX.Controls.LabelControl();
            ItemCodeName = new RALNOBEX.Controls.TextControl();
            ItemCode = new RALNOBEX.Controls.TextSearch();
            ItemCodeLabel = new RALNOBEX.Controls.LabelControl();
            XE = new RALNOBEX.Controls.TextSearch();
            textSearchTHU = new RALNOBEX.Controls.LabelControl();
            XU = new RALNOBEX.Controls.TextSearch();
            XULabel = new RALNOBEX.Controls.LabelControl();
            labelStatusTypeAccCC200 = new RALNOBEX.Controls.LabelControl();
            statusTypeAcc = new RALNOBEX.Controls.TextOption();
            textSearchBANO1 = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(labelStatusTypeAccCC200);
            ReportContainer.Panel1.Controls.Add(statusTypeAcc);
            ReportContainer.Panel1.Controls.Add(textSearchBANO1);
            ReportContainer.Panel1.Controls.Add(XE);
            ReportContainer.Panel1.Controls.Add(textSearchTHU);
            ReportContainer.Panel1.Controls.Add(XU);
            ReportContainer.Panel1.Controls.Add(XULabel);
            ReportContainer.Panel1.Controls.Add(ItemCodeName);
            ReportContainer.Panel1.Controls.Add(ItemCode);
            ReportContainer.Panel1.Controls.Add(ItemCodeLabel);
            ReportContainer.Panel1.Controls.Add(ItemClassNName);
            ReportContainer.Panel1.Controls.Add(ItemClassN);
            ReportContainer.Panel1.Controls.Add(ItemClassNLabel);
            ReportContainer.Panel1.Controls.Add(ItemTypeName);
            ReportContainer.Panel1.Controls.Add(ItemType);
            ReportContainer.Panel1.Controls.Add(ItemTypeLabel);
            ReportContainer.Panel1.Controls.Add(toDate);
            ReportContainer.Panel1.Controls.Add(dateLabel1);
            ReportContainer.Panel1.Controls.Add(fromDate);
            ReportContainer.Panel1.Controls.Add(dateLabel);
            ReportContainer.Panel1.Controls.Add(BName);
            ReportContainer.Panel1.Controls.Add(BNo);
            ReportContainer.Panel1.Controls.Add(BNoLabel);
            ReportContainer.SplitterDistance = 200;
            // 
            // ItemClassNName
            // 
            ItemClassNName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ItemClassNName.BackColor = System.Drawing.SystemColors.Control;
            ItemClassNName.BorderStyle = BorderStyle.None;
            ItemClassNName.CheckTextSearched = false;
            ItemClassNName.DisabledForeColor = System.Drawing.Color.Blue;
            ItemClassNName.Enabled = false;
            ItemClassNName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ItemClassNName.ForeColor = System.Drawing.Color.Blue;
            ItemClassNName.Location = new System.Drawing.Point(229, 77);
            ItemClassNName.Name = "ItemClassNName";
            ItemClassNName.OldValue = null;
            ItemClassNName.Size = new System.Drawing.Size(670, 13);
            ItemClassNName.TabIndex = 9;
            ItemClassNName.Value = resources.GetObject("ItemClassNName.Value");
            // 
            // ItemClassN
            // 
            ItemClassN.CharacterCasing = CharacterCasing.Upper;
            ItemClassN.CheckTextSearched = false;
            ItemClassN.DisabledForeColor = System.Drawing.Color.Empty;
            ItemClassN.EmptyIsValid = true;
            ItemClassN.FieldDisplay = "NOTE__";
            ItemClassN.FieldName = string.Empty;
            ItemClassN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ItemClassN.FoundIsValid = true;
            ItemClassN.Location = new System.Drawing.Point(123, 74);
            ItemClassN.MaxLength = 32;
            ItemClassN.Name = "ItemClassN";
            ItemClassN.OldValue = null;
            ItemClassN.Size = new System.Drawing.Size(100, 20);
            ItemClassN.TabIndex = 5;
            ItemClassN.TableName = "ICTR_ITEM_CLASS";
            ItemClassN.TextDisplay = ItemClassNName;
            ItemClassN.UserTextLength = EZInstance.TextControlLength.ItemCode;
            ItemClassN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            ItemClassN.Value = resources.GetObject("ItemClassN.Value");
            // 
            // ItemClassNLabel
            // 
            ItemClassNLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ItemClassNLabel.Location = new System.Drawing.Point(12, 70);
            ItemClassNLabel.Name = "ItemClassNLabel";
            ItemClassNLabel.Size = new System.Drawing.Size(100, 28);
            ItemClassNLabel.TabIndex = 108;
            ItemClassNLabel.Text = "ItemClassNLabel";
            ItemClassNLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ItemClassNLabel.TextStringID = 1040;
            // 
            // toDate
            // 
            toDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            toDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            toDate.InsertKeyMode = InsertKeyMode.Overwrite;
            toDate.Location = new System.Drawing.Point(351, 10);
            toDate.Mask = "##/##/####";
            toDate.Name = "toDate";
            toDate.OldValue = null;
            toDate.Size = new System.Drawing.Size(100, 20);
            toDate.TabIndex = 1;
            toDate.Value = resources.GetObject("toDate.Value");
            // 
            // dateLabel1
            // 
            dateLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dateLabel1.Location = new System.Drawing.Point(245, 6);
            dateLabel1.Name = "dateLabel1";
            dateLabel1.Size = new System.Drawing.Size(100, 28);
            dateLabel1.TabIndex = 97;
            dateLabel1.Text = "dateLabel1";
            dateLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            dateLabel1.TextStringID = 272;
            // 
            // fromDate
            // 
            fromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            fromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            fromDate.InsertKeyMode = InsertKeyMode.Overwrite;
            fromDate.Location = new System.Drawing.Point(123, 10);
            fromDate.Mask = "##/##/####";
            fromDate.Name = "fromDate";
            fromDate.OldValue = null;
            fromDate.Size = new System.Drawing.Size(100, 20);
            fromDate.TabIndex = 0;
            fromDate.Value = resources.GetObject("fromDate.Value");
            // 
            // dateLabel
            // 
            dateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dateLabel.Location = new System.Drawing.Point(12, 6);
            dateLabel.Name = "dateLabel";
            dateLabel.Size = new System.Drawing.Size(100, 28);
            dateLabel.TabIndex = 98;
            dateLabel.Text = "dateLabel";
            dateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            dateLabel.TextStringID = 273;
            // 
            // ItemTypeName
            // 
            ItemTypeName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ItemTypeName.BackColor = System.Drawing.SystemColors.Control;
            ItemTypeName.BorderStyle = BorderStyle.None;
            ItemTypeName.CheckTextSearched = false;
            ItemTypeName.DisabledForeColor = System.Drawing.Color.Blue;
            ItemTypeName.Enabled = false;
            ItemTypeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ItemTypeName.ForeColor = System.Drawing.Color.Blue;
            ItemTypeName.Location = new System.Drawing.Point(229, 109);
            ItemTypeName.Name = "ItemTypeName";
            ItemTypeName.OldValue = null;
            ItemTypeName.Size = new System.Drawing.Size(670, 13);
            ItemTypeName.TabIndex = 5;
            ItemTypeName.Value = resources.GetObject("ItemTypeName.Value");
            // 
            // ItemType
            // 
            ItemType.CharacterCasing = CharacterCasing.Upper;
            ItemType.CheckTextSearched = false;
            ItemType.DisabledForeColor = System.Drawing.Color.Empty;
            ItemType.EmptyIsValid = true;
            ItemType.FieldDisplay = "NNAME__";
            ItemType.FieldName = string.Empty;
            ItemType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ItemType.FoundIsValid = true;
            ItemType.Location = new System.Drawing.Point(123, 106);
            ItemType.MaxLength = 32;
            ItemType.Name = "ItemType";
            ItemType.OldValue = null;
            ItemType.Size = new System.Drawing.Size(100, 20);
            ItemType.TabIndex = 6;
            ItemType.TableName = "ICTR_ITEM_TYPE";
            ItemType.TextDisplay = ItemTypeName;
            ItemType.UserTextLength = EZInstance.TextControlLength.ItemCode;
            ItemType.UserTrimMode = EZInstance.TextControlTrimMode.All;
            ItemType.Value = resources.GetObject("ItemType.Value");
            // 
            // ItemTypeLabel
            // 
            ItemTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ItemTypeLabel.Location = new System.Drawing.Point(12, 102);
            ItemTypeLabel.Name = "ItemTypeLabel";
            ItemTypeLabel.Size = new System.Drawing.Size(100, 28);
            ItemTypeLabel.TabIndex = 105;
            ItemTypeLabel.Text = "ItemTypeLabel";
            ItemTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ItemTypeLabel.TextStringID = 427;
            // 
            // BName
            // 
            BName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            BName.BackColor = System.Drawing.SystemColors.Control;
            BName.BorderStyle = BorderStyle.None;
            BName.CheckTextSearched = false;
            BName.DisabledForeColor = System.Drawing.Color.Blue;
            BName.Enabled = false;
            BName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            BName.ForeColor = System.Drawing.Color.Blue;
            BName.Location = new System.Drawing.Point(229, 173);
            BName.Name = "BName";
            BName.OldValue = null;
            BName.Size = new System.Drawing.Size(670, 13);
            BName.TabIndex = 7;
            BName.Value = resources.GetObject("BName.Value");
            // 
            // BNo
            // 
            BNo.CharacterCasing = CharacterCasing.Upper;
            BNo.CheckTextSearched = false;
            BNo.DisabledForeColor = System.Drawing.Color.Empty;
            BNo.EmptyIsValid = true;
            BNo.FieldDisplay = "LAC_LOCAL_NAME";
            BNo.FieldName = string.Empty;
            BNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            BNo.FoundIsValid = true;
            BNo.Location = new System.Drawing.Point(123, 170);
            BNo.MaxLength = 32;
            BNo.Name = "BNo";
            BNo.OldValue = null;
            BNo.Size = new System.Drawing.Size(100, 20);
            BNo.TabIndex = 8;
            BNo.TableName = "LCOBASE";
            BNo.TextDisplay = BName;
            BNo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            BNo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            BNo.Value = resources.GetObject("BNo.Value");
            // 
            // BNoLabel
            // 
            BNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            BNoLabel.Location = new System.Drawing.Point(12, 166);
            BNoLabel.Name = "BNoLabel";
            BNoLabel.Size = new System.Drawing.Size(100, 28);
            BNoLabel.TabIndex = 87;
            BNoLabel.Text = "BNoLabel";
            BNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BNoLabel.TextStringID = 332;
            // 
            // ItemCodeName
            // 
            ItemCodeName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ItemCodeName.BackColor = System.Drawing.SystemColors.Control;
            ItemCodeName.BorderStyle = BorderStyle.None;
            ItemCodeName.CheckTextSearched = false;
            ItemCodeName.DisabledForeColor = System.Drawing.Color.Blue;
            ItemCodeName.Enabled = false;
            ItemCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ItemCodeName.ForeColor = System.Drawing.Color.Blue;
            ItemCodeName.Location = new System.Drawing.Point(229, 141);
            ItemCodeName.Name = "ItemCodeName";
            ItemCodeName.OldValue = null;
            ItemCodeName.Size = new System.Drawing.Size(670, 13);
            ItemCodeName.TabIndex = 110;
            ItemCodeName.Value = resources.GetObject("ItemCodeName.Value");
            // 
            // ItemCode
            // 
            ItemCode.CharacterCasing = CharacterCasing.Upper;
            ItemCode.CheckTextSearched = false;
            ItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            ItemCode.EmptyIsValid = true;
            ItemCode.FieldDisplay = "NNAME_E";
            ItemCode.FieldName = string.Empty;
            ItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ItemCode.FoundIsValid = true;
            ItemCode.Location = new System.Drawing.Point(123, 138);
            ItemCode.MaxLength = 32;
            ItemCode.Name = "ItemCode";
            ItemCode.OldValue = null;
            ItemCode.Size = new System.Drawing.Size(100, 20);
            ItemCode.TabIndex = 7;
            ItemCode.TableName = "ICTR_ITEM_CODE";
            ItemCode.TextDisplay = ItemCodeName;
            ItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            ItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            ItemCode.Value = resources.GetObject("ItemCode.Value");
            // 
            // ItemCodeLabel
            // 
            ItemCodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ItemCodeLabel.Location = new System.Drawing.Point(12, 134);
            ItemCodeLabel.Name = "ItemCodeLabel";
            ItemCodeLabel.Size = new System.Drawing.Size(100, 28);
            ItemCodeLabel.TabIndex = 111;
            ItemCodeLabel.Text = "ItemCodeLabel";
            ItemCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ItemCodeLabel.TextStringID = 426;
            // 
            // XE
            // 
            XE.CharacterCasing = CharacterCasing.Upper;
            XE.CheckTextSearched = false;
            XE.DisabledForeColor = System.Drawing.Color.Empty;
            XE.FieldDisplay = "LAC_LOCAL_NAME";
            XE.FieldName = string.Empty;
            XE.Font = new System.Drawing.Font("Tahoma", 8.25F);
            XE.FoundIsValid = true;
            XE.Location = new System.Drawing.Point(351, 42);
            XE.MaxLength = 32;
            XE.Name = "XE";
            XE.OldValue = null;
            XE.Size = new System.Drawing.Size(100, 20);
            XE.TabIndex = 3;
            XE.TableName = "LCOBASE";
            XE.UserTextLength = EZInstance.TextControlLength.ItemCode;
            XE.UserTrimMode = EZInstance.TextControlTrimMode.All;
            XE.Value = resources.GetObject("XE.Value");
            // 
            // textSearchTHU
            // 
            textSearchTHU.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textSearchTHU.Location = new System.Drawing.Point(245, 38);
            textSearchTHU.Name = "textSearchTHU";
            textSearchTHU.Size = new System.Drawing.Size(100, 28);
            textSearchTHU.TabIndex = 115;
            textSearchTHU.Text = "textSearchTHU";
            textSearchTHU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textSearchTHU.TextStringID = 1438;
            // 
            // XU
            // 
            XU.CharacterCasing = CharacterCasing.Upper;
            XU.CheckTextSearched = false;
            XU.DisabledForeColor = System.Drawing.Color.Empty;
            XU.FieldDisplay = "LAC_LOCAL_NAME";
            XU.FieldName = string.Empty;
            XU.Font = new System.Drawing.Font("Tahoma", 8.25F);
            XU.FoundIsValid = true;
            XU.Location = new System.Drawing.Point(123, 42);
            XU.MaxLength = 32;
            XU.Name = "XU";
            XU.OldValue = null;
            XU.Size = new System.Drawing.Size(100, 20);
            XU.TabIndex = 2;
            XU.TableName = "LCOBASE";
            XU.UserTextLength = EZInstance.TextControlLength.ItemCode;
            XU.UserTrimMode = EZInstance.TextControlTrimMode.All;
            XU.Value = resources.GetObject("XU.Value");
            // 
            // XULabel
            // 
            XULabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            XULabel.Location = new System.Drawing.Point(12, 38);
            XULabel.Name = "XULabel";
            XULabel.Size = new System.Drawing.Size(100, 28);
            XULabel.TabIndex = 114;
            XULabel.Text = "XULabel";
            XULabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            XULabel.TextStringID = 1437;
            // 
            // labelStatusTypeAccCC200
            // 
            labelStatusTypeAccCC200.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelStatusTypeAccCC200.ForeColor = System.Drawing.Color.Blue;
            labelStatusTypeAccCC200.Location = new System.Drawing.Point(607, 38);
            labelStatusTypeAccCC200.Name = "labelStatusTypeAccCC200";
            labelStatusTypeAccCC200.Size = new System.Drawing.Size(332, 28);
            labelStatusTypeAccCC200.TabIndex = 118;
            labelStatusTypeAccCC200.Text = "labelStatusTypeAccCC200";
            labelStatusTypeAccCC200.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelStatusTypeAccCC200.TextStringID = 1488;
            // 
            // statusTypeAcc
            // 
            statusTypeAcc.CharacterCasing = CharacterCasing.Upper;
            statusTypeAcc.CheckTextSearched = false;
            statusTypeAcc.DisabledForeColor = System.Drawing.Color.Blue;
            statusTypeAcc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            statusTypeAcc.InputMask = "C";
            statusTypeAcc.Location = new System.Drawing.Point(579, 42);
            statusTypeAcc.Name = "statusTypeAcc";
            statusTypeAcc.OldValue = null;
            statusTypeAcc.Size = new System.Drawing.Size(22, 20);
            statusTypeAcc.TabIndex = 4;
            statusTypeAcc.Text = "C";
            statusTypeAcc.TextAlign = HorizontalAlignment.Center;
            statusTypeAcc.Value = "C";
            // 
            // textSearchBANO1
            // 
            textSearchBANO1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textSearchBANO1.Location = new System.Drawing.Point(473, 38);
            textSearchBANO1.Name = "textSearchBANO1";
            textSearchBANO1.Size = new System.Drawing.Size(100, 28);
            textSearchBANO1.TabIndex = 117;
            textSearchBANO1.Text = "textSearchBANO1";
            textSearchBANO1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textSearchBANO1.TextStringID = 476;
            // 
            // FormVTH02AViewer
            // 
            ClientSize = new System.Drawing.Size(1006, 688);
            Name = "FormVTH02AViewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

		}
		#endregion

		#region Constructor code
		#region Variable defining
		private Controls.TextControl ItemClassNName;
        private Controls.TextSearch ItemClassN;
        private Controls.LabelControl ItemClassNLabel;
        private Controls.LabelControl dateLabel;
        private Controls.TextDate fromDate;
        private Controls.LabelControl dateLabel1;
        private Controls.TextDate toDate;
        private Controls.TextControl ItemTypeName;
        private Controls.TextSearch ItemType;
        private Controls.LabelControl ItemTypeLabel;
        private Controls.LabelControl BNoLabel;
        private Controls.TextSearch BNo;
        private Controls.TextControl BName;
        private Controls.TextControl ItemCodeName;
        private Controls.TextSearch ItemCode;
        private Controls.LabelControl ItemCodeLabel;
        private Controls.TextSearch XE;
        private Controls.LabelControl textSearchTHU;
        private Controls.TextSearch XU;
        private Controls.LabelControl XULabel;
        private Controls.LabelControl labelStatusTypeAccCC200;
        private Controls.TextOption statusTypeAcc;
        private Controls.LabelControl textSearchBANO1;
        #endregion
        #endregion
    }
}
