/*
 * Sets the list box font to EZInstance.SystemFont each time the control is created.
 */
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
    public class LBoxControl:ListBox
    {
        public LBoxControl()
        { 
        }

        protected override void OnCreateControl()
        {
            Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }
    }
}
