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
    /// CoClass makes `new GlobalIDSet()` build a GlobalIDSetClass. The interface adds nothing
    /// beyond IGlobalIDSet.
    /// </summary>
    [ComImport, Guid("1406FA5E-D4A1-4B47-AC5A-D8CE9387ED28"), CoClass(typeof(GlobalIDSetClass))]
    public interface GlobalIDSet : IGlobalIDSet
    {
    }
}
