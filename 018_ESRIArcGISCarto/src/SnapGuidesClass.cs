/*
 * Wraps a native collection of snap guides. Guides are added by a double position, removed by
 * integer index or all at once, and drawn or highlighted on a display, with IsHorizontal chosen
 * per call. The collection persists through IStream using Load, Save and GetSizeMax.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate lets new create the native guide collection from the GUID.
    /// ClassInterfaceType.None leaves callers working through ISnapGuides and the persistence
    /// interfaces.
    /// </summary>
    [ComImport, Guid("31E081AE-CB02-11D1-876C-0000F8751720"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SnapGuidesClass : ISnapGuides, SnapGuides, IPersistStream, IPersist
    {
        /// <summary>
        /// AddGuide takes a position, but RemoveGuide takes an index. Removing a guide therefore
        /// needs its index, and knowing its position is not enough.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddGuide([In] double pos);
        /// <summary>
        /// Draw and DrawHighlight share one signature, and the IsHorizontal flag is passed straight
        /// through to the native object for each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool IsHorizontal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawHighlight([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool IsHorizontal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllGuides();
        /// <summary>
        /// idx is forwarded unchanged. Any failing HRESULT from the native object is raised by
        /// interop as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveGuide([In] int idx);
        /// <summary>
        /// A nonzero fClearDirty clears the dirty state after the guides are written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }
}
