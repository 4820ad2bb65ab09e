/*
 * Sealed CheckBox subclass that adds nothing beyond an empty constructor.
 */
using System.Windows.Forms;

public sealed class PlainCheckBox : CheckBox
{
    public PlainCheckBox()
    {
    }
}
