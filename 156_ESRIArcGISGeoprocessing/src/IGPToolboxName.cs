// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Reads a toolbox's PathName as a BSTR converted to a .NET string; it is read-only and has the
    /// same shape as IGPSystemToolboxLocation, but it is queried by its own GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("288CCC11-2F4B-4FEA-9434-75660967A43B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPToolboxName
    {
        string PathName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
