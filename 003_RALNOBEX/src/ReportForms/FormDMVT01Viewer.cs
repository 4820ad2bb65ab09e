/*
 * Shows a materials report that lists items with their import and export prices for a date range,
 * optionally narrowed to one item code and one barcode. The constructor starts the date boxes from
 * the shared working dates. OnGenerateColumns sets the grid columns, which depend on whether two
 * sale prices are in use. OnMakeReport checks both dates, stores them back as the working dates,
 * builds the date caption and loads LocalTable. OnSendParameters then passes that caption and the
 * chosen filters to the printed report.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using System.Drawing;
using System.ComponentModel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Filter controls sit in Panel1 of the inherited ReportContainer, and the report work happens
    /// in the base class's override hooks.
    /// </summary>
    public class FormDMVT01Viewer : FormReportViewer
    {
        private IContainer components;
        /// <summary>
        /// Disabled, borderless box that is set as textItemCode's TextDisplay, so it shows the name
        /// found for the typed code.
        /// </summary>
        private TextControl textItemName;
        private TextSearch textItemCode;
        private LabelControl lblItemCode;
        private TextDate textEndDate;
        private LabelControl lblEndDate;
        private TextDate textStartDate;
        private LabelControl lblStartDate;
        /// <summary>
        /// Display partner of textBarCode, set up the same way as textItemName.
        /// </summary>
        private TextControl textBarCodeName;
        private TextSearch textBarCode;
        private LabelControl lblBarCode;
        public FormDMVT01Viewer()
        {
            InitializeComponent();

            // These lines run after InitializeComponent, so the shared working dates replace
            // whatever date values the resources loaded.
            this.textStartDate.Value = EZInstance.StartWorkingDate;
            this.textEndDate.Value = EZInstance.EndWorkingDate;
        }


        protected override void OnGenerateColumns()
        {
            // Clearing first stops repeated calls from adding the language pairs twice; ItemName
            // is tied to the local language and ItemName2 to the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ItemName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ItemName2"));

            // Each row is a field name, a header made of text strings joined with "/", an
            // alignment, a numeric format or null, a flag and a width. The single-price layout has
            // 9 columns; the other adds ExportRealVAT and ExportAverageVAT for 11.
            if (!EZInstance.UsedTwoSalePrice)
            {
                LocalColNames = new object[][]  {new object[] {"F_STT", EZInstance.GetTextString(284, true), "MiddleCenter", null, false, 110},
                                                new object[] {"ItemCode",  EZInstance.GetTextString(1945, false) + "/"+  EZInstance.GetTextString(644, true), "MiddleLeft", null, false, 80},
                                                new object[] {"ItemName",  EZInstance.GetTextString(1945, false) + "/"  + EZInstance.GetTextString(1184, false)
                                                 + "/" + EZInstance.GetTextString(622, true), "MiddleLeft", null, false, 250},
                                                new object[] {"ItemName2",  EZInstance.GetTextString(1945, false) + "/"
                                                 + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "MiddleLeft", null, false, 250},
                                                new object[] {"Unit",  EZInstance.GetTextString(1945, false) + "/" +  EZInstance.GetTextString(334, true),  "MiddleLeft", null, false, 40},
                                                new object[] {"ImportReal",  EZInstance.GetTextString(1298, false) + "/"  + EZInstance.GetTextString(1915, true),
                                                    "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                                                new object[] {"ImportAverage",  EZInstance.GetTextString(1298, false) + "/"  + EZInstance.GetTextString(1591, true),
                                                    "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                                                new object[] {"ExportReal",  EZInstance.GetTextString(1299, false) + "/" + EZInstance.GetTextString(1915, true),
                                                    "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                                                new object[] {"ExportAverage",  EZInstance.GetTextString(1299, false) + "/" + EZInstance.GetTextString(1591, true),
                                                     "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90} };
            }
            else
            {
                // Same as the first layout except for the two VAT columns, which sit after
                // ImportAverage and after ExportAverage.
                LocalColNames = new object[][]  {new object[] {"F_STT", EZInstance.GetTextString(284, true), "MiddleCenter", null, false, 110},
                                                new object[] {"ItemCode",  EZInstance.GetTextString(1945, false) + "/"+  EZInstance.GetTextString(644, true), "MiddleLeft", null, false, 80},
                                                new object[] {"ItemName",  EZInstance.GetTextString(1945, false) + "/"  + EZInstance.GetTextString(1184, false)
                                                 + "/" + EZInstance.GetTextString(622, true), "MiddleLeft", null, false, 250},
                                                new object[] {"ItemName2",  EZInstance.GetTextString(1945, false) + "/"
                                                 + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "MiddleLeft", null, false, 250},
                                                new object[] {"Unit",  EZInstance.GetTextString(1945, false) + "/" +  EZInstance.GetTextString(334, true),  "MiddleLeft", null, false, 40},
                                                new object[] {"ImportReal",  EZInstance.GetTextString(1298, false) + "/"  + EZInstance.GetTextString(1915, true),
                                                    "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                                                new object[] {"ImportAverage",  EZInstance.GetTextString(1298, false) + "/"  + EZInstance.GetTextString(1591, true),
                                                    "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                                                new object[] {"ExportRealVAT",  EZInstance.GetTextString(1298, false) + "/" + EZInstance.GetTextString(1307, true),
                                                    "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                                                new object[] {"ExportReal",  EZInstance.GetTextString(1299, false) + "/" + EZInstance.GetTextString(1915, true),
                                                    "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                                                new object[] {"ExportAverage",  EZInstance.GetTextString(1299, false) + "/" + EZInstance.GetTextString(1591, true),
                                                     "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                                                new object[] {"ExportAverageVAT",  EZInstance.GetTextString(1299, false) + "/" + EZInstance.GetTextString(1307, true),
                                                     "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90}};

            }
            // The base runs last so it reads the LocalColNames chosen above.
            base.OnGenerateColumns();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it has been created and disposal comes from
            // Dispose() rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended before the controls are added and set up, and resumed at the end so
        /// the panel is laid out only once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDMVT01Viewer));
            this.textItemName = new TextControl();
            this.textItemCode = new TextSearch();
            this.lblItemCode = new RALNOBEX.Controls.LabelControl();
            this.textEndDate = new TextDate();
            this.lblEndDate = new RALNOBEX.Controls.LabelControl();
            this.textStartDate = new TextDate();
            this.lblStartDate = new RALNOBEX.Controls.LabelControl();
            this.textBarCodeName = new TextControl();
            this.textBarCode = new TextSearch();
            this.lblBarCode = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.textBarCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.textBarCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblBarCode);
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.textStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.textItemName);
            this.ReportContainer.Panel1.Controls.Add(this.textItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
            this.ReportContainer.TabIndex = 0;
            this.TextValidateLastControl.Font = new Font("Tahoma", 8.25f);
            this.textItemName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textItemName.BackColor = SystemColors.Control;
            this.textItemName.BorderStyle = BorderStyle.None;
            this.textItemName.CheckTextSearched = false;
            this.textItemName.Enabled = false;
            this.textItemName.Font = new Font("Tahoma", 8.25f);
            this.textItemName.ForeColor = Color.Blue;
            this.textItemName.Location = new Point(229, 46);
            this.textItemName.Name = "textItemName";
            this.textItemName.OldValue = null;
            this.textItemName.Size = new Size(458, 13);
            this.textItemName.TabIndex = 7;
            this.textItemName.Value = resources.GetObject("ttextItemName.Value");
            this.textItemCode.CharacterCasing = CharacterCasing.Upper;
            this.textItemCode.CheckTextSearched = false;
            this.textItemCode.DisabledForeColor = Color.Empty;
            this.textItemCode.EmptyIsValid = true;
            this.textItemCode.FieldDisplay = "ItemName";
            this.textItemCode.FieldName = string.Empty;
            this.textItemCode.Font = new Font("Tahoma", 8.25f);
            this.textItemCode.FoundIsValid = true;
            this.textItemCode.Location = new Point(123, 42);
            this.textItemCode.MaxLength = 32;
            this.textItemCode.Name = "textItemCode";
            this.textItemCode.OldValue = null;
            this.textItemCode.Size = new Size(100, 20);
            this.textItemCode.TabIndex = 2;
            this.textItemCode.TableName = "DM_MATERIALS_CATEGORY";
            this.textItemCode.TextDisplay = this.textItemName;
            this.textItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textItemCode.Value = resources.GetObject("textItemCode.Value");
            this.lblItemCode.Font = new Font("Tahoma", 8.25f);
            this.lblItemCode.Location = new Point(12, 38);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new Size(100, 28);
            this.lblItemCode.TabIndex = 87;
            this.lblItemCode.Text = "轰";
            this.lblItemCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblItemCode.TextStringID = 1300;
            this.textEndDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textEndDate.Font = new Font("Tahoma", 8.25f);
            this.textEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textEndDate.Location = new Point(351, 10);
            this.textEndDate.Mask = "##/##/####";
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new Size(100, 20);
            this.textEndDate.TabIndex = 1;
            this.textEndDate.Value = resources.GetObject("textEndDate.Value");
            this.lblEndDate.Font = new Font("Tahoma", 8.25f);
            this.lblEndDate.Location = new Point(245, 6);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new Size(100, 28);
            this.lblEndDate.TabIndex = 97;
            this.lblEndDate.Text = "启";
            this.lblEndDate.TextAlign = ContentAlignment.MiddleRight;
            this.lblEndDate.TextStringID = 272;
            this.textStartDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textStartDate.Font = new Font("Tahoma", 8.25f);
            this.textStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textStartDate.Location = new Point(123, 10);
            this.textStartDate.Mask = "##/##/####";
            this.textStartDate.Name = "textStartDate";
            this.textStartDate.OldValue = null;
            this.textStartDate.Size = new Size(100, 20);
            this.textStartDate.TabIndex = 0;
            this.textStartDate.Value = resources.GetObject("textStartDate.Value");
            this.lblStartDate.Font = new Font("Tahoma", 8.25f);
            this.lblStartDate.Location = new Point(12, 6);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new Size(100, 28);
            this.lblStartDate.TabIndex = 98;
            this.lblStartDate.Text = "欺";
            this.lblStartDate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblStartDate.TextStringID = 273;
            this.textBarCodeName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBarCodeName.BackColor = SystemColors.Control;
            this.textBarCodeName.BorderStyle = BorderStyle.None;
            this.textBarCodeName.CheckTextSearched = false;
            this.textBarCodeName.Enabled = false;
            this.textBarCodeName.Font = new Font("Tahoma", 8.25f);
            this.textBarCodeName.ForeColor = Color.Blue;
            this.textBarCodeName.Location = new Point(229, 78);
            this.textBarCodeName.Name = "textBarCodeName";
            this.textBarCodeName.OldValue = null;
            this.textBarCodeName.Size = new Size(458, 13);
            this.textBarCodeName.TabIndex = 107;
            this.textBarCodeName.Value = resources.GetObject("ttextBarCodeName.Value");
            this.textBarCode.CharacterCasing = CharacterCasing.Upper;
            this.textBarCode.CheckTextSearched = false;
            this.textBarCode.DisabledForeColor = Color.Empty;
            this.textBarCode.EmptyIsValid = true;
            this.textBarCode.FieldDisplay = "Name";
            this.textBarCode.FieldName = string.Empty;
            this.textBarCode.Font = new Font("Tahoma", 8.25f);
            this.textBarCode.Location = new Point(123, 74);
            this.textBarCode.MaxLength = 32;
            this.textBarCode.Name = "textBarCode";
            this.textBarCode.OldValue = null;
            this.textBarCode.Size = new Size(100, 20);
            this.textBarCode.TabIndex = 5;
            this.textBarCode.TableName = "DM_BARCODE";
            this.textBarCode.TextDisplay = this.textBarCodeName;
            this.textBarCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textBarCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textBarCode.Value = resources.GetObject("textBarCode.Value");
            this.lblBarCode.Font = new Font("Tahoma", 8.25f);
            this.lblBarCode.Location = new Point(12, 70);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new Size(100, 28);
            this.lblBarCode.TabIndex = 108;
            this.lblBarCode.Text = "翰";
            this.lblBarCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblBarCode.TextStringID = 322;
            base.CheckDetailMost = true;
            base.ClientSize = new Size(1006, 688);
            base.Name = "FormDMVT01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void OnMakeReport()
        {
            // Writing the chosen range back to the shared working dates means the constructor of
            // this or any other form reading them starts from this range next time. An empty date
            // box makes no report.
            if (!(this.textStartDate.Value is DateTime) || !(this.textEndDate.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)this.textStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.textEndDate.Value;
            // The caption is a text string, the start date as dd/MM/yyyy, a second text string,
            // then the end date in the same format.
            this.DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", this.textStartDate.Value) + " " + EZInstance.GetReportString(1322) + " "
                                + string.Format("{0:dd/MM/yyyy}", this.textEndDate.Value);
           ReportDataAccess r = new ReportDataAccess(); 
            // The code boxes' raw Value objects go straight to the query, so a blank code reaches
            // DMVT01_Get as it is.
            LocalTable = r.DMVT01_Get(this.textStartDate.Value, this.textEndDate.Value,this.textItemCode.Value,this.textBarCode.Value);
            // The base call comes after LocalTable is filled so it works on the new rows.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is set in OnMakeReport, so this relies on a report having been made
            // first.
            this.StimulReport["DateTimeString"] = this.DateTimeString;
            if (string.IsNullOrEmpty(this.textItemCode.Value.ToString()))
            {
                this.StimulReport["ItemCodeString"] = string.Empty;
            }
            else 
            {
                // With a code entered, the value reads as a label, ": ", the name from
                // MergeReportString of the display box and the lookup's ItemName field, then the
                // code in parentheses.
                this.StimulReport["ItemCodeString"] = EZInstance.GetReportString(1300) + ": " + EZInstance.MergeReportString(this.textItemName.Value,this.textItemCode.GetFieldData("ItemName")) + " (" + this.textItemCode.Value + ")" ;
            }

            // A blank barcode sends an empty string, so the report shows no barcode line.
            if (string.IsNullOrEmpty(this.textBarCode.Value.ToString()))
            {
                this.StimulReport["BarCodeString"] = string.Empty;
            }
            else
            {
                // Unlike the item line, this one uses only the display box's name and reads no
                // field from the lookup.
                this.StimulReport["BarCodeString"] = EZInstance.GetReportString(322) + ": " + this.textBarCodeName.Value + " (" + this.textBarCode.Value + ")";
            }
         
          
        }
    }
}
