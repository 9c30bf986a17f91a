// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// Carries CoClass(InMemoryWorkspaceFactoryClass), so `new InMemoryWorkspaceFactory()` creates
    /// that class typed as IWorkspaceFactory.
    /// </summary>
    [ComImport, Guid("75000DE4-3A5E-4DF6-8DBF-0FC7171694FD"), CoClass(typeof(InMemoryWorkspaceFactoryClass))]
    public interface InMemoryWorkspaceFactory : IWorkspaceFactory
    {
    }
}
