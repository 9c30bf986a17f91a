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
    /// Creatable form of IGDSData, the type the GeoDataServerClass methods return and accept; new
    /// GDSData() creates GDSDataClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("96356895-4590-4619-BE31-03C26BAFD121"), CoClass(typeof(GDSDataClass))]
    public interface GDSData : IGDSData
    {
    }
}
