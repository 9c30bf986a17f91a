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
    /// Adds no members beyond IMosaicDatasetOperationParameters. The CoClass attribute lets `new
    /// ComputeDirtyAreaParameters()` create a ComputeDirtyAreaParametersClass instance, typed as
    /// this interface, for use wherever those parameters are accepted.
    /// </summary>
    [ComImport, Guid("0F5A0251-136E-49E9-9CDB-2DCB3A8BE712"), CoClass(typeof(ComputeDirtyAreaParametersClass))]
    public interface ComputeDirtyAreaParameters : IMosaicDatasetOperationParameters
    {
    }
}
