// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Ties GeocodeServerObjectDescriptionClass to a creatable interface name, so new
    /// GeocodeServerObjectDescription() constructs it; the empty body means
    /// IServerObjectDescription supplies every member callers can use.
    /// </summary>
    [ComImport, Guid("51AD8F30-B850-4A9C-8DBA-0F502D298A43"), CoClass(typeof(GeocodeServerObjectDescriptionClass))]
    public interface GeocodeServerObjectDescription : IServerObjectDescription
    {
    }
}
