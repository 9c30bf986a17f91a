// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Creatable COM type: new SearchResultsIdentifyObj() creates SearchResultsIdentifyObjClass.
    /// Every member callers see comes from IIdentifyObj, since this interface declares none of its
    /// own.
    /// </summary>
    [ComImport, Guid("A3316025-A68A-4DCF-A9EE-1D5804E0EC24"), CoClass(typeof(SearchResultsIdentifyObjClass))]
    public interface SearchResultsIdentifyObj : IIdentifyObj
    {
    }
}
