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
    /// Typed as ITinFilter with no added members; the CoClass attribute lets `new
    /// TinDataElementFilter()` create a TinDataElementFilterClass object.
    /// </summary>
    [ComImport, Guid("2809CF21-B582-44E4-8047-B781C89C2C17"), CoClass(typeof(TinDataElementFilterClass))]
    public interface TinDataElementFilter : ITinFilter
    {
    }
}
