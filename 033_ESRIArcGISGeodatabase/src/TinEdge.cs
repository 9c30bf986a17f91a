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
    /// Presents an edge through the shared ITinElement members only; `new TinEdge()` builds a
    /// TinEdgeClass because of the CoClass attribute.
    /// </summary>
    [ComImport, Guid("3E13823D-A690-4B52-ADEA-E01B7DC2EB76"), CoClass(typeof(TinEdgeClass))]
    public interface TinEdge : ITinElement
    {
    }
}
