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
    /// Constructing GxAGSGeoprocessing creates GxAGSGeoprocessingClass via CoClass and exposes it
    /// through the inherited IGxObject members.
    /// </summary>
    [ComImport, Guid("54714C8D-8563-45F3-8F83-273FE714972E"), CoClass(typeof(GxAGSGeoprocessingClass))]
    public interface GxAGSGeoprocessing : IGxObject
    {
    }
}
