namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Columns of a group row that FormGroupEditor reads and writes: the columns FormGroupLister
    /// lists, each matched by the text number of the editor's label (675 IsSystemGroup, 748
    /// GroupNature).
    /// </summary>
    internal sealed class Parameter
    {
        private static readonly Parameter defaultInstance = new Parameter();

        public static Parameter Default
        {
            get { return defaultInstance; }
        }

        public string GroupCode
        {
            get { return "GroupCode"; }
        }

        public string GroupName
        {
            get { return "GroupName"; }
        }

        public string Stock_DateCost
        {
            get { return "GroupNature"; }
        }

        public string Omission
        {
            get { return "IsSystemGroup"; }
        }

        public string System
        {
            get { return "IsSystemGroup"; }
        }
    }
}
