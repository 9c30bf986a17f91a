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
    /// Shares IEnumTinElement with the edge and node enumerators and adds nothing; `new
    /// TinTriangleEnumerator()` creates a TinTriangleEnumeratorClass via CoClass.
    /// </summary>
    [ComImport, Guid("BCA42EE8-ECB8-4C4D-8FF4-4F11DBC282C9"), CoClass(typeof(TinTriangleEnumeratorClass))]
    public interface TinTriangleEnumerator : IEnumTinElement
    {
    }
}
