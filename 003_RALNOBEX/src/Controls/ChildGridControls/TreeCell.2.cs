/*
 * Draws text indented by a row level read from the bound row's RowLevel column, giving a tree-like
 * outline inside a text column. Level feeds GlyphMargin, and Paint lets the base draw the cell
 * without text before it draws the text itself inside the indented rectangle.
 */
namespace RALNOBEX.Controls.ChildGridControls {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class TreeCell : DataGridViewTextBoxCell {

        public TreeCell() {
        }

        public int Level {
            get {
                // A bound cell must be bound to a DataRowView, or this cast fails. No bound item
                // (the new row) or a missing or null RowLevel counts as level 1, and the value must
                // be a boxed int.
                object item = this.OwningRow.DataBoundItem;
                DataRow row = item != null ? ((DataRowView)item).Row : null;
                if (row != null && 
                    row.Table.Columns.Contains("RowLevel") &&
                    row["RowLevel"] != DBNull.Value) {
                    return (int)row["RowLevel"];
                }
                
                return 1;
            }
        }

        /// <summary>
        /// Ten pixels per level above 1: level 3 gives 20 and level 1 gives 0, while a level below
        /// 1 gives a negative margin that starts the text left of the cell.
        /// </summary>
        protected virtual int GlyphMargin {
            get {
                return (Level - 1) * 10;
            }
        }

        protected override void Paint(Graphics graphics,
            Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts) {

            // The empty value and formatted value make the base draw the background, borders and
            // selection with no text, so the text is not drawn twice.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, string.Empty,
                string.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);

            // The width shrinks by the same margin, so the right edge of the text stays at the
            // cell's edge.
            Rectangle resizeBounds = new Rectangle(
                cellBounds.Left + GlyphMargin, cellBounds.Top,
                cellBounds.Width - GlyphMargin, cellBounds.Height);

            // Only the current cell uses the selection fore color; other selected cells are drawn
            // with the normal ForeColor.
            if ((object)this == (object)this.DataGridView.CurrentCell) {
                // Text is centered vertically and cut with an ellipsis at a word boundary when it
                // is too long for the indented area.
                TextRenderer.DrawText(graphics, (string)this.FormattedValue,
                    cellStyle.Font, resizeBounds, cellStyle.SelectionForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis);
                return;
            }

            TextRenderer.DrawText(graphics, (string)this.FormattedValue,
                cellStyle.Font, resizeBounds, cellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis);
        }
    }
}
