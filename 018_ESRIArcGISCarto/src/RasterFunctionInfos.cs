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
    /// Adds no members of its own: IRasterFunctionInfos supplies the whole surface, and CoClass
    /// makes new RasterFunctionInfos() build a RasterFunctionInfosClass instance.
    /// </summary>
    [ComImport, Guid("0EF0DD0A-C035-4E68-8D30-C1199DDCBA97"), CoClass(typeof(RasterFunctionInfosClass))]
    public interface RasterFunctionInfos : IRasterFunctionInfos
    {
    }
}
