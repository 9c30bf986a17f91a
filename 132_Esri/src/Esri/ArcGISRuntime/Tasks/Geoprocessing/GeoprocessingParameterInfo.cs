#nullable disable
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing;

/// <summary>
/// Represents the metadata associated with a geoprocessing task's parameter
/// </summary>
public class GeoprocessingParameterInfo
{
    /// <summary>
    /// Read-only metadata. Simple properties read through to the core object on every call, and
    /// only the list and default parameter are cached.
    /// </summary>
    private readonly CoreGeoprocessingParameterInfo _coreReference;

    internal CoreGeoprocessingParameterInfo CoreGeoprocessingParameterInfo => _coreReference;

    /// <summary>
    /// Serialises the lazy creation of ChoiceList and DefaultParameter.
    /// </summary>
    private readonly object _thisLock = new object();

    private GeoprocessingParameterInfo(CoreGeoprocessingParameterInfo coreGeoprocessingParameterInfo)
    {
        _coreReference = coreGeoprocessingParameterInfo;
    }

    /// <summary>
    /// Returns null for a null core info, so callers can pass optional core results straight
    /// through.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreGeoprocessingParameterInfo))]
    internal static GeoprocessingParameterInfo CreateFromCore(CoreGeoprocessingParameterInfo coreGeoprocessingParameterInfo)
    {
        if (coreGeoprocessingParameterInfo != null)
        {
            return new GeoprocessingParameterInfo(coreGeoprocessingParameterInfo);
        }

        return null;
    }

    /// <summary>
    /// Gets the category of this parameter.
    /// </summary>
    public string Category => CoreGeoprocessingParameterInfo.Category;

    /// <summary>
    /// Gets the available choice list.
    /// </summary>
    public IReadOnlyList<string> ChoiceList => RuntimeLazy.GetNonNull(ref _lazyChoiceList, _thisLock, CoreGeoprocessingParameterInfo, c => c.ChoiceList.AsReadOnlyListString());

    /// <summary>
    /// Cached once, so later reads return the same list instance.
    /// </summary>
    private IReadOnlyList<string> _lazyChoiceList;

    /// <summary>
    /// Gets the datatype of the inputs for this parameter.
    /// </summary>
    /// <value>Only specified in cases where input type is non-obvious.</value>
    public GeoprocessingParameterType DataType => (GeoprocessingParameterType)_coreReference.DataType;

    /// <summary>
    /// Gets the default parameter.
    /// </summary>
    public GeoprocessingParameter DefaultParameter => RuntimeLazy.Get(ref _lazyDefaultParameter, ref _lazyDefaultParameterInitialized, _thisLock, CoreGeoprocessingParameterInfo, c => GeoprocessingParameter.CreateFromCore(c.DefaultParameter));

    /// <summary>
    /// The default may be null. The separate flag below marks it as computed, so a null result is
    /// not rebuilt on every read.
    /// </summary>
    private GeoprocessingParameter _lazyDefaultParameter;

    private bool _lazyDefaultParameterInitialized;

    /// <summary>
    /// Gets the description of this parameter.
    /// </summary>
    public string Description => CoreGeoprocessingParameterInfo.Description;

    /// <summary>
    /// Gets the direction of this parameter.
    /// </summary>
    public GeoprocessingParameterDirection Direction => (GeoprocessingParameterDirection)CoreGeoprocessingParameterInfo.Direction;

    /// <summary>
    /// Gets the display name of this parameter.
    /// </summary>
    public string DisplayName => CoreGeoprocessingParameterInfo.DisplayName;

    /// <summary>
    /// Gets a value indicating whether an entry for the parameter is required.
    /// </summary>
    /// <value><see langword="true"/> if an entry is required; otherwise, <see langword="false"/>.</value>
    public bool IsRequired => CoreGeoprocessingParameterInfo.IsRequired;

    /// <summary>
    /// Gets the name of this parameter.
    /// </summary>
    public string Name => CoreGeoprocessingParameterInfo.Name;

    /// <summary>
    /// <para>Gets a value indicating whether the spatial reference in which features are specified are required.</para>
    /// <para>The spatial references must always be provided for input features when one or more features contain the parameter</para>
    /// </summary>
    public bool FeaturesRequireGeometry => CoreGeoprocessingParameterInfo.FeaturesRequireGeometry;

    /// <summary>
    /// Gets the parameter type for multivalue parameters.
    /// </summary>
    /// <value>For example, a MultiValue of GPDouble would have a GPParameterType of GPParameterTypeMultivalue and a MultivalueValueType of GPParameterTypeDouble.</value>
    public GeoprocessingParameterType MultiValueDataType => (GeoprocessingParameterType)CoreGeoprocessingParameterInfo.MultiValueDataType;
}
