/*
 * Label that takes EZInstance.SystemFont on creation unless FollowedSystemFont is false, and can
 * fill its own text from a string ID through EZInstance.GetTextString.
 */
using System.Windows.Forms;
 
namespace RALNOBEX.Controls
{ 
    public class LabelControl:Label
    {
        private bool _FollowedSystemFont = true;
        private int _TextStringID = -1;
        private bool _TextDoubleRows = true;
        public LabelControl()
        { 
        }

        protected override void OnCreateControl()
        {
            if (FollowedSystemFont)
            {
                Font = EZInstance.SystemFont;
            }

            base.OnCreateControl();
        }

        
        [System.ComponentModel.DefaultValue(true)]
        public bool FollowedSystemFont
        {
            get { return _FollowedSystemFont; }
            set { _FollowedSystemFont = value; }
        } 

        [System.ComponentModel.DefaultValue(-1)]
        public int TextStringID
        {
            get { return _TextStringID; }
            set
            {
                // Setting -1 or the current ID does nothing, so once set the ID cannot return to
                // -1. Text changes only when the lookup gives a non-empty string, using the
                // current TextDoubleRows.
                if (_TextStringID != value && value != -1)
                {
                    _TextStringID = value;
                    if (string.IsNullOrEmpty(EZInstance.GetTextString(_TextStringID)) == false)
                    {
                        Text = EZInstance.GetTextString(_TextStringID, TextDoubleRows);             
                    }
                }
            }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool TextDoubleRows
        {
            get { return _TextDoubleRows; }
            set
            {
                // A change re-fetches the text for the current TextStringID with the new value, so
                // it ends the same whichever of the two is set first.
                if (_TextDoubleRows != value)
                {
                    _TextDoubleRows = value;

                    if (string.IsNullOrEmpty(EZInstance.GetTextString(_TextStringID)) == false)
                    {
                        Text = EZInstance.GetTextString(_TextStringID, value);                    
                    }
                }
            }
        }
    }
}
