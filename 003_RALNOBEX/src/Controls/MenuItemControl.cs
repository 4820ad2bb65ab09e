using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// A menu item whose text comes from the app's text table by id, and which carries the menu
    /// number and the software module it opens.
    /// </summary>
    public class MenuItemControl : ToolStripMenuItem
    {
        private int textId = -1;

        [DefaultValue(-1)]
        public int TextStringID
        {
            get { return this.textId; }
            set
            {
                // -1 means no text id and is never stored; the text is replaced only when the id
                // has a string.
                if (this.textId != value && value != -1)
                {
                    this.textId = value;
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(this.textId)))
                        this.Text = EZInstance.GetTextString(this.textId);
                }
            }
        }

        [DefaultValue(0L)]
        public long MenuItemNumber { get; set; }

        [DefaultValue(0)]
        public int SoftwareModulIndex { get; set; }

        [DefaultValue(false)]
        public bool InputDataFunction { get; set; }
    }
}
