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
    /// Inherits IRasterCatalogTable with an empty body; via CoClass, new SdeRasterCatalogTable()
    /// constructs SdeRasterCatalogTableClass and returns it as this interface.
    /// </summary>
    [ComImport, Guid("A568935B-9496-4FE7-9929-6DA86581261E"), CoClass(typeof(SdeRasterCatalogTableClass))]
    public interface SdeRasterCatalogTable : IRasterCatalogTable
    {
    }
}
