/*
 * Declares a COM interface with a single read-write property, ResultPortionInfo. Both the getter
 * and the setter pass an IResultPortionInfo as a COM interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [Guid("49F53871-3067-4027-8598-7371A241767C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IResultPortion
    {
        /// <summary>
        /// The DispId is only metadata for dispatch callers; C# calls go through the vtable because
        /// the interface is IUnknown-based.
        /// </summary>
        [DispId(0x60010000)]
        IResultPortionInfo ResultPortionInfo
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In]
            set;
        }
    }
}
