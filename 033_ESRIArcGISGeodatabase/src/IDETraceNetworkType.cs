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
    /// An empty vtable interface: a cast to it asks for this Guid through QueryInterface and throws
    /// InvalidCastException if the object lacks it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B54DAFC0-46FC-49FB-88ED-5CFDBC5706C6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDETraceNetworkType
    {
    }
}
