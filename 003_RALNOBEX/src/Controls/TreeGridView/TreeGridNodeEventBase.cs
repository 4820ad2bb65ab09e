using System;

namespace RALNOBEX.Controls.TreeGridView
{
    /// <summary>
    /// Base of the event data that carries the tree grid node an event is about.
    /// </summary>
    public class TreeGridNodeEventBase : EventArgs
    {
        private TreeGridNode _node;

        public TreeGridNodeEventBase(TreeGridNode node)
        {
            _node = node;
        }

        public TreeGridNode Node
        {
            get { return _node; }
        }
    }
}
