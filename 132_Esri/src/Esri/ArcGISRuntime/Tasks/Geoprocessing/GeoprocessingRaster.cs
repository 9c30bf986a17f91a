#nullable disable
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing;

/// <summary>
/// Raster input to geoprocessing tasks.
/// </summary>
public sealed class GeoprocessingRaster : GeoprocessingDataFile
{
    /// <summary>
    /// Valid because the only constructor takes a CoreGeoprocessingRaster.
    /// </summary>
    private CoreGeoprocessingRaster CoreGeoprocessingRaster => (CoreGeoprocessingRaster)CoreGeoprocessingParameter;

    private GeoprocessingRaster(CoreGeoprocessingRaster parameter)
        : base(parameter)
    { }

    /// <summary>
    /// Null in gives null out, so optional raster values from the core pass through without a
    /// check.
    /// </summary>
    [return: NotNullIfNotNull(nameof(parameter))]
    internal static GeoprocessingRaster CreateFromCore(CoreGeoprocessingRaster parameter)
    {
        if (parameter == null)
            return null;

        return new GeoprocessingRaster(parameter);
    }

    /// <summary>
    /// Creates a new <see cref="GeoprocessingRaster"/> input parameter
    /// </summary>
    public GeoprocessingRaster() : this(new CoreGeoprocessingRaster()) { }

    /// <summary>
    /// Gets or sets optional format to save the data to.
    /// </summary>
    public string Format
    {
        // Passes straight through to the core object with no local copy, so a null or empty format
        // goes to the core unchanged.
        get => CoreGeoprocessingRaster.Format;
        set => CoreGeoprocessingRaster.Format = value;
    }
}
