/*
 * Declares serializable enumerations shared across the web mapping code: operating systems,
 * feature kinds, image formats, spatial relationships, search order, scale bar settings,
 * directions, font styles, find and identify scopes, and browsers. Every member has an explicit
 * number, so each value stays fixed even if members are reordered. Any code that stores or sends
 * these enums as integers depends on those numbers.
 */
#region using directives

using System;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;

#endregion

namespace ESRI.ArcGIS.ADF.Web
{
    [Serializable]
    public enum OSType
    {
        Windows95 = 0,
        Windows98 = 1,
        WindowsME = 2,
        WindowsNT = 3,
        Windows2000 = 4,
        WindowsXP = 5,
        Windows2K3 = 6,
        Windows = 7,
        Unix = 8,
        MacOSX = 9,
        MacOS = 10
    }

    [Serializable]
    public enum FeatureType
    {
        Point = 0,
        Line = 1,
        Polygon = 2,
        Unknown = 3,
        None = 4,
        Table = 5
    }

    [Serializable]
    public enum WebImageFormat
    {
        BMP = 0,
        JPG = 1,
        GIF = 2,
        PNG8 = 3,
        PNG24 = 4,
        PNG32 = 5
    }

    /// <summary>
    /// Its numbering differs from WebImageFormat for the names the two share: BMP is 0 there and 1
    /// here, and PNG32 is 5 there and 10 here. Converting between them by integer cast therefore
    /// picks a different member.
    /// </summary>
    [Serializable]
    public enum ImageFormat
    {
        AI = 0,
        BMP = 1,
        DIB = 2,
        EMF = 3,
        EPS = 4,
        GIF = 5,
        JPG = 6,
        PDF = 7,
        PNG8 = 8,
        PNG24 = 9,
        PNG32 = 10,
        SVG = 11,
        SVGZ = 12,
        TIF = 13,
        PNG = 14,
        PNG256 = 15,
        AGG = 16,
        BIP = 17,
        BSQ = 18,
        LYR = 19,
        NATIVE = 20
    }

    [Serializable]
    public enum SpatialRelationship
    {
        /// <summary>
        /// Undefined is 0, which is the value an unassigned field of this type holds.
        /// </summary>
        Undefined = 0,
        Intersects = 1,
        EnvelopeIntersects = 2,
        IndexIntersects = 3,
        Touches = 4,
        Overlaps = 5,
        Crosses = 6,
        Within = 7,
        Contains = 8,
        Relation = 9
    }

    [Serializable]
    public enum SearchOrder
    {
        /// <summary>
        /// Undefined is 0, so an unassigned field of this type reads as Undefined.
        /// </summary>
        Undefined = 0,
        Spatial = 1,
        Attribute = 2
    }

    [Serializable]
    public enum ScaleBarUnits
    {
        Miles = 0,
        Feet = 1,
        Meters = 2,
        Kilometers = 3
    }

    [Serializable]
    public enum ScaleBarStyle
    {
        Alternating = 0,
        DoubleAlternating = 1,
        Hollow = 2,
        SingleDivision = 3,
        ScaleLine = 4,
        SteppedScaleLine = 5

    }

    [Serializable]
    public enum DisplayDirection
    {
        Up = 0,
        UpperRight = 1,
        UpperLeft = 2,
        Down = 3,
        LowerRight = 4,
        LowerLeft = 5,
        Right = 6,
        Left = 7
    }

    [Serializable]
    public enum GeographicDirection
    {
        North = 0,
        NorthEast = 1,
        NorthWest = 2,
        South = 3,
        SouthEast = 4,
        SouthWest = 5,
        East = 6,
        West = 7
    }

    /// <summary>
    /// These are sequential values, not bit flags. Bold plus Italic has its own member, BoldItalic
    /// = 5, while OR-ing Bold (1) and Italic (2) gives 3, which is Underline.
    /// </summary>
    [Serializable]
    public enum FontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 3,
        Outline = 4,
        BoldItalic = 5
    }

    [Serializable]
    public enum FindOption
    {
        AllLayers = 0,
        VisibleLayers = 1
    }

    /// <summary>
    /// Shares AllLayers = 0 and VisibleLayers = 1 with FindOption and adds TopMostLayer = 2.
    /// </summary>
    [Serializable]
    public enum IdentifyOption
    {
        AllLayers = 0,
        VisibleLayers = 1,
        TopMostLayer = 2
    }

    [Serializable]
    public enum BrowserName
    {
        InternetExplorer = 0,
        NetscapeNavigator = 1,
        Mozilla = 2,
        Opera = 3,
        Other = 4
    }
}
