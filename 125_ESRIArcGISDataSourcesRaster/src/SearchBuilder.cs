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
    /// Adds no members to ISearchBuilder; new SearchBuilder() creates SearchBuilderClass through
    /// CoClass and returns it as this interface.
    /// </summary>
    [ComImport, Guid("7C23ABD1-F714-4063-B7AD-6B8E530F42FD"), CoClass(typeof(SearchBuilderClass))]
    public interface SearchBuilder : ISearchBuilder
    {
    }
}
