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
    /// Inherits IRasterFunctionArguments and adds nothing. With its Guid and CoClass attribute, new
    /// StatisticsHistogramFunctionArguments() yields a StatisticsHistogramFunctionArgumentsClass
    /// object typed as this interface.
    /// </summary>
    [ComImport, Guid("2D9D81A9-DB6A-449D-BD88-217F020DAC9D"), CoClass(typeof(StatisticsHistogramFunctionArgumentsClass))]
    public interface StatisticsHistogramFunctionArguments : IRasterFunctionArguments
    {
    }
}
