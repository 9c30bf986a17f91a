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
    /// Inherits its whole contract from IDEFeatureClassType; new DEFeatureClassType() creates
    /// DEFeatureClassTypeClass, the type the CoClass attribute names.
    /// </summary>
    [ComImport, Guid("C1C598D9-98FE-4FA4-A50C-682F30F3E907"), CoClass(typeof(DEFeatureClassTypeClass))]
    public interface DEFeatureClassType : IDEFeatureClassType
    {
    }
}
