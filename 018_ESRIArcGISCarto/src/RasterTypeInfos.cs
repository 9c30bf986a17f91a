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
    /// Writing new RasterTypeInfos() creates RasterTypeInfosClass through CoClass, and the object
    /// is then reached through the inherited IRasterTypeInfos members.
    /// </summary>
    [ComImport, Guid("754FECA3-4E8B-4BE8-85C3-79990196F16D"), CoClass(typeof(RasterTypeInfosClass))]
    public interface RasterTypeInfos : IRasterTypeInfos
    {
    }
}
