/*
 * Modal dialog that asks for an existing folder and a choice from two radio buttons, then closes.
 * The caller reads CheckAccepted, StringLocation and InsertDEMOData afterwards. The Create button
 * is wired to btnControl1_Click, which checks that the folder exists before accepting. The Cancel
 * button is also the form's CancelButton and is wired to btnControl2_Click, which only closes. The
 * text box's inline button fills in the path from a folder browser.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public class FormCreateDatabase : FormControl
    {
        private RALNOBEX.Controls.BtnControl btnControl1;
        private RALNOBEX.Controls.BtnControl btnControl2;
        private RALNOBEX.Controls.TextControl txtControl1;
        private RALNOBEX.Controls.LabelControl LableControl1;
        private RALNOBEX.Controls.GBoxControl gBoxControl1;
        private RALNOBEX.Controls.GBoxControl gBoxControl2;
        private RALNOBEX.Controls.RdioControl RdioControl2;
        private RALNOBEX.Controls.RdioControl RdioControl1;

        /// <summary>
        /// Stays false unless Create passes the folder check, so closing the dialog any other way
        /// reports it as not accepted.
        /// </summary>
        bool CheckAccept = false;
        string Location;

        private IContainer components = null;

        public FormCreateDatabase()
        {
            InitializeComponent();
        }

        void btnControl1_Click(object sender, System.EventArgs e)
        {
            // Directory.Exists returns false for empty or missing paths, so in that case the
            // dialog stays open with a message and nothing is stored.
            if (!System.IO.Directory.Exists(txtControl1.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(175), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                return;
            }

            // Location is stored only after that check, so StringLocation is never read on an
            // empty path once CheckAccepted is true.
            this.CheckAccepted = true;
            this.StringLocation = txtControl1.Text;
            this.Close();
        }

        void btnControl2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        void txtControl1_ButtonInTextboxClicked(object sender, System.EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog _FolerBrowse = new FolderBrowserDialog();

            _FolerBrowse.ShowNewFolderButton = true;
            _FolerBrowse.ShowDialog();

            // The browser's result is not checked; the text box receives SelectedPath however the
            // browser was closed.
            txtControl1.Text = _FolerBrowse.SelectedPath;
        }

        public bool CheckAccepted 
        {
            get { return CheckAccept; }
            set { CheckAccept = value; }   
        }

        public bool InsertDEMOData
        {
            get
            {
                // True when the option group's Value is 1; the group holds the Yes and No radios,
                // with No checked at start.
                return gBoxControl2.Value == 1;
            }
        }

        public string StringLocation
        {
            get
            {
                // Adds a trailing backslash when it is missing, so C:\Data becomes C:\Data\ and
                // C:\Data\ is returned unchanged. Location must be non-null and non-empty, because
                // Substring(Length - 1) fails otherwise.
                if (Location.Substring(Location.Length - 1) != @"\")
                {
                    return Location + @"\";
                }
                else
                {
                    return Location;
                }
            }
            set { Location = value; }
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼
        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCreateDatabase));
            this.btnControl1 = new RALNOBEX.Controls.BtnControl();
            this.btnControl2 = new RALNOBEX.Controls.BtnControl();
            this.txtControl1 = new RALNOBEX.Controls.TextControl();
            this.LableControl1 = new RALNOBEX.Controls.LabelControl();
            this.gBoxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.gBoxControl2 = new RALNOBEX.Controls.GBoxControl();
            this.RdioControl1 = new RALNOBEX.Controls.RdioControl();
            this.RdioControl2 = new RALNOBEX.Controls.RdioControl();
            this.gBoxControl1.SuspendLayout();
            this.gBoxControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Verdana", 8.25F);
            // 
            // btnControl1
            // 
            this.btnControl1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnControl1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnControl1.Location = new System.Drawing.Point(204, 175);
            this.btnControl1.Name = "btnControl1";
            this.btnControl1.Size = new System.Drawing.Size(120, 23);
            this.btnControl1.TabIndex = 3;
            this.btnControl1.Text = "Cancel";
            this.btnControl1.TextStringID = 274;
            this.btnControl1.UseVisualStyleBackColor = true;
            this.btnControl1.Click += new System.EventHandler(this.btnControl2_Click);
            // 
            // btnControl2
            // 
            this.btnControl2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnControl2.Location = new System.Drawing.Point(78, 175);
            this.btnControl2.Name = "btnControl2";
            this.btnControl2.Size = new System.Drawing.Size(120, 23);
            this.btnControl2.TabIndex = 2;
            this.btnControl2.Text = "Create";
            this.btnControl2.TextStringID = 593;
            this.btnControl2.UseVisualStyleBackColor = true;
            this.btnControl2.Click += new System.EventHandler(this.btnControl1_Click);
            // 
            // txtControl1
            // 
            this.txtControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtControl1.ButtonIsShowed = true;
            this.txtControl1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtControl1.Location = new System.Drawing.Point(6, 27);
            this.txtControl1.Name = "txtControl1";
            this.txtControl1.OldValue = null;
            this.txtControl1.Size = new System.Drawing.Size(365, 20);
            this.txtControl1.TabIndex = 0;
            this.txtControl1.Value = resources.GetObject("txtControl1.Value");
            this.txtControl1.ButtonInTextboxClicked += new System.EventHandler(this.txtControl1_ButtonInTextboxClicked);
            // 
            // LableControl1
            // 
            this.LableControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LableControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LableControl1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LableControl1.Location = new System.Drawing.Point(15, 157);
            this.LableControl1.Name = "LableControl1";
            this.LableControl1.Size = new System.Drawing.Size(376, 2);
            this.LableControl1.TabIndex = 10;
            // 
            // gBoxControl1
            // 
            this.gBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxControl1.Controls.Add(this.txtControl1);
            this.gBoxControl1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.gBoxControl1.Location = new System.Drawing.Point(12, 12);
            this.gBoxControl1.Name = "gBoxControl1";
            this.gBoxControl1.Size = new System.Drawing.Size(377, 66);
            this.gBoxControl1.TabIndex = 0;
            this.gBoxControl1.TabStop = false;
            this.gBoxControl1.Text = "Location";
            this.gBoxControl1.TextStringID = 617;
            // 
            // gBoxControl2
            // 
            this.gBoxControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxControl2.Controls.Add(this.RdioControl1);
            this.gBoxControl2.Controls.Add(this.RdioControl2);
            this.gBoxControl2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.gBoxControl2.Location = new System.Drawing.Point(12, 84);
            this.gBoxControl2.Name = "gBoxControl2";
            this.gBoxControl2.OptionBox = true;
            this.gBoxControl2.Size = new System.Drawing.Size(377, 66);
            this.gBoxControl2.TabIndex = 1;
            this.gBoxControl2.TabStop = false;
            this.gBoxControl2.Text = "Insert DEMO Data";
            this.gBoxControl2.TextStringID = 618;
            // 
            // RdioControl1
            // 
            this.RdioControl1.AutoSize = true;
            this.RdioControl1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.RdioControl1.Location = new System.Drawing.Point(238, 29);
            this.RdioControl1.Name = "RdioControl1";
            this.RdioControl1.Size = new System.Drawing.Size(38, 18);
            this.RdioControl1.TabIndex = 1;
            this.RdioControl1.Text = "Yes";
            this.RdioControl1.TextStringID = 347;
            this.RdioControl1.UseVisualStyleBackColor = true;
            // 
            // RdioControl2
            // 
            this.RdioControl2.AutoSize = true;
            this.RdioControl2.Checked = true;
            this.RdioControl2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.RdioControl2.Location = new System.Drawing.Point(65, 29);
            this.RdioControl2.Name = "RdioControl2";
            this.RdioControl2.Size = new System.Drawing.Size(56, 18);
            this.RdioControl2.TabIndex = 0;
            this.RdioControl2.TabStop = true;
            this.RdioControl2.Text = "No";
            this.RdioControl2.TextStringID = 348;
            this.RdioControl2.UseVisualStyleBackColor = true;
            // 
            // FormCreateDatabase
            // 
            this.CancelButton = this.btnControl1;
            this.ClientSize = new System.Drawing.Size(403, 210);
            this.Controls.Add(this.gBoxControl2);
            this.Controls.Add(this.gBoxControl1);
            this.Controls.Add(this.LableControl1);
            this.Controls.Add(this.btnControl1);
            this.Controls.Add(this.btnControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCreateDatabase";
            this.ShowInTaskbar = false;
            this.Text = "Create Database";
            this.TextStringID = 616;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.btnControl2, 0);
            this.Controls.SetChildIndex(this.btnControl1, 0);
            this.Controls.SetChildIndex(this.LableControl1, 0);
            this.Controls.SetChildIndex(this.gBoxControl1, 0);
            this.Controls.SetChildIndex(this.gBoxControl2, 0);
            this.gBoxControl1.ResumeLayout(false);
            this.gBoxControl1.PerformLayout();
            this.gBoxControl2.ResumeLayout(false);
            this.gBoxControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
