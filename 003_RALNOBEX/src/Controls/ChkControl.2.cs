/*
 * A check box that takes the shared system font when created and can load its caption from
 * EZInstance text strings by id, optionally in a two-row form. TextStringID and TextDoubleRows
 * both re-read the caption when they change, so designer code may set them in either order and
 * still end with the same text.
 */
namespace RALNOBEX.Controls {
    using System.ComponentModel;
    using System.Windows.Forms;
    
    public class ChkControl : CheckBox {
        private bool textDoubleRows = false;
        private int textStringID = -1;

        public ChkControl() {
        }

        protected override void OnCreateControl() {
            // Set before the base call, which replaces any font assigned earlier, including one
            // from the designer.
            this.Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }

        [DefaultValue(typeof(int), "-1")]
        public int TextStringID {
            get { return this.textStringID; }
            set {
                // -1 is ignored, so the id can never be set back to -1; an id whose string is
                // empty is stored but leaves the current Text unchanged.
                if (this.textStringID != value && value != -1) {
                    this.textStringID = value;
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(this.textStringID))) {
                        this.Text = EZInstance.GetTextString(this.textStringID, TextDoubleRows);
                    }
                }
            }
        }

        [DefaultValue(false)]
        public bool TextDoubleRows {
            get { return this.textDoubleRows; }
            set {
                if (this.textDoubleRows != value) {
                    this.textDoubleRows = value;
                    // The caption is re-read with the new flag only when the stored id has a
                    // non-empty string.
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(this.textStringID))) {
                        this.Text = EZInstance.GetTextString(this.textStringID, value);
                    }
                }
            }
        }

    }
}
