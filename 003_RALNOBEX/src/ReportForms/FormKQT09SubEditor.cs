/*
 * Edits one formula as a grid of terms. The caller sets the five string properties and then calls
 * OnShow, which parses the DColumn XML into a DataTable that backs gridDetail. Each finished cell
 * edit rebuilds the formula text in txtCong_Thuc from the grid rows. Leaving the rightmost cell of
 * the last row appends a default term. OnSave turns the rows back into the same XML shape and
 * stores it in LocalCurrentRow under "Tb" + NColumn, then stores the formula text under NColumn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System.Xml;

namespace RALNOBEX.ReportForms
{
    public partial class FormKQT09SubEditor : FormListEditor
    {
        #region Substitutions

        /// <summary>
        /// Id and display text pair that fills the K_Name combo column, which shows K_Name and
        /// stores K_Id.
        /// </summary>
        public class KyHieu
        {
            private string _id;
            private string _name;

            public KyHieu(string _Id, string _Name)
            {
                _id = _Id;
                _name = _Name;
            }

            public string K_Id
            {
                get
                {
                    return _id;
                }
                set
                {
                    _id = value;
                }
            }

            public string K_Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
        }

        #endregion Substitutions

        /// <summary>
        /// Text shown in txtShort when the form opens.
        /// </summary>
        private string _nName;

        /// <summary>
        /// Text shown in lblHeader when the form opens.
        /// </summary>
        private string _nHeader;

        /// <summary>
        /// Column name in LocalCurrentRow that receives the formula text; its XML goes into the
        /// column with "Tb" prefixed.
        /// </summary>
        private string _nColumn;

        /// <summary>
        /// XML of saved terms, read by createDataColumn; a null or empty value yields one default
        /// row.
        /// </summary>
        private string _dColumn;

        /// <summary>
        /// Formula text shown first, before any edit rebuilds it.
        /// </summary>
        private string _cong_thuc_t;

        public FormKQT09SubEditor()
        {
            InitializeComponent();
            gridDetail.AutoGenerateColumns = false;
            gridDetail.Focus();
            // The cell value is the KyHieu id and the displayed text is its name, so rows hold ids
            // such as "X2" while the combo shows the longer label.
            DataGridViewComboBoxColumn C = (DataGridViewComboBoxColumn)gridDetail.Columns["K_Name"];
            C.DisplayMember = "K_Name";
            C.ValueMember = "K_Id";
            C.DataSource = getListKyHieu();
        }

        #region Property

        public string NName
        {
            get
            {
                return this._nName;
            }

            set
            {
                this._nName = value;
            }
        }

        public string NHeader
        {
            get
            {
                return this._nHeader;
            }

            set
            {
                this._nHeader = value;
            }
        }

        public string NColumn
        {
            get
            {
                return this._nColumn;
            }

            set
            {
                this._nColumn = value;
            }
        }

        public string DColumn
        {
            get
            {
                return this._dColumn;
            }

            set
            {
                this._dColumn = value;
            }
        }

        public string Cong_Thuc_T
        {
            get
            {
                return this._cong_thuc_t;
            }

            set
            {
                this._cong_thuc_t = value;
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// Fixed symbol list; only the X2 and X3 entries have a display name that differs from the
        /// id.
        /// </summary>
        public List<KyHieu> getListKyHieu()
        {
            List<KyHieu> kyhieu = new List<KyHieu>();
            kyhieu.Add(new KyHieu("AD", "AD"));
            kyhieu.Add(new KyHieu("ADZWPL", "ADZWPL"));
            kyhieu.Add(new KyHieu("V", "V"));
            kyhieu.Add(new KyHieu("VZWPL", "VZWPL"));
            kyhieu.Add(new KyHieu("X2", "X2(PH?NG X?)"));
            kyhieu.Add(new KyHieu("X3", "X3(KI?M TRA)"));
            kyhieu.Add(new KyHieu("保险金额", "保险金额"));
            kyhieu.Add(new KyHieu("保险费率", "保险费率"));
            kyhieu.Add(new KyHieu("保险费", "保险费"));
            kyhieu.Add(new KyHieu("总保险费", "总保险费"));
            kyhieu.Add(new KyHieu("看图贴照费率", "看图贴照费率"));
            kyhieu.Add(new KyHieu("看图贴照费", "看图贴照费"));
            return kyhieu;
        }

        /// <summary>
        /// The properties must be set before this runs, because they are read only here.
        /// </summary>
        public override void OnShow()
        {
            txtShort.Text = NName;
            lblHeader.Text = NHeader;
            txtCong_Thuc.Value = Cong_Thuc_T;
            BindingSource bs = new BindingSource();
            bs.DataSource = createDataColumn(DColumn);
            gridDetail.DataSource = bs;
            base.OnShow();
        }

        /// <summary>
        /// Builds five string columns and fills them from each Column element under the EZAPP root
        /// at any depth, in document order. A missing attribute becomes an empty string. The XML
        /// attribute K_SortOrder maps to the K_Sort column, which matches what OnSave writes.
        /// </summary>
        private DataTable createDataColumn(String _value)
        {
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn("K_Sort", typeof(string));
            dt.Columns.Add(dc);
            dc = new DataColumn("K_Ky_Hieu", typeof(string));
            dt.Columns.Add(dc);
            dc = new DataColumn("K_Name", typeof(string));
            dt.Columns.Add(dc);
            dc = new DataColumn("Code_Name", typeof(string));
            dt.Columns.Add(dc);
            dc = new DataColumn("Phep_Toan", typeof(string));
            dt.Columns.Add(dc);
            if (!String.IsNullOrEmpty(_value))
            {
                XmlDocument dom = new XmlDocument();
                // Input that is not well-formed XML makes LoadXml throw, so OnShow fails.
                dom.LoadXml(_value);
                foreach (XmlNode item in dom.SelectNodes("/EZAPP//Column"))
                {
                    DataRow rows = dt.NewRow();
                    rows["K_Sort"] = item.Attributes["K_SortOrder"] != null ? item.Attributes["K_SortOrder"].Value : string.Empty;
                    rows["K_Ky_Hieu"] = item.Attributes["K_Ky_Hieu"] != null ? item.Attributes["K_Ky_Hieu"].Value : string.Empty;
                    rows["K_Name"] = item.Attributes["K_Name"] != null ? item.Attributes["K_Name"].Value : string.Empty;
                    rows["Code_Name"] = item.Attributes["Code_Name"] != null ? item.Attributes["Code_Name"].Value : string.Empty;
                    rows["Phep_Toan"] = item.Attributes["Phep_Toan"] != null ? item.Attributes["Phep_Toan"].Value : string.Empty;
                    dt.Rows.Add(rows);
                }
            }
            else
            {
                DataRow rows = dt.NewRow();
                // The column is typed string, so K_Sort is stored as "1".
                rows["K_Sort"] = 1;
                rows["K_Ky_Hieu"] = "+";
                rows["K_Name"] = "AD";
                rows["Code_Name"] = string.Empty;
                rows["Phep_Toan"] = string.Empty;
                dt.Rows.Add(rows);
            }
            return dt;
        }

        /// <summary>
        /// Cells are read by position: 0 K_Ky_Hieu, 1 K_Name (combo id), 2 Code_Name, 3 Phep_Toan.
        /// A row adds to the formula only if Code_Name or Phep_Toan is non-empty. For example, rows
        /// (+, AD, C1, empty) and (-, V, C2, x) give +AD""C1"" and -V""C2"x"", and removing the
        /// leading plus leaves AD""C1""-V""C2"x"".
        /// </summary>
        private void gridDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                String formula = string.Empty;
                foreach (DataGridViewRow item in dgv.Rows)
                {
                    if (!String.IsNullOrEmpty(item.Cells[2].Value.ToString()) || !String.IsNullOrEmpty(item.Cells[3].Value.ToString()))
                    {
                        formula += item.Cells[0].Value.ToString() + item.Cells[1].Value.ToString() + "\"\"" + item.Cells[2].Value.ToString() + (String.IsNullOrEmpty(item.Cells[3].Value.ToString()) ? string.Empty : "\"" + item.Cells[3].Value.ToString()) + "\"\"";
                    }
                }
                txtCong_Thuc.Value = formula.StartsWith("+") ? formula.Substring(1) : formula;
            }
        }

        /// <summary>
        /// With isIndexRow true, the new row goes directly after the current row: every live row
        /// with a larger K_Sort is shifted up by one and the new row takes the current value + 1.
        /// With false, the row is added only if the current row holds the largest K_Sort, and it
        /// takes that largest value + 1, so sorts 1,2,3 on row 3 give 4. The method returns false
        /// when nothing was added.
        /// </summary>
        private bool onAddNewRows(bool isIndexRow)
        {
            // No current row, or the new-row placeholder, means there is nothing to insert after.
            if (gridDetail.CurrentRow == null || gridDetail.CurrentRow.DataBoundItem == null)
            {
                return false;
            }
            DataRow currentRow = ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row;
            int id = 0;
            // K_Sort values are parsed with int.Parse, so each one must be an integer string.
            if (isIndexRow)
            {
                id = int.Parse(currentRow["K_Sort"].ToString());
                foreach (DataRow r in ((DataTable)((BindingSource)gridDetail.DataSource).DataSource).Rows)
                {
                    if (r.RowState != DataRowState.Deleted && int.Parse(r["K_Sort"].ToString()) > id)
                    {
                        r["K_Sort"] = int.Parse(r["K_Sort"].ToString()) + 1;
                    }
                }
            }
            else
            {
                foreach (DataRow r in ((DataTable)((BindingSource)gridDetail.DataSource).DataSource).Rows)
                {
                    // id starts at 0, so it ends as the largest K_Sort among rows not marked
                    // deleted.
                    if (r.RowState != DataRowState.Deleted && int.Parse(r["K_Sort"].ToString()) > id)
                    {
                        id = int.Parse(r["K_Sort"].ToString());
                    }
                }
                if (int.Parse(currentRow["K_Sort"].ToString()) < id)
                {
                    return false;
                }
            }
            // Commits the pending cell edit before the table changes under the grid.
            gridDetail.EndEdit();
            int stt = id + 1;
            DataRow rw = ((DataTable)((BindingSource)gridDetail.DataSource).DataSource).NewRow();
            rw["K_Sort"] = stt;
            rw["K_Ky_Hieu"] = "+";
            rw["K_Name"] = "AD";
            rw["Code_Name"] = string.Empty;
            rw["Phep_Toan"] = string.Empty;
            ((DataTable)((BindingSource)gridDetail.DataSource).DataSource).Rows.Add(rw);
            BindingSource bs = gridDetail.DataSource as BindingSource; ;
            // Finds the added row by its K_Sort value and makes it current, so the next cell move
            // lands on it.
            bs.Position = bs.Find("K_Sort", stt);
            return true;
        }

        /// <summary>
        /// Picks where the cursor goes after leaving the rightmost cell: the first cell of the
        /// newly current appended row, or the first cell of the next row when no row was added.
        /// </summary>
        private void gridDetail_CellRightLeaved(object sender, EventArgs e)
        {
            if (onAddNewRows(false))
            {
                gridDetail.UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                gridDetail.UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        /// <summary>
        /// Only rows with Phep_Toan or Code_Name set are saved, the same test the formula build
        /// uses, so the stored XML and the formula text list the same terms.
        /// </summary>
        public override Boolean OnSave()
        {
            #region MyRegion

            ReportDeclarationDataAccess da = new ReportDeclarationDataAccess();
            XmlDocument dom = new XmlDocument();
            XmlElement master = dom.CreateElement("EZAPP");
            dom.AppendChild(master);

            XmlElement tblLevel;
            foreach (DataRow dr in ((DataTable)((BindingSource)gridDetail.DataSource).DataSource).Rows)
            {
                if (!String.IsNullOrEmpty(dr["Phep_Toan"].ToString())
                    || !String.IsNullOrEmpty(dr["Code_Name"].ToString()))
                {
                    tblLevel = dom.CreateElement("Column");
                    tblLevel.SetAttribute("K_SortOrder", dr["K_Sort"].ToString());
                    tblLevel.SetAttribute("K_Ky_Hieu", dr["K_Ky_Hieu"].ToString());
                    tblLevel.SetAttribute("K_Name", dr["K_Name"].ToString());
                    tblLevel.SetAttribute("Code_Name", !String.IsNullOrEmpty(dr["Code_Name"].ToString()) ? dr["Code_Name"].ToString() : string.Empty);
                    tblLevel.SetAttribute("Phep_Toan", !String.IsNullOrEmpty(dr["Phep_Toan"].ToString()) ? dr["Phep_Toan"].ToString() : string.Empty);
                    master.AppendChild(tblLevel);
                }
            }
            // If no rows qualify, null is stored instead of an empty EZAPP element.
            LocalCurrentRow["Tb" + NColumn] = (dom.SelectNodes("/EZAPP//Column").Count > 0 ? dom.OuterXml : null);
            // A result other than 1 stops the method before the formula text is written or any
            // change is accepted.
            if (da.KQT09_F00_Save(LocalCurrentRow) != 1)
            {
                return false;
            }
            LocalCurrentRow[NColumn] = txtCong_Thuc.Value;
            // Accepting the row and the table marks them unchanged, so the caller sees no pending
            // edits.
            LocalCurrentRow.AcceptChanges();
            LocalTable.AcceptChanges();
            return true;

            #endregion MyRegion
        }

        /// <summary>
        /// Header cells (index -1) use default painting. Each data cell gets its background, a dark
        /// gray border and its content, and Handled stops the grid from painting over them.
        /// </summary>
        private void gridDetail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                e.PaintBackground(e.ClipBounds, true);
                using (Pen p = new Pen(Color.DarkGray))
                {
                    e.Graphics.DrawRectangle(p, e.CellBounds);
                }
                e.PaintContent(e.ClipBounds);
                e.Handled = true;
            }
        }

        #endregion Method
    }
}
