/*
 * Declares an indexed COM collection of ICDRModelVersion objects. Count is redeclared from
 * ICDBObjectCollection so that it keeps its slot ahead of the typed Item accessor in this
 * interface's vtable.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4BF47E51-6BCC-401F-84F2-7C4F7FBD7546")]
    [ComImport]
    public interface ICDRModelVersionCollection : ICDBObjectCollection
    {
        [DispId(1610678272)]
        new int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Item takes an int index and marshals the native element back as an ICDRModelVersion
        /// interface reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICDRModelVersion Item([In] int lIndex);
    }
}
