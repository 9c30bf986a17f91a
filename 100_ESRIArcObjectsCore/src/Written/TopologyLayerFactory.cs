// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DC920630-3F82-48F6-80EC-59F471A702EC")]
    [CoClass(typeof(TopologyLayerFactoryClass))]
    public interface TopologyLayerFactory : ILayerFactory
    {
    }
}
