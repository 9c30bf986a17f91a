// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// CoClass maps new LocatorName() to LocatorNameClass; its members come only from IName, since
    /// this interface adds none.
    /// </summary>
    [ComImport, Guid("5D9A4FC2-550B-4B5E-96CF-26367CABCEB8"), CoClass(typeof(LocatorNameClass))]
    public interface LocatorName : IName
    {
    }
}
