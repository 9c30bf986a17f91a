/*
 * Abstract cancel hook; LocalRouteCancel forwards Cancel to a native handle.
 */
namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    internal abstract class RouteCancel
    {
        public abstract void Cancel();

        internal RouteCancel()
        {
        }
    }
}
