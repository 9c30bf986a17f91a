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
    /// Memberless COM interface over IWorkspaceExtension2; the CoClass attribute makes new
    /// TraceNetworkWorkspaceExtension() create TraceNetworkWorkspaceExtensionClass and return it as
    /// this interface type.
    /// </summary>
    [ComImport, Guid("ACB25648-22E8-411D-A361-EDFEC0BA8B98"), CoClass(typeof(TraceNetworkWorkspaceExtensionClass))]
    public interface TraceNetworkWorkspaceExtension : IWorkspaceExtension2
    {
    }
}
