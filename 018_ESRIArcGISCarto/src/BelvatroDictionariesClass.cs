/*
 * Forwards each call to a native COM collection object created from the class GUID, so indexes,
 * counts and stream layout are all handled natively and the managed side holds no state.
 * Dictionaries are added, fetched and removed by position. The whole set can be written to or read
 * from an IStream, or copied through the clone members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Collection of Belvatro dictionaries that supports streaming and cloning. The layout of the
    /// stream is defined by the native object.
    /// </summary>
    [Guid("20664808-56DB-BD28-67DC-02E33DECF321")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class BelvatroDictionariesClass : BelvatroDictionaries, IBelvatroDictionaries, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDictionary([In][MarshalAs(UnmanagedType.Interface)] IBelvatroDictionary dictionary);

        /// <summary>
        /// Index goes to the native object unchanged with no managed range check, so any error for
        /// a bad index comes from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBelvatroDictionary GetDictionary([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDictionary([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty marks the object clean after the write, as in the COM
        /// stream-persistence contract; zero leaves the dirty state as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports an upper bound, as a 64-bit unsigned count, on the bytes Save will write, which
        /// a caller can use to size the target stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
