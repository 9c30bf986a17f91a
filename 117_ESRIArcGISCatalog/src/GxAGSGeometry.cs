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
    /// Through CoClass, new GxAGSGeometry() creates GxAGSGeometryClass, exposed only through
    /// IGxObject members.
    /// </summary>
    [ComImport, Guid("18CA60BA-CB06-4F46-A4FC-04F08286C49B"), CoClass(typeof(GxAGSGeometryClass))]
    public interface GxAGSGeometry : IGxObject
    {
    }
}
