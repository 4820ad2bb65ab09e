/*
 * A fixed-size dialog edits one report's descriptive fields: index, group, title-bar text and
 * report title in two languages, form and report file names, series and an always-on-top flag.
 * Callers load and read each field through the public properties, which pass straight through to
 * the matching control's Value or Checked. The dialog closes the same way whether accepted or
 * cancelled, so callers must read CheckAccepted afterwards to tell the two apart. Ctrl+Enter and
 * the button captioned "Aceptar" set it true, while the other button and Escape leave it
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormReportEditor : FormControl
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl1;
        private TextControl txtReportBar;
        private LabelControl labelControl2;
        private TextControl txtReportBarE;
        private LabelControl labelControl3;
        private TextControl txtReportTitle;
        private LabelControl labelControl4;
        private TextControl txtReportTitleE;
        private LabelControl labelControl5;
        private TextControl txtFormFile;
        private LabelControl labelControl6;
        private TextControl txtRepoFile;
        private BtnControl btnAccept;
        private BtnControl btnCancel;
        private LabelControl labelControl7;
        private TextControl txtReportGroups;
        private TextNumeric txtIndexNumber;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private TextControl txtSeries;
        private ChkControl chkAlwaysOnTop;
        /// <summary>
        /// Starts false, and inside this form only the accept paths write it, always to true.
        /// </summary>
        private bool checkAccepted;

        public FormReportEditor()
        {
            InitializeComponent();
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
        /// Captions and wiring are crossed against the field names: btnAccept shows "Cancelar",
        /// returns DialogResult.Cancel, serves as CancelButton and runs btnCancel_Click, while
        /// btnCancel shows "Aceptar" and runs btnAccept_Click. The form and report file names are
        /// forced to upper case as they are typed. The text boxes take their initial Value from the
        /// form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportEditor));
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtReportBar = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtReportBarE = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.txtReportTitle = new RALNOBEX.Controls.TextControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.txtReportTitleE = new RALNOBEX.Controls.TextControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtFormFile = new RALNOBEX.Controls.TextControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.txtRepoFile = new RALNOBEX.Controls.TextControl();
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.txtReportGroups = new RALNOBEX.Controls.TextControl();
            this.txtIndexNumber = new RALNOBEX.Controls.TextNumeric();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.txtSeries = new RALNOBEX.Controls.TextControl();
            this.chkAlwaysOnTop = new RALNOBEX.Controls.ChkControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSize = true;
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Bar:";
            // 
            // txtReportBar
            // 
            this.txtReportBar.CheckTextSearched = false;
            this.txtReportBar.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtReportBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtReportBar.Location = new System.Drawing.Point(85, 28);
            this.txtReportBar.Name = "txtReportBar";
            this.txtReportBar.OldValue = null;
            this.txtReportBar.Size = new System.Drawing.Size(371, 20);
            this.txtReportBar.TabIndex = 2;
            this.txtReportBar.Value = ((object)(resources.GetObject("txtReportBar.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "E-Bar (EN):";
            // 
            // txtReportBarE
            // 
            this.txtReportBarE.CheckTextSearched = false;
            this.txtReportBarE.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtReportBarE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtReportBarE.Location = new System.Drawing.Point(85, 50);
            this.txtReportBarE.Name = "txtReportBarE";
            this.txtReportBarE.OldValue = null;
            this.txtReportBarE.Size = new System.Drawing.Size(371, 20);
            this.txtReportBarE.TabIndex = 3;
            this.txtReportBarE.Value = ((object)(resources.GetObject("txtReportBarE.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(26, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "E-R:";
            // 
            // txtReportTitle
            // 
            this.txtReportTitle.CheckTextSearched = false;
            this.txtReportTitle.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtReportTitle.Location = new System.Drawing.Point(85, 72);
            this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.OldValue = null;
            this.txtReportTitle.Size = new System.Drawing.Size(371, 20);
            this.txtReportTitle.TabIndex = 4;
            this.txtReportTitle.Value = ((object)(resources.GetObject("txtReportTitle.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 97);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "E-R (EN):";
            // 
            // txtReportTitleE
            // 
            this.txtReportTitleE.CheckTextSearched = false;
            this.txtReportTitleE.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtReportTitleE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtReportTitleE.Location = new System.Drawing.Point(85, 94);
            this.txtReportTitleE.Name = "txtReportTitleE";
            this.txtReportTitleE.OldValue = null;
            this.txtReportTitleE.Size = new System.Drawing.Size(371, 20);
            this.txtReportTitleE.TabIndex = 5;
            this.txtReportTitleE.Value = ((object)(resources.GetObject("txtReportTitleE.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Form:";
            // 
            // txtFormFile
            // 
            this.txtFormFile.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormFile.CheckTextSearched = false;
            this.txtFormFile.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtFormFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFormFile.Location = new System.Drawing.Point(85, 116);
            this.txtFormFile.Name = "txtFormFile";
            this.txtFormFile.OldValue = null;
            this.txtFormFile.Size = new System.Drawing.Size(146, 20);
            this.txtFormFile.TabIndex = 6;
            this.txtFormFile.Value = ((object)(resources.GetObject("txtFormFile.Value")));
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSize = true;
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(265, 119);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(39, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Report:";
            // 
            // txtRepoFile
            // 
            this.txtRepoFile.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRepoFile.CheckTextSearched = false;
            this.txtRepoFile.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtRepoFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtRepoFile.Location = new System.Drawing.Point(310, 116);
            this.txtRepoFile.Name = "txtRepoFile";
            this.txtRepoFile.OldValue = null;
            this.txtRepoFile.Size = new System.Drawing.Size(146, 20);
            this.txtRepoFile.TabIndex = 7;
            this.txtRepoFile.Value = ((object)(resources.GetObject("txtRepoFile.Value")));
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(381, 174);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 11;
            this.btnAccept.Text = "Cancelar";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(300, 174);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Aceptar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSize = true;
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(265, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Grupo:";
            // 
            // txtReportGroups
            // 
            this.txtReportGroups.CheckTextSearched = false;
            this.txtReportGroups.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtReportGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtReportGroups.Location = new System.Drawing.Point(310, 5);
            this.txtReportGroups.Name = "txtReportGroups";
            this.txtReportGroups.OldValue = null;
            this.txtReportGroups.Size = new System.Drawing.Size(146, 20);
            this.txtReportGroups.TabIndex = 1;
            this.txtReportGroups.Value = ((object)(resources.GetObject("txtReportGroups.Value")));
            // 
            // txtIndexNumber
            // 
            this.txtIndexNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtIndexNumber.Location = new System.Drawing.Point(85, 5);
            this.txtIndexNumber.Name = "txtIndexNumber";
            this.txtIndexNumber.NumericScaleOnFocus = 0;
            this.txtIndexNumber.NumericScaleOnLostFocus = 0;
            this.txtIndexNumber.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIndexNumber.OldValue = null;
            this.txtIndexNumber.Size = new System.Drawing.Size(146, 20);
            this.txtIndexNumber.TabIndex = 0;
            this.txtIndexNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIndexNumber.Value = ((object)(resources.GetObject("txtIndexNumber.Value")));
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSize = true;
            this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(33, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Index:";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSize = true;
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(12, 141);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(38, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Serie: ";
            // 
            // txtSeries
            // 
            this.txtSeries.CheckTextSearched = false;
            this.txtSeries.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSeries.Location = new System.Drawing.Point(85, 138);
            this.txtSeries.Name = "txtSeries";
            this.txtSeries.OldValue = null;
            this.txtSeries.Size = new System.Drawing.Size(146, 20);
            this.txtSeries.TabIndex = 8;
            this.txtSeries.Value = ((object)(resources.GetObject("txtSeries.Value")));
            // 
            // chkAlwaysOnTop
            // 
            this.chkAlwaysOnTop.AutoSize = true;
            this.chkAlwaysOnTop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlwaysOnTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkAlwaysOnTop.Location = new System.Drawing.Point(359, 140);
            this.chkAlwaysOnTop.Name = "chkAlwaysOnTop";
            this.chkAlwaysOnTop.Size = new System.Drawing.Size(97, 18);
            this.chkAlwaysOnTop.TabIndex = 9;
            this.chkAlwaysOnTop.Text = "Siempre arriba:";
            this.chkAlwaysOnTop.UseVisualStyleBackColor = true;
            // 
            // FormReportEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnAccept;
            this.ClientSize = new System.Drawing.Size(468, 209);
            this.Controls.Add(this.chkAlwaysOnTop);
            this.Controls.Add(this.txtIndexNumber);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtReportGroups);
            this.Controls.Add(this.txtRepoFile);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtSeries);
            this.Controls.Add(this.txtFormFile);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtReportTitleE);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtReportTitle);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtReportBarE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtReportBar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReportEditor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Set the title based on state "New" or "Edit"
        /// </summary>
        public bool SetTitle
        {
            set
            {
                if(value) this.Text = "Editando Reporte";
                else this.Text = "Creando Reporte";
            }
        }

        public bool CheckAccepted
        {
            get { return checkAccepted; }
            set { checkAccepted = value; }
        }

        /// <summary>
        /// Indice del reporte para el grouping.
        /// </summary>
        public int IndexNumber
        {
            // The explicit decimal-to-int cast truncates toward zero, so 12.9 yields 12, and it
            // throws OverflowException for values outside the int range.
            get { return (int)txtIndexNumber.NumericValue; }
            set { txtIndexNumber.Value = value; }
        }

        public object ReportGroups
        {
            get { return txtReportGroups.Value; }
            set { txtReportGroups.Value = value; }
        }

        /// <summary>
        /// Titulo de la barra de titulo.
        /// </summary>
        public object ReportBar
        {
            get { return txtReportBar.Value; }
            set { txtReportBar.Value = value; }
        }

        /// <summary>
        /// Titulo de la barra de titulo en ingles.
        /// </summary>
        public object ReportBarE
        {
            get { return txtReportBarE.Value; }
            set { txtReportBarE.Value = value; }
        }

        /// <summary>
        /// Titulo de reporte.
        /// </summary>
        public object ReportTitle
        {
            get { return txtReportTitle.Value; }
            set { txtReportTitle.Value = value; }
        }

        /// <summary>
        /// Titulo de reporte en ingles.
        /// </summary>
        public object ReportTitleE
        {
            get { return txtReportTitleE.Value; }
            set { txtReportTitleE.Value = value; }
        }

        /// <summary>
        /// Nombre del formulario.
        /// </summary>
        public object FormFile
        {
            get { return txtFormFile.Value; }
            set { txtFormFile.Value = value; }
        }

        /// <summary>
        /// Nombre del reporte.
        /// </summary>
        public object RepoFile
        {
            get { return txtRepoFile.Value; }
            set { txtRepoFile.Value = value; }
        }

        /// <summary>
        /// Serie de Reporte.
        /// </summary>
        public object Series
        {
            get { return txtSeries.Value; }
            set { txtSeries.Value = value; }
        }

        public bool AlwaysOnTop
        {
            get { return chkAlwaysOnTop.Checked; }
            set { chkAlwaysOnTop.Checked = value; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Runs before the focused control sees the key, so Ctrl+Enter accepts even from inside
            // a text box. Returning true consumes the key, and every other key goes on to the base
            // handling.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                CheckAccepted = true;
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Wired to the button captioned "Aceptar" (the btnCancel field). Acceptance is marked
        /// before Close so the caller can still read it once the dialog is gone.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            CheckAccepted = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Wired to the button captioned "Cancelar" and, through CancelButton, to the Escape
            // key. CheckAccepted is left as it was.
            Close();
        }
    }
}
