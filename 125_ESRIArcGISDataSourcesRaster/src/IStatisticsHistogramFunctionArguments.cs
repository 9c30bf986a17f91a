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
    /// Declares a COM interface with no members; managed code can only cast a COM object to it or
    /// test for it by GUID, since it exposes nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5D12C413-54AD-40E8-854E-668D8538014F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStatisticsHistogramFunctionArguments
    {
    }
}
