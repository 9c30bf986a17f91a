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
    /// Adds no members to IRasterType; new RasterType() creates RasterTypeClass, the creatable COM
    /// class defined alongside it, through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("6337AFD2-E0D2-4573-81FC-CE4205CFAEEA"), CoClass(typeof(RasterTypeClass))]
    public interface RasterType : IRasterType
    {
    }
}
