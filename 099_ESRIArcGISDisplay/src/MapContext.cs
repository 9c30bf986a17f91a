// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    [ComImport, Guid("FF6F60B2-58B8-4257-AFB5-CFB95E62E2B9"), CoClass(typeof(MapContextClass))]
    public interface MapContext : IMapContext
    {
    }
}
