/*
 * Defines a grid column whose cells are DateCell instances and whose DateTimeFormat is held on the
 * cell template. Setting the column's format first updates the template. It then walks every row
 * of an attached grid through shared row objects and hands each DateCell the row's real index
 * through EditingControlShowing, so an open editor on that row picks up the new format. Finally it
 * invalidates the column. Reading or writing the format with no template throws
 * InvalidOperationException.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static RALNOBEX.Controls.TextDate;

namespace  RALNOBEX.Controls.ChildGridControls
{
    public class DateColumn : DataGridViewColumn
    {
        public DateColumn()
            : base(new DateCell())
        {
            // New cells inherit left, vertically centred alignment from the column's default
            // style.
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
                DateCell dateCell = value as DateCell;
                // A null template is accepted; any value that isn't a DateCell is rejected before
                // it reaches the base.
                if (value != null && dateCell == null)
                {
                    throw new InvalidCastException("Value provided for CellTemplate must be of type RALNOBEX.HSM.Controls.ChildGridControls.DateCell or derive from it.");
                }
                base.CellTemplate = value;
            }
        }
        private DateCell DateCellTemplate
        {
            get
            {
                // Direct cast of the base template; a null template comes back as null, which the
                // DateTimeFormat accessors check for.
                return (DateCell)base.CellTemplate;
            }
        }
        private void SetDateCellTemplate(DateCell value)
        {
            if (value != null && !value.GetType().IsAssignableFrom(typeof(DateCell)))
            {
                throw new InvalidCastException("Value provided for CellTemplate must be of type DataGridViewDateTimeUDCell or derive from it.");
            }
            base.CellTemplate = value;
        }
        [RefreshProperties(RefreshProperties.All)]
        [Description("The format of datetime you want to display.")]
        [Category("Datetime column properties")]
        [DefaultValue(DateTimeFormatType.Date)]
        public DateTimeFormatType DateTimeFormat
        {
            get
            {
                if (this.DateCellTemplate == null)
                {
                    throw new InvalidOperationException("Operation cannot be completed as this DataGridViewDateTimeUDColumn has no cell template.");
                }
                return this.DateCellTemplate.DateTimeFormat;
            }
            set
            {
                if (this.DateCellTemplate == null)
                {
                    throw new InvalidOperationException("Operation cannot be completed as this DataGridViewDateTimeUDColumn has no cell template.");
                }
                // Changing the template alone reaches only cells made from it later, so the
                // existing rows are updated below.
                this.DateCellTemplate.DateTimeFormat = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection rows = this.DataGridView.Rows;
                    int count = rows.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // SharedRow reads rows without unsharing them. Shared cells report
                        // RowIndex -1, so the loop index i is passed to match the editor's row.
                        DataGridViewRow row = rows.SharedRow(i);
                        DateCell dateCell = row.Cells[this.Index] as DateCell;
                        if (dateCell != null)
                        {
                            dateCell.EditingControlShowing(i, value);
                        }
                    }
                    // EditingControlShowing does not repaint by itself, so one column invalidation
                    // redraws every row.
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
    }
}
