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
    /// Exposes IFeatureDatasetExtension under its own GUID and adds nothing; new
    /// UtilityNetworkFDExtension() compiles only because the CoClass attribute names
    /// UtilityNetworkFDExtensionClass as the implementation.
    /// </summary>
    [ComImport, Guid("A794A6DC-E726-4156-88AC-32BC6F7B0BC3"), CoClass(typeof(UtilityNetworkFDExtensionClass))]
    public interface UtilityNetworkFDExtension : IFeatureDatasetExtension
    {
    }
}
