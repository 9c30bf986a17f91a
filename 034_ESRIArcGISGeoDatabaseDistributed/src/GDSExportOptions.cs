// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// Wraps IGDSExportOptions, the options type taken by the GeoDataServerClass export methods;
    /// the CoClass attribute makes new GDSExportOptions() create GDSExportOptionsClass.
    /// </summary>
    [ComImport, Guid("7D1293FC-8281-4036-9320-1337ED3E2EA5"), CoClass(typeof(GDSExportOptionsClass))]
    public interface GDSExportOptions : IGDSExportOptions
    {
    }
}
