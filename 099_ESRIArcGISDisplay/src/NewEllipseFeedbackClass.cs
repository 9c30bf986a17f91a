/*
 * Exposes a native COM feedback object for sketching a new ellipse on a screen display, with every
 * member an extern forwarded to it. Start, SetPoint and MoveTo take points, Refresh repaints into
 * a device-context handle, and Stop takes a final point and returns a general IGeometry. Symbol,
 * SymbolIsWYSIWYG, UseReferenceScale and the Display setter are implemented explicitly, so they
 * are reachable only through INewEllipseFeedback.
 */
namespace ESRI.ArcGIS.Display
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None), Guid("24C40AA3-D25A-4E31-B3B0-F87662491514")]
    public class NewEllipseFeedbackClass : NewEllipseFeedback, IDisplayFeedback2, INewEllipseFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        /// <summary>
        /// The result is typed only as IGeometry, so callers must cast it to the concrete geometry
        /// interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry Stop([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        /// <summary>
        /// These explicit versions serve calls made through INewEllipseFeedback, while the public
        /// MoveTo and Refresh above serve IDisplayFeedback2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void INewEllipseFeedback.MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void INewEllipseFeedback.Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        /// <summary>
        /// SymbolIsWYSIWYG, UseReferenceScale and Symbol can be read and written only after a cast
        /// to INewEllipseFeedback.
        /// </summary>
        extern bool INewEllipseFeedback.SymbolIsWYSIWYG { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool INewEllipseFeedback.UseReferenceScale { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISymbol INewEllipseFeedback.Symbol { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Display is set-only here and reachable only through INewEllipseFeedback, so nothing
        /// declared on this class reads it back.
        /// </summary>
        extern IScreenDisplay INewEllipseFeedback.Display { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
