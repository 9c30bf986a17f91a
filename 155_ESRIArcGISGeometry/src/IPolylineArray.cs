// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// This interface declares no members, so it is usable only as a typed reference that a cast
    /// obtains through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CD9F810C-2971-4AA8-814A-DCC175B28376"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPolylineArray
    {
    }
}
