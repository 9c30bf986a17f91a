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
    /// Empty COM interface deriving from IWorkspace; new RasterWorkspace() is resolved through
    /// CoClass to an instance of RasterWorkspaceClass.
    /// </summary>
    [ComImport, Guid("6C6826EC-395B-48EB-93AC-29850CA670A8"), CoClass(typeof(RasterWorkspaceClass))]
    public interface RasterWorkspace : IWorkspace
    {
    }
}
