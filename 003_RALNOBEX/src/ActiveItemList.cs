/*
 * A list of active items that raises change events. ActiveMenuForm rebuilds and re-lays out its
 * buttons on each change.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BranoDor.ActiveButtons.Controls;
using BranoDor.ActiveButtons.Utils;

internal sealed class ActiveItemList : ListWithEvents<IActiveItem>, IList<IActiveItem>, ICollection<IActiveItem>, IEnumerable<IActiveItem>, IEnumerable, IActiveItems
{
}
