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
    /// Constructing GxAGSLocator creates GxAGSLocatorClass via CoClass and returns it as an
    /// IGxObject.
    /// </summary>
    [ComImport, Guid("1AA7A0BE-649E-476F-9B50-BB2179DE451C"), CoClass(typeof(GxAGSLocatorClass))]
    public interface GxAGSLocator : IGxObject
    {
    }
}
