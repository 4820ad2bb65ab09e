using System.Collections.Generic;

namespace BranoDor.ActiveButtons.Controls
{
    /// <summary>
    /// The items of an <see cref="IActiveMenu"/>; adding or removing one lays the menu out again.
    /// </summary>
    public interface IActiveItems : IList<IActiveItem>
    {
    }
}
