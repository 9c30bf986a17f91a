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
    /// Declares a COM interface without members; managed code can use it only as a type, to cast or
    /// query a COM object by this GUID, not to call anything.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4195B572-173A-41D6-85B8-E4CE84A8E3E5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISegmentToIndexFunctionArguments
    {
    }
}
