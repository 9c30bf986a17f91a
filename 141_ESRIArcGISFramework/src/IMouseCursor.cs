/*
 * Declares a COM interface with one call that sets a cursor from a cursor identifier.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Framework
{
    /// <summary>
    /// C# representataion of IMouseCursor Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F91752EF-3339-482F-AD92-4B752C98E744")]
    [TypeLibType(256)]
    [ComImport]
    public interface IMouseCursor
    {
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so the identifier can be any
        /// value the runtime can convert to a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCursor([In, MarshalAs(UnmanagedType.Struct)] object cursorID);
    }
}
