/*
 * Declares a COM vtable interface that pairs one network analysis window category with a group
 * name, both readable and writable, with the name travelling as a BSTR and the category as an
 * interface pointer.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("239360FF-72E2-4F4C-8BC9-1460B46FD100"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEngineNAWindowCategoryGroup
    {
        /// <summary>
        /// Declaration order fixes the vtable slots: Category comes before Group, and each property
        /// contributes a getter followed by a setter.
        /// </summary>
        [DispId(0x60010000)]
        IEngineNAWindowCategory Category { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x60010002)]
        string Group { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
