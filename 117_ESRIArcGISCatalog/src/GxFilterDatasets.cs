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
    /// COM-imported filter interface with no members of its own; writing new GxFilterDatasets()
    /// creates the GxFilterDatasetsClass named by its CoClass attribute, through COM interop.
    /// </summary>
    [ComImport, Guid("60F11E0B-CBE4-497D-85C0-52ABBA0B62EF"), CoClass(typeof(GxFilterDatasetsClass))]
    public interface GxFilterDatasets : IGxObjectFilter
    {
    }
}
