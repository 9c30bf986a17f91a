// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Extension configuration exposed as three properties; only State can be written.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("01484E50-289B-4235-9CA0-97BC69B24D59"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExtensionConfig
    {
        /// <summary>
        /// ProductName and Description are read-only BSTR strings.
        /// </summary>
        string ProductName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// State has both a getter and a setter, and the setter's value is sent one way.
        /// </summary>
        esriExtensionState State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
