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
    /// new SearchResultsLayer() creates SearchResultsLayerClass. ISearchResultsLayer also declares
    /// no members, so this reference exposes nothing beyond IUnknown until it is cast to another
    /// interface.
    /// </summary>
    [ComImport, Guid("7464C9E4-33C3-4A59-8E18-985CEE15031E"), CoClass(typeof(SearchResultsLayerClass))]
    public interface SearchResultsLayer : ISearchResultsLayer
    {
    }
}
