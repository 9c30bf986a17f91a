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
    /// CoClass maps `new RasterValue()` onto RasterValueClass creation; the interface declares
    /// nothing itself and exposes only IRasterValue's members.
    /// </summary>
    [ComImport, Guid("F3B0AF23-49A5-4138-93C4-ED975090F79E"), CoClass(typeof(RasterValueClass))]
    public interface RasterValue : IRasterValue
    {
    }
}
