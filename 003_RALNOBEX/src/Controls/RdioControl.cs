using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// A radio button whose text comes from the app's text table by id and whose font is the
    /// shared system font.
    /// </summary>
    public class RdioControl : RadioButton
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

        protected override void OnCreateControl()
        {
            this.Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }
    }
}
