// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// The CoClass attribute lets C# code write new NgAttributeGeometry(). That creates an
    /// NgAttributeGeometryClass and casts it here, and every member comes from
    /// INgAttributeGeometry.
    /// </summary>
    [ComImport, Guid("FB879A71-C082-41DC-A1D1-71E9418D1D8A"), CoClass(typeof(NgAttributeGeometryClass))]
    public interface NgAttributeGeometry : INgAttributeGeometry
    {
    }
}
