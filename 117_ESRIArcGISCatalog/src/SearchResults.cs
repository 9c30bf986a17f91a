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
    /// new SearchResults() creates SearchResultsClass through the CoClass attribute. The object is
    /// used only through its inherited IGxObject members, since no others are declared here.
    /// </summary>
    [ComImport, Guid("BE9F8B42-013A-4121-900F-400286ECE192"), CoClass(typeof(SearchResultsClass))]
    public interface SearchResults : IGxObject
    {
    }
}
