// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// Carries CoClass(FileGDBWorkspaceFactoryClass), so `new FileGDBWorkspaceFactory()` creates
    /// that class typed as IWorkspaceFactory.
    /// </summary>
    [ComImport, Guid("7E352311-0ADE-4454-8B2C-8FD10EE42DDA"), CoClass(typeof(FileGDBWorkspaceFactoryClass))]
    public interface FileGDBWorkspaceFactory : IWorkspaceFactory
    {
    }
}
