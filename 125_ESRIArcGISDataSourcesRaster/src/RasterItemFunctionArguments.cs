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
    /// Empty COM interface over IRasterFunctionArguments; CoClass turns new
    /// RasterItemFunctionArguments() into the creation of a RasterItemFunctionArgumentsClass object
    /// returned as this interface.
    /// </summary>
    [ComImport, Guid("A296E1AF-228E-4370-BF4F-2F280B566427"), CoClass(typeof(RasterItemFunctionArgumentsClass))]
    public interface RasterItemFunctionArguments : IRasterFunctionArguments
    {
    }
}
