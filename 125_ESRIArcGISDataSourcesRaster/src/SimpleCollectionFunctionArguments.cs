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
    /// Declares a memberless COM-imported interface over IRasterFunctionArguments. Its CoClass
    /// mapping lets new SimpleCollectionFunctionArguments() return a
    /// SimpleCollectionFunctionArgumentsClass instance typed as this interface.
    /// </summary>
    [ComImport, Guid("EAF9E1A4-448B-4BB3-BB3D-6002DCAB2DDA"), CoClass(typeof(SimpleCollectionFunctionArgumentsClass))]
    public interface SimpleCollectionFunctionArguments : IRasterFunctionArguments
    {
    }
}
