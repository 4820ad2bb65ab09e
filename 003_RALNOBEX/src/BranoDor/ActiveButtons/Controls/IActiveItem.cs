using System.Windows.Forms;

namespace BranoDor.ActiveButtons.Controls
{
    /// <summary>
    /// Each of the items added to the <see cref="ActiveButtons.Controls.ActiveMenu"/>
    /// must implement this interface.
    /// </summary>
    public interface IActiveItem
    {
        /// <summary>
        /// Gets the location of the item relative to the Top edge 
        /// of the parent.
        /// </summary>
        int Top
        {
            // All members are getters only. ActiveButton is moved through IActiveMenuItem.SetTop
            // and SetLeft instead.
            get;
        }
        /// <summary>
        /// Gets the location of the item relative to the Left edge of 
        /// the parent.
        /// </summary>
        int Left
        {
            get;
        }
        /// <summary>
        /// Gets the width of the item.
        /// </summary>
        int Width
        {
            get;
        }
        /// <summary>
        /// Gets the height of the item.
        /// </summary>
        int Height
        {
            get;
        }
    }
}
