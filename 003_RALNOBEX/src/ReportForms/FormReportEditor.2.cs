/*
 * Provides a small editor form for one report entry, whose properties copy values into and out of
 * its text boxes, numeric box and checkbox. A caller fills the fields through the properties,
 * shows the form, then reads CheckAccepted and the properties once it closes. The button labelled
 * ACEITAR and Ctrl+Enter set CheckAccepted and close the form. The button labelled CANCELAR and
 * Escape close it without setting the flag.
 */
#region

using System;
using System.Windows.Forms;
using EZAPP.Classes;
using RALNOBEX.Controls;

#endregion

namespace RALNOBEX.ReportForms {

    public class FormReportEditor : FormControl {

        #region Construtor/Destrutor
        /// <summary>
        /// Holds designer components; Dispose releases it only when disposing and when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl label1;
        private TextControl plReportBar;
        private LabelControl label10;
        private TextControl plReportBase;
        private LabelControl label11;
        private TextControl plReportTitle;
        private LabelControl label12;
        private TextControl plReportName;
        private LabelControl label2;
        private TextControl plReportBarE;
        private LabelControl label3;
        private TextControl plReportTitleE;
        private BtnControl btnApagar;
        private BtnControl btnCancelar;
        private LabelControl lblGrupo;
        private TextControl plGrupos;
        private TextNumeric plIndexNumber;
        private LabelControl label13;
        private LabelControl label14;
        private TextControl plSerie;
        private ChkControl plStatus;

        public FormReportEditor() {
            this.InitializeComponent();
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region  Codigo gerado pela area de desenho do VS

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (FormReportEditor));
            this.label1 = new LabelControl();
            this.plReportBar = new TextControl();
            this.label10 = new LabelControl();
            this.plReportBase = new TextControl();
            this.label11 = new LabelControl();
            this.plReportTitle = new TextControl();
            this.label12 = new LabelControl();
            this.plReportName = new TextControl();
            this.label2 = new LabelControl();
            this.plReportBarE = new TextControl();
            this.label3 = new LabelControl();
            this.plReportTitleE = new TextControl();
            this.btnApagar = new BtnControl();
            this.btnCancelar = new BtnControl();
            this.lblGrupo = new LabelControl();
            this.plGrupos = new TextControl();
            this.plIndexNumber = new TextNumeric();
            this.label13 = new LabelControl();
            this.label14 = new LabelControl();
            this.plSerie = new TextControl();
            this.plStatus = new ChkControl();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "BAR";
            // 
            // plReportBar
            // 
            this.plReportBar.CheckTextSearched = false;
            this.plReportBar.DisabledForeColor = System.Drawing.Color.Blue;
            this.plReportBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plReportBar.Location = new System.Drawing.Point(85, 28);
            this.plReportBar.Name = "plReportBar";
            this.plReportBar.OldValue = null;
            this.plReportBar.Size = new System.Drawing.Size(371, 20);
            this.plReportBar.TabIndex = 2;
            this.plReportBar.Value = resources.GetObject("plReportBar.Value");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new System.Drawing.Point(12, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "BAR E:";
            // 
            // plReportBase
            // 
            this.plReportBase.CheckTextSearched = false;
            this.plReportBase.DisabledForeColor = System.Drawing.Color.Blue;
            this.plReportBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plReportBase.Location = new System.Drawing.Point(85, 50);
            this.plReportBase.Name = "plReportBase";
            this.plReportBase.OldValue = null;
            this.plReportBase.Size = new System.Drawing.Size(371, 20);
            this.plReportBase.TabIndex = 3;
            this.plReportBase.Value = resources.GetObject("plReportBase.Value");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label11.Location = new System.Drawing.Point(12, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "TIT";
            // 
            // plReportTitle
            // 
            this.plReportTitle.CheckTextSearched = false;
            this.plReportTitle.DisabledForeColor = System.Drawing.Color.Blue;
            this.plReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plReportTitle.Location = new System.Drawing.Point(85, 72);
            this.plReportTitle.Name = "plReportTitle";
            this.plReportTitle.OldValue = null;
            this.plReportTitle.Size = new System.Drawing.Size(371, 20);
            this.plReportTitle.TabIndex = 4;
            this.plReportTitle.Value = resources.GetObject("plReportTitle.Value");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label12.Location = new System.Drawing.Point(12, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "TIT E:";
            // 
            // plReportName
            // 
            this.plReportName.CheckTextSearched = false;
            this.plReportName.DisabledForeColor = System.Drawing.Color.Blue;
            this.plReportName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plReportName.Location = new System.Drawing.Point(85, 94);
            this.plReportName.Name = "plReportName";
            this.plReportName.OldValue = null;
            this.plReportName.Size = new System.Drawing.Size(371, 20);
            this.plReportName.TabIndex = 5;
            this.plReportName.Value = resources.GetObject("plReportName.Value");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "FORM";
            // 
            // plReportBarE
            // 
            this.plReportBarE.CharacterCasing = CharacterCasing.Upper;
            this.plReportBarE.CheckTextSearched = false;
            this.plReportBarE.DisabledForeColor = System.Drawing.Color.Blue;
            this.plReportBarE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plReportBarE.Location = new System.Drawing.Point(85, 116);
            this.plReportBarE.Name = "plReportBarE";
            this.plReportBarE.OldValue = null;
            this.plReportBarE.Size = new System.Drawing.Size(146, 20);
            this.plReportBarE.TabIndex = 6;
            this.plReportBarE.Value = resources.GetObject("plReportBarE.Value");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(265, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "REPO";
            // 
            // plReportTitleE
            // 
            this.plReportTitleE.CharacterCasing = CharacterCasing.Upper;
            this.plReportTitleE.CheckTextSearched = false;
            this.plReportTitleE.DisabledForeColor = System.Drawing.Color.Blue;
            this.plReportTitleE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plReportTitleE.Location = new System.Drawing.Point(310, 116);
            this.plReportTitleE.Name = "plReportTitleE";
            this.plReportTitleE.OldValue = null;
            this.plReportTitleE.Size = new System.Drawing.Size(146, 20);
            this.plReportTitleE.TabIndex = 7;
            this.plReportTitleE.Value = resources.GetObject("plReportTitleE.Value");
            // 
            // btnApagar
            // 
            this.btnApagar.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnApagar.DialogResult = DialogResult.Cancel;
            this.btnApagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnApagar.Location = new System.Drawing.Point(381, 174);
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.Size = new System.Drawing.Size(75, 23);
            this.btnApagar.TabIndex = 11;
            this.btnApagar.Text = "&CANCELAR";
            this.btnApagar.UseVisualStyleBackColor = true;
            this.btnApagar.Click += new EventHandler(this.EventBtnCancelClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancelar.Location = new System.Drawing.Point(300, 174);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 10;
            this.btnCancelar.Text = "&ACEITAR ";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new EventHandler(this.EventBtnAcceptClick);
            // 
            // lblGrupo
            // 
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGrupo.Location = new System.Drawing.Point(265, 8);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(37, 14);
            this.lblGrupo.TabIndex = 0;
            this.lblGrupo.Text = "GRUPO";
            // 
            // plGrupos
            // 
            this.plGrupos.CheckTextSearched = false;
            this.plGrupos.DisabledForeColor = System.Drawing.Color.Blue;
            this.plGrupos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plGrupos.Location = new System.Drawing.Point(310, 5);
            this.plGrupos.Name = "plGrupos";
            this.plGrupos.OldValue = null;
            this.plGrupos.Size = new System.Drawing.Size(146, 20);
            this.plGrupos.TabIndex = 1;
            this.plGrupos.Value = resources.GetObject("plGrupos.Value");
            // 
            // plIndexNumber
            // 
            this.plIndexNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plIndexNumber.Location = new System.Drawing.Point(85, 5);
            this.plIndexNumber.Name = "plIndexNumber";
            this.plIndexNumber.NumericScaleOnFocus = 0;
            this.plIndexNumber.NumericScaleOnLostFocus = 0;
            this.plIndexNumber.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.plIndexNumber.OldValue = null;
            this.plIndexNumber.Size = new System.Drawing.Size(146, 20);
            this.plIndexNumber.TabIndex = 0;
            this.plIndexNumber.TextAlign = HorizontalAlignment.Right;
            this.plIndexNumber.Value = resources.GetObject("plIndexNumber.Value");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label13.Location = new System.Drawing.Point(12, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 14);
            this.label13.TabIndex = 0;
            this.label13.Text = "INDEX";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label14.Location = new System.Drawing.Point(12, 141);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "SERIE";
            // 
            // plSerie
            // 
            this.plSerie.CheckTextSearched = false;
            this.plSerie.DisabledForeColor = System.Drawing.Color.Blue;
            this.plSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plSerie.Location = new System.Drawing.Point(85, 138);
            this.plSerie.Name = "plSerie";
            this.plSerie.OldValue = null;
            this.plSerie.Size = new System.Drawing.Size(146, 20);
            this.plSerie.TabIndex = 8;
            this.plSerie.Value = resources.GetObject("plSerie.Value");
            // 
            // plStatus
            // 
            this.plStatus.AutoSize = true;
            this.plStatus.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.plStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.plStatus.Location = new System.Drawing.Point(359, 140);
            this.plStatus.Name = "plStatus";
            this.plStatus.Size = new System.Drawing.Size(97, 18);
            this.plStatus.TabIndex = 9;
            this.plStatus.Text = "Sempre no topo";
            this.plStatus.UseVisualStyleBackColor = true;
            // 
            // FormReportEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            CancelButton = this.btnApagar;
            this.ClientSize = new System.Drawing.Size(468, 209);
            this.Controls.Add(this.plStatus);
            this.Controls.Add(this.plIndexNumber);
            this.Controls.Add(this.btnApagar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.plGrupos);
            this.Controls.Add(this.plReportTitleE);
            this.Controls.Add(this.lblGrupo);
            this.Controls.Add(this.plSerie);
            this.Controls.Add(this.plReportBarE);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.plReportName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.plReportTitle);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.plReportBase);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.plReportBar);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "FormReportEditor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Write-only: true sets the caption to "Editar" and false sets it to "Incluir".
        /// </summary>
        public bool SetTitle {
            set {
                if (value) {
                    this.Text = "Editar";
                } else {
                    this.Text = "Incluir";
                }
            }
        }

        /// <summary>
        /// Only the accept paths set this to true, and nothing here resets it, so a reused instance
        /// keeps true from an earlier accept.
        /// </summary>
        public bool CheckAccepted { get; set; }

        /// <summary>
        /// The getter casts the decimal NumericValue to int, which truncates toward zero (for
        /// example, 3.7 becomes 3) and throws OverflowException outside the int range; the setter
        /// writes Value instead.
        /// </summary>
        public int IndexNumber {
            get {
                return (int) this.plIndexNumber.NumericValue;
            }
            set {
                this.plIndexNumber.Value = value;
            }
        }

        public object ReportGroups {
            get {
                return this.plGrupos.Value;
            }
            set {
                this.plGrupos.Value = value;
            }
        }

        public object ReportBar {
            get {
                return this.plReportBar.Value;
            }
            set {
                this.plReportBar.Value = value;
            }
        }

        /// <summary>
        /// Backed by plReportBase, the box placed beside the "BAR E:" label.
        /// </summary>
        public object ReportBarE {
            get {
                return this.plReportBase.Value;
            }
            set {
                this.plReportBase.Value = value;
            }
        }

        public object ReportTitle {
            get {
                return this.plReportTitle.Value;
            }
            set {
                this.plReportTitle.Value = value;
            }
        }

        /// <summary>
        /// Backed by plReportName, the box placed beside the "TIT E:" label.
        /// </summary>
        public object ReportTitleE {
            get {
                return this.plReportName.Value;
            }
            set {
                this.plReportName.Value = value;
            }
        }

        /// <summary>
        /// Backed by plReportBarE, the box beside "FORM", which upper-cases typed text.
        /// </summary>
        public object FormFile {
            get {
                return this.plReportBarE.Value;
            }
            set {
                this.plReportBarE.Value = value;
            }
        }

        /// <summary>
        /// Backed by plReportTitleE, the box beside "REPO", which also upper-cases typed text.
        /// </summary>
        public object RepoFile {
            get {
                return this.plReportTitleE.Value;
            }
            set {
                this.plReportTitleE.Value = value;
            }
        }

        public object Series {
            get {
                return this.plSerie.Value;
            }
            set {
                this.plSerie.Value = value;
            }
        }

        /// <summary>
        /// Only reads and writes the checkbox; this form does not apply the setting to any window.
        /// </summary>
        public bool AlwaysOnTop {
            get {
                return this.plStatus.Checked;
            }
            set {
                this.plStatus.Checked = value;
            }
        }

        /// <summary>
        /// The equality test matches exactly Ctrl+Enter, so Ctrl+Shift+Enter passes through.
        /// Returning true marks the key as handled, so the focused control never receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData) {
            if (keyData == (System.Windows.Forms.Keys.Enter | System.Windows.Forms.Keys.Control)) {
                this.CheckAccepted = true;
                this.Close();

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Wired to btnApagar, the CANCELAR button, so closing here leaves CheckAccepted unchanged.
        /// </summary>
        private void EventBtnCancelClick(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Wired to btnCancelar, the ACEITAR button, which sets the flag before closing just as
        /// Ctrl+Enter does.
        /// </summary>
        private void EventBtnAcceptClick(object sender, EventArgs e) {
            this.CheckAccepted = true;
            this.Close();
        }
    }
}
