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
    /// Inherits IName and adds nothing; the CoClass attribute lets new RasterTypeName() create
    /// RasterTypeNameClass and return it as this interface.
    /// </summary>
    [ComImport, Guid("067869DE-A391-4208-A286-823DB624E3C5"), CoClass(typeof(RasterTypeNameClass))]
    public interface RasterTypeName : IName
    {
    }
}
