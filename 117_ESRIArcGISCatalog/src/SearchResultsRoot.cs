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
    /// new SearchResultsRoot() creates SearchResultsRootClass. Like SearchResults it inherits
    /// IGxObject and declares nothing further, but the two have distinct IIDs and classes.
    /// </summary>
    [ComImport, Guid("400C1DBA-FA64-4FE8-8376-E99FF4D3D0E5"), CoClass(typeof(SearchResultsRootClass))]
    public interface SearchResultsRoot : IGxObject
    {
    }
}
