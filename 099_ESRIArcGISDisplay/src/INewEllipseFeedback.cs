// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface that moves to a point, refreshes onto a device context, and holds a
    /// symbol, WYSIWYG and reference-scale flags and a display. Its members bind to vtable slots in
    /// declaration order.
    /// </summary>
    [ComImport, Guid("5CDB29C0-1AF5-4B09-B666-DF2A5DCF866F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INewEllipseFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        /// <summary>
        /// The device-context handle crosses as an int with the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        /// <summary>
        /// The setter is declared before the getter here, so set takes the earlier slot, and
        /// swapping them would misroute calls.
        /// </summary>
        bool SymbolIsWYSIWYG { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
        bool UseReferenceScale { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
        ISymbol Symbol { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        IScreenDisplay Display { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
