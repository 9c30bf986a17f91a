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
    /// The CoClass attribute makes new RasterFunctionInfo() create a RasterFunctionInfoClass
    /// object, and callers reach it only through the inherited IRasterFunctionInfo members.
    /// </summary>
    [ComImport, Guid("00C98390-DE73-4073-A22D-2C60383B53E1"), CoClass(typeof(RasterFunctionInfoClass))]
    public interface RasterFunctionInfo : IRasterFunctionInfo
    {
    }
}
