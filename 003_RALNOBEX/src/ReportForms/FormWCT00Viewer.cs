/*
 * Report viewer form that gathers a date range, a two-letter sort option and three optional lookup
 * codes (item, customer and a third code linked to table s2008), loads matching rows through
 * ReportDataAccess.WCT00_Get, and hands the table to the FormReportViewer base. The constructor
 * fills the date boxes from the shared EZInstance working dates. OnMakeReport writes the dates
 * back to EZInstance and builds the date caption. OnSendParameters later copies that caption into
 * report variables. Further filter values live in private fields, and only OnExpression changes
 * them, by a round trip through FormWCT00Express; until then they reach the query as DBNull.Value.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using static RALNOBEX.PublicClass;
using System.Drawing;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Only fills the base viewer's hooks (columns, data load, report parameters, expression
    /// dialog), so the call order is decided by FormReportViewer.
    /// </summary>
    public class FormWCT00Viewer : FormReportViewer
    {
        private IContainer components;
        private TextDate txtToDate;
        private LabelControl lblToDate;
        private TextDate txtFromDate;
        private LabelControl lblFromDate;
        private TextControl txtCustDesc;
        private TextSearch txtCustCode;
        private LabelControl lblCustDesc;
        private TextControl txtItemDesc;
        private TextSearch txtItemCode;
        private LabelControl lblItemCode;
        private LabelControl lblDesc;
        private TextSearch txtPOCode;
        private TextControl txtPODesc;
        private TextOption txtSortOption;
        private LabelControl lblSortOption;
        private LabelControl lblPODesc;
        /// <summary>
        /// These eleven fields are set only by OnExpression. A DBNull.Value field is sent to
        /// WCT00_Get as a database null, and DBNull.Value.ToString() is the empty string, so
        /// OnSendParameters skips sParam2 while Ma_RelativeItem is still DBNull.Value.
        /// </summary>
        private object Ma_Ct_List = DBNull.Value;
        private object So_Ct1 = DBNull.Value;
        private object So_Ct2 = DBNull.Value;
        private object Ma_Nh_Dt = DBNull.Value;
        private object Ten_Nh_Dt = DBNull.Value;
        private object Ma_RelativeItem = DBNull.Value;
        private object Ten_RelativeItem = DBNull.Value;
        private object Ten_RelativeItem_E = DBNull.Value;
        private object Ten_ChietKhau = DBNull.Value;
        private object Ten_ChietKhau_E = DBNull.Value;
        private object Ong_Ba = DBNull.Value;

        /// <summary>
        /// The form opens on the range last used by any report that writes
        /// EZInstance.StartWorkingDate and EndWorkingDate, as OnMakeReport does.
        /// </summary>
        public FormWCT00Viewer()
        {
            InitializeComponent();
            // Set after InitializeComponent, which assigns Value from the resource file; setting
            // it earlier would be overwritten.
            txtFromDate.Value = EZInstance.StartWorkingDate;
            txtToDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Releases designer components, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each TextSearch names a lookup table (s2011 customer, s1007 item,
        /// s2008) and a display field, and writes the found name into the disabled blue TextControl
        /// set as its TextDisplay. The sort box accepts two characters and defaults to "dd". The
        /// one DynamicFontColors rule draws rows whose GopCt converts to the integer 15 in bold
        /// black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCT00Viewer));
            DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtToDate = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.txtFromDate = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.txtCustDesc = new RALNOBEX.Controls.TextControl();
            this.txtCustCode = new RALNOBEX.Controls.TextSearch();
            this.lblCustDesc = new RALNOBEX.Controls.LabelControl();
            this.txtItemDesc = new RALNOBEX.Controls.TextControl();
            this.txtItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblItemCode = new RALNOBEX.Controls.LabelControl();
            this.lblDesc = new RALNOBEX.Controls.LabelControl();
            this.txtPOCode = new RALNOBEX.Controls.TextSearch();
            this.txtPODesc = new RALNOBEX.Controls.TextControl();
            this.lblPODesc = new RALNOBEX.Controls.LabelControl();
            this.txtSortOption = new RALNOBEX.Controls.TextOption();
            this.lblSortOption = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblPODesc);
            this.ReportContainer.Panel1.Controls.Add(this.txtSortOption);
            this.ReportContainer.Panel1.Controls.Add(this.lblSortOption);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemDesc);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtCustDesc);
            this.ReportContainer.Panel1.Controls.Add(this.txtCustCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblCustDesc);
            this.ReportContainer.Panel1.Controls.Add(this.txtToDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtPODesc);
            this.ReportContainer.Panel1.Controls.Add(this.txtPOCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblDesc);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // txtToDate
            // 
            this.txtToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtToDate.Location = new System.Drawing.Point(351, 10);
            this.txtToDate.Mask = "##/##/####";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.OldValue = null;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 3;
            this.txtToDate.Value = resources.GetObject("txtToDate.Value");
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(245, 6);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(100, 28);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "Đến ngày";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // txtFromDate
            // 
            this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFromDate.Location = new System.Drawing.Point(123, 10);
            this.txtFromDate.Mask = "##/##/####";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.OldValue = null;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 1;
            this.txtFromDate.Value = resources.GetObject("txtFromDate.Value");
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 6);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(100, 28);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "Từ ngày";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // txtCustDesc
            // 
            this.txtCustDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCustDesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtCustDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCustDesc.Enabled = false;
            this.txtCustDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustDesc.ForeColor = System.Drawing.Color.Blue;
            this.txtCustDesc.Location = new System.Drawing.Point(229, 142);
            this.txtCustDesc.Name = "txtCustDesc";
            this.txtCustDesc.OldValue = null;
            this.txtCustDesc.Size = new System.Drawing.Size(670, 13);
            this.txtCustDesc.TabIndex = 15;
            this.txtCustDesc.TargetTranslatorTextBox = null;
            this.txtCustDesc.UserTextLength = EZInstance.TextControlLength.None;
            this.txtCustDesc.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtCustDesc.Value = resources.GetObject("txtCustDesc.Value");
            // 
            // txtCustCode
            // 
            this.txtCustCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustCode.DisabledForeColor = Color.Empty;
            this.txtCustCode.EmptyIsValid = true;
            this.txtCustCode.FieldDisplay = "ten_kh";
            this.txtCustCode.FieldName = "";
            this.txtCustCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustCode.FoundIsValid = true;
            this.txtCustCode.Location = new System.Drawing.Point(123, 138);
            this.txtCustCode.MaxLength = 32;
            this.txtCustCode.Name = "txtCustCode";
            this.txtCustCode.OldValue = null;
            this.txtCustCode.Size = new System.Drawing.Size(100, 20);
            this.txtCustCode.TabIndex = 14;
            this.txtCustCode.TableName = "s2011";
            this.txtCustCode.TargetTranslatorTextBox = null;
            this.txtCustCode.TextDisplay = this.txtCustDesc;
            this.txtCustCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCustCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustCode.Value = resources.GetObject("txtCustCode.Value");
            // 
            // lblCustDesc
            // 
            this.lblCustDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCustDesc.Location = new System.Drawing.Point(12, 134);
            this.lblCustDesc.Name = "lblCustDesc";
            this.lblCustDesc.Size = new System.Drawing.Size(100, 28);
            this.lblCustDesc.TabIndex = 13;
            this.lblCustDesc.Text = "Customer (*)";
            this.lblCustDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustDesc.TextStringID = 427;
            // 
            // txtItemDesc
            // 
            this.txtItemDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtItemDesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemDesc.Enabled = false;
            this.txtItemDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemDesc.ForeColor = System.Drawing.Color.Blue;
            this.txtItemDesc.Location = new System.Drawing.Point(229, 78);
            this.txtItemDesc.Name = "txtItemDesc";
            this.txtItemDesc.OldValue = null;
            this.txtItemDesc.Size = new System.Drawing.Size(670, 13);
            this.txtItemDesc.TabIndex = 9;
            this.txtItemDesc.TargetTranslatorTextBox = null;
            this.txtItemDesc.UserTextLength = EZInstance.TextControlLength.None;
            this.txtItemDesc.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtItemDesc.Value = resources.GetObject("txtItemDesc.Value");
            // 
            // txtItemCode
            // 
            this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.DisabledForeColor = Color.Empty;
            this.txtItemCode.EmptyIsValid = true;
            this.txtItemCode.FieldDisplay = "ten_vt";
            this.txtItemCode.FieldName = "";
            this.txtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCode.FoundIsValid = true;
            this.txtItemCode.Location = new System.Drawing.Point(123, 74);
            this.txtItemCode.MaxLength = 32;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size(100, 20);
            this.txtItemCode.TabIndex = 8;
            this.txtItemCode.TableName = "s1007";
            this.txtItemCode.TargetTranslatorTextBox = null;
            this.txtItemCode.TextDisplay = this.txtItemDesc;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = resources.GetObject("txtItemCode.Value");
            // 
            // lblItemCode
            // 
            this.lblItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItemCode.Location = new System.Drawing.Point(12, 70);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(100, 28);
            this.lblItemCode.TabIndex = 7;
            this.lblItemCode.Text = "Item (*)";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCode.TextStringID = 425;
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDesc.Location = new System.Drawing.Point(12, 102);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(100, 28);
            this.lblDesc.TabIndex = 10;
            this.lblDesc.Text = "Diễn Giải";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDesc.TextStringID = 332;
            // 
            // txtPOCode
            // 
            this.txtPOCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPOCode.DisabledForeColor = Color.Empty;
            this.txtPOCode.EmptyIsValid = true;
            this.txtPOCode.FieldDisplay = "Dien_Giai";
            this.txtPOCode.FieldName = "";
            this.txtPOCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPOCode.FoundIsValid = true;
            this.txtPOCode.Location = new System.Drawing.Point(123, 106);
            this.txtPOCode.MaxLength = 32;
            this.txtPOCode.Name = "txtPOCode";
            this.txtPOCode.OldValue = null;
            this.txtPOCode.Size = new System.Drawing.Size(100, 20);
            this.txtPOCode.TabIndex = 11;
            this.txtPOCode.TableName = "s2008";
            this.txtPOCode.TargetTranslatorTextBox = null;
            this.txtPOCode.TextDisplay = this.txtPODesc;
            this.txtPOCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtPOCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtPOCode.Value = resources.GetObject("txtPOCode.Value");
            // 
            // txtPODesc
            // 
            this.txtPODesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtPODesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtPODesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPODesc.Enabled = false;
            this.txtPODesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPODesc.ForeColor = System.Drawing.Color.Blue;
            this.txtPODesc.Location = new System.Drawing.Point(229, 110);
            this.txtPODesc.Name = "txtPODesc";
            this.txtPODesc.OldValue = null;
            this.txtPODesc.Size = new System.Drawing.Size(670, 13);
            this.txtPODesc.TabIndex = 12;
            this.txtPODesc.TargetTranslatorTextBox = null;
            this.txtPODesc.UserTextLength = EZInstance.TextControlLength.None;
            this.txtPODesc.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtPODesc.Value = resources.GetObject("txtPODesc.Value");
            // 
            // lblPODesc
            // 
            this.lblPODesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPODesc.ForeColor = System.Drawing.Color.Blue;
            this.lblPODesc.Location = new System.Drawing.Point(151, 38);
            this.lblPODesc.Name = "lblPODesc";
            this.lblPODesc.Size = new System.Drawing.Size(840, 28);
            this.lblPODesc.TabIndex = 6;
            this.lblPODesc.Text = "(Nhập Tiếp Chú - Customer - ItemCode - Diễn Giải Thì Hàm Bằng - Nhấn F4)";
            this.lblPODesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPODesc.TextStringID = 1846;
            // 
            // txtSortOption
            // 
            this.txtSortOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSortOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSortOption.InputMask = "AA";
            this.txtSortOption.Location = new System.Drawing.Point(123, 42);
            this.txtSortOption.Name = "txtSortOption";
            this.txtSortOption.OldValue = null;
            this.txtSortOption.Size = new System.Drawing.Size(22, 20);
            this.txtSortOption.TabIndex = 5;
            this.txtSortOption.TargetTranslatorTextBox = null;
            this.txtSortOption.Text = "dd";
            this.txtSortOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSortOption.UserTextLength = EZInstance.TextControlLength.None;
            this.txtSortOption.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSortOption.Value = "dd";
            // 
            // lblSortOption
            // 
            this.lblSortOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSortOption.Location = new System.Drawing.Point(12, 38);
            this.lblSortOption.Name = "lblSortOption";
            this.lblSortOption.Size = new System.Drawing.Size(100, 28);
            this.lblSortOption.TabIndex = 4;
            this.lblSortOption.Text = "Sắp xếp:";
            this.lblSortOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSortOption.TextStringID = 1835;
            // 
            // FormWCT00Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = Color.White;
            dynamicFontColorClass1.DynamicFontColor = Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Convert(GopCt, 'System.Int32') = 15";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormWCT00Viewer";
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
            // Cleared first so a repeated call does not add the two language entries twice.
            // BlankColumn1 is tied to the local language and BlankColumn2 to the foreign one.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "BlankColumn1"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "BlankColumn2"));

            // Each row holds a column name, a header text, a control type name and a numeric
            // format or null. Most headers join two text strings with "|", and neighbouring
            // columns share the first string, such as 495 for the first three columns and 325 for
            // Ma_kh and Ten_kh. The array size 20 must equal the number of rows or the code does
            // not compile.
            this.LocalColNames = new object[20][]{
                                                new object[]{"Ngay_lct",EZInstance.GetTextString(495,false) + "|" + EZInstance.GetTextString(644,true),"TextDate", null},
                                                new object[]{"Ngay_ct",EZInstance.GetTextString(495,false) + "|" + EZInstance.GetTextString(284,true),"TextDate", null},
                                                new object[]{"So_Ct",EZInstance.GetTextString(495,false) + "|" + EZInstance.GetTextString(270,true),"TextDate", null},
                                                new object[]{"Ma_kh",EZInstance.GetTextString(325,false) + "|" + EZInstance.GetTextString(644,true),"TextDate", null},
                                                new object[]{"Ten_kh",EZInstance.GetTextString(325,false) + "|" + EZInstance.GetTextString(1184,true),"TextDate", null},
                                                new object[]{"BlankColumn1",EZInstance.GetTextString(345,false) + "|" + EZInstance.GetTextString(622,true),"TextDate", null},
                                                new object[]{"BlankColumn2",EZInstance.GetTextString(345,false) + "|" + EZInstance.GetTextString(623,true),"TextDate", null},
                                                new object[]{"Ma_Vt",EZInstance.GetTextString(365,true),"TextDate", null},
                                                new object[]{"Ma_Nvt",EZInstance.GetTextString(340,false) + "|" + EZInstance.GetTextString(644,true),"TextDate", null},
                                                new object[]{"Ten_Nvt",EZInstance.GetTextString(340,false) + "|" + EZInstance.GetTextString(1184,true),"TextDate", null},
                                                new object[]{"Ten_Nvt_E",EZInstance.GetTextString(340,false) + "|" + EZInstance.GetTextString(334,true),"TextDate", null},
                                                new object[]{"So_Luong",EZInstance.GetTextString(412,false) + "|" + EZInstance.GetTextString(335,true),"TextNumberQty", EZInstance.TextNumericFormat.Quantity},
                                                new object[]{"So_Luong_E",EZInstance.GetTextString(412,false) + "|" + EZInstance.GetTextString(1799,true),"TextNumberQty", EZInstance.TextNumericFormat.Quantity},
                                                new object[]{"So_Luong1",EZInstance.GetTextString(1901,false) + "|" + EZInstance.GetTextString(335,true),"TextNumberQty", EZInstance.TextNumericFormat.Quantity},
                                                new object[]{"So_Luong1_E",EZInstance.GetTextString(1901,false) + "|" + EZInstance.GetTextString(1799,true),"TextNumberQty", EZInstance.TextNumericFormat.Quantity},
                                                new object[]{"Ngoai_te",EZInstance.GetTextString(359,true),"TextDate", null},
                                                new object[]{"Ty_Gia",EZInstance.GetTextString(360,true),"TextNumberPercent", null},
                                                new object[]{"Ma_Kho_i" + EZInstance.GetReportString(271),EZInstance.GetTextString(271,false) + EZInstance.GetReportString(1118),"TextDate", null},
                                                new object[]{"Ma_Kho_i" + EZInstance.GetReportString(271) + "_E",EZInstance.GetTextString(271,false) + EZInstance.GetReportString(1125),"TextDate", null},
                                                new object[]{"Ma_Kho_i" + EZInstance.GetReportString(271) + "_Num2",EZInstance.GetTextString(271,false) + EZInstance.GetReportString(1136),"TextDate", null}
                                                    };
            // Called after LocalColNames and DynamicLanguageColumns are filled in.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty date box makes no report. The shared working dates are updated before the
            // data is loaded.
            if (!(txtFromDate.Value is DateTime) || !(txtToDate.Value is DateTime))
                return;
            // Writing these back means the next FormWCT00Viewer opened starts with this range.
            EZInstance.StartWorkingDate = (DateTime)txtFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtToDate.Value;
            // Four lines joined by CR LF: report string 273, the start date as dd/MM/yyyy, report
            // string 1322, then the end date. OnSendParameters reads this field.
            DateTimeString = EZInstance.GetReportString(273) + "\r\n" + string.Format("{0:dd/MM/yyyy}", txtFromDate.Value) + "\r\n" + EZInstance.GetReportString(1322) + "\r\n" + string.Format("{0:dd/MM/yyyy}", txtToDate.Value);
            NorvaVel.ReportDataAccess objReport = new NorvaVel.ReportDataAccess();
            // Arguments are positional and must keep WCT00_Get's order. The lookup boxes pass
            // their Value as it stands, and the dialog fields pass DBNull.Value until OnExpression
            // sets them. Ten_Nh_Dt and Ten_RelativeItem are not sent; only OnExpression and the
            // sParam2 caption use them.
            LocalTable = objReport.WCT00_Get(
                                                EZInstance.Subsidiaries,
                                                Ma_Ct_List,
                                                txtFromDate.Value,
                                                txtToDate.Value,
                                                So_Ct1,
                                                So_Ct2,
                                                Ma_Nh_Dt,
                                                txtCustCode.Value,
                                                Ten_ChietKhau,
                                                Ten_ChietKhau_E,
                                                Ma_RelativeItem,
                                                txtItemCode.Value,
                                                txtPOCode.Value,
                                                Ong_Ba,
                                                txtSortOption.Value,
                                                EZInstance.DefLanguage);

            // Runs after LocalTable is assigned, so the base gets the newly loaded rows.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // Holds the caption built by the last OnMakeReport that got past the date check.
            StimulReport["ReportParam"] = DateTimeString;

            // Each sParam is set only when its code is non-empty and reads "caption : name
            // (code)". MergeReportString gets the name shown in the description box and the name
            // field of the found lookup record.
            if (!string.IsNullOrEmpty(txtItemCode.Value.ToString()))
                StimulReport["sParam1"] = EZInstance.GetReportString(365) + " : " + EZInstance.MergeReportString(txtItemDesc.Value, txtItemCode.GetFieldData("Ten_Vt")) + " (" + txtItemCode.Value + ")";
            // Comes from the expression dialog, not from a box on this form; while it is still
            // DBNull.Value its ToString is empty and sParam2 is not set.
            if (!string.IsNullOrEmpty(Ma_RelativeItem.ToString()))
                StimulReport["sParam2"] = EZInstance.GetReportString(426) + " : " + EZInstance.MergeReportString(Ten_RelativeItem, Ten_RelativeItem_E) + " (" + Ma_RelativeItem + ")";
            if (!string.IsNullOrEmpty(txtCustCode.Value.ToString()))
                StimulReport["sParam3"] = EZInstance.GetReportString(325) + " : " + EZInstance.MergeReportString(txtCustDesc.Value, txtCustCode.GetFieldData("Ten_KH")) + " (" + txtCustCode.Value + ")";
            if (!string.IsNullOrEmpty(txtPOCode.Value.ToString()))
                StimulReport["sParam4"] = EZInstance.GetReportString(340) + " : " + EZInstance.MergeReportString(txtPODesc.Value, txtPOCode.GetFieldData("Dien_Giai")) + " (" + txtPOCode.Value + ")";
        }

        /// <summary>
        /// The base hook runs first. The form then sends its current filter fields to the dialog
        /// and reads them all back after it closes, so the values persist across calls and the next
        /// OnMakeReport uses them.
        /// </summary>
        protected override void OnExpression()
        {
            base.OnExpression();
            FormWCT00Express getExpress = new FormWCT00Express();
            getExpress.Ma_Ct_List = Ma_Ct_List;
            getExpress.So_Ct1 = So_Ct1;
            getExpress.So_Ct2 = So_Ct2;
            getExpress.Ma_Nh_Dt = Ma_Nh_Dt;
            getExpress.Ten_Nh_Dt = Ten_Nh_Dt;
            // The dialog's Ma_Nh_Vt, Ten_Nh_Vt and Ten_Nh_Vt_E map to the RelativeItem fields, and
            // its Dien_Giai and Desc_EN map to Ten_ChietKhau and Ten_ChietKhau_E.
            getExpress.Ma_Nh_Vt = Ma_RelativeItem;
            getExpress.Ten_Nh_Vt = Ten_RelativeItem;
            getExpress.Ten_Nh_Vt_E = Ten_RelativeItem_E;
            getExpress.Dien_Giai = Ten_ChietKhau;
            getExpress.Desc_EN = Ten_ChietKhau_E;
            getExpress.Ong_Ba = Ong_Ba;
            // Modal; the returned DialogResult is not checked, so the fields below are copied back
            // however the dialog is closed.
            getExpress.ShowDialog();
            Ma_Ct_List = getExpress.Ma_Ct_List;
            So_Ct1 = getExpress.So_Ct1;
            So_Ct2 = getExpress.So_Ct2;
            Ma_Nh_Dt = getExpress.Ma_Nh_Dt;
            Ten_Nh_Dt = getExpress.Ten_Nh_Dt;
            Ma_RelativeItem = getExpress.Ma_Nh_Vt;
            Ten_RelativeItem = getExpress.Ten_Nh_Vt;
            Ten_RelativeItem_E = getExpress.Ten_Nh_Vt_E;
            Ten_ChietKhau = getExpress.Dien_Giai;
            Ten_ChietKhau_E = getExpress.Desc_EN;
            Ong_Ba = getExpress.Ong_Ba;
        }
    }
}
