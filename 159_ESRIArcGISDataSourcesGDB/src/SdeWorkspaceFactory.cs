// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// CoClass makes new SdeWorkspaceFactory() create SdeWorkspaceFactoryClass and return it as
    /// IWorkspaceFactory.
    /// </summary>
    [ComImport, Guid("93A0D73D-1D7A-4CF7-85E2-AECB32984F7A"), CoClass(typeof(SdeWorkspaceFactoryClass))]
    public interface SdeWorkspaceFactory : IWorkspaceFactory
    {
    }
}
