/*
 * A report viewer that gathers filters (a date range, two text fields, three dimension codes
 * looked up in the CCode table and a Y/N option), loads rows through ReportDataAccess.KTH10_Get
 * and passes them to the base viewer. OnShown restores the two text fields from NorvaVel buffer
 * keys, and OnMakeReport writes them back and stores the dates in EZInstance, so the next opening
 * reuses them. OnShowDetail opens a KCT11 viewer for the selected row. OnSendParameters passes the
 * date range text and the chosen dimensions to the Stimulsoft report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Newtonsoft.Json;
using Stimulsoft.Report;

using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKTH10Viewer : FormReportViewer
    {
        #region CODE_2664 Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }

        /// <summary>
        /// Layout is suspended while the filter controls are added to ReportContainer.Panel1. At
        /// the end, a dynamic style (bold Tahoma, black on white) is added to DynamicFontColors,
        /// with a condition string that compares inv['STATUS_STRING'] with 'GOOD'.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH10Viewer));

            #region CONTROLS

            PublicClass.DynamicFontColorClass dfcc = new PublicClass.DynamicFontColorClass();
            txt_EndDate = new RALNOBEX.Controls.TextDate();
            label22 = new RALNOBEX.Controls.LabelControl();
            txt_StartDate = new RALNOBEX.Controls.TextDate();
            label24 = new RALNOBEX.Controls.LabelControl();
            txt_BillingNo = new RALNOBEX.Controls.TextControl();
            lbl_BillingNo = new RALNOBEX.Controls.LabelControl();
            label26 = new RALNOBEX.Controls.LabelControl();
            txt_Description = new RALNOBEX.Controls.TextControl();
            txtDimensionSub1 = new RALNOBEX.Controls.TextControl();
            txtDimensionSub2 = new RALNOBEX.Controls.TextControl();
            txtDimensionSub3 = new RALNOBEX.Controls.TextControl();
            txt_Dimension1 = new TextSearch();
            label5 = new LabelControl();
            txt_Dimension2 = new TextSearch();
            txt_Dimension3 = new TextSearch();
            label1 = new LabelControl();
            lbl_Dimension2 = new LabelControl();
            lbl_Dimension3 = new LabelControl();
            Chk_CurrentAccount = new TextOption();
            LabelControl1 = new RALNOBEX.Controls.LabelControl();

            #endregion

            #region PANEL

            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();

            ReportContainer.Panel1.Controls.Add(this.lbl_Dimension3);
            ReportContainer.Panel1.Controls.Add(this.Chk_CurrentAccount);
            ReportContainer.Panel1.Controls.Add(this.LabelControl1);
            ReportContainer.Panel1.Controls.Add(this.txtDimensionSub1);
            ReportContainer.Panel1.Controls.Add(this.txtDimensionSub2);
            ReportContainer.Panel1.Controls.Add(this.txtDimensionSub3);
            ReportContainer.Panel1.Controls.Add(this.txt_Dimension1);
            ReportContainer.Panel1.Controls.Add(this.label5);
            ReportContainer.Panel1.Controls.Add(this.txt_Dimension2);
            ReportContainer.Panel1.Controls.Add(this.txt_Dimension3);
            ReportContainer.Panel1.Controls.Add(this.label1);
            ReportContainer.Panel1.Controls.Add(this.lbl_Dimension2);
            ReportContainer.Panel1.Controls.Add(this.txt_Description);
            ReportContainer.Panel1.Controls.Add(this.label26);
            ReportContainer.Panel1.Controls.Add(this.txt_BillingNo);
            ReportContainer.Panel1.Controls.Add(this.lbl_BillingNo);
            ReportContainer.Panel1.Controls.Add(this.txt_EndDate);
            ReportContainer.Panel1.Controls.Add(this.label22);
            ReportContainer.Panel1.Controls.Add(this.txt_StartDate);
            ReportContainer.Panel1.Controls.Add(this.label24);
            ReportContainer.SplitterDistance = 232;

            #endregion

            #region TXT_ENDDATE

            this.txt_EndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_EndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_EndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_EndDate.Location = new System.Drawing.Point(351, 202);
            this.txt_EndDate.Mask = "00/00/0000";
            this.txt_EndDate.Name = "txt_EndDate";
            this.txt_EndDate.OldValue = null;
            this.txt_EndDate.Size = new System.Drawing.Size(100, 20);
            this.txt_EndDate.TabIndex = 7;
            this.txt_EndDate.Value = resources.GetObject("txt_EndDate.Value");

            #endregion

            #region LABEL22

            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label22.Location = new System.Drawing.Point(271, 198);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 28);
            this.label22.TabIndex = 97;
            this.label22.Text = "มีถึงวันที่ :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.TextStringID = 272;

            #endregion

            #region TXT_STARTDATE

            this.txt_StartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_StartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_StartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_StartDate.Location = new System.Drawing.Point(123, 202);
            this.txt_StartDate.Mask = "00/00/0000";
            this.txt_StartDate.Name = "txt_StartDate";
            this.txt_StartDate.OldValue = null;
            this.txt_StartDate.Size = new System.Drawing.Size(100, 20);
            this.txt_StartDate.TabIndex = 6;
            this.txt_StartDate.Value = resources.GetObject("txt_StartDate.Value");

            #endregion

            #region LABEL24

            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label24.Location = new System.Drawing.Point(12, 198);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 28);
            this.label24.TabIndex = 98;
            this.label24.Text = "มีตั้งแต่วันที่ :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.TextStringID = 273;

            #endregion

            #region TXT_BILLINGNO

            this.txt_BillingNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_BillingNo.CheckTextSearched = false;
            this.txt_BillingNo.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_BillingNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_BillingNo.Location = new System.Drawing.Point(123, 42);
            this.txt_BillingNo.MaxLength = 254;
            this.txt_BillingNo.Name = "txt_BillingNo";
            this.txt_BillingNo.OldValue = null;
            this.txt_BillingNo.Size = new System.Drawing.Size(328, 20);
            this.txt_BillingNo.TabIndex = 1;
            this.txt_BillingNo.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txt_BillingNo.Value = resources.GetObject("txt_BillingNo.Value");

            #endregion 

            #region LBL_BILLINGNO

            this.lbl_BillingNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_BillingNo.Location = new System.Drawing.Point(12, 38);
            this.lbl_BillingNo.Name = "lbl_BillingNo";
            this.lbl_BillingNo.Size = new System.Drawing.Size(100, 28);
            this.lbl_BillingNo.TabIndex = 115;
            this.lbl_BillingNo.Text = "ใบแจ้งหนี้ขาย / ลดหนี้ขาย";
            this.lbl_BillingNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_BillingNo.TextStringID = 1439;

            #endregion

            #region LABEL26

            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label26.Location = new System.Drawing.Point(12, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 28);
            this.label26.TabIndex = 115;
            this.label26.Text = "ใบส่งสินค้าขาย";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.TextStringID = 1247;

            #endregion

            #region TXT_DESCRIPTION

            this.txt_Description.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Description.CheckTextSearched = false;
            this.txt_Description.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Description.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Description.Location = new System.Drawing.Point(123, 10);
            this.txt_Description.MaxLength = 254;
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.OldValue = null;
            this.txt_Description.Size = new System.Drawing.Size(328, 20);
            this.txt_Description.TabIndex = 0;
            this.txt_Description.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txt_Description.Value = resources.GetObject("txt_Description.Value");

            #endregion

            #region TXTDIMENSIONSUBS

            this.txtDimensionSub1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right));
            this.txtDimensionSub1.BackColor = System.Drawing.SystemColors.Control;
            this.txtDimensionSub1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDimensionSub1.CheckTextSearched = false;
            this.txtDimensionSub1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDimensionSub1.Enabled = false;
            this.txtDimensionSub1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDimensionSub1.ForeColor = System.Drawing.Color.Blue;
            this.txtDimensionSub1.Location = new System.Drawing.Point(229, 78);
            this.txtDimensionSub1.Name = "txtDimensionSub1";
            this.txtDimensionSub1.OldValue = null;
            this.txtDimensionSub1.Size = new System.Drawing.Size(620, 13);
            this.txtDimensionSub1.TabIndex = 129;
            this.txtDimensionSub1.Value = resources.GetObject("txtDimensionSub1.Value");

            this.txtDimensionSub2.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
            this.txtDimensionSub2.BackColor = System.Drawing.SystemColors.Control;
            this.txtDimensionSub2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDimensionSub2.CheckTextSearched = false;
            this.txtDimensionSub2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDimensionSub2.Enabled = false;
            this.txtDimensionSub2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDimensionSub2.ForeColor = System.Drawing.Color.Blue;
            this.txtDimensionSub2.Location = new System.Drawing.Point(229, 110);
            this.txtDimensionSub2.Name = "txtDimensionSub2";
            this.txtDimensionSub2.OldValue = null;
            this.txtDimensionSub2.Size = new System.Drawing.Size(620, 13);
            this.txtDimensionSub2.TabIndex = 128;
            this.txtDimensionSub2.Value = resources.GetObject("txtDimensionSub2.Value");

            this.txtDimensionSub3.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
            this.txtDimensionSub3.BackColor = System.Drawing.SystemColors.Control;
            this.txtDimensionSub3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDimensionSub3.CheckTextSearched = false;
            this.txtDimensionSub3.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDimensionSub3.Enabled = false;
            this.txtDimensionSub3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDimensionSub3.ForeColor = System.Drawing.Color.Blue;
            this.txtDimensionSub3.Location = new System.Drawing.Point(229, 142);
            this.txtDimensionSub3.Name = "txtDimensionSub3";
            this.txtDimensionSub3.OldValue = null;
            this.txtDimensionSub3.Size = new System.Drawing.Size(620, 13);
            this.txtDimensionSub3.TabIndex = 130;
            this.txtDimensionSub3.Value = resources.GetObject("txtDimensionSub3.Value");

            #endregion

            #region TXT_DIMENSION

            this.txt_Dimension1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Dimension1.CheckTextSearched = false;
            this.txt_Dimension1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Dimension1.EmptyIsValid = true;
            this.txt_Dimension1.FieldDisplay = "Name";
            this.txt_Dimension1.FieldName = string.Empty;
            this.txt_Dimension1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Dimension1.Location = new System.Drawing.Point(123, 74);
            this.txt_Dimension1.MaxLength = 32;
            this.txt_Dimension1.Name = "txt_Dimension1";
            this.txt_Dimension1.OldValue = null;
            this.txt_Dimension1.Size = new System.Drawing.Size(100, 20);
            this.txt_Dimension1.TabIndex = 2;
            this.txt_Dimension1.TableName = "CCode";
            this.txt_Dimension1.TextDisplay = this.txtDimensionSub1;
            this.txt_Dimension1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Dimension1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Dimension1.Value = resources.GetObject("txt_Dimension1.Value");

            #endregion

            #region LABEL5

            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 28);
            this.label5.TabIndex = 133;
            this.label5.Text = "Dimension 1";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 323;

            #endregion

            #region TXT_DIMENSION

            this.txt_Dimension2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Dimension2.CheckTextSearched = false;
            this.txt_Dimension2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Dimension2.EmptyIsValid = true;
            this.txt_Dimension2.FieldDisplay = "Name";
            this.txt_Dimension2.FieldName = string.Empty;
            this.txt_Dimension2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Dimension2.Location = new System.Drawing.Point(123, 106);
            this.txt_Dimension2.MaxLength = 32;
            this.txt_Dimension2.Name = "txt_Dimension2";
            this.txt_Dimension2.OldValue = null;
            this.txt_Dimension2.Size = new System.Drawing.Size(100, 20);
            this.txt_Dimension2.TabIndex = 3;
            this.txt_Dimension2.TableName = "CCode";
            this.txt_Dimension2.TextDisplay = this.txtDimensionSub2;
            this.txt_Dimension2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Dimension2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Dimension2.Value = resources.GetObject("txt_Dimension2.Value");

            #endregion

            #region TXT_DIMENSION

            this.txt_Dimension3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Dimension3.CheckTextSearched = false;
            this.txt_Dimension3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Dimension3.EmptyIsValid = true;
            this.txt_Dimension3.FieldDisplay = "Name";
            this.txt_Dimension3.FieldName = string.Empty;
            this.txt_Dimension3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Dimension3.Location = new System.Drawing.Point(123, 138);
            this.txt_Dimension3.MaxLength = 32;
            this.txt_Dimension3.Name = "txt_Dimension3";
            this.txt_Dimension3.OldValue = null;
            this.txt_Dimension3.Size = new System.Drawing.Size(100, 20);
            this.txt_Dimension3.TabIndex = 4;
            this.txt_Dimension3.TableName = "CCode";
            this.txt_Dimension3.TextDisplay = this.txtDimensionSub3;
            this.txt_Dimension3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Dimension3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Dimension3.Value = resources.GetObject("txt_Dimension3.Value");

            #endregion

            #region LABEL1

            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 28);
            this.label1.TabIndex = 132;
            this.label1.Text = "Dimension 3";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 325;

            #endregion 

            #region LBL_DIMENSION

            this.lbl_Dimension2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Dimension2.Location = new System.Drawing.Point(12, 102);
            this.lbl_Dimension2.Name = "LabelControl2";
            this.lbl_Dimension2.Size = new System.Drawing.Size(100, 28);
            this.lbl_Dimension2.TabIndex = 131;
            this.lbl_Dimension2.Text = "Dimension 2";
            this.lbl_Dimension2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Dimension2.TextStringID = 324;

            #endregion

            #region CHK_CURRENTACCOUNT

            this.Chk_CurrentAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Chk_CurrentAccount.CheckTextSearched = false;
            this.Chk_CurrentAccount.DisabledForeColor = System.Drawing.Color.Blue;
            this.Chk_CurrentAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Chk_CurrentAccount.InputMask = ">L";
            this.Chk_CurrentAccount.Location = new System.Drawing.Point(123, 170);
            this.Chk_CurrentAccount.Name = "Chk_Current";
            this.Chk_CurrentAccount.OldValue = null;
            this.Chk_CurrentAccount.Size = new System.Drawing.Size(22, 20);
            this.Chk_CurrentAccount.TabIndex = 5;
            this.Chk_CurrentAccount.Text = "Y";
            this.Chk_CurrentAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Chk_CurrentAccount.Value = "Y";

            #endregion

            #region LABELCONTROL1

            this.LabelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl1.Location = new System.Drawing.Point(12, 166);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(100, 28);
            this.LabelControl1.TabIndex = 135;
            this.LabelControl1.Text = "รายการสมมูล";
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl1.TextStringID = 1474;

            #endregion

            #region ADD

            this.lbl_Dimension3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Dimension3.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Dimension3.Location = new System.Drawing.Point(151, 166);
            this.lbl_Dimension3.Name = "lbl_Dimension3";
            this.lbl_Dimension3.Size = new System.Drawing.Size(620, 28);
            this.lbl_Dimension3.TabIndex = 136;
            this.lbl_Dimension3.Text = "ใส่ Y = มีผล, N = เป็นเพียงรายการซ่อน";
            this.lbl_Dimension3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Dimension3.TextStringID = 1480;

            #endregion

            this.ClientSize = new System.Drawing.Size(1006, 688);
            dfcc.DynamicBackColor = System.Drawing.Color.White;
            dfcc.DynamicFontColor = System.Drawing.Color.Black;
            dfcc.DynamicFontColorCondition = "inv['STATUS_STRING']<> 'GOOD'";
            dfcc.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dfcc);
            this.Name = "KTH10Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region CODE_8712 Control variable defining area

        TextDate txt_StartDate, txt_EndDate;
        LabelControl label22, label24;

        TextControl txt_BillingNo, txt_Description;
        LabelControl lbl_BillingNo, label26;

        TextControl txtDimensionSub1, txtDimensionSub2, txtDimensionSub3;
        /// <summary>
        /// Each search box writes its looked-up Name into the matching disabled txtDimensionSub box
        /// through TextDisplay; OnSendParameters reads those boxes back.
        /// </summary>
        TextSearch txt_Dimension1, txt_Dimension2, txt_Dimension3;
        LabelControl label5, lbl_Dimension2, label1;

        /// <summary>
        /// Defaults to "Y". OnShowDetail branches on "Y", "N" or any other text.
        /// </summary>
        TextOption Chk_CurrentAccount;
        LabelControl LabelControl1;

        LabelControl lbl_Dimension3;

        #endregion

        public FormKTH10Viewer()
        {
            // The working dates are set after InitializeComponent, so they replace the date values
            // loaded from resources.
            InitializeComponent();

            this.txt_StartDate.Value = EZInstance.StartWorkingDate;
            this.txt_EndDate.Value = EZInstance.EndWorkingDate;
        }

        #region DataBrowse routine

        /// <summary>
        /// Both text fields are restored from the buffer. If a Text is then empty, it is filled
        /// with a run of Z or 9 characters. base.OnShown runs last, so the base sees the filled
        /// values.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            this.txt_Description.Value = NorvaVel.NorvaVel.GetBuffer("ms_STARTBILLNO");
            this.txt_BillingNo.Value = NorvaVel.NorvaVel.GetBuffer("ms_ENDBILLNO");

            this.txt_Description.Text = (string.IsNullOrEmpty(this.txt_Description.Text))
                ? "ZZZZZZZZZZZZZZZZZZZZ" : this.txt_Description.Text;
            this.txt_BillingNo.Text = (string.IsNullOrEmpty(this.txt_BillingNo.Text))
                ? "999999999999999999999999" : this.txt_BillingNo.Text;

            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the two amount entries twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LOCAL_AMOUNT"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FOREIGN_AMOUNT"));

            // Each entry holds a field name, a header built from text strings joined by CRLF, a
            // column width and a numeric format or null.
            LocalColNames = new object[][] {
                new object[] { "BILL_DATE", EZInstance.GetTextString(363) + "\r\n" + EZInstance.GetTextString(644, true), "95", null },
                new object[] { "LOCAL_AMOUNT", EZInstance.GetTextString(363) + "\r\n" + EZInstance.GetTextString(1184) + "\r\n" + EZInstance.GetTextString(622, true), "150", null },
                new object[] { "FOREIGN_AMOUNT", EZInstance.GetTextString(363) + "\r\n" + EZInstance.GetTextString(1184) + "\r\n" + EZInstance.GetTextString(623, true), "150", null },
                new object[] { "BILLINGDESCRIPTION", EZInstance.GetTextString(536, true), "230", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "BILLINGNUMBER", EZInstance.GetTextString(460, true), "230", EZInstance.TextNumericFormat.ForeignAmount },
            };
            base.OnGenerateColumns();
        }

        /// <summary>
        /// The order matters. The buffers and EZInstance dates are saved first, then DateTimeString
        /// is built for OnSendParameters, then LocalTable is filled before the base call. The
        /// DateTime casts require both date controls to hold DateTime values.
        /// </summary>
        protected override void OnMakeReport()
        {
            NorvaVel.NorvaVel.SetBuffer("ms_STARTBILLNO", this.txt_Description.Text);
            NorvaVel.NorvaVel.SetBuffer("ms_ENDBILLNO", this.txt_BillingNo.Text);

            EZInstance.StartWorkingDate = (DateTime)this.txt_StartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.txt_EndDate.Value;
            this.DateTimeString = EZInstance.GetReportString(273) + " : " + string.Format(EZInstance.DateTimeFormat, this.txt_StartDate.Value) + " : " +
                EZInstance.GetReportString(1322) + " : " + string.Format(EZInstance.DateTimeFormat, this.txt_EndDate.Value);
            ReportDataAccess report =
                new ReportDataAccess();
            this.LocalTable = report.KTH10_Get(RALNOBEX.EZInstance.Subsidiaries, this.txt_StartDate.Value, this.txt_EndDate.Value, this.txt_Description.Value, this.txt_BillingNo.Value,
                this.txt_Dimension1.Value, this.txt_Dimension2.Value, this.txt_Dimension3.Value, this.Chk_CurrentAccount.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            DataRow row = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object vo_BILLINGDOC = row["BILLINGDOC"];
            object vo_BILLINGNUMBER = row["BILLINGNUMBER"];
            // A database null gives an empty ToString, so a row with null or empty BILLINGDOC and
            // BILLINGNUMBER opens nothing.
            if (String.IsNullOrEmpty(vo_BILLINGDOC.ToString()) && String.IsNullOrEmpty(vo_BILLINGNUMBER.ToString())) return;

            FormReportViewer TempDialog = null;
            // For "Y", BILLINGDOC is left out (both document arguments are DBNull). For "N", it
            // goes in as the third argument. For any other text, it goes in as the fourth. Every
            // branch passes the md_ receive-date range from the buffer.
            if (Chk_CurrentAccount.Text == "Y")
                TempDialog = new FormKCT11Viewer(txt_StartDate.Value, txt_EndDate.Value, DBNull.Value, DBNull.Value, txt_Dimension3.Value, vo_BILLINGNUMBER,
                    NorvaVel.NorvaVel.GetBuffer("md_STARTRECEIVEDATE"), NorvaVel.NorvaVel.GetBuffer("md_ENDRECEIVEDATE"));
            else if (Chk_CurrentAccount.Text == "N")
                TempDialog = new FormKCT11Viewer(txt_StartDate.Value, txt_EndDate.Value, vo_BILLINGDOC, DBNull.Value, txt_Dimension3.Value, vo_BILLINGNUMBER,
                    NorvaVel.NorvaVel.GetBuffer("md_STARTRECEIVEDATE"), NorvaVel.NorvaVel.GetBuffer("md_ENDRECEIVEDATE"));
            else
                TempDialog = new FormKCT11Viewer(txt_StartDate.Value, txt_EndDate.Value, DBNull.Value, vo_BILLINGDOC, txt_Dimension3.Value, vo_BILLINGNUMBER,
                    NorvaVel.NorvaVel.GetBuffer("md_STARTRECEIVEDATE"), NorvaVel.NorvaVel.GetBuffer("md_ENDRECEIVEDATE"));

            // The detail viewer is set to report file KTH11 and shown modeless, so this form stays
            // usable.
            TempDialog.TitleText = EZInstance.GetTextString(1385);
            TempDialog.ReportTitle = EZInstance.GetReportString(1385);
            TempDialog.ReportFile = @"KTH11";
            TempDialog.Show();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is only set in OnMakeReport. Each IP_CCODE parameter is set only when
            // its code is non-empty, in the form "label : merged name  (code)".
            StimulReport["IP_DATERANGE"] = this.DateTimeString;
            if (!String.IsNullOrEmpty(txt_Dimension1.Value.ToString()))
                StimulReport["IP_CCODE"] = EZInstance.GetReportString(323) + " : " + EZInstance.MergeReportString(this.txtDimensionSub1.Value, txt_Dimension1.GetFieldData("Name"))
                    + "  (" + txt_Dimension1.Value + ")";
            if (!String.IsNullOrEmpty(txt_Dimension2.Value.ToString()))
                StimulReport["IP_CCODE1"] = EZInstance.GetReportString(324) + " : " + EZInstance.MergeReportString(this.txtDimensionSub2.Value, txt_Dimension2.GetFieldData("Name"))
                    + "  (" + txt_Dimension2.Value + ")";
            if (!String.IsNullOrEmpty(txt_Dimension3.Value.ToString()))
                StimulReport["IP_CCODE2"] = EZInstance.GetReportString(325) + " : " + EZInstance.MergeReportString(this.txtDimensionSub3.Value, txt_Dimension3.GetFieldData("Name"))
                    + "  (" + txt_Dimension3.Value + ")";
        }
        #endregion
    }
}
