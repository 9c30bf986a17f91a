/*
 * Declares a COM interface that walks positions along a text path. Setup binds a device context, a
 * transformation and a text symbol. Next then yields one position at a time, and Reset starts the
 * walk again.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [Guid("B65A3E75-2993-11D1-9A43-0080C7EC5C96")]
    [ComImport]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextPath
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Setup([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation, [In] [MarshalAs(UnmanagedType.Interface)] ITextSymbol textSym);
        /// <summary>
        /// Each call hands back one X, Y position and its Angle through out parameters, since the
        /// method has no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next(out double X, out double Y, out double Angle);
        /// <summary>
        /// Reset takes no arguments, so the device context and symbol given to Setup stay with the
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        void Reset();
    }
}
