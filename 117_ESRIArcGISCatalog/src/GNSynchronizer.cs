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
    /// Constructing GNSynchronizer creates GNSynchronizerClass through CoClass and exposes it as an
    /// IMetadataSynchronizer.
    /// </summary>
    [ComImport, Guid("FADC73CB-B14F-469F-B40D-5D212773647F"), CoClass(typeof(GNSynchronizerClass))]
    public interface GNSynchronizer : IMetadataSynchronizer
    {
    }
}
