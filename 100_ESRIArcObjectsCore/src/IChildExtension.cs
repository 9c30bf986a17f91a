/*
 * Declares an imported COM interface whose single method, Parent, takes an IExtension by ref; with
 * no In or Out given, a ref parameter is marshaled both ways, so the callee can write an extension
 * back into the caller's variable.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1D45017C-2A13-4CDF-AFC7-59F9D0C17C71"), ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100)]
    public interface IChildExtension
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Parent([MarshalAs(UnmanagedType.Interface)] ref IExtension Parent);
    }
}
