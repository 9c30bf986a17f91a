// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// Carries CoClass(ScratchWorkspaceFactoryClass), so `new ScratchWorkspaceFactory()` creates
    /// that class typed as IScratchWorkspaceFactory.
    /// </summary>
    [ComImport, Guid("59B719AF-2665-453F-BD0C-32E02D98B3E8"), CoClass(typeof(ScratchWorkspaceFactoryClass))]
    public interface ScratchWorkspaceFactory : IScratchWorkspaceFactory
    {
    }
}
