// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Interface that makes LabelCacheClass constructible. `new LabelCache()` yields that COM
    /// object, usable through the inherited ILabelCache members.
    /// </summary>
    [ComImport, Guid("E8A31904-B012-405F-9F47-E64B6CD9395E"), CoClass(typeof(LabelCacheClass))]
    public interface LabelCache : ILabelCache
    {
    }
}
