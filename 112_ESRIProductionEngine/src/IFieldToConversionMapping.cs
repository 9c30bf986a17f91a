// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A memberless IUnknown COM interface: code can hold, pass and cast references to it, as the
    /// mapping collection's Add and Item do, but call nothing on it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("183724F9-4C0E-4C64-AB4A-A70CAC1EEAAA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFieldToConversionMapping
    {
    }
}
