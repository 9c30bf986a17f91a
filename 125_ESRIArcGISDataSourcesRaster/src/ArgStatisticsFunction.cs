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
    /// new ArgStatisticsFunction() creates an ArgStatisticsFunctionClass. Its only visible members
    /// are those of IRasterFunction, since none are declared here.
    /// </summary>
    [ComImport, Guid("EEF121C8-3669-45D5-8D74-02DDB2FB43A4"), CoClass(typeof(ArgStatisticsFunctionClass))]
    public interface ArgStatisticsFunction : IRasterFunction
    {
    }
}
