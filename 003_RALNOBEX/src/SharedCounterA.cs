/*
 * Holds one static integer field that any code in the assembly can read or write.
 */
using System.Runtime.CompilerServices;

internal static class SharedCounterA
{
    internal static int sharedValueA;

    static SharedCounterA()
    {
    }
}
