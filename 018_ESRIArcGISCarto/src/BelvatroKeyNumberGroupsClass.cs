/*
 * Wraps a native COM collection of key number groups that adds, fetches and removes groups by
 * position, persists the whole set to an IStream and supports cloning. It answers the same version
 * questions as a single group. No state lives on the managed side; each call goes to the native
 * object created from the class GUID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("755F3BB8-63FB-E54B-884C-74F3DD2A8A81")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class BelvatroKeyNumberGroupsClass : BelvatroKeyNumberGroups, IBelvatroKeyNumberGroups, IPersistStream, IClone, IDocumentVersionSupportGEN
    {
        /// <summary>
        /// group can be any object exposing IBelvatroKeyNumberGroup, such as
        /// BelvatroKeyNumberGroupClass, and is passed as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGroup([In][MarshalAs(UnmanagedType.Interface)] IBelvatroKeyNumberGroup group);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBelvatroKeyNumberGroup GetGroup([In] int Index);

        /// <summary>
        /// Index passes to the native collection unchanged, with no managed bounds check, the same
        /// as for GetGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGroup([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Gives an upper bound on Save's byte count for the whole collection, as an unsigned
        /// 64-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// Answers for the collection as a whole at docVersion; ConvertToSupportedObject, taking
        /// the same argument, returns its result as a VARIANT marshaled to object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
    }
}
