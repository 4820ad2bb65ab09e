/*
 * Keeps a table of numbered Vietnamese–English text pairs in language.xml beside the executable,
 * shown in a grid and edited through three text boxes. The Table property loads the file lazily
 * the first time it is read, and the constructor triggers that read by binding the grid to it. The
 * Add flag, set by LastControl and cleared by Find, grid row entry and a save, decides whether
 * SaveMultiLanguage inserts a new row or updates the row whose code is in txtcode. Every
 * successful save, and the spreadsheet import, rewrites the whole XML file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public partial class FormMultiLanguage : FormControl
    {
        /// <summary>
        /// True means the next save inserts a new row using the code proposed by LastControl; false
        /// means it updates the existing row with the code in txtcode.
        /// </summary>
        private bool mAdd;
        private DataTable mTable;

        public FormMultiLanguage()
        {
            InitializeComponent();
            this.Text = EZInstance.SoftwareName;

            grd.AutoGenerateColumns = false;
            BindingSource bs = new BindingSource();
            // Reading Table here is what loads language.xml, so the grid shows saved entries as
            // soon as the form opens.
            bs.DataSource = Table;
            grd.DataSource = bs;
        }

        private bool Add
        {
            get { return this.mAdd; }
            set { this.mAdd = value; }
        }

        private DataTable Table
        {
            get
            {
                if (null == this.mTable)
                {
                    // The setter stores into mTable, so the columns added below go onto the table
                    // this getter returns.
                    this.Table = new DataTable("Language");
                    DataColumn codeCol = new DataColumn();
                    codeCol.ColumnName = "langid";
                    codeCol.DataType = Type.GetType("System.Int16");

                    DataColumn vietnameseCol = new DataColumn();
                    vietnameseCol.ColumnName = "vietnamese";
                    vietnameseCol.DataType = Type.GetType("System.String");
                    vietnameseCol.MaxLength = 1024;

                    DataColumn englishCol = new DataColumn();
                    englishCol.ColumnName = "english";
                    englishCol.DataType = Type.GetType("System.String");
                    englishCol.MaxLength = 1024;

                    this.Table.Columns.Add(codeCol);
                    this.Table.Columns.Add(vietnameseCol);
                    this.Table.Columns.Add(englishCol);

                    // Without the file the table starts empty and the first save creates it.
                    if (File.Exists(Application.StartupPath + "\\language.xml"))
                        this.Table.ReadXml(Application.StartupPath + "\\language.xml");
                }

                return this.mTable;
            }
            set { this.mTable = value; }
        }

        private bool Find(string vietnameseText)
        {
            this.Add = false;
            if (string.IsNullOrEmpty(vietnameseText))
                return false;
            // Surrounding single quotes are stripped before searching, so "'Save'" looks up
            // "Save".
            if (vietnameseText.Substring(0, 1) == "'" && vietnameseText.Substring(vietnameseText.Length - 1, 1) == "'")
                vietnameseText = vietnameseText.Substring(1, vietnameseText.Length - 2);


            BindingSource bs = this.grd.DataSource as BindingSource;
            // The match must equal the whole text in the vietnamese column; -1 means no row
            // matched.
            int pos = bs.Find("vietnamese", vietnameseText);

            if (pos >= 0)
            {
                if (0 == pos)
                {
                    // Moving away and back forces a real position change when the match is row 0,
                    // so CurrentRow follows it even if the grid already sat on row 0.
                    bs.Position = bs.Count - 1;
                    bs.Position = pos;
                }
                else
                    bs.Position = pos;

                DataRow row = ((DataRowView)this.grd.CurrentRow.DataBoundItem).Row;
                this.txtcode.Value = row["langid"];
                this.txtVietnamese.Value = row["vietnamese"];
                this.txtEnglish.Value = row["english"];
                return true;
            }
            else
            {
                // With no match the form switches to add mode with the next free code and the
                // searched text prefilled.
                this.LastControl();

                this.txtVietnamese.Text = vietnameseText;
                System.Windows.Forms.MessageBox.Show("Text này chưa được dịch nên phải nhập vào để dịch.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        private void LastControl()
        {
            // Codes are scanned for their maximum, and the proposal is one higher: codes 3, 7 and
            // 5 give 8, and an empty table gives 1.
            int lastcode = 0;
            foreach (DataRow row in this.Table.Rows)
                if (Convert.ToInt32(row["langid"]) > lastcode)
                    lastcode = Convert.ToInt32(row["langid"]);

            this.txtcode.Text = (lastcode + 1).ToString();
            this.Add = true;
        }

        private void SaveMultiLanguage()
        {
            if (this.Add)
            {
                foreach (DataRow row1 in this.Table.Rows)
                {
                    // Add mode refuses a Vietnamese text that already exists and jumps to that row
                    // instead of inserting.
                    if (row1["vietnamese"].ToString() == this.txtVietnamese.Text)
                    {
                        this.Find(this.txtVietnamese.Text);
                        MessageBox.Show("Từ này đã có, xin vui lòng nhập lại.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }


                DataRow row = this.Table.NewRow();
                // The langid column is Int16, so the proposed code has to fit that type's range.
                row["langid"] = short.Parse(this.txtcode.Text);
                row["vietnamese"] = this.txtVietnamese.Value;
                row["english"] = this.txtEnglish.Value;
                this.Table.Rows.Add(row);
                // AcceptChanges makes the new row an ordinary unchanged row before the grid moves
                // to the last position.
                this.Table.AcceptChanges();
                (grd.DataSource as BindingSource).Position = (grd.DataSource as BindingSource).Count - 1;
            }
            else
            {
                foreach (DataRow row1 in this.Table.Rows)
                {
                    // The loop stops at the row with this code, so only rows scanned before it are
                    // compared for duplicate Vietnamese text; if no code matches, nothing changes
                    // but the file is still written.
                    if (Convert.ToInt32(row1["langid"]) == int.Parse(this.txtcode.Text))
                    {
                        row1["vietnamese"] = this.txtVietnamese.Value;
                        row1["english"] = this.txtEnglish.Value;
                        this.Table.AcceptChanges();
                        break;
                    }
                    else
                    {
                        if (row1["vietnamese"].ToString() == this.txtVietnamese.Text)
                        {
                            this.Find(this.txtVietnamese.Text);
                            MessageBox.Show("Từ này đã có, xin vui lòng nhập lại.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
            }
            // The full table, not just the edited row, is written back to the file.
            this.Table.WriteXml(Application.StartupPath + "\\language.xml");
            this.Add = false;
        }

        #region Event :

        private void grd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against entering a cell while no data-bound row is current.
            if (this.grd.CurrentRow == null || (this.grd.CurrentRow as DataGridViewRow).DataBoundItem == null)
                return;
            DataRow row = ((DataRowView)this.grd.CurrentRow.DataBoundItem).Row;
            this.txtcode.Value = row["langid"];
            this.txtVietnamese.Value = row["vietnamese"];
            this.txtEnglish.Value = row["english"];
            // Picking a row puts the form in update mode for that row's code.
            this.Add = false;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Find(txtSearch.Text);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            LastControl();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveMultiLanguage();
        }

        private void btnUpdateEnglish_Click(object sender, EventArgs e)
        {
            // The counter is incremented before its first use, so the first spreadsheet row read
            // is row 4.
            int i = 3;
            Microsoft.Office.Interop.Excel.Range g_range = null;
            Array g_Array = null;
            Microsoft.Office.Interop.Excel.ApplicationClass eapp = new Microsoft.Office.Interop.Excel.ApplicationClass();

            Microsoft.Office.Interop.Excel.Workbook wb = eapp.Workbooks.Open("d:\\tam.xls", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            Microsoft.Office.Interop.Excel.Sheets sheets = wb.Sheets;
            Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);

            for (; ; )
            {
                i += 1;
                g_range = ws.get_Range("A" + i.ToString(), "G" + i.ToString());
                // get_Value returns a 1-based two-dimensional array for the A–G range, so (1, 1)
                // is column A and (1, 6) is column F.
                g_Array = (System.Array)g_range.Cells.get_Value(Type.Missing);
                // The first row with an empty column A ends the import.
                if (g_Array.GetValue(1, 1) == null || string.IsNullOrEmpty(g_Array.GetValue(1, 1).ToString()))
                {
                    break;
                }
                if (g_Array.GetValue(1, 6) != null)
                {
                    if (!string.IsNullOrEmpty(g_Array.GetValue(1, 6).ToString()))
                    {
                        foreach (DataRow row1 in Table.Rows)
                        {
                            // Column A is matched against langid as text, and the first matching
                            // row takes column F as its English text; rows with an empty column F
                            // are skipped.
                            if (row1["langid"].ToString() == g_Array.GetValue(1, 1).ToString())
                            {
                                row1["english"] = g_Array.GetValue(1, 6).ToString();
                                break;
                            }
                        }
                    }
                }
            }
            Table.AcceptChanges();
            // Imported changes are saved to the same XML file as normal edits.
            Table.WriteXml(Application.StartupPath + "\\language.xml");

        }
        #endregion

        #region function Keydown :
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F2 proposes a new code, F3 saves, F4 searches with txtSearch, and F5 is consumed
            // without any action; returning true stops further handling of the key.
            switch (keyData)
            {
                case Keys.F2:
                    LastControl();
                    return true;
                case Keys.F3:
                    SaveMultiLanguage();
                    return true;
                case Keys.F4:
                    Find(txtSearch.Text);
                    return true;
                case Keys.F5:
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
