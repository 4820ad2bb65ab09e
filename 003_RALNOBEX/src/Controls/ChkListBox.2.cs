/*
 * A checked list box that switches to EZInstance.SystemFont when the control is created, replacing
 * any font set before.
 */
namespace RALNOBEX.Controls {
    using System.Windows.Forms;

    public class ChkListBox : CheckedListBox {
        public ChkListBox() {
        }

        protected override void OnCreateControl() {
            this.Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }

    }
}
