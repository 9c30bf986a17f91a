/*
 * Bit flags for an elevation source's view status; each member is its own power of two, so they
 * combine, e.g. Loading | Warning is 40.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    [Flags]
    internal enum CoreElevationSourceViewStatus
    {
        Active = 1,
        NotEnabled = 2,
        OutOfScale = 4,
        Loading = 8,
        Error = 16,
        Warning = 32,
    }
}
