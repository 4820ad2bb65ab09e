/*
 * Declares a shared static string-to-integer map with no initialiser.
 */
using System.Collections.Generic;

internal sealed class LookupTable
{
    internal static Dictionary<string, int> entries;
}
