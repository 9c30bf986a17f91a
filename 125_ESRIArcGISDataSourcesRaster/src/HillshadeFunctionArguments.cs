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
    /// Adds no members to IHillshadeFunctionArguments. Because of the CoClass attribute, `new
    /// HillshadeFunctionArguments()` creates a HillshadeFunctionArgumentsClass COM instance, typed
    /// as this interface, without the caller naming the class.
    /// </summary>
    [ComImport, Guid("0297C968-9E45-41BC-BC98-430D786CB643"), CoClass(typeof(HillshadeFunctionArgumentsClass))]
    public interface HillshadeFunctionArguments : IHillshadeFunctionArguments
    {
    }
}
