// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Imports a COM interface by its Guid, deriving only from IUnknown. With no members declared,
    /// callers can test support through a cast but invoke nothing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7A6FAC25-BEAE-4DC9-953C-AB18ACCD2126"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeDisplayUtil
    {
    }
}
