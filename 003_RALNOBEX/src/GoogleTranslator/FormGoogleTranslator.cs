/*
 * Shows a small always-on-top tool window that translates the Source text between two languages
 * chosen from Translator.Languages, and can load a speech URL for the result. The chosen names
 * live in RALNOBEX.EZInstance.LocalSourceLanguage and LocalTargetLanguage: the combo handlers
 * write them on each selection change, and each translation reads them back rather than reading
 * the combos. TranslateText runs a new Translator synchronously on the UI thread and keeps its
 * speech URL for the Speak button. Escape hides the form instead of closing it, so the instance
 * and its state survive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web;

using System.Windows.Forms;

namespace GoogleTranslator
{
    public class FormGoogleTranslator : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private ComboBox comboSourceLanguage;
        private ComboBox comboTargetLanguage;
        private Label label2;
        private TextBox Source;
        private Label label3;
        private Label label4;
        private TextBox Translation;
        private Button buttonTranslate;
        private Label label5;
        private LinkLabel linkLabel1;
        private Button buttonSpeak;
        private WebBrowser webBrowser;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel3;
        /// <summary>
        /// Set to true in OnHandleDestroyed; nothing in this class sets it back to false.
        /// </summary>
        public bool ib_Disposed = false;

        private object _currentControl;
        /// <summary>
        /// Speech URL of the last successful translation; TranslateText nulls it before each
        /// request, linkLabel1 empties it, and buttonSpeak_Click ignores both.
        /// </summary>
        private string _PlaySpeechUrl;
        public FormGoogleTranslator()
        {
            this.InitializeComponent();

            // The link texts are set once, here, so clicking a link later returns its combo to the
            // language that was saved when the form was built, even after the combos change.
            linkLabel2.Text = RALNOBEX.EZInstance.LocalSourceLanguage;
            linkLabel3.Text = RALNOBEX.EZInstance.LocalTargetLanguage;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout; AcceptButton is buttonTranslate, so Enter starts a translation, and
        /// both combos are wired to handlers that keep EZInstance in step.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoogleTranslator));
            this.label1 = new System.Windows.Forms.Label();
            this.comboSourceLanguage = new System.Windows.Forms.ComboBox();
            this.comboTargetLanguage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Source = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Translation = new System.Windows.Forms.TextBox();
            this.buttonTranslate = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.buttonSpeak = new System.Windows.Forms.Button();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Source language:";
            // 
            // comboSourceLanguage
            // 
            this.comboSourceLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSourceLanguage.FormattingEnabled = true;
            this.comboSourceLanguage.Location = new System.Drawing.Point(8, 24);
            this.comboSourceLanguage.MaxDropDownItems = 20;
            this.comboSourceLanguage.Name = "comboSourceLanguage";
            this.comboSourceLanguage.Size = new System.Drawing.Size(156, 21);
            this.comboSourceLanguage.Sorted = true;
            this.comboSourceLanguage.TabIndex = 1;
            this.comboSourceLanguage.SelectedIndexChanged += new System.EventHandler(this.comboSourceLanguage_SelectedIndexChanged);
            // 
            // comboTargetLanguage
            // 
            this.comboTargetLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTargetLanguage.FormattingEnabled = true;
            this.comboTargetLanguage.Location = new System.Drawing.Point(184, 24);
            this.comboTargetLanguage.MaxDropDownItems = 20;
            this.comboTargetLanguage.Name = "comboTargetLanguage";
            this.comboTargetLanguage.Size = new System.Drawing.Size(156, 21);
            this.comboTargetLanguage.TabIndex = 4;
            this.comboTargetLanguage.SelectedIndexChanged += new System.EventHandler(this.comboTargetLanguage_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(184, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Target language:";
            // 
            // Source
            // 
            this.Source.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Source.Location = new System.Drawing.Point(8, 68);
            this.Source.Multiline = true;
            this.Source.Name = "Source";
            this.Source.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Source.Size = new System.Drawing.Size(338, 60);
            this.Source.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Source Text:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(315, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Target Text Translation";
            // 
            // Translation
            // 
            this.Translation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Translation.Location = new System.Drawing.Point(8, 148);
            this.Translation.Multiline = true;
            this.Translation.Name = "Translation";
            this.Translation.ReadOnly = true;
            this.Translation.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Translation.Size = new System.Drawing.Size(338, 60);
            this.Translation.TabIndex = 10;
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTranslate.Location = new System.Drawing.Point(190, 216);
            this.buttonTranslate.Name = "buttonTranslate";
            this.buttonTranslate.Size = new System.Drawing.Size(75, 23);
            this.buttonTranslate.TabIndex = 13;
            this.buttonTranslate.Text = "&Translate";
            this.buttonTranslate.UseVisualStyleBackColor = true;
            this.buttonTranslate.Click += new System.EventHandler(this.buttonTranslate_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 220);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "...";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(302, 52);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(47, 13);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Speak It";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // buttonSpeak
            // 
            this.buttonSpeak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSpeak.Location = new System.Drawing.Point(270, 216);
            this.buttonSpeak.Name = "buttonSpeak";
            this.buttonSpeak.Size = new System.Drawing.Size(75, 23);
            this.buttonSpeak.TabIndex = 14;
            this.buttonSpeak.Text = "Speak It";
            this.buttonSpeak.UseVisualStyleBackColor = true;
            this.buttonSpeak.Click += new System.EventHandler(this.buttonSpeak_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(108, 218);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(68, 20);
            this.webBrowser.TabIndex = 12;
            this.webBrowser.Visible = false;
            this.webBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(128, 8);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(40, 13);
            this.linkLabel2.TabIndex = 2;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Dutch";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel3
            //
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(304, 8);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(40, 13);
            this.linkLabel3.TabIndex = 5;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Dutch";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // FormGoogleTranslator
            // 
            this.AcceptButton = this.buttonTranslate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 247);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.buttonSpeak);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonTranslate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Translation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Source);
            this.Controls.Add(this.comboTargetLanguage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboSourceLanguage);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoogleTranslator";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Google Translator";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormGoogleTranslator_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void FormGoogleTranslator_Load(object sender, EventArgs e)
        {
            // Items are added before selecting; when the saved name is in the list, assigning
            // SelectedItem fires SelectedIndexChanged, which stores it back and right-aligns the
            // matching link label.
            comboSourceLanguage.Items.AddRange(Translator.Languages);
            comboTargetLanguage.Items.AddRange(Translator.Languages);
            comboSourceLanguage.SelectedItem = RALNOBEX.EZInstance.LocalSourceLanguage;
            comboTargetLanguage.SelectedItem = RALNOBEX.EZInstance.LocalTargetLanguage;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            this.ib_Disposed = true;
            base.OnHandleDestroyed(e);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 is the Win32 WM_KEYDOWN message; Escape on key-down hides the form and
            // returning true ends handling, while other keys take the normal path.
            if (msg.Msg == 0x100 && keyData == Keys.Escape)
            {
                this.Hide();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Selecting the shown name fires the combo's handler, which then stores it in EZInstance.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            comboSourceLanguage.SelectedItem = linkLabel2.Text;
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            comboTargetLanguage.SelectedItem = linkLabel3.Text;
        }

        private void comboSourceLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            RALNOBEX.EZInstance.LocalSourceLanguage = comboSourceLanguage.Text;
            // Puts the link's right edge on the combo's right edge: Left 8 and Width 156 with a
            // 40-pixel link gives 8 + 156 - 40 = 124.
            linkLabel2.Left = comboSourceLanguage.Left + comboSourceLanguage.Width - linkLabel2.Width;
        }

        private void comboTargetLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            RALNOBEX.EZInstance.LocalTargetLanguage = comboTargetLanguage.Text;
            linkLabel3.Left = comboTargetLanguage.Left + comboTargetLanguage.Width - linkLabel3.Width;
        }

        private void buttonTranslate_Click(object sender, EventArgs e)
        {
            TranslateText(RALNOBEX.EZInstance.LocalSourceLanguage, RALNOBEX.EZInstance.LocalTargetLanguage);
        }
        private void TranslateText(string SourceLanguage, string TargetLanguage)
        {
            // Returns silently when wininet reports no connection or either language name is
            // empty.
            if (!Translator.IsConnectedToInternet())
            {
                return;
            }
            if (string.IsNullOrEmpty(SourceLanguage) || string.IsNullOrEmpty(TargetLanguage)) return;
            Translator translator = new Translator();
            // The old result and speech URL are cleared and repainted before the blocking call, so
            // a failure leaves nothing stale behind.
            Translation.Text = string.Empty;
            Translation.Update();
            _PlaySpeechUrl = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                label5.Text = "Waiting response from google translate for 10s";
                label5.Update();
                // Translate keeps its own failures in translator.Error, so those are reported by
                // the branch below rather than by the catch.
                Translation.Text = translator.Translate(Source.Text.Trim(), SourceLanguage, TargetLanguage);
                if (translator.Error == null)
                {
                    Translation.Update();
                    _PlaySpeechUrl = translator.TranslationSpeechUrl;
                }
                else
                {
                    MessageBox.Show(translator.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The translator exists before the try, so the elapsed time is shown even after a
                // failure.
                label5.Text = string.Format("Translation time: {0} ms", (int)translator.TranslationTime.TotalMilliseconds);
                this.Cursor = Cursors.Default;
            }
        }

        private void buttonSpeak_Click(object sender, EventArgs e)
        {
            // Does nothing until a translation has succeeded; otherwise the URL is loaded into the
            // hidden WebBrowser.
            if (!string.IsNullOrEmpty(_PlaySpeechUrl))
            {
                try
                {
                    webBrowser.Navigate(_PlaySpeechUrl);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both selections are read before either changes; each assignment fires
            // SelectedIndexChanged, so EZInstance follows the swap, and the translation becomes
            // the new source text.
            string sourceLanguage = (string)comboSourceLanguage.SelectedItem;
            string targetLanguage = (string)comboTargetLanguage.SelectedItem;
            comboSourceLanguage.SelectedItem = targetLanguage;
            comboTargetLanguage.SelectedItem = sourceLanguage;
            Source.Text = Translation.Text;
            Translation.Text = string.Empty;
            this.Update();
            _PlaySpeechUrl = string.Empty;
        }

        public object CurrentControl
        {
            get { return _currentControl; }
            set { _currentControl = value; }
        }
        /// <summary>
        /// Lets other code fill Source with value's text and translate it at once; null is ignored
        /// and exceptions are swallowed, though TranslateText still shows its own warnings.
        /// </summary>
        public void SetTextValue(object value)
        {
            if (value != null)
            {
                try
                {
                    Source.Text = value.ToString();
                    this.TranslateText(RALNOBEX.EZInstance.LocalSourceLanguage, RALNOBEX.EZInstance.LocalTargetLanguage);
                }
                catch
                { }
            }
        }

        private void UpdateControlWithData(object value)
        {
            if (CurrentControl is DataGridView)
            {
                if ((CurrentControl as DataGridView).CurrentCell != null
                    && !(CurrentControl as DataGridView).CurrentCell.ReadOnly)
                {
                    (CurrentControl as DataGridView).CurrentCell.Value = value;
                    (CurrentControl as DataGridView).BeginEdit(false);
                    (CurrentControl as DataGridView).EndEdit();
                }
            }
            else if (CurrentControl is TextBox
                && !(CurrentControl as TextBox).ReadOnly
                && !(CurrentControl is RALNOBEX.Controls.TextNumeric)
                && !(CurrentControl is RALNOBEX.Controls.TextOption)
                && !(CurrentControl is RALNOBEX.Controls.TextDate))
            {
                (CurrentControl as TextBox).Text = value.ToString();
            }
        }
    }
}
