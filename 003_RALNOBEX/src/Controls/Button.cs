/*
 * Two WinForms controls that take EZInstance.SystemFont when their handle is created. BtnControl
 * can load its caption from EZInstance's string table by numeric ID, and loads it again when the
 * ID or the two-row flag changes. CBoxControl can force typed text to upper case while keeping the
 * caret where it was.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
    public class BtnControl : Button
    {
        private bool _TextDoubleRows = false;
        private bool _FollowedSystemFont = true;
        private int _TextStringID = -1;

        public BtnControl() { }

        /// <summary>
        /// The font is assigned here rather than in the constructor, so FollowedSystemFont must be
        /// set to false before the control is created for a designer-set font to survive.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (_FollowedSystemFont)
                this.Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }

        [DefaultValue(true)]
        public bool FollowedSystemFont
        {
            get { return _FollowedSystemFont; }
            set { _FollowedSystemFont = value; }
        }

        [DefaultValue(-1)]
        public int TextStringID
        {
            get { return _TextStringID; }
            set
            {
                // Assigning -1 or the ID already stored does nothing: both the stored ID and the
                // current Text stay as they are.
                if (_TextStringID != value && value != -1)
                {
                    _TextStringID = value;
                    // Text is replaced only when the lookup returns a non-empty string; otherwise
                    // the existing caption is kept.
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(_TextStringID)))
                        this.Text = EZInstance.GetTextString((int)_TextStringID, TextDoubleRows);
                }
            }
        }

        [DefaultValue(false)]
        public bool TextDoubleRows
        {
            get { return _TextDoubleRows; }
            set
            {
                // On a real change, the caption for the current ID is fetched again in the new
                // one-row or two-row layout, so the order in which ID and flag are set does not
                // matter.
                if (_TextDoubleRows != value)
                {
                    _TextDoubleRows = value;
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(_TextStringID)))
                        this.Text = EZInstance.GetTextString((int)_TextStringID, value);
                }
            }
        }
    }

    public class CBoxControl : ComboBox
    {
        private bool _CharacterCasing = false;
        public CBoxControl()
        {
            this.TextChanged += CBoxControl_TextChanged;
        }

        protected override void OnCreateControl()
        {
            // Unlike BtnControl, there is no opt-out: the shared font is always applied on
            // creation.
            this.Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }

        private void CBoxControl_TextChanged(object sender, EventArgs e)
        {
            if (!CharacterCasing) return;
            // Assigning Text moves the caret, so its position is saved first and restored after
            // the text is upper-cased.
            int selectionindex = this.SelectionStart;
            this.Text = this.Text.ToUpper();
            this.SelectionStart = selectionindex;
        }

        [DefaultValue(false)]
        public bool CharacterCasing
        {
            get { return _CharacterCasing; }
            set { _CharacterCasing = value; }
        }
    }
}
