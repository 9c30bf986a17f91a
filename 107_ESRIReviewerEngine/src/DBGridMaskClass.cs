/*
 * Wraps a native, COM-creatable grid mask for managed callers. The class declares no fields and no
 * managed code, so the runtime routes each call to the native object created under the class GUID.
 * The mask joins the same component tree as the grid line and end point, sharing key generation,
 * flattening, lookup, validation, feature and schema operations, and extent calculation. It is
 * also copyable, can be saved to or loaded from a stream, and can be serialized to XML.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// ComImport with FCanCreate makes new create the native object. ClassInterfaceType.None leaves
    /// only the listed interfaces as ways to reach its members.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("24773D9C-8FD6-4E40-A11A-18883ECA50FD")]
    public class DBGridMaskClass : IDBGridMask, DBGridMask, IDBGridComponent, IXMLSerialize, IClone, IPersistStream, IXMLVersionSupport
    {
        /// <summary>
        /// The key is returned as a BSTR converted into a managed string. The showAncestry flag is
        /// forwarded to the native code unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GenerateKey([In] bool showAncestry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDBGridComponent Flatten();
        /// <summary>
        /// The key is sent as a BSTR. The matching component comes back as an interface pointer
        /// from the native tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDBGridComponent FindComponent([In] [MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// The method has no return value, so found components are delivered through the
        /// caller-supplied array, which is marshalled in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindComponents([In] [MarshalAs(UnmanagedType.Interface)] IDBGridComponent matchingComponent, [In] [Out] [MarshalAs(UnmanagedType.Interface)] IArray components);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet Validate([In] bool cascading, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        /// <summary>
        /// Both feature methods forward cascading and the cancel tracker unchanged, so what a
        /// cascade reaches and how cancellation works are decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecreateFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope GetEnvelope([In] bool cascading, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        /// <summary>
        /// Argument and result cross as VARIANTs, so managed values are converted to and from
        /// variant types on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ParentParameter([In] [MarshalAs(UnmanagedType.Struct)] object vInParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateDBSchema([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Assign takes another IClone as its source, and what is copied is decided by the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Because the method is declared void, only a failing HRESULT becomes an exception, and
        /// success codes are not visible to managed callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a 32-bit COM BOOL, where nonzero clears the dirty state. A stream written
        /// here is the input Load expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// This is a read-only property, and its getter returns a BSTR converted into a managed
        /// string.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
