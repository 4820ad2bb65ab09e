/*
 * Carries the new checked state of a header check box to event handlers; the state is fixed at
 * construction and can only be read.
 */
using System;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class DataGridViewCheckBoxHeaderCellEventArgs : EventArgs
    {
        private bool isChecked;
        public DataGridViewCheckBoxHeaderCellEventArgs(bool bChecked)
        {
            isChecked = bChecked;
        }
        public bool Checked
        {
            get
            {
                return isChecked;
            }
        }
    }
}
