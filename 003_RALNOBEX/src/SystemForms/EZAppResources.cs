using System.Drawing;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Backgrounds of the two mode buttons of the main window (module selection and opening
    /// balances): the module-button images of the resources.
    /// </summary>
    internal static class EZAppResources
    {
        public static Image UserButtonBackgroundImageSmall
        {
            get { return Properties.Resources.ModulButton0; }
        }

        public static Image MoneyExBackgroundImageSmall
        {
            get { return Properties.Resources.ModulButton1; }
        }
    }
}
