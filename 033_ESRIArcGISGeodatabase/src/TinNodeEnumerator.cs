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
    /// Inherits IEnumTinElement, like the edge and triangle enumerators; `new TinNodeEnumerator()`
    /// creates a TinNodeEnumeratorClass object through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("D8978FCA-765C-4103-9226-604E1D5DA05A"), CoClass(typeof(TinNodeEnumeratorClass))]
    public interface TinNodeEnumerator : IEnumTinElement
    {
    }
}
