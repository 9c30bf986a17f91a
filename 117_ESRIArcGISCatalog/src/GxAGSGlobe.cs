// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// new GxAGSGlobe() creates GxAGSGlobeClass because of CoClass and returns it typed as
    /// IGxObject.
    /// </summary>
    [ComImport, Guid("2AA53D4D-E906-4201-8CC8-C2A209248A86"), CoClass(typeof(GxAGSGlobeClass))]
    public interface GxAGSGlobe : IGxObject
    {
    }
}
