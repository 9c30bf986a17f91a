// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Member-less interface whose instances are handed to the callbacks of IDynamicMapEvents; a
    /// cast to it is answered by QueryInterface on this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2B6E5575-8ECE-4B41-8826-91035BB02BB1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicDisplay
    {
    }
}
