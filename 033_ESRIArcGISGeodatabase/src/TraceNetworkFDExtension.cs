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
    /// Declares no members of its own and exposes IFeatureDatasetExtension under this GUID; the
    /// CoClass attribute makes new TraceNetworkFDExtension() build TraceNetworkFDExtensionClass.
    /// </summary>
    [ComImport, Guid("4564F424-0CE6-4C0A-BB0F-B6DF5544AB6F"), CoClass(typeof(TraceNetworkFDExtensionClass))]
    public interface TraceNetworkFDExtension : IFeatureDatasetExtension
    {
    }
}
