// Written from its callers; GUID generated here.
using ESRI.ArcGIS.GISClient;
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
    /// Empty COM-imported interface over IServerObjectDescription from ESRI.ArcGIS.GISClient; its
    /// CoClass attribute makes new MapServerObjectDescription() create
    /// MapServerObjectDescriptionClass through COM interop.
    /// </summary>
    [ComImport, Guid("1B4A44EA-DDBB-431B-BC94-27EFED7E5D98"), CoClass(typeof(MapServerObjectDescriptionClass))]
    public interface MapServerObjectDescription : IServerObjectDescription
    {
    }
}
