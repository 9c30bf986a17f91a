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
    /// new GxAGSCatalog() creates GxAGSCatalogClass through CoClass and returns it as an IGxObject.
    /// </summary>
    [ComImport, Guid("62222B75-4FE6-470D-ADAF-4C67C47464C7"), CoClass(typeof(GxAGSCatalogClass))]
    public interface GxAGSCatalog : IGxObject
    {
    }
}
