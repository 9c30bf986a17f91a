// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// Carries CoClass(AccessWorkspaceFactoryClass), so `new AccessWorkspaceFactory()` creates that
    /// class and exposes it as an IWorkspaceFactory.
    /// </summary>
    [ComImport, Guid("CA31362C-35F2-41CF-BE65-B1E187D934A5"), CoClass(typeof(AccessWorkspaceFactoryClass))]
    public interface AccessWorkspaceFactory : IWorkspaceFactory
    {
    }
}
