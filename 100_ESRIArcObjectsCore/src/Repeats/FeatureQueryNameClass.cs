/*
 * Wraps a creatable COM name object: `new` builds it from the Guid's CLSID, each extern member
 * forwards to native code, and failing HRESULTs surface as exceptions.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("81CAA5D9-90C5-11D3-9F7B-00C04F6BC886"), ClassInterface(ClassInterfaceType.None)]
    public class FeatureQueryNameClass : FeatureQueryName, IQueryName2, IQueryName, IFeatureClassName, IDatasetName, IName, IPersist, IPersistStream
    {
        /// <summary>
        /// Returns a raw IUnknown, so callers cast to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
        /// <summary>
        /// Reachable only through an IQueryName2 reference.
        /// </summary>
        extern IQueryDef IQueryName2.QueryDef { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Serves IPersist; IPersistStream calls bind to the explicit member below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty resets the dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports an upper bound on the bytes Save writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
