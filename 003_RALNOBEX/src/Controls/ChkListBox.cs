/*
 * Checked list box that replaces its font with EZInstance.SystemFont when the control is created.
 */
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
    public class ChkListBox : CheckedListBox
    {
        public ChkListBox()
        {
        }

        protected override void OnCreateControl()
        {
            this.Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }
    }
}
