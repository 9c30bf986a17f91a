// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("808D7BD5-EAA2-11D1-ADE5-080009EC732A")]
    [CoClass(typeof(GxBrowserFactoryClass))]
    public interface GxBrowserFactory : ILayerFactory
    {
    }
}
