/*
 * Internal grid settings for the map grid: label-position bit flags, label units, lat/lon
 * notation, property tags, grid types and a packed per-level line and label style; the public
 * MapGridLabelPosition values are built by casting these flags.
 */
using System;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Each member is its own bit, so screen positions combine one vertical and one horizontal bit:
    /// TopLeft = ScreenTop | ScreenLeft = 64 | 2 = 66, and AllSides = 2 | 8 | 16 | 64 = 90.
    /// </summary>
    [Flags]
    internal enum CoreGridAxesLabelStyle
    {
        Geographic = 1 << 0,
        ScreenLeft = 1 << 1,
        ScreenCentre = 1 << 2,
        ScreenRight = 1 << 3,
        ScreenBottom = 1 << 4,
        ScreenMiddle = 1 << 5,
        ScreenTop = 1 << 6
    }

    internal enum CoreGridAxesLabelUnits
    {
        Metres,
        KilometresMetres
    }

    internal enum CoreGridGeographicLabelNotation
    {
        DecimalDegrees,
        DegreesMinutesSeconds
    }

    internal enum CoreGridPropertyTag
    {
        AnimationBehaviour,
        MgrsAxesLabelStyle,
        MgrsAxesLabelUnits,
        MgrsAxesScreenOffset,
        LatLonAxesLabelStyle,
        LatLonAxesLabelNotation,
        LatLonAxesScreenOffset
    };

    internal enum CoreGridType
    {
        None,
        Utm = 2, 
        Mgrs, 
        Usng,
        LatLon = 7
    }

    /// <summary>
    /// Pack = 1 with one-byte bools leaves no padding: three uints (12 bytes) and then two single
    /// bytes, 14 bytes in all, in declared order.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    internal struct CoreGridLevelStyle
    {
        public uint LineColor;
        public uint LineWidth;
        public uint LabelColor;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool LabelsVisible;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool LinesVisible;
    }
}
