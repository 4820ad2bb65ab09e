/*
 * Builds a stock report from filters the user enters: a project range, an item code, a
 * working-date range, two unit captions and a Y/N option. OnGenerateColumns lays out grid headers
 * with an empty unit suffix. OnMakeReport rebuilds those headers with the typed unit texts and
 * saves both dates back to EZInstance, which the constructor reads again. It then loads LocalTable
 * through ReportDataAccess.VCD01_Get. OnSendParameters passes DateTimeString, which OnMakeReport
 * sets, and the filter captions to StimulReport. OnShowDetail opens FormVCT01Viewer for the
 * selected grid row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormVCD01DViewer : Controls.FormReportViewer
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the date boxes; the date values it
        /// loads from resources are then replaced by the shared EZInstance working dates.
        /// </summary>
        public FormVCD01DViewer()
        {
            InitializeComponent();
            
            //-----กำหนดค่าเริ่มต้น-----
            tdpEndWorkingDate.Value = EZInstance.EndWorkingDate;
            tdpStartWorkingDate.Value = EZInstance.StartWorkingDate;
        }

        /// <summary>
        /// Disposes the designer component container before letting the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds and places every filter control. Each TextSearch lookup is tied to a disabled
        /// blue TextControl through TextDisplay, and only tsrItemCode gets a Validating handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD01DViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.tbxItemCodeText = new RALNOBEX.Controls.TextControl();
            this.tsrItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblItemCode = new RALNOBEX.Controls.LabelControl();
            this.tdpEndWorkingDate = new RALNOBEX.Controls.TextDate();
            this.lblEndWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.tdpStartWorkingDate = new RALNOBEX.Controls.TextDate();
            this.lblStartWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.tbxFromProjectText = new RALNOBEX.Controls.TextControl();
            this.tsrFromProject = new RALNOBEX.Controls.TextSearch();
            this.lblFromProject = new RALNOBEX.Controls.LabelControl();
            this.lblToProject = new RALNOBEX.Controls.LabelControl();
            this.tbxToProjectText = new RALNOBEX.Controls.TextControl();
            this.tsrToProject = new RALNOBEX.Controls.TextSearch();
            this.lblProjectIssueNumber = new RALNOBEX.Controls.LabelControl();
            this.lblItemUnit = new RALNOBEX.Controls.LabelControl();
            this.tbxItemUnit = new RALNOBEX.Controls.TextControl();
            this.tbxAssetUnit = new RALNOBEX.Controls.TextControl();
            this.lblAssetUnit = new RALNOBEX.Controls.LabelControl();
            this.topChoiceGridWithQty = new RALNOBEX.Controls.TextOption();
            this.lblChoiceGridWithQty = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblAssetUnit);
            this.ReportContainer.Panel1.Controls.Add(this.topChoiceGridWithQty);
            this.ReportContainer.Panel1.Controls.Add(this.lblChoiceGridWithQty);
            this.ReportContainer.Panel1.Controls.Add(this.lblProjectIssueNumber);
            this.ReportContainer.Panel1.Controls.Add(this.lblItemUnit);
            this.ReportContainer.Panel1.Controls.Add(this.tbxAssetUnit);
            this.ReportContainer.Panel1.Controls.Add(this.tbxItemUnit);
            this.ReportContainer.Panel1.Controls.Add(this.tbxFromProjectText);
            this.ReportContainer.Panel1.Controls.Add(this.tsrFromProject);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromProject);
            this.ReportContainer.Panel1.Controls.Add(this.tbxToProjectText);
            this.ReportContainer.Panel1.Controls.Add(this.tsrToProject);
            this.ReportContainer.Panel1.Controls.Add(this.lblToProject);
            this.ReportContainer.Panel1.Controls.Add(this.tdpEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.tdpStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.tbxItemCodeText);
            this.ReportContainer.Panel1.Controls.Add(this.tsrItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            // 
            // tbxItemCodeText
            // 
            this.tbxItemCodeText.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.tbxItemCodeText.BackColor = System.Drawing.SystemColors.Control;
            this.tbxItemCodeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCodeText.CheckTextSearched = false;
            this.tbxItemCodeText.Enabled = false;
            this.tbxItemCodeText.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.tbxItemCodeText.ForeColor = System.Drawing.Color.Blue;
            this.tbxItemCodeText.Location = new System.Drawing.Point(229, 78);
            this.tbxItemCodeText.Name = "tbxItemCodeText";
            this.tbxItemCodeText.OldValue = null;
            this.tbxItemCodeText.Size = new System.Drawing.Size(458, 13);
            this.tbxItemCodeText.TabIndex = 8;
            this.tbxItemCodeText.Value = resources.GetObject("tbxItemCodeText.Value");
            // 
            // tsrItemCode
            // 
            this.tsrItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsrItemCode.CheckTextSearched = false;
            this.tsrItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsrItemCode.EmptyIsValid = true;
            this.tsrItemCode.FieldDisplay = "TXTl";
            this.tsrItemCode.FieldName = "";
            this.tsrItemCode.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.tsrItemCode.FoundIsValid = true;
            this.tsrItemCode.Location = new System.Drawing.Point(123, 74);
            this.tsrItemCode.MaxLength = 32;
            this.tsrItemCode.Name = "tsrItemCode";
            this.tsrItemCode.OldValue = null;
            this.tsrItemCode.Size = new System.Drawing.Size(100, 20);
            this.tsrItemCode.TabIndex = 7;
            this.tsrItemCode.TableName = "V_StockDetail";
            this.tsrItemCode.TextDisplay = this.tbxItemCodeText;
            this.tsrItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsrItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsrItemCode.Value = resources.GetObject("tsrItemCode.Value");
            this.tsrItemCode.Validating += new System.ComponentModel.CancelEventHandler(this.tsrItemCode_Validating);
            // 
            // lblItemCode
            // 
            this.lblItemCode.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.lblItemCode.Location = new System.Drawing.Point(12, 70);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(100, 28);
            this.lblItemCode.TabIndex = 6;
            this.lblItemCode.Text = "ItemCode:";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCode.TextStringID = 332;
            // 
            // tdpEndWorkingDate
            // 
            this.tdpEndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdpEndWorkingDate.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.tdpEndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdpEndWorkingDate.Location = new System.Drawing.Point(351, 138);
            this.tdpEndWorkingDate.Mask = "00/00/0000";
            this.tdpEndWorkingDate.Name = "tdpEndWorkingDate";
            this.tdpEndWorkingDate.OldValue = null;
            this.tdpEndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.tdpEndWorkingDate.TabIndex = 16;
            this.tdpEndWorkingDate.Value = resources.GetObject("tdpEndWorkingDate.Value");
            // 
            // lblEndWorkingDate
            // 
            this.lblEndWorkingDate.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.lblEndWorkingDate.Location = new System.Drawing.Point(245, 134);
            this.lblEndWorkingDate.Name = "lblEndWorkingDate";
            this.lblEndWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.lblEndWorkingDate.TabIndex = 15;
            this.lblEndWorkingDate.Text = "ToDate:";
            this.lblEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndWorkingDate.TextStringID = 272;
            // 
            // tdpStartWorkingDate
            // 
            this.tdpStartWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdpStartWorkingDate.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.tdpStartWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdpStartWorkingDate.Location = new System.Drawing.Point(123, 138);
            this.tdpStartWorkingDate.Mask = "00/00/0000";
            this.tdpStartWorkingDate.Name = "tdpStartWorkingDate";
            this.tdpStartWorkingDate.OldValue = null;
            this.tdpStartWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.tdpStartWorkingDate.TabIndex = 14;
            this.tdpStartWorkingDate.Value = resources.GetObject("tdpStartWorkingDate.Value");
            // 
            // lblStartWorkingDate
            // 
            this.lblStartWorkingDate.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.lblStartWorkingDate.Location = new System.Drawing.Point(12, 134);
            this.lblStartWorkingDate.Name = "lblStartWorkingDate";
            this.lblStartWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.lblStartWorkingDate.TabIndex = 13;
            this.lblStartWorkingDate.Text = "FromDate:";
            this.lblStartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartWorkingDate.TextStringID = 273;
            // 
            // tbxFromProjectText
            // 
            this.tbxFromProjectText.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.tbxFromProjectText.BackColor = System.Drawing.SystemColors.Control;
            this.tbxFromProjectText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxFromProjectText.CheckTextSearched = false;
            this.tbxFromProjectText.Enabled = false;
            this.tbxFromProjectText.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.tbxFromProjectText.ForeColor = System.Drawing.Color.Blue;
            this.tbxFromProjectText.Location = new System.Drawing.Point(229, 14);
            this.tbxFromProjectText.Name = "tbxFromProjectText";
            this.tbxFromProjectText.OldValue = null;
            this.tbxFromProjectText.Size = new System.Drawing.Size(458, 13);
            this.tbxFromProjectText.TabIndex = 2;
            this.tbxFromProjectText.Value = resources.GetObject("tbxFromProjectText.Value");
            // 
            // tsrFromProject
            // 
            this.tsrFromProject.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsrFromProject.CheckTextSearched = false;
            this.tsrFromProject.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsrFromProject.EmptyIsValid = true;
            this.tsrFromProject.FieldDisplay = "TXTth";
            this.tsrFromProject.FieldName = "";
            this.tsrFromProject.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.tsrFromProject.FoundIsValid = true;
            this.tsrFromProject.Location = new System.Drawing.Point(123, 10);
            this.tsrFromProject.MaxLength = 32;
            this.tsrFromProject.Name = "tsrFromProject";
            this.tsrFromProject.OldValue = null;
            this.tsrFromProject.Size = new System.Drawing.Size(100, 20);
            this.tsrFromProject.TabIndex = 1;
            this.tsrFromProject.TableName = "Project";
            this.tsrFromProject.TextDisplay = this.tbxFromProjectText;
            this.tsrFromProject.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsrFromProject.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsrFromProject.Value = resources.GetObject("tsrFromProject.Value");
            // 
            // lblFromProject
            // 
            this.lblFromProject.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.lblFromProject.Location = new System.Drawing.Point(12, 6);
            this.lblFromProject.Name = "lblFromProject";
            this.lblFromProject.Size = new System.Drawing.Size(100, 28);
            this.lblFromProject.TabIndex = 0;
            this.lblFromProject.Text = "FromProject:";
            this.lblFromProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromProject.TextStringID = 425;
            // 
            // lblToProject
            // 
            this.lblToProject.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.lblToProject.Location = new System.Drawing.Point(12, 38);
            this.lblToProject.Name = "lblToProject";
            this.lblToProject.Size = new System.Drawing.Size(100, 28);
            this.lblToProject.TabIndex = 3;
            this.lblToProject.Text = "ToProject:";
            this.lblToProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblToProject.TextStringID = 426;
            // 
            // tbxToProjectText
            // 
            this.tbxToProjectText.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.tbxToProjectText.BackColor = System.Drawing.SystemColors.Control;
            this.tbxToProjectText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxToProjectText.CheckTextSearched = false;
            this.tbxToProjectText.Enabled = false;
            this.tbxToProjectText.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.tbxToProjectText.ForeColor = System.Drawing.Color.Blue;
            this.tbxToProjectText.Location = new System.Drawing.Point(229, 46);
            this.tbxToProjectText.Name = "tbxToProjectText";
            this.tbxToProjectText.OldValue = null;
            this.tbxToProjectText.Size = new System.Drawing.Size(458, 13);
            this.tbxToProjectText.TabIndex = 5;
            this.tbxToProjectText.Value = resources.GetObject("tbxToProjectText.Value");
            // 
            // tsrToProject
            // 
            this.tsrToProject.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsrToProject.CheckTextSearched = false;
            this.tsrToProject.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsrToProject.EmptyIsValid = true;
            this.tsrToProject.FieldDisplay = "TXTth";
            this.tsrToProject.FieldName = "";
            this.tsrToProject.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.tsrToProject.FoundIsValid = true;
            this.tsrToProject.Location = new System.Drawing.Point(123, 42);
            this.tsrToProject.MaxLength = 32;
            this.tsrToProject.Name = "tsrToProject";
            this.tsrToProject.OldValue = null;
            this.tsrToProject.Size = new System.Drawing.Size(100, 20);
            this.tsrToProject.TabIndex = 4;
            this.tsrToProject.TableName = "Project";
            this.tsrToProject.TextDisplay = this.tbxToProjectText;
            this.tsrToProject.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsrToProject.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsrToProject.Value = resources.GetObject("tsrToProject.Value");
            // 
            // lblProjectIssueNumber
            // 
            this.lblProjectIssueNumber.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.lblProjectIssueNumber.Location = new System.Drawing.Point(245, 103);
            this.lblProjectIssueNumber.Name = "lblProjectIssueNumber";
            this.lblProjectIssueNumber.Size = new System.Drawing.Size(100, 28);
            this.lblProjectIssueNumber.TabIndex = 11;
            this.lblProjectIssueNumber.Text = "AssetUnit:";
            this.lblProjectIssueNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProjectIssueNumber.TextStringID = 1273;
            // 
            // lblItemUnit
            // 
            this.lblItemUnit.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.lblItemUnit.Location = new System.Drawing.Point(12, 102);
            this.lblItemUnit.Name = "lblItemUnit";
            this.lblItemUnit.Size = new System.Drawing.Size(100, 28);
            this.lblItemUnit.TabIndex = 9;
            this.lblItemUnit.Text = "ItemUnit:";
            this.lblItemUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemUnit.TextStringID = 422;
            // 
            // tbxItemUnit
            // 
            this.tbxItemUnit.CheckTextSearched = false;
            this.tbxItemUnit.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbxItemUnit.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.tbxItemUnit.Location = new System.Drawing.Point(123, 106);
            this.tbxItemUnit.MaxLength = 20;
            this.tbxItemUnit.Name = "tbxItemUnit";
            this.tbxItemUnit.OldValue = null;
            this.tbxItemUnit.Size = new System.Drawing.Size(100, 20);
            this.tbxItemUnit.TabIndex = 10;
            this.tbxItemUnit.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.tbxItemUnit.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbxItemUnit.Value = resources.GetObject("tbxItemUnit.Value");
            // 
            // tbxAssetUnit
            // 
            this.tbxAssetUnit.CheckTextSearched = false;
            this.tbxAssetUnit.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbxAssetUnit.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.tbxAssetUnit.Location = new System.Drawing.Point(351, 107);
            this.tbxAssetUnit.MaxLength = 20;
            this.tbxAssetUnit.Name = "tbxAssetUnit";
            this.tbxAssetUnit.OldValue = null;
            this.tbxAssetUnit.Size = new System.Drawing.Size(100, 20);
            this.tbxAssetUnit.TabIndex = 12;
            this.tbxAssetUnit.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.tbxAssetUnit.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbxAssetUnit.Value = resources.GetObject("tbxAssetUnit.Value");
            // 
            // lblAssetUnit
            // 
            this.lblAssetUnit.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.lblAssetUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblAssetUnit.Location = new System.Drawing.Point(691, 134);
            this.lblAssetUnit.Name = "lblAssetUnit";
            this.lblAssetUnit.Size = new System.Drawing.Size(150, 28);
            this.lblAssetUnit.TabIndex = 19;
            this.lblAssetUnit.Text = "(รายการต้องคิดเป็นหน่วย...)";
            this.lblAssetUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAssetUnit.TextStringID = 1837;
            // 
            // topChoiceGridWithQty
            // 
            this.topChoiceGridWithQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.topChoiceGridWithQty.CheckTextSearched = false;
            this.topChoiceGridWithQty.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.topChoiceGridWithQty.InputMask = "Y, N";
            this.topChoiceGridWithQty.Location = new System.Drawing.Point(663, 138);
            this.topChoiceGridWithQty.Name = "topChoiceGridWithQty";
            this.topChoiceGridWithQty.OldValue = null;
            this.topChoiceGridWithQty.Size = new System.Drawing.Size(22, 20);
            this.topChoiceGridWithQty.TabIndex = 18;
            this.topChoiceGridWithQty.Text = "Y";
            this.topChoiceGridWithQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.topChoiceGridWithQty.Value = "Y";
            // 
            // lblChoiceGridWithQty
            // 
            this.lblChoiceGridWithQty.Font = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F);
            this.lblChoiceGridWithQty.Location = new System.Drawing.Point(457, 134);
            this.lblChoiceGridWithQty.Name = "lblChoiceGridWithQty";
            this.lblChoiceGridWithQty.Size = new System.Drawing.Size(200, 28);
            this.lblChoiceGridWithQty.TabIndex = 17;
            this.lblChoiceGridWithQty.Text = "เรียงตามจำนวนคงเหลือ:";
            this.lblChoiceGridWithQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblChoiceGridWithQty.TextStringID = 1836;
            // 
            // FormVCD01DViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = null;
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("ฟอนต์หลักของระบบ", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVCD01DViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        //----- สร้างคอลัมน์คำเเปลช่อง Grid -----
        protected override void OnGenerateColumns()
        {
            //----- สร้างคอลัมแกน -----
            DynamicLanguageColumns.Clear();
            // Registers TXTl as the local-language field and TXTth as the foreign-language field,
            // matching the FieldDisplay values given to the lookups.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.LocalLanguage, "TXTl"));
            // Each LocalColNames row holds a data field name, a header text, an "L" or "N" kind
            // and a numeric format or null. The header of each quantity column ends in a space
            // where OnMakeReport later adds the unit.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TXTth"));
            //----- ชื่อฟิลด์ในชุดข้อมูล -----
            LocalColNames = new object[][] {
                new object[] {"TXTl", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true), "L", null},
                new object[] {"TXTl", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "L", null},
                new object[] {"TXTth", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "L", null},
                new object[] {"TXTl", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true), "L", null},
                new object[] {"NQ2", EZInstance.GetTextString(1406, false) + " ", "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ3", EZInstance.GetTextString(1406, false) + " ", "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ4", EZInstance.GetTextString(412, false) + " ", "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ5", EZInstance.GetTextString(412, false) + " ", "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ6", EZInstance.GetTextString(1901, false) + " ", "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ7", EZInstance.GetTextString(1901, false) + " ", "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ8", EZInstance.GetTextString(1412, false) + " ", "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ9", EZInstance.GetTextString(1412, false) + " ", "N", EZInstance.TextNumericFormat.Quantity}
            };
            // The base method builds the grid from the LocalColNames just assigned.
            base.OnGenerateColumns();
        }
        //----- สร้างรายงาน -----
        protected override void OnMakeReport()
        {    
            //----- สร้างคอลัมแกน -----
            LocalColNames = new object[][] {
                new object[] {"TXTl", EZInstance.GetTextString(340, false) + " " +  EZInstance.GetTextString(644, true), "L", null},
                new object[] {"TXTl", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "L", null},
                new object[] {"TXTth", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "L", null},
                new object[] {"TXTl", EZInstance.GetTextString(340, false) +  " " + EZInstance.GetTextString(334, true) , "L", null},
                new object[] {"NQ2", EZInstance.GetTextString(1406, false) + " " + tbxItemUnit.Text, "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ3", EZInstance.GetTextString(1406, false) + " " + tbxAssetUnit.Text, "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ4", EZInstance.GetTextString(412, false) + " " + tbxItemUnit.Text, "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ5", EZInstance.GetTextString(412, false) + " " + tbxAssetUnit.Text, "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ6", EZInstance.GetTextString(1901, false) + " " + tbxItemUnit.Text, "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ7", EZInstance.GetTextString(1901, false) + " " + tbxAssetUnit.Text, "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ8", EZInstance.GetTextString(1412, false) + " " + tbxItemUnit.Text, "N", EZInstance.TextNumericFormat.Quantity},
                new object[] {"NQ9", EZInstance.GetTextString(1412, false) + " " + tbxAssetUnit.Text, "N", EZInstance.TextNumericFormat.Quantity}
            };
            // Passes the rebuilt headers to base.OnGenerateColumns. If tbxItemUnit holds "PCS",
            // the NQ2 header becomes text 1406, a space, then "PCS". Odd-numbered NQ columns take
            // the tbxAssetUnit text instead.
            base.OnGenerateColumns();
            // Saving the dates here lets the next opened report start with them, since the
            // constructor reads them back. An empty date box makes no report.
            if (!(tdpStartWorkingDate.Value is DateTime) || !(tdpEndWorkingDate.Value is DateTime))
                return;
            // Both casts cannot fail here, because the check above returns unless each value is a
            // DateTime.
            EZInstance.StartWorkingDate = (DateTime)tdpStartWorkingDate.Value;
            EZInstance.EndWorkingDate = (DateTime)tdpEndWorkingDate.Value;

            //-----สำเนาวันเดือน สำหรับการแสดงวันที่ข้อมูลหลัก-----
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0}", tdpStartWorkingDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0}", tdpEndWorkingDate.Value);

            // Results go into LocalTable before base.OnMakeReport runs. Empty project or item
            // filters are passed on as their raw Value, along with the Y/N option, user name and
            // language.
            var DataAccess = new NorvaVel.ReportDataAccess();
            LocalTable = DataAccess.VCD01_Get(EZInstance.Subsidiaries, tdpStartWorkingDate.Value, tdpEndWorkingDate.Value,
                tsrFromProject.Value, tsrToProject.Value, tsrItemCode.Value, topChoiceGridWithQty.Value, EZInstance.UserName, EZInstance.DefLanguage);
            base.OnMakeReport();
        }
        //-----เปิดฟอร์มมุมมอง-----
        protected override void OnShowDetail()
        {
            // Reads the DataRow behind the grid's current row, so a row must be selected when this
            // runs.
            System.Data.DataRow dataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object LocalCodeValue = dataRow["TXTl"];//รหัสสิค๋ามใน data table
            object sumNQ2 = dataRow["NQ2"];//ยอดคงเหลือในคลัง
            object EngName = dataRow["TXTth"];
            object LocalName = dataRow["TXTl"];
            // A row opens no detail form when its code is empty or its NQ2 value prints as "0".
            // For example, an NQ2 of integer 0 gives "0", so nothing happens.
            if (string.IsNullOrEmpty(LocalCodeValue.ToString()) || sumNQ2.ToString() == "0")
                return;
            // The detail viewer gets both dates, the from-project code, the row's code and names,
            // the Y/N option and CurrencyIndex.
            FormVCT01Viewer fstock = new FormVCT01Viewer(tdpStartWorkingDate.Value, tdpEndWorkingDate.Value, tsrFromProject.Value, LocalCodeValue,
                topChoiceGridWithQty.Value, EngName, LocalName, CurrencyIndex);
            // The title, report title and report file must be set before Show so the new viewer
            // opens with them.
            fstock.TitleText =EZInstance.GetTextString(1414);
            fstock.ReportTitle = EZInstance.GetReportString(1414); 
            fstock.ReportFile = "VCT01R.mrt";
            fstock.Show();
        }

        /// <summary>
        /// The unit texts go into the report's LocalName and EngName parameters.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["Date"] = DateTimeString;
            StimulReport["LocalName"] = tbxItemUnit.Text;//หน่วยนับ
            StimulReport["EngName"] = tbxAssetUnit.Text;//หน่วยสินทรัพย์
            //-----ตั้งค่าพารามิเตอร์สำหรับส่งไปรายงาน-----
            if (String.IsNullOrEmpty(tsrFromProject.Value.ToString()))
                StimulReport["mj"] = string.Empty;
            else
                StimulReport["mj"] = EZInstance.GetReportString(365) + ":" + EZInstance.MergeReportString(tbxFromProjectText.Value, tsrFromProject.GetFieldData("TXTth")) + "(" + tsrFromProject.Value + ")";
            // Same pattern for the to-project filter.
            if (String.IsNullOrEmpty(tsrToProject.Value.ToString()))
                StimulReport["sb"] = string.Empty;
            else
                StimulReport["sb"] = EZInstance.GetReportString(426) + ":" + EZInstance.MergeReportString(tbxToProjectText.Value, tsrToProject.GetFieldData("TXTth")) + "(" + tsrToProject.Value + ")";
            // Same pattern for the item filter, merging its TXTl field.
            if (String.IsNullOrEmpty(tsrItemCode.Value.ToString()))
                StimulReport["RefValue"] = string.Empty;
            else
                StimulReport["RefValue"] = EZInstance.GetReportString(340) + ":" + EZInstance.MergeReportString(tbxItemCodeText.Value, tsrItemCode.GetFieldData("TXTl")) + "(" + tsrItemCode.Value + ")";
        }
        //-----ตั้งค่าจากฟิลด์ให้เป็นของใหม่-----
        private void tsrItemCode_Validating(object sender, CancelEventArgs e)
        {
            //-----กำหนดค่าเเสดงช่อง Text Control Display-----
            if (tsrItemCode.ValueChanged && !tsrItemCode.Text.Equals(string.Empty))
            {
                // Unit boxes are refilled from the lookup's NUT and NUT2 fields only when the code
                // changed and is not empty. Clearing the code leaves the previous units in place.
                tbxItemUnit.Value = tsrItemCode.GetFieldData("NUT");
                tbxAssetUnit.Value = tsrItemCode.GetFieldData("NUT2");
            }
        }
        //-----และจบด้วยประกาศตัวแปร-----
        RALNOBEX.Controls.LabelControl lblStartWorkingDate;
        RALNOBEX.Controls.LabelControl lblItemCode;
        RALNOBEX.Controls.LabelControl lblFromProject;
        RALNOBEX.Controls.LabelControl lblToProject;
        /// <summary>
        /// The Text boxes are disabled display-only fields that their TextSearch partners fill
        /// through TextDisplay.
        /// </summary>
        private RALNOBEX.Controls.TextControl tbxItemCodeText;
        private RALNOBEX.Controls.TextSearch tsrItemCode;
        private RALNOBEX.Controls.LabelControl lblEndWorkingDate;
        RALNOBEX.Controls.TextDate tdpStartWorkingDate;
        private RALNOBEX.Controls.TextDate tdpEndWorkingDate;
        private RALNOBEX.Controls.LabelControl lblProjectIssueNumber;
        private RALNOBEX.Controls.LabelControl lblItemUnit;
        private RALNOBEX.Controls.TextControl tbxItemUnit;
        private RALNOBEX.Controls.TextControl tbxAssetUnit;
        private RALNOBEX.Controls.TextControl tbxFromProjectText;
        private RALNOBEX.Controls.TextSearch tsrFromProject;
        private RALNOBEX.Controls.TextControl tbxToProjectText;
        private RALNOBEX.Controls.TextSearch tsrToProject;
        private RALNOBEX.Controls.LabelControl lblAssetUnit;
        /// <summary>
        /// Limited to Y or N by InputMask and starting as Y. It is sent both to VCD01_Get and to
        /// the detail viewer.
        /// </summary>
        private RALNOBEX.Controls.TextOption topChoiceGridWithQty;
        private RALNOBEX.Controls.LabelControl lblChoiceGridWithQty;
        /// <summary>
        /// Released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


    }
}
