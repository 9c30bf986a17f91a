// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Empty IUnknown interface. Casting to it queries the COM object for this Guid and throws
    /// InvalidCastException if that fails.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3198FD53-4733-4B62-A8A0-BFD8F54CBF7B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConfigurationParameter
    {
    }
}
