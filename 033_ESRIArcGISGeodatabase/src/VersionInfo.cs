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
    /// Memberless COM interface; new VersionInfo() creates VersionInfoClass through the CoClass
    /// attribute, and calls go through the inherited IVersionInfo members.
    /// </summary>
    [ComImport, Guid("899CA26A-B656-4504-BC24-6A50D5303C84"), CoClass(typeof(VersionInfoClass))]
    public interface VersionInfo : IVersionInfo
    {
    }
}
