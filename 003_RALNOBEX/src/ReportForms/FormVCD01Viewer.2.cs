/*
 * Shows an inventory report filtered by store, item group, item, a date range and a small option
 * value, with the rows loaded from ReportDataAccess.VCD01_Get. The default constructor only seeds
 * the dates, while the parameterised one fills every filter and builds the report at once.
 * OnGenerateColumns tells the base viewer how to lay out the sixteen result columns, OnShowDetail
 * opens FormVCT01Viewer for the chosen row, and OnSendParameters passes filter captions to the
 * printed report. The date range is shared through EZInstance: OnMakeReport writes it back, so the
 * next viewer made with the default constructor starts from the last range used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using NorvaVel;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormVCD01Viewer : RALNOBEX.Controls.FormReportViewer
    {
        private IContainer components;
        /// <summary>
        /// Each TextSearch below is paired with a disabled _TEN TextControl that
        /// InitializeComponent sets as its TextDisplay, so the looked-up name appears beside the
        /// code.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtItem_TEN;
        private RALNOBEX.Controls.TextSearch txtItem;
        private RALNOBEX.Controls.LabelControl lblItem;
        /// <summary>
        /// pDenNg2 is the end of the range and pDenNg the start; OnMakeReport casts both to
        /// DateTime, so each must hold a DateTime when a report is built.
        /// </summary>
        private RALNOBEX.Controls.TextDate pDenNg2;
        private RALNOBEX.Controls.LabelControl lblPDenNg2;
        private RALNOBEX.Controls.TextDate pDenNg;
        private RALNOBEX.Controls.LabelControl lblPDenNg;
        private RALNOBEX.Controls.TextControl txtStore_TEN;
        private RALNOBEX.Controls.TextSearch txtStore;
        private RALNOBEX.Controls.LabelControl lblStore;
        private RALNOBEX.Controls.TextControl txtItemClass_TEN;
        private RALNOBEX.Controls.TextSearch txtItemClass;
        private RALNOBEX.Controls.LabelControl lblItemClass;
        private RALNOBEX.Controls.LabelControl lblDebtDate;
        /// <summary>
        /// txtClass is a one-character option box that starts at "0"; its value goes straight into
        /// VCD01_Get and into FormVCT01Viewer.
        /// </summary>
        private RALNOBEX.Controls.TextOption txtClass;
        private RALNOBEX.Controls.LabelControl lblClass;

        /// <summary>
        /// Builds no report; the user sets filters and runs it, and the dates start from the shared
        /// working range.
        /// </summary>
        public FormVCD01Viewer()
        {
            InitializeComponent();

            this.pDenNg.Value = EZInstance.StartWorkingDate;
            this.pDenNg2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Used when another screen opens this viewer with filters already chosen; the report is
        /// built before the constructor returns.
        /// </summary>
        public FormVCD01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt,
                                   object ps_Ma_Vt, object ps_PXDC, int pi_Loai_Tte)
        {
            InitializeComponent();

            this.CurrencyIndex = pi_Loai_Tte;

            this.pDenNg.Value = pd_Ngay_Ct1;
            this.pDenNg2.Value = pd_Ngay_Ct2;
            this.txtStore.Value = ps_Ma_Kho;
            this.txtItemClass.Value = ps_Ma_Nh_Vt;
            this.txtItem.Value = ps_Ma_Vt;
            this.txtClass.Value = ps_PXDC;

            // These lookups read the codes assigned just above, so they must run after those
            // assignments or the names would match the old codes.
            this.txtStore_TEN.Value = this.txtStore.GetFieldData("TEN_KHO");
            this.txtItemClass_TEN.Value = this.txtItemClass.GetFieldData("TEN_NH");
            this.txtItem_TEN.Value = this.txtItem.GetFieldData("TEN_VT");

            // Runs last so the query sees every filter and the currency index set above.
            OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD01Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtItem_TEN = new RALNOBEX.Controls.TextControl();
            this.txtItem = new RALNOBEX.Controls.TextSearch();
            this.lblItem = new RALNOBEX.Controls.LabelControl();
            this.pDenNg2 = new RALNOBEX.Controls.TextDate();
            this.lblPDenNg2 = new RALNOBEX.Controls.LabelControl();
            this.pDenNg = new RALNOBEX.Controls.TextDate();
            this.lblPDenNg = new RALNOBEX.Controls.LabelControl();
            this.txtStore_TEN = new RALNOBEX.Controls.TextControl();
            this.txtStore = new RALNOBEX.Controls.TextSearch();
            this.lblStore = new RALNOBEX.Controls.LabelControl();
            this.lblItemClass = new RALNOBEX.Controls.LabelControl();
            this.txtItemClass_TEN = new RALNOBEX.Controls.TextControl();
            this.txtItemClass = new RALNOBEX.Controls.TextSearch();
            this.lblDebtDate = new RALNOBEX.Controls.LabelControl();
            this.txtClass = new RALNOBEX.Controls.TextOption();
            this.lblClass = new RALNOBEX.Controls.LabelControl();

            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(this.lblDebtDate);
            ReportContainer.Panel1.Controls.Add(this.txtClass);
            ReportContainer.Panel1.Controls.Add(this.lblClass);
            ReportContainer.Panel1.Controls.Add(this.txtStore_TEN);
            ReportContainer.Panel1.Controls.Add(this.txtStore);
            ReportContainer.Panel1.Controls.Add(this.lblStore);
            ReportContainer.Panel1.Controls.Add(this.txtItemClass_TEN);
            ReportContainer.Panel1.Controls.Add(this.txtItemClass);
            ReportContainer.Panel1.Controls.Add(this.lblItemClass);
            ReportContainer.Panel1.Controls.Add(this.pDenNg2);
            ReportContainer.Panel1.Controls.Add(this.lblPDenNg2);
            ReportContainer.Panel1.Controls.Add(this.pDenNg);
            ReportContainer.Panel1.Controls.Add(this.lblPDenNg);
            ReportContainer.Panel1.Controls.Add(this.txtItem_TEN);
            ReportContainer.Panel1.Controls.Add(this.txtItem);
            ReportContainer.Panel1.Controls.Add(this.lblItem);

            ReportContainer.SplitterDistance = 136;
            TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            // 
            // txtItem_TEN
            // 
            this.txtItem_TEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItem_TEN.BackColor = System.Drawing.SystemColors.Control;
            this.txtItem_TEN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItem_TEN.CheckTextSearched = false;
            this.txtItem_TEN.Enabled = false;
            this.txtItem_TEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.txtItem_TEN.ForeColor = System.Drawing.Color.Blue;
            this.txtItem_TEN.Location = new System.Drawing.Point(229, 78);
            this.txtItem_TEN.Name = "txtItem_TEN";
            this.txtItem_TEN.OldValue = null;
            this.txtItem_TEN.Size = new System.Drawing.Size(458, 13);
            this.txtItem_TEN.TabIndex = 8;
            this.txtItem_TEN.Value = resources.GetObject("txtItem_TEN.Value");
            // 
            // txtItem
            // 
            this.txtItem.CharacterCasing = CharacterCasing.Upper;
            this.txtItem.CheckTextSearched = false;
            this.txtItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItem.EmptyIsValid = true;
            this.txtItem.FieldDisplay = "TEN_VT";
            this.txtItem.FieldName = string.Empty;
            this.txtItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.txtItem.FoundIsValid = true;
            this.txtItem.Location = new System.Drawing.Point(123, 74);
            this.txtItem.MaxLength = 32;
            this.txtItem.Name = "txtItem";
            this.txtItem.OldValue = null;
            this.txtItem.Size = new System.Drawing.Size(100, 20);
            this.txtItem.TabIndex = 7;
            this.txtItem.TableName = "INV_MA_VT";
            this.txtItem.TextDisplay = this.txtItem_TEN;
            this.txtItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItem.Value = resources.GetObject("txtItem.Value");
            // 
            // lblItem
            // 
            this.lblItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lblItem.Location = new System.Drawing.Point(12, 70);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(100, 28);
            this.lblItem.TabIndex = 6;
            this.lblItem.Text = "&Hàng hóa";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItem.TextStringID = 332;
            // 
            // pDenNg2
            // 
            this.pDenNg2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.pDenNg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.pDenNg2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.pDenNg2.Location = new System.Drawing.Point(351, 106);
            this.pDenNg2.Mask = "dd/MM/yyyy";
            this.pDenNg2.Name = "pDenNg2";
            this.pDenNg2.OldValue = null;
            this.pDenNg2.Size = new System.Drawing.Size(100, 20);
            this.pDenNg2.TabIndex = 12;
            this.pDenNg2.Value = resources.GetObject("pDenNg2.Value");
            // 
            // lblPDenNg2
            // 
            this.lblPDenNg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lblPDenNg2.Location = new System.Drawing.Point(245, 102);
            this.lblPDenNg2.Name = "lblPDenNg2";
            this.lblPDenNg2.Size = new System.Drawing.Size(100, 28);
            this.lblPDenNg2.TabIndex = 11;
            this.lblPDenNg2.Text = "&Đến ngày";
            this.lblPDenNg2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPDenNg2.TextStringID = 272;
            // 
            // pDenNg
            // 
            this.pDenNg.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.pDenNg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.pDenNg.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.pDenNg.Location = new System.Drawing.Point(123, 106);
            this.pDenNg.Mask = "dd/MM/yyyy";
            this.pDenNg.Name = "pDenNg";
            this.pDenNg.OldValue = null;
            this.pDenNg.Size = new System.Drawing.Size(100, 20);
            this.pDenNg.TabIndex = 10;
            this.pDenNg.Value = resources.GetObject("pDenNg.Value");
            // 
            // lblPDenNg
            // 
            this.lblPDenNg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lblPDenNg.Location = new System.Drawing.Point(12, 102);
            this.lblPDenNg.Name = "lblPDenNg";
            this.lblPDenNg.Size = new System.Drawing.Size(100, 28);
            this.lblPDenNg.TabIndex = 9;
            this.lblPDenNg.Text = "&Từ ngày";
            this.lblPDenNg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPDenNg.TextStringID = 273;
            // 
            // txtStore_TEN
            // 
            this.txtStore_TEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStore_TEN.BackColor = System.Drawing.SystemColors.Control;
            this.txtStore_TEN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStore_TEN.CheckTextSearched = false;
            this.txtStore_TEN.Enabled = false;
            this.txtStore_TEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.txtStore_TEN.ForeColor = System.Drawing.Color.Blue;
            this.txtStore_TEN.Location = new System.Drawing.Point(229, 14);
            this.txtStore_TEN.Name = "txtStore_TEN";
            this.txtStore_TEN.OldValue = null;
            this.txtStore_TEN.Size = new System.Drawing.Size(458, 13);
            this.txtStore_TEN.TabIndex = 2;
            this.txtStore_TEN.Value = resources.GetObject("txtStore_TEN.Value");
            // 
            // txtStore
            // 
            this.txtStore.CharacterCasing = CharacterCasing.Upper;
            this.txtStore.CheckTextSearched = false;
            this.txtStore.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtStore.EmptyIsValid = true;
            this.txtStore.FieldDisplay = "TEN_KHO";
            this.txtStore.FieldName = string.Empty;
            this.txtStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.txtStore.FoundIsValid = true;
            this.txtStore.Location = new System.Drawing.Point(123, 10);
            this.txtStore.MaxLength = 32;
            this.txtStore.Name = "txtStore";
            this.txtStore.OldValue = null;
            this.txtStore.Size = new System.Drawing.Size(100, 20);
            this.txtStore.TabIndex = 1;
            this.txtStore.TableName = "INV_MA_KHO";
            this.txtStore.TextDisplay = this.txtStore_TEN;
            this.txtStore.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtStore.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtStore.Value = resources.GetObject("txtStore.Value");
            // 
            // lblStore
            // 
            this.lblStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lblStore.Location = new System.Drawing.Point(12, 6);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(100, 28);
            this.lblStore.TabIndex = 0;
            this.lblStore.Text = "&Kho hàng";
            this.lblStore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStore.TextStringID = 425;
            // 
            // lblItemClass
            // 
            this.lblItemClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lblItemClass.Location = new System.Drawing.Point(12, 38);
            this.lblItemClass.Name = "lblItemClass";
            this.lblItemClass.Size = new System.Drawing.Size(100, 28);
            this.lblItemClass.TabIndex = 3;
            this.lblItemClass.Text = "&Nhóm hàng";
            this.lblItemClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemClass.TextStringID = 426;
            // 
            // txtItemClass_TEN
            // 
            this.txtItemClass_TEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemClass_TEN.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemClass_TEN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemClass_TEN.CheckTextSearched = false;
            this.txtItemClass_TEN.Enabled = false;
            this.txtItemClass_TEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.txtItemClass_TEN.ForeColor = System.Drawing.Color.Blue;
            this.txtItemClass_TEN.Location = new System.Drawing.Point(229, 46);
            this.txtItemClass_TEN.Name = "txtItemClass_TEN";
            this.txtItemClass_TEN.OldValue = null;
            this.txtItemClass_TEN.Size = new System.Drawing.Size(458, 13);
            this.txtItemClass_TEN.TabIndex = 5;
            this.txtItemClass_TEN.Value = resources.GetObject("txtItemClass_TEN.Value");
            // 
            // txtItemClass
            // 
            this.txtItemClass.CharacterCasing = CharacterCasing.Upper;
            this.txtItemClass.CheckTextSearched = false;
            this.txtItemClass.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemClass.EmptyIsValid = true;
            this.txtItemClass.FieldDisplay = "TEN_NH";
            this.txtItemClass.FieldName = string.Empty;
            this.txtItemClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.txtItemClass.FoundIsValid = true;
            this.txtItemClass.Location = new System.Drawing.Point(123, 42);
            this.txtItemClass.MaxLength = 32;
            this.txtItemClass.Name = "txtItemClass";
            this.txtItemClass.OldValue = null;
            this.txtItemClass.Size = new System.Drawing.Size(100, 20);
            this.txtItemClass.TabIndex = 4;
            this.txtItemClass.TableName = "INV_NHOM_VT";
            this.txtItemClass.TextDisplay = this.txtItemClass_TEN;
            this.txtItemClass.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemClass.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemClass.Value = resources.GetObject("txtItemClass.Value");
            // 
            // lblDebtDate
            // 
            this.lblDebtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lblDebtDate.ForeColor = System.Drawing.Color.Blue;
            this.lblDebtDate.Location = new System.Drawing.Point(691, 102);
            this.lblDebtDate.Name = "lblDebtDate";
            this.lblDebtDate.Size = new System.Drawing.Size(150, 28);
            this.lblDebtDate.TabIndex = 15;
            this.lblDebtDate.Text = "Ngày khoản nợ(FIFO):";
            this.lblDebtDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDebtDate.TextStringID = 1837;
            // 
            // lblClass
            // 
            this.lblClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lblClass.Location = new System.Drawing.Point(457, 102);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(200, 28);
            this.lblClass.TabIndex = 13;
            this.lblClass.Text = "&Số phiếu xuất:";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblClass.TextStringID = 1836;
            // 
            // txtClass
            // 
            this.txtClass.CharacterCasing = CharacterCasing.Upper;
            this.txtClass.CheckTextSearched = false;
            this.txtClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.txtClass.InputMask = "Any";
            this.txtClass.Location = new System.Drawing.Point(663, 106);
            this.txtClass.Name = "txtClass";
            this.txtClass.OldValue = null;
            this.txtClass.Size = new System.Drawing.Size(22, 20);
            this.txtClass.TabIndex = 14;
            this.txtClass.Text = "0";
            this.txtClass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtClass.Value = "0";
            // 
            // FormVCD01Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "report.SQLParameters.GetValue(\"@pcnSTAT\").ToString() == \"DELETED\"";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVCD01Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Sets the language-dependent columns first: TEN_VT for the local language and INV_ID2 for
        /// the foreign one.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_VT"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "INV_ID2"));

            // Each entry holds the column name, its header text, a third value and, for numeric
            // columns, a display format; the third value of TEN_VT names INV_ID2 and the reverse,
            // matching the language pair above.
            var colNames = new object[16][];

            colNames[0] = new object[4];
            colNames[0][0] = "INV_ID";
            colNames[0][1] = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
            colNames[0][2] = "0";

            colNames[1] = new object[4];
            colNames[1][0] = "TEN_VT";
            colNames[1][1] = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true);
            colNames[1][2] = "INV_ID2";

            colNames[2] = new object[4];
            colNames[2][0] = "INV_ID2";
            colNames[2][1] = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true);
            colNames[2][2] = "TEN_VT";

            colNames[3] = new object[4];
            colNames[3][0] = "MA_KH";
            colNames[3][1] = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);
            colNames[3][2] = "0";

            colNames[4] = new object[4];
            colNames[4][0] = "MA_VT";
            // Entries 4 to 15 form four groups of three that share a header prefix (1406, 412,
            // 1901, 1412), each group being quantity, price and amount with the matching Quantity,
            // LocalPrice and LocalAmount formats.
            colNames[4][1] = EZInstance.GetTextString(1406, false) + " " + EZInstance.GetTextString(335, true);
            colNames[4][2] = "1";
            colNames[4][3] = EZInstance.TextNumericFormat.Quantity;

            colNames[5] = new object[4];
            colNames[5][0] = "GIA";
            colNames[5][1] = EZInstance.GetTextString(1406, false) + " " + EZInstance.GetTextString(336, true);
            colNames[5][2] = "1";
            colNames[5][3] = EZInstance.TextNumericFormat.LocalPrice;

            colNames[6] = new object[4];
            colNames[6][0] = "TH";
            colNames[6][1] = EZInstance.GetTextString(1406, false) + " " + EZInstance.GetTextString(337, true);
            colNames[6][2] = "1";
            colNames[6][3] = EZInstance.TextNumericFormat.LocalAmount;

            colNames[7] = new object[4];
            colNames[7][0] = "MA_VT_XUAT";
            colNames[7][1] = EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(335, true);
            colNames[7][2] = "1";
            colNames[7][3] = EZInstance.TextNumericFormat.Quantity;

            colNames[8] = new object[4];
            colNames[8][0] = "GIA_XUAT";
            colNames[8][1] = EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(336, true);
            colNames[8][2] = "1";
            colNames[8][3] = EZInstance.TextNumericFormat.LocalPrice;

            colNames[9] = new object[4];
            colNames[9][0] = "TH_XUAT";
            colNames[9][1] = EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(337, true);
            colNames[9][2] = "1";
            colNames[9][3] = EZInstance.TextNumericFormat.LocalAmount;

            colNames[10] = new object[4];
            colNames[10][0] = "MA_VT_TON";
            colNames[10][1] = EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(335, true); // SL
            colNames[10][2] = "1";
            colNames[10][3] = EZInstance.TextNumericFormat.Quantity;

            colNames[11] = new object[4];
            colNames[11][0] = "GIA_TON";
            colNames[11][1] = EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(336, true); // Don gia
            colNames[11][2] = "1";
            colNames[11][3] = EZInstance.TextNumericFormat.LocalPrice;

            colNames[12] = new object[4];
            colNames[12][0] = "TH_TON";
            colNames[12][1] = EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(337, true); // Thanh tien
            colNames[12][2] = "1";
            colNames[12][3] = EZInstance.TextNumericFormat.LocalAmount; // Thanh tien

            colNames[13] = new object[4];
            colNames[13][0] = "MA_VT_DU";
            colNames[13][1] = EZInstance.GetTextString(1412, false) + " " + EZInstance.GetTextString(335, true);
            colNames[13][2] = "1";
            colNames[13][3] = EZInstance.TextNumericFormat.Quantity;

            colNames[14] = new object[4];
            colNames[14][0] = "GIA_DU";
            colNames[14][1] = EZInstance.GetTextString(1412, false) + " " + EZInstance.GetTextString(336, true);
            colNames[14][2] = "1";
            colNames[14][3] = EZInstance.TextNumericFormat.LocalPrice;

            colNames[15] = new object[4];
            colNames[15][0] = "TH_DU";
            colNames[15][1] = EZInstance.GetTextString(1412, false) + " " + EZInstance.GetTextString(337, true);
            colNames[15][2] = "1";
            colNames[15][3] = EZInstance.TextNumericFormat.LocalAmount;

            // Must be assigned before the base call, which builds the grid columns from
            // LocalColNames.
            this.LocalColNames = colNames;

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Writes the range back to the shared working dates, so later screens inherit it.
            EZInstance.StartWorkingDate = (DateTime)this.pDenNg.Value;
            EZInstance.EndWorkingDate = (DateTime)this.pDenNg2.Value;
            // The header text has the form "<from label>: dd/MM/yyyy: <to label>: dd/MM/yyyy";
            // OnSendParameters later prints it as dbprint.
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", this.pDenNg.Value) + ": " +
                                  EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", this.pDenNg2.Value);

            var myReport = new ReportDataAccess();
            // Passes the current subsidiaries, user name and language along with every filter;
            // LocalTable must be set before base.OnMakeReport displays it.
            this.LocalTable = myReport.VCD01_Get(EZInstance.Subsidiaries, this.pDenNg.Value, this.pDenNg2.Value, this.txtStore.Value,
                                                 this.txtItemClass.Value, this.txtItem.Value, this.txtClass.Value, EZInstance.UserName, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Reads the source DataRow behind the selected grid row rather than the displayed
            // cells.
            var r = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            var so_ct = r["INV_ID"];
            var ttso_ct2 = r["INV_ID2"];

            // Skips rows whose INV_ID is empty or whose INV_ID2 text is "0", so only real detail
            // rows open a drill-down.
            if (string.IsNullOrEmpty(so_ct.ToString()) || ttso_ct2.ToString() == "0")
            {
                return;
            }

            // The detail viewer gets the same dates, store, option value and currency index, plus
            // the row's INV_ID.
            var abc = new FormVCT01Viewer(pDenNg.Value, pDenNg2.Value, txtStore.Value, so_ct, txtClass.Value, this.CurrencyIndex);
            abc.TitleText = EZInstance.GetTextString(1414);
            abc.ReportTitle = EZInstance.GetReportString(1414);
            abc.ReportFile = "EZInvoice.fro";
            abc.Show();
        }

        protected override void OnSendParameters()
        {
            // dbprint is always sent; the three captions below are set only when their filter is
            // not empty.
            this.StimulReport["dbprint"] = this.DateTimeString;

            if (!string.IsNullOrEmpty(txtStore.Value.ToString()))
            {
                // Each caption has the form "<label>: <merged names>, [code]", where the merged
                // names join the local name shown on screen with the second-language field.
                StimulReport["ktend"] = EZInstance.GetReportString(365) + ": " +
                                        EZInstance.MergeReportString(txtStore_TEN.Value, txtStore.GetFieldData("TEN_KHO_2")) + ", [" +
                                        txtStore.Value + "]";
            }
            if (!string.IsNullOrEmpty(txtItemClass.Value.ToString()))
            {
                StimulReport["ttend"] = EZInstance.GetReportString(426) + ": " +
                                        EZInstance.MergeReportString(txtItemClass_TEN.Value, txtItemClass.GetFieldData("TEN_NH_2")) + ", [" +
                                        txtItemClass.Value + "]";
            }

            if (!string.IsNullOrEmpty(txtItem.Value.ToString()))
            {
                // Unlike the store and item group, which use TEN_KHO_2 and TEN_NH_2, the item
                // caption takes its second name from INV_ID2.
                StimulReport["ptend"] = EZInstance.GetReportString(340) + ": " +
                                        EZInstance.MergeReportString(txtItem_TEN.Value, txtItem.GetFieldData("INV_ID2")) + ", [" +
                                        txtItem.Value + "]";
            }
        }
    }
}
