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
    /// new NetworkDatasetFDExtension() creates NetworkDatasetFDExtensionClass, returned through the
    /// IFeatureDatasetExtension interface.
    /// </summary>
    [ComImport, Guid("883CFA8C-E35C-4981-BCC5-779CB0667A4B"), CoClass(typeof(NetworkDatasetFDExtensionClass))]
    public interface NetworkDatasetFDExtension : IFeatureDatasetExtension
    {
    }
}
