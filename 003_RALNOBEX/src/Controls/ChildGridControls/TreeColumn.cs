using System.Windows.Forms;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class TreeColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// New rows clone this template, so every cell in the column indents by Level.
        /// </summary>
        public TreeColumn()
        {
            // Replace the template with a TreeCell
            CellTemplate = new TreeCell();
        }
    }
}
