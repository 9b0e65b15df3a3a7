using System;

namespace ResourceLookup
{
    /// <summary>
    /// Stands in for the obfuscator's hidden-string table that LogoPanel reads its image key from.
    /// The table is not part of this source, and its strings are not decoded here: this class
    /// exists only so LogoPanel compiles.
    /// </summary>
    internal static class HiddenStrings
    {
        internal static object Get(int id)
        {
            throw new NotSupportedException("Hidden string " + id + " is not decoded.");
        }
    }
}
