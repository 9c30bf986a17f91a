// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AAE25030-35FB-11D2-B1F2-00C04F8EDEFF")]
    [CoClass(typeof(RasterGxBrowserFactoryClass))]
    public interface RasterGxBrowserFactory : ILayerFactory
    {
    }
}
