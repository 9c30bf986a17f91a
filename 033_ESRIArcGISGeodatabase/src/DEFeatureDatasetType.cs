// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The CoClass attribute ties new DEFeatureDatasetType() to DEFeatureDatasetTypeClass; the
    /// interface itself is empty and exposes only IDEFeatureDatasetType members.
    /// </summary>
    [ComImport, Guid("C4870EA9-F333-44E6-88ED-9E463EB2A256"), CoClass(typeof(DEFeatureDatasetTypeClass))]
    public interface DEFeatureDatasetType : IDEFeatureDatasetType
    {
    }
}
