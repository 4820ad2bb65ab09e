/*
 * Shows a report of figures up to an end date, optionally filtered by customer, group, area and a
 * domestic/export option. The constructor seeds the end date from EZInstance.EndWorkingDate.
 * OnGenerateColumns defines the grid columns, and OnMakeReport loads LocalTable through
 * ReportDataAccess.VTH04E_Get using the filter values. OnSendParameters passes the date line and
 * each filled-in filter to the Stimulsoft report as captions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    public class FormVTH04EViewer : FormReportViewer
    {
        #region Khi tạo
        private IContainer components;
        private TextControl TextCustomerName;
        private LabelControl LabelInvoiceDate;
        private TextSearch TextCustomerID;
        private LabelControl LabelCustomerID;
        private TextDate TextInvoiceDateEnd;
        private LabelControl LabelMasterItemID;
        private TextControl TextMasterItemName;
        private TextSearch TextMasterItemID;
        private LabelControl LabelPaymentType;
        private LabelControl LabelDomesticForeign;
        private TextOption TextDomesticForeign;
        private LabelControl LabelAreaName;
        private TextControl TextAreaName;
        private TextSearch TextAreaID;
        public FormVTH04EViewer()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the shared working date replaces the value loaded
            // from resources.
            TextInvoiceDateEnd.Value = EZInstance.EndWorkingDate;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextSearch lookup is linked through TextDisplay to a disabled name box beside it.
        /// Rows whose D3 field is '*' are drawn in bold black on white through the
        /// DynamicFontColors entry.
        /// </summary>
        private void InitializeComponent()
        {
            var rt = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH04EViewer));
        	var gd = new PublicClass.DynamicFontColorClass();
        	this.TextCustomerName = new TextControl();
        	this.TextCustomerID = new Controls.TextSearch();
        	this.LabelCustomerID = new Controls.LabelControl();
        	this.TextInvoiceDateEnd = new Controls.TextDate();
        	this.LabelInvoiceDate = new Controls.LabelControl();
        	this.LabelMasterItemID = new Controls.LabelControl();
        	this.TextMasterItemID = new Controls.TextSearch();
        	this.TextMasterItemName = new TextControl();
        	this.LabelPaymentType = new Controls.LabelControl();
        	this.TextDomesticForeign = new TextOption();
        	this.LabelDomesticForeign = new Controls.LabelControl();
        	this.TextAreaName = new TextControl();
        	this.TextAreaID = new Controls.TextSearch();
        	this.LabelAreaName = new Controls.LabelControl();
        	this.ReportContainer.Panel1.SuspendLayout();
        	this.ReportContainer.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// ReportContainer.Panel1
        	// 
        	this.ReportContainer.Panel1.Controls.Add(this.TextAreaName);
        	this.ReportContainer.Panel1.Controls.Add(this.TextAreaID);
        	this.ReportContainer.Panel1.Controls.Add(this.LabelAreaName);
        	this.ReportContainer.Panel1.Controls.Add(this.LabelPaymentType);
        	this.ReportContainer.Panel1.Controls.Add(this.TextDomesticForeign);
        	this.ReportContainer.Panel1.Controls.Add(this.LabelDomesticForeign);
        	this.ReportContainer.Panel1.Controls.Add(this.TextInvoiceDateEnd);
        	this.ReportContainer.Panel1.Controls.Add(this.LabelInvoiceDate);
        	this.ReportContainer.Panel1.Controls.Add(this.TextMasterItemName);
        	this.ReportContainer.Panel1.Controls.Add(this.TextCustomerName);
        	this.ReportContainer.Panel1.Controls.Add(this.TextMasterItemID);
        	this.ReportContainer.Panel1.Controls.Add(this.LabelMasterItemID);
        	this.ReportContainer.Panel1.Controls.Add(this.TextCustomerID);
        	this.ReportContainer.Panel1.Controls.Add(this.LabelCustomerID);
        	this.ReportContainer.SplitterDistance = 168;
        	this.ReportContainer.TabIndex = 0;
        	// 
        	// TextCustomerName
        	// 
        	this.TextCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        	            | System.Windows.Forms.AnchorStyles.Right)));
        	this.TextCustomerName.BackColor = System.Drawing.SystemColors.Control;
        	this.TextCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
        	this.TextCustomerName.CheckTextSearched = false;
        	this.TextCustomerName.Enabled = false;
        	this.TextCustomerName.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.TextCustomerName.ForeColor = System.Drawing.Color.Blue;
        	this.TextCustomerName.Location = new System.Drawing.Point(229, 78);
        	this.TextCustomerName.Name = "TextCustomerName";
        	this.TextCustomerName.OldValue = null;
        	this.TextCustomerName.Size = new System.Drawing.Size(670, 13);
        	this.TextCustomerName.TabIndex = 7;
        	this.TextCustomerName.UserTextLength = EZInstance.TextControlLength.None;
        	this.TextCustomerName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
        	this.TextCustomerName.Value = rt.GetObject("TextCustomerName.Value");
        	// 
        	// TextCustomerID
        	// 
        	this.TextCustomerID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        	this.TextCustomerID.CheckTextSearched = false;
        	this.TextCustomerID.DisabledForeColor = System.Drawing.Color.Empty;
        	this.TextCustomerID.EmptyIsValid = true;
        	this.TextCustomerID.FieldDisplay = "CustomerName";
        	this.TextCustomerID.FieldName = "";
        	this.TextCustomerID.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.TextCustomerID.FoundIsValid = true;
        	this.TextCustomerID.Location = new System.Drawing.Point(123, 74);
        	this.TextCustomerID.MaxLength = 32;
        	this.TextCustomerID.Name = "TextCustomerID";
        	this.TextCustomerID.OldValue = null;
        	this.TextCustomerID.Size = new System.Drawing.Size(100, 20);
        	this.TextCustomerID.TabIndex = 6;
        	this.TextCustomerID.TableName = "Customer";
        	this.TextCustomerID.TextDisplay = this.TextCustomerName;
        	this.TextCustomerID.UserTextLength = EZInstance.TextControlLength.ItemCode;
        	this.TextCustomerID.UserTrimMode = EZInstance.TextControlTrimMode.All;
        	this.TextCustomerID.Value = rt.GetObject("TextCustomerID.Value");
        	// 
        	// LabelCustomerID
        	// 
        	this.LabelCustomerID.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.LabelCustomerID.Location = new System.Drawing.Point(12, 70);
        	this.LabelCustomerID.Name = "LabelCustomerID";
        	this.LabelCustomerID.Size = new System.Drawing.Size(100, 28);
        	this.LabelCustomerID.TabIndex = 5;
        	this.LabelCustomerID.Text = "Mã khách hàng:";
        	this.LabelCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.LabelCustomerID.TextStringID = 426;
        	// 
        	// TextInvoiceDateEnd
        	// 
        	this.TextInvoiceDateEnd.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
        	this.TextInvoiceDateEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.TextInvoiceDateEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
        	this.TextInvoiceDateEnd.Location = new System.Drawing.Point(123, 10);
        	this.TextInvoiceDateEnd.Mask = "99/99/9999";
        	this.TextInvoiceDateEnd.Name = "TextInvoiceDateEnd";
        	this.TextInvoiceDateEnd.OldValue = null;
        	this.TextInvoiceDateEnd.Size = new System.Drawing.Size(100, 20);
        	this.TextInvoiceDateEnd.TabIndex = 1;
        	this.TextInvoiceDateEnd.Value = rt.GetObject("TextInvoiceDateEnd.Value");
        	// 
        	// LabelInvoiceDate
        	// 
        	this.LabelInvoiceDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.LabelInvoiceDate.Location = new System.Drawing.Point(12, 6);
        	this.LabelInvoiceDate.Name = "LabelInvoiceDate";
        	this.LabelInvoiceDate.Size = new System.Drawing.Size(100, 28);
        	this.LabelInvoiceDate.TabIndex = 0;
        	this.LabelInvoiceDate.Text = "Kết thúc ngày: ";
        	this.LabelInvoiceDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.LabelInvoiceDate.TextStringID = 272;
        	// 
        	// LabelMasterItemID
        	// 
        	this.LabelMasterItemID.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.LabelMasterItemID.Location = new System.Drawing.Point(12, 102);
        	this.LabelMasterItemID.Name = "LabelMasterItemID";
        	this.LabelMasterItemID.Size = new System.Drawing.Size(100, 28);
        	this.LabelMasterItemID.TabIndex = 8;
        	this.LabelMasterItemID.Text = "Mã nhóm:";
        	this.LabelMasterItemID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.LabelMasterItemID.TextStringID = 332;
        	// 
        	// TextMasterItemID
        	// 
        	this.TextMasterItemID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        	this.TextMasterItemID.CheckTextSearched = false;
        	this.TextMasterItemID.DisabledForeColor = System.Drawing.Color.Empty;
        	this.TextMasterItemID.EmptyIsValid = true;
        	this.TextMasterItemID.FieldDisplay = "MasterItemName";
        	this.TextMasterItemID.FieldName = "";
        	this.TextMasterItemID.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.TextMasterItemID.FoundIsValid = true;
        	this.TextMasterItemID.Location = new System.Drawing.Point(123, 106);
        	this.TextMasterItemID.MaxLength = 32;
        	this.TextMasterItemID.Name = "TextMasterItemID";
        	this.TextMasterItemID.OldValue = null;
        	this.TextMasterItemID.Size = new System.Drawing.Size(100, 20);
        	this.TextMasterItemID.TabIndex = 9;
        	this.TextMasterItemID.TableName = "MasterItem";
        	this.TextMasterItemID.TextDisplay = this.TextMasterItemName;
        	this.TextMasterItemID.UserTextLength = EZInstance.TextControlLength.ItemCode;
        	this.TextMasterItemID.UserTrimMode = EZInstance.TextControlTrimMode.All;
        	this.TextMasterItemID.Value = rt.GetObject("TextMasterItemID.Value");
        	// 
        	// TextMasterItemName
        	// 
        	this.TextMasterItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        	            | System.Windows.Forms.AnchorStyles.Right)));
        	this.TextMasterItemName.BackColor = System.Drawing.SystemColors.Control;
        	this.TextMasterItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
        	this.TextMasterItemName.CheckTextSearched = false;
        	this.TextMasterItemName.Enabled = false;
        	this.TextMasterItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.TextMasterItemName.ForeColor = System.Drawing.Color.Blue;
        	this.TextMasterItemName.Location = new System.Drawing.Point(229, 110);
        	this.TextMasterItemName.Name = "TextMasterItemName";
        	this.TextMasterItemName.OldValue = null;
        	this.TextMasterItemName.Size = new System.Drawing.Size(670, 13);
        	this.TextMasterItemName.TabIndex = 10;
        	this.TextMasterItemName.UserTextLength = EZInstance.TextControlLength.None;
        	this.TextMasterItemName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
        	this.TextMasterItemName.Value = rt.GetObject("TextMasterItemName.Value");
        	// 
        	// LabelPaymentType
        	// 
        	this.LabelPaymentType.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.LabelPaymentType.ForeColor = System.Drawing.Color.Blue;
        	this.LabelPaymentType.Location = new System.Drawing.Point(151, 134);
        	this.LabelPaymentType.Name = "LabelPaymentType";
        	this.LabelPaymentType.Size = new System.Drawing.Size(400, 28);
        	this.LabelPaymentType.TabIndex = 13;
        	this.LabelPaymentType.Text = "Mặc định là nội địa, (N) Nội địa, (L) Xuất Khẩu, (*) Tất cả:";
        	this.LabelPaymentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.LabelPaymentType.TextStringID = 1697;
        	// 
        	// TextDomesticForeign
        	// 
        	this.TextDomesticForeign.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        	this.TextDomesticForeign.CheckTextSearched = false;
        	this.TextDomesticForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.TextDomesticForeign.InputMask = "*";
        	this.TextDomesticForeign.Location = new System.Drawing.Point(123, 138);
        	this.TextDomesticForeign.Name = "TextDomesticForeign";
        	this.TextDomesticForeign.OldValue = null;
        	this.TextDomesticForeign.Size = new System.Drawing.Size(22, 20);
        	this.TextDomesticForeign.TabIndex = 12;
        	this.TextDomesticForeign.Text = "*";
        	this.TextDomesticForeign.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        	this.TextDomesticForeign.UserTextLength = EZInstance.TextControlLength.None;
        	this.TextDomesticForeign.UserTrimMode = EZInstance.TextControlTrimMode.Right;
        	this.TextDomesticForeign.Value = "*";
        	// 
        	// LabelDomesticForeign
        	// 
        	this.LabelDomesticForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.LabelDomesticForeign.Location = new System.Drawing.Point(12, 134);
        	this.LabelDomesticForeign.Name = "LabelDomesticForeign";
        	this.LabelDomesticForeign.Size = new System.Drawing.Size(100, 28);
        	this.LabelDomesticForeign.TabIndex = 11;
        	this.LabelDomesticForeign.Text = "Nội địa nước ngoài:";
        	this.LabelDomesticForeign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.LabelDomesticForeign.TextStringID = 1696;
        	// 
        	// TextAreaName
        	// 
        	this.TextAreaName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        	            | System.Windows.Forms.AnchorStyles.Right)));
        	this.TextAreaName.BackColor = System.Drawing.SystemColors.Control;
        	this.TextAreaName.BorderStyle = System.Windows.Forms.BorderStyle.None;
        	this.TextAreaName.CheckTextSearched = false;
        	this.TextAreaName.Enabled = false;
        	this.TextAreaName.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.TextAreaName.ForeColor = System.Drawing.Color.Blue;
        	this.TextAreaName.Location = new System.Drawing.Point(229, 46);
        	this.TextAreaName.Name = "TextAreaName";
        	this.TextAreaName.OldValue = null;
        	this.TextAreaName.Size = new System.Drawing.Size(670, 13);
        	this.TextAreaName.TabIndex = 4;
        	this.TextAreaName.UserTextLength = EZInstance.TextControlLength.None;
        	this.TextAreaName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
        	this.TextAreaName.Value = rt.GetObject("TextAreaName.Value");
        	// 
        	// TextAreaID
        	// 
        	this.TextAreaID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        	this.TextAreaID.CheckTextSearched = false;
        	this.TextAreaID.DisabledForeColor = System.Drawing.Color.Empty;
        	this.TextAreaID.EmptyIsValid = true;
        	this.TextAreaID.FieldDisplay = "AreaName";
        	this.TextAreaID.FieldName = "";
        	this.TextAreaID.FirstFilter = "NodeLevel = 4";
        	this.TextAreaID.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.TextAreaID.FoundIsValid = true;
        	this.TextAreaID.Location = new System.Drawing.Point(123, 42);
        	this.TextAreaID.MaxLength = 32;
        	this.TextAreaID.Name = "TextAreaID";
        	this.TextAreaID.OldValue = null;
        	this.TextAreaID.Size = new System.Drawing.Size(100, 20);
        	this.TextAreaID.TabIndex = 3;
        	this.TextAreaID.TableName = "TT42";
        	this.TextAreaID.TextDisplay = this.TextAreaName;
        	this.TextAreaID.UserTextLength = EZInstance.TextControlLength.ItemCode;
        	this.TextAreaID.UserTrimMode = EZInstance.TextControlTrimMode.All;
        	this.TextAreaID.Value = rt.GetObject("TextAreaID.Value");
        	// 
        	// LabelAreaName
        	// 
        	this.LabelAreaName.Font = new System.Drawing.Font("Tahoma", 8.25F);
        	this.LabelAreaName.Location = new System.Drawing.Point(12, 38);
        	this.LabelAreaName.Name = "LabelAreaName";
        	this.LabelAreaName.Size = new System.Drawing.Size(100, 28);
        	this.LabelAreaName.TabIndex = 2;
        	this.LabelAreaName.Text = "Mã khu vực:";
        	this.LabelAreaName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.LabelAreaName.TextStringID = 427;
        	// 
        	// ViewReportTH04E
        	// 
        	this.CheckDetailMost = true;
        	this.ClientSize = new System.Drawing.Size(1006, 688);
        	gd.DynamicBackColor = System.Drawing.Color.White;
        	gd.DynamicFontColor = System.Drawing.Color.Black;
        	gd.DynamicFontColorCondition = "D3=\'*\'";
        	gd.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        	this.DynamicFontColors.Add(gd);
        	this.Name = "ViewReportTH04E";
        	this.Controls.SetChildIndex(this.ReportContainer, 0);
        	this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
        	this.ReportContainer.Panel1.ResumeLayout(false);
        	this.ReportContainer.Panel1.PerformLayout();
        	this.ReportContainer.ResumeLayout(false);
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }
        #endregion Khi tạo

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the Cur/FTCur pair more than once.
            // Cur is tied to the local language and FTCur to the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Cur"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FTCur"));
            // Each row holds a field name, a header, a "*" or empty flag and a numeric format or
            // null. Header parts are joined with " / ", so the Quantity row under text 1949 gets
            // the header "<text 1949> / <text 335>". Quantity and ConvertedAmount appear three
            // times, each under a different leading text.
            object[][] s = 
			{	
                new object[4] {"UnitCost", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(644, true), "*", null}, 
                new object[4] {"Cur", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(622, true), "", null},
                new object[4] {"FTCur", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(623, true), "", null},
                new object[4] {"UnitCost", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(334, true), "*", null},
                new object[4] {"Quantity", EZInstance.GetTextString(1949, false) + " / " + EZInstance.GetTextString(335, true), "", EZInstance.TextNumericFormat.Quantity},
                new object[4] {"ConvertedAmount", EZInstance.GetTextString(1949, false) + " / " + EZInstance.GetTextString(968, true), "", EZInstance.TextNumericFormat.LocalAmount},
                new object[4] {"Quantity", EZInstance.GetTextString(1950, false) + " / " + EZInstance.GetTextString(335, true), "", EZInstance.TextNumericFormat.Quantity},
                new object[4] {"ConvertedAmount", EZInstance.GetTextString(1950, false) + " / " + EZInstance.GetTextString(968, true), "", EZInstance.TextNumericFormat.LocalAmount},
                new object[4] {"Quantity", EZInstance.GetTextString(1386, false) + " / " + EZInstance.GetTextString(335, true), "", EZInstance.TextNumericFormat.Quantity},
                new object[4] {"ConvertedAmount", EZInstance.GetTextString(1386, false) + " / " + EZInstance.GetTextString(968, true), "", EZInstance.TextNumericFormat.LocalAmount}
            };
            LocalColNames = s;
            // LocalColNames must be assigned before the base class builds the columns from it.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Stores the chosen date back in the shared setting, so the next viewer opens with it.
            // The cast needs Value to hold a DateTime.
            EZInstance.EndWorkingDate = (DateTime) TextInvoiceDateEnd.Value;

            // For a 5 March 2024 end date, the caption reads "<text 272>: 05/03/2024".
            DateTimeString = EZInstance.GetReportString(272) + ": " + string.Format("{0:dd/MM/yyyy}", TextInvoiceDateEnd.Value);

            var rd = new NorvaVel.ReportDataAccess();
            
            // Empty customer, group or area values are passed through as they are, and
            // TextDomesticForeign defaults to "*".
            LocalTable = rd.VTH04E_Get(EZInstance.Subsidiaries,           //Table don vi theo ma don vi con
                               TextInvoiceDateEnd.Value,                  //Ngay cuoi cung
                               
                               TextCustomerID.Value,                      //Ma khach hang
                               TextMasterItemID.Value,                    //Ma nhom
                               TextAreaID.Value,                          //Ma khu vuc
                               
                               TextDomesticForeign.Value,                 //Noi dia / xuat khau
                               EZInstance.DefLanguage);                   //Ngon ngu
            // Called after LocalTable is filled, so the base class works with the new data.
            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            // A caption is set only when its ID box is non-empty. It is made from the shown or
            // looked-up name with the ID in brackets, for example "<label>: <name> - (C01)".
            if (!string.IsNullOrEmpty(TextCustomerID.Value.ToString()))
            StimulReport["CustomerID"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(TextCustomerName.Value, TextCustomerID.GetFieldData("CustomerName")) + " - (" + TextCustomerID.Value + ")";
            if (!string.IsNullOrEmpty(TextMasterItemID.Value.ToString()))
            StimulReport["MasterItemID"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(TextMasterItemName.Value, TextMasterItemID.GetFieldData("MasterItemName")) + " - (" + TextMasterItemID.Value + ")";
            if (!string.IsNullOrEmpty(TextAreaID.Value.ToString()))
            StimulReport["AreaID"] = EZInstance.GetReportString(954) + ": " + EZInstance.MergeReportString(TextAreaName.Value, TextAreaID.GetFieldData("AreaName")) + " - (" + TextAreaID.Value + ")";
         
        }
    }
}
