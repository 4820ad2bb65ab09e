/*
 * Check box whose caption can come from EZInstance's text table by numeric id, optionally in the
 * two-row form. It takes EZInstance.SystemFont when the control is created.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Security.Permissions;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;

namespace RALNOBEX.Controls
{
    public class ChkControl : CheckBox
    {
        private bool textDoubleRows = false;
        private int textId = -1;

        public ChkControl()
        {
        }

        #region Public Properties

        [DefaultValue(-1)]
        public int TextStringID
        {
            get { return this.textId; }
            set
            {
                // -1 is ignored, so the id cannot be cleared back to -1 this way. The caption is
                // replaced only when the lookup returns a non-empty string; otherwise the existing
                // Text stays.
                if (this.textId != value && value != -1)
                {
                    this.textId = value;
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(this.textId)))
                        this.Text = EZInstance.GetTextString(this.textId, this.TextDoubleRows);
                }
            }
        }

        [DefaultValue(false)]
        public bool TextDoubleRows
        {
            get { return this.textDoubleRows; }
            set
            {
                if (this.textDoubleRows != value)
                {
                    this.textDoubleRows = value;
                    // Re-reads the caption for the current id with the new row flag. Setting this
                    // before TextStringID is also safe, since that setter reads TextDoubleRows.
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(this.textId)))
                        this.Text = EZInstance.GetTextString(this.textId, value);
                }
            }
        }

        #endregion


        protected override void OnCreateControl()
        {
            // Set before base.OnCreateControl, so the shared system font overrides any font set in
            // the designer.
            this.Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }
    }
}
