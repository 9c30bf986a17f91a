// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IGeodataXform. Because of the CoClass attribute, `new Formosat2Xform()`
    /// creates a Formosat2XformClass COM instance, which callers reach only through the
    /// IGeodataXform members.
    /// </summary>
    [ComImport, Guid("3156F4ED-20E3-4946-A4E4-F08F6A8DCCC7"), CoClass(typeof(Formosat2XformClass))]
    public interface Formosat2Xform : IGeodataXform
    {
    }
}
