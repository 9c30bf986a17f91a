// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Creating it with new yields a LasToRasterFunctionArgumentsClass typed as this interface,
    /// which inherits IRasterFunctionArguments and declares nothing further.
    /// </summary>
    [ComImport, Guid("443E705F-644B-4F8E-9B97-80679A62928E"), CoClass(typeof(LasToRasterFunctionArgumentsClass))]
    public interface LasToRasterFunctionArguments : ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments
    {
    }
}
