using System.Threading;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Represents a photo overlay in a KML document.
    /// </summary>
    public sealed class KmlPhotoOverlay : KmlNode
    {
        /// <summary>
        /// Adds no members of its own; all behavior comes from KmlNode over the photo overlay core
        /// node.
        /// </summary>
        internal KmlPhotoOverlay(CoreKMLPhotoOverlay coreNode, SynchronizationContext context) : base(coreNode, context)
        {
        }
    }
}
