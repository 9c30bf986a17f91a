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
    /// Inherits IRasterFunctionArguments2, not the base arguments interface, and adds no members.
    /// Its CoClass attribute makes new ThresholdFunctionArguments() construct a
    /// ThresholdFunctionArgumentsClass object.
    /// </summary>
    [ComImport, Guid("94AD946F-CDB5-49FB-9C48-B6F60BE0B591"), CoClass(typeof(ThresholdFunctionArgumentsClass))]
    public interface ThresholdFunctionArguments : IRasterFunctionArguments2
    {
    }
}
