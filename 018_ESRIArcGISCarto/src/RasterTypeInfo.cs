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
    /// Empty body: IRasterTypeInfo supplies the members, and CoClass turns new RasterTypeInfo()
    /// into creation of a RasterTypeInfoClass instance.
    /// </summary>
    [ComImport, Guid("9A473C20-0FF4-4647-95E2-4CA85C99CA34"), CoClass(typeof(RasterTypeInfoClass))]
    public interface RasterTypeInfo : IRasterTypeInfo
    {
    }
}
