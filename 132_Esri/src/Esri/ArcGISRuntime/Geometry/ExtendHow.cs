/*
 * Bit flags for an extend operation; combine with OR, and Default (zero) sets none.
 */
using System;

namespace Esri.ArcGISRuntime.Geometry
{
    [Flags]
    public enum ExtendHow
    {
        Default = 0x0,
        RelocateEnds = 0x0001,
        KeepEndAttributes = 0x0002,
        NoEndAttributes = 0x0004,
        NoExtendAtFrom = 0x0008,
        NoExtendAtTo = 0x0010
    }
}
