/*
 * Geodatabase connection kinds as bit flags that can be combined.
 */
using System;

namespace ExplorerCore
{
    [Flags]
    internal enum GeoDbConnectionType
    {
        /// <summary>
        /// Values are distinct bits, so FileGdb | NetworkGdb is 3.
        /// </summary>
        FileGdb = 1,
        NetworkGdb = 2
    }
}
