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
    /// The CoClass attribute lets new NgPoints() construct NgPointsClass. The object is then used
    /// through this empty interface, whose members all come from INgPoints.
    /// </summary>
    [ComImport, Guid("3684F437-87A0-4E0F-80D1-0330E17293D8"), CoClass(typeof(NgPointsClass))]
    public interface NgPoints : INgPoints
    {
    }
}
