/*
 * Draws a check box at the right edge of a column header cell and toggles it when a click lands
 * inside the box. Each paint records the cell origin and the box's position and size, and
 * OnMouseClick uses those values to hit-test the click, so no click can hit before the first
 * paint. On a hit the checked flag flips. When a subscriber is attached, it receives the new state
 * and the cell is invalidated.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class HeaderCheck:DataGridViewColumnHeaderCell
    {
        Point checkBoxLocation;
        Size checkBoxSize;
        bool _checked  = false;
        Point _cellLocation = new Point();
        CheckBoxState _cbState = CheckBoxState.UncheckedNormal;
        /// <summary>
        /// Backing delegate for the OnCheckBoxClicked event; it is invoked with the new checked
        /// state.
        /// </summary>
        CheckBoxClickedHandler handler;
        public HeaderCheck() : base ()  {}
        public event CheckBoxClickedHandler OnCheckBoxClicked
        {
            add { handler += value; }


            remove { handler -= value; }


        }

        protected override void Paint(System.Drawing.Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            Point p = new Point();
            Size glyphSize = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);            
            Point point = cellBounds.Location;
            // X sits 2 pixels in from the right edge and Y centres the glyph. A cell at (100, 0)
            // sized 80 by 24 with a 13 by 13 glyph gives (165, 6).
            p.X = point.X + cellBounds.Width - (glyphSize.Width) - 2;
            p.Y = cellBounds.Location.Y + ((cellBounds.Height / 2) - (glyphSize.Height / 2));
            // Saved so that mouse coordinates, which arrive relative to the cell, can be converted
            // to grid coordinates.
            _cellLocation = cellBounds.Location;
            checkBoxLocation = p;
            checkBoxSize = glyphSize;
            if (_checked)
                _cbState = CheckBoxState.CheckedNormal;
            else
                _cbState = CheckBoxState.UncheckedNormal;
            CheckBoxRenderer.DrawCheckBox(graphics, checkBoxLocation, _cbState);
        }
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);
            // The edges are inclusive, so the hit area is one pixel wider and taller than the
            // glyph.
            if ((p.X >= checkBoxLocation.X) && (p.X <= checkBoxLocation.X + checkBoxSize.Width) && (p.Y >= checkBoxLocation.Y) && (p.Y <= checkBoxLocation.Y + checkBoxSize.Height))
            {
                // The state flips even with no subscriber, but then the cell is not invalidated,
                // so the new state shows only on the next repaint.
                _checked = !_checked;
                if(handler !=null)
                {
                    // Trigger OnCheckBoxClicked event 
                    this.handler(_checked);
                    this.DataGridView.InvalidateCell(this);
                }
            }

            base.OnMouseClick(e);
        }
        public bool Checked
        {
            get { return _checked; }
        }
    }
}
