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
    /// Declares a COM interface with no members, so managed code can only use it as a type, such as
    /// casting or testing a COM object against its GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8AA3B6DA-4DBD-47ED-BBA6-673C91A8DD16"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISlopeFunctionArguments
    {
    }
}
