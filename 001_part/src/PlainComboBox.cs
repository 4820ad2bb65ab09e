/*
 * Sealed ComboBox subclass that adds nothing beyond an empty constructor.
 */
using System.Windows.Forms;

public sealed class PlainComboBox : ComboBox
{
    public PlainComboBox()
    {
    }
}
