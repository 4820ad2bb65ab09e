/*
 * A report viewer form that asks for an end working date, an optional item code range and an
 * optional location code, then hands the result table and header parameters to its base viewer.
 * The constructor seeds the date from the shared EZInstance.EndWorkingDate, and OnMakeReport
 * writes the chosen date back to it, so the next viewer opens on the last date used.
 * OnGenerateColumns defines the grid columns before the base class builds them. OnMakeReport
 * fetches rows through ReportDataAccess.WCD03_Get and stores the header in DateTimeString, which
 * OnSendParameters later passes to the report along with a caption for each filter that was filled
 * in.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using PublicClass;
using PublicModule;
using PublicDialog;
using NorvaVel;
using EZAPP.Global;

namespace RALNOBEX.ReportForms
{
    public class FormWCD03Viewer : RALNOBEX.Controls.FormReportViewer
    {
        /// <summary>
        /// Container disposed in Dispose; the branch there runs only when this is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because TextDateEnd is created there and would
        /// still be null before it.
        /// </summary>
        public FormWCD03Viewer()
        {
            InitializeComponent();

            // initial value
            TextDateEnd.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Rebuilds the column definitions, then calls the base so it builds from the new arrays.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Dynamic Language Columns
            this.DynamicLanguageColumns.Clear();
            // Clear above keeps repeated calls from stacking duplicate entries; these two keys are
            // the same ones used as column names in the second and third LocalColNames rows, tying
            // those columns to the local and foreign interface language.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-2038260912)));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-2038227895)));

            // ColName, ColDisplay, ColWidth, ColFmt, ColAlign
            this.LocalColNames = new object[][] {
                new object[] { 
                    StringDecryptor.Get(-2038260892),
                    EZInstance.GetTextString(340, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(340, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644, true),
                    StringDecryptor.Get(-2038289322)
                },
                new object[] { 
                    StringDecryptor.Get(-2038260912),
                    EZInstance.GetTextString(340, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true),
                    StringDecryptor.Get(-2038259760)
                },
                new object[] { 
                    StringDecryptor.Get(-2038227895),
                    EZInstance.GetTextString(340, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true),
                    StringDecryptor.Get(-2038259760)
                },
                new object[] { 
                    StringDecryptor.Get(-2038260915),
                    EZInstance.GetTextString(340, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(340, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(334, true),
                    StringDecryptor.Get(-2038289322)
                },
                new object[] { 
                    StringDecryptor.Get(-2038373187),
                    EZInstance.GetTextString(443, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1973, true),
                    StringDecryptor.Get(-2038287639),
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[] { 
                    StringDecryptor.Get(-2038373202),
                    EZInstance.GetTextString(443, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1950, true),
                    StringDecryptor.Get(-2038287639),
                    EZInstance.TextNumericFormat.Quantity
                },
                new object[] { 
                    StringDecryptor.Get(-2038373217),
                    EZInstance.GetTextString(1386, true),
                    StringDecryptor.Get(-2038287639),
                    EZInstance.TextNumericFormat.Quantity
                }
            };

            // Runs last so the base reads the LocalColNames just assigned.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Saves the date, builds the header, loads the table, then calls the base.
        /// </summary>
        protected override void OnMakeReport()
        {
            // End Working Date
            EZInstance.EndWorkingDate = (DateTime)this.TextDateEnd.Value;

            // report header
            base.DateTimeString =
                EZInstance.GetReportString(272) + StringDecryptor.Get(-2038296952)
                + string.Format(StringDecryptor.Get(-2038185342), this.TextDateEnd.Value);

            // call report
            ReportDataAccess obj = new ReportDataAccess();

            // The filter values are passed as entered, including empty ones, so the data access
            // call receives every filter whether or not it was filled in.
            base.LocalTable = obj.WCD03_Get(
                EZInstance.Subsidiaries, this.TextDateEnd.Value, this.TextSearchFromItemCode.Value, this.TextSearchToItemCode.Value, this.TextSearchLocationCode.Value,
                EZInstance.UserName, EZInstance.DefLanguage
            );

            // Called after LocalTable is set so the base works on the fresh rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// The header comes from DateTimeString as set by the last OnMakeReport run.
        /// </summary>
        protected override void OnSendParameters()
        {
            // send parameters
            base.StimulReport[StringDecryptor.Get(-2038185225)] = base.DateTimeString;

            // Each filter caption is sent only when its search box holds text, so empty filters
            // add no parameter.
            if (!string.IsNullOrEmpty(this.TextSearchFromItemCode.Value.ToString()))
            {
                // The caption joins a report label, the display text merged with the lookup's
                // field data, and the raw code.
                base.StimulReport[StringDecryptor.Get(-2038225758)] = EZInstance.GetReportString(365) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(this.TextDisplayFromItemCode.Value, this.TextSearchFromItemCode.GetFieldData(StringDecryptor.Get(-2038172826))) + StringDecryptor.Get(-2038263073) + this.TextSearchFromItemCode.Value + StringDecryptor.Get(-2038284382);
            }
            if (!string.IsNullOrEmpty(this.TextSearchToItemCode.Value.ToString()))
            {
                base.StimulReport[StringDecryptor.Get(-2038411204)] = EZInstance.GetReportString(426) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(this.TextDisplayToItemCode.Value, this.TextSearchToItemCode.GetFieldData(StringDecryptor.Get(-2038174413))) + StringDecryptor.Get(-2038263073) + this.TextSearchToItemCode.Value + StringDecryptor.Get(-2038284382);
            }
            if (!string.IsNullOrEmpty(this.TextSearchLocationCode.Value.ToString()))
            {
                // The field data key here is the same one used for the foreign language column
                // above.
                base.StimulReport[StringDecryptor.Get(-2038396198)] = EZInstance.GetReportString(340) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(this.TextDisplayLocationCode.Value, this.TextSearchLocationCode.GetFieldData(StringDecryptor.Get(-2038227895))) + StringDecryptor.Get(-2038263073) + this.TextSearchLocationCode.Value + StringDecryptor.Get(-2038284382);
            }
        }

        /// <summary>
        /// Frees the components container only on an explicit dispose, then lets the base release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each TextSearch is linked to a read-only TextDisplay through TextDisplay and to a lookup
        /// table through TableName. The rows sit 32 pixels apart (y 10, 42, 74 and 106), and the
        /// tab order runs from item code to location code and then to the date.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(FormWCD03Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextDisplayLocationCode = new RALNOBEX.Controls.TextControl();
            this.TextSearchLocationCode = new RALNOBEX.Controls.TextSearch();
            this.LabelLocationCode = new RALNOBEX.Controls.LabelControl();
            this.TextDateEnd = new RALNOBEX.Controls.TextDate();
            this.LabelEndWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.TextDisplayFromItemCode = new RALNOBEX.Controls.TextControl();
            this.TextSearchFromItemCode = new RALNOBEX.Controls.TextSearch();
            this.LabelFromItemCode = new RALNOBEX.Controls.LabelControl();
            this.LabelToItemCode = new RALNOBEX.Controls.LabelControl();
            this.TextDisplayToItemCode = new RALNOBEX.Controls.TextControl();
            this.TextSearchToItemCode = new RALNOBEX.Controls.TextSearch();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextDisplayFromItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearchFromItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelFromItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextDisplayToItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearchToItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelToItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateEnd);
            this.ReportContainer.Panel1.Controls.Add(this.TextDisplayLocationCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearchLocationCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelLocationCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndWorkingDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextDisplayLocationCode
            // 
            this.TextDisplayLocationCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDisplayLocationCode.BackColor = System.Drawing.SystemColors.Control;
            this.TextDisplayLocationCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDisplayLocationCode.CheckTextSearched = false;
            this.TextDisplayLocationCode.Enabled = false;
            this.TextDisplayLocationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDisplayLocationCode.ForeColor = System.Drawing.Color.Blue;
            this.TextDisplayLocationCode.Location = new System.Drawing.Point(229, 78);
            this.TextDisplayLocationCode.Name = "TextDisplayLocationCode";
            this.TextDisplayLocationCode.OldValue = null;
            this.TextDisplayLocationCode.Size = new System.Drawing.Size(670, 13);
            this.TextDisplayLocationCode.TabIndex = 5;
            this.TextDisplayLocationCode.Value = resources.GetObject("TextDisplayLocationCode.Value");
            // 
            // TextSearchLocationCode
            // 
            this.TextSearchLocationCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearchLocationCode.CheckTextSearched = false;
            this.TextSearchLocationCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearchLocationCode.EmptyIsValid = true;
            this.TextSearchLocationCode.FieldDisplay = "LocationName";
            this.TextSearchLocationCode.FieldName = "";
            this.TextSearchLocationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextSearchLocationCode.FoundIsValid = true;
            this.TextSearchLocationCode.Location = new System.Drawing.Point(123, 74);
            this.TextSearchLocationCode.MaxLength = 32;
            this.TextSearchLocationCode.Name = "TextSearchLocationCode";
            this.TextSearchLocationCode.OldValue = null;
            this.TextSearchLocationCode.Size = new System.Drawing.Size(100, 20);
            this.TextSearchLocationCode.TabIndex = 4;
            this.TextSearchLocationCode.TableName = "[SC_MA_PRJLOCATION]";
            this.TextSearchLocationCode.TextDisplay = this.TextDisplayLocationCode;
            this.TextSearchLocationCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearchLocationCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearchLocationCode.Value = resources.GetObject("TextSearchLocationCode.Value");
            // 
            // LabelLocationCode
            // 
            this.LabelLocationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelLocationCode.Location = new System.Drawing.Point(12, 70);
            this.LabelLocationCode.Name = "LabelLocationCode";
            this.LabelLocationCode.Size = new System.Drawing.Size(100, 28);
            this.LabelLocationCode.TabIndex = 87;
            this.LabelLocationCode.Text = "Location Code";
            this.LabelLocationCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelLocationCode.TextStringID = 332;
            // 
            // TextDateEnd
            // 
            this.TextDateEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDateEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDateEnd.Location = new System.Drawing.Point(123, 106);
            this.TextDateEnd.Mask = "dd/MM/yyyy";
            this.TextDateEnd.Name = "TextDateEnd";
            this.TextDateEnd.OldValue = null;
            this.TextDateEnd.Size = new System.Drawing.Size(100, 20);
            this.TextDateEnd.TabIndex = 7;
            this.TextDateEnd.Value = resources.GetObject("TextDateEnd.Value");
            // 
            // LabelEndWorkingDate
            // 
            this.LabelEndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelEndWorkingDate.Location = new System.Drawing.Point(12, 102);
            this.LabelEndWorkingDate.Name = "LabelEndWorkingDate";
            this.LabelEndWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndWorkingDate.TabIndex = 97;
            this.LabelEndWorkingDate.Text = "End Working Date";
            this.LabelEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelEndWorkingDate.TextStringID = 272;
            // 
            // TextDisplayFromItemCode
            // 
            this.TextDisplayFromItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDisplayFromItemCode.BackColor = System.Drawing.SystemColors.Control;
            this.TextDisplayFromItemCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDisplayFromItemCode.CheckTextSearched = false;
            this.TextDisplayFromItemCode.Enabled = false;
            this.TextDisplayFromItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDisplayFromItemCode.ForeColor = System.Drawing.Color.Blue;
            this.TextDisplayFromItemCode.Location = new System.Drawing.Point(229, 14);
            this.TextDisplayFromItemCode.Name = "TextDisplayFromItemCode";
            this.TextDisplayFromItemCode.OldValue = null;
            this.TextDisplayFromItemCode.Size = new System.Drawing.Size(670, 13);
            this.TextDisplayFromItemCode.TabIndex = 1;
            this.TextDisplayFromItemCode.Value = resources.GetObject("TextDisplayFromItemCode.Value");
            // 
            // TextSearchFromItemCode
            // 
            this.TextSearchFromItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearchFromItemCode.CheckTextSearched = false;
            this.TextSearchFromItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearchFromItemCode.EmptyIsValid = true;
            this.TextSearchFromItemCode.FieldDisplay = "ItemName";
            this.TextSearchFromItemCode.FieldName = "";
            this.TextSearchFromItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextSearchFromItemCode.FoundIsValid = true;
            this.TextSearchFromItemCode.Location = new System.Drawing.Point(123, 10);
            this.TextSearchFromItemCode.MaxLength = 32;
            this.TextSearchFromItemCode.Name = "TextSearchFromItemCode";
            this.TextSearchFromItemCode.OldValue = null;
            this.TextSearchFromItemCode.Size = new System.Drawing.Size(100, 20);
            this.TextSearchFromItemCode.TabIndex = 0;
            this.TextSearchFromItemCode.TableName = "[SC_MA_PRJITEM]";
            this.TextSearchFromItemCode.TextDisplay = this.TextDisplayFromItemCode;
            this.TextSearchFromItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearchFromItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearchFromItemCode.Value = resources.GetObject("TextSearchFromItemCode.Value");
            // 
            // LabelFromItemCode
            // 
            this.LabelFromItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelFromItemCode.Location = new System.Drawing.Point(12, 6);
            this.LabelFromItemCode.Name = "LabelFromItemCode";
            this.LabelFromItemCode.Size = new System.Drawing.Size(100, 28);
            this.LabelFromItemCode.TabIndex = 108;
            this.LabelFromItemCode.Text = "From Item Code";
            this.LabelFromItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelFromItemCode.TextStringID = 425;
            // 
            // LabelToItemCode
            // 
            this.LabelToItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelToItemCode.Location = new System.Drawing.Point(12, 38);
            this.LabelToItemCode.Name = "LabelToItemCode";
            this.LabelToItemCode.Size = new System.Drawing.Size(100, 28);
            this.LabelToItemCode.TabIndex = 105;
            this.LabelToItemCode.Text = "To Item Code";
            this.LabelToItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelToItemCode.TextStringID = 426;
            // 
            // TextDisplayToItemCode
            // 
            this.TextDisplayToItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDisplayToItemCode.BackColor = System.Drawing.SystemColors.Control;
            this.TextDisplayToItemCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDisplayToItemCode.CheckTextSearched = false;
            this.TextDisplayToItemCode.Enabled = false;
            this.TextDisplayToItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDisplayToItemCode.ForeColor = System.Drawing.Color.Blue;
            this.TextDisplayToItemCode.Location = new System.Drawing.Point(229, 46);
            this.TextDisplayToItemCode.Name = "TextDisplayToItemCode";
            this.TextDisplayToItemCode.OldValue = null;
            this.TextDisplayToItemCode.Size = new System.Drawing.Size(670, 13);
            this.TextDisplayToItemCode.TabIndex = 3;
            this.TextDisplayToItemCode.Value = resources.GetObject("TextDisplayToItemCode.Value");
            // 
            // TextSearchToItemCode
            // 
            this.TextSearchToItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearchToItemCode.CheckTextSearched = false;
            this.TextSearchToItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearchToItemCode.EmptyIsValid = true;
            this.TextSearchToItemCode.FieldDisplay = "ItemName";
            this.TextSearchToItemCode.FieldName = "";
            this.TextSearchToItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextSearchToItemCode.FoundIsValid = true;
            this.TextSearchToItemCode.Location = new System.Drawing.Point(123, 42);
            this.TextSearchToItemCode.MaxLength = 32;
            this.TextSearchToItemCode.Name = "TextSearchToItemCode";
            this.TextSearchToItemCode.OldValue = null;
            this.TextSearchToItemCode.Size = new System.Drawing.Size(100, 20);
            this.TextSearchToItemCode.TabIndex = 2;
            this.TextSearchToItemCode.TableName = "[SC_MA_PRJITEM]";
            this.TextSearchToItemCode.TextDisplay = this.TextDisplayToItemCode;
            this.TextSearchToItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearchToItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearchToItemCode.Value = resources.GetObject("TextSearchToItemCode.Value");
            // 
            // FormWCD03Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Discontinued = FALSE";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormWCD03Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Each filter has a search box, a disabled display box beside it and a label, and the form
        /// code reads only the search and display boxes.
        /// </summary>
        private RALNOBEX.Controls.TextControl TextDisplayLocationCode;
        private RALNOBEX.Controls.TextSearch TextSearchLocationCode;
        private RALNOBEX.Controls.LabelControl LabelLocationCode;
        private RALNOBEX.Controls.TextDate TextDateEnd;
        private RALNOBEX.Controls.LabelControl LabelEndWorkingDate;
        private RALNOBEX.Controls.TextControl TextDisplayFromItemCode;
        private RALNOBEX.Controls.TextSearch TextSearchFromItemCode;
        private RALNOBEX.Controls.LabelControl LabelFromItemCode;
        private RALNOBEX.Controls.LabelControl LabelToItemCode;
        private RALNOBEX.Controls.TextControl TextDisplayToItemCode;
        private RALNOBEX.Controls.TextSearch TextSearchToItemCode;
    }
}
