using System.Windows.Forms;

namespace RALNOBEX.Controls.TreeGridView
{
    /// <summary>
    /// A row of a tree grid: the node that the expand and collapse events report.
    /// </summary>
    public class TreeGridNode : DataGridViewRow
    {
    }
}
