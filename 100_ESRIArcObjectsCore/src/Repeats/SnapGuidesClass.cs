/*
 * Wraps a COM snap-guides object for .NET code. Every member is an extern call that the runtime
 * forwards to the COM object registered under the class GUID. Guides are added by a numeric
 * position but removed by an integer index, so callers must track the object's own ordering to
 * remove a single guide. Drawing is done one orientation at a time, and persistence goes through
 * `IStream`.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface((short) 0), TypeLibType((short) 2), Guid("31E081AE-CB02-11D1-876C-0000F8751720")]
    public class SnapGuidesClass : SnapGuides, ISnapGuides, IPersistStream, IPersist
    {
        /// <summary>
        /// The guide is identified only by a double position here. Later removal needs its index
        /// instead, and that index is whatever ordering the COM object keeps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddGuide([In] double pos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveGuide([In] int idx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllGuides();
        /// <summary>
        /// `isHorizontal` picks which orientation is drawn, so drawing both sets of guides takes
        /// two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool isHorizontal);
        /// <summary>
        /// Takes the same display-and-orientation pair as `Draw`, so highlighting also happens per
        /// orientation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawHighlight([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool isHorizontal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports through `_ULARGE_INTEGER`, a 64-bit unsigned byte count, how large a buffer a
        /// following `Save` may need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Calls through an `IPersist` reference bind to this explicit member, not to the public
        /// `GetClassID`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }
}
