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
    /// Declares nothing beyond IGxObjectFilter; new GxFilterDefaultDatabaseWorkspaces() creates the
    /// GxFilterDefaultDatabaseWorkspacesClass coclass through COM interop, as the CoClass attribute
    /// directs.
    /// </summary>
    [ComImport, Guid("BC4B60CD-DC06-48CC-8EDD-CD01B725ECC9"), CoClass(typeof(GxFilterDefaultDatabaseWorkspacesClass))]
    public interface GxFilterDefaultDatabaseWorkspaces : IGxObjectFilter
    {
    }
}
