// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// IUnknown-based interface whose members keep fixed vtable order. Both lookups take a BSTR
    /// name: GetFunction returns an IGPFunction, and GetFunctionName returns an IGPName.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("40C5BEBB-D8AF-4493-9DA3-D32C24F966BA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPFunctionFactory
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPFunction GetFunction([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IGPName GetFunctionName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Read-only BSTR string.
        /// </summary>
        string Alias { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
