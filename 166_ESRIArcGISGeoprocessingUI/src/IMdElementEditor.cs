// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoprocessingUI
{
    /// <summary>
    /// Empty and IUnknown-based: a COM object can be cast to it to test support for this GUID,
    /// nothing more.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9C5D2FD3-EEEF-48DA-979E-BEE4AA69B455"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMdElementEditor
    {
    }
}
