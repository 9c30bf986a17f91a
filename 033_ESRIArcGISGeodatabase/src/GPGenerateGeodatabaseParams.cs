// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares GPGenerateGeodatabaseParams as a memberless COM interface over
    /// IGPGenerateGeodatabaseParams. Through CoClass, `new` on it builds a
    /// GPGenerateGeodatabaseParamsClass.
    /// </summary>
    [ComImport, Guid("D35DE1CF-C23C-409D-A59B-51318B52F0D4"), CoClass(typeof(GPGenerateGeodatabaseParamsClass))]
    public interface GPGenerateGeodatabaseParams : IGPGenerateGeodatabaseParams
    {
    }
}
