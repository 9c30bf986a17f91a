/*
 * Declares the COM interface that stores and reads four text margins as doubles, through a set
 * call and a matching query call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [Guid("6A7EF982-6924-11D2-980D-0080C7E04196")]
    [ComImport]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextMargins
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutMargins([In] double Left, [In] double Top, [In] double Right, [In] double bottom);
        /// <summary>
        /// Gives the margins back through out parameters, in the same Left, Top, Right, bottom
        /// order that PutMargins takes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryMargins(out double Left, out double Top, out double Right, out double bottom);
    }
}
