/*
 * Lets the user pick a .key file and register the company data it holds. The button inside the
 * path box opens a file picker that fills in the path. OK runs Checkserialkey and then closes the
 * form, and Cancel or Esc just closes it. Checkserialkey checks the file, turns its text into rows
 * through EZInstance.CheckTrueVer, and runs one SQL batch built from those rows under fixed en-US
 * formats. It then updates the registered name and address, re-registers the company, refreshes
 * the main screen's caption and restores the thread's culture.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.SystemForms
{
    public partial class FormSerialKey : Controls.FormControl
    {
        #region Constructors/Destructors

        /// <summary>
        /// Constructor of FormSerialKey class
        /// </summary>
        public FormSerialKey(FormMain poMainScreen)
        {
            this.InitializeComponent();
            // Kept for Checkserialkey, which calls SetMainCaption on it after the SQL has already
            // run, so it must not be null by the time OK is clicked.
            this.MainScreen = poMainScreen;

            // Set Screen Caption
            this.Text = EZInstance.SoftwareName;
        }

        /// <summary>
        /// Dispose current object and freing the resource
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and only when it exists and this is an
            // explicit dispose rather than finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSerialKey));
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnClose = new RALNOBEX.Controls.BtnControl();
            this.lblCopanyName = new RALNOBEX.Controls.LabelControl();
            this.txtFilePath = new RALNOBEX.Controls.TextControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            //
            this.TextValidateLastControl.Font = new System.Drawing.Font(
                                                                "Microsoft Sans Serif",
                                                                8.25F,
                                                                System.Drawing.FontStyle.Regular,
                                                                System.Drawing.GraphicsUnit.Point,
                                                                0);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(23, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(156, 104);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Cancel";
            this.btnClose.TextStringID = 517;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblCopanyName
            // 
            this.lblCopanyName.AutoSize = true;
            this.lblCopanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopanyName.Location = new System.Drawing.Point(9, 29);
            this.lblCopanyName.Name = "lblCopanyName";
            this.lblCopanyName.Size = new System.Drawing.Size(84, 14);
            this.lblCopanyName.TabIndex = 6;
            this.lblCopanyName.Text = "Serial key file";
            this.lblCopanyName.TextDoubleRows = false;
            this.lblCopanyName.TextStringID = 712;
            // 
            // txtFilePath
            // 
            this.txtFilePath.ButtonIsShowed = true;
            this.txtFilePath.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFilePath.Location = new Point(12, 51);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.OldValue = null;
            this.txtFilePath.Size = new Size(272, 20);
            this.txtFilePath.TabIndex = 0;
            this.txtFilePath.Value = resources.GetObject("txtFilePath.Value");
            this.txtFilePath.ButtonInTextboxClicked += new EventHandler(this.txtFilePath_ButtonInTextboxClicked);
            // 
            // FormSerialKey
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(299, 139);
            this.Controls.Add(this.lblCopanyName);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSerialKey";
            this.Text = "Enter serial key";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.txtFilePath, 0);
            this.Controls.SetChildIndex(this.lblCopanyName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Variables
        IContainer components;

        private Controls.BtnControl btnOK;
        private Controls.BtnControl btnClose;
        private Controls.LabelControl lblCopanyName;
        private Controls.TextControl txtFilePath;
        #endregion

        #region Properties

        /// <summary>
        /// Main screen of form
        /// </summary>
        private FormMain MainScreen
        {
            get { return this.mainScreen; }
            set { this.mainScreen = value; }
        }
        /// <summary>
        /// Backing field for MainScreen, set once in the constructor.
        /// </summary>
        private FormMain mainScreen;
        #endregion

        #region Load/Unload

        #endregion

        #region Events

        #region Events of Controls

        /// <summary>
        /// Processing when button OK clicked
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form closes after the check in every case, including right after one of the
            // error messages.
            this.Checkserialkey();
            this.Close();
        }

        /// <summary>
        /// Returns false after an error message when the file is missing or yields no rows, and
        /// true after the success message once the data is written and the culture restored.
        /// </summary>
        bool Checkserialkey()
        {
            // An empty path, which is what a cancelled file picker leaves, fails here with text
            // 226.
            if (!File.Exists(this.txtFilePath.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(226), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The file is read here and again for NorvaVel below, so both calls see its text at
            // the time they run.
            DataTable table = EZInstance.CheckTrueVer(File.ReadAllText(this.txtFilePath.Text));
            // A null table and an empty table are treated alike: text 227 is shown and nothing is
            // written or changed.
            if (table == null || table.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(227), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Each format setting and the CultureInfo itself are saved so the exact user settings
            // can be put back at the end.
            string checkdate = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string currentseparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string groupseparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string negcharType = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int negformat = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string currencyseparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string currencygroup = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            CultureInfo cine = Thread.CurrentThread.CurrentCulture;

            // Set current numberic format to en-US
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // The new en-US CultureInfo is writable, so these assignments succeed. From here on,
            // ToString of row values uses these formats, for example a decimal 1234.5 becomes
            // "1234.5", never "1234,5".
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

            // The raw key file text goes to NorvaVel before the SQL batch is built or run.
            NorvaVel.NorvaVel.SetSmartkeyInfo(File.ReadAllText(this.txtFilePath.Text));

            string SQLInsert = string.Empty;
            // EZFileFunction is emptied first, so the NOT IN subquery finds no IDs and every
            // EZFunction row is deleted before the new inserts.
            SQLInsert += "Delete from EZFileFunction; Delete from EZFunction Where EZFunctionID not in(Select EZFunctionID from EZFileFunction);";
            // The INSERT header and column list are written once, before the loop appends the
            // value tuples.
            SQLInsert += "Insert into EZFunction";
            SQLInsert += "(EZFunctionID,EZNameVN,EZNameOther,EZValueVN,EZValueOther,EZType,SN)";
            SQLInsert += "Values";

            foreach (DataRow dr in table.Rows)
            {
                // Every value has its single quotes doubled, so O'Neil becomes O''Neil and stays
                // inside its N'...' literal. active_state fills both EZFunctionID and SN, and
                // tax_code_of_ent fills EZType.
                SQLInsert += " (N'" + dr["active_state"].ToString().Replace("'", "''") + "',";
                SQLInsert += " ";
                SQLInsert += "N'" + dr["name_of_enterprise_vie"].ToString().Replace("'", "''")
                           + "',N'" + dr["name_of_enterprise_eng"].ToString().Replace("'", "''")
                           + "',N'" + dr["address_of_ent_vie"].ToString().Replace("'", "''")
                           + "',N'" + dr["address_of_ent_eng"].ToString().Replace("'", "''")
                           + "',N'" + dr["tax_code_of_ent"].ToString().Replace("'", "''")
                           + "',N'" + dr["active_state"].ToString().Replace("'", "''") + "'";
                SQLInsert += ")";
                SQLInsert += ";";
                SQLInsert += " ";

                //Insert into EZFileFunction
                SQLInsert += "INSERT INTO EZFileFunction(EZUserID,EZFormID,EZName,EZNameVN,EZNameOther,EZValueVN,EZValueOther,EZType) VALUES('"
                           + dr["active_state"].ToString().Replace("'", "''")
                           + "','" + dr["media_code"].ToString().Replace("'", "''")
                           + "','" + dr["c_code"].ToString().Replace("'", "''")
                           + "',N'" + dr["name_of_enterprise_vie"].ToString().Replace("'", "''")
                           + "',N'" + dr["name_of_enterprise_eng"].ToString().Replace("'", "''")
                           + "',N'" + dr["address_of_ent_vie"].ToString().Replace("'", "''")
                           + "',N'" + dr["address_of_ent_eng"].ToString().Replace("'", "''")
                           + "','" + dr["tax_code_of_ent"].ToString().Replace("'", "''")
                           + "'";
                // This closes the EZFileFunction row, which maps active_state, media_code and
                // c_code to EZUserID, EZFormID and EZName.
                SQLInsert += ")";

                // Set registered company information
                if ((bool)dr["active_state_bool"])
                {
                    // DefLanguage 0 picks the Vietnamese column and any other value the English
                    // one. With several active rows, the last one wins. The cast throws if
                    // active_state_bool is not a boolean.
                    EZInstance.RegisteredName = dr[(EZInstance.DefLanguage == 0 ? "name_of_enterprise_vie" : "name_of_enterprise_eng")].ToString();
                }
                // The address is taken from the row whose active_state text equals
                // EZInstance.Subsidiary, using the same language rule.
                if (EZInstance.Subsidiary == dr["active_state"].ToString())
                {
                    EZInstance.AddressOfEnterprise = dr[(EZInstance.DefLanguage == 0 ? "address_of_ent_vie" : "address_of_ent_eng")].ToString();
                }
            }
            // The whole batch runs in a single call after the loop. Registration and the caption
            // refresh follow, so the caption sees the values set above.
            NorvaVel.NorvaVel.RunSQLCommand(SQLInsert);
            EZInstance.CompanyRegister();

            this.MainScreen.SetMainCaption();

            // Resset current numberic format
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = checkdate;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = currentseparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = groupseparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negcharType;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = negformat;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currencyseparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currencygroup;
            Thread.CurrentThread.CurrentCulture = cine;

            MessageBox.Show(EZInstance.GetTextString(228), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;

        }

        /// <summary>
        /// Processing when button Cancel clicked
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Also reached through Esc, since this button is the form's CancelButton.
            this.Close();
        }

        private void txtFilePath_ButtonInTextboxClicked(object sender, EventArgs e)
        {
            // Only .key files are listed. The ShowDialog result is not checked, so cancelling
            // copies the empty FileName into the path box.
            OpenFileDialog f = new OpenFileDialog();

            f.InitialDirectory = string.Empty;
            f.Filter = "Key (*.key)|*.key";

            f.CheckFileExists = true;
            f.ShowDialog();
            this.txtFilePath.Text = f.FileName;

        }
        #endregion

        #region Methods


        #endregion

        #endregion
    }
}
