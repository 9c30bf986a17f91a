#nullable disable
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing;

/// <summary>
/// A geoprocessing parameter which takes a string as input.
/// </summary>
public sealed class GeoprocessingString : GeoprocessingParameter
{
    /// <summary>
    /// Valid because every constructor hands the base class a CoreGeoprocessingString.
    /// </summary>
    private CoreGeoprocessingString CoreGeoprocessingString => (CoreGeoprocessingString)CoreGeoprocessingParameter;

    private GeoprocessingString(CoreGeoprocessingString parameter)
        : base(parameter)
    {
    }

    /// <summary>
    /// Null in gives null out. Any non-null core string gives a new wrapper each call, so wrappers
    /// are not shared between calls.
    /// </summary>
    [return: NotNullIfNotNull("parameter")]
    internal static GeoprocessingString CreateFromCore(CoreGeoprocessingString parameter)
    {
        if (parameter == null)
        {
            return null;
        }

        return new GeoprocessingString(parameter);
    }

    /// <summary>
    /// Creates a new <see cref="GeoprocessingString"/> input parameter
    /// </summary>
    public GeoprocessingString() : this(new CoreGeoprocessingString()) { }

    /// <summary>
    /// Creates a new <see cref="GeoprocessingString"/> input parameter
    /// </summary>
    /// <param name="value">The initial value of the string parameter</param>
    public GeoprocessingString(string value) : this(new CoreGeoprocessingString(value)) { }

    /// <summary>
    /// Gets or sets the string value for the parameter.
    /// </summary>
    public string Value
    {
        // Reads and writes go to the core object, so no value is held in this wrapper.
        get => CoreGeoprocessingString.Value;
        set => CoreGeoprocessingString.Value = value;
    }
}
