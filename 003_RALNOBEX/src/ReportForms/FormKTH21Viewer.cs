/*
 * Shows a balance report for one subaccount over a date range, backed by the base report viewer.
 * The default constructor fills the filters from the shared working dates. The parameterised
 * constructor fills them from its arguments and builds the report at once. OnMakeReport writes the
 * dates back to EZInstance, loads LocalTable through ReportDataAccess.KTH21_Get and hands off to
 * the base class. OnGenerateColumns supplies the column sets for local, foreign and both
 * currencies. OnShowDetail opens a FormKCT01NTViewer for the selected row, and OnSendParameters
 * passes the DateTimeString that OnMakeReport built to the report.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;
using EZAPP.PublicClass;
using NorvaVel;
using System.Data;

namespace RALNOBEX.ReportForms
{
    public class FormKTH21Viewer : FormReportViewer
    {
        /// <summary>
        /// Fills the filters but builds nothing; the report is made only when OnMakeReport runs
        /// later.
        /// </summary>
        public FormKTH21Viewer()
        {
            InitializeComponent();

            // The input mask is a fixed prefix followed by whatever EZInstance.Currencies holds,
            // so the allowed values follow that setting.
            TextBalanceAmount.InputMask = "TÀI KHOẢN NỢ-CÓ" + EZInstance.Currencies;
            // TextEndingDate takes StartWorkingDate and TextStartingDate takes EndWorkingDate.
            // OnMakeReport writes them back the same way, so the shared working dates keep their
            // order through the round trip.
            TextEndingDate.Value = EZInstance.StartWorkingDate;
            TextStartingDate.Value = EZInstance.EndWorkingDate;
            // The subaccount starts from ReportString.Tk; its description box is linked through
            // TextDisplay in InitializeComponent.
            TextSubaccount.Value = ReportString.Tk;
        }

        /// <summary>
        /// pd_Ngay_Ct1 becomes the first date filter (TextEndingDate) and pd_Ngay_Ct2 the second
        /// (TextStartingDate), matching the order that KTH21_Get and FormKCT01NTViewer receive
        /// them.
        /// </summary>
        public FormKTH21Viewer(Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_Tk, Object ps_Ma_Tte, int pi_Loai_Tte)
        {
            InitializeComponent();

            TextBalanceAmount.InputMask = "TÀI KHOẢN NỢ-CÓ" + EZInstance.Currencies;
            
            // CurrencyIndex must be set before OnMakeReport below, because KTH21_Get receives it
            // as a filter.
            CurrencyIndex = pi_Loai_Tte;
            TextEndingDate.Value = pd_Ngay_Ct1;
            TextStartingDate.Value = pd_Ngay_Ct2;
            TextSubaccount.Value = ps_Tk;
            TextBalanceAmount.Value = ps_Ma_Tte;
            // The description box is filled directly from the lookup's Ten_Dt field so it matches
            // the subaccount passed in.
            TextSubaccountText.Value = TextSubaccount.GetFieldData("Ten_Dt");

            // Builds the report inside the constructor, so both date arguments must be DateTime
            // values or the casts in OnMakeReport throw.
            OnMakeReport();
        }

        /// <summary>
        /// Hides the base class's components field; Dispose releases this one before calling the
        /// base.
        /// </summary>
        private new IContainer components = null;
        private TextDate TextStartingDate;
        private LabelControl LabelStartingDate;
        private TextDate TextEndingDate;
        private LabelControl LabelEndingDate;
        private TextControl TextSubaccountText;
        private TextSearch TextSubaccount;
        private LabelControl LabelSubaccount;
        private TextOption TextBalanceAmount;
        private LabelControl LabelBalanceAmount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides placing the filter controls, adds one dynamic font rule: bold black on white for
        /// rows matching the condition string "DUE_DATE &lt;= GETDATE()".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH21Viewer));
            DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextStartingDate = new RALNOBEX.Controls.TextDate();
            this.LabelStartingDate = new RALNOBEX.Controls.LabelControl();
            this.TextEndingDate = new RALNOBEX.Controls.TextDate();
            this.LabelEndingDate = new RALNOBEX.Controls.LabelControl();
            this.TextSubaccountText = new RALNOBEX.Controls.TextControl();
            this.TextSubaccount = new RALNOBEX.Controls.TextSearch();
            this.LabelSubaccount = new RALNOBEX.Controls.LabelControl();
            this.TextBalanceAmount = new RALNOBEX.Controls.TextOption();
            this.LabelBalanceAmount = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextBalanceAmount);
            this.ReportContainer.Panel1.Controls.Add(this.LabelBalanceAmount);
            this.ReportContainer.Panel1.Controls.Add(this.TextStartingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStartingDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextEndingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndingDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextSubaccountText);
            this.ReportContainer.Panel1.Controls.Add(this.TextSubaccount);
            this.ReportContainer.Panel1.Controls.Add(this.LabelSubaccount);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // TextStartingDate
            // 
            this.TextStartingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextStartingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextStartingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextStartingDate.Location = new System.Drawing.Point(351, 74);
            this.TextStartingDate.Mask = "99/99/9999";
            this.TextStartingDate.Name = "TEXT_STARTING_DATE";
            this.TextStartingDate.OldValue = null;
            this.TextStartingDate.Size = new System.Drawing.Size(100, 20);
            this.TextStartingDate.TabIndex = 8;
            this.TextStartingDate.Value = ((object)(resources.GetObject("TEXT_STARTING_DATE.Value")));
            // 
            // LabelStartingDate
            // 
            this.LabelStartingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelStartingDate.Location = new System.Drawing.Point(245, 70);
            this.LabelStartingDate.Name = "LABEL_STARTING_DATE";
            this.LabelStartingDate.Size = new System.Drawing.Size(100, 28);
            this.LabelStartingDate.TabIndex = 7;
            this.LabelStartingDate.Text = "LABEL_STARTING_DATE";
            this.LabelStartingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelStartingDate.TextStringID = 272;
            // 
            // TextEndingDate
            // 
            this.TextEndingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextEndingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextEndingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEndingDate.Location = new System.Drawing.Point(123, 74);
            this.TextEndingDate.Mask = "99/99/9999";
            this.TextEndingDate.Name = "TEXT_ENDING_DATE";
            this.TextEndingDate.OldValue = null;
            this.TextEndingDate.Size = new System.Drawing.Size(100, 20);
            this.TextEndingDate.TabIndex = 6;
            this.TextEndingDate.Value = ((object)(resources.GetObject("TEXT_ENDING_DATE.Value")));
            // 
            // LabelEndingDate
            // 
            this.LabelEndingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelEndingDate.Location = new System.Drawing.Point(12, 70);
            this.LabelEndingDate.Name = "LABEL_ENDING_DATE";
            this.LabelEndingDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndingDate.TabIndex = 5;
            this.LabelEndingDate.Text = "LABEL_ENDING_DATE";
            this.LabelEndingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelEndingDate.TextStringID = 273;
            // 
            // TextSubaccountText
            // 
            this.TextSubaccountText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSubaccountText.BackColor = System.Drawing.SystemColors.Control;
            this.TextSubaccountText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextSubaccountText.CheckTextSearched = false;
            this.TextSubaccountText.Enabled = false;
            this.TextSubaccountText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextSubaccountText.ForeColor = System.Drawing.Color.Blue;
            this.TextSubaccountText.Location = new System.Drawing.Point(229, 13);
            this.TextSubaccountText.Name = "TEXT_SUBACCOUNT_TEXT";
            this.TextSubaccountText.OldValue = null;
            this.TextSubaccountText.Size = new System.Drawing.Size(670, 13);
            this.TextSubaccountText.TabIndex = 2;
            this.TextSubaccountText.Value = ((object)(resources.GetObject("TEXT_SUBACCOUNT_TEXT.Value")));
            // 
            // TextSubaccount
            // 
            this.TextSubaccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSubaccount.CheckTextSearched = false;
            this.TextSubaccount.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSubaccount.FieldDisplay = "Ten_Dt";
            this.TextSubaccount.FieldName = "";
            this.TextSubaccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextSubaccount.FoundIsValid = true;
            this.TextSubaccount.Location = new System.Drawing.Point(123, 10);
            this.TextSubaccount.MaxLength = 32;
            this.TextSubaccount.Name = "TEXT_SUBACCOUNT";
            this.TextSubaccount.OldValue = null;
            this.TextSubaccount.Size = new System.Drawing.Size(100, 20);
            this.TextSubaccount.TabIndex = 1;
            this.TextSubaccount.TableName = "";
            this.TextSubaccount.TextDisplay = this.TextSubaccountText;
            this.TextSubaccount.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSubaccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSubaccount.Value = ((object)(resources.GetObject("TEXT_SUBACCOUNT.Value")));
            // 
            // LabelSubaccount
            // 
            this.LabelSubaccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelSubaccount.Location = new System.Drawing.Point(12, 6);
            this.LabelSubaccount.Name = "LABEL_SUBACCOUNT";
            this.LabelSubaccount.Size = new System.Drawing.Size(100, 28);
            this.LabelSubaccount.TabIndex = 0;
            this.LabelSubaccount.Text = "LABEL_SUBACCOUNT";
            this.LabelSubaccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelSubaccount.TextStringID = 416;
            // 
            // TextBalanceAmount
            // 
            this.TextBalanceAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBalanceAmount.CheckTextSearched = false;
            this.TextBalanceAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextBalanceAmount.InputMask = "0";
            this.TextBalanceAmount.Location = new System.Drawing.Point(123, 42);
            this.TextBalanceAmount.Name = "TEXT_BALANCE_AMOUNT";
            this.TextBalanceAmount.OldValue = null;
            this.TextBalanceAmount.Size = new System.Drawing.Size(28, 20);
            this.TextBalanceAmount.TabIndex = 4;
            this.TextBalanceAmount.Text = "0";
            this.TextBalanceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextBalanceAmount.Value = "0";
            // 
            // LabelBalanceAmount
            // 
            this.LabelBalanceAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelBalanceAmount.Location = new System.Drawing.Point(12, 38);
            this.LabelBalanceAmount.Name = "LABEL_BALANCE_AMOUNT";
            this.LabelBalanceAmount.Size = new System.Drawing.Size(100, 28);
            this.LabelBalanceAmount.TabIndex = 3;
            this.LabelBalanceAmount.Text = "LABEL_BALANCE_AMOUNT";
            this.LabelBalanceAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelBalanceAmount.TextStringID = 375;
            // 
            // FormKTH21Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "DUE_DATE <= GETDATE()";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH21Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region SearchOverrides
        /// <summary>
        /// Each entry is {field, header, column type, numeric format}, and header parts are joined
        /// with "|". Ten_Dt is registered for the local interface language and Ten_Dt2 for the
        /// foreign one.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so repeated calls do not add duplicate language columns.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Dt"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Dt2"));
            LocalColNames = new object[][] {
                new object[] {"Ten_Dt", 
                    EZInstance.GetTextString(948, false) + "|" + EZInstance.GetTextString(622, true), 
                    ColTypeEnum.Charactor, null},
                new object[] {"Ten_Dt2", 
                    EZInstance.GetTextString(948, false) + "|" + EZInstance.GetTextString(623, true), 
                    ColTypeEnum.Charactor, null},
                new object[] {"Ma_Dt", 
                    EZInstance.GetTextString(562, true), 
                    ColTypeEnum.Numeric, null},
                new object[] {"Dien_Giai", 
                    EZInstance.GetTextString(989, true), 
                    ColTypeEnum.Charactor, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Du_No", 
                    EZInstance.GetTextString(464, false) + "|" + EZInstance.GetTextString(1923, true), 
                    ColTypeEnum.Charactor, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Du_Co", 
                    EZInstance.GetTextString(464, false) + "|" + EZInstance.GetTextString(1924, true), 
                    ColTypeEnum.Charactor, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Du",
                    EZInstance.GetTextString(1332, true),
                    ColTypeEnum.Charactor, EZInstance.TextNumericFormat.LocalAmount}
            };
            // Uses the same layout as the local set but reads the _Nt fields with the foreign
            // amount format.
            ForeignColNames = new object[][] {
                new object[] {"Ten_Dt", 
                    EZInstance.GetTextString(948, false) + "|" + EZInstance.GetTextString(622, true), 
                    ColTypeEnum.Charactor, null},
                new object[] {"Ten_Dt2", 
                    EZInstance.GetTextString(948, false) + "|" + EZInstance.GetTextString(623, true), 
                    ColTypeEnum.Charactor, null},
                new object[] {"Ma_Dt", 
                    EZInstance.GetTextString(562, true), 
                    ColTypeEnum.Numeric, null},
                new object[] {"Dien_Giai_Nt", 
                    EZInstance.GetTextString(989, true), 
                    ColTypeEnum.Charactor, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Du_Nt_No", 
                    EZInstance.GetTextString(464, false) + "|" + EZInstance.GetTextString(1923, true), 
                    ColTypeEnum.Charactor, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Du_Nt_Co", 
                    EZInstance.GetTextString(464, false) + "|" + EZInstance.GetTextString(1924, true), 
                    ColTypeEnum.Charactor, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Du_Nt", 
                    EZInstance.GetTextString(1332, true), 
                    ColTypeEnum.Charactor, EZInstance.TextNumericFormat.ForeignAmount}
            };
            // Combines both sets; local headers get an EZInstance.DefaultCurrency prefix and
            // foreign headers get text 320, which keeps matching captions apart.
            BothCurrColNames = new object[][] {
                new object[] {"Ten_Dt", 
                    EZInstance.GetTextString(948, false) + "|" + EZInstance.GetTextString(622, true), 
                    ColTypeEnum.Charactor, null},
                new object[] {"Ten_Dt2", 
                    EZInstance.GetTextString(948, false) + "|" + EZInstance.GetTextString(623, true), 
                    ColTypeEnum.Charactor, null},
                new object[] {"Ma_Dt", 
                    EZInstance.GetTextString(562, true), 
                    ColTypeEnum.Numeric, null},
                new object[] {"Dien_Giai", 
                    EZInstance.DefaultCurrency + "|" + EZInstance.GetTextString(989, true), 
                    ColTypeEnum.Charactor,
                    EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Du_No", 
                    EZInstance.DefaultCurrency + "|" + EZInstance.GetTextString(464, false) + "|" + EZInstance.GetTextString(1923, true), 
                    ColTypeEnum.Charactor,
                    EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Du_Co", 
                    EZInstance.DefaultCurrency + "|" + EZInstance.GetTextString(464, false) + "|" + EZInstance.GetTextString(1924, true), 
                    ColTypeEnum.Charactor,
                    EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"So_Du",
                    EZInstance.DefaultCurrency + "|" + EZInstance.GetTextString(1332, true),
                    ColTypeEnum.Charactor,
                    EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Dien_Giai_Nt",
                    EZInstance.GetTextString(320, false) + "|" + EZInstance.GetTextString(989, true), 
                    ColTypeEnum.Charactor, 
                    EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Du_Nt_No",
                    EZInstance.GetTextString(320, false) + "|" + EZInstance.GetTextString(464, false) + "|" + EZInstance.GetTextString(1923, true), 
                    ColTypeEnum.Charactor, 
                    EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Du_Nt_Co",
                    EZInstance.GetTextString(320, false) + "|" + EZInstance.GetTextString(464, false) + "|" + EZInstance.GetTextString(1924, true), 
                    ColTypeEnum.Charactor, 
                    EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"So_Du_Nt",
                    EZInstance.GetTextString(320, false) + "|" + EZInstance.GetTextString(1332, true), 
                    ColTypeEnum.Charactor, 
                    EZInstance.TextNumericFormat.ForeignAmount}
            };
            // Called last, because the base class can only use the three column sets after they
            // have been assigned.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Both Values must hold DateTime, or these unboxing casts throw before any data is
            // loaded.
            EZInstance.StartWorkingDate = (DateTime)TextEndingDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextStartingDate.Value;

            // Builds the date caption that OnSendParameters later passes to the report, with each
            // date in dd/MM/yyyy form.
            this.DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", TextEndingDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", TextStartingDate.Value);
            
            ReportDataAccess rptDataAccess = new ReportDataAccess();
            // LocalTable has to be filled before base.OnMakeReport runs, so the base works on the
            // new result.
            LocalTable = rptDataAccess.KTH21_Get(EZInstance.Subsidiaries, this.TextEndingDate.Value, this.TextStartingDate.Value, this.TextSubaccount.Value, this.TextBalanceAmount.Value, this.CurrencyIndex, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Works from the grid's current row through its bound DataRowView, so the Tk and Ma_Dt
            // columns must exist in the query result.
            DataRow row = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object maTk = row["Tk"];
            object maDt = row["Ma_Dt"];

            // A database null in Tk comes back as DBNull, whose ToString is empty, so rows with no
            // account return here too.
            if (string.IsNullOrEmpty(maTk.ToString())) return;

            // Passes on the same date filters and currency index, so the detail view covers the
            // same period and currency mode.
            FormKCT01NTViewer frm = new FormKCT01NTViewer(this.TextEndingDate.Value, this.TextStartingDate.Value, maTk, maDt, this.CurrencyIndex);
            frm.TitleText = EZInstance.GetTextString(1336);
            frm.ReportTitle = EZInstance.GetReportString(1336);
            frm.ReportFile = "FormKCT01_NTViewer";
            frm.Show();
        }

        protected override void OnSendParameters()
        {
            // Reads the DateTimeString last built by OnMakeReport rather than the current contents
            // of the date boxes.
            this.StimulReport["DateTimeString"] = DateTimeString;
            // Combines the caption for text 416 with the merged local (Ten_Dt) and foreign
            // (Ten_Dt2) subaccount names and the subaccount code.
            this.StimulReport["BranchString"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(this.TextSubaccountText.Value, this.TextSubaccount.GetFieldData("Ten_Dt2")) + "  " + this.TextSubaccount.Value + "";
        }

        #endregion
    }
}
