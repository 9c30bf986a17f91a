// Written from its callers: Analysis.CreateFromCore wraps a core geo element viewshed in it.
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.GeoAnalysis;

/// <summary>
/// A viewshed whose observer follows a geo element.
/// </summary>
public sealed class GeoElementViewshed : Viewshed
{
    private readonly CoreGeoElementViewshed _coreReference;

    internal GeoElementViewshed(CoreGeoElementViewshed viewshed) : base(viewshed)
    {
        _coreReference = viewshed;
    }
}
