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
    /// Adds nothing to IWorkspaceExtension2 except a GUID and a CoClass link, so that new
    /// UtilityNetworkWorkspaceExtension() constructs UtilityNetworkWorkspaceExtensionClass.
    /// </summary>
    [ComImport, Guid("4815E4D4-72A3-44F4-93ED-5ECD5C761762"), CoClass(typeof(UtilityNetworkWorkspaceExtensionClass))]
    public interface UtilityNetworkWorkspaceExtension : IWorkspaceExtension2
    {
    }
}
