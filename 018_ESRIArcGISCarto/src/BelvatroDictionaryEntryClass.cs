/*
 * Gives a dictionary entry its native persistence and copy behavior. Save and Load move the
 * entry's state through an IStream, and GetSizeMax bounds the bytes a save needs. Clone, Assign
 * and the two comparison members work on whole entries, and every member forwards directly to the
 * native COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Single dictionary entry. Only persistence and cloning are declared here, and its data
    /// members come through the BelvatroDictionaryEntry interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [Guid("20664808-FE45-9018-BE1F-66EB0DEC7321")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BelvatroDictionaryEntryClass : BelvatroDictionaryEntry, IBelvatroDictionaryEntry, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty resets the dirty state once the write finishes; zero keeps it,
        /// which suits writing a copy without marking the entry saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Assign copies src's state into this existing entry. Clone instead returns a separate
        /// object typed as IClone, which callers cast back to the entry interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
