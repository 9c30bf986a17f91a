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
    /// Declares nothing beyond ITinEdgeArray; the CoClass attribute maps `new TinEdgeArray()` to
    /// creation of a TinEdgeArrayClass instance.
    /// </summary>
    [ComImport, Guid("3B33315B-0168-44A9-A904-C2015A91AE53"), CoClass(typeof(TinEdgeArrayClass))]
    public interface TinEdgeArray : ITinEdgeArray
    {
    }
}
