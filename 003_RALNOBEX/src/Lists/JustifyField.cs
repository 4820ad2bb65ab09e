namespace RALNOBEX.Lists
{
    using System.Windows.Forms;

    /// <summary>
    /// How a lister column's cells are aligned (the third entry of a column description).
    /// </summary>
    public static class JustifyField
    {
        public const DataGridViewContentAlignment JF_LEFT = DataGridViewContentAlignment.MiddleLeft;
    }
}
