/*
 * Shows a read-only grid of invoice rows bound from a DataTable, and hides the window instead of
 * closing it. Setting InvoiceTable wraps the table in a new BindingSource and hands it to the
 * grid, whose designer columns pick values by DataPropertyName because the constructor turns off
 * auto-generation. When the form is shown it moves to the lower-right corner of the primary
 * screen's working area. After the grid draws each row, the row gets an attachment icon and
 * colored corner triangles read from its FileAttach, InvoiceStatus and EmailStatus fields. A left
 * double-click opens one of two lister forms, chosen by FormSerialKind.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using RALNOBEX.Invoices;

namespace RALNOBEX.Notification
{
    public partial class FormNotificationInvoice : FormControl
    {
        /// <summary>
        /// Backing field for InvoiceTable; the grid reads this same table through the BindingSource
        /// made in the setter.
        /// </summary>
        private DataTable _InvoiceTable;
        public DataTable InvoiceTable
        {
            get { return _InvoiceTable; }
            set
            {
                _InvoiceTable = value;
                // A fresh BindingSource is made on each assignment, so a new table replaces the
                // grid's whole data source rather than adding to it.
                var binding = new BindingSource {DataSource = value};
                gridCTM.DataSource = binding;
            }
        }
        public FormNotificationInvoice()
        {
            InitializeComponent();

            // Without this the grid would add a column for every table field beside the designer
            // columns. The next line sets the status column's StatusField to 1, overriding the
            // designer's 0.
            gridCTM.AutoGenerateColumns = false;
            (gridCTM.Columns[0] as StatusColumn).StatusField = 1;

            // Headers are rebuilt at run time from text resources, replacing the designer
            // captions. Each header joins a group text and a column text with the
            // DKT.NGANCACH_GACH_V separator.
            dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(1920, false) + DKT.NGANCACH_GACH_V + EZInstance.GetTextString(284, true);
            dataGridViewTextBoxColumn2.HeaderText = EZInstance.GetTextString(1920, false) + DKT.NGANCACH_GACH_V + EZInstance.GetTextString(270, true);
            dataGridViewTextBoxColumn3.HeaderText = EZInstance.GetTextString(1920, false) + DKT.NGANCACH_GACH_V + EZInstance.GetTextString(562, true);
            dataGridViewTextBoxColumn4.HeaderText = EZInstance.GetTextString(325, false) + DKT.NGANCACH_GACH_V + EZInstance.GetTextString(644, true);
            dataGridViewTextBoxColumn5.HeaderText = EZInstance.GetTextString(325, false) + DKT.NGANCACH_GACH_V + EZInstance.GetTextString(1184, true);
            numericColumn4.HeaderText = EZInstance.GetTextString(968, false) + DKT.NGANCACH_GACH_V + EZInstance.GetTextString(353, true);
            numericColumn5.HeaderText = EZInstance.GetTextString(968, false) + DKT.NGANCACH_GACH_V + EZInstance.GetTextString(570, true);
            numericColumn6.HeaderText = EZInstance.GetTextString(968, false) + DKT.NGANCACH_GACH_V + EZInstance.GetTextString(354, true);
            numericColumn7.HeaderText = EZInstance.GetTextString(968, false) + DKT.NGANCACH_GACH_V + EZInstance.GetTextString(537, true);

            // The status column takes a single resource text with no group prefix.
            statusColumn3.HeaderText = EZInstance.GetTextString(345, true);
        }

        #region Before And After Show
        /// <summary>
        /// Places the form 5 pixels in from the right and bottom edges of the primary working area.
        /// For example, with a 1920x1040 area at (0,0) and an outer size of 930x390, Left =
        /// 1920-930-5 = 985 and Top = 1040-390-5 = 645.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            Left = Screen.PrimaryScreen.WorkingArea.Left + Screen.PrimaryScreen.WorkingArea.Width - Width - 5;
            Top = Screen.PrimaryScreen.WorkingArea.Top + Screen.PrimaryScreen.WorkingArea.Height - Height - 5;
        }
        /// <summary>
        /// Escape hides the form rather than closing it; the key is still passed on to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Hide();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Only a user close, such as the title-bar button or Alt+F4, is cancelled and turned into
        /// Hide, so the instance and its bound table stay alive for reuse. Closes for other
        /// reasons, such as application exit, go ahead.
        /// </summary>
        private void onCloseForm(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
        #endregion

        #region Datagrid Event
        /// <summary>
        /// The hit test only checks that a data row rather than the header (RowIndex -1) was under
        /// the pointer and that the left button was used. The row opened is taken from CurrentRow.
        /// </summary>
        private void onGridDoubleClick(object sender, MouseEventArgs e)
        {
            var hitPoint = gridCTM.HitTest(e.X, e.Y);
            if (hitPoint.RowIndex > -1 && e.Button == MouseButtons.Left)
            {
                var row = ((DataRowView) gridCTM.CurrentRow.DataBoundItem).Row;
                // A FormSerialKind equal to DKT.CTTGGTGIATRGT opens FormCTGTGTLister, and any
                // other value opens FormCTBHLister; both get OriginalInvoiceId and
                // OriginalFormSerial as strings.
                if (row["FormSerialKind"].ToString() == DKT.CTTGGTGIATRGT)
                {
                    var form = new FormCTGTGTLister(row["OriginalInvoiceId"].ToString(), row["OriginalFormSerial"].ToString());
                    form.Show();
                }
                else
                {
                    var form = new FormCTBHLister(row["OriginalInvoiceId"].ToString(), row["OriginalFormSerial"].ToString());
                    form.Show();
                }
            }
        }
        private void onRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The bound DataRowView gives the underlying DataRow, whose fields decide which
            // overlays are drawn on top of the finished row.
            var row = ((DataRowView) (sender as DataGridView).Rows[e.RowIndex].DataBoundItem).Row;

            // A positive FileAttach count draws the paperclip centered within the row-header width
            // and the row height.
            if (row["FileAttach"] != DBNull.Value && (int)row["FileAttach"] > 0)
            {
                var iconAttach = Resources2.G_ICON_PAPERCLIP;
                var pointAttach = new Point(e.RowBounds.Left + ((sender as DataGridView).RowHeadersWidth - iconAttach.Width) / 2, e.RowBounds.Top + (e.RowBounds.Height - iconAttach.Height) / 2);
                e.Graphics.DrawImage(iconAttach, pointAttach);
            }
            // A null InvoiceStatus or a value of 1 draws no marks. Otherwise 6 or 8 is green, 4,
            // 5, 9 or 10 is blue, 3 is red, 2 or 11 is gray, and any other value is black.
            if (!row["InvoiceStatus"].Equals(DBNull.Value) && (int)row["InvoiceStatus"] != 1)
            {
                var color = Color.Black;
                if ((int)row["InvoiceStatus"] == 6 || (int)row["InvoiceStatus"] == 8)
                    color = Color.Green;
                else if ((int)row["InvoiceStatus"] == 4 || (int)row["InvoiceStatus"] == 5 || (int)row["InvoiceStatus"] == 9 || (int)row["InvoiceStatus"] == 10)
                    color = Color.Blue;
                else if ((int)row["InvoiceStatus"] == 3)
                    color = Color.Red;
                else if ((int)row["InvoiceStatus"] == 2 || (int)row["InvoiceStatus"] == 11)
                    color = Color.Gray;

                // This is a 9-pixel triangle at the row's top-right. For example, a row width of
                // 900 at Top 40 gives (891,40), (900,40) and (900,49).
                e.Graphics.FillPolygon(new SolidBrush(color), new [] {new Point(e.RowBounds.Width - 9, e.RowBounds.Top), new Point(e.RowBounds.Width, e.RowBounds.Top), new Point(e.RowBounds.Width, e.RowBounds.Top + 9) });

                // The matching triangle sits at the top-left, just right of the row header.
                e.Graphics.FillPolygon(new SolidBrush(color), new [] {new Point((sender as DataGridView).RowHeadersWidth, e.RowBounds.Top), new Point((sender as DataGridView).RowHeadersWidth + 9, e.RowBounds.Top), new Point((sender as DataGridView).RowHeadersWidth, e.RowBounds.Top + 9) });
            }
            // For a nonzero EmailStatus, x is column 1's left edge offset by the grid's Left.
            // Right adds the widths of columns 1 and 3 to x. Red is used for 1 and blue otherwise.
            if (!row["EmailStatus"].Equals(DBNull.Value) && (int)row["EmailStatus"] != 0)
            {
                var left = (sender as DataGridView).Left;
                var x = left + (sender as DataGridView).GetCellDisplayRectangle(1, e.RowIndex, false).Left;
                var center = x + (sender as DataGridView).GetCellDisplayRectangle(1, e.RowIndex, false).Width;
                var right = center + (sender as DataGridView).GetCellDisplayRectangle(3, e.RowIndex, false).Width;

                e.Graphics.FillPolygon(new SolidBrush((int)row["EmailStatus"] == 1 ? Color.Red : Color.Blue), new[] { new Point(x, e.RowBounds.Top), new Point(x + 9, e.RowBounds.Top), new Point(x, e.RowBounds.Top + 9) });

                e.Graphics.FillPolygon(new SolidBrush((int)row["EmailStatus"] == 1 ? Color.Red : Color.Blue), new[] { new Point(right - 9, e.RowBounds.Top), new Point(right,  e.RowBounds.Top), new Point(right, e.RowBounds.Top + 9) });
            }
        }
        #endregion
    }
}
