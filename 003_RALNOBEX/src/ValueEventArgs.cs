/*
 * Event arguments carrying one integer, fixed at construction and read through GetValue.
 */
using System;

internal sealed class ValueEventArgs : EventArgs
{
    private readonly int value;

    public ValueEventArgs(int value)
    {
        this.value = value;
    }

    public int GetValue()
    {
        return this.value;
    }
}
