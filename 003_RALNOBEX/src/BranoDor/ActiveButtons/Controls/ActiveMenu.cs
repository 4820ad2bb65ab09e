using System.Windows.Forms;

namespace BranoDor.ActiveButtons.Controls
{
    /// <summary>
    /// This is a utility class. Use this class to retrieve an instance of an
    /// <see cref="IActiveMenu"/> for a Form.
    /// </summary>
    /// <seealso cref="IActiveMenu"/>    
    public static class ActiveMenu
    {
        /// <summary>
        /// Retrieve an object that implements <see cref="IActiveMenu"/>.
        /// </summary>
        /// <param name="form">The <see cref="Form"/> to target.</param>
        public static IActiveMenu GetInstance(Form form)
        {
            // Public entry point. It forwards to the implementation, so callers only see the
            // IActiveMenu interface.
            return ActiveMenuForm.GetOrCreate(form);
        }
    }
}
