/*
 * A dialog for picking one report from the table passed to the constructor. Choosing an entry in
 * the combo box copies that row's file, serial and two titles into text boxes. It also sets the
 * print-price option from the serial's ending. The OK button and Ctrl+Enter both set the accepted
 * flag and close the form, while Cancel closes it without setting the flag. Afterwards the caller
 * reads the accepted flag and the current text of each box through the public properties.
 */
namespace RALNOBEX.Controls
{
    using EZInstance;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormInvoicePCollection : FormControl
    {
        /// <summary>
        /// Starts false and becomes true only through toolBtnOK, so a caller can tell OK from
        /// Cancel or a window close.
        /// </summary>
        private bool bCheckAccepted;
        private BtnControl btnOK;
        private CBoxControl cboReportCollect;
        private IContainer components;
        private GBoxControl gboxReport;
        private LabelControl lblPrintPrice;
        private LabelControl lblPrintPriceNote;
        private LabelControl lblReportFile;
        private LabelControl lblReportSerial;
        private LabelControl lblReportTitle;
        private LabelControl lblReportTitle_E;
        private BtnControl toolBtnCancel;
        private TextControl txtReportFile;
        private TextControl txtReportSerial;
        private TextControl txtReportTitle;
        private TextControl txtReportTitle_E;
        private TextOption txtreportprice;

        /// <summary>
        /// The table must hold the columns named by the kind and file resources, plus the serial
        /// and title columns that the selection handler reads by resource name.
        /// </summary>
        public FormInvoicePCollection(DataTable po_ReportCollection)
        {
            this.InitializeComponent();
            this.cboReportCollect.DataSource = po_ReportCollection;
            this.cboReportCollect.DisplayMember = EZApp.StringResource.GetResource("CollectReportKIND");
            this.cboReportCollect.ValueMember = EZApp.StringResource.GetResource("CollectReportFile");
        }

        private void btnOK_Click(object e, EventArgs m)
        {
            this.toolBtnOK();
        }

        /// <summary>
        /// SelectedItem is cast to DataRowView, so the combo box only works when it is bound to a
        /// DataTable, as the constructor does. The price option is set to disabled when the serial
        /// ends in the after-tax code, and to enabled otherwise.
        /// </summary>
        private void cboReportCollect_SelectedIndexChanged(object e, EventArgs m)
        {
            this.txtReportFile.Value = ((DataRowView) this.cboReportCollect.SelectedItem).Row[EZApp.StringResource.GetResource("CollectReportFile")];
            this.txtReportSerial.Value = ((DataRowView) this.cboReportCollect.SelectedItem).Row[EZApp.StringResource.GetResource("CollectReportSerial")];
            this.txtReportTitle.Value = ((DataRowView) this.cboReportCollect.SelectedItem).Row[EZApp.StringResource.GetResource("CollectReportTitle")];
            this.txtReportTitle_E.Value = ((DataRowView) this.cboReportCollect.SelectedItem).Row[EZApp.StringResource.GetResource("CollectReportTitle_e")];
            // The check reads the last two characters of the serial; a serial shorter than two
            // characters leaves prices enabled. Comparing the upper-cased ending means a lowercase
            // suffix in the data still matches.
            if (this.txtReportSerial.Text.Length >= 2 && this.txtReportSerial.Text.Substring(this.txtReportSerial.Text.Length - 2).ToUpper() == EZApp.StringResource.GetResource("CollectReportPrice_AfterTax"))
            {
                this.txtreportprice.Value = EZApp.StringResource.GetResource("OptionDISABLE");
            }
            else
            {
                this.txtreportprice.Value = EZApp.StringResource.GetResource("OptionENABLE");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormInvoicePCollection));
            this.btnOK = new BtnControl();
            this.gboxReport = new GBoxControl();
            this.lblPrintPriceNote = new LabelControl();
            this.txtreportprice = new TextOption();
            this.lblPrintPrice = new LabelControl();
            this.txtReportSerial = new TextControl();
            this.txtReportFile = new TextControl();
            this.lblReportSerial = new LabelControl();
            this.lblReportFile = new LabelControl();
            this.txtReportTitle_E = new TextControl();
            this.lblReportTitle_E = new LabelControl();
            this.txtReportTitle = new TextControl();
            this.lblReportTitle = new LabelControl();
            this.cboReportCollect = new CBoxControl();
            this.toolBtnCancel = new BtnControl();
            this.gboxReport.SuspendLayout();
            this.SuspendLayout();
            this.TextValidateLastControl.Font = new Font("Tahoma", 8.25f);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Font = new Font("Tahoma", 8.25f);
            this.btnOK.Location = new Point(254, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(120, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.gboxReport.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gboxReport.Controls.Add(this.lblPrintPriceNote);
            this.gboxReport.Controls.Add(this.txtreportprice);
            this.gboxReport.Controls.Add(this.lblPrintPrice);
            this.gboxReport.Controls.Add(this.txtReportSerial);
            this.gboxReport.Controls.Add(this.txtReportFile);
            this.gboxReport.Controls.Add(this.lblReportSerial);
            this.gboxReport.Controls.Add(this.lblReportFile);
            this.gboxReport.Controls.Add(this.txtReportTitle_E);
            this.gboxReport.Controls.Add(this.lblReportTitle_E);
            this.gboxReport.Controls.Add(this.txtReportTitle);
            this.gboxReport.Controls.Add(this.lblReportTitle);
            this.gboxReport.Font = new Font("Tahoma", 8.25f);
            this.gboxReport.Location = new Point(12, 42);
            this.gboxReport.Name = "gboxReport";
            this.gboxReport.Size = new Size(488, 152);
            this.gboxReport.TabIndex = 1;
            this.gboxReport.TabStop = false;
            this.gboxReport.Text = "Report";
            this.gboxReport.TextStringID = 1544;
            this.lblPrintPriceNote.Font = new Font("Tahoma", 8.25f);
            this.lblPrintPriceNote.ForeColor = Color.Blue;
            this.lblPrintPriceNote.Location = new Point(149, 18);
            this.lblPrintPriceNote.Name = "lblPrintPriceNote";
            this.lblPrintPriceNote.Size = new Size(250, 28);
            this.lblPrintPriceNote.TabIndex = 36;
            this.lblPrintPriceNote.Text = "Print prices on the report";
            this.lblPrintPriceNote.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPrintPriceNote.TextStringID = 314;
            this.txtreportprice.CharacterCasing = CharacterCasing.Upper;
            this.txtreportprice.CheckTextSearched = false;
            this.txtreportprice.DisabledForeColor = Color.Empty;
            this.txtreportprice.Font = new Font("Tahoma", 8.25f);
            this.txtreportprice.InputMask = "YN";
            this.txtreportprice.Location = new Point(120, 22);
            this.txtreportprice.Name = "txtreportprice";
            this.txtreportprice.OldValue = null;
            this.txtreportprice.Size = new Size(23, 20);
            this.txtreportprice.TabIndex = 0;
            this.txtreportprice.Text = EZApp.StringResource.GetResource("OptionENABLE");
            this.txtreportprice.TextAlign = HorizontalAlignment.Center;
            this.txtreportprice.Value = EZApp.StringResource.GetResource("OptionENABLE");
            this.lblPrintPrice.Font = new Font("Tahoma", 8.25f);
            this.lblPrintPrice.Location = new Point(6, 18);
            this.lblPrintPrice.Name = "lblPrintPrice";
            this.lblPrintPrice.Size = new Size(108, 28);
            this.lblPrintPrice.TabIndex = 34;
            this.lblPrintPrice.Text = "Print Price";
            this.lblPrintPrice.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPrintPrice.TextStringID = 309;
            this.txtReportSerial.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtReportSerial.CharacterCasing = CharacterCasing.Upper;
            this.txtReportSerial.CheckTextSearched = false;
            this.txtReportSerial.Font = new Font("Tahoma", 8.25f);
            this.txtReportSerial.Location = new Point(332, 54);
            this.txtReportSerial.MaxLength = 32;
            this.txtReportSerial.Name = "txtReportSerial";
            this.txtReportSerial.OldValue = null;
            this.txtReportSerial.Size = new Size(150, 20);
            this.txtReportSerial.TabIndex = 3;
            this.txtReportSerial.UserTextLength = TextControlLength.ItemCode;
            this.txtReportSerial.UserTrimMode = TextControlTrimMode.All;
            this.txtReportSerial.Value = resources.GetObject("txtReportSerial.Value");
            this.txtReportFile.CharacterCasing = CharacterCasing.Upper;
            this.txtReportFile.CheckTextSearched = false;
            this.txtReportFile.Font = new Font("Tahoma", 8.25f);
            this.txtReportFile.Location = new Point(120, 54);
            this.txtReportFile.MaxLength = 32;
            this.txtReportFile.Name = "txtReportFile";
            this.txtReportFile.OldValue = null;
            this.txtReportFile.Size = new Size(150, 20);
            this.txtReportFile.TabIndex = 2;
            this.txtReportFile.UserTextLength = TextControlLength.ItemCode;
            this.txtReportFile.UserTrimMode = TextControlTrimMode.All;
            this.txtReportFile.Value = resources.GetObject("txtReportFile.Value");
            this.lblReportSerial.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblReportSerial.Font = new Font("Tahoma", 8.25f);
            this.lblReportSerial.Location = new Point(253, 50);
            this.lblReportSerial.Name = "lblReportSerial";
            this.lblReportSerial.Size = new Size(73, 28);
            this.lblReportSerial.TabIndex = 8;
            this.lblReportSerial.Text = "Serial";
            this.lblReportSerial.TextAlign = ContentAlignment.MiddleRight;
            this.lblReportSerial.TextStringID = 313;
            this.lblReportFile.Font = new Font("Tahoma", 8.25f);
            this.lblReportFile.Location = new Point(6, 50);
            this.lblReportFile.Name = "lblReportFile";
            this.lblReportFile.Size = new Size(108, 28);
            this.lblReportFile.TabIndex = 7;
            this.lblReportFile.Text = "Report File";
            this.lblReportFile.TextAlign = ContentAlignment.MiddleLeft;
            this.lblReportFile.TextStringID = 310;
            this.txtReportTitle_E.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtReportTitle_E.CheckTextSearched = false;
            this.txtReportTitle_E.Font = new Font("Tahoma", 8.25f);
            this.txtReportTitle_E.Location = new Point(120, 118);
            this.txtReportTitle_E.MaxLength = 128;
            this.txtReportTitle_E.Name = "txtReportTitle_E";
            this.txtReportTitle_E.OldValue = null;
            this.txtReportTitle_E.Size = new Size(362, 20);
            this.txtReportTitle_E.TabIndex = 5;
            this.txtReportTitle_E.UserTextLength = TextControlLength.ItemDescription;
            this.txtReportTitle_E.UserTrimMode = TextControlTrimMode.All;
            this.txtReportTitle_E.Value = resources.GetObject("txtReportTitle_E.Value");
            this.lblReportTitle_E.Font = new Font("Tahoma", 8.25f);
            this.lblReportTitle_E.Location = new Point(6, 114);
            this.lblReportTitle_E.Name = "lblReportTitle_E";
            this.lblReportTitle_E.Size = new Size(108, 28);
            this.lblReportTitle_E.TabIndex = 5;
            this.lblReportTitle_E.Text = "Title (English)";
            this.lblReportTitle_E.TextAlign = ContentAlignment.MiddleLeft;
            this.lblReportTitle_E.TextStringID = 312;
            this.txtReportTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtReportTitle.CheckTextSearched = false;
            this.txtReportTitle.Font = new Font("Tahoma", 8.25f);
            this.txtReportTitle.Location = new Point(120, 86);
            this.txtReportTitle.MaxLength = 128;
            this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.OldValue = null;
            this.txtReportTitle.Size = new Size(362, 20);
            this.txtReportTitle.TabIndex = 4;
            this.txtReportTitle.UserTextLength = TextControlLength.ItemDescription;
            this.txtReportTitle.UserTrimMode = TextControlTrimMode.All;
            this.txtReportTitle.Value = resources.GetObject("txtReportTitle.Value");
            this.lblReportTitle.Font = new Font("Tahoma", 8.25f);
            this.lblReportTitle.Location = new Point(6, 82);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new Size(108, 28);
            this.lblReportTitle.TabIndex = 4;
            this.lblReportTitle.Text = "Title";
            this.lblReportTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblReportTitle.TextStringID = 311;
            this.cboReportCollect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboReportCollect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReportCollect.Font = new Font("Tahoma", 8.25f);
            this.cboReportCollect.FormattingEnabled = true;
            this.cboReportCollect.Location = new Point(12, 12);
            this.cboReportCollect.Name = "cboReportCollect";
            this.cboReportCollect.Size = new Size(488, 22);
            this.cboReportCollect.TabIndex = 0;
            this.cboReportCollect.SelectedIndexChanged += new EventHandler(this.cboReportCollect_SelectedIndexChanged);
            this.toolBtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.toolBtnCancel.DialogResult = DialogResult.Cancel;
            this.toolBtnCancel.Font = new Font("Tahoma", 8.25f);
            this.toolBtnCancel.Location = new Point(380, 215);
            this.toolBtnCancel.Name = "toolBtnCancel";
            this.toolBtnCancel.Size = new Size(120, 23);
            this.toolBtnCancel.TabIndex = 5;
            this.toolBtnCancel.Text = "Cancel";
            this.toolBtnCancel.TextStringID = 274;
            this.toolBtnCancel.UseVisualStyleBackColor = true;
            this.toolBtnCancel.Click += new EventHandler(this.toolBtnCancel_Click);
            this.CancelButton = this.toolBtnCancel;
            this.ClientSize = new Size(512, 250);
            this.Controls.Add(this.toolBtnCancel);
            this.Controls.Add(this.cboReportCollect);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gboxReport);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInvoicePCollection";
            this.Text = "Invoice Collection Report";
            this.TextStringID = 308;
            this.Controls.SetChildIndex(this.gboxReport, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.cboReportCollect, 0);
            this.Controls.SetChildIndex(this.toolBtnCancel, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.gboxReport.ResumeLayout(false);
            this.gboxReport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Ctrl+Enter accepts the dialog just like OK. The key is still passed to the base class
        /// afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.toolBtnOK();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only closes the form, so CheckAccepted stays false. This button is also the form's
        /// CancelButton.
        /// </summary>
        private void toolBtnCancel_Click(object e, EventArgs m)
        {
            this.Close();
        }

        /// <summary>
        /// The flag is set before Close, so it can still be read after the dialog has gone.
        /// </summary>
        private void toolBtnOK()
        {
            this.CheckAccepted = true;
            this.Close();
        }

        public bool CheckAccepted
        {
            get
            {
                return this.bCheckAccepted;
            }
            set
            {
                this.bCheckAccepted = value;
            }
        }

        /// <summary>
        /// Compares the visible text, not Value, with the enable resource, so any text other than
        /// that exact string means no prices.
        /// </summary>
        public bool PrintedPrice
        {
            get
            {
                return (this.txtreportprice.Text == EZApp.StringResource.GetResource("OptionENABLE"));
            }
        }

        /// <summary>
        /// This and the properties below return whatever is in each box at read time, including any
        /// edits the user made after selecting a report.
        /// </summary>
        public string ReportFile
        {
            get
            {
                return this.txtReportFile.Text;
            }
        }

        public string ReportSerial
        {
            get
            {
                return this.txtReportSerial.Text;
            }
        }

        public string ReportTitle
        {
            get
            {
                return this.txtReportTitle.Text;
            }
        }

        public string ReportTitle_E
        {
            get
            {
                return this.txtReportTitle_E.Text;
            }
        }
    }
}
