/*
 * Declares a runtime-callable wrapper for a COM class identified by the GUID below, so managed
 * code can create it with new and reach its native implementation through the listed interfaces.
 * Every member is an extern stub that the runtime forwards to the native object, so no logic lives
 * here and the behavior comes from the registered component. Besides adding check names, the
 * object can save itself to a stream or to XML and can be copied or compared through IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// ComImport with this GUID makes the runtime create the object from the registered COM class,
    /// not from managed code. ClassInterfaceType.None means no class interface is generated, so
    /// callers reach the members only through the implemented interfaces. Changing the GUID would
    /// point the wrapper at a different class.
    /// </summary>
    [Guid("598DC7F7-B3F5-455D-8201-1C5FBE6F6229")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CheckProcessingRecordClass : CheckProcessingRecord, ICheckProcessingRecord, IPersist, IPersistStream, IXMLSerialize, IClone
    {
        #region ICheckProcessingRecord Members
        /// <summary>
        /// The name is marshaled as a BSTR, and the native method decides what happens with empty
        /// or repeated names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddCheckName([In, MarshalAs(UnmanagedType.BStr)] string sCheckName);

        #endregion
        #region IPersist Members
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);

        #endregion
        #region IPersistStream Members
        /// <summary>
        /// This explicit implementation binds the IPersistStream copy of GetClassID apart from the
        /// public IPersist one, so both interface slots are filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM boolean passed as an int, and a nonzero value asks the object to
        /// clear its dirty state after writing.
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
        /// <summary>
        /// Clone hands back the copy as an IClone interface pointer, so callers cast it to the
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Assign copies state from src into this existing object, while IsEqual and IsIdentical
        /// below compare it with another instance.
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
