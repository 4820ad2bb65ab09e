/*
 * A Windows Forms dialog collects a date range, checked document types, checked catalog tables, a
 * set of opening and closing options and an output file, then packs data pulled from the server
 * into a compressed .TAG file. The constructor takes the dates from the shared EZInstance and
 * restores the last selections from EZSendReceiveSettings. OK or Ctrl+Enter runs Receive, which
 * validates input, saves the selections back to the settings and clears the DTTEMP table and the
 * temporary files. It then calls DataSend with the T-SQL batch from GetReceiveQueryString to
 * produce TEMP.xml, writes a one-row SEND.xml header, and compresses both files into the chosen
 * target. The alias and table names shown in the two lists are the keys both for saving selections
 * and for building the SQL.
 */
using System;
using System.IO;
using System.Runtime;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// After the dialog closes, callers can read CheckAccepted and the two working dates.
    /// CheckAccepted turns true once Receive passes validation.
    /// </summary>
    public class FormSendData : FormControl
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the date boxes and list views used
        /// below. The shared working dates then overwrite the values the designer loaded from
        /// resources. InitializeValue replaces the designer's placeholder list items with rows read
        /// from the database.
        /// </summary>
        public FormSendData()
        {
            InitializeComponent();
            txtStartDate.Value = RALNOBEX.EZInstance.StartWorkingDate;
            txtEndDate.Value = RALNOBEX.EZInstance.EndWorkingDate;
            InitializeValue();
        }
        #region Private Variables

        /// <summary>
        /// Receive sets this to true right after its input checks, before any export work. It
        /// therefore stays true even if the later DataSend step fails and Receive returns false.
        /// </summary>
        private bool blnReceive = false;

        #endregion

        #region Public Properties

        /// <summary>
        /// Reads and writes blnReceive directly. Because it is public, it can also be set from
        /// outside the form.
        /// </summary>
        public bool CheckAccepted
        {
            get { return blnReceive; }
            set { blnReceive = value; }
        }
        /// <summary>
        /// Unboxes the control's Value. If Value is null or not a DateTime, the cast throws.
        /// </summary>
        public DateTime StartWorkingDate
        {
            get { return (DateTime)txtStartDate.Value; }
        }

        public DateTime EndWorkingDate
        {
            get { return (DateTime)txtEndDate.Value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills lViewExcel with document rows and lViewInv with table rows, then re-checks the
        /// entries saved last time. lViewExcel selections are stored in EZInvoiceList and lViewInv
        /// selections in EZDictionaryList, mirroring the way Receive writes them. Each (string)
        /// cast throws if a column holds DBNull.
        /// </summary>
        private void InitializeValue()
        {
            NorvaVel.DmCtDataAccess ctObj = new NorvaVel.DmCtDataAccess();
            NorvaVel.DmFileDataAccess FileObj = new NorvaVel.DmFileDataAccess();

            // Only the first table of the returned data set is read.
            DataTable dataTable = ctObj.GetDataSet().Tables[0];
            DataTable FileDataTable = FileObj.GetTable();
            // Clearing first removes the placeholder items added by InitializeComponent, so the
            // rows are not appended after them.
            lViewExcel.Items.Clear();

            ListViewItem item;

            foreach (DataRow dataRow in dataTable.Rows)
            {
                item = new ListViewItem((string)dataRow["MA_CT"]);
                // SubItems[0] is the item's own text (MA_CT), so ALIAS_CT lands at index 1.
                // Receive and GetReceiveQueryString read SubItems[1], which makes the alias the
                // saved and matched key.
                item.SubItems.Add((string)dataRow["ALIAS_CT"]);
                item.SubItems.Add((string)dataRow["TEN_CT"]);
                // Wrapping the alias in semicolons matches whole entries only. With a stored list
                // ";PN;PX;", alias PN matches because ";PN;" is present, but an alias P does not,
                // because ";P;" is absent. The match is case-sensitive and relies on the list
                // starting and ending with ';', as Receive writes it.
                if (RALNOBEX.Properties.EZSendReceiveSettings.Default.EZInvoiceList.Contains(";" + (string)dataRow["ALIAS_CT"] + ";"))
                {
                    item.Checked = true;
                }
                lViewExcel.Items.Add(item);

            }

            lViewInv.Items.Clear();
            ListViewItem excelItem;

            foreach (DataRow dataRow in FileDataTable.Rows)
            {
                excelItem = new ListViewItem((string)dataRow["TABLE_ID"]);
                // TABLE_NAME sits at SubItems[1]. It is the key stored in EZDictionaryList and
                // looked up in GetReceiveQueryString's table dictionary.
                excelItem.SubItems.Add((string)dataRow["TABLE_NAME"]);

                if (RALNOBEX.Properties.EZSendReceiveSettings.Default.EZDictionaryList.Contains(";" + (string)dataRow["TABLE_NAME"] + ";"))
                {
                    excelItem.Checked = true;
                }
                lViewInv.Items.Add(excelItem);
            }


            // Restores the eight option checkboxes and the three code boxes. The code boxes are
            // hidden and disabled in the designer, so their content comes only from these
            // settings.
            OpeningAccount.Checked = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZOpeningAccount;
            OpeningInventory.Checked = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZOpeningInventory;
            ClosingConstruction.Checked = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZClosingConstruction;
            ClosingProduct.Checked = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZClosingProduct;
            ProductAllocation.Checked = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZProductAllocation;
            FixassetAllocation.Checked = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZFixassetAllocation;
            ProductNorm.Checked = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZProductNorm;
            OpeningWarehouse.Checked = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZOpeningWarehouse;
            // These boxes are filled through Value, while Receive and GetReceiveQueryString read
            // them back through Text.
            txtMa_Loai1.Value = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZUserDefine1;
            txtMa_Loai2.Value = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZUserDefine2;
            txtMa_Loai3.Value = RALNOBEX.Properties.EZSendReceiveSettings.Default.EZUserDefine3;
        }
        /// <summary>
        /// Returns false with nothing changed if no output file is set or the server check fails;
        /// message texts come from GetTextString by number. After that the order matters. First it
        /// saves the settings and cleans up, then extracts to TEMP.xml, writes SEND.xml, compresses
        /// both into the target, and deletes the temporaries.
        /// </summary>
        private bool Receive()
        {
            #region Validate Input

            // txtFileName is read-only, so this box is filled only by btnSaveBrowse_Click.
            if (string.IsNullOrEmpty(txtFileName.Text))
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(224), RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!RALNOBEX.EZInstance.CheckServer())
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(177), RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion

            this.CheckAccepted = true;

            // GetReceiveQueryString reads EZInstance.StartWorkingDate.Year and
            // EndWorkingDate.Year. These writes must therefore happen before that method is called
            // below.
            RALNOBEX.EZInstance.StartWorkingDate = (DateTime)txtStartDate.Value;
            RALNOBEX.EZInstance.EndWorkingDate = (DateTime)txtEndDate.Value;

            // Each list starts as ";" and every checked entry appends "name;". Checking PN and PX
            // gives ";PN;PX;". Checking nothing leaves ";", which no lookup in InitializeValue can
            // match.
            string dicString = ";";
            string invString = ";";

            #region Get Selected Excel Actions

            // lViewInv feeds the dictionary list and lViewExcel the invoice list, the same pairing
            // InitializeValue uses when restoring.
            foreach (ListViewItem item in lViewInv.Items)
            {
                if (item.Checked)
                {
                    dicString += item.SubItems[1].Text + ";";
                }
            }

            foreach (ListViewItem item in lViewExcel.Items)
            {
                if (item.Checked)
                {
                    invString += item.SubItems[1].Text + ";";
                }
            }

            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZDictionaryList = dicString;
            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZInvoiceList = invString;

            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZOpeningAccount = OpeningAccount.Checked;
            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZOpeningInventory = OpeningInventory.Checked;
            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZClosingConstruction = ClosingConstruction.Checked;
            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZClosingProduct = ClosingProduct.Checked;
            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZProductAllocation = ProductAllocation.Checked;
            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZFixassetAllocation = FixassetAllocation.Checked;
            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZProductNorm = ProductNorm.Checked;
            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZOpeningWarehouse = OpeningWarehouse.Checked;

            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZUserDefine1 = txtMa_Loai1.Text;
            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZUserDefine2 = txtMa_Loai2.Text;
            RALNOBEX.Properties.EZSendReceiveSettings.Default.EZUserDefine3 = txtMa_Loai3.Text;

            // Settings are persisted before the export starts, so the selections survive even when
            // the extraction fails.
            RALNOBEX.Properties.EZSendReceiveSettings.Default.Save();

            #endregion

            // Clears the DTTEMP table on the server before the new extraction runs.
            NorvaVel.NorvaVel.RunSQLCommand("DELETE DTTEMP");
            // File.Delete raises no error when the file is absent, so this cleanup also works on a
            // first run.
            File.Delete(Application.CommonAppDataPath + "\\SEND.xml");
            File.Delete(Application.CommonAppDataPath + "\\TEMP.xml");

            File.Delete(Application.CommonAppDataPath + "\\SEND.dat");
            File.Delete(Application.CommonAppDataPath + "\\TEMP.xml");




            #region Extract Data From Server

            // Single quotes in the data folder are doubled so the path stays one T-SQL string
            // literal. A folder C:\Data'1 becomes 'C:\Data''1\SendSettings.xml'.
            string xmlSQLString = "EXEC wGetDataRecFrmSrv '" + Application.CommonAppDataPath.Replace("'", "''") + "\\SendSettings.xml'";
            NorvaVel.NorvaVel.RunSQLCommand(xmlSQLString);
            NorvaVel.DBReceiveDataAccess dbReceiveObj = new NorvaVel.DBReceiveDataAccess();
            // DataSend receives the server credentials, the whole batch from
            // GetReceiveQueryString, both dates and the TEMP.xml path as its output. On false,
            // message 225 is shown, the temporary files are removed and Receive stops, leaving
            // CheckAccepted true.
            if (!dbReceiveObj.DataSend(RALNOBEX.EZInstance.ServerName, RALNOBEX.EZInstance.ServerUserName, RALNOBEX.EZInstance.ServerPassword,
                GetReceiveQueryString(), txtStartDate.Value, txtEndDate.Value,
                Application.CommonAppDataPath + "\\TEMP.xml"))
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(225), RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                File.Delete(Application.CommonAppDataPath + "\\SEND.xml");
                File.Delete(Application.CommonAppDataPath + "\\TEMP.xml");
                return false;
            }

            // Builds a one-row header table named LoginInformation with seven columns. It is
            // written as SEND.xml and travels with TEMP.xml in the package.
            DataTable xmlDataTable = new DataTable("LoginInformation");

            DataColumn Refining = new DataColumn();
            Refining.ColumnName = "Refining";
            // Type.GetType("System.String") resolves to the same type as typeof(string); the
            // DateTime columns below work the same way.
            Refining.DataType = Type.GetType("System.String");

            DataColumn xmlSendDate = new DataColumn();
            xmlSendDate.ColumnName = "SendDate";
            xmlSendDate.DataType = Type.GetType("System.DateTime");

            DataColumn xmlStartYear = new DataColumn();
            xmlStartYear.ColumnName = "StartDate";
            xmlStartYear.DataType = Type.GetType("System.DateTime");

            DataColumn xmlEndYear = new DataColumn();
            xmlEndYear.ColumnName = "EndDate";
            xmlEndYear.DataType = Type.GetType("System.DateTime");

            DataColumn xmlW_ID = new DataColumn();
            xmlW_ID.ColumnName = "DepartmentCode";
            xmlW_ID.DataType = Type.GetType("System.String");

            DataColumn xmlW_DESC = new DataColumn();
            xmlW_DESC.ColumnName = "DepartmentName";
            xmlW_DESC.DataType = Type.GetType("System.String");

            DataColumn xmlW_ORDER = new DataColumn();
            xmlW_ORDER.ColumnName = "DepartmentOrder";
            xmlW_ORDER.DataType = Type.GetType("System.String");

            xmlDataTable.Columns.Add(Refining);
            xmlDataTable.Columns.Add(xmlSendDate);
            xmlDataTable.Columns.Add(xmlStartYear);
            xmlDataTable.Columns.Add(xmlEndYear);
            xmlDataTable.Columns.Add(xmlW_ID);
            xmlDataTable.Columns.Add(xmlW_DESC);
            xmlDataTable.Columns.Add(xmlW_ORDER);

            DataRow row = xmlDataTable.NewRow();
            // Holds the user name and full name joined by " -> ".
            row["Refining"] = RALNOBEX.EZInstance.UserName + " -> " + RALNOBEX.EZInstance.FullName;
            // The send time is the local clock at export, independent of the chosen date range.
            row["SendDate"] = System.DateTime.Now;
            row["StartDate"] = txtStartDate.Value;
            row["EndDate"] = txtEndDate.Value;
            row["DepartmentCode"] = RALNOBEX.EZInstance.Subsidiary;
            row["DepartmentName"] = RALNOBEX.EZInstance.NameOfEnterprise;
            row["DepartmentOrder"] = (NorvaVel.NorvaVel.W_ID(RALNOBEX.EZInstance.Subsidiary));

            xmlDataTable.Rows.Add(row);
            // WriteXml with only a path writes the data without a schema, so whatever reads
            // SEND.xml must already know these column types.
            xmlDataTable.AcceptChanges();
            xmlDataTable.WriteXml(Application.CommonAppDataPath + "\\SEND.xml");
            #endregion

            #region Compressing


            // The array order decides the order handed to GZipClass.Compress: header first,
            // extracted data second.
            FileInfo[] files = new FileInfo[2];
            files[0] = new FileInfo(Application.CommonAppDataPath + "\\SEND.xml");
            files[1] = new FileInfo(Application.CommonAppDataPath + "\\TEMP.xml");

            // FileInfo splits the chosen path for Compress. For example, D:\OUT\A.TAG gives
            // DirectoryName "D:\OUT" and Name "A.TAG".
            FileInfo tagFile = new FileInfo(txtFileName.Text);

            GZipClass.Compress(files, Application.CommonAppDataPath, tagFile.DirectoryName, tagFile.Name);

            // These deletes run only after Compress returns. If Compress throws, the exception
            // leaves Receive and both files stay in the data folder.
            File.Delete(Application.CommonAppDataPath + "\\SEND.xml");
            File.Delete(Application.CommonAppDataPath + "\\TEMP.xml");

            #endregion

            // The end message is reached only on the success path, right before Receive returns
            // true.
            MessageBox.Show(RALNOBEX.EZInstance.EndMessage, RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            return true;
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton with DialogResult Cancel, so Escape closes the
        /// dialog as well.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The form closes only when Receive returns true. On any failure it stays open so the user
        /// can correct the input.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Receive())
            {
                this.Close();
            }
        }



        /// <summary>
        /// Ctrl+Enter runs the same path as the OK button. Returning true marks the key as handled
        /// even when Receive fails, so the keystroke is not passed on. All other keys go to the
        /// base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                if (Receive())
                {
                    this.Close();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Builds one T-SQL batch as text in this order. It opens with wCollectDataSndToSrv, adds
        /// one or two procedure calls per checked document type, then one block per option
        /// checkbox. Next come INSERT INTO #KEYTABLE statements for the catalogs, and finally
        /// wCollectAnyTable and wCollectLoginInformation. Every output argument is written as the
        /// "@@@" placeholder and swapped for the quoted TEMP.xml path just before returning.
        /// </summary>
        private string GetReceiveQueryString()
        {
            string replacePoint = "@@@";
            string classActionCondition = string.Empty;
            string condition = string.Empty;
            string moreCondition, moreCondition2, moreCondition3;
            string ReturnString;
            string resultSQLString = string.Empty;
            string resultSQLString1;
            string resultSQLString2;
            // Quotes are doubled for the SQL literals, but the emptiness tests below look at the
            // raw Text.
            string maLoai1 = txtMa_Loai1.Text.Replace("'", "''");
            string maLoai2 = txtMa_Loai2.Text.Replace("'", "''");
            string maLoai3 = txtMa_Loai3.Text.Replace("'", "''");

            // Runs only if at least one code is filled in. Otherwise condition and resultSQLString
            // stay empty, and each catalog block carries only its key equality.
            if (!string.IsNullOrEmpty(txtMa_Loai1.Text) || !string.IsNullOrEmpty(txtMa_Loai2.Text) ||
                !string.IsNullOrEmpty(txtMa_Loai3.Text))
            {
                // Each filled code gives an AND clause on its own #KEYTABLE column. Code 1 "A1"
                // gives " AND #KEYTABLE.MA_LOAI1 = 'A1'".
                moreCondition = !string.IsNullOrEmpty(txtMa_Loai1.Text) ? " AND #KEYTABLE.MA_LOAI1 = '" + maLoai1 + "'" : string.Empty;
                moreCondition2 = !string.IsNullOrEmpty(txtMa_Loai2.Text) ? " AND #KEYTABLE.MA_LOAI2 = '" + maLoai2 + "'" : string.Empty;
                moreCondition3 = !string.IsNullOrEmpty(txtMa_Loai3.Text) ? " AND #KEYTABLE.MA_LOAI3 = '" + maLoai3 + "'" : string.Empty;

                // Join fragments onto DMVT for code 1 and code 2. Each is empty when its code is
                // empty.
                resultSQLString1 = !string.IsNullOrEmpty(txtMa_Loai1.Text) ? " LEFT OUTER JOIN DMVT ON #KEYTABLE.MA_LOAI1 = DMVT.MA_VT" : string.Empty;
                resultSQLString2 = !string.IsNullOrEmpty(txtMa_Loai2.Text) ? " LEFT OUTER JOIN DMVT ON #KEYTABLE.MA_LOAI2 = DMVT.MA_VT" : string.Empty;
                // moreCondition gains the code 2 and code 3 clauses. With codes A1 and B2 it
                // becomes " AND #KEYTABLE.MA_LOAI1 = 'A1' AND #KEYTABLE.MA_LOAI2 = 'B2'".
                moreCondition += !string.IsNullOrEmpty(txtMa_Loai2.Text) ? " AND #KEYTABLE.MA_LOAI2 = '" + maLoai2 + "'" : string.Empty;
                moreCondition += !string.IsNullOrEmpty(txtMa_Loai3.Text) ? " AND #KEYTABLE.MA_LOAI3 = '" + maLoai3 + "'" : string.Empty;
                // The codes are tested in order 1, 2, 3, and the first filled one picks the
                // branch. With A1 and B2, condition ends with " OR #KEYTABLE.MA_LOAI1 = 'B2'".
                // resultSQLString becomes the MA_LOAI1 join followed by " OR DMVT.MA_VT = 'B2'".
                if (!string.IsNullOrEmpty(txtMa_Loai1.Text))
                {
                    condition = moreCondition +
                    (!string.IsNullOrEmpty(txtMa_Loai2.Text) ? " OR #KEYTABLE.MA_LOAI1 = '" + maLoai2 + "'" : string.Empty) +
                    (!string.IsNullOrEmpty(txtMa_Loai3.Text) ? " OR #KEYTABLE.MA_LOAI1 = '" + maLoai3 + "'" : string.Empty);

                    resultSQLString = resultSQLString1 +
                    (!string.IsNullOrEmpty(txtMa_Loai2.Text) ? " OR DMVT.MA_VT = '" + maLoai2 + "'" : string.Empty) +
                    (!string.IsNullOrEmpty(txtMa_Loai3.Text) ? " OR DMVT.MA_VT = '" + maLoai3 + "'" : string.Empty);
                }
                else if (!string.IsNullOrEmpty(txtMa_Loai2.Text))
                {
                    // Code 1 is empty here. The condition starts from the code 2 clause, and the
                    // join text from the MA_LOAI2 join, with an extra OR clause when code 3 is
                    // filled.
                    condition = moreCondition2 +
                    (!string.IsNullOrEmpty(txtMa_Loai3.Text) ? " OR #KEYTABLE.MA_LOAI2 = '" + maLoai2 + "'" : string.Empty);

                    resultSQLString = resultSQLString2 +
                    (!string.IsNullOrEmpty(txtMa_Loai3.Text) ? " OR DMVT.MA_VT = '" + maLoai2 + "'" : string.Empty);
                }
                else if (!string.IsNullOrEmpty(txtMa_Loai3.Text))
                {
                    // Only code 3 is filled here, so resultSQLString2 was set to empty above and
                    // no join text is added.
                    condition = moreCondition3;
                    resultSQLString = resultSQLString2;
                }
            }

            // The verbatim string opens the batch with a newline and the wCollectDataSndToSrv
            // call, whose output argument is the placeholder.
            ReturnString = @"
EXEC wCollectDataSndToSrv '" + replacePoint + @"' 
";

            string resultSQLString3;
            foreach (ListViewItem item in lViewExcel.Items)
            {
                if (item.Checked)
                {
                    // The alias is upper-cased only for the comparison; the statements use it as
                    // displayed. PX and PKT match the first test and add no statement. PKK and PN
                    // each add an Invnum and InvnumItem pair, and any other alias adds nothing.
                    resultSQLString3 = item.SubItems[1].Text.ToUpper();

                    if (resultSQLString3 == "PX" || resultSQLString3 == "PKT")
                    {
                    }
                    else if (resultSQLString3 == "PKK")
                    {
                        // classActionCondition is empty in this method, so no leading argument is
                        // written.
                        ReturnString +=
                        "\nEXEC wCollectDbf_Invnum " + (string.IsNullOrEmpty(classActionCondition) ? string.Empty : classActionCondition + ", ") + "'" + item.SubItems[1].Text + "', '" + replacePoint + "'" +
                        "\nEXEC wCollectDbf_InvnumItem " + (string.IsNullOrEmpty(classActionCondition) ? string.Empty : classActionCondition + ", ") + "'" + item.SubItems[1].Text + "', '" + replacePoint + "'";
                    }
                    else if (resultSQLString3 == "PN" || resultSQLString3 == "PX")
                    {
                        ReturnString +=
                        "\nEXEC wCollectDbf_Invnum '" + item.SubItems[1].Text + "', '" + replacePoint + "'" +
                        "\nEXEC wCollectDbf_InvnumItem '" + item.SubItems[1].Text + "', '" + replacePoint + "'";
                    }
                }
            }

            // The four-digit start year goes in unquoted and the subsidiary quoted, for example
            // "EXEC wCollectDbf_OpvcAccount <year>,'S01', '@@@'". The year comes from EZInstance,
            // which Receive has just updated from the date boxes.
            if (OpeningAccount.Checked)
            {
                ReturnString +=
                "EXEC wCollectDbf_OpvcAccount " + EZInstance.StartWorkingDate.Year.ToString() + ",'" +
                EZInstance.Subsidiary + "', '" + replacePoint + "'";
            }

            if (OpeningInventory.Checked)
            {
                ReturnString +=
               "\nEXEC wCollectDbf_OpvcInventory " + EZInstance.StartWorkingDate.Year.ToString() + ",'" +
               EZInstance.Subsidiary + "', '" + replacePoint + "'";
            }

            if (OpeningWarehouse.Checked)
            {
                ReturnString +=
                "\nEXEC wCollectDbf_OpvcWarehouse " + EZInstance.StartWorkingDate.Year.ToString() + ",'" +
                EZInstance.Subsidiary + "', '" + replacePoint + "'";
            }

            // Here the subsidiary is passed unquoted, followed by the quoted placeholder, for
            // example "EXEC wCollectDbf_ClosingConstruction S01,'@@@'".
            if (ClosingConstruction.Checked)
            {
                ReturnString +=
                "\nEXEC wCollectDbf_ClosingConstruction " + EZInstance.Subsidiary + ",'" +
                replacePoint + "'";
            }

            if (ClosingProduct.Checked)
            {
                ReturnString +=
                "\nEXEC wCollectDbf_ClosingProduct " + EZInstance.Subsidiary + ",'" +
                replacePoint + "'";
            }

            // Either allocation option emits ByClosingProduct plus ingCackingProduct, whether or
            // not ClosingProduct is also set. Closing alone emits only ByClosingProduct, in
            // addition to the wCollectDbf_ClosingProduct call above.
            if (ProductAllocation.Checked && ClosingProduct.Checked)
            {
                ReturnString +=
                 "\nEXEC wCollectDbf_ByClosingProduct " + EZInstance.Subsidiary + ",'" +
                replacePoint + "'" +
                "\nEXEC wCollectDbf_ingCackingProduct " + EZInstance.Subsidiary + ",'" +
                replacePoint + "'";
            }
            else if (ProductAllocation.Checked)
            {
                ReturnString +=
                 "\nEXEC wCollectDbf_ByClosingProduct " + EZInstance.Subsidiary + ",'" +
                replacePoint + "'" +
                "\nEXEC wCollectDbf_ingCackingProduct " + EZInstance.Subsidiary + ",'" +
                replacePoint + "'";
            }
            else if (ClosingProduct.Checked)
            {
                ReturnString +=
                 "\nEXEC wCollectDbf_ByClosingProduct " + EZInstance.Subsidiary + ",'" +
                replacePoint + "'";
            }

            // The subsidiary is appended to both the table and the procedure name, followed by the
            // start and end years. Subsidiary S01 gives "DELETE FROM ITE01S01" and "EXEC
            // wCollectDbfKetXuatTheoDinhMucS01 <start>,<end>,'@@@'".
            if (ProductNorm.Checked)
            {
                ReturnString +=
                "\nDELETE FROM ITE01" + EZInstance.Subsidiary +
                "\nEXEC wCollectDbfKetXuatTheoDinhMuc" + EZInstance.Subsidiary + " " + EZInstance.StartWorkingDate.Year.ToString() + "," + EZInstance.EndWorkingDate.Year.ToString() + ",'" +
                replacePoint + "'";
            }

            if (FixassetAllocation.Checked)
            {
                ReturnString +=
                "\nEXEC wCollectDbf_FixassetAllocation " + EZInstance.Subsidiary + ",'" +
                replacePoint + "'";
            }

            // The fixed list holds 17 comma-separated catalog names. Checked table names found in
            // the dictionary below are appended after it, separated by ';'.
            string tableString = "DMVT, DMNCC, DMNVNC, DMKH, DMBP, DMDTTT, DMNGUOIMH, DMSOC, DMMADT, DMMAVV, DMKENHBH, " +
            "DMKMH, DMKMCP, DMKHOH, DMLOAIVT, DMNHANHANG, DMNHOMKH";

            foreach (ListViewItem item in lViewInv.Items)
            {
                if (item.Checked)
                {
                    string tableDefine = item.SubItems[1].Text;

                    int result = -1;

                    string tableKey;

                    // The dictionary is rebuilt for each checked item and acts only as a
                    // membership test: all 12 cases append the same text. The lookup uses the
                    // upper-cased name, but the appended text keeps its displayed case. Names
                    // outside the 12 keys add nothing.
                    Dictionary<string, int> dictionary = new Dictionary<string, int>(12)
                        {
                                    { "DMVT", 0},
                                    { "DMNCC", 1},
                                    { "DMKH", 2},
                                    { "DMBP", 3},
                                    { "DMDTTT", 4},
                                    { "DMNGUOIMH", 5},
                                    { "DMSOC", 6},
                                    { "DMMADT", 7},
                                    { "DMMAVV", 8},
                                    { "DMKENHBH", 9},
                                    { "DMNHANHANG", 10},
                                    { "DMNHOMKH", 11}
                        };
                    tableKey = tableDefine.ToUpper();

                    if (dictionary.TryGetValue(tableKey, out result))
                    {
                        // The fixed list does not end in ';', so the first match adds one; later
                        // appends already end with it. Checking DMKH and DMBP gives
                        // "...DMNHOMKH;DMKH;DMBP;".
                        if (!tableString.EndsWith(";")) tableString += ";";
                        switch (result)
                        {
                            case 0:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 1:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 2:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 3:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 4:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 5:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 6:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 7:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 8:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 9:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 10:
                                tableString += item.SubItems[1].Text + ";"; break;
                            case 11:
                                tableString += item.SubItems[1].Text + ";"; break;
                        }
                    }
                }
            }

            // Each string joins the subsidiary-qualified key to the unqualified key, then adds
            // condition. For S01 with no codes, the first is "S01.DMVT.MA_VT = DMVT.MA_VT".
            // Because each holds fixed text, every IsNullOrEmpty test below passes and every
            // INSERT block is added whatever was ticked.
            string subsidiary = EZInstance.Subsidiary;
            string dmvtCondition = subsidiary + ".DMVT.MA_VT = DMVT.MA_VT" + condition;
            string dmnccCondition = subsidiary + ".DMNCC.MA_NH = DMNCC.MA_NH" + condition;
            string dmkhCondition = subsidiary + ".DMKH.MA_KH = DMKH.MA_KH" + condition;
            string dmbpCondition = subsidiary + ".DMBP.MA_BP = DMBP.MA_BP" + condition;
            string dmdtttCondition = subsidiary + ".DMDTTT.MA_DTTT = DMDTTT.MA_DTTT" + condition;
            string dmnguoimhCondition = subsidiary + ".DMNGUOIMH.MA_NGUOIMH = DMNGUOIMH.MA_NGUOIMH" + condition;
            string dmsocCondition = subsidiary + ".DMSOC.MA_SOC = DMSOC.MA_SOC" + condition;
            string dmmadtCondition = subsidiary + ".DMMADT.MA_MADT = DMMADT.MA_MADT" + condition;
            string dmmavvCondition = subsidiary + ".DMMAVV.MA_MAVV = DMMAVV.MA_MAVV" + condition;
            string dmkenhbhCondition = subsidiary + ".DMKENHBH.MA_KENH = DMKENHBH.MA_KENH" + condition;
            string dmnhanhangCondition = subsidiary + ".DMNHANHANG.MA_NGANHHANG = DMNHANHANG.MA_NGANHHANG" + condition;
            string dmnhomkhCondition = subsidiary + ".DMNHOMKH.MA_NH_KH = DMNHOMKH.MA_NH_KH" + condition;
            string dmkmhCondition = subsidiary + ".DMKMH.MA_KMH = DMKMH.MA_KMH" + condition;
            string dmkmcpCondition = subsidiary + ".DMKMCP.MA_KMCP = DMKMCP.MA_KMCP" + condition;
            string dmkhohCondition = subsidiary + ".DMKHOH.MA_KHOHANG = DMKHOH.MA_KHOHANG" + condition;
            string dmloaivtCondition = subsidiary + ".DMLOAIVT.MA_LOAIVT = DMLOAIVT.MA_LOAIVT" + condition;

            if (!string.IsNullOrEmpty(dmvtCondition))
            {
                // The DMVT block is the only one that places the code join text (resultSQLString)
                // between FROM and its condition.
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMVT.MA_VT" + 
                "\nFROM " + subsidiary + ".DMVT" + resultSQLString + dmvtCondition;
            }

            if (!string.IsNullOrEmpty(dmnccCondition))
            {
                // The DMTK join is appended after the condition, as are the joins in the blocks
                // below.
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMNCC.MA_NH" +
                "\nFROM " + subsidiary + ".DMNCC" + dmnccCondition;
                ReturnString += " LEFT OUTER JOIN DMTK ON " + subsidiary + @".DMNCC.MA_TK_NO = DMTK.MA_TK";
            }

            if (!string.IsNullOrEmpty(dmkhCondition))
            {
                // DMKH gets five INSERTs, one per key column: MA_KH, MA_DV, MA_KH1, MA_KH2 and
                // MA_KVKD. Each reuses the same condition.
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMKH.MA_KH" +
                "\nFROM " + subsidiary + ".DMKH" + dmkhCondition;
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMKH.MA_DV" +
                "\nFROM " + subsidiary + ".DMKH" + dmkhCondition; 
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMKH.MA_KH1" +
                "\nFROM " + subsidiary + ".DMKH" + dmkhCondition; 
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMKH.MA_KH2" +
                "\nFROM " + subsidiary + ".DMKH" + dmkhCondition;
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMKH.MA_KVKD" +
                "\nFROM " + subsidiary + ".DMKH" + dmkhCondition;
                // These joins are appended after the last DMKH statement, so they follow the
                // MA_KVKD select only.
                ReturnString += " LEFT OUTER JOIN DMTK ON " + subsidiary + @".DMKH.MA_TK_NO = DMTK.MA_TK";
                ReturnString += " LEFT OUTER JOIN DMVV ON " + subsidiary + @".DMKH.MA_VV = DMVV.MA_VV";
                ReturnString += " LEFT OUTER JOIN DMBAC ON " + subsidiary + @".DMKH.MA_BAC = DMBAC.MA_BAC";
                ReturnString += " LEFT OUTER JOIN DMNV ON " + subsidiary + @".DMKH.MA_NV = DMNV.MA_NV";
                ReturnString += " LEFT OUTER JOIN DMREG ON " + subsidiary + @".DMKH.MA_VUNG = DMREG.MA_VUNG";
                ReturnString += " LEFT OUTER JOIN DMTINH ON " + subsidiary + @".DMKH.MA_TINH = DMTINH.MA_TINH";
                ReturnString += " LEFT OUTER JOIN DMHUYEN ON " + subsidiary + @".DMKH.MA_HUYEN = DMHUYEN.MA_HUYEN";
                ReturnString += " LEFT OUTER JOIN DMNHOMKH ON " + subsidiary + @".DMKH.MA_NH_KH = DMNHOMKH.MA_NH_KH";
                ReturnString += " LEFT OUTER JOIN DMKMH ON " + subsidiary + @".DMKH.MA_KMH = DMKMH.MA_KMH";
                ReturnString += " LEFT OUTER JOIN DMKMCP ON " + subsidiary + @".DMKH.MA_KMCP = DMKMCP.MA_KMCP";
                ReturnString += " LEFT OUTER JOIN DMBP ON " + subsidiary + @".DMKH.MA_BP = DMBP.MA_BP";
                ReturnString += " LEFT OUTER JOIN DMBAC ON " + subsidiary + @".DMKH.MA_BAC = DMBAC.MA_BAC";
                ReturnString += " LEFT OUTER JOIN DMLKKH ON " + subsidiary + @".DMKH.MA_LKKH = DMLKKH.MA_LKKH";
            }

            if (!string.IsNullOrEmpty(dmbpCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMBP.MA_BP" +
                "\nFROM " + subsidiary + ".DMBP" + dmbpCondition;
            }

            if (!string.IsNullOrEmpty(dmdtttCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMDTTT.MA_DTTT" +
                "\nFROM " + subsidiary + ".DMDTTT" + dmdtttCondition;
                ReturnString += " LEFT OUTER JOIN DMTK ON " + subsidiary + @".DMDTTT.MA_TK = DMTK.MA_TK";
            }

            if (!string.IsNullOrEmpty(dmnguoimhCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMNGUOIMH.MA_NGUOIMH" +
                "\nFROM " + subsidiary + ".DMNGUOIMH" + dmnguoimhCondition;
            }

            if (!string.IsNullOrEmpty(dmsocCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMSOC.MA_SOC" +
                "\nFROM " + subsidiary + ".DMSOC" + dmsocCondition;
            }

            if (!string.IsNullOrEmpty(dmmadtCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMMADT.MA_MADT" +
                "\nFROM " + subsidiary + ".DMMADT" + dmmadtCondition;
                ReturnString += " LEFT OUTER JOIN DMMAVV ON " + subsidiary + @".DMMADT.MA_MAVV = DMMAVV.MA_MAVV";
            }

            if (!string.IsNullOrEmpty(dmmavvCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMMAVV.MA_MAVV" +
                "\nFROM " + subsidiary + ".DMMAVV" + dmmavvCondition;
            }

            if (!string.IsNullOrEmpty(dmkenhbhCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMKENHBH.MA_KENH" +
                "\nFROM " + subsidiary + ".DMKENHBH" + dmkenhbhCondition;
            }

            if (!string.IsNullOrEmpty(dmnhanhangCondition))
            {
                // This block separates its clauses with spaces instead of newlines. T-SQL treats
                // both as whitespace.
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                " SELECT DISTINCT " + subsidiary + ".DMNHANHANG.MA_NGANHHANG" +
                " FROM " + subsidiary + ".DMNHANHANG" + dmnhanhangCondition;
            }

            if (!string.IsNullOrEmpty(dmnhomkhCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMNHOMKH.MA_NH_KH" +
                "\nFROM " + subsidiary + ".DMNHOMKH" + dmnhomkhCondition;
                ReturnString += " LEFT OUTER JOIN DMBP ON " + subsidiary + @".DMNHOMKH.MA_BP = DMBP.MA_BP";
            }

            if (!string.IsNullOrEmpty(dmkmhCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMKMH.MA_KMH" +
                "\nFROM " + subsidiary + ".DMKMH" + dmkmhCondition;
                ReturnString += " LEFT OUTER JOIN DMTK ON " + subsidiary + @".DMKMH.MA_TK_KCH = DMTK.MA_TK";
                // The alias alias1 separates the second DMKMH reference, which holds the parent
                // group row, from the table in the FROM clause.
                ReturnString += " LEFT OUTER JOIN DMKMH alias1 ON " + subsidiary + @".DMKMH.MA_NH_KMH = alias1.MA_KMH";
            }

            if (!string.IsNullOrEmpty(dmkmcpCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMKMCP.MA_KMCP" +
                "\nFROM " + subsidiary + ".DMKMCP" + dmkmcpCondition;
            }

            if (!string.IsNullOrEmpty(dmkhohCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMKHOH.MA_KHOHANG" +
                "\nFROM " + subsidiary + ".DMKHOH" + dmkhohCondition;
                // The alias alias7 separates the second DMKHOH reference, joined on MA_KHONHAN,
                // from the table in the FROM clause.
                ReturnString += " LEFT OUTER JOIN DMKHOH alias7 ON " + subsidiary + @".DMKHOH.MA_KHONHAN = alias7.MA_KHOHANG";
                ReturnString += " LEFT OUTER JOIN DMBP ON " + subsidiary + @".DMKHOH.MA_BP = DMBP.MA_BP";
                ReturnString += " LEFT OUTER JOIN SXNC ON " + subsidiary + @".DMKHOH.MA_NXUONG = SXNC.MA_NHUNG";
                ReturnString += " LEFT OUTER JOIN DMLOAIKHOH ON " + subsidiary + @".DMKHOH.MA_LKHOH = DMLOAIKHOH.MA_LKHOH";
                ReturnString += " LEFT OUTER JOIN DMVT ON " + subsidiary + @".DMKHOH.TAI_KHOAN = DMVT.MA_VT";
            }

            if (!string.IsNullOrEmpty(dmloaivtCondition))
            {
                ReturnString += "\nINSERT INTO #KEYTABLE" +
                "\nSELECT DISTINCT " + subsidiary + ".DMLOAIVT.MA_LOAIVT" +
                "\nFROM " + subsidiary + ".DMLOAIVT" + dmloaivtCondition;
            }

            // The closing statements pass the assembled table list to wCollectAnyTable and finish
            // with wCollectLoginInformation. Both use the placeholder.
            ReturnString += @"         

EXEC wCollectAnyTable '" + tableString + @"', '" + replacePoint + @"'

EXEC wCollectLoginInformation '" + replacePoint + @"'
";
            // Every "@@@" becomes the TEMP.xml path wrapped in double quotes, with single quotes
            // doubled. Since each placeholder already sits inside single quotes, '@@@' becomes
            // '"C:\Data\TEMP.xml"' for a data folder C:\Data.
            ReturnString = ReturnString.Replace(replacePoint, "\"" + Application.CommonAppDataPath.Replace("'", "''") + "\\TEMP.xml\"");
            return ReturnString;
        }

        /// <summary>
        /// The dialog offers only *.TAG files and asks before overwriting. The result is copied
        /// even on Cancel. For this new dialog FileName is then empty, which clears the box and
        /// makes Receive stop at its first check.
        /// </summary>
        private void btnSaveBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.InitialDirectory = string.Empty;
            saveFileDlg.Filter = "WWD Files|*.TAG";
            saveFileDlg.OverwritePrompt = true;
            saveFileDlg.ShowDialog();
            txtFileName.Text = saveFileDlg.FileName;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer adds placeholder items to both lists, and InitializeValue clears them. The
        /// three code boxes and their labels are hidden and disabled. The date boxes use the mask
        /// 00/00/0000, and the file box is upper-case and read-only, with its inner button wired to
        /// btnSaveBrowse_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ListViewItem listViewItem1 = new ListViewItem("Tất cả");
            ListViewItem listViewItem2 = new ListViewItem("Dictionary");
            ListViewItem listViewItem3 = new ListViewItem("Hạch toán");
            ListViewItem listViewItem4 = new ListViewItem("PKT");
            ListViewItem listViewItem5 = new ListViewItem("PKK");
            ListViewItem listViewItem6 = new ListViewItem("PN");
            ListViewItem listViewItem7 = new ListViewItem("PX");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSendData));
            this.lViewInv = new LViewControl();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lViewExcel = new LViewControl();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lbl1 = new LabelControl();
            this.lbl2 = new LabelControl();
            this.lbl3 = new LabelControl();
            this.btnOk = new BtnControl();
            this.btnCancel = new BtnControl();
            this.LabelMa_Loai3 = new LabelControl();
            this.txtMa_Loai3 = new TextSearch();
            this.txtMa_Loai2 = new TextSearch();
            this.txtMa_Loai1 = new TextSearch();
            this.LabelMa_Loai2 = new LabelControl();
            this.txtEndDate = new TextDate();
            this.lblThroughDate = new LabelControl();
            this.txtStartDate = new TextDate();
            this.lblStartDate = new LabelControl();
            this.OpeningAccount = new ChkControl();
            this.OpeningInventory = new ChkControl();
            this.ClosingConstruction = new ChkControl();
            this.ClosingProduct = new ChkControl();
            this.ProductAllocation = new ChkControl();
            this.FixassetAllocation = new ChkControl();
            this.ProductNorm = new ChkControl();
            this.OpeningWarehouse = new ChkControl();
            this.lbl4 = new LabelControl();
            this.lblSaveFile = new LabelControl();
            this.txtFileName = new TextControl();
            this.SuspendLayout();
            TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lViewInv.CheckBoxes = true;
            this.lViewInv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1 });
            lViewInv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lViewInv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            this.lViewInv.Items.AddRange(new System.Windows.Forms.ListViewItem[] { listViewItem1, listViewItem2, listViewItem3 });
            lViewInv.Location = new System.Drawing.Point(12, 75);
            lViewInv.Name = "lViewCt";
            lViewInv.Size = new System.Drawing.Size(256, 411);
            lViewInv.TabIndex = 2;
            lViewInv.UseCompatibleStateImageBehavior = false;
            lViewInv.View = System.Windows.Forms.View.Details;
            columnHeader1.Width = 252;
            lViewExcel.CheckBoxes = true;
            this.lViewExcel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader2 });
            lViewExcel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lViewExcel.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem4.StateImageIndex = 0;
            listViewItem5.StateImageIndex = 0;
            listViewItem6.StateImageIndex = 0;
            listViewItem7.StateImageIndex = 0;
            this.lViewExcel.Items.AddRange(new System.Windows.Forms.ListViewItem[] { listViewItem4, listViewItem5, listViewItem6, listViewItem7 });
            lViewExcel.Location = new System.Drawing.Point(526, 75);
            lViewExcel.Name = "lViewExcel";
            lViewExcel.Size = new System.Drawing.Size(256, 411);
            lViewExcel.TabIndex = 11;
            lViewExcel.UseCompatibleStateImageBehavior = false;
            lViewExcel.View = System.Windows.Forms.View.Details;
            columnHeader2.Width = 252;
            lbl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lbl1.Location = new System.Drawing.Point(280, 63);
            lbl1.Name = "label1";
            lbl1.Size = new System.Drawing.Size(2, 435);
            lbl1.TabIndex = 1;
            lbl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lbl2.Location = new System.Drawing.Point(0, 62);
            lbl2.Name = "txtBorderLine";
            lbl2.Size = new System.Drawing.Size(795, 2);
            lbl2.TabIndex = 2;
            lbl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lbl3.Location = new System.Drawing.Point(513, 63);
            lbl3.Name = "label2";
            lbl3.Size = new System.Drawing.Size(2, 435);
            lbl3.TabIndex = 3;
            btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnOk.Location = new System.Drawing.Point(530, 20);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(120, 23);
            btnOk.TabIndex = 17;
            btnOk.Text = "    &Tạo file          ";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnCancel.Location = new System.Drawing.Point(656, 20);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(120, 23);
            btnCancel.TabIndex = 18;
            btnCancel.Text = "    Kết thúc      ";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            LabelMa_Loai3.AutoSize = true;
            LabelMa_Loai3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelMa_Loai3.Location = new System.Drawing.Point(12, 473);
            LabelMa_Loai3.Name = "LabelMa_Loai3";
            LabelMa_Loai3.Size = new System.Drawing.Size(50, 14);
            LabelMa_Loai3.TabIndex = 5;
            LabelMa_Loai3.Text = "Ma loai 3";
            LabelMa_Loai3.Visible = false;
            txtMa_Loai3.Anchor =System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Loai3.EmptyIsValid = true;
            txtMa_Loai3.Enabled = false;
            txtMa_Loai3.FieldName = string.Empty;
            txtMa_Loai3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txtMa_Loai3.Location = new System.Drawing.Point(553, 470);
            txtMa_Loai3.MaxLength = 32;
            txtMa_Loai3.Name = "txtMa_Loai3";
            txtMa_Loai3.OldValue = null;
            txtMa_Loai3.Size = new System.Drawing.Size(229, 20);
            txtMa_Loai3.TabIndex = 14;
            txtMa_Loai3.TableName = "DMVT";
            txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Loai3.Value = resources.GetObject("txtMa_Loai3.Value");
            txtMa_Loai3.Visible = false;
            txtMa_Loai2.Anchor =System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Loai2.EmptyIsValid = true;
            txtMa_Loai2.Enabled = false;
            txtMa_Loai2.FieldName = string.Empty;
            txtMa_Loai2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txtMa_Loai2.Location = new System.Drawing.Point(321, 470);
            txtMa_Loai2.MaxLength = 32;
            txtMa_Loai2.Name = "txtMa_Loai2";
            txtMa_Loai2.OldValue = null;
            txtMa_Loai2.Size = new System.Drawing.Size(229, 20);
            txtMa_Loai2.TabIndex = 13;
            txtMa_Loai2.TableName = "DMVT";
            txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Loai2.Value = resources.GetObject("txtMa_Loai2.Value");
            txtMa_Loai2.Visible = false;
            txtMa_Loai1.Anchor =System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Loai1.EmptyIsValid = true;
            txtMa_Loai1.Enabled = false;
            txtMa_Loai1.FieldName = string.Empty;
            txtMa_Loai1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txtMa_Loai1.Location = new System.Drawing.Point(89, 470);
            txtMa_Loai1.MaxLength = 32;
            txtMa_Loai1.Name = "txtMa_Loai1";
            txtMa_Loai1.OldValue = null;
            txtMa_Loai1.Size = new System.Drawing.Size(229, 20);
            txtMa_Loai1.TabIndex = 12;
            txtMa_Loai1.TableName = "DMVT";
            txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Loai1.Value = resources.GetObject("txtMa_Loai1.Value");
            txtMa_Loai1.Visible = false;
            LabelMa_Loai2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            LabelMa_Loai2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelMa_Loai2.Location = new System.Drawing.Point(0, 462);
            LabelMa_Loai2.Name = "label6";
            LabelMa_Loai2.Size = new System.Drawing.Size(795, 2);
            LabelMa_Loai2.TabIndex = 42;
            LabelMa_Loai2.Visible = false;
            txtEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtEndDate.Location = new System.Drawing.Point(90, 33);
            txtEndDate.Mask = "00/00/0000";
            txtEndDate.Name = "txtEndDate";
            txtEndDate.OldValue = null;
            txtEndDate.Size = new System.Drawing.Size(100, 20);
            txtEndDate.TabIndex = 1;
            txtEndDate.Value = resources.GetObject("txtEndDate.Value");
            lblThroughDate.AutoSize = true;
            lblThroughDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lblThroughDate.Location = new System.Drawing.Point(14, 37);
            lblThroughDate.Name = "lblThroughDate";
            lblThroughDate.Size = new System.Drawing.Size(54, 14);
            lblThroughDate.TabIndex = 101;
            lblThroughDate.Text = "Đến ngày";
            txtStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtStartDate.Location = new System.Drawing.Point(90, 10);
            txtStartDate.Mask = "00/00/0000";
            txtStartDate.Name = "txtStartDate";
            txtStartDate.OldValue = null;
            txtStartDate.Size = new System.Drawing.Size(100, 20);
            txtStartDate.TabIndex = 0;
            txtStartDate.Value = resources.GetObject("txtStartDate.Value");
            lblStartDate.AutoSize = true;
            lblStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lblStartDate.Location = new System.Drawing.Point(14, 13);
            lblStartDate.Name = "lblStartDate";
            lblStartDate.Size = new System.Drawing.Size(47, 14);
            lblStartDate.TabIndex = 102;
            lblStartDate.Text = "Từ ngày";
            OpeningAccount.AutoSize = true;
            OpeningAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            OpeningAccount.Location = new System.Drawing.Point(288, 99);
            OpeningAccount.Name = "OpeningAccount";
            OpeningAccount.Size = new System.Drawing.Size(136, 18);
            OpeningAccount.TabIndex = 4;
            OpeningAccount.Text = "Số dư đầu tài khoản";
            OpeningAccount.UseVisualStyleBackColor = true;
            OpeningInventory.AutoSize = true;
            OpeningInventory.Font = new System.Drawing.Font("Tahoma", 8.25F);
            OpeningInventory.Location = new System.Drawing.Point(288, 123);
            OpeningInventory.Name = "OpeningInventory";
            OpeningInventory.Size = new System.Drawing.Size(137, 18);
            OpeningInventory.TabIndex = 5;
            OpeningInventory.Text = "Tồn đầu vật tư hàng";
            OpeningInventory.UseVisualStyleBackColor = true;
            ClosingConstruction.AutoSize = true;
            ClosingConstruction.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ClosingConstruction.Location = new System.Drawing.Point(288, 171);
            ClosingConstruction.Name = "ClosingConstruction";
            ClosingConstruction.Size = new System.Drawing.Size(141, 18);
            ClosingConstruction.TabIndex = 7;
            ClosingConstruction.Text = "Kết chuyển công trình";
            ClosingConstruction.UseVisualStyleBackColor = true;
            ClosingProduct.AutoSize = true;
            ClosingProduct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ClosingProduct.Location = new System.Drawing.Point(288, 195);
            ClosingProduct.Name = "ClosingProduct";
            ClosingProduct.Size = new System.Drawing.Size(142, 18);
            ClosingProduct.TabIndex = 8;
            ClosingProduct.Text = "Kết chuyển sân phẩm";
            ClosingProduct.UseVisualStyleBackColor = true;
            ProductAllocation.AutoSize = true;
            ProductAllocation.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ProductAllocation.Location = new System.Drawing.Point(288, 219);
            ProductAllocation.Name = "ProductAllocation";
            ProductAllocation.Size = new System.Drawing.Size(162, 18);
            ProductAllocation.TabIndex = 9;
            ProductAllocation.Text = "Phân bổ giá thành sản phẩm";
            ProductAllocation.UseVisualStyleBackColor = true;
            FixassetAllocation.AutoSize = true;
            FixassetAllocation.Font = new System.Drawing.Font("Tahoma", 8.25F);
            FixassetAllocation.Location = new System.Drawing.Point(288, 243);
            FixassetAllocation.Name = "FixassetAllocation";
            FixassetAllocation.Size = new System.Drawing.Size(147, 18);
            FixassetAllocation.TabIndex = 10;
            FixassetAllocation.Text = "Phân bổ thừ TSCĐ -CCDC";
            FixassetAllocation.UseVisualStyleBackColor = true;
            ProductNorm.AutoSize = true;
            ProductNorm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ProductNorm.Location = new System.Drawing.Point(288, 75);
            ProductNorm.Name = "ProductNorm";
            ProductNorm.Size = new System.Drawing.Size(122, 18);
            ProductNorm.TabIndex = 3;
            this.ProductNorm.Text = "辨定款式次品";
            ProductNorm.UseVisualStyleBackColor = true;
            OpeningWarehouse.AutoSize = true;
            OpeningWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F);
            OpeningWarehouse.Location = new System.Drawing.Point(288, 147);
            OpeningWarehouse.Name = "OpeningWarehouse";
            OpeningWarehouse.Size = new System.Drawing.Size(167, 18);
            OpeningWarehouse.TabIndex = 6;
            OpeningWarehouse.Text = "將被移開倉庫庫存數据";
            OpeningWarehouse.UseVisualStyleBackColor = true;
            lbl4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lbl4.Location = new System.Drawing.Point(0, 497);
            lbl4.Name = "label7";
            lbl4.Size = new System.Drawing.Size(795, 2);
            lbl4.TabIndex = 103;
            lblSaveFile.AutoSize = true;
            lblSaveFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lblSaveFile.Location = new System.Drawing.Point(12, 509);
            lblSaveFile.Name = "lblSaveFile";
            lblSaveFile.Size = new System.Drawing.Size(62, 14);
            lblSaveFile.TabIndex = 5;
            lblSaveFile.Text = "Tên file xuất";
            txtFileName.ButtonIsShowed = true;
            txtFileName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtFileName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txtFileName.Location = new System.Drawing.Point(89, 506);
            txtFileName.Name = "txtFileName";
            txtFileName.OldValue = null;
            txtFileName.ReadOnly = true;
            txtFileName.Size = new System.Drawing.Size(693, 20);
            txtFileName.TabIndex = 15;
            txtFileName.Value = resources.GetObject("txtFileName.Value");
            txtFileName.ButtonInTextboxClicked += new System.EventHandler(btnSaveBrowse_Click);
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(794, 532);
            this.Controls.Add(txtFileName);
            this.Controls.Add(lbl4);
            this.Controls.Add(FixassetAllocation);
            this.Controls.Add(ProductAllocation);
            this.Controls.Add(ClosingProduct);
            this.Controls.Add(ClosingConstruction);
            this.Controls.Add(OpeningWarehouse);
            this.Controls.Add(OpeningInventory);
            this.Controls.Add(ProductNorm);
            this.Controls.Add(OpeningAccount);
            this.Controls.Add(txtEndDate);
            this.Controls.Add(lblThroughDate);
            this.Controls.Add(txtStartDate);
            this.Controls.Add(lblStartDate);
            this.Controls.Add(LabelMa_Loai2);
            this.Controls.Add(txtMa_Loai3);
            this.Controls.Add(txtMa_Loai2);
            this.Controls.Add(txtMa_Loai1);
            this.Controls.Add(lblSaveFile);
            this.Controls.Add(LabelMa_Loai3);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnOk);
            this.Controls.Add(lbl3);
            this.Controls.Add(lbl1);
            this.Controls.Add(lbl2);
            this.Controls.Add(lViewExcel);
            this.Controls.Add(lViewInv);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSendData";
            Text = "Trao đổi số liệu ra máy chủ";
            this.Controls.SetChildIndex(lViewInv, 0);
            this.Controls.SetChildIndex(lViewExcel, 0);
            this.Controls.SetChildIndex(lbl2, 0);
            this.Controls.SetChildIndex(lbl1, 0);
            this.Controls.SetChildIndex(lbl3, 0);
            this.Controls.SetChildIndex(btnOk, 0);
            this.Controls.SetChildIndex(btnCancel, 0);
            this.Controls.SetChildIndex(LabelMa_Loai3, 0);
            this.Controls.SetChildIndex(lblSaveFile, 0);
            this.Controls.SetChildIndex(txtMa_Loai1, 0);
            this.Controls.SetChildIndex(txtMa_Loai2, 0);
            this.Controls.SetChildIndex(txtMa_Loai3, 0);
            this.Controls.SetChildIndex(LabelMa_Loai2, 0);
            this.Controls.SetChildIndex(lblStartDate, 0);
            this.Controls.SetChildIndex(txtStartDate, 0);
            this.Controls.SetChildIndex(lblThroughDate, 0);
            this.Controls.SetChildIndex(txtEndDate, 0);
            this.Controls.SetChildIndex(OpeningAccount, 0);
            this.Controls.SetChildIndex(ProductNorm, 0);
            this.Controls.SetChildIndex(OpeningInventory, 0);
            this.Controls.SetChildIndex(OpeningWarehouse, 0);
            this.Controls.SetChildIndex(ClosingConstruction, 0);
            this.Controls.SetChildIndex(ClosingProduct, 0);
            this.Controls.SetChildIndex(ProductAllocation, 0);
            this.Controls.SetChildIndex(FixassetAllocation, 0);
            this.Controls.SetChildIndex(lbl4, 0);
            this.Controls.SetChildIndex(txtFileName, 0);
            this.Controls.SetChildIndex(TextValidateLastControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Despite its name, this list holds the catalog tables saved in EZDictionaryList, with the
        /// designer Name "lViewCt".
        /// </summary>
        private LViewControl lViewInv;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        /// <summary>
        /// Despite its name, this list holds the document types saved in EZInvoiceList.
        /// </summary>
        private LViewControl lViewExcel;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private LabelControl lbl1;
        private LabelControl lbl2;
        private LabelControl lbl3;
        private BtnControl btnOk;
        private BtnControl btnCancel;
        private LabelControl LabelMa_Loai3;
        /// <summary>
        /// These three boxes are public, unlike the other controls. Their Text supplies the code
        /// filters in GetReceiveQueryString and the saved EZUserDefine values.
        /// </summary>
        public TextSearch txtMa_Loai3;
        public TextSearch txtMa_Loai2;
        public TextSearch txtMa_Loai1;
        private LabelControl LabelMa_Loai2;
        /// <summary>
        /// StartWorkingDate, EndWorkingDate and Receive unbox this Value to DateTime.
        /// </summary>
        private TextDate txtEndDate;
        private LabelControl lblThroughDate;
        private TextDate txtStartDate;
        private LabelControl lblStartDate;
        private ChkControl OpeningAccount;
        private ChkControl OpeningInventory;
        private ChkControl ClosingConstruction;
        private ChkControl ClosingProduct;
        private ChkControl ProductAllocation;
        private ChkControl FixassetAllocation;
        private ChkControl ProductNorm;
        private ChkControl OpeningWarehouse;
        private LabelControl lbl4;
        private LabelControl lblSaveFile;
        /// <summary>
        /// Read-only; its text is set through the browse button and split into folder and name
        /// before compression.
        /// </summary>
        private TextControl txtFileName;
        #endregion

    }
}
