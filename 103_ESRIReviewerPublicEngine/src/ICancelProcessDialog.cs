/*
 * Declares a COM interface for a cancelable process dialog, which callers can show and hide, give
 * message and status text, reset a count on, and poll through Continue for a yes or no answer.
 * Because the interface derives from IUnknown, the six methods must stay in this order to match
 * the native vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [Guid("7385A70F-9246-44E4-AE09-C325D52629A1")]
    public interface ICancelProcessDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetCount();

        /// <summary>
        /// The native COM boolean is converted to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Continue();

        /// <summary>
        /// The message is marshaled as a BSTR, and SetStatus below takes its text the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetMessage([In, MarshalAs(UnmanagedType.BStr)] string sMessage);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Show();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Hide();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetStatus([In, MarshalAs(UnmanagedType.BStr)] string sStatus);
    }
}
