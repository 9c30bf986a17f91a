/*
 * Declares a read-only, indexed COM collection of ICDBToolVersion objects. The base Count is
 * redeclared so that it sits in this interface's own vtable ahead of the typed Item accessor.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0BA30AEC-33ED-4619-A399-369611FBD6A0")]
    [ComImport]
    public interface ICDBToolVersionCollection : ICDBObjectCollection
    {
        [DispId(1610678272)]
        new int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Item has no managed-side bounds check, so out-of-range handling is left to the native
        /// implementation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICDBToolVersion Item([In] int lIndex);
    }
}
