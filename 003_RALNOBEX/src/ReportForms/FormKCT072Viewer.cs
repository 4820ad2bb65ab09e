/*
 * Report viewer that takes an account range and a date range, loads rows and debt and credit
 * totals through ReportDataAccess.KCT072_Get, and passes the results on to the report. Both
 * constructors set default inputs, and the two-date constructor builds the report straight away.
 * OnMakeReport stores the row table, a date caption and the totals in fields. OnSendParameters
 * later copies those fields into StimulReport, so it only sends real values after OnMakeReport has
 * run. OnGenerateColumns sets the grid's column layout.
 */
using System.Windows.Forms;
using EZAPP.Forms.OFML;
using EZAPP.PublicClass;
using NorvaVel;
using RALNOBEX.Properties;
namespace RALNOBEX.ReportForms
{
    public class FormKCT072Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer _Components;
        private Controls.LabelControl labelControl1;
        private Controls.TextOption edtTK;
        private Controls.TextControl txtTEN_TK;
        private Controls.TextSearch txtTK;
        private Controls.LabelControl labelControl2;
        private Controls.LabelControl labelControl3;
        private Controls.TextDate edtNgay_Ct2;
        private Controls.LabelControl labelControl4;
        private Controls.TextDate edtNgay_Ct1;
        private Controls.LabelControl labelControl5;

        /// <summary>
        /// Totals from the last OnMakeReport; they start as boxed 0, so parameters sent before any
        /// report carry zeros.
        /// </summary>
        private object TotalDebt = 0;
        private object TotalCredit = 0;

        public FormKCT072Viewer()
        {
            InitializeComponent();
            // Defaults to the shared working period, which OnMakeReport overwrites, so the next
            // form opened shows the last range used.
            edtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            edtNgay_Ct2.Value = EZInstance.EndWorkingDate;
            txtTK.Value = StringDecryptor.Get(-1796454716);
            // Fills the name box by looking up the same field that txtTK.FieldDisplay uses for the
            // default account.
            txtTEN_TK.Value = txtTK.GetFieldData(StringDecryptor.Get(-1796316299));
        }

        /// <summary>
        /// Dates arrive as object; OnMakeReport casts them to DateTime, so anything else, null
        /// included, throws there.
        /// </summary>
        public FormKCT072Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2)
        {
            InitializeComponent();
            edtNgay_Ct1.Value = pd_Ngay_Ct1;
            edtNgay_Ct2.Value = pd_Ngay_Ct2;
            txtTK.Value = StringDecryptor.Get(-1796454716);
            txtTEN_TK.Value = txtTK.GetFieldData(StringDecryptor.Get(-1796316299));

            // Runs the report inside the constructor, before OnLoad has added the grid button.
            OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (_Components != null))
            {
                _Components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT072Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.edtTK = new RALNOBEX.Controls.TextOption();
            this.txtTEN_TK = new RALNOBEX.Controls.TextControl();
            this.txtTK = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.edtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.edtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.edtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.edtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.edtTK);
            this.ReportContainer.Panel1.Controls.Add(this.txtTEN_TK);
            this.ReportContainer.Panel1.Controls.Add(this.txtTK);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Location = new System.Drawing.Point(151, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(670, 28);
            this.labelControl4.TabIndex = 92;
            this.labelControl4.Text = "min account greater/equal max account. Max account length is 50.";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = TextStringIDList.St667;
            // 
            // edtTK
            // 
            this.edtTK.CharacterCasing = CharacterCasing.Upper;
            this.edtTK.CheckTextSearched = false;
            this.edtTK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.edtTK.InputMask = "##";
            this.edtTK.Location = new System.Drawing.Point(123, 42);
            this.edtTK.Name = "edtTK";
            this.edtTK.OldValue = null;
            this.edtTK.Size = new System.Drawing.Size(22, 20);
            this.edtTK.TabIndex = 1;
            this.edtTK.Text = "  ";
            this.edtTK.TextAlign = HorizontalAlignment.Center;
            this.edtTK.UserTextLength = EZInstance.TextControlLength.None;
            this.edtTK.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.edtTK.Value = "  ";
            // 
            // txtTEN_TK
            // 
            this.txtTEN_TK.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtTEN_TK.BackColor = System.Drawing.SystemColors.Control;
            this.txtTEN_TK.BorderStyle = BorderStyle.None;
            this.txtTEN_TK.CheckTextSearched = false;
            this.txtTEN_TK.Enabled = false;
            this.txtTEN_TK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTEN_TK.ForeColor = System.Drawing.Color.Blue;
            this.txtTEN_TK.Location = new System.Drawing.Point(229, 14);
            this.txtTEN_TK.Name = "txtTEN_TK";
            this.txtTEN_TK.OldValue = null;
            this.txtTEN_TK.Size = new System.Drawing.Size(670, 13);
            this.txtTEN_TK.TabIndex = 91;
            this.txtTEN_TK.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTEN_TK.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTEN_TK.Value = resources.GetObject("txtTEN_TK.Value");
            // 
            // txtTK
            // 
            this.txtTK.CharacterCasing = CharacterCasing.Upper;
            this.txtTK.CheckTextSearched = false;
            this.txtTK.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtTK.FieldName = string.Empty;
            this.txtTK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTK.FoundIsValid = true;
            this.txtTK.Location = new System.Drawing.Point(123, 10);
            this.txtTK.MaxLength = 32;
            this.txtTK.Name = "txtTK";
            this.txtTK.OldValue = null;
            this.txtTK.Size = new System.Drawing.Size(100, 20);
            this.txtTK.TabIndex = 0;
            this.txtTK.TableName = StringDecryptor.Get(-1796298596);
            this.txtTK.TextDisplay = this.txtTEN_TK;
            this.txtTK.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTK.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTK.Value = resources.GetObject("txtTK.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "Max account";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = TextStringIDList.St574;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 87;
            this.labelControl2.Text = "Min account";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = TextStringIDList.St416;
            // 
            // edtNgay_Ct2
            // 
            this.edtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.edtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.edtNgay_Ct2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.edtNgay_Ct2.Location = new System.Drawing.Point(351, 74);
            this.edtNgay_Ct2.Mask = "##/##/####";
            this.edtNgay_Ct2.Name = "edtNgay_Ct2";
            this.edtNgay_Ct2.OldValue = null;
            this.edtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.edtNgay_Ct2.TabIndex = 3;
            this.edtNgay_Ct2.Value = resources.GetObject("edtNgay_Ct2.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(245, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 97;
            this.labelControl3.Text = "To Date";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = TextStringIDList.St272;
            // 
            // edtNgay_Ct1
            // 
            this.edtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.edtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.edtNgay_Ct1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.edtNgay_Ct1.Location = new System.Drawing.Point(123, 74);
            this.edtNgay_Ct1.Mask = "##/##/####";
            this.edtNgay_Ct1.Name = "edtNgay_Ct1";
            this.edtNgay_Ct1.OldValue = null;
            this.edtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.edtNgay_Ct1.TabIndex = 2;
            this.edtNgay_Ct1.Value = resources.GetObject("edtNgay_Ct1.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 98;
            this.labelControl5.Text = "From Date";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = TextStringIDList.St273;
            // 
            // FormKCT072Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "[201]=\'True\'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Red;
            dynamicFontColorClass2.DynamicFontColorCondition = "[Cot1]=\'0000\'";
            dynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.DynamicFontColors.Add(dynamicFontColorClass2);
            this.Name = "FormKCT072Viewer";
            this.ShowEditVATButton = true;
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Adds the extra button to DataGridBrowser before base.OnLoad runs the inherited load
        /// logic.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            AddButtonMST AddButtonMST = new AddButtonMST();
            AddButtonMST.AddButtonToGrid(DataGridBrowser);

            base.OnLoad(e);
        }

        protected override void OnGenerateColumns()
        {
            // Each row gives field name, header text, width and numeric format (null means none);
            // "\r\n" splits a header into a group caption over a sub-caption.
            LocalColNames = new object[][]
            {
                new object[] {"Stt", EZInstance.GetTextString(1094, true), "12%", EZInstance.TextNumericFormat.IntNumber},
                new object[] {"Colume1", EZInstance.GetTextString(1920, false) + "\r\n" + EZInstance.GetTextString(644, true), "8%", null},
                new object[] {"Colume2", EZInstance.GetTextString(1920, false) + "\r\n" + EZInstance.GetTextString(1979, true), "8%", null},
                new object[] {"Colume3", EZInstance.GetTextString(1920, false) + "\r\n" + EZInstance.GetTextString(562, true), "8%", null},
                new object[] {"Colume4", EZInstance.GetTextString(1920, false) + "\r\n" + EZInstance.GetTextString(270, true), "8%", null},
                new object[] {"Colume5", EZInstance.GetTextString(1920, false) + "\r\n" + EZInstance.GetTextString(284, true), "8%", null},
                new object[] {"Colume6", EZInstance.GetTextString(1341, true), "8%", null},
                new object[] {"Colume7", EZInstance.GetTextString(567, true), "8%", null},
                new object[] {"Colume8", EZInstance.GetTextString(568, true), "8%", null},
                new object[] {"Colume9", EZInstance.GetTextString(1342, true), "12%", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Colume10", EZInstance.GetTextString(569, true), "12%", EZInstance.TextNumericFormat.Percent},
                new object[] {"Colume11", EZInstance.GetTextString(374, true), "12%", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Colume12", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(644, true), "8%", null},
                new object[] {"Colume13", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(284, true), "8%", null},
                new object[] {"Colume14", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(270, true), "8%", null},
                new object[] {"Colume15", EZInstance.GetTextString(330, true), "8%", null}
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // These casts write the entered dates into shared EZInstance state, changing the
            // working period for the rest of the application.
            EZInstance.StartWorkingDate = (System.DateTime)edtNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (System.DateTime)edtNgay_Ct2.Value;

            // Caption is report string 273, the start date, report string 1322 and the end date,
            // joined by the same separator; dates use default DateTime formatting.
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-1796285374) +
                string.Format("{0}", edtNgay_Ct1.Value) + StringDecryptor.Get(-1796285374) +
                EZInstance.GetReportString(1322) + StringDecryptor.Get(-1796285374) +
                string.Format("{0}", edtNgay_Ct2.Value);

            // KCT072_Get returns the totals through these ref locals; the fields change only after
            // the call returns without an exception.
            object outTotalDebt = 0;
            object outTotalCredit = 0;

            LocalTable = new ReportDataAccess().KCT072_Get(EZInstance.Subsidiaries,
                edtNgay_Ct1.Value, edtNgay_Ct2.Value, txtTK.Value, edtTK.Value, ref outTotalDebt, ref outTotalCredit, EZInstance.DefLanguage);
            TotalDebt = outTotalDebt;
            TotalCredit = outTotalCredit;
            // Called last, because the base report step needs LocalTable already filled.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // These keys must match the variable names in the report definition.
            StimulReport["DateTimeString"] = DateTimeString;
            StimulReport["TAX_CODE"] = EZInstance.TaxCodeOfEnterprise;
            StimulReport["TotalDebt"] = TotalDebt;
            StimulReport["TotalCredit"] = TotalCredit;
        }
    }
}
