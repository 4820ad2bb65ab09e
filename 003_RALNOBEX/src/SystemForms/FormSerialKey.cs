/*
 * Lets the user pick a key file and register it. The browse button inside the text box fills in a
 * path, and OK calls RegisterKey. RegisterKey checks that the file exists, passes its text to
 * EZInstance.CheckTrueVer and rejects a null or empty table. For each returned row it appends text
 * built from that row's fields to one command string, and NorvaVel.NorvaVel.RunSQLCommand runs
 * that string once, with a temporary thread culture in place. It then updates EZInstance,
 * refreshes the caption of the FormMain given to the constructor, restores the culture and reports
 * success, while each early failure shows a message and returns false.
 */
namespace RALNOBEX.SystemForms
{
    public class FormSerialKey : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Set once by the constructor; RegisterKey uses it only after the command has run, to call
        /// SetMainCaption so the main window shows the new registration.
        /// </summary>
        private FormMain mainScreen;
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.BtnControl btnOk;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.LabelControl lblKeyFile;
        /// <summary>
        /// Holds the key file path that RegisterKey reads; the browse button overwrites it with the
        /// chosen file name.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtKeyFile;

        public FormSerialKey(FormMain poMainScreen)
        {
            InitializeComponent();
            SetMainScreen(poMainScreen);
            // Runs after InitializeComponent, so the software name replaces the designer title.
            Text = EZInstance.SoftwareName;
        }

        private FormMain GetMainScreen()
        {
            return mainScreen;
        }

        private void SetMainScreen(FormMain value)
        {
            mainScreen = value;
        }

        /// <summary>
        /// Returns false after a message for a missing file or an empty or null check result;
        /// otherwise it runs the command, updates registration state and returns true.
        /// </summary>
        private bool RegisterKey()
        {
            // File.Exists is false for an empty path, so a cancelled browse (empty FileName) ends
            // here with message 226.
            if (!System.IO.File.Exists(txtKeyFile.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(226), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            // The whole file text goes to CheckTrueVer; only a non-null table with at least one
            // row lets registration continue.
            System.Data.DataTable table = EZInstance.CheckTrueVer(System.IO.File.ReadAllText(txtKeyFile.Text));
            if (table == null || table.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(227), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            // The seven format values and the culture object are saved so they can be put back
            // after the command and the caption refresh.
            string savedDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string savedDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string savedGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string savedNegativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int savedNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string savedCurrencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string savedCurrencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            System.Globalization.CultureInfo savedCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // A new culture with fixed date and number formats is current while the key info is
            // stored, the command runs and the caption is rebuilt.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringDecryptor.Get(-1796283914));
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = StringDecryptor.Get(-1796289963);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = StringDecryptor.Get(-1796290763);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = StringDecryptor.Get(-1796284267);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = StringDecryptor.Get(-1796286544);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = StringDecryptor.Get(-1796290763);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = StringDecryptor.Get(-1796284267);
            // The key file is read a second time here and the same raw text is handed to
            // SetSmartkeyInfo.
            NorvaVel.NorvaVel.SetSmartkeyInfo(System.IO.File.ReadAllText(txtKeyFile.Text));
            // The command starts with four fixed segments; the loop then appends to it for every
            // row, and it is executed only once, after the loop.
            string sql = string.Empty;
            sql += StringDecryptor.Get(-1796212235);
            sql += StringDecryptor.Get(-1796552766);
            sql += StringDecryptor.Get(-1796552806);
            sql += StringDecryptor.Get(-1796552771);

            foreach (System.Data.DataRow row in table.Rows)
            {
                // Every field value spliced in below goes through the same Replace pair before it
                // is concatenated.
                sql = sql + StringDecryptor.Get(-1796553628) + row[StringDecryptor.Get(-1796289785)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796309618);
                sql += StringDecryptor.Get(-1796314838);
                // Fourteen pieces alternate fixed text with six row fields, the last field being
                // the same column that opens this row's segment.
                string[] updateParts = new string[14];
                updateParts[0] = sql;
                updateParts[1] = StringDecryptor.Get(-1796553684);
                updateParts[2] = row[StringDecryptor.Get(-1796319566)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                updateParts[3] = StringDecryptor.Get(-1796553529);
                updateParts[4] = row[StringDecryptor.Get(-1796319612)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                updateParts[5] = StringDecryptor.Get(-1796553492);
                updateParts[6] = row[StringDecryptor.Get(-1796319409)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                updateParts[7] = StringDecryptor.Get(-1796553578);
                updateParts[8] = row[StringDecryptor.Get(-1796319582)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                updateParts[9] = StringDecryptor.Get(-1796553538);
                updateParts[10] = row[StringDecryptor.Get(-1796319366)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                updateParts[11] = StringDecryptor.Get(-1796553557);
                updateParts[12] = row[StringDecryptor.Get(-1796289785)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                updateParts[13] = StringDecryptor.Get(-1796290806);
                sql = string.Concat(updateParts);
                sql += StringDecryptor.Get(-1796314654);
                sql += StringDecryptor.Get(-1796314727);
                sql += StringDecryptor.Get(-1796314838);
                // Eighteen pieces join seven row fields with fixed separators; the second, third,
                // fifth and sixth fields repeat columns used in the previous segment.
                string[] insertParts = new string[18];
                insertParts[0] = sql;
                insertParts[1] = StringDecryptor.Get(-1796553391);
                insertParts[2] = row[StringDecryptor.Get(-1796289785)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                insertParts[3] = StringDecryptor.Get(-1796365648);
                insertParts[4] = row[StringDecryptor.Get(-1796320023)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                insertParts[5] = StringDecryptor.Get(-1796365648);
                insertParts[6] = row[StringDecryptor.Get(-1796320005)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                insertParts[7] = StringDecryptor.Get(-1796313200);
                insertParts[8] = row[StringDecryptor.Get(-1796319566)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                insertParts[9] = StringDecryptor.Get(-1796313200);
                insertParts[10] = row[StringDecryptor.Get(-1796319612)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                insertParts[11] = StringDecryptor.Get(-1796313200);
                insertParts[12] = row[StringDecryptor.Get(-1796319409)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                insertParts[13] = StringDecryptor.Get(-1796313200);
                insertParts[14] = row[StringDecryptor.Get(-1796319582)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                insertParts[15] = StringDecryptor.Get(-1796365648);
                insertParts[16] = row[StringDecryptor.Get(-1796319366)].ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
                insertParts[17] = StringDecryptor.Get(-1796553297);
                sql = string.Concat(insertParts);
                sql += StringDecryptor.Get(-1796314654);
                // The column is cast straight to bool. When several rows have it set, the last one
                // decides RegisteredName.
                if ((bool)row[StringDecryptor.Get(-1796320101)])
                {
                    // DefLanguage 0 picks the first of the two name columns used in the segments
                    // above, and any other value picks the second.
                    EZInstance.RegisteredName = row[EZInstance.DefLanguage == 0 ? StringDecryptor.Get(-1796319566) : StringDecryptor.Get(-1796319612)].ToString();
                }
                // Only the row whose column matches EZInstance.Subsidiary sets the address, chosen
                // by DefLanguage in the same way as the name.
                if (EZInstance.Subsidiary == row[StringDecryptor.Get(-1796289785)].ToString())
                {
                    EZInstance.AddressOfEnterprise = row[EZInstance.DefLanguage == 0 ? StringDecryptor.Get(-1796319409) : StringDecryptor.Get(-1796319582)].ToString();
                }
            }
            // Runs after the loop, so RegisteredName and AddressOfEnterprise already hold their
            // new values when CompanyRegister and SetMainCaption run.
            NorvaVel.NorvaVel.RunSQLCommand(sql);
            EZInstance.CompanyRegister();
            GetMainScreen().SetMainCaption();
            // Restoring happens only after the caption refresh; the saved culture object becomes
            // current again on the last restoring line.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = savedDatePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = savedDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = savedGroupSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = savedNegativeSign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = savedNegativePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = savedCurrencyDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = savedCurrencyGroupSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture = savedCulture;
            System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(228), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return true;
        }

        /// <summary>
        /// The form closes whether RegisterKey succeeds or fails; either result has already been
        /// shown to the user in a message box.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs args)
        {
            RegisterKey();
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs args)
        {
            Close();
        }

        private void txtKeyFile_ButtonInTextboxClicked(object sender, System.EventArgs args)
        {
            // The ShowDialog result is not checked, so cancelling copies the dialog's empty
            // FileName into the text box.
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.InitialDirectory = string.Empty;
            dialog.Filter = StringDecryptor.Get(-1796554126);
            dialog.CheckFileExists = true;
            dialog.ShowDialog();
            txtKeyFile.Text = dialog.FileName;
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the label, path box and two buttons in a fixed-size window with no minimize or
        /// maximize box. Setting btnCancel as CancelButton with DialogResult Cancel lets Escape
        /// close the form. Each SetChildIndex call moves a control to index 0, so the label, set
        /// last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSerialKey));
            btnOk = new RALNOBEX.Controls.BtnControl();
            btnCancel = new RALNOBEX.Controls.BtnControl();
            lblKeyFile = new RALNOBEX.Controls.LabelControl();
            txtKeyFile = new RALNOBEX.Controls.TextControl();
            this.SuspendLayout();
            TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            btnOk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            btnOk.Location = new System.Drawing.Point(23, 104);
            btnOk.Name = StringDecryptor.Get(-1796285526);
            btnOk.Size = new System.Drawing.Size(120, 23);
            btnOk.TabIndex = 2;
            btnOk.Text = StringDecryptor.Get(-1796286370);
            btnOk.TextStringID = 275;
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            btnCancel.Location = new System.Drawing.Point(156, 104);
            btnCancel.Name = StringDecryptor.Get(-1796283695);
            btnCancel.Size = new System.Drawing.Size(120, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = StringDecryptor.Get(-1796217747);
            btnCancel.TextStringID = 517;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            lblKeyFile.AutoSize = true;
            lblKeyFile.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblKeyFile.Location = new System.Drawing.Point(9, 29);
            lblKeyFile.Name = StringDecryptor.Get(-1796353361);
            lblKeyFile.Size = new System.Drawing.Size(84, 14);
            lblKeyFile.TabIndex = 6;
            lblKeyFile.Text = StringDecryptor.Get(-1796553985);
            lblKeyFile.TextDoubleRows = false;
            lblKeyFile.TextStringID = 712;
            txtKeyFile.ButtonIsShowed = true;
            txtKeyFile.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtKeyFile.Location = new System.Drawing.Point(12, 51);
            txtKeyFile.Name = StringDecryptor.Get(-1796554088);
            txtKeyFile.OldValue = null;
            txtKeyFile.Size = new System.Drawing.Size(272, 20);
            txtKeyFile.TabIndex = 0;
            txtKeyFile.Value = resources.GetObject(StringDecryptor.Get(-1796554112));
            txtKeyFile.ButtonInTextboxClicked += new System.EventHandler(txtKeyFile_ButtonInTextboxClicked);
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(299, 139);
            this.Controls.Add(lblKeyFile);
            this.Controls.Add(txtKeyFile);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnOk);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796554078);
            Text = StringDecryptor.Get(-1796553906);
            this.Controls.SetChildIndex(TextValidateLastControl, 0);
            this.Controls.SetChildIndex(btnOk, 0);
            this.Controls.SetChildIndex(btnCancel, 0);
            this.Controls.SetChildIndex(txtKeyFile, 0);
            this.Controls.SetChildIndex(lblKeyFile, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
