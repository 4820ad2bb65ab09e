using System.Windows.Forms;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// The tab control of the forms.
    /// </summary>
    public class TabCtrl : TabControl
    {
    }
}
