/*
 * Declares a dual COM interface for a domain of codes: each code pairs a value with a name. Values
 * are read by an integer index, and codes are added with a name and deleted by value.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual plus InterfaceIsDual allows both vtable calls and late-bound IDispatch calls.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FCB6BF33-475D-11D2-9932-0000F80372B4")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICodedValueDomain {
        
        /// <summary>
        /// SpecialName marks this as an accessor-style method. The object return is marshaled as a
        /// VARIANT, so any automation type can come back, and the index is not checked on the
        /// managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Value([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The value travels as a VARIANT and the name as a BSTR. Both are in-only, so the callee's
        /// changes do not flow back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// A code is identified by its value alone, passed as an in-only VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteCode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    }
}
