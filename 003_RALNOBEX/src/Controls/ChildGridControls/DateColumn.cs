/*
 * A DataGridView column whose cells are DateCell objects and whose DateTimeFormat setting is
 * stored on the cell template. Setting the format writes it to the template and then pushes it to
 * each existing DateCell in the column through ApplyDateTimeFormat. It then repaints the column,
 * so rows already in the grid and rows later cloned from the template show the same format.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms.Design;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class DateColumn : DataGridViewColumn
    {
        public DateColumn()
        :base(new DateCell() )
        {            
            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }

            set
            {
                // Ensure that the cell used for the template is a DateCell.
                DateCell dateCell = value as DateCell;
                if (value != null && dateCell == null)
                {

                    // A non-null cell that is not a DateCell is refused. Null is let through,
                    // which leaves the column without a template and makes DateTimeFormat throw.
                    throw new InvalidCastException("Must be a DateCell");
                }
                base.CellTemplate = value;
            }
        }

        private DateCell Cell { get { return (DateCell)this.CellTemplate; } }

        private void Cell_Set(DateCell value)
        {
            // Ensure that the cell used for the template is a DateCell.
            if (value != null &&
                !value.GetType().IsAssignableFrom(typeof(DateCell)))
            {

                throw new InvalidCastException("Must be a DateCell");
            }
            this.CellTemplate = value;
        }

        [
        RefreshProperties(RefreshProperties.All),
        Category("Datetime column properties"),
        DefaultValue(TextDate.DateTimeFormatType.LongDate),
        Description("The format of datetime you want to display.")
        ]
        public TextDate.DateTimeFormatType DateTimeFormat
        {
            get
            {
                if (Cell == null)
                    throw new InvalidOperationException("Cannot set DateTimeFormat because there is no cell template");
                return Cell.DateTimeFormat;
            }
            set
            {
                if (Cell == null)
                    throw new InvalidOperationException("Cannot set DateTimeFormat because there is no cell template");
                Cell.DateTimeFormat = value;
                //Reformat existing data rows
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection rows = this.DataGridView.Rows;
                    int count = rows.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // SharedRow reads the row without unsharing it. A shared row does not hold
                        // its own index, so the loop index i is passed to ApplyDateTimeFormat
                        // instead.
                        DataGridViewRow dataGridViewRow = rows.SharedRow(i);
                        // A cell of another type in this column is skipped rather than cast.
                        DateCell dataGridViewCell = dataGridViewRow.Cells[this.Index] as DateCell;
                        if (dataGridViewCell != null)
                        {
                            dataGridViewCell.ApplyDateTimeFormat(i, value);
                        }
                    }

                    // Invalidating the column makes the grid repaint its cells with the new
                    // format.
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
    }
}
