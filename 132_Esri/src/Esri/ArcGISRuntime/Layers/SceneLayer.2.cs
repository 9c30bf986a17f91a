using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Security;
using System.Collections.Concurrent;
using RuntimeCoreNet;
using System.IO.Compression;
#if !__ANDROID__ && !__IOS__
#endif

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Base class for scene layers.
    /// </summary>
    public abstract partial class SceneLayer : Layer
    {
        internal struct ImageSceneData
        {
            public string SubUrl;
            public byte[] ImageData;
        }
    }
}
