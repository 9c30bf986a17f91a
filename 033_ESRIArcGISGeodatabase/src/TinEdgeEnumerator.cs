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
    /// Uses the same IEnumTinElement base as the node and triangle enumerators here; `new
    /// TinEdgeEnumerator()` creates TinEdgeEnumeratorClass through CoClass.
    /// </summary>
    [ComImport, Guid("1203B2BA-9ADD-4897-BD8C-5E13FC6D7AB9"), CoClass(typeof(TinEdgeEnumeratorClass))]
    public interface TinEdgeEnumerator : IEnumTinElement
    {
    }
}
