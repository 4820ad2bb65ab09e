using System;
using System.Windows.Forms;
using PC = PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    partial class FormVTH04EViewer
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH04EViewer));
            PC.DynamicFontColorClass fontColor = new PC.DynamicFontColorClass();

            this.textControl1 = new Controls.TextControl();
            this.textSearch1 = new Controls.TextSearch();
            this.labelControl1 = new Controls.LabelControl();
            this.TextDate = new Controls.TextDate();
            this.labelControl2 = new Controls.LabelControl();
            this.labelControl3 = new Controls.LabelControl();
            this.textSearch3 = new Controls.TextSearch();
            this.textControl3 = new Controls.TextControl();
            this.labelControl4 = new Controls.LabelControl();
            this.textOption1 = new Controls.TextOption();
            this.labelControl6 = new Controls.LabelControl();
            this.textControl2 = new Controls.TextControl();
            this.textSearch2 = new Controls.TextSearch();
            this.labelControl5 = new Controls.LabelControl();

            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textControl2);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.textOption1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.TextDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.textControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textControl1);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // textControl1
            // 
            this.textControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl1.BackColor = System.Drawing.SystemColors.Control;
            this.textControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.Enabled = false;
            this.textControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textControl1.ForeColor = System.Drawing.Color.Blue;
            this.textControl1.Location = new System.Drawing.Point(229, 78);
            this.textControl1.Name = StringDecryptor.Get(-1796220401);
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(670, 13);
            this.textControl1.TabIndex = 7;
            this.textControl1.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl1.Value = resources.GetObject(StringDecryptor.Get(-1796220358));
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = StringDecryptor.Get(-1796220381);
            this.textSearch1.FieldName = string.Empty;
            this.textSearch1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new System.Drawing.Point(123, 74);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = StringDecryptor.Get(-1796220205);
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 6;
            this.textSearch1.TableName = StringDecryptor.Get(-1796298420);
            this.textSearch1.TextDisplay = this.textControl1;
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject(StringDecryptor.Get(-1796220223));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 70);
            this.labelControl1.Name = StringDecryptor.Get(-1796220183);
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = StringDecryptor.Get(-1796220265);
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 426;
            // 
            // TextDate
            // 
            this.TextDate.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            this.TextDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDate.Location = new System.Drawing.Point(123, 10);
            this.TextDate.Mask = StringDecryptor.Get(-1796285778);
            this.TextDate.Name = StringDecryptor.Get(-1796281751);
            this.TextDate.OldValue = null;
            this.TextDate.Size = new System.Drawing.Size(100, 20);
            this.TextDate.TabIndex = 1;
            this.TextDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 6);
            this.labelControl2.Name = StringDecryptor.Get(-1796281793);
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = StringDecryptor.Get(-1796281811);
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 272;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 102);
            this.labelControl3.Name = StringDecryptor.Get(-1796325625);
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = StringDecryptor.Get(-1796328946);
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 332;
            // 
            // textSearch3
            // 
            this.textSearch3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch3.CheckTextSearched = false;
            this.textSearch3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch3.EmptyIsValid = true;
            this.textSearch3.FieldDisplay = StringDecryptor.Get(-1796292499);
            this.textSearch3.FieldName = string.Empty;
            this.textSearch3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textSearch3.FoundIsValid = true;
            this.textSearch3.Location = new System.Drawing.Point(123, 106);
            this.textSearch3.MaxLength = 32;
            this.textSearch3.Name = StringDecryptor.Get(-1796325525);
            this.textSearch3.OldValue = null;
            this.textSearch3.Size = new System.Drawing.Size(100, 20);
            this.textSearch3.TabIndex = 9;
            this.textSearch3.TableName = StringDecryptor.Get(-1796298431);
            this.textSearch3.TextDisplay = this.textControl3;
            this.textSearch3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch3.Value = resources.GetObject(StringDecryptor.Get(-1796325606));
            // 
            // textControl3
            // 
            this.textControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl3.BackColor = System.Drawing.SystemColors.Control;
            this.textControl3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl3.CheckTextSearched = false;
            this.textControl3.Enabled = false;
            this.textControl3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textControl3.ForeColor = System.Drawing.Color.Blue;
            this.textControl3.Location = new System.Drawing.Point(229, 110);
            this.textControl3.Name = StringDecryptor.Get(-1796325551);
            this.textControl3.OldValue = null;
            this.textControl3.Size = new System.Drawing.Size(670, 13);
            this.textControl3.TabIndex = 10;
            this.textControl3.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl3.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl3.Value = resources.GetObject(StringDecryptor.Get(-1796325567));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl4.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Location = new System.Drawing.Point(151, 134);
            this.labelControl4.Name = StringDecryptor.Get(-1796213179);
            this.labelControl4.Size = new System.Drawing.Size(400, 28);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = StringDecryptor.Get(-1796355121);
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 1697;
            // 
            // textOption1
            // 
            this.textOption1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOption1.CheckTextSearched = false;
            this.textOption1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textOption1.InputMask = StringDecryptor.Get(-1796356002);
            this.textOption1.Location = new System.Drawing.Point(123, 138);
            this.textOption1.Name = StringDecryptor.Get(-1796356012);
            this.textOption1.OldValue = null;
            this.textOption1.Size = new System.Drawing.Size(22, 20);
            this.textOption1.TabIndex = 12;
            this.textOption1.Text = StringDecryptor.Get(-1796289685);
            this.textOption1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOption1.UserTextLength = EZInstance.TextControlLength.None;
            this.textOption1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textOption1.Value = StringDecryptor.Get(-1796289685);
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 134);
            this.labelControl6.Name = StringDecryptor.Get(-1796216397);
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = StringDecryptor.Get(-1796425543);
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 1696;
            // 
            // textControl2
            // 
            this.textControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl2.BackColor = System.Drawing.SystemColors.Control;
            this.textControl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl2.CheckTextSearched = false;
            this.textControl2.Enabled = false;
            this.textControl2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textControl2.ForeColor = System.Drawing.Color.Blue;
            this.textControl2.Location = new System.Drawing.Point(229, 46);
            this.textControl2.Name = StringDecryptor.Get(-1796213037);
            this.textControl2.OldValue = null;
            this.textControl2.Size = new System.Drawing.Size(670, 13);
            this.textControl2.TabIndex = 4;
            this.textControl2.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl2.Value = resources.GetObject(StringDecryptor.Get(-1796213053));
            // 
            // textSearch2
            // 
            this.textSearch2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch2.CheckTextSearched = false;
            this.textSearch2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = StringDecryptor.Get(-1796216008);
            this.textSearch2.FieldName = string.Empty;
            this.textSearch2.FirstFilter = StringDecryptor.Get(-1796435969);
            this.textSearch2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textSearch2.FoundIsValid = true;
            this.textSearch2.Location = new System.Drawing.Point(123, 42);
            this.textSearch2.MaxLength = 32;
            this.textSearch2.Name = StringDecryptor.Get(-1796213193);
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new System.Drawing.Size(100, 20);
            this.textSearch2.TabIndex = 3;
            this.textSearch2.TableName = StringDecryptor.Get(-1796298620);
            this.textSearch2.TextDisplay = this.textControl2;
            this.textSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch2.Value = resources.GetObject(StringDecryptor.Get(-1796213210));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 38);
            this.labelControl5.Name = StringDecryptor.Get(-1796213244);
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = StringDecryptor.Get(-1796247331);
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 427;
            // 
            // FormVTH04EViewer
            // 
            this.CheckDetailMost = true;
            // 
            // FormVTH04EViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            fontColor.DynamicBackColor = System.Drawing.Color.White;
            fontColor.DynamicFontColor = System.Drawing.Color.Black;
            fontColor.DynamicFontColorCondition = StringDecryptor.Get(-1796283972);
            fontColor.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(fontColor);
            this.Name = StringDecryptor.Get(-1796356076);
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PC.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796355416)));
            DynamicLanguageColumns.Add(new PC.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796355235)));

            object[][] columnStructures = {
                new object[] { StringDecryptor.Get(-1796355252),  EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),  StringDecryptor.Get(-1796289685), null },

                new object[] { StringDecryptor.Get(-1796355416), EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796317901), null },
                new object[] { StringDecryptor.Get(-1796355235), EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796317901), null },

                new object[] { StringDecryptor.Get(-1796292607),          EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(334, true),           StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796224773),          EZInstance.GetTextString(1949, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(335, true),            StringDecryptor.Get(-1796284839),      EZInstance.TextNumericFormat.Quantity },
                new object[] { StringDecryptor.Get(-1796324294),          EZInstance.GetTextString(1949, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(968, true),             StringDecryptor.Get(-1796284839),      EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-1796236528),          EZInstance.GetTextString(1950, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(335, true),            StringDecryptor.Get(-1796284839),      EZInstance.TextNumericFormat.Quantity },
                new object[] { StringDecryptor.Get(-1796235091),          EZInstance.GetTextString(1950, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(968, true),             StringDecryptor.Get(-1796284839),      EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-1796221482),          EZInstance.GetTextString(1386, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(335, true),            StringDecryptor.Get(-1796284839),      EZInstance.TextNumericFormat.Quantity },
                new object[] { StringDecryptor.Get(-1796324346),          EZInstance.GetTextString(1386, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(968, true),             StringDecryptor.Get(-1796284839),      EZInstance.TextNumericFormat.LocalAmount }
            };

            LocalColNames = columnStructures;

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            EZInstance.EndWorkingDate = (DateTime)TextDate.Value;
            DateTimeString = EZInstance.GetReportString(272) + StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796265110), TextDate.Value);

            ReportDataAccess dataAccess = new ReportDataAccess();

            LocalTable = dataAccess.VTH04E_Get(EZInstance.Subsidiaries, TextDate.Value, textSearch1.Value, textSearch3.Value, textSearch2.Value, textOption1.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            this.StimulReport[StringDecryptor.Get(-1796265193)] = DateTimeString;

            if ( !string.IsNullOrEmpty(textSearch1.Value.ToString()) )
            {
                this.StimulReport[StringDecryptor.Get(-1796429202)] = EZInstance.GetReportString(426) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(textControl1.Value, textSearch1.GetFieldData(StringDecryptor.Get(-1796273847))) +
                    StringDecryptor.Get(-1796317646) + textSearch1.Value + StringDecryptor.Get(-1796286286);
            }

            if ( !string.IsNullOrEmpty(textSearch3.Value.ToString()) )
            {
                this.StimulReport[StringDecryptor.Get(-1796457658)] = EZInstance.GetReportString(340) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(textControl3.Value, textSearch3.GetFieldData(StringDecryptor.Get(-1796220081))) +
                    StringDecryptor.Get(-1796317646) + textSearch3.Value + StringDecryptor.Get(-1796286286);
            }

            if ( !string.IsNullOrEmpty(textSearch2.Value.ToString()) )
            {
                this.StimulReport[StringDecryptor.Get(-1796426889)] = EZInstance.GetReportString(954) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(textControl2.Value, textSearch2.GetFieldData(StringDecryptor.Get(-1796265429))) +
                    StringDecryptor.Get(-1796317646) + textSearch2.Value + StringDecryptor.Get(-1796286286);
            }
        }
    }
}
