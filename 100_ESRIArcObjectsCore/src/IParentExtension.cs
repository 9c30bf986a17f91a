/*
 * Reports how many child extensions there are and returns one by index, with both results
 * delivered through ref parameters.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("D3AE4638-5C68-4F1B-AADF-8BEC8DEB4F8B"), TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IParentExtension
    {
        /// <summary>
        /// Because these are ref rather than out, each argument must be assigned before the call
        /// and is also marshalled in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChildCount(ref int Count);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Child(int Index, [MarshalAs(UnmanagedType.Interface)] ref IExtension Child);
    }
}
