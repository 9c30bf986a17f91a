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
    /// Typed as ITinFilter, the same base as TinDataElementFilter; the CoClass attribute makes `new
    /// TinNodeSourceFilter()` create a TinNodeSourceFilterClass.
    /// </summary>
    [ComImport, Guid("0280F21E-3292-44E2-AC15-194ECA1331FB"), CoClass(typeof(TinNodeSourceFilterClass))]
    public interface TinNodeSourceFilter : ITinFilter
    {
    }
}
