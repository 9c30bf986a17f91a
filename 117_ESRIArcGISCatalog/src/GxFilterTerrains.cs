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
    /// Empty COM interface over IGxObjectFilter; new GxFilterTerrains() creates the
    /// GxFilterTerrainsClass named by CoClass, through COM interop, for use as a filter.
    /// </summary>
    [ComImport, Guid("9FB714D2-39EC-4F72-BB95-41C547CF9F78"), CoClass(typeof(GxFilterTerrainsClass))]
    public interface GxFilterTerrains : IGxObjectFilter
    {
    }
}
