using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc;

/// <summary>Represents a reference to a location on an image.</summary>
/// <remarks><para>
/// Image coordinates are used in relation to a Kml screen overlay.
/// Two instances of a KmlImageCoordinate are provided for OverlayXY and ScreenXY, and one is also provided
/// for RotationXY.
/// </para><para><b>Examples</b>
/// <list type="bullet unstyled">
/// <item><description>Reposition an image by changing OverlayXY.</description></item>
/// <item><description>Change the location of the overlaid image on the screen with ScreenXY.</description></item>
/// <item><description>Rotate an image with RotationAngle, and determine the point of rotation with RotationXY.</description></item>
/// </list>
/// </para></remarks>
public sealed class KmlImageCoordinate
{
    /// <summary>
    /// Every property reads through to this core object, so the wrapper holds no copy of its own
    /// that could go stale.
    /// </summary>
    private readonly CoreKMLImageCoordinate _coreReference;

    /// <summary>
    /// Kept private so wrappers are only made through the public constructor or CreateFromCore, and
    /// each one always has a core object.
    /// </summary>
    private KmlImageCoordinate(CoreKMLImageCoordinate coreImageCoords)
    {
        _coreReference = coreImageCoords;
    }

    /// <summary>Construct a new instance of KmlImageCoordinate.</summary>
    /// <param name="x">The x-coordinate for this image coordinate.</param>
    /// <param name="y">The y-coordinate for this image coordinate.</param>
    /// <param name="xUnits">The units type used by the x-coordinate (fraction, pixels or insert pixels).</param>
    /// <param name="yUnits">The units type used by the y-coordinate (fraction, pixels or insert pixels).</param>
    public KmlImageCoordinate(double x, double y, KmlUnitsType xUnits, KmlUnitsType yUnits)
        : this(new CoreKMLImageCoordinate(x, y, (CoreKMLUnitsType)xUnits, (CoreKMLUnitsType)yUnits)) { }

    /// <summary>
    /// The attribute tells nullable analysis that a non-null core object always yields a non-null
    /// wrapper, so callers need no null check in that case.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreImageCoords))]
    internal static KmlImageCoordinate? CreateFromCore(CoreKMLImageCoordinate? coreImageCoords)
    {
        // A missing core coordinate maps to null rather than to a wrapper around nothing.
        if (coreImageCoords == null) return null;
        return new KmlImageCoordinate(coreImageCoords);
    }

    /// <summary>
    /// Lets other wrappers hand the same core object back to the core layer without building a new
    /// one.
    /// </summary>
    internal CoreKMLImageCoordinate CoreImageCoordinate => _coreReference;

    /// <summary>Gets the x-coordinate of the image coordinate.</summary>
    public double X => _coreReference.X;

    /// <summary>Gets the units type used by the x-coordinate.</summary>
    /// <remarks>Valid values are Fraction, Pixels or InsertPixels.</remarks>
    public KmlUnitsType XUnits => (KmlUnitsType)_coreReference.XUnits;

    /// <summary>Gets the y-coordinate of the image coordinate.</summary>
    public double Y => _coreReference.Y;

    /// <summary>Gets the units type used by the y-coordinate.</summary>
    /// <remarks>Valid values are Fraction, Pixels or InsertPixels.</remarks>
    public KmlUnitsType YUnits => (KmlUnitsType)_coreReference.YUnits;
}
