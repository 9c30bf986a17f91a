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
    /// COM interop type: new NgPoint() creates an NgPointClass instance and exposes it here. There
    /// are no members beyond those it inherits from INgPoint.
    /// </summary>
    [ComImport, Guid("AB61950D-50E3-410A-B9BD-A7C265ED8F32"), CoClass(typeof(NgPointClass))]
    public interface NgPoint : INgPoint
    {
    }
}
