/*
 * Passes its TreeGridNode to the TreeGridNodeEventBase constructor and adds no members.
 */
namespace RALNOBEX.Controls.TreeGridView
{
    public class ExpandedEventArgs : TreeGridNodeEventBase
    {
        public ExpandedEventArgs(TreeGridNode node) : base(node) { }
    }
}
