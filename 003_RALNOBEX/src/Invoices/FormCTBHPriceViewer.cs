/*
 * Shows a sales report for a date range, filtered by store, item, unit and item type, and fills it
 * as soon as the form is built. The constructor presets the dates from the shared working period
 * and the store and item codes from its arguments, then calls OnMakeReport. OnMakeReport checks
 * both dates, stores them back as the working period and loads LocalTable through a data-access
 * query. OnGenerateColumns sets the grid columns that the base viewer uses to display that table.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using EZInstance = RALNOBEX.EZInstance;

/// <summary>
/// Rate Information.

/// </summary>

namespace RALNOBEX.Invoices
{
    public class FormCTBHPriceViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private TextDate txtFromDate;
        private LabelControl lblFromDate;
        private LabelControl lblToDate;
        private TextDate txtToDate;
        /// <summary>
        /// Each _Ten box is a disabled, borderless text box that a search box names as its
        /// TextDisplay, so it shows the name that belongs to the entered code.
        /// </summary>
        private TextControl txtMa_Kho_Ten;
        private TextSearch txtMa_Kho;
        private LabelControl lblMa_Kho;
        private TextControl txtMaLoai_VT_Ten;
        private TextSearch txtMaLoai_VT;
        private LabelControl lblMaLoai_VT;
        private TextControl txtMa_VT_Ten;
        private TextControl txtTen_VT_Ten;
        private TextSearch txtMa_VT;
        private LabelControl lblMa_VT;
        private TextSearch txtMa_DVT;
        private LabelControl lblMa_DVT;

        /// <summary>
        /// ps_Ma_Kho and ps_Ma_Vt preset the store and item filters, and the query runs before the
        /// form is shown, so it opens with data already loaded.
        /// </summary>
        public FormCTBHPriceViewer(object ps_Ma_Kho, object ps_Ma_Vt)
        {
            InitializeComponent();

            Text = EZInstance.GetTextString(420); //“Thông tin CTBH”

            // The range comes from the shared EZInstance working period, which OnMakeReport
            // overwrites, so dates chosen here carry over to the next form that reads them.
            txtFromDate.Value = EZInstance.StartWorkingDate;
            txtToDate.Value = EZInstance.EndWorkingDate;            

            txtMa_Kho.Value = ps_Ma_Kho;
            txtMa_VT.Value = ps_Ma_Vt;

            // GetFieldData reads the given name column for the current code, filling the name
            // boxes next to the codes that were set in code.
            txtMa_Kho_Ten.Value = txtMa_Kho.GetFieldData("TEN_KHO");
            txtMa_VT_Ten.Value = txtMa_VT.GetFieldData("TEN_VT");

            //Make report.
            OnMakeReport();
        }

        #region Self-generated code.
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHPriceViewer));
            PublicClass.DynamicFontColorClass objDynaFontColor = new PublicClass.DynamicFontColorClass();
            this.txtFromDate = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.txtToDate = new RALNOBEX.Controls.TextDate();
            this.txtMa_Kho_Ten = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtMaLoai_VT_Ten = new RALNOBEX.Controls.TextControl();
            this.txtMaLoai_VT = new RALNOBEX.Controls.TextSearch();
            this.lblMaLoai_VT = new RALNOBEX.Controls.LabelControl();
            this.txtMa_VT_Ten = new RALNOBEX.Controls.TextControl();
            this.txtTen_VT_Ten = new RALNOBEX.Controls.TextControl();
            this.txtMa_VT = new RALNOBEX.Controls.TextSearch();
            this.lblMa_VT = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DVT = new RALNOBEX.Controls.TextSearch();
            this.lblMa_DVT = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Kho_Ten);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Kho);
            this.ReportContainer.Panel1.Controls.Add(this.txtMaLoai_VT_Ten);
            this.ReportContainer.Panel1.Controls.Add(this.txtMaLoai_VT);
            this.ReportContainer.Panel1.Controls.Add(this.lblMaLoai_VT);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_VT_Ten);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_VT_Ten);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_VT);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_VT);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_DVT);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_DVT);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtToDate);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 1;
            // 
            // txtFromDate
            // 
            this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFromDate.Location = new System.Drawing.Point(108, 10);
            this.txtFromDate.Mask = "00/00/0000";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.OldValue = null;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Value = ((object)(resources.GetObject("txtFromDate.Value")));
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 6);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(93, 28);
            this.lblFromDate.TabIndex = 111;
            this.lblFromDate.Text = "From Date:";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(244, 6);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(93, 28);
            this.lblToDate.TabIndex = 110;
            this.lblToDate.Text = "Đến ngày:";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // txtToDate
            // 
            this.txtToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtToDate.Location = new System.Drawing.Point(343, 10);
            this.txtToDate.Mask = "00/00/0000";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.OldValue = null;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Value = ((object)(resources.GetObject("txtToDate.Value")));
            // 
            // txtMa_Kho_Ten
            // 
            this.txtMa_Kho_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Kho_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Kho_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Kho_Ten.CheckTextSearched = false;
            this.txtMa_Kho_Ten.Enabled = false;
            this.txtMa_Kho_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Kho_Ten.Location = new System.Drawing.Point(214, 45);
            this.txtMa_Kho_Ten.Name = "txtMa_Kho_Ten";
            this.txtMa_Kho_Ten.OldValue = null;
            this.txtMa_Kho_Ten.Size = new System.Drawing.Size(458, 13);
            this.txtMa_Kho_Ten.TabIndex = 119;
            this.txtMa_Kho_Ten.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Kho_Ten.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Kho_Ten.Value = ((object)(resources.GetObject("txtMa_Kho_Ten.Value")));
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.EmptyIsValid = true;
            this.txtMa_Kho.FieldDisplay = "TEN_KHO";
            this.txtMa_Kho.FieldName = "";
            this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho.FoundIsValid = true;
            this.txtMa_Kho.Location = new System.Drawing.Point(108, 42);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kho.TabIndex = 2;
            this.txtMa_Kho.TableName = "STD30";
            this.txtMa_Kho.TextDisplay = this.txtMa_Kho_Ten;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = ((object)(resources.GetObject("txtMa_Kho.Value")));
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Kho.Location = new System.Drawing.Point(12, 38);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(93, 28);
            this.lblMa_Kho.TabIndex = 123;
            this.lblMa_Kho.Text = "Store ID:";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 425;
            // 
            // txtMaLoai_VT_Ten
            // 
            this.txtMaLoai_VT_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaLoai_VT_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtMaLoai_VT_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaLoai_VT_Ten.CheckTextSearched = false;
            this.txtMaLoai_VT_Ten.Enabled = false;
            this.txtMaLoai_VT_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaLoai_VT_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtMaLoai_VT_Ten.Location = new System.Drawing.Point(214, 141);
            this.txtMaLoai_VT_Ten.Name = "txtMaLoai_VT_Ten";
            this.txtMaLoai_VT_Ten.OldValue = null;
            this.txtMaLoai_VT_Ten.Size = new System.Drawing.Size(458, 13);
            this.txtMaLoai_VT_Ten.TabIndex = 116;
            this.txtMaLoai_VT_Ten.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMaLoai_VT_Ten.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMaLoai_VT_Ten.Value = ((object)(resources.GetObject("txtMaLoai_VT_Ten.Value")));
            // 
            // txtMaLoai_VT
            // 
            this.txtMaLoai_VT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaLoai_VT.CheckTextSearched = false;
            this.txtMaLoai_VT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaLoai_VT.EmptyIsValid = true;
            this.txtMaLoai_VT.FieldDisplay = "Ma_Loai_VT";
            this.txtMaLoai_VT.FieldName = "";
            this.txtMaLoai_VT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaLoai_VT.FoundIsValid = true;
            this.txtMaLoai_VT.Location = new System.Drawing.Point(108, 138);
            this.txtMaLoai_VT.MaxLength = 32;
            this.txtMaLoai_VT.Name = "txtMaLoai_VT";
            this.txtMaLoai_VT.OldValue = null;
            this.txtMaLoai_VT.Size = new System.Drawing.Size(100, 20);
            this.txtMaLoai_VT.TabIndex = 5;
            this.txtMaLoai_VT.TableName = "STD35";
            this.txtMaLoai_VT.TextDisplay = this.txtMaLoai_VT_Ten;
            this.txtMaLoai_VT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaLoai_VT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaLoai_VT.Value = ((object)(resources.GetObject("txtMaLoai_VT.Value")));
            // 
            // lblMaLoai_VT
            // 
            this.lblMaLoai_VT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaLoai_VT.Location = new System.Drawing.Point(12, 134);
            this.lblMaLoai_VT.Name = "lblMaLoai_VT";
            this.lblMaLoai_VT.Size = new System.Drawing.Size(93, 28);
            this.lblMaLoai_VT.TabIndex = 122;
            this.lblMaLoai_VT.Text = "Loại VT:";
            this.lblMaLoai_VT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaLoai_VT.TextStringID = 427;
            // 
            // txtMa_VT_Ten
            // 
            this.txtMa_VT_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_VT_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_VT_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_VT_Ten.CheckTextSearched = false;
            this.txtMa_VT_Ten.Enabled = false;
            this.txtMa_VT_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_VT_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_VT_Ten.Location = new System.Drawing.Point(214, 109);
            this.txtMa_VT_Ten.Name = "txtMa_VT_Ten";
            this.txtMa_VT_Ten.OldValue = null;
            this.txtMa_VT_Ten.Size = new System.Drawing.Size(458, 13);
            this.txtMa_VT_Ten.TabIndex = 118;
            this.txtMa_VT_Ten.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_VT_Ten.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_VT_Ten.Value = ((object)(resources.GetObject("txtMa_VT_Ten.Value")));
            // 
            // txtTen_VT_Ten
            // 
            this.txtTen_VT_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_VT_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_VT_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_VT_Ten.CheckTextSearched = false;
            this.txtTen_VT_Ten.Enabled = false;
            this.txtTen_VT_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_VT_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_VT_Ten.Location = new System.Drawing.Point(214, 77);
            this.txtTen_VT_Ten.Name = "txtTen_VT_Ten";
            this.txtTen_VT_Ten.OldValue = null;
            this.txtTen_VT_Ten.Size = new System.Drawing.Size(458, 13);
            this.txtTen_VT_Ten.TabIndex = 117;
            this.txtTen_VT_Ten.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_VT_Ten.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_VT_Ten.Value = ((object)(resources.GetObject("txtTen_VT_Ten.Value")));
            // 
            // txtMa_VT
            // 
            this.txtMa_VT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_VT.CheckTextSearched = false;
            this.txtMa_VT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_VT.EmptyIsValid = true;
            this.txtMa_VT.FieldDisplay = "TEN_VT";
            this.txtMa_VT.FieldName = "";
            this.txtMa_VT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_VT.FoundIsValid = true;
            this.txtMa_VT.Location = new System.Drawing.Point(108, 106);
            this.txtMa_VT.MaxLength = 32;
            this.txtMa_VT.Name = "txtMa_VT";
            this.txtMa_VT.OldValue = null;
            this.txtMa_VT.Size = new System.Drawing.Size(100, 20);
            this.txtMa_VT.TabIndex = 4;
            this.txtMa_VT.TableName = "STD20";
            this.txtMa_VT.TextDisplay = this.txtMa_VT_Ten;
            this.txtMa_VT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_VT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_VT.Value = ((object)(resources.GetObject("txtMa_VT.Value")));
            // 
            // lblMa_VT
            // 
            this.lblMa_VT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_VT.Location = new System.Drawing.Point(12, 102);
            this.lblMa_VT.Name = "lblMa_VT";
            this.lblMa_VT.Size = new System.Drawing.Size(93, 28);
            this.lblMa_VT.TabIndex = 120;
            this.lblMa_VT.Text = "Mã VT:";
            this.lblMa_VT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_VT.TextStringID = 332;
            // 
            // txtMa_DVT
            // 
            this.txtMa_DVT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_DVT.CheckTextSearched = false;
            this.txtMa_DVT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DVT.EmptyIsValid = true;
            this.txtMa_DVT.FieldDisplay = "Ten_VT";
            this.txtMa_DVT.FieldName = "";
            this.txtMa_DVT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_DVT.FoundIsValid = true;
            this.txtMa_DVT.Location = new System.Drawing.Point(108, 74);
            this.txtMa_DVT.MaxLength = 32;
            this.txtMa_DVT.Name = "txtMa_DVT";
            this.txtMa_DVT.OldValue = null;
            this.txtMa_DVT.Size = new System.Drawing.Size(100, 20);
            this.txtMa_DVT.TabIndex = 3;
            this.txtMa_DVT.TableName = "STD25";
            this.txtMa_DVT.TextDisplay = this.txtTen_VT_Ten;
            this.txtMa_DVT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_DVT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DVT.Value = ((object)(resources.GetObject("txtMa_DVT.Value")));
            // 
            // lblMa_DVT
            // 
            this.lblMa_DVT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_DVT.Location = new System.Drawing.Point(12, 70);
            this.lblMa_DVT.Name = "lblMa_DVT";
            this.lblMa_DVT.Size = new System.Drawing.Size(93, 28);
            this.lblMa_DVT.TabIndex = 121;
            this.lblMa_DVT.Text = "Mã ĐVT:";
            this.lblMa_DVT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_DVT.TextStringID = 426;
            // 
            // FormCTBHPriceViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            objDynaFontColor.DynamicBackColor = System.Drawing.Color.White;
            objDynaFontColor.DynamicFontColor = System.Drawing.Color.Black;
            objDynaFontColor.DynamicFontColorCondition = "INVT65_Reg_Is_O == 1 && INVT65_Reg_Ok == 0";
            objDynaFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(objDynaFontColor);
            this.Name = "FormCTBHPriceViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Define columns on table display.
        /// <summary>
        /// Clearing first keeps repeated calls from adding the TEN_VT/TEN_VT_E pair twice; TEN_VT
        /// is tied to the local language and TEN_VT_E to the foreign one.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_VT"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_VT_E"));

            // Each row is {field name, header text, width, numeric format or null}; for example
            // "SoLuong" gets text 335 as its header, width "80" and the Quantity format, while
            // text columns pass null.
            LocalColNames = new object[][] //Text(s)
                    {
                        new object[4] {"Ngay_PBH", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "60" //Ngày XH
                            , null}
                        , new object[4] {"Ngay_Ban", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "60" //Ngày bán
                            , null}
                        , new object[4] {"So_ChungTu", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true), "60" //Số CT
                            , null}
                        , new object[4] {"TEN_VT", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "60" //Tên hàng
                            , null}
                        , new object[4] {"TEN_VT_E", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "60" //Tên NT
                            , null}
                        , new object[4] {"Ma_QuyCach_VT", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true), "60" //Mã quy cách
                            , null}
                        
                        , new object[4] {"SoLuong", EZInstance.GetTextString(335, true), "80" //Số lượng
                            , EZInstance.TextNumericFormat.Quantity}
                        , new object[4] {"GiaBan", EZInstance.GetTextString(336, true), "80" //Giá bán
                            , EZInstance.TextNumericFormat.LocalPrice}
                        , new object[4] {"DT_Gia", EZInstance.GetTextString(337, true), "80" //Tiền bán
                            , EZInstance.TextNumericFormat.LocalAmount}
                        
                        , new object[4] {"Thue_BH_Tien", EZInstance.GetTextString(1936, false) + " " + EZInstance.GetTextString(377, true), "80" //Thuế GTGT
                            , EZInstance.TextNumericFormat.LocalAmount}

                        , new object[4] {"TT_Nhap", EZInstance.GetTextString(1936, false) + " " + EZInstance.GetTextString(423, true), "80" //Thanh toán nhập
                            , EZInstance.TextNumericFormat.LocalAmount}
                        , new object[4] {"TT_Nhap_VND", EZInstance.GetTextString(1936, false) + " " + EZInstance.GetTextString(424, true), "80" //Thanh toán nhập
                            , EZInstance.TextNumericFormat.LocalAmount}
                    };
            // Called last, once both lists above are filled.
            base.OnGenerateColumns();
        }
        #endregion

        #region Generate data table.
        protected override void OnMakeReport()
        {
            // Both date boxes must hold a DateTime. An empty box stops the report before any
            // query runs.
            if (!(txtFromDate.Value is DateTime))
            {
                // The label's own text is the prompt, and focus returns to the box that must be
                // corrected.
                MessageBox.Show(lblFromDate.Text, Text);
                txtFromDate.Focus();
                return;
            }
            if (!(txtToDate.Value is DateTime))
            {
                MessageBox.Show(lblToDate.Text, Text);
                txtToDate.Focus();
                return;
            }
            // These writes change the shared working period for the whole program, not only for
            // this form.
            EZInstance.StartWorkingDate = (DateTime)txtFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtToDate.Value;
            
            NorvaVel.ReportDataAccess daReport = new NorvaVel.ReportDataAccess();
            // Arguments are positional: DBNull.Value leaves a filter unset, while the subsidiary,
            // both dates, item type, unit, store, item code and language come from the form or
            // EZInstance. Search boxes are set with EmptyIsValid, so any of them may be passed
            // empty.
            LocalTable = daReport.VCT01N_Get(EZInstance.Subsidiary, DBNull.Value, txtFromDate.Value, txtToDate.Value, DBNull.Value, DBNull.Value
                    , DBNull.Value, DBNull.Value, DBNull.Value, txtMaLoai_VT.Value, DBNull.Value, DBNull.Value, txtMa_DVT.Value, txtMa_Kho.Value
                    , txtMa_VT.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value
                    , "", EZInstance.DefLanguage);
            // The base call runs only after LocalTable holds the new query result.
            base.OnMakeReport();
        }
        #endregion
    }
}
