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
    /// Declares a COM interface that has an IID but no members, letting code pass such a reference
    /// along or test support by a cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C4826CC9-9C65-4B86-B8F7-003AA0FE505E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUtilityNetworkDefinition
    {
    }
}
