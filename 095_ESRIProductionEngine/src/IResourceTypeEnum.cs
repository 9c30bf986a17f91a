// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// FNonExtensible says the interface gains no members at run time. Because it is
    /// IUnknown-based, calls dispatch purely by slot, in the order Append, Next, Reset.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("4F075FA6-7949-47BF-B541-952AFFDF40E9")]
    public interface IResourceTypeEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Append([In] reviewerResourceType eResourceType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescription);

        /// <summary>
        /// The int is the native retval. The description comes back through the out BSTR, which the
        /// marshaler frees after copying it into a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int Next([MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Reset();
    }
}
