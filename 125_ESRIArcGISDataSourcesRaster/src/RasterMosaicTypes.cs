/*
 * Three enumerations, each pinned to a fixed Guid for interop, holding values only.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("BEDFB140-34E2-44A5-9B72-247D2099EF6C")]
    public enum rstMosaicColormapMode
    {
        /// <summary>
        /// With no initializers, numbering is implicit, so MM_REJECT is 0 and MM_MATCH is 3.
        /// </summary>
        MM_REJECT,
        MM_FIRST,
        MM_LAST,
        MM_MATCH
    }

    [Guid("36CFC35F-F04C-43FB-8894-73C85586B19E")]
    public enum rstMosaicOperatorType
    {
        /// <summary>
        /// Values start at 1, so a zero default of this type names no member.
        /// </summary>
        MT_FIRST = 1,
        MT_LAST = 2,
        MT_MIN = 3,
        MT_MAX = 4,
        MT_MEAN = 5,
        MT_BLEND = 6,
        MT_SUM = 7,
        MT_CUSTOM = 0x40
    }

    [Guid("6B026E3C-7525-11D3-B99A-00C04FA30156")]
    public enum rstRepresentationType
    {
        DT_THEMATIC,
        DT_ATHEMATIC,
        DT_EITHER
    }
}
