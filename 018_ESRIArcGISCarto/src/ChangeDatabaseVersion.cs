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
    /// Exposes IChangeDatabaseVersion unchanged. The CoClass attribute lets new
    /// ChangeDatabaseVersion() create the ChangeDatabaseVersionClass object through COM interop.
    /// </summary>
    [ComImport, Guid("26A0C4B7-F095-4F91-AF7B-C93F8E55E07E"), CoClass(typeof(ChangeDatabaseVersionClass))]
    public interface ChangeDatabaseVersion : IChangeDatabaseVersion
    {
    }
}
