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
    /// Declares MosaicWorkspaceExtension as a COM interface that adds nothing to
    /// IMosaicWorkspaceExtension; through its CoClass attribute, new MosaicWorkspaceExtension() in
    /// C# creates a MosaicWorkspaceExtensionClass object.
    /// </summary>
    [ComImport, Guid("E2ECEB74-EB43-40C3-9544-A3ABF516DF1D"), CoClass(typeof(MosaicWorkspaceExtensionClass))]
    public interface MosaicWorkspaceExtension : IMosaicWorkspaceExtension
    {
    }
}
