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
    /// new ArgStatisticsFunctionArguments() creates an ArgStatisticsFunctionArgumentsClass. Every
    /// member a caller sees comes from IRasterFunctionArguments, since this interface adds none.
    /// </summary>
    [ComImport, Guid("71CDC262-CD0E-44EB-B5C3-8DDCA8F58EF9"), CoClass(typeof(ArgStatisticsFunctionArgumentsClass))]
    public interface ArgStatisticsFunctionArguments : IRasterFunctionArguments
    {
    }
}
