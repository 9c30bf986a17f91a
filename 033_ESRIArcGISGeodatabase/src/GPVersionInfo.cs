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
    /// Declares GPVersionInfo, a COM interface that adds nothing to IGPVersionInfo. Through
    /// CoClass, `new GPVersionInfo()` creates a GPVersionInfoClass.
    /// </summary>
    [ComImport, Guid("74F82747-A164-4BC5-8A6C-67FA9D5C2497"), CoClass(typeof(GPVersionInfoClass))]
    public interface GPVersionInfo : IGPVersionInfo
    {
    }
}
