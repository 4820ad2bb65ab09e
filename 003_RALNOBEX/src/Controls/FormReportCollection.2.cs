/*
 * A fixed-size dialog shows the rows of a report DataTable in a drop-down list and copies the
 * chosen row's file, serial and two title values into text controls. The caller passes the table
 * to the constructor, shows the form, and after it closes checks CheckAccepted before reading
 * ReportFile, ReportSerial, ReportTitle and ReportTitle_E. Those properties return the text
 * controls' Text. The accept button and Ctrl+Enter both go through Accept, which raises the flag
 * and then closes. The exit button and Escape close the form without touching the flag.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CallaNo;

#endregion

namespace RALNOBEX.Controls
{
    public class FormReportCollection : FormControl
    {
        #region fields

        /// <summary>
        /// Starts false, so any close path other than Accept leaves it false.
        /// </summary>
        private bool checkAccepted;
        private IContainer components;

        #endregion

        #region constructors

        /// <summary>
        /// The binding runs after InitializeComponent, so the SelectedIndexChanged handler is
        /// already attached when the table is bound. The ValueMember key is the same column that
        /// the handler copies into textReportFile.
        /// </summary>
        public FormReportCollection(DataTable po_ReportCollection)
        {
            InitializeComponent();
            comboBoxReportCollection.DataSource    = po_ReportCollection;
            comboBoxReportCollection.DisplayMember = StringDecryptor.Get(-2038290359);
            comboBoxReportCollection.ValueMember   = StringDecryptor.Get(-2038295449);
        }

        #endregion

        #region properties

        public bool CheckAccepted
        {
            get { return checkAccepted; }
            set { checkAccepted = value; }
        }

        public string ReportFile { get { return textReportFile.Text; } }

        public string ReportSerial { get { return textReportSerial.Text; } }

        public string ReportTitle { get { return textReportTitle.Text; } }

        public string ReportTitle_E { get { return textReportTitleE.Text; } }
        #endregion

        #region event handling 
        /* key combination */
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter is handled here rather than through a button. The key still goes on to
            // the base handler after Accept has closed the form.
            if( keyData == (Keys.Enter | Keys.Control) )
            {
                /* control + enter = o.k                                */
                /* same action like buttonOk.Click via shortcut control */
                Accept();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /* button click eventhandler */
        private void ButtonAccept_Click(object sender, EventArgs e)
        {
            Accept();
        }

        /* button click eventhandler */
        private void ButtonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /* events generating method */
        private void Accept()
        {
            // The flag is set before Close so the caller can read it once the form has closed.
            CheckAccepted = true;
            Close();
        }
        private void ComboBoxReportCollection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This expects SelectedItem to be a DataRowView whose row has all four columns read
            // below.
            textReportFile.Value   = ((DataRowView)comboBoxReportCollection.SelectedItem).Row[StringDecryptor.Get(-2038295449)];
            textReportSerial.Value = ((DataRowView)comboBoxReportCollection.SelectedItem).Row[StringDecryptor.Get(-2038295488)];
            textReportTitle.Value  = ((DataRowView)comboBoxReportCollection.SelectedItem).Row[StringDecryptor.Get(-2038295363)];
            textReportTitleE.Value = ((DataRowView)comboBoxReportCollection.SelectedItem).Row[StringDecryptor.Get(-2038295383)];
        }
        #endregion
        #region clean up
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region windows form designer generated code
        /* gui layout */
        private void InitializeComponent()
        {
            ComponentResourceManager lo_ComponentResources =
                new ComponentResourceManager(typeof(FormReportCollection));
            buttonAccept = new BtnControl();
            groupBoxReport = new GBoxControl();
            textReportSerial = new TextControl();
            textReportFile = new TextControl();
            labelReportSerial = new LabelControl();
            labelReportFile = new LabelControl();
            textReportTitleE = new TextControl();
            labelReportTitleE = new LabelControl();
            textReportTitle = new TextControl();
            labelReportTitle = new LabelControl();
            comboBoxReportCollection = new CBoxControl();
            buttonExit = new BtnControl();
            groupBoxReport.SuspendLayout();
            SuspendLayout();
            // 
            // buttonAccept
            // 
            buttonAccept.Anchor    = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            buttonAccept.Font      = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            buttonAccept.Location  = new Point(171, 175);
            buttonAccept.Name      = StringDecryptor.Get(-2038285582);
            buttonAccept.Size      = new Size(120, 23);
            buttonAccept.TabIndex  = 2;
            buttonAccept.Text      = StringDecryptor.Get(-2038285586);
            buttonAccept.TextStringID = 275;
            buttonAccept.UseVisualStyleBackColor = true;
            buttonAccept.Click += ButtonAccept_Click;
            // 
            // groupBoxReport
            // 
            groupBoxReport.Controls.Add(textReportSerial);
            groupBoxReport.Controls.Add(textReportFile);
            groupBoxReport.Controls.Add(labelReportSerial);
            groupBoxReport.Controls.Add(labelReportFile);
            groupBoxReport.Controls.Add(textReportTitleE);
            groupBoxReport.Controls.Add(labelReportTitleE);
            groupBoxReport.Controls.Add(textReportTitle);
            groupBoxReport.Controls.Add(labelReportTitle);
            groupBoxReport.Font          = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            groupBoxReport.Location      = new Point(12, 42);
            groupBoxReport.Name          = StringDecryptor.Get(-2038292258);
            groupBoxReport.Size          = new Size(405, 119);
            groupBoxReport.TabIndex      = 1;
            groupBoxReport.TabStop       = false;
            groupBoxReport.TextStringID  = -1;
            // 
            // textReportSerial
            // 
            textReportSerial.CharacterCasing       = CharacterCasing.Upper;
            textReportSerial.CheckTextSearched     = false;
            textReportSerial.DisabledForeColor     = Color.Blue;
            textReportSerial.Font                  = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            textReportSerial.Location              = new Point(310, 21);
            textReportSerial.MaxLength             = 32;
            textReportSerial.Name                  = StringDecryptor.Get(-2038294606);
            textReportSerial.OldValue              = null;
            textReportSerial.Size                  = new Size(89, 20);
            textReportSerial.TabIndex              = 2;
            textReportSerial.UserTextLength        = TextControlLength.ItemCode;
            textReportSerial.UserTrimMode          = TextControlTrimMode.All;
            textReportSerial.Value                 = lo_ComponentResources.GetObject(StringDecryptor.Get(-2038294622));
            // 
            // textReportFile
            // 
            textReportFile.CharacterCasing       = CharacterCasing.Upper;
            textReportFile.CheckTextSearched     = false;
            textReportFile.DisabledForeColor     = Color.Blue;
            textReportFile.Font                  = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            textReportFile.Location              = new Point(120, 21);
            textReportFile.MaxLength             = 32;
            textReportFile.Name                  = StringDecryptor.Get(-2038294648);
            textReportFile.OldValue              = null;
            textReportFile.Size                  = new Size(90, 20);
            textReportFile.TabIndex              = 1;
            textReportFile.UserTextLength        = TextControlLength.ItemCode;
            textReportFile.UserTrimMode          = TextControlTrimMode.All;
            textReportFile.Value                 = lo_ComponentResources.GetObject(StringDecryptor.Get(-2038294534));
            // 
            // labelReportSerial
            // 
            labelReportSerial.Font                  = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            labelReportSerial.Location              = new Point(231, 17);
            labelReportSerial.Name                  = StringDecryptor.Get(-2038294558);
            labelReportSerial.Size                  = new Size(73, 28);
            labelReportSerial.TabIndex              = 8;
            labelReportSerial.Text                  = StringDecryptor.Get(-2038294574);
            labelReportSerial.TextAlign             = ContentAlignment.MiddleRight;
            labelReportSerial.TextStringID          = 313;
            // 
            // labelReportFile
            // 
            labelReportFile.Font                  = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            labelReportFile.Location              = new Point(6, 17);
            labelReportFile.Name                  = StringDecryptor.Get(-2038294585);
            labelReportFile.Size                  = new Size(108, 28);
            labelReportFile.TabIndex              = 7;
            labelReportFile.Text                  = StringDecryptor.Get(-2038294999);
            labelReportFile.TextAlign             = ContentAlignment.MiddleLeft;
            labelReportFile.TextStringID          = 310;
            // 
            // textReportTitleE
            // 
            textReportTitleE.CheckTextSearched     = false;
            textReportTitleE.DisabledForeColor     = Color.Blue;
            textReportTitleE.Font                  = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            textReportTitleE.Location              = new Point(120, 85);
            textReportTitleE.MaxLength             = 128;
            textReportTitleE.Name                  = StringDecryptor.Get(-2038295026);
            textReportTitleE.OldValue              = null;
            textReportTitleE.Size                  = new Size(279, 20);
            textReportTitleE.TabIndex              = 4;
            textReportTitleE.UserTextLength        = TextControlLength.ItemDescription;
            textReportTitleE.UserTrimMode          = TextControlTrimMode.All;
            textReportTitleE.Value                 = lo_ComponentResources.GetObject(StringDecryptor.Get(-2038294913));
            // 
            // labelReportTitleE
            // 
            labelReportTitleE.Font                  = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            labelReportTitleE.Location              = new Point(6, 81);
            labelReportTitleE.Name                  = StringDecryptor.Get(-2038294938);
            labelReportTitleE.Size                  = new Size(108, 28);
            labelReportTitleE.TabIndex              = 5;
            labelReportTitleE.Text                  = StringDecryptor.Get(-2038294953);
            labelReportTitleE.TextAlign             = ContentAlignment.MiddleLeft;
            labelReportTitleE.TextStringID          = 312;
            // 
            // textReportTitle
            // 
            textReportTitle.CheckTextSearched     = false;
            textReportTitle.DisabledForeColor     = Color.Blue;
            textReportTitle.Font                  = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            textReportTitle.Location              = new Point(120, 53);
            textReportTitle.MaxLength             = 128;
            textReportTitle.Name                  = StringDecryptor.Get(-2038294880);
            textReportTitle.OldValue              = null;
            textReportTitle.Size                  = new Size(279, 20);
            textReportTitle.TabIndex              = 3;
            textReportTitle.UserTextLength        = TextControlLength.ItemDescription;
            textReportTitle.UserTrimMode          = TextControlTrimMode.All;
            textReportTitle.Value                 = lo_ComponentResources.GetObject(StringDecryptor.Get(-2038294881));
            // 
            // labelReportTitle
            // 
            labelReportTitle.Font                  = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            labelReportTitle.Location              = new Point(6, 49);
            labelReportTitle.Name                  = StringDecryptor.Get(-2038294908);
            labelReportTitle.Size                  = new Size(108, 28);
            labelReportTitle.TabIndex              = 4;
            labelReportTitle.Text                  = StringDecryptor.Get(-2038294797);
            labelReportTitle.TextAlign             = ContentAlignment.MiddleLeft;
            labelReportTitle.TextStringID          = 311;
            // 
            // comboBoxReportCollection
            // 
            comboBoxReportCollection.DropDownStyle         = ComboBoxStyle.DropDownList;
            comboBoxReportCollection.Font                  = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            comboBoxReportCollection.FormattingEnabled     = true;
            comboBoxReportCollection.Location              = new Point(12, 12);
            comboBoxReportCollection.Name                  = StringDecryptor.Get(-2038294834);
            comboBoxReportCollection.Size                  = new Size(405, 22);
            comboBoxReportCollection.TabIndex              = 0;
            comboBoxReportCollection.SelectedIndexChanged += ComboBoxReportCollection_SelectedIndexChanged;
            // 
            // buttonExit
            // 
            buttonExit.Anchor                = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            buttonExit.DialogResult          = DialogResult.Cancel;
            buttonExit.Font                  = new Font(StringDecryptor.Get(-2038286064), 8.25F);
            buttonExit.Location              = new Point(297, 175);
            buttonExit.Name                  = StringDecryptor.Get(-2038292133);
            buttonExit.Size                  = new Size(120, 23);
            buttonExit.TabIndex              = 3;
            buttonExit.Text                  = StringDecryptor.Get(-2038285683);
            buttonExit.TextStringID          = 274;
            buttonExit.UseVisualStyleBackColor = true;
            buttonExit.Click += ButtonExit_Click;
            // 
            // FormReportCollection
            // 
            CancelButton              = buttonExit;
            ClientSize                = new Size(429, 210);
            Controls.Add(buttonExit);
            Controls.Add(comboBoxReportCollection);
            Controls.Add(buttonAccept);
            Controls.Add(groupBoxReport);
            FormBorderStyle           = FormBorderStyle.FixedSingle;
            MaximizeBox               = false;
            MinimizeBox               = false;
            Name                      = StringDecryptor.Get(-2038275124);
            Text                      = StringDecryptor.Get(-2038292519);
            TextStringID              = 308;
            Controls.SetChildIndex(groupBoxReport, 0);
            Controls.SetChildIndex(buttonAccept, 0);
            Controls.SetChildIndex(comboBoxReportCollection, 0);
            Controls.SetChildIndex(buttonExit, 0);
            groupBoxReport.ResumeLayout(false);
            groupBoxReport.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        #region child controls

        private BtnControl buttonAccept;
        private GBoxControl groupBoxReport;
        /// <summary>
        /// The DropDownList style allows no free text, so the selection always comes from the bound
        /// table.
        /// </summary>
        private CBoxControl comboBoxReportCollection;
        private TextControl textReportSerial;
        private TextControl textReportFile;
        private LabelControl labelReportSerial;
        private LabelControl labelReportFile;
        private TextControl textReportTitleE;
        private LabelControl labelReportTitleE;
        private TextControl textReportTitle;
        private LabelControl labelReportTitle;
        /// <summary>
        /// buttonExit is set as CancelButton, so Escape clicks it, and its handler closes the form
        /// with CheckAccepted left unchanged.
        /// </summary>
        private BtnControl buttonExit;

        #endregion
    }
}
