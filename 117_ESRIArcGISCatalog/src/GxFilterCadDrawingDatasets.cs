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
    /// COM-imported filter interface; CoClass maps new GxFilterCadDrawingDatasets() onto creation
    /// of a GxFilterCadDrawingDatasetsClass, and every callable member comes from IGxObjectFilter.
    /// </summary>
    [ComImport, Guid("2A747131-22CF-4F3F-B977-7962A08604ED"), CoClass(typeof(GxFilterCadDrawingDatasetsClass))]
    public interface GxFilterCadDrawingDatasets : IGxObjectFilter
    {
    }
}
