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
    /// The CoClass attribute makes new SnapGrid() create SnapGridClass, and only the ISnapGrid
    /// members are visible on the reference.
    /// </summary>
    [ComImport, Guid("A37FE601-31EB-48AB-8ACE-909498493258"), CoClass(typeof(SnapGridClass))]
    public interface SnapGrid : ISnapGrid
    {
    }
}
