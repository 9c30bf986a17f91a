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
    /// Declares GPSubtype, a COM interface that inherits IGPSubtype and adds nothing. Through
    /// CoClass, `new GPSubtype()` creates a GPSubtypeClass.
    /// </summary>
    [ComImport, Guid("D8275244-46F7-45B4-8EA6-1FA7D26044E3"), CoClass(typeof(GPSubtypeClass))]
    public interface GPSubtype : IGPSubtype
    {
    }
}
