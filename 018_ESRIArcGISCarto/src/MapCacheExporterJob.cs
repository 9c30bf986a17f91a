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
    /// Creatable interface over IMapCacheExporterJob. Through CoClass, `new MapCacheExporterJob()`
    /// builds a MapCacheExporterJobClass object, and the interface adds no members.
    /// </summary>
    [ComImport, Guid("C7672A68-4E5F-4D20-9F0F-84CACB9714A2"), CoClass(typeof(MapCacheExporterJobClass))]
    public interface MapCacheExporterJob : IMapCacheExporterJob
    {
    }
}
