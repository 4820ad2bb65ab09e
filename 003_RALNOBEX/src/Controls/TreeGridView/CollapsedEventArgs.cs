/*
 * Passes its TreeGridNode to the TreeGridNodeEventBase constructor and adds no members.
 */
namespace RALNOBEX.Controls.TreeGridView
{
    public class CollapsedEventArgs : TreeGridNodeEventBase
    {
        public CollapsedEventArgs(TreeGridNode node) : base(node) { }
    }
}
