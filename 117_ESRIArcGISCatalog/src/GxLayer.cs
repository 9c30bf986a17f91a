// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
    [ComImport, Guid("F560A06D-8545-4264-9E5C-26D4E46D9561"), CoClass(typeof(GxLayerClass))]
    public interface GxLayer : IGxLayer
    {
    }
}
