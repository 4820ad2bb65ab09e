using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;


namespace RALNOBEX.Controls.ChildGridControls
{
    /// <summary>
    /// A text cell drawn indented by the bound row's "Level" value.
    /// </summary>
    public class TreeCell : DataGridViewTextBoxCell
    {
        public TreeCell()
        {
        }

        public int Level
        {
            get
            {
                // A bound row must be bound through a DataRowView. Level falls back to 1 when the
                // row has no bound item, the table has no Level column or the value is DBNull. A
                // Level column that holds anything other than int throws on the cast.
                object item = OwningRow.DataBoundItem;
                DataRow row = item != null ? ((DataRowView)item).Row : null;
                if (row != null && row.Table.Columns.Contains("Level") && row["Level"] != DBNull.Value)
                    return (int)row["Level"];
                else
                    return 1;
            }
        }

        protected virtual int GlyphMargin
        {
            get
            {
                // 10 pixels per level after the first: Level 1 gives 0 and Level 3 gives 20. Level
                // 0 or below gives a negative margin.
                return (Level - 1) * 10;
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base paints background, borders and selection with empty text, so the text can
            // be drawn again at the indented position.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, String.Empty, String.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);

            // For example, Level 3 in a cell 100 wide: the text starts 20 px in and is 80 px wide.
            Rectangle rc = new Rectangle((cellBounds.Left + GlyphMargin), cellBounds.Top, (cellBounds.Width - GlyphMargin), cellBounds.Height);

            // Only the current cell uses the selection fore color. Other selected cells use the
            // normal fore color.
            if (this == DataGridView.CurrentCell)
                TextRenderer.DrawText(graphics, (String)this.FormattedValue, cellStyle.Font, rc, cellStyle.SelectionForeColor, (TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis));
            else
                TextRenderer.DrawText(graphics, (String)this.FormattedValue, cellStyle.Font, rc, cellStyle.ForeColor, (TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis));
        }
    }
}
