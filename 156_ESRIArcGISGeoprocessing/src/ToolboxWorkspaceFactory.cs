// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// The CoClass attribute lets code write new ToolboxWorkspaceFactory(), which creates a
    /// ToolboxWorkspaceFactoryClass and returns it typed as this IWorkspaceFactory interface.
    /// </summary>
    [ComImport, Guid("975EC067-6E68-48BA-BCFC-DAD8B0A3754B"), CoClass(typeof(ToolboxWorkspaceFactoryClass))]
    public interface ToolboxWorkspaceFactory : IWorkspaceFactory
    {
    }
}
