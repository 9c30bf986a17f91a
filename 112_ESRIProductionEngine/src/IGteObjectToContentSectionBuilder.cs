/*
 * Declares a COM interface, matched by vtable order, that exposes a read-only ObjectToRow flag and
 * three read-write slots for IGteGenericTableTemplate objects, one each for the header, content
 * and footer sections.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("6B6067FF-1AF4-4E95-85B6-CCEFBC4B1BF1")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGteObjectToContentSectionBuilder
    {
        [DispId(1610678272)]
        bool ObjectToRow
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Each read-write property takes two vtable slots, one for get and one for set, which is
        /// why the DispId values step by two after each of them; setters pass the template in as an
        /// interface pointer.
        /// </summary>
        [DispId(1610678273)]
        IGteGenericTableTemplate HeaderSectionTemplate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610678275)]
        IGteGenericTableTemplate ContentSectionTemplate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610678277)]
        IGteGenericTableTemplate FooterSectionTemplate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
