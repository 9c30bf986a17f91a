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
    /// Declares GPVersionInfos as a memberless COM interface over IGPVersionInfos. The CoClass
    /// attribute maps `new GPVersionInfos()` to GPVersionInfosClass.
    /// </summary>
    [ComImport, Guid("339150E5-0840-4CFB-B1D9-3D74420EA352"), CoClass(typeof(GPVersionInfosClass))]
    public interface GPVersionInfos : IGPVersionInfos
    {
    }
}
