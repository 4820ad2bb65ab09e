/*
 * Cancelable event data holding one TreeGridNode. The private parameterless constructor makes
 * callers supply the node.
 */
using System.ComponentModel;

namespace RALNOBEX.Controls.TreeGridView
{
    public class CollapsingEventArgs : CancelEventArgs
    {
        TreeGridNode _node;
        private CollapsingEventArgs() { }
        public CollapsingEventArgs(TreeGridNode node) { _node = node; }
        public TreeGridNode Node { get { return _node; } }
    }
}
