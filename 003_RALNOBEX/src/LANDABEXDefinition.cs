namespace RALNOBEX
{
    /// <summary>
    /// Codes of the LANDABEX provider. An adjustment is sent as kind 2 (increase) or 3 (decrease),
    /// the values the sales lister passes to LANDABEXBusiness.Adjust.
    /// </summary>
    public static class LANDABEXDefinition
    {
        public enum EZAdjustType
        {
            Increase = 2,
            Decrease = 3
        }
    }
}
