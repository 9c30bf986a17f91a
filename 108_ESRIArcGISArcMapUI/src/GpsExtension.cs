// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Creates GpsExtensionClass typed as IExtension; IGpsExtension, declared alongside, is not
    /// among the interfaces this one directly inherits.
    /// </summary>
    [ComImport, Guid("528465BC-ED66-4E62-AE15-883046F9CAAD"), CoClass(typeof(GpsExtensionClass))]
    public interface GpsExtension : IExtension
    {
    }
}
