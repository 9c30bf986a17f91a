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
    /// COM interface that C# can construct with new, which creates a
    /// NetworkDatasetWorkspaceExtensionClass; its empty body means callers see only
    /// IWorkspaceExtension2 members.
    /// </summary>
    [ComImport, Guid("76D35188-9CDA-4F35-A5A2-877B4D57831B"), CoClass(typeof(NetworkDatasetWorkspaceExtensionClass))]
    public interface NetworkDatasetWorkspaceExtension : IWorkspaceExtension2
    {
    }
}
