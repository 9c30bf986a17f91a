// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// CoClass ties this interface to GxAGSGeoDataServerClass, so creating it with new returns that
    /// object typed as IGxObject.
    /// </summary>
    [ComImport, Guid("CCCCB26F-127E-4591-B220-82C89D726BA9"), CoClass(typeof(GxAGSGeoDataServerClass))]
    public interface GxAGSGeoDataServer : IGxObject
    {
    }
}
