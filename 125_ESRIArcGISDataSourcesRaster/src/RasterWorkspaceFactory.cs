// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IWorkspaceFactory; new RasterWorkspaceFactory() creates
    /// RasterWorkspaceFactoryClass through the CoClass attribute and returns it typed as this
    /// interface.
    /// </summary>
    [ComImport, Guid("8A4B9ED8-EB98-4157-AC16-3AFF2111CB1A"), CoClass(typeof(RasterWorkspaceFactoryClass))]
    public interface RasterWorkspaceFactory : IWorkspaceFactory
    {
    }
}
