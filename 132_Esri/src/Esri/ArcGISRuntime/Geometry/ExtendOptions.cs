/*
 * Defines flag options for extending lines; each option is its own bit, so options combine by OR.
 */
using System;

namespace Esri.ArcGISRuntime.Geometry
{
    [Flags]
    public enum ExtendOptions
    {
        Default = 0,
        RelocateEnds = 1,
        KeepEndAttributes = 2,
        NoEndAttributes = 4,
        NoExtendAtFrom = 8,
        NoExtendAtTo = 16,
    }
}
