/*
 * Base callback for opening a map server from a URL; this implementation always returns null, and
 * subclasses may override it.
 */
using System.ComponentModel;
using ESRI.ArcGISExplorer.Mapping;

namespace ESRI.ArcGISExplorer.Internal
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public class ServiceLayerCallbackImpl
    {



        virtual public ServiceLayer OpenMapServer(string url)
        {
            return null;
        }

    }
}
