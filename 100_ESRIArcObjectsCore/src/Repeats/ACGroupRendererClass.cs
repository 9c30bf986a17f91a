/*
 * Presents a COM group renderer, found by the class GUID, as a managed class that only forwards
 * extern calls to the COM object. Add, Delete and Clear change the set of child renderers held
 * inside that object. The managed class has no field mirroring that set, so its contents can only
 * be inspected through the COM side. The group can be persisted to an IStream and cloned or
 * compared through IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("1ACDEBE9-9F89-48DD-BC28-780ACD9D4256"), TypeLibType(2)]
    public class ACGroupRendererClass : ACGroupRenderer, IACAxl, IACRenderer, IACGroupRenderer, IPersist, IPersistStream, IClone
    {
        #region IACGroupRenderer
        /// <summary>
        /// Renderer crosses as an IACRenderer interface pointer, so any renderer coclass that
        /// exposes that interface can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IACRenderer Renderer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// Delete receives the same kind of interface pointer as Add; which child it matches is
        /// decided in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Interface)] IACRenderer Renderer);
        #endregion
        #region IPersist
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        #endregion
        #region IPersistStream
        /// <summary>
        /// Explicit so the IPersistStream copy of GetClassID is bound on its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Any nonzero fClearDirty resets the dirty flag after a successful write, and zero keeps
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
        #region IClone
        /// <summary>
        /// The result is an IClone wrapper; cast it to IACGroupRenderer to reach the group members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        #endregion
    }
}
