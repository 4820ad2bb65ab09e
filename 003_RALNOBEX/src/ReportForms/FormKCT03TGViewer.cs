/*
 * A report viewer form where the user chooses an account code, a start and end date and a currency
 * option, then loads the matching rows into LocalTable through ReportDataAccess.KCT03_Get. The
 * default constructor fills the inputs from the shared EZInstance working dates and a fixed
 * account code. The parameterized constructor takes them from its caller and builds the report at
 * once. OnGenerateColumns defines three column layouts, one each for local, foreign and both
 * currencies. OnMakeReport copies the chosen dates back into EZInstance and composes the date
 * caption that OnSendParameters later passes to the report with the account heading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKCT03TGViewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Read-only name box; the search control below points at it through TextDisplay.
        /// </summary>
        private RALNOBEX.Controls.TextControl mtc_txtItemName;
        private RALNOBEX.Controls.TextSearch mts_txtInvCodeFind;
        private RALNOBEX.Controls.LabelControl mlb_lblInvCode;
        private RALNOBEX.Controls.TextDate mtd_txtEnd;
        private RALNOBEX.Controls.LabelControl mlb_lblEnd;
        private RALNOBEX.Controls.TextDate mtd_txtStart;
        private RALNOBEX.Controls.LabelControl mlb_lblStart;
        private RALNOBEX.Controls.LabelControl mlb_lblCurrency;
        private RALNOBEX.Controls.TextOption mto_txtCurrency;
        private RALNOBEX.Controls.LabelControl mlb_lblCurrenyType;

        /// <summary>
        /// Opens with the shared working period and account code "10000"; no report is built until
        /// OnMakeReport is invoked.
        /// </summary>
        public FormKCT03TGViewer()
        {
            InitializeComponent();
            this.mtd_txtStart.Value = EZInstance.StartWorkingDate;
            this.mtd_txtEnd.Value = EZInstance.EndWorkingDate;
            this.mts_txtInvCodeFind.Value = "10000";
            // Runs after Value is assigned, so the "TK" lookup uses the code just set rather than
            // the designer value.
            this.mtc_txtItemName.Value = this.mts_txtInvCodeFind.GetFieldData("TK");
        }

        /// <summary>
        /// Opens already filled and run: the four arguments replace the inputs, and OnMakeReport is
        /// called before the constructor returns.
        /// </summary>
        public FormKCT03TGViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, int pi_Loai_Tte)
        {
            InitializeComponent();

            // Must be set before OnMakeReport, which passes CurrencyIndex to KCT03_Get.
            this.CurrencyIndex = pi_Loai_Tte;
            this.mtd_txtStart.Value = pd_Ngay_Ct1;
            this.mtd_txtEnd.Value = pd_Ngay_Ct2;
            this.mts_txtInvCodeFind.Value = ps_Tk;
            this.mtc_txtItemName.Value = this.mts_txtInvCodeFind.GetFieldData("TK");
            // OnMakeReport casts both date values to DateTime, so pd_Ngay_Ct1 and pd_Ngay_Ct2 must
            // hold boxed DateTime values or an InvalidCastException is thrown here.
            OnMakeReport();
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout: labels in column x=12, inputs at x=123, tab order 0 to 9 running
        /// account, dates, then currency; two font rules are added to DynamicFontColors, item_1 red
        /// when the condition "x&lt;0" holds and item_0 bold black with an empty condition.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT03TGViewer));
            PublicClass.DynamicFontColorClass item_0 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass item_1 = new PublicClass.DynamicFontColorClass();
            this.mtc_txtItemName = new RALNOBEX.Controls.TextControl();
            this.mts_txtInvCodeFind = new RALNOBEX.Controls.TextSearch();
            this.mlb_lblInvCode = new RALNOBEX.Controls.LabelControl();
            this.mtd_txtEnd = new RALNOBEX.Controls.TextDate();
            this.mlb_lblEnd = new RALNOBEX.Controls.LabelControl();
            this.mtd_txtStart = new RALNOBEX.Controls.TextDate();
            this.mlb_lblStart = new RALNOBEX.Controls.LabelControl();
            this.mlb_lblCurrency = new RALNOBEX.Controls.LabelControl();
            this.mto_txtCurrency = new RALNOBEX.Controls.TextOption();
            this.mlb_lblCurrenyType = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.mlb_lblCurrenyType);
            this.ReportContainer.Panel1.Controls.Add(this.mto_txtCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.mlb_lblCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.mtd_txtEnd);
            this.ReportContainer.Panel1.Controls.Add(this.mlb_lblEnd);
            this.ReportContainer.Panel1.Controls.Add(this.mtd_txtStart);
            this.ReportContainer.Panel1.Controls.Add(this.mlb_lblStart);
            this.ReportContainer.Panel1.Controls.Add(this.mtc_txtItemName);
            this.ReportContainer.Panel1.Controls.Add(this.mts_txtInvCodeFind);
            this.ReportContainer.Panel1.Controls.Add(this.mlb_lblInvCode);
            // 
            // mtc_txtItemName
            // 
            this.mtc_txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mtc_txtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.mtc_txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtc_txtItemName.CheckTextSearched = false;
            this.mtc_txtItemName.Enabled = false;
            this.mtc_txtItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mtc_txtItemName.ForeColor = System.Drawing.Color.Blue;
            this.mtc_txtItemName.Location = new System.Drawing.Point(229, 14);
            this.mtc_txtItemName.Name = "mtc_txtItemName";
            this.mtc_txtItemName.OldValue = null;
            this.mtc_txtItemName.Size = new System.Drawing.Size(670, 13);
            this.mtc_txtItemName.TabIndex = 2;
            this.mtc_txtItemName.UserTextLength = EZInstance.TextControlLength.None;
            this.mtc_txtItemName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.mtc_txtItemName.Value = resources.GetObject("mtc_txtItemName.Value");
            // 
            // mts_txtInvCodeFind
            // 
            this.mts_txtInvCodeFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mts_txtInvCodeFind.CheckTextSearched = false;
            this.mts_txtInvCodeFind.DisabledForeColor = System.Drawing.Color.Empty;
            this.mts_txtInvCodeFind.FieldDisplay = "TK";
            this.mts_txtInvCodeFind.FieldName = string.Empty;
            this.mts_txtInvCodeFind.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mts_txtInvCodeFind.FoundIsValid = true;
            this.mts_txtInvCodeFind.Location = new System.Drawing.Point(123, 10);
            this.mts_txtInvCodeFind.MaxLength = 32;
            this.mts_txtInvCodeFind.Name = "mts_txtInvCodeFind";
            this.mts_txtInvCodeFind.OldValue = null;
            this.mts_txtInvCodeFind.Size = new System.Drawing.Size(100, 20);
            this.mts_txtInvCodeFind.TabIndex = 1;
            this.mts_txtInvCodeFind.TableName = "PBTKTK";
            this.mts_txtInvCodeFind.TextDisplay = this.mtc_txtItemName;
            this.mts_txtInvCodeFind.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.mts_txtInvCodeFind.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.mts_txtInvCodeFind.Value = resources.GetObject("mts_txtInvCodeFind.Value");
            // 
            // mlb_lblInvCode
            // 
            this.mlb_lblInvCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mlb_lblInvCode.Location = new System.Drawing.Point(12, 6);
            this.mlb_lblInvCode.Name = "mlb_lblInvCode";
            this.mlb_lblInvCode.Size = new System.Drawing.Size(100, 28);
            this.mlb_lblInvCode.TabIndex = 0;
            this.mlb_lblInvCode.Text = "K/c từ tài khoản";
            this.mlb_lblInvCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlb_lblInvCode.TextStringID = 416;
            // 
            // mtd_txtEnd
            // 
            this.mtd_txtEnd.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.mtd_txtEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mtd_txtEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.mtd_txtEnd.Location = new System.Drawing.Point(351, 42);
            this.mtd_txtEnd.Mask = "DATE_MASK";
            this.mtd_txtEnd.Name = "mtd_txtEnd";
            this.mtd_txtEnd.OldValue = null;
            this.mtd_txtEnd.Size = new System.Drawing.Size(100, 20);
            this.mtd_txtEnd.TabIndex = 6;
            this.mtd_txtEnd.Value = resources.GetObject("mtd_txtEnd.Value");
            // 
            // mlb_lblEnd
            // 
            this.mlb_lblEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mlb_lblEnd.Location = new System.Drawing.Point(245, 38);
            this.mlb_lblEnd.Name = "mlb_lblEnd";
            this.mlb_lblEnd.Size = new System.Drawing.Size(100, 28);
            this.mlb_lblEnd.TabIndex = 5;
            this.mlb_lblEnd.Text = "Đến ngày";
            this.mlb_lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mlb_lblEnd.TextStringID = 272;
            // 
            // mtd_txtStart
            // 
            this.mtd_txtStart.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.mtd_txtStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mtd_txtStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.mtd_txtStart.Location = new System.Drawing.Point(123, 42);
            this.mtd_txtStart.Mask = "DATE_MASK";
            this.mtd_txtStart.Name = "mtd_txtStart";
            this.mtd_txtStart.OldValue = null;
            this.mtd_txtStart.Size = new System.Drawing.Size(100, 20);
            this.mtd_txtStart.TabIndex = 4;
            this.mtd_txtStart.Value = resources.GetObject("mtd_txtStart.Value");
            // 
            // mlb_lblStart
            // 
            this.mlb_lblStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mlb_lblStart.Location = new System.Drawing.Point(12, 38);
            this.mlb_lblStart.Name = "mlb_lblStart";
            this.mlb_lblStart.Size = new System.Drawing.Size(100, 28);
            this.mlb_lblStart.TabIndex = 3;
            this.mlb_lblStart.Text = "Từ ngày";
            this.mlb_lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlb_lblStart.TextStringID = 273;
            // 
            // mlb_lblCurrency
            // 
            this.mlb_lblCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mlb_lblCurrency.ForeColor = System.Drawing.Color.Blue;
            this.mlb_lblCurrency.Location = new System.Drawing.Point(151, 70);
            this.mlb_lblCurrency.Name = "mlb_lblCurrency";
            this.mlb_lblCurrency.Size = new System.Drawing.Size(600, 28);
            this.mlb_lblCurrency.TabIndex = 9;
            this.mlb_lblCurrency.Text = "VND/USD/BOTH (VND là tiền cơ bản)";
            this.mlb_lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlb_lblCurrency.TextStringID = 1801;
            // 
            // mto_txtCurrency
            // 
            this.mto_txtCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mto_txtCurrency.CheckTextSearched = false;
            this.mto_txtCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mto_txtCurrency.InputMask = "U";
            this.mto_txtCurrency.Location = new System.Drawing.Point(123, 74);
            this.mto_txtCurrency.Name = "mto_txtCurrency";
            this.mto_txtCurrency.OldValue = null;
            this.mto_txtCurrency.Size = new System.Drawing.Size(22, 20);
            this.mto_txtCurrency.TabIndex = 8;
            this.mto_txtCurrency.Text = "T";
            this.mto_txtCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mto_txtCurrency.UserTextLength = EZInstance.TextControlLength.None;
            this.mto_txtCurrency.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.mto_txtCurrency.Value = "T";
            // 
            // mlb_lblCurrenyType
            // 
            this.mlb_lblCurrenyType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mlb_lblCurrenyType.Location = new System.Drawing.Point(12, 70);
            this.mlb_lblCurrenyType.Name = "mlb_lblCurrenyType";
            this.mlb_lblCurrenyType.Size = new System.Drawing.Size(100, 28);
            this.mlb_lblCurrenyType.TabIndex = 7;
            this.mlb_lblCurrenyType.Text = "Loại tiền";
            this.mlb_lblCurrenyType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlb_lblCurrenyType.TextStringID = 1800;
            // 
            // FormKCT03TGViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            item_0.DynamicBackColor = System.Drawing.Color.White;
            item_0.DynamicFontColor = System.Drawing.Color.Black;
            item_0.DynamicFontColorCondition = "";
            item_0.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            item_1.DynamicBackColor = System.Drawing.Color.White;
            item_1.DynamicFontColor = System.Drawing.Color.Red;
            item_1.DynamicFontColorCondition = "x<0";
            item_1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F);
            this.DynamicFontColors.Add(item_0);
            this.DynamicFontColors.Add(item_1);
            this.Name = "FormKCT03TGViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Clears and refills the language columns, then assigns all three column arrays before
        /// calling base.OnGenerateColumns last. Each row is field name, caption, format constant,
        /// and a numeric format or null.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so calling this method again does not add duplicate entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "APLED.CO_CK"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "OLDKS.CO_CK"));
            // Eleven rows; only the last three, the OLDKS.SONO_CK, OLDKS.SOCO_CK and K4.SODAU
            // amounts, use LocalAmount formatting.
            this.LocalColNames = new object[][] {
				new object[] {"APLED.TK", EZInstance.GetTextString(496, true), Constants.C_PBTKTK, null},
				new object[] {"APLED.MA_KH", EZInstance.GetTextString(495,false) + "-" + EZInstance.GetTextString(284, true), Constants.C_PBTKTK, null},
				new object[] {"APLED.NO_CK", EZInstance.GetTextString(495,false) + "-" + EZInstance.GetTextString(270, true), Constants.C_SO_LIEU, null},
				new object[] {"OLDKS.NO_CK", EZInstance.GetTextString(325,false) + "-" + EZInstance.GetTextString(644, true), Constants.C_SO_LIEU, null},
				new object[] {"NEWKS.NO_CK", EZInstance.GetTextString(325,false) + "-" + EZInstance.GetTextString(1184, true), Constants.C_SO_LIEU, null},
				new object[] {"APLED.CO_CK", EZInstance.GetTextString(345,false) + "-" + EZInstance.GetTextString(622, true), Constants.C_SO_LIEU, null},
				new object[] {"OLDKS.CO_CK", EZInstance.GetTextString(345,false) + "-" + EZInstance.GetTextString(623, true), Constants.C_SO_LIEU, null},
				new object[] {"APLED.DAUKY", EZInstance.GetTextString(417, true), Constants.C_SO_LIEU, null},
				new object[] {"OLDKS.SONO_CK", EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(638, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"OLDKS.SOCO_CK", EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(639, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"K4.SODAU", EZInstance.GetTextString(1415, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.LocalAmount},
            };

            // Same first eight rows as the local layout; the last three become the NT fields
            // APLED.NO_CKNT, OLDKS.NO_CKNT and APLED.DAUKYNT with ForeignAmount formatting,
            // keeping the local captions.
            this.ForeignColNames = new object[][] {
				new object[] {"APLED.TK", EZInstance.GetTextString(496, true), Constants.C_PBTKTK, null},
				new object[] {"APLED.MA_KH", EZInstance.GetTextString(495,false) + "-" + EZInstance.GetTextString(284, true), Constants.C_PBTKTK, null},
				new object[] {"APLED.NO_CK", EZInstance.GetTextString(495,false) + "-" + EZInstance.GetTextString(270, true), Constants.C_SO_LIEU, null},
				new object[] {"OLDKS.NO_CK", EZInstance.GetTextString(325,false) + "-" + EZInstance.GetTextString(644, true), Constants.C_SO_LIEU, null},
				new object[] {"NEWKS.NO_CK", EZInstance.GetTextString(325,false) + "-" + EZInstance.GetTextString(1184, true), Constants.C_SO_LIEU, null},
				new object[] {"APLED.CO_CK", EZInstance.GetTextString(345,false) + "-" + EZInstance.GetTextString(622, true), Constants.C_SO_LIEU, null},
				new object[] {"OLDKS.CO_CK", EZInstance.GetTextString(345,false) + "-" + EZInstance.GetTextString(623, true), Constants.C_SO_LIEU, null},
				new object[] {"APLED.DAUKY", EZInstance.GetTextString(417, true), Constants.C_SO_LIEU, null},
				new object[] {"APLED.NO_CKNT", EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(638, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"OLDKS.NO_CKNT", EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(639, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"APLED.DAUKYNT", EZInstance.GetTextString(1415, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.ForeignAmount},
            };

            // Fourteen rows: the eleven local rows with EZInstance.DefaultCurrency prefixed to the
            // three amount captions, then the three foreign amounts prefixed with text string 320.
            this.BothCurrColNames = new object[][] {
				new object[] {"APLED.TK", EZInstance.GetTextString(496, true), Constants.C_PBTKTK, null},
				new object[] {"APLED.MA_KH", EZInstance.GetTextString(495,false) + "-" + EZInstance.GetTextString(284, true), Constants.C_PBTKTK, null},
				new object[] {"APLED.NO_CK", EZInstance.GetTextString(495,false) + "-" + EZInstance.GetTextString(270, true), Constants.C_SO_LIEU, null},
				new object[] {"OLDKS.NO_CK", EZInstance.GetTextString(325,false) + "-" + EZInstance.GetTextString(644, true), Constants.C_SO_LIEU, null},
				new object[] {"NEWKS.NO_CK", EZInstance.GetTextString(325,false) + "-" + EZInstance.GetTextString(1184, true), Constants.C_SO_LIEU, null},
				new object[] {"APLED.CO_CK", EZInstance.GetTextString(345,false) + "-" + EZInstance.GetTextString(622, true), Constants.C_SO_LIEU, null},
				new object[] {"OLDKS.CO_CK", EZInstance.GetTextString(345,false) + "-" + EZInstance.GetTextString(623, true), Constants.C_SO_LIEU, null},
				new object[] {"APLED.DAUKY", EZInstance.GetTextString(417, true), Constants.C_SO_LIEU, null},
				new object[] {"OLDKS.SONO_CK", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(638, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"OLDKS.SOCO_CK", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(639, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"K4.SODAU", EZInstance.DefaultCurrency + "-" + EZInstance.GetTextString(1415, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.LocalAmount},
				
				new object[] {"APLED.NO_CKNT", EZInstance.GetTextString(320,false) + "-" + EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(638, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"OLDKS.NO_CKNT", EZInstance.GetTextString(320,false) + "-" + EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(639, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"APLED.DAUKYNT", EZInstance.GetTextString(320,false) + "-" + EZInstance.GetTextString(1415, true), Constants.C_SOTIEN, EZInstance.TextNumericFormat.ForeignAmount},
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Writes the chosen dates into shared EZInstance state, so later forms built with
            // their default constructor start from this period; a non-DateTime value fails the
            // cast.
            EZInstance.StartWorkingDate = (DateTime)this.mtd_txtStart.Value;
            EZInstance.EndWorkingDate = (DateTime)this.mtd_txtEnd.Value;
            #region [Get Data Acccess]
            // Caption is report string 273, the start date formatted with SystemDateFormat, report
            // string 1322, then the end date, each part joined by a single space.
            this.DateTimeString = EZInstance.GetReportString(273) + " " + string.Format(EZInstance.SystemDateFormat, this.mtd_txtStart.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format(EZInstance.SystemDateFormat, this.mtd_txtEnd.Value);
            NorvaVel.ReportDataAccess eda = new NorvaVel.ReportDataAccess();
            // The query receives the subsidiaries, both dates, account code, currency option text,
            // language and CurrencyIndex; its result replaces LocalTable.
            this.LocalTable = eda.KCT03_Get(EZInstance.Subsidiaries, this.mtd_txtStart.Value, this.mtd_txtEnd.Value, this.mts_txtInvCodeFind.Value, this.mto_txtCurrency.Value, EZInstance.DefLanguage, CurrencyIndex);
            #endregion
            // Called after LocalTable and DateTimeString are set, so the base class sees the new
            // data.
            base.OnMakeReport();
        }

        /// <summary>
        /// Passes the date caption kept from the last OnMakeReport and an account heading to the
        /// report.
        /// </summary>
        protected override void OnSendParameters()
        {
            this.StimulReport["_DateTime"] = this.DateTimeString;
            // An empty account code gives a blank _TK heading instead of a label with no code.
            if (string.IsNullOrEmpty(this.mts_txtInvCodeFind.Value.ToString()))
            {
                this.StimulReport["_TK"] = string.Empty;
            }
            else
            {
                // Heading is report string 416, a colon, the merged name box and "ItemName" lookup
                // texts, three spaces, the code, then four trailing spaces.
                this.StimulReport["_TK"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(this.mtc_txtItemName.Value, this.mts_txtInvCodeFind.GetFieldData("ItemName")) + "   " + this.mts_txtInvCodeFind.Value + "    ";
            }
        }
    }
}
