/*
 * Binds TemplateClass to a native COM object that holds an ordered list of mark and gap pairs, and
 * forwards every member to that native class. Pattern elements are added, read, moved, deleted and
 * cleared by index. Setup supplies a device context handle, a transformation and a line symbol,
 * while QueryNextPoint, QueryNextLine and Reset walk the pattern. The object also saves and loads
 * itself through IPersistStream and copies or compares itself through IClone.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, Guid("41093A71-CCE1-11D0-BFAA-0080C7E24280"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class TemplateClass : Template, ITemplate, IPersistStream, IPersist, IClone
    {
        /// <summary>
        /// hDC is an int tagged OLE_HANDLE, so the device context handle travels as a 32-bit value;
        /// the transformation and line symbol go as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Setup([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation, [In, MarshalAs(UnmanagedType.Interface)] ILineSymbol lineSym);
        /// <summary>
        /// Returns the pair at Index through two out doubles; AddPatternElement takes a pair in the
        /// same mark-then-gap order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPatternElement([In] int Index, out double mark, out double Gap);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddPatternElement([In] double mark, [In] double Gap);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeletePatternElement([In] int Index);
        /// <summary>
        /// Moves one element from fromIndex to toIndex; the native list keeps the range of valid
        /// indexes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MovePatternElement([In] int fromIndex, [In] int toIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearPatternElements();
        /// <summary>
        /// The caller supplies the point as an interface and passes pAngle by reference, so the
        /// native call can update both in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryNextPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In] ref double pAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryNextLine([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int in BOOL form; under IPersistStream, a nonzero value asks the
        /// object to clear its dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The maximum size comes back in a _ULARGE_INTEGER struct, the 64-bit unsigned byte count
        /// that IPersistStream uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Calls made through an IPersist reference land on this explicit member; the public
        /// GetClassID serves calls made on the class itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// Clone, Assign, IsEqual and IsIdentical all take or return IClone, so any object passed
        /// to them must expose that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
