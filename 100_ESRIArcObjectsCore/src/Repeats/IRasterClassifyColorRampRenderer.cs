/*
 * Declares an IUnknown-based COM interface giving per-index access to a symbol, a label and a
 * description, each as a get_/set_ method pair keyed by the same int Index. Strings cross as BSTRs
 * and symbols as interface pointers. The runtime supplies each body and binds it to a vtable slot
 * in declared order, so the pairs must keep their sequence.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(256), Guid("4DE26F22-A01F-11D2-AAE7-00C04FA33416"), InterfaceType(1)]
    public interface IRasterClassifyColorRampRenderer
    {
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISymbol get_Symbol([In] int Index);
        /// <summary>
        /// The setter takes the index first and the new value second, matching the getter's key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Symbol([In] int Index, [MarshalAs(UnmanagedType.Interface), In] ISymbol Symbol);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Label([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Label([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Label);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_Description([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Description([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Description);
    }
}
