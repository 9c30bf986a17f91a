// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The DispIds of these four read-only getters step by one from 1610678272. Only getters are
    /// declared, so this interface offers no way to change an index, and it occupies slots 3 to 6
    /// in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AAB2F400-B9D8-43B4-B44A-6521FC38919A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIndex
    {
        [DispId(1610678272)]
        string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// IsUnique and IsAscending marshal as VARIANT_BOOL, so a native true of -1 arrives as
        /// managed true.
        /// </summary>
        [DispId(1610678273)]
        bool IsUnique { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [DispId(1610678274)]
        bool IsAscending { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [DispId(1610678275)]
        ESRI.ArcGIS.Geodatabase.IFields Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
