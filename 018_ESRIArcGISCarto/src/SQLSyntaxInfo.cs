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
    /// The CoClass attribute redirects new SQLSyntaxInfo() to SQLSyntaxInfoClass, and callers use
    /// it through the ISQLSyntaxInfo members alone.
    /// </summary>
    [ComImport, Guid("49264593-AF88-47E0-8B5A-C3C14A2F0426"), CoClass(typeof(SQLSyntaxInfoClass))]
    public interface SQLSyntaxInfo : ISQLSyntaxInfo
    {
    }
}
