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
    /// Declares MosaicWorkspaceExtensionHelper as an empty COM interface over
    /// IMosaicWorkspaceExtensionHelper; the CoClass attribute lets new
    /// MosaicWorkspaceExtensionHelper() in C# construct a MosaicWorkspaceExtensionHelperClass
    /// instance.
    /// </summary>
    [ComImport, Guid("84C1CC73-EF5D-4FC2-B274-766C023511A8"), CoClass(typeof(MosaicWorkspaceExtensionHelperClass))]
    public interface MosaicWorkspaceExtensionHelper : IMosaicWorkspaceExtensionHelper
    {
    }
}
