/*
 * Concrete RouteParameters that adds no members, so the base defaults apply.
 */
#pragma warning disable 1591

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    internal sealed class LocalRouteParameters : RouteParameters
    {
        public LocalRouteParameters()
        {
        }
    }
}
