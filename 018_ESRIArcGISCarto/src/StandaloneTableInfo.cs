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
    /// The CoClass attribute lets new StandaloneTableInfo() create StandaloneTableInfoClass, and
    /// its reference offers the IStandaloneTableInfo members alone.
    /// </summary>
    [ComImport, Guid("0ECAF0DB-9019-4081-83CE-2C32955C300D"), CoClass(typeof(StandaloneTableInfoClass))]
    public interface StandaloneTableInfo : IStandaloneTableInfo
    {
    }
}
