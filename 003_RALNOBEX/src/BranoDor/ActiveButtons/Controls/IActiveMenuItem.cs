namespace BranoDor.ActiveButtons.Controls
{
    /// <summary>
    /// What the menu form needs of an item to size and place it: the metrics of the owner's
    /// caption, and its position.
    /// </summary>
    internal interface IActiveMenuItem
    {
        FormMetrics GetMenu();

        void SetMenu(FormMetrics menu);

        int Top
        {
            get;
        }

        void SetTop(int top);

        int Left
        {
            get;
        }

        void SetLeft(int left);
    }
}
