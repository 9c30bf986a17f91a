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
    /// Declares an empty COM interface; a C# is or as test against it asks the COM object for this
    /// GUID and yields false or null if refused.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("838ED953-4708-4DFA-BDCE-893CCD728EA3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArithmeticFunctionArguments
    {
    }
}
