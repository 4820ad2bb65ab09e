using System.Windows.Forms;

namespace BranoDor.ActiveButtons.Controls
{
    /// <summary>
    /// A public interface used to retrieve the Items collection
    /// for an <see cref="ActiveMenu"/>.
    /// </summary>
    public interface IActiveMenu
    {
        /// <summary>
        /// Gets the <see cref="ActiveButtons.Controls.IActiveItems"/> collection.
        /// </summary>
        IActiveItems Items
        {
            // Get-only; items are added and removed through the returned collection.
            get;
        }
        /// <summary>
        /// Gets or sets the <see cref="ToolTip"/> of the <see cref="ActiveMenu"/>.
        /// </summary>
        ToolTip ToolTip
        {
            // Settable, so callers can replace the tool tip the menu uses.
            get;
            set;
        }
    }
}
