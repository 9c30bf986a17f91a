// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("1493C960-F620-11D3-8D6C-00C04F5B87B2")]
    [CoClass(typeof(RasterCatalogLayerClass))]
    public interface RasterCatalogLayer : IRasterCatalogLayer
    {
    }
}
