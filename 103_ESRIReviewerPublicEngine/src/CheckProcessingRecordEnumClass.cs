/*
 * Wraps a COM collection class that holds check processing records and is created natively through
 * the GUID below. Append adds records, and Reset followed by repeated Next calls reads them back,
 * so the read position is native state that those calls share. The whole collection can also be
 * written to or loaded from a stream, serialized to XML, and copied or compared through IClone.
 * All members are extern stubs that the runtime forwards to the registered component.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// ComImport plus this GUID bind new CheckProcessingRecordEnumClass() to the registered native
    /// class, and FCanCreate marks that class as creatable.
    /// </summary>
    [Guid("6F542439-063B-4365-8B29-67EDBD0E375D")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CheckProcessingRecordEnumClass : CheckProcessingRecordEnum, ICheckProcessingRecordEnum, IPersist, IPersistStream, IXMLSerialize, IClone
    {

        #region ICheckProcessingRecordEnum Members
        /// <summary>
        /// Call Reset before reading a collection that may already have been read, so that Next
        /// starts again from the first record.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        /// <summary>
        /// The record comes back as a COM interface pointer typed as ICheckProcessingRecord, not as
        /// a managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICheckProcessingRecord Next();

        /// <summary>
        /// The record is passed as a COM interface pointer to the native collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Append([In, MarshalAs(UnmanagedType.Interface)] ICheckProcessingRecord ipCheckRecord);

        #endregion
        #region IPersist Members
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);

        #endregion
        #region IPersistStream Members
        /// <summary>
        /// This explicit implementation fills the IPersistStream slot for GetClassID apart from the
        /// public IPersist method above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM boolean passed as an int, and a nonzero value asks the object to
        /// reset its dirty flag after the write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        #endregion

        #region IXMLSerialize Members
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        #endregion

        #region IClone Members
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Assign copies state from src into this collection, while Clone above produces a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        #endregion
    }
}
