/*
 * Forwards each call to a native COM object that keeps an ordered list of entries. Entries are
 * appended with AddEntry, read back by position with GetEntry and dropped together with Clear. The
 * same object can be written to or restored from an IStream, and copied or compared through the
 * clone members, with no managed state in between.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// A single Belvatro dictionary holding entries. It supports streaming and cloning through the
    /// native object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("20664808-3DE2-1CD1-8A09-08E00DEC7321")]
    public class BelvatroDictionaryClass : BelvatroDictionary, IBelvatroDictionary, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEntry([In][MarshalAs(UnmanagedType.Interface)] IBelvatroDictionaryEntry dicEntry);

        /// <summary>
        /// Index is handed to the native list as is; no managed bounds check precedes the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBelvatroDictionaryEntry GetEntry([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads from the stream's current position, so a caller restoring several objects
        /// from one stream has to load them in the order they were saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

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
    }
}
