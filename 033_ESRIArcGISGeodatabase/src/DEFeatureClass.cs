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
    /// new DEFeatureClass() compiles to creating DEFeatureClassClass; this interface adds no
    /// members, so everything it offers is inherited from IDEFeatureClass.
    /// </summary>
    [ComImport, Guid("DF0F0BE1-EC76-4E35-B1E6-C00B297DF3FD"), CoClass(typeof(DEFeatureClassClass))]
    public interface DEFeatureClass : IDEFeatureClass
    {
    }
}
