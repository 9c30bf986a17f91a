// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesFile
{
    /// <summary>
    /// CoClass lets callers write new ShapefileWorkspaceFactory(), which C# turns into creating
    /// ShapefileWorkspaceFactoryClass; every usable member is inherited from IWorkspaceFactory.
    /// </summary>
    [ComImport, Guid("B95F09CD-070A-4360-9DE1-02C56E8B3807"), CoClass(typeof(ShapefileWorkspaceFactoryClass))]
    public interface ShapefileWorkspaceFactory : IWorkspaceFactory
    {
    }
}
