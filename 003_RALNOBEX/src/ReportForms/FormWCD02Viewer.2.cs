/*
 * A report viewer form that takes a location code, a from/to item code range and an as-of date,
 * loads the matching report table and passes filter captions to the report. The constructor builds
 * the controls and seeds the date from EZInstance.EndWorkingDate. OnGenerateColumns sets the
 * column layout. OnMakeReport checks the date, writes it back to EZInstance and fills LocalTable
 * through ReportDataAccess.WCD02_Get. OnSendParameters then reads the same controls to build the
 * header values in StimulReport.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormWCD02Viewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;

        #region "Windows Designer Generated Code"

        private TextControl txtToItemNameLeft;
        private TextSearch txtToItemCode;
        private LabelControl lblTo;
        private TextDate txtAsOfDate;
        private LabelControl lblAsOfDate;
        private TextControl txtFromItemDescriptionRight;
        private TextSearch txtFromItemCode;
        private LabelControl lblFromItem;
        private TextControl txtLocationNameLeft;
        private TextSearch txtLocationCode;
        private LabelControl lblLocationCode;

        #endregion

        #region "Windows Form Designer Methods"

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Every TextSearch code box sets TextDisplay to a disabled, borderless text box beside it,
        /// and FieldDisplay names the column shown there. The from-item box searches table "Item",
        /// while the to-item box searches "ItemList".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCD02Viewer));
            this.txtToItemNameLeft = new RALNOBEX.Controls.TextControl();
            this.txtToItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblTo = new RALNOBEX.Controls.LabelControl();
            this.txtAsOfDate = new RALNOBEX.Controls.TextDate();
            this.lblAsOfDate = new RALNOBEX.Controls.LabelControl();
            this.txtFromItemDescriptionRight = new RALNOBEX.Controls.TextControl();
            this.txtFromItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblFromItem = new RALNOBEX.Controls.LabelControl();
            this.txtLocationNameLeft = new RALNOBEX.Controls.TextControl();
            this.txtLocationCode = new RALNOBEX.Controls.TextSearch();
            this.lblLocationCode = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();

            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtLocationNameLeft);
            this.ReportContainer.Panel1.Controls.Add(this.txtLocationCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblLocationCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromItemDescriptionRight);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromItem);
            this.ReportContainer.Panel1.Controls.Add(this.txtAsOfDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblAsOfDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtToItemNameLeft);
            this.ReportContainer.Panel1.Controls.Add(this.txtToItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblTo);
            this.ReportContainer.SplitterDistance = 136;

            // txtToItemNameLeft
            // 
            this.txtToItemNameLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToItemNameLeft.BackColor = System.Drawing.SystemColors.Control;
            this.txtToItemNameLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtToItemNameLeft.CheckTextSearched = false;
            this.txtToItemNameLeft.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtToItemNameLeft.Enabled = false;
            this.txtToItemNameLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtToItemNameLeft.ForeColor = System.Drawing.Color.Blue;
            this.txtToItemNameLeft.Location = new System.Drawing.Point(229, 78);
            this.txtToItemNameLeft.Name = "txtToItemNameLeft";
            this.txtToItemNameLeft.OldValue = null;
            this.txtToItemNameLeft.Size = new System.Drawing.Size(670, 13);
            this.txtToItemNameLeft.TabIndex = 5;
            this.txtToItemNameLeft.Value = ((object)(resources.GetObject("txtToItemNameLeft.Value")));

            // txtToItemCode
            // 
            this.txtToItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToItemCode.CheckTextSearched = false;
            this.txtToItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtToItemCode.EmptyIsValid = true;
            this.txtToItemCode.FieldDisplay = "txtItemDescription";
            this.txtToItemCode.FieldName = "";
            this.txtToItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtToItemCode.FoundIsValid = true;
            this.txtToItemCode.Location = new System.Drawing.Point(123, 74);
            this.txtToItemCode.MaxLength = 32;
            this.txtToItemCode.Name = "txtToItemCode";
            this.txtToItemCode.OldValue = null;
            this.txtToItemCode.Size = new System.Drawing.Size(100, 20);
            this.txtToItemCode.TabIndex = 4;
            this.txtToItemCode.TableName = "ItemList";
            this.txtToItemCode.TextDisplay = this.txtToItemNameLeft;
            this.txtToItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToItemCode.Value = ((object)(resources.GetObject("txtToItemCode.Value")));

            // lblTo
            // 
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(12, 70);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(100, 28);
            this.lblTo.TabIndex = 87;
            this.lblTo.Text = "ถึง รหัสสินค้า :";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTo.TextStringID = ((short)(332));

            // txtAsOfDate
            // 
            this.txtAsOfDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtAsOfDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAsOfDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOfDate.Location = new System.Drawing.Point(123, 106);
            this.txtAsOfDate.Mask = "##/##/####";
            this.txtAsOfDate.Name = "txtAsOfDate";
            this.txtAsOfDate.OldValue = null;
            this.txtAsOfDate.Size = new System.Drawing.Size(100, 20);
            this.txtAsOfDate.TabIndex = 6;
            this.txtAsOfDate.Value = ((object)(resources.GetObject("txtAsOfDate.Value")));

            // lblAsOfDate
            // 
            this.lblAsOfDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAsOfDate.Location = new System.Drawing.Point(12, 102);
            this.lblAsOfDate.Name = "lblAsOfDate";
            this.lblAsOfDate.Size = new System.Drawing.Size(100, 28);
            this.lblAsOfDate.TabIndex = 98;
            this.lblAsOfDate.Text = "วันที่ :";
            this.lblAsOfDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAsOfDate.TextStringID = ((short)(272));

            // txtFromItemDescriptionRight
            // 
            this.txtFromItemDescriptionRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromItemDescriptionRight.BackColor = System.Drawing.SystemColors.Control;
            this.txtFromItemDescriptionRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFromItemDescriptionRight.CheckTextSearched = false;
            this.txtFromItemDescriptionRight.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtFromItemDescriptionRight.Enabled = false;
            this.txtFromItemDescriptionRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFromItemDescriptionRight.ForeColor = System.Drawing.Color.Blue;
            this.txtFromItemDescriptionRight.Location = new System.Drawing.Point(229, 46);
            this.txtFromItemDescriptionRight.Name = "txtFromItemDescriptionRight";
            this.txtFromItemDescriptionRight.OldValue = null;
            this.txtFromItemDescriptionRight.Size = new System.Drawing.Size(670, 13);
            this.txtFromItemDescriptionRight.TabIndex = 3;
            this.txtFromItemDescriptionRight.Value = ((object)(resources.GetObject("txtFromItemDescriptionRight.Value")));

            // txtFromItemCode
            // 
            this.txtFromItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromItemCode.CheckTextSearched = false;
            this.txtFromItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFromItemCode.EmptyIsValid = true;
            this.txtFromItemCode.FieldDisplay = "txtItemDescription2";
            this.txtFromItemCode.FieldName = "";
            this.txtFromItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFromItemCode.FoundIsValid = true;
            this.txtFromItemCode.Location = new System.Drawing.Point(123, 42);
            this.txtFromItemCode.MaxLength = 32;
            this.txtFromItemCode.Name = "txtFromItemCode";
            this.txtFromItemCode.OldValue = null;
            this.txtFromItemCode.Size = new System.Drawing.Size(100, 20);
            this.txtFromItemCode.TabIndex = 2;
            this.txtFromItemCode.TableName = "Item";
            this.txtFromItemCode.TextDisplay = this.txtFromItemDescriptionRight;
            this.txtFromItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtFromItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFromItemCode.Value = ((object)(resources.GetObject("txtFromItemCode.Value")));

            // lblFromItem
            // 
            this.lblFromItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFromItem.Location = new System.Drawing.Point(12, 38);
            this.lblFromItem.Name = "lblFromItem";
            this.lblFromItem.Size = new System.Drawing.Size(100, 28);
            this.lblFromItem.TabIndex = 105;
            this.lblFromItem.Text = "จาก รหัสสินค้า :";
            this.lblFromItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromItem.TextStringID = ((short)(426));

            // txtLocationNameLeft
            // 
            this.txtLocationNameLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocationNameLeft.BackColor = System.Drawing.SystemColors.Control;
            this.txtLocationNameLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocationNameLeft.CheckTextSearched = false;
            this.txtLocationNameLeft.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtLocationNameLeft.Enabled = false;
            this.txtLocationNameLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtLocationNameLeft.ForeColor = System.Drawing.Color.Blue;
            this.txtLocationNameLeft.Location = new System.Drawing.Point(229, 14);
            this.txtLocationNameLeft.Name = "txtLocationNameLeft";
            this.txtLocationNameLeft.OldValue = null;
            this.txtLocationNameLeft.Size = new System.Drawing.Size(670, 13);
            this.txtLocationNameLeft.TabIndex = 1;
            this.txtLocationNameLeft.Value = ((object)(resources.GetObject("txtLocationNameLeft.Value")));

            // txtLocationCode
            // 
            this.txtLocationCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocationCode.CheckTextSearched = false;
            this.txtLocationCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLocationCode.EmptyIsValid = true;
            this.txtLocationCode.FieldDisplay = "txtLocationName";
            this.txtLocationCode.FieldName = "";
            this.txtLocationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtLocationCode.FoundIsValid = true;
            this.txtLocationCode.Location = new System.Drawing.Point(123, 10);
            this.txtLocationCode.MaxLength = 32;
            this.txtLocationCode.Name = "txtLocationCode";
            this.txtLocationCode.OldValue = null;
            this.txtLocationCode.Size = new System.Drawing.Size(100, 20);
            this.txtLocationCode.TabIndex = 0;
            this.txtLocationCode.TableName = "Warehouse";
            this.txtLocationCode.TextDisplay = this.txtLocationNameLeft;
            this.txtLocationCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtLocationCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLocationCode.Value = ((object)(resources.GetObject("txtLocationCode.Value")));

            // lblLocationCode
            // 
            this.lblLocationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLocationCode.Location = new System.Drawing.Point(12, 6);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(100, 28);
            this.lblLocationCode.TabIndex = 108;
            this.lblLocationCode.Text = "รหัสที่ตั้ง :";
            this.lblLocationCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLocationCode.TextStringID = ((short)(425));

            // FormWCD02Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormWCD02Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public FormWCD02Viewer()
        {
            InitializeComponent();

            // OnMakeReport writes the chosen date back to this shared value, so the next time this
            // form opens it starts from the date last reported.
            txtAsOfDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the two language columns twice.
            DynamicLanguageColumns.Clear();

            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "txtItemDescription"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "txtItemDescription3"));

            // Each row gives a field name, a header joined from text strings with "/", a format
            // spec, and a numeric format or null. The warehouse row carries an extra false fifth
            // element.
            LocalColNames = new object[][]
            {
                new object[] { "txtItemCode",   EZInstance.GetTextString(340, false)+"/"+ EZInstance.GetTextString(340, false) + "/"+ EZInstance.GetTextString(644, true), "width=200", null},
                new object[] { "txtItemDescription",   EZInstance.GetTextString(340, false)+"/"+ EZInstance.GetTextString(1184, false) + "/"+ EZInstance.GetTextString(622, true), "business=integer,header=КOD", null},
                new object[] { "txtItemDescription3",   EZInstance.GetTextString(340, false)+"/"+ EZInstance.GetTextString(1184, false) + "/"+ EZInstance.GetTextString(623, true), "business=integer,header=КOD", null},
                new object[] { "txtWarehouseCode",   EZInstance.GetTextString(340, false)+"/"+ EZInstance.GetTextString(340, false) + "/"+ EZInstance.GetTextString(334, true), "width=200", null, false},
                new object[] {"txtCostAmount",EZInstance.GetTextString(443, true)  ,"float", EZInstance.TextNumericFormat.Quantity}
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty or partly typed date is not a DateTime, so the method returns without
            // building, leaving LocalTable as it was and skipping the base call.
            if (!(txtAsOfDate.Value is DateTime))
                return;
            EZInstance.EndWorkingDate = (DateTime)txtAsOfDate.Value;
            DateTimeString = EZInstance.GetReportString(272) + ": " + string.Format("{0:f}", txtAsOfDate.Value);

            var ra = new ReportDataAccess();

            // Blank code boxes are accepted because EmptyIsValid is true, so empty filter values
            // are passed straight to WCD02_Get.
            LocalTable = ra.WCD02_Get(EZInstance.Subsidiaries, txtAsOfDate.Value, txtLocationCode.Value, txtFromItemCode.Value, txtToItemCode.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }


        /// <summary>
        /// Value.ToString() is called on each code box, so each Value must be non-null here.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            // For code "A01" the caption becomes label, ": ", the merged name, then "(A01)" with
            // no space before the parenthesis.
            if(string.IsNullOrEmpty(txtLocationCode.Value.ToString()))
                StimulReport["LocationCodeString"] = string.Empty;
            else
                StimulReport["LocationCodeString"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(txtLocationNameLeft.Value, txtLocationCode.GetFieldData("txtWarehouseName")) + "(" + txtLocationCode.Value + ")";

            if(string.IsNullOrEmpty(txtFromItemCode.Value.ToString()))
                StimulReport["FromItemCode"] = string.Empty;
            else
                StimulReport["FromItemCode"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(txtFromItemDescriptionRight.Value, txtFromItemCode.GetFieldData("txtItemDescription1")) + "(" + txtFromItemCode.Value + ")";

            // The to-item caption uses report string 340 and field txtItemDescription3, while the
            // from-item caption uses 426 and txtItemDescription1.
            if(string.IsNullOrEmpty(txtToItemCode.Value.ToString()))
                StimulReport["ToItemCode"] = string.Empty;
            else
                StimulReport["ToItemCode"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(txtToItemNameLeft.Value, txtToItemCode.GetFieldData("txtItemDescription3")) + "(" + txtToItemCode.Value + ")";

        }
    }
}
