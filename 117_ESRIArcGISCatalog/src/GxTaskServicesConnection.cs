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
    /// An empty extension of IGxObject. Casting to it queries the object for this GUID, and new
    /// builds a GxTaskServicesConnectionClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("549BEF3D-52B0-44EF-9C55-6232F2AEB58F"), CoClass(typeof(GxTaskServicesConnectionClass))]
    public interface GxTaskServicesConnection : IGxObject
    {
    }
}
