/*
 * Bit flags for view status, combined with OR; for example Loading|Warning is 40, and 0 names no
 * flag.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers;

[Flags]
internal enum CoreGeoViewViewStatus
{
    Active = 1,
    GeoModelNotReady = 2,
    NoViewport = 4,
    Loading = 8,
    Error = 16,
    Warning = 32,
}
