/*
 * Declares a COM interface with two calls: one shows a window under a parent window handle, and
 * one refreshes that window.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// C# representataion of IModelessQueryAttributes Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("4393F3FD-1AFC-11D4-9FEE-00C04F6BC78E")]
    [TypeLibType(256)]
    [ComImport]
    public interface IModelessQueryAttributes
    {
        /// <summary>
        /// The parent window handle travels as a 32-bit int, marked with the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }
}
