// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IDrLoader. Its CoClass attribute makes `new DrLoader()` create a
    /// DrLoaderClass COM instance, which callers then use through the inherited IDrLoader members.
    /// </summary>
    [ComImport, Guid("C2847638-734E-4C76-99DA-0A65D42A0E7E"), CoClass(typeof(DrLoaderClass))]
    public interface DrLoader : IDrLoader
    {
    }
}
