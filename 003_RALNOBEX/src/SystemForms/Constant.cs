namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// The first statement of each command that FormUpdateLists's legacy import sends: the date
    /// order of the short dates it writes (day first, as FormUpdateLists.CostAndContactLists.cs sets it).
    /// </summary>
    internal static class Constant
    {
        public const string NG_CONS = " SET DATEFORMAT dmy ";
    }
}
