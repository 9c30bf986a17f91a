// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// IUnknown-based COM interface with no members. Casting a COM object to it only asks, through
    /// QueryInterface, whether the object supports this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1A01BBA6-AA0A-4A81-902F-6A79A5962723"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDefaultTableProperty
    {
    }
}
