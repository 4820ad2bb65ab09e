/*
 * Sealed Label subclass that adds nothing beyond an empty constructor.
 */
using System.Windows.Forms;

public sealed class PlainLabel : Label
{
    public PlainLabel()
    {
    }
}
