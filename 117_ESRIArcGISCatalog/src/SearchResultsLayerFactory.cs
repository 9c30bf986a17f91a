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
    /// Through CoClass, new SearchResultsLayerFactory() yields a SearchResultsLayerFactoryClass
    /// object. Callers work with it only through the members it inherits from ILayerFactory.
    /// </summary>
    [ComImport, Guid("A77DB2EB-6429-4371-B1EF-734D530A2248"), CoClass(typeof(SearchResultsLayerFactoryClass))]
    public interface SearchResultsLayerFactory : ILayerFactory
    {
    }
}
