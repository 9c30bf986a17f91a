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
    /// Adds nothing to IGxObjectFilter; the CoClass attribute turns new GxFilterNetworkDatasets()
    /// into COM creation of a GxFilterNetworkDatasetsClass object used as a filter.
    /// </summary>
    [ComImport, Guid("111A9CB0-0054-4808-9420-F4C14C0D894D"), CoClass(typeof(GxFilterNetworkDatasetsClass))]
    public interface GxFilterNetworkDatasets : IGxObjectFilter
    {
    }
}
