/*
 * A text column whose cells are TreeCell, so their text is indented by row level.
 */
namespace RALNOBEX.Controls.ChildGridControls {
    using System.Windows.Forms;
    
    public class TreeColumn : DataGridViewTextBoxColumn {
        public TreeColumn() {
            this.CellTemplate = new TreeCell();
        }
    }
}
