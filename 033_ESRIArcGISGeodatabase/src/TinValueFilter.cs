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
    /// Declares no members beyond ITinValueFilter; `new TinValueFilter()` creates a
    /// TinValueFilterClass instance because the CoClass attribute names that type.
    /// </summary>
    [ComImport, Guid("362DE549-7813-4417-9570-3C2310479F7B"), CoClass(typeof(TinValueFilterClass))]
    public interface TinValueFilter : ITinValueFilter
    {
    }
}
