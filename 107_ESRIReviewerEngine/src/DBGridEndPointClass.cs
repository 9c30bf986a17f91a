/*
 * Wraps a native, COM-creatable grid end point for managed callers. None of its methods has a
 * managed body, so the runtime sends every call to the matching interface of the native object.
 * That object is created under the class GUID and holds all the state. The interfaces cover the
 * grid component tree (keys, flattening, lookup, validation, feature and schema work, extent),
 * copying and comparison, binary stream persistence, and XML serialization. Because the class
 * implements the end-point interface, an instance can be handed to the grid line's AddEndPoint.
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
    /// ClassInterfaceType.None means no class interface is generated, so members are reached only
    /// through the listed interfaces. FCanCreate together with ComImport lets new construct the
    /// native object from the GUID.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DDEAD767-E2CF-41B8-B2E6-50476383D94C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DBGridEndPointClass : IDBGridComponent, IXMLSerialize, IDBGridEndPoint, DBGridEndPoint, IClone, IPersistStream, IXMLVersionSupport
    {
        /// <summary>
        /// The returned BSTR is converted into a managed string. The showAncestry flag is passed to
        /// the native code unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GenerateKey([In] bool showAncestry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDBGridComponent Flatten();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDBGridComponent FindComponent([In] [MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// The method returns nothing, so matches can only come back through the array. That array
        /// is marshalled in and out, so the caller supplies it and reads it after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindComponents([In] [MarshalAs(UnmanagedType.Interface)] IDBGridComponent matchingComponent, [In] [Out] [MarshalAs(UnmanagedType.Interface)] IArray components);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet Validate([In] bool cascading, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        /// <summary>
        /// The cascading flag and the cancel tracker are passed straight through, so what a cascade
        /// reaches and how cancellation is honoured are decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecreateFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope GetEnvelope([In] bool cascading, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        /// <summary>
        /// Both the argument and the result travel as VARIANTs, so strings, boxed numbers and COM
        /// objects are converted to and from variant types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ParentParameter([In] [MarshalAs(UnmanagedType.Struct)] object vInParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateDBSchema([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// The method is declared void, so only a failing HRESULT reaches managed code, as an
        /// exception, and success codes are not returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a 32-bit COM BOOL, where any nonzero value asks for the dirty state to be
        /// cleared. Load expects a stream written by Save.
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
        /// This is a read-only property whose getter returns a BSTR, converted into a managed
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
