// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Maps a COM interface ID to a managed type with no members. Casting an object to it asks the
    /// object whether it supports that ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F03171AD-3008-4133-A6C1-BC11E3FEFB4F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeServerFindResults
    {
    }
}
