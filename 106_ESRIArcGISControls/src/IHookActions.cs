/*
 * Declares an IUnknown-based COM interface that applies an esriHookActions value to one object, to
 * one object with a name, or to each element of an IArray, optionally with an IStringArray of
 * names. It also asks whether an action is supported for an array.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Bound by vtable slot, so get_ActionSupportedOnMultiple stays first as a plain method and the
    /// Do methods keep this order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C81E082F-EAF8-4FD5-B309-00F75780F8AD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHookActions
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ActionSupportedOnMultiple([MarshalAs(UnmanagedType.Interface), In] IArray pArray, [In] esriHookActions Action);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoAction([MarshalAs(UnmanagedType.IUnknown), In] object pUnknown, [In] esriHookActions Action);
        /// <summary>
        /// pUnknown travels as a raw IUnknown, so any COM object can be passed; Name is a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoActionWithName([MarshalAs(UnmanagedType.IUnknown), In] object pUnknown, [MarshalAs(UnmanagedType.BStr), In] string Name, [In] esriHookActions Action);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoActionOnMultiple([MarshalAs(UnmanagedType.Interface), In] IArray pArray, [In] esriHookActions Action);
        /// <summary>
        /// The names arrive in an IStringArray that is separate from the objects in pArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoActionWithNameOnMultiple([MarshalAs(UnmanagedType.Interface), In] IArray pArray, [MarshalAs(UnmanagedType.Interface), In] IStringArray pNamesArray, [In] esriHookActions Action);
    }
}
