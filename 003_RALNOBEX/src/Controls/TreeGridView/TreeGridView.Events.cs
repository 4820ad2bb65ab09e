/*
 * Event argument types for expanding and collapsing a TreeGridNode. The Expanded and Collapsed
 * types get the node from TreeGridNodeEventBase. The Expanding and Collapsing types derive from
 * CancelEventArgs, hold the node themselves and let a handler set Cancel to stop the change.
 */
using System.Windows.Forms;

namespace RALNOBEX.Controls.TreeGridView
{
    public class CollapsedEventArgs : TreeGridNodeEventBase
    {
        public CollapsedEventArgs(TreeGridNode node): base(node)
            { }
    }

    public class CollapsingEventArgs : System.ComponentModel.CancelEventArgs
    {
        private TreeGridNode _node;

        /// <summary>
        /// The parameterless constructor is private, so outside code must create these arguments
        /// with a node.
        /// </summary>
        private CollapsingEventArgs(): base()
            { }
        public CollapsingEventArgs(TreeGridNode node): base()
        {
            _node = node;
        }

        public TreeGridNode Node
        {
            get { return _node; }
        }
    }

    public class ExpandedEventArgs : TreeGridNodeEventBase
    {

        public ExpandedEventArgs(TreeGridNode node): base(node)
            { }
    }

    public class ExpandingEventArgs : System.ComponentModel.CancelEventArgs
    {
        private TreeGridNode _node;

        private ExpandingEventArgs(): base()
            { }
        public ExpandingEventArgs(TreeGridNode node): base()
        {
            _node = node;
        }

        public TreeGridNode Node
        {
            get { return _node; }
        }
    }
}
