/*
 * Cancelable event data holding one TreeGridNode. The private parameterless constructor makes
 * callers supply the node.
 */
using System.ComponentModel;

namespace RALNOBEX.Controls.TreeGridView
{
    public class ExpandingEventArgs : CancelEventArgs
    {
        TreeGridNode _node;
        private ExpandingEventArgs() { }
        public ExpandingEventArgs(TreeGridNode node) { _node = node; }
        public TreeGridNode Node { get { return _node; } }
    }
}
