// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// CoClass lets `new GlobeServerGroupLayer()` create GlobeServerGroupLayerClass; all of its
    /// members are inherited from IGlobeServerGroupLayer.
    /// </summary>
    [ComImport, Guid("D53BB062-3CA6-42A8-9ECD-76E1936550B6"), CoClass(typeof(GlobeServerGroupLayerClass))]
    public interface GlobeServerGroupLayer : IGlobeServerGroupLayer
    {
    }
}
