// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Reads a COM object's PathName as a BSTR converted to a .NET string; with no setter, nothing
    /// here can change the path.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2FBFA684-A907-4212-865F-6D6317025D6C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPSystemToolboxLocation
    {
        string PathName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
