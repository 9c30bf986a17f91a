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
    /// This is an empty marker interface. A cast to it asks the COM object for this Guid, and
    /// InvalidCastException results when the object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FAC34C6F-681B-43EA-8C31-D8F743BA8C65"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IInvalidObjectInfo
    {
    }
}
