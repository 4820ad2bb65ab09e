using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Drawing;

namespace RALNOBEX.Controls.ChildGridControls
{
    /// <summary>
    /// Receives the checked state after the click has toggled it.
    /// </summary>
    public delegate void CheckBoxClickedHandler(bool state);

    /// <summary>
    /// Header cell that draws a check box at its right edge. Its position is stored on each paint
    /// and used to hit-test clicks.
    /// </summary>
    public class HeaderCheck : DataGridViewColumnHeaderCell
    {

        private Point CheckBoxLocation;
        private Size CheckBoxSize;
        /// <summary>
        /// The only checked state. Clicks on the box change it, and Paint derives CheckBoxState
        /// from it.
        /// </summary>
        private bool AutoChecked;
        private Point CellLocation =new Point();
        private System.Windows.Forms.VisualStyles.CheckBoxState CheckBoxState =
            System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
        private CheckBoxClickedHandler CheckBoxClicked;
        public event CheckBoxClickedHandler OnCheckBoxClicked
        {
            add { CheckBoxClicked += value; }
            remove { CheckBoxClicked -= value; }
        }

        /// <summary>
        /// Override the paint method
        /// This will draw the CheckBox on the column header
        /// </summary>
        protected override void Paint(Graphics graphics,
            Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState,
            object value, object formattedValue,
            string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {

            base.Paint(graphics, clipBounds, cellBounds, rowIndex,
            dataGridViewElementState, value, formattedValue,
            errorText, cellStyle, advancedBorderStyle, paintParts);

            //Find the correct location
            Point point = new Point();
            // The glyph is measured in the unchecked state, and that size is used for both states.
            Size size = CheckBoxRenderer.GetGlyphSize(graphics,
                System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            // The box sits 2px from the right edge and is vertically centred. For example, X 100,
            // width 120, height 24 and a 13x13 glyph give X 205 and Y top+6.
            point.X = cellBounds.Location.X
                + cellBounds.Width - size.Width - 2;
            point.Y = cellBounds.Location.Y
                + ((cellBounds.Height / 2) - (size.Height / 2));

            //Store various values
            CellLocation = cellBounds.Location;
            // These values are in grid coordinates, from the last paint. They stay zero until the
            // first paint.
            CheckBoxLocation = point;
            CheckBoxSize = size;

            if (AutoChecked == true)
                CheckBoxState = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal;
            else
                CheckBoxState = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;

            //Draw the CheckBox
            CheckBoxRenderer.DrawCheckBox(
                graphics, CheckBoxLocation, CheckBoxState);

        }

        /// <summary>
        /// Override the OnMouseClick routine
        /// This routine will check to see if the header checkbox was selected
        /// </summary>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            //Use the CellLocation to convert the mouse coordinates from the cell
            //to the containing dataGridView
            Point p = new Point(e.X + CellLocation.X, e.Y + CellLocation.Y);

            //Check to see if the CheckBox was clicked
            if (p.X >= CheckBoxLocation.X && p.X <= CheckBoxLocation.X + CheckBoxSize.Width &&
                p.Y >= CheckBoxLocation.Y && p.Y <= CheckBoxLocation.Y + CheckBoxSize.Height)
            {

                AutoChecked = !AutoChecked;

                // With no listeners, the state still toggles but the cell is not invalidated, so
                // it shows the old state until it next repaints.
                if (CheckBoxClicked != null)
                {
                    CheckBoxClicked(AutoChecked);
                    this.DataGridView.InvalidateCell(this);
                }
            }

            //Still call the OnMouseClick event
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Read-only, so clicks are the only way to change it.
        /// </summary>
        public bool Checked
        {
            get { return AutoChecked; }
        }

    }
}
