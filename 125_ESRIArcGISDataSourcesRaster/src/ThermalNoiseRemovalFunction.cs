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
    /// Declares an empty COM-imported interface over IRasterFunction. The CoClass attribute maps
    /// new ThermalNoiseRemovalFunction() onto ThermalNoiseRemovalFunctionClass, returned through
    /// this interface type.
    /// </summary>
    [ComImport, Guid("3556A2CB-9F2A-4DAE-8229-F41785659B23"), CoClass(typeof(ThermalNoiseRemovalFunctionClass))]
    public interface ThermalNoiseRemovalFunction : IRasterFunction
    {
    }
}
