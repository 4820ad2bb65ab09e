/*
 * A dialog that lists report rows from a DataTable in a drop-down and copies the chosen row's
 * file, serial and two titles into editable text boxes. The caller builds the form with the table,
 * shows it, then reads CheckAccepted. If it is true, the caller reads the four Report properties,
 * which return whatever the boxes hold when the form closed.
 */
using System;
using System.Data;
using System.Drawing;

namespace RALNOBEX.Controls
{
    public class FormReportCollection : FormControl
    {
        public FormReportCollection(DataTable po_ReportCollection)
        {
            // This must run first, because it creates the combo box and wires its
            // SelectedIndexChanged handler before the data source is assigned.
            InitializeComponent();
            cbo_ReportCollection.DataSource = po_ReportCollection;
            cbo_ReportCollection.DisplayMember = StringDecryptor.Get(-1796281595);
            // Each row must have a File column; the selection handler also reads Serial, Title and
            // Title_E.
            cbo_ReportCollection.ValueMember = "File";
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportCollection));
            this.btn_Ok = new BtnControl();
            this.grb_ReportInformation = new GBoxControl();
            this.txt_ReportSerial = new TextControl();
            this.txt_ReportFile = new TextControl();
            this.lbl_ReportSerial = new LabelControl();
            this.lbl_ReportFile = new LabelControl();
            this.txt_ReportTitle_E = new TextControl();
            this.lbl_ReportTitle_E = new LabelControl();
            this.txt_ReportTitle = new TextControl();
            this.lbl_ReportTitle = new LabelControl();
            this.cbo_ReportCollection = new CBoxControl();
            this.btn_Cancel = new BtnControl();
            this.grb_ReportInformation.SuspendLayout();
            this.SuspendLayout();
            
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_Ok.Location = new System.Drawing.Point(171, 175);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(120, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.TextStringID = 275;
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            
            this.grb_ReportInformation.Controls.Add(this.txt_ReportSerial);
            this.grb_ReportInformation.Controls.Add(this.txt_ReportFile);
            this.grb_ReportInformation.Controls.Add(this.lbl_ReportSerial);
            this.grb_ReportInformation.Controls.Add(this.lbl_ReportFile);
            this.grb_ReportInformation.Controls.Add(this.txt_ReportTitle_E);
            this.grb_ReportInformation.Controls.Add(this.lbl_ReportTitle_E);
            this.grb_ReportInformation.Controls.Add(this.txt_ReportTitle);
            this.grb_ReportInformation.Controls.Add(this.lbl_ReportTitle);

            this.grb_ReportInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grb_ReportInformation.Location = new System.Drawing.Point(12, 42);
            this.grb_ReportInformation.Name = "grb_ReportInformation";
            this.grb_ReportInformation.Size = new System.Drawing.Size(405, 119);
            this.grb_ReportInformation.TabIndex = 1;
            this.grb_ReportInformation.TabStop = false;
            this.grb_ReportInformation.TextStringID = -1;
            
            this.txt_ReportSerial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ReportSerial.CheckTextSearched = false;
            this.txt_ReportSerial.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_ReportSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ReportSerial.Location = new System.Drawing.Point(310, 21);
            this.txt_ReportSerial.MaxLength = 32;
            this.txt_ReportSerial.Name = "txt_ReportSerial";
            this.txt_ReportSerial.OldValue = null;
            this.txt_ReportSerial.Size = new System.Drawing.Size(89, 20);
            this.txt_ReportSerial.TabIndex = 2;
            this.txt_ReportSerial.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_ReportSerial.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_ReportSerial.Value = resources.GetObject("txt_ReportSerial.Value");
            
            this.txt_ReportFile.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ReportFile.CheckTextSearched = false;
            this.txt_ReportFile.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_ReportFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ReportFile.Location = new System.Drawing.Point(120, 21);
            this.txt_ReportFile.MaxLength = 32;
            this.txt_ReportFile.Name = "txt_ReportFile";
            this.txt_ReportFile.OldValue = null;
            this.txt_ReportFile.Size = new System.Drawing.Size(90, 20);
            this.txt_ReportFile.TabIndex = 1;
            this.txt_ReportFile.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_ReportFile.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_ReportFile.Value = resources.GetObject("txt_ReportFile.Value");
            
            this.lbl_ReportSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ReportSerial.Location = new System.Drawing.Point(231, 17);
            this.lbl_ReportSerial.Name = "lbl_ReportSerial";
            this.lbl_ReportSerial.Size = new System.Drawing.Size(73, 28);
            this.lbl_ReportSerial.TabIndex = 8;
            this.lbl_ReportSerial.Text = "Serial";
            this.lbl_ReportSerial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_ReportSerial.TextStringID = 313;

            this.lbl_ReportFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ReportFile.Location = new System.Drawing.Point(6, 17);
            this.lbl_ReportFile.Name = "lbl_ReportFile";
            this.lbl_ReportFile.Size = new System.Drawing.Size(108, 28);
            this.lbl_ReportFile.TabIndex = 7;
            this.lbl_ReportFile.Text = "File";
            this.lbl_ReportFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ReportFile.TextStringID = 310;

            this.txt_ReportTitle_E.CheckTextSearched = false;
            this.txt_ReportTitle_E.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_ReportTitle_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ReportTitle_E.Location = new System.Drawing.Point(120, 85);
            this.txt_ReportTitle_E.MaxLength = 128;
            this.txt_ReportTitle_E.Name = "txt_ReportTitle_E";
            this.txt_ReportTitle_E.OldValue = null;
            this.txt_ReportTitle_E.Size = new System.Drawing.Size(279, 20);
            this.txt_ReportTitle_E.TabIndex = 4;
            this.txt_ReportTitle_E.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt_ReportTitle_E.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_ReportTitle_E.Value = resources.GetObject("txt_ReportTitle_E.Value");

            this.lbl_ReportTitle_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ReportTitle_E.Location = new System.Drawing.Point(6, 81);
            this.lbl_ReportTitle_E.Name = "lbl_ReportTitle_E";
            this.lbl_ReportTitle_E.Size = new System.Drawing.Size(108, 28);
            this.lbl_ReportTitle_E.TabIndex = 5;
            this.lbl_ReportTitle_E.Text = "Title (En)";
            this.lbl_ReportTitle_E.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ReportTitle_E.TextStringID = 312;

            this.txt_ReportTitle.CheckTextSearched = false;
            this.txt_ReportTitle.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_ReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ReportTitle.Location = new System.Drawing.Point(120, 53);
            this.txt_ReportTitle.MaxLength = 128;
            this.txt_ReportTitle.Name = "txt_ReportTitle";
            this.txt_ReportTitle.OldValue = null;
            this.txt_ReportTitle.Size = new System.Drawing.Size(279, 20);
            this.txt_ReportTitle.TabIndex = 3;
            this.txt_ReportTitle.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt_ReportTitle.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_ReportTitle.Value = resources.GetObject("txt_ReportTitle.Value");

            this.lbl_ReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ReportTitle.Location = new System.Drawing.Point(6, 49);
            this.lbl_ReportTitle.Name = "lbl_ReportTitle";
            this.lbl_ReportTitle.Size = new System.Drawing.Size(108, 28);
            this.lbl_ReportTitle.TabIndex = 4;
            this.lbl_ReportTitle.Text = "Title";
            this.lbl_ReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ReportTitle.TextStringID = 311;
            
            this.cbo_ReportCollection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ReportCollection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbo_ReportCollection.FormattingEnabled = true;
            this.cbo_ReportCollection.Location = new System.Drawing.Point(12, 12);
            this.cbo_ReportCollection.Name = "cbo_ReportCollection";
            this.cbo_ReportCollection.Size = new System.Drawing.Size(405, 22);
            this.cbo_ReportCollection.TabIndex = 0;
            this.cbo_ReportCollection.SelectedIndexChanged += new System.EventHandler(this.cbo_ReportCollection_SelectedIndexChanged);
            
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_Cancel.Location = new System.Drawing.Point(297, 175);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(120, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.TextStringID = 274;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(429, 210);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.cbo_ReportCollection);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.grb_ReportInformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReportCollection";
            this.Text = "Report";
            this.TextStringID = 308;
            this.Controls.SetChildIndex(this.grb_ReportInformation, 0);
            this.Controls.SetChildIndex(this.btn_Ok, 0);
            this.Controls.SetChildIndex(this.cbo_ReportCollection, 0);
            this.Controls.SetChildIndex(this.btn_Cancel, 0);
            this.grb_ReportInformation.ResumeLayout(false);
            this.grb_ReportInformation.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Delegator // EventHandler
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Ok();
        }

        /// <summary>
        /// This closes the form without setting CheckAccepted, so callers see false, the same as
        /// when the form closes any other way.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        #region Property

        /// <summary>
        /// This is the only signal of acceptance. Only Ok sets it to true.
        /// </summary>
        public bool CheckAccepted
        {
            get { return mb_CheckAccepted; }
            set { mb_CheckAccepted = value; }
        }

        /// <summary>
        /// These properties read the text boxes, not the table. User edits after picking a row are
        /// returned instead of the row's values.
        /// </summary>
        public string ReportFile
        {
            get { return txt_ReportFile.Text; }
        }

        public string ReportSerial
        {
            get { return txt_ReportSerial.Text; }
        }

        public string ReportTitle
        {
            get { return txt_ReportTitle.Text; }
        }

        public string ReportTitle_E
        {
            get { return txt_ReportTitle_E.Text; }
        }
        #endregion
        #endregion

        #region Key Handling

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // LButton | MButton | Back is 1 + 4 + 8 = 13, the Enter key code, so Ctrl+Enter
            // accepts the dialog like the OK button.
            if (keyData == (System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control))
            {
                Ok();
            }
            // The key is still passed to the base handler after Ok, so it is not consumed here.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        #region Method

        private void Ok()
        {
            CheckAccepted = true;
            Close();
        }
        #endregion

        #region Delegator // EventHandler
        private void cbo_ReportCollection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection overwrites all four boxes, which discards any edits made to them for
            // the previous row.
            txt_ReportFile.Value = ((System.Data.DataRowView)cbo_ReportCollection.SelectedItem).Row["File"];
            txt_ReportSerial.Value = ((System.Data.DataRowView)cbo_ReportCollection.SelectedItem).Row["Serial"];
            txt_ReportTitle.Value = ((System.Data.DataRowView)cbo_ReportCollection.SelectedItem).Row["Title"];
            txt_ReportTitle_E.Value = ((System.Data.DataRowView)cbo_ReportCollection.SelectedItem).Row["Title_E"];
        }
        #endregion

        #region Variable

        private BtnControl btn_Ok;
        private GBoxControl grb_ReportInformation;
        private CBoxControl cbo_ReportCollection;
        private TextControl txt_ReportSerial;
        private TextControl txt_ReportFile;
        private LabelControl lbl_ReportSerial;
        private LabelControl lbl_ReportFile;
        private TextControl txt_ReportTitle_E;
        private LabelControl lbl_ReportTitle_E;
        private TextControl txt_ReportTitle;
        private LabelControl lbl_ReportTitle;
        private BtnControl btn_Cancel;
        private bool mb_CheckAccepted = false;
        #endregion
    }
}
