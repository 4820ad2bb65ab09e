/*
 * Displays a filtered report summarised by class, with optional class, business-partner and item
 * filters, a date range and a one-character report-type option. OnGenerateColumns defines the grid
 * columns. OnMakeReport stores the chosen dates, builds a date caption and fills LocalTable from
 * ReportDataAccess.VCD13_Get. OnSendParameters passes that caption and any filled filters to the
 * report, so it depends on DateTimeString set by an earlier OnMakeReport. OnShowDetail opens a
 * FormVCD01Viewer for the class in the current grid row, reusing the other filters.
 */
using PublicClass;
using NorvaVel;
using EZPlatform;
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;
 
namespace RALNOBEX.ReportForms
{
    public class FormVCD13Viewer : FormReportViewer
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only display box that TextSearchItemID fills through its TextDisplay link; the
        /// class and partner pairs below follow the same pattern.
        /// </summary>
        private RALNOBEX.Controls.TextControl TextViewItemName;
        private RALNOBEX.Controls.TextSearch TextSearchItemID;
        private RALNOBEX.Controls.LabelControl LabelItemID;
        private RALNOBEX.Controls.TextDate TextToDate;
        private RALNOBEX.Controls.LabelControl LabelToDate;
        private RALNOBEX.Controls.TextDate TextFromDate;
        private RALNOBEX.Controls.LabelControl LabelFromDate;
        private RALNOBEX.Controls.TextControl TextViewClassName;
        private RALNOBEX.Controls.TextSearch TextSearchClassID;
        private RALNOBEX.Controls.LabelControl LabelClassID;
        private RALNOBEX.Controls.TextControl TextViewBPartnerName;
        private RALNOBEX.Controls.TextSearch TextSearchBPartnerID;
        private RALNOBEX.Controls.LabelControl LabelBPartnerID;
        private RALNOBEX.Controls.LabelControl LabelReportType;
        private RALNOBEX.Controls.TextOption OptionReportType;
        private RALNOBEX.Controls.LabelControl LabelOption;

        /// <summary>
        /// The working dates are applied after InitializeComponent, so they replace the date values
        /// loaded from resources there.
        /// </summary>
        public FormVCD13Viewer()
        {
            InitializeComponent();
            // Reads the dates shared through EZInstance, which OnMakeReport writes back, so each
            // new viewer opens with the range used last.
            TextFromDate.Value = EZInstance.StartWorkingDate;
            TextToDate.Value = EZInstance.EndWorkingDate;
        }
        
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null)) {
				components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Lays out three search rows (class, partner, item), each a label, a TextSearch and a
        /// disabled blue TextControl it writes into. A fourth row holds the date range and the
        /// report-type option. All three searches accept an empty value, so each filter is
        /// optional.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD13Viewer));
			PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			this.TextViewItemName = new RALNOBEX.Controls.TextControl();
			this.TextSearchItemID = new RALNOBEX.Controls.TextSearch();
			this.LabelItemID = new RALNOBEX.Controls.LabelControl();
			this.TextToDate = new RALNOBEX.Controls.TextDate();
			this.LabelToDate = new RALNOBEX.Controls.LabelControl();
			this.TextFromDate = new RALNOBEX.Controls.TextDate();
			this.LabelFromDate = new RALNOBEX.Controls.LabelControl();
			this.TextViewClassName = new RALNOBEX.Controls.TextControl();
			this.TextSearchClassID = new RALNOBEX.Controls.TextSearch();
			this.LabelClassID = new RALNOBEX.Controls.LabelControl();
			this.LabelBPartnerID = new RALNOBEX.Controls.LabelControl();
			this.TextViewBPartnerName = new RALNOBEX.Controls.TextControl();
			this.TextSearchBPartnerID = new RALNOBEX.Controls.TextSearch();
			this.LabelReportType = new RALNOBEX.Controls.LabelControl();
			this.OptionReportType = new RALNOBEX.Controls.TextOption();
			this.LabelOption = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.LabelReportType);
			this.ReportContainer.Panel1.Controls.Add(this.OptionReportType);
			this.ReportContainer.Panel1.Controls.Add(this.LabelOption);
			this.ReportContainer.Panel1.Controls.Add(this.TextViewClassName);
			this.ReportContainer.Panel1.Controls.Add(this.TextSearchClassID);
			this.ReportContainer.Panel1.Controls.Add(this.LabelClassID);
			this.ReportContainer.Panel1.Controls.Add(this.TextViewBPartnerName);
			this.ReportContainer.Panel1.Controls.Add(this.TextSearchBPartnerID);
			this.ReportContainer.Panel1.Controls.Add(this.LabelBPartnerID);
			this.ReportContainer.Panel1.Controls.Add(this.TextToDate);
			this.ReportContainer.Panel1.Controls.Add(this.LabelToDate);
			this.ReportContainer.Panel1.Controls.Add(this.TextFromDate);
			this.ReportContainer.Panel1.Controls.Add(this.LabelFromDate);
			this.ReportContainer.Panel1.Controls.Add(this.TextViewItemName);
			this.ReportContainer.Panel1.Controls.Add(this.TextSearchItemID);
			this.ReportContainer.Panel1.Controls.Add(this.LabelItemID);
			// 
			// ReportContainer
			// 
			this.ReportContainer.SplitterDistance = 136;
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			// 
			// TextViewItemName
			// 
			this.TextViewItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextViewItemName.BackColor = System.Drawing.SystemColors.Control;
			this.TextViewItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextViewItemName.CheckTextSearched = false;
			this.TextViewItemName.Enabled = false;
			this.TextViewItemName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextViewItemName.ForeColor = System.Drawing.Color.Blue;
			this.TextViewItemName.Location = new System.Drawing.Point(229, 77);
			this.TextViewItemName.Name = StringDecryptor.Get(-1796325551);
			this.TextViewItemName.OldValue = null;
			this.TextViewItemName.Size = new System.Drawing.Size(458, 13);
			this.TextViewItemName.TabIndex = 8;
			this.TextViewItemName.Value = resources.GetObject(StringDecryptor.Get(-1796325567));
			// 
			// TextSearchItemID
			// 
			this.TextSearchItemID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextSearchItemID.CheckTextSearched = false;
			this.TextSearchItemID.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSearchItemID.EmptyIsValid = true;
			this.TextSearchItemID.FieldDisplay = StringDecryptor.Get(-1796292499);
			this.TextSearchItemID.FieldName = string.Empty;
			this.TextSearchItemID.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextSearchItemID.FoundIsValid = true;
			this.TextSearchItemID.Location = new System.Drawing.Point(123, 74);
			this.TextSearchItemID.MaxLength = 32;
			this.TextSearchItemID.Name = StringDecryptor.Get(-1796325525);
			this.TextSearchItemID.OldValue = null;
			this.TextSearchItemID.Size = new System.Drawing.Size(100, 20);
			this.TextSearchItemID.TabIndex = 7;
			this.TextSearchItemID.TableName = StringDecryptor.Get(-1796298431);
			this.TextSearchItemID.TextDisplay = this.TextViewItemName;
			this.TextSearchItemID.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSearchItemID.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSearchItemID.Value = resources.GetObject(StringDecryptor.Get(-1796325606));
			// 
			// LabelItemID
			// 
			this.LabelItemID.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelItemID.Location = new System.Drawing.Point(12, 70);
			this.LabelItemID.Name = StringDecryptor.Get(-1796325625);
			this.LabelItemID.Size = new System.Drawing.Size(100, 28);
			this.LabelItemID.TabIndex = 6;
			this.LabelItemID.Text = StringDecryptor.Get(-1796328946);
			this.LabelItemID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelItemID.TextStringID = 332;
			// 
			// TextToDate
			// 
			this.TextToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TextToDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextToDate.Location = new System.Drawing.Point(351, 106);
			this.TextToDate.Mask = StringDecryptor.Get(-1796285778);
			this.TextToDate.Name = StringDecryptor.Get(-1796281751);
			this.TextToDate.OldValue = null;
			this.TextToDate.Size = new System.Drawing.Size(100, 20);
			this.TextToDate.TabIndex = 12;
			this.TextToDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
			// 
			// LabelToDate
			// 
			this.LabelToDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelToDate.Location = new System.Drawing.Point(245, 102);
			this.LabelToDate.Name = StringDecryptor.Get(-1796281793);
			this.LabelToDate.Size = new System.Drawing.Size(100, 28);
			this.LabelToDate.TabIndex = 11;
			this.LabelToDate.Text = StringDecryptor.Get(-1796281811);
			this.LabelToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelToDate.TextStringID = 272;
			// 
			// TextFromDate
			// 
			this.TextFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TextFromDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextFromDate.Location = new System.Drawing.Point(123, 106);
			this.TextFromDate.Mask = StringDecryptor.Get(-1796285778);
			this.TextFromDate.Name = StringDecryptor.Get(-1796281644);
			this.TextFromDate.OldValue = null;
			this.TextFromDate.Size = new System.Drawing.Size(100, 20);
			this.TextFromDate.TabIndex = 10;
			this.TextFromDate.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
			// 
			// LabelFromDate
			// 
			this.LabelFromDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelFromDate.Location = new System.Drawing.Point(12, 102);
			this.LabelFromDate.Name = StringDecryptor.Get(-1796281622);
			this.LabelFromDate.Size = new System.Drawing.Size(100, 28);
			this.LabelFromDate.TabIndex = 9;
			this.LabelFromDate.Text = StringDecryptor.Get(-1796281704);
			this.LabelFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelFromDate.TextStringID = 273;
			// 
			// TextViewClassName
			// 
			this.TextViewClassName.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.TextViewClassName.BackColor = System.Drawing.SystemColors.Control;
			this.TextViewClassName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextViewClassName.CheckTextSearched = false;
			this.TextViewClassName.Enabled = false;
			this.TextViewClassName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextViewClassName.ForeColor = System.Drawing.Color.Blue;
			this.TextViewClassName.Location = new System.Drawing.Point(229, 13);
			this.TextViewClassName.Name = StringDecryptor.Get(-1796222057);
			this.TextViewClassName.OldValue = null;
			this.TextViewClassName.Size = new System.Drawing.Size(458, 13);
			this.TextViewClassName.TabIndex = 2;
			this.TextViewClassName.Value = resources.GetObject(StringDecryptor.Get(-1796222076));
			// 
			// TextSearchClassID
			// 
			this.TextSearchClassID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextSearchClassID.CheckTextSearched = false;
			this.TextSearchClassID.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSearchClassID.EmptyIsValid = true;
			this.TextSearchClassID.FieldDisplay = StringDecryptor.Get(-1796330003);
			this.TextSearchClassID.FieldName = string.Empty;
			this.TextSearchClassID.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextSearchClassID.FoundIsValid = true;
			this.TextSearchClassID.Location = new System.Drawing.Point(123, 10);
			this.TextSearchClassID.MaxLength = 32;
			this.TextSearchClassID.Name = StringDecryptor.Get(-1796222033);
			this.TextSearchClassID.OldValue = null;
			this.TextSearchClassID.Size = new System.Drawing.Size(100, 20);
			this.TextSearchClassID.TabIndex = 1;
			this.TextSearchClassID.TableName = StringDecryptor.Get(-1796298408);
			this.TextSearchClassID.TextDisplay = this.TextViewClassName;
			this.TextSearchClassID.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSearchClassID.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSearchClassID.Value = resources.GetObject(StringDecryptor.Get(-1796222881));
			// 
			// LabelClassID
			// 
			this.LabelClassID.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelClassID.Location = new System.Drawing.Point(12, 6);
			this.LabelClassID.Name = StringDecryptor.Get(-1796222903);
			this.LabelClassID.Size = new System.Drawing.Size(100, 28);
			this.LabelClassID.TabIndex = 0;
			this.LabelClassID.Text = StringDecryptor.Get(-1796220293);
			this.LabelClassID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelClassID.TextStringID = 425;
			// 
			// LabelBPartnerID
			// 
			this.LabelBPartnerID.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelBPartnerID.Location = new System.Drawing.Point(12, 38);
			this.LabelBPartnerID.Name = StringDecryptor.Get(-1796328283);
			this.LabelBPartnerID.Size = new System.Drawing.Size(100, 28);
			this.LabelBPartnerID.TabIndex = 3;
			this.LabelBPartnerID.Text = StringDecryptor.Get(-1796458363);
			this.LabelBPartnerID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelBPartnerID.TextStringID = 426;
			// 
			// TextViewBPartnerName
			// 
			this.TextViewBPartnerName.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.TextViewBPartnerName.BackColor = System.Drawing.SystemColors.Control;
			this.TextViewBPartnerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextViewBPartnerName.CheckTextSearched = false;
			this.TextViewBPartnerName.Enabled = false;
			this.TextViewBPartnerName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextViewBPartnerName.ForeColor = System.Drawing.Color.Blue;
			this.TextViewBPartnerName.Location = new System.Drawing.Point(229, 45);
			this.TextViewBPartnerName.Name = StringDecryptor.Get(-1796220401);
			this.TextViewBPartnerName.OldValue = null;
			this.TextViewBPartnerName.Size = new System.Drawing.Size(458, 13);
			this.TextViewBPartnerName.TabIndex = 5;
			this.TextViewBPartnerName.Value = resources.GetObject(StringDecryptor.Get(-1796220358));
			// 
			// TextSearchBPartnerID
			// 
			this.TextSearchBPartnerID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextSearchBPartnerID.CheckTextSearched = false;
			this.TextSearchBPartnerID.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSearchBPartnerID.EmptyIsValid = true;
			this.TextSearchBPartnerID.FieldDisplay = StringDecryptor.Get(-1796220381);
			this.TextSearchBPartnerID.FieldName = string.Empty;
			this.TextSearchBPartnerID.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextSearchBPartnerID.FoundIsValid = true;
			this.TextSearchBPartnerID.Location = new System.Drawing.Point(123, 42);
			this.TextSearchBPartnerID.MaxLength = 32;
			this.TextSearchBPartnerID.Name = StringDecryptor.Get(-1796220205);
			this.TextSearchBPartnerID.OldValue = null;
			this.TextSearchBPartnerID.Size = new System.Drawing.Size(100, 20);
			this.TextSearchBPartnerID.TabIndex = 4;
			this.TextSearchBPartnerID.TableName = StringDecryptor.Get(-1796298420);
			this.TextSearchBPartnerID.TextDisplay = this.TextViewBPartnerName;
			this.TextSearchBPartnerID.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSearchBPartnerID.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSearchBPartnerID.Value = resources.GetObject(StringDecryptor.Get(-1796220223));
			// 
			// LabelReportType
			// 
			this.LabelReportType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelReportType.ForeColor = System.Drawing.Color.Blue;
			this.LabelReportType.Location = new System.Drawing.Point(691, 102);
			this.LabelReportType.Name = StringDecryptor.Get(-1796457880);
			this.LabelReportType.Size = new System.Drawing.Size(150, 28);
			this.LabelReportType.TabIndex = 15;
			this.LabelReportType.Text = StringDecryptor.Get(-1796457957);
			this.LabelReportType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelReportType.TextStringID = 1387;
			// 
			// OptionReportType
			// 
			this.OptionReportType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.OptionReportType.CheckTextSearched = false;
			this.OptionReportType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.OptionReportType.InputMask = StringDecryptor.Get(-1796328637);
			this.OptionReportType.Location = new System.Drawing.Point(663, 106);
			this.OptionReportType.Name = StringDecryptor.Get(-1796457977);
			this.OptionReportType.OldValue = null;
			this.OptionReportType.Size = new System.Drawing.Size(22, 20);
			this.OptionReportType.TabIndex = 14;
			this.OptionReportType.Text = StringDecryptor.Get(-1796289685);
			this.OptionReportType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.OptionReportType.Value = StringDecryptor.Get(-1796289685);
			// 
			// LabelOption
			// 
			this.LabelOption.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelOption.Location = new System.Drawing.Point(457, 102);
			this.LabelOption.Name = StringDecryptor.Get(-1796457927);
			this.LabelOption.Size = new System.Drawing.Size(200, 28);
			this.LabelOption.TabIndex = 13;
			this.LabelOption.Text = StringDecryptor.Get(-1796457941);
			this.LabelOption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelOption.TextStringID = 1386;
			// 
			// FormVCD13Viewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
	DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
	DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
	DynamicFontColorClass1.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
	DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(DynamicFontColorClass1);
			this.Name = StringDecryptor.Get(-1796356772);
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
        }
        
        /// <summary>
        /// Each LocalColNames entry is a field key, a header built from text strings joined by a
        /// separator, a string setting and a numeric format. The three text columns have a null
        /// format. The eight numeric columns alternate Quantity and LocalAmount formats, in four
        /// pairs that share a header prefix.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so repeated generation does not add the language columns twice.
            DynamicLanguageColumns.Clear();
            // This key is also the second LocalColNames entry and the class search's FieldDisplay.
            // The foreign-language key on the next line is the third entry.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796330003)));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796244658)));
            LocalColNames = new object[][] {
				new object[] {
                    StringDecryptor.Get(-1796309127),
                    EZInstance.GetTextString(365, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
                    StringDecryptor.Get(-1796289685),
                    null
                },
                new object[] {
                    StringDecryptor.Get(-1796330003), 
                    EZInstance.GetTextString(365, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true),
                    StringDecryptor.Get(-1796289685),
                    null
                },
                new object[] { 
                    StringDecryptor.Get(-1796244658), 
                    EZInstance.GetTextString(365, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true),
                    StringDecryptor.Get(-1796289685),
                    null
                },
				new object[] {
                    StringDecryptor.Get(-1796235797),
                    EZInstance.GetTextString(1406, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(335, true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.Quantity
                },
				new object[] {
                    StringDecryptor.Get(-1796231582),
                    EZInstance.GetTextString(1406, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.LocalAmount
                },
				new object[] {
                    StringDecryptor.Get(-1796457842),
                    EZInstance.GetTextString(412, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(335, true),
                    StringDecryptor.Get(-1796284839),
					EZInstance.TextNumericFormat.Quantity
                },
				new object[] {
                    StringDecryptor.Get(-1796457721),
                    EZInstance.GetTextString(412, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.LocalAmount
                },
				new object[] {
                    StringDecryptor.Get(-1796432737),
                    EZInstance.GetTextString(1901, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(335, true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.Quantity
                },
				new object[] {
                    StringDecryptor.Get(-1796432751),
                    EZInstance.GetTextString(1901, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.LocalAmount
                },
				new object[] {
                    StringDecryptor.Get(-1796236528),
                    EZInstance.GetTextString(1412, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(335, true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.Quantity
                },
				new object[] {
                    StringDecryptor.Get(-1796235091),
                    EZInstance.GetTextString(1412, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.LocalAmount
                }
            };
			
            // Called after both lists are filled, so the base implementation runs with this form's
            // column set in place.
            base.OnGenerateColumns();
        }
        
        protected override void OnMakeReport()
        {
            // The cast throws if the date box does not hold a DateTime. The values become the
            // shared working dates for later viewers.
            EZInstance.StartWorkingDate = (DateTime)TextFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextToDate.Value;

            // Joins report string 273, the formatted start date, report string 1322 and the
            // formatted end date with a separator. OnSendParameters later reads the result.
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796265110), TextFromDate.Value) + StringDecryptor.Get(-1796285374) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796265110), TextToDate.Value);

            NorvaVel.ReportDataAccess ReportDataAccess = new NorvaVel.ReportDataAccess();
            
            // Passes every filter as it stands, empty ones included, with the subsidiaries, user
            // name and default language. The returned table replaces LocalTable.
            LocalTable = ReportDataAccess.VCD13_Get(EZInstance.Subsidiaries, TextFromDate.Value, TextToDate.Value, TextSearchClassID.Value, TextSearchBPartnerID.Value, TextSearchItemID.Value, OptionReportType.Value, EZInstance.UserName, EZInstance.DefLanguage);

            // Runs after LocalTable is set, so the base implementation works with the new data.
            base.OnMakeReport();
        }
              
        protected override void OnShowDetail()
        {
			// Takes the DataRow behind the grid's current row, not the displayed cell values.
			DataRow DataRowView = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            // Uses the same key as the first column defined in OnGenerateColumns.
            object ClassID = DataRowView[StringDecryptor.Get(-1796309127)];
            
            // A row with an empty class value opens no detail form.
            if (string.IsNullOrEmpty(ClassID.ToString())) return;
			
			// The detail form gets this form's date range, partner, item, option and
			// CurrencyIndex, with the selected row's class in place of the class filter.
			FormVCD01Viewer Form = new FormVCD01Viewer(TextFromDate.Value, TextToDate.Value, ClassID, TextSearchBPartnerID.Value, TextSearchItemID.Value
				, OptionReportType.Value, CurrencyIndex);

			// Title text and report title both come from string 1844, in the interface and report
			// string tables respectively.
			Form.TitleText = EZInstance.GetTextString(1844);
			Form.ReportTitle = EZInstance.GetReportString(1844);
			Form.ReportFile = StringDecryptor.Get(-1796356794);
			Form.Show();
		}

		protected override void OnSendParameters()
		{
		    // Always sent. It holds the caption from the last OnMakeReport, not the current
		    // contents of the date boxes.
		    StimulReport[StringDecryptor.Get(-1796265193)] = DateTimeString;
		   // Each filter line is added only when its search holds a value. It contains a report
		   // caption, the display name merged with a second field from the search, and the code
		   // wrapped in literal delimiters.
		   if (!string.IsNullOrEmpty(TextSearchClassID.Value.ToString())) StimulReport[StringDecryptor.Get(-1796226445)] = EZInstance.GetReportString(365) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(TextViewClassName.Value, TextSearchClassID.GetFieldData(StringDecryptor.Get(-1796244658))) + StringDecryptor.Get(-1796317646) + TextSearchClassID.Value + StringDecryptor.Get(-1796286286);
		   // Same pattern as the class line, using caption 426 and the partner search's own extra
		   // field.
		   if (!string.IsNullOrEmpty(TextSearchBPartnerID.Value.ToString())) StimulReport[StringDecryptor.Get(-1796429202)] = EZInstance.GetReportString(426) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(TextViewBPartnerName.Value, TextSearchBPartnerID.GetFieldData(StringDecryptor.Get(-1796273847))) + StringDecryptor.Get(-1796317646) + TextSearchBPartnerID.Value + StringDecryptor.Get(-1796286286);
		   // Same pattern for the item filter, using caption 340.
		   if (!string.IsNullOrEmpty(TextSearchItemID.Value.ToString())) StimulReport[StringDecryptor.Get(-1796457658)] = EZInstance.GetReportString(340) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(TextViewItemName.Value, TextSearchItemID.GetFieldData(StringDecryptor.Get(-1796220081))) + StringDecryptor.Get(-1796317646) + TextSearchItemID.Value + StringDecryptor.Get(-1796286286);
		}
	}
	
}
