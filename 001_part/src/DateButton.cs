/*
 * Declares an empty Button subclass that adds nothing to Button.
 */
using System.Windows.Forms;

public sealed class DateButton : Button
{
    public DateButton()
    {
    }
}
