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
    /// Declares an empty COM-imported interface over IRasterFunctionArguments. Through CoClass, new
    /// SpectralConversionFunctionArguments() yields a SpectralConversionFunctionArgumentsClass
    /// instance without callers naming that class.
    /// </summary>
    [ComImport, Guid("4E7FDC1E-988D-4E2A-82E0-3A856975F58B"), CoClass(typeof(SpectralConversionFunctionArgumentsClass))]
    public interface SpectralConversionFunctionArguments : IRasterFunctionArguments
    {
    }
}
