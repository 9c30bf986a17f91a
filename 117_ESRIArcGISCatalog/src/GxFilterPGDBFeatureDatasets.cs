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
    /// Filter interface with no members of its own; its CoClass attribute makes new
    /// GxFilterPGDBFeatureDatasets() create a GxFilterPGDBFeatureDatasetsClass through COM interop.
    /// </summary>
    [ComImport, Guid("9BCC967A-B311-4A1B-9464-BE8AED8AD0CE"), CoClass(typeof(GxFilterPGDBFeatureDatasetsClass))]
    public interface GxFilterPGDBFeatureDatasets : IGxObjectFilter
    {
    }
}
