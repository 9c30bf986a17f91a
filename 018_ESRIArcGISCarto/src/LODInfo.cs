// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Creatable alias for ILODInfo. Its CoClass attribute makes `new LODInfo()` return a
    /// LODInfoClass instance, and the empty body adds nothing.
    /// </summary>
    [ComImport, Guid("7B70FF56-8768-4130-8512-CB3A56E958A8"), CoClass(typeof(LODInfoClass))]
    public interface LODInfo : ILODInfo
    {
    }
}
