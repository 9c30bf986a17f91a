namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// Converts between MapPoints and text in several grid and lat/long notations; every call passes
/// straight through to the core formatter.
/// </summary>
public static class CoordinateFormatter
{
    /// <summary>
    /// Converts a coordinate string into a MapPoint. - GARS
    /// </summary>
    public static MapPoint FromGars(string coordinates, SpatialReference? spatialReference, GarsConversionMode garsConversionMode) =>
        MapPoint.CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.FromGARS(coordinates, spatialReference?.CoreSpatialReference, (RuntimeCoreNet.GeneratedWrappers.CoreGARSConversionMode)garsConversionMode), false);

    /// <summary>
    /// Converts a coordinate string into a MapPoint. - GEOREF
    /// </summary>
    public static MapPoint FromGeoRef(string coordinates, SpatialReference? spatialReference) =>
        MapPoint.CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.FromGeoRef(coordinates, spatialReference?.CoreSpatialReference), false);

    /// <summary>
    /// Converts a coordinate string into a MapPoint. - DEGREES
    /// </summary>
    public static MapPoint FromLatitudeLongitude(string coordinates, SpatialReference? spatialReference) =>
        MapPoint.CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.FromLatitudeLongitude(coordinates, spatialReference?.CoreSpatialReference), false);

    /// <summary>
    /// Converts a coordinate string into a MapPoint. - MGRS
    /// </summary>
    public static MapPoint FromMgrs(string coordinates, SpatialReference? spatialReference, MgrsConversionMode mgrsConversionMode) =>
        MapPoint.CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.FromMGRS(coordinates, spatialReference?.CoreSpatialReference, (RuntimeCoreNet.GeneratedWrappers.CoreMGRSConversionMode)mgrsConversionMode), false);

    /// <summary>
    /// Converts a coordinate string into a MapPoint. - USNG
    /// </summary>
    public static MapPoint FromUsng(string coordinates, SpatialReference? spatialReference) =>
        MapPoint.CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.FromUSNG(coordinates, spatialReference?.CoreSpatialReference), false);

    /// <summary>
    /// Converts a coordinate string into a MapPoint. - UTM
    /// </summary>
    public static MapPoint FromUtm(string coordinates, SpatialReference? spatialReference, UtmConversionMode utmConversionMode) =>
        MapPoint.CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.FromUTM(coordinates, spatialReference?.CoreSpatialReference, (RuntimeCoreNet.GeneratedWrappers.CoreUTMConversionMode)utmConversionMode), false);

    /// <summary>
    /// Outputs the MapPoint as a String representation. - GARS
    /// </summary>
    /// <returns>
    /// String representation of the coordinate.
    /// </returns>
    public static string ToGars(MapPoint point)
    {
        // A null point and a point without a core geometry both surface as a null argument.
        var pointInternal = point?.CorePoint;
        if (pointInternal == null)
        {
            throw new ArgumentNullException(nameof(point));
        }

        // Only the point's position is read, so no mode or precision applies to this notation.
        return RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.ToGARS(pointInternal);
    }

    /// <summary>
    /// Outputs the MapPoint as a String representation. - GEOREF
    /// </summary>
    /// <returns>
    /// String representation of the coordinate.
    /// </returns>
    /// <param name="precision">The integer indicating the precision. It
    /// is the number of decimal components in the coordinate.</param>
    /// <exception cref="System.ArgumentNullException"><c>point</c> is <c>null</c>.</exception>
    public static string ToGeoRef(MapPoint point, int precision)
    {
        // A null point and a point without a core geometry both surface as a null argument.
        var pointInternal = point?.CorePoint;
        if (pointInternal == null)
        {
            throw new ArgumentNullException(nameof(point));
        }

        // Precision passes to the core unchanged and is not range-checked here.
        return RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.ToGeoRef(pointInternal, precision);
    }

    /// <summary>
    /// Outputs the MapPoint as a String representation. - DEGREES
    /// </summary>
    /// <returns>
    /// String representation of the coordinate.
    /// </returns>
    /// <param name="format">An enum indicating the output format.</param>
    /// <param name="decimalPlaces">The integer indicating the precision. It
    /// is the number of decimal components in the coordinate.</param>
    public static string ToLatitudeLongitude(MapPoint point, LatitudeLongitudeFormat format, int decimalPlaces)
    {
        // A null point and a point without a core geometry both surface as a null argument.
        var pointInternal = point?.CorePoint;
        if (pointInternal == null)
        {
            throw new ArgumentNullException(nameof(point));
        }

        // The format enum is cast straight to the core enum, so the members of the two enums must
        // stay numerically in step.
        return RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.ToLatitudeLongitude(pointInternal, (RuntimeCoreNet.GeneratedWrappers.CoreLatitudeLongitudeFormat)format, decimalPlaces);
    }

    /// <summary>
    /// Outputs the MapPoint as a String representation. - MGRS
    /// </summary>
    /// <returns>
    /// String representation of the coordinate.
    /// </returns>
    /// <param name="mgrsConversionMode">An enum indicating the MGRS conversion mode.</param>
    /// <param name="precision">The integer indicating the precision. It is the number of decimal components in the coordinate.</param>
    /// <param name="addSpaces">Setting this value determines whether or not the coordinate is returned with space delimiters or without.</param>
    public static string ToMgrs(MapPoint point, MgrsConversionMode mgrsConversionMode, int precision, bool addSpaces)
    {
        // A null point and a point without a core geometry both surface as a null argument.
        var pointInternal = point?.CorePoint;
        if (pointInternal == null)
        {
            throw new ArgumentNullException(nameof(point));
        }

        // The mode is cast to the core enum by value and the precision passes through unchecked,
        // so both rely on the core for validation.
        return RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.ToMGRS(pointInternal, (RuntimeCoreNet.GeneratedWrappers.CoreMGRSConversionMode)mgrsConversionMode, precision, addSpaces);
    }

    /// <summary>
    /// Outputs the MapPoint as a String representation. - USNG
    /// </summary>
    /// <returns>
    /// String representation of the coordinate.
    /// </returns>
    /// <param name="precision">The integer indicating the precision. It is the number of decimal components in the coordinate.</param>
    /// <param name="addSpaces">Setting this value determines whether or not the coordinate is returned with space delimiters or without.</param>
    public static string ToUsng(MapPoint point, int precision, bool addSpaces)
    {
        // A null point and a point without a core geometry both surface as a null argument.
        var pointInternal = point?.CorePoint;
        if (pointInternal == null)
        {
            throw new ArgumentNullException(nameof(point));
        }

        // Precision and spacing pass to the core unchanged.
        return RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.ToUSNG(pointInternal, precision, addSpaces);
    }


    /// <summary>
    /// Outputs the MapPoint as a String representation. - UTM
    /// </summary>
    /// <returns>
    /// String representation of the coordinate.
    /// </returns>
    /// <param name="utmConversionMode">An enum indicating the UTM conversion mode.</param>
    /// <param name="addSpaces">Setting this value determines whether or not the coordinate is returned with space delimiters or without.</param>
    public static string ToUtm(MapPoint point, UtmConversionMode utmConversionMode, bool addSpaces)
    {
        // A null point and a point without a core geometry both surface as a null argument.
        var pointInternal = point?.CorePoint;
        if (pointInternal == null)
        {
            throw new ArgumentNullException(nameof(point));
        }

        // The mode is cast to the core enum by value, so the two enums must keep matching numbers.
        return RuntimeCoreNet.GeneratedWrappers.CoreCoordinateFormatter.ToUTM(pointInternal, (RuntimeCoreNet.GeneratedWrappers.CoreUTMConversionMode)utmConversionMode, addSpaces);
    }
}
