/*
 * Wraps a native, COM-creatable grid line for managed callers. Every member forwards to the native
 * object through the runtime, and there are no managed fields. A line is built up by passing
 * end-point and tick objects to its two add methods, and it then takes part in the same component
 * operations as the other grid types: key generation, flattening, lookup, validation, feature and
 * schema work, and extent. Copying, stream persistence and XML serialization round out the
 * interfaces.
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
    /// Construction with new creates the native object registered under this GUID. Because no class
    /// interface is generated, callers should hold the object through one of the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E7CE6A40-7F3B-4DF5-BFF0-427E2D234CDF")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DBGridLineClass : IDBGridLine, IDBGridComponent, IXMLSerialize, DBGridLine, IClone, IPersistStream, IXMLVersionSupport
    {
        /// <summary>
        /// The method accepts any object implementing the end-point interface, such as the
        /// end-point class. How many end points a line keeps is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEndPoint([In] [MarshalAs(UnmanagedType.Interface)] IDBGridEndPoint endPoint);
        /// <summary>
        /// Ticks are passed as interface pointers, so the line receives a reference to the caller's
        /// tick object rather than a copy made here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTick([In] [MarshalAs(UnmanagedType.Interface)] IDBGridTick tick);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GenerateKey([In] bool showAncestry);
        /// <summary>
        /// The enumerator comes from the native object. Whether it includes this line itself and
        /// its added parts is decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDBGridComponent Flatten();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDBGridComponent FindComponent([In] [MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// Results are written into the caller's array, which is marshalled in and out, because the
        /// method itself returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindComponents([In] [MarshalAs(UnmanagedType.Interface)] IDBGridComponent matchingComponent, [In] [Out] [MarshalAs(UnmanagedType.Interface)] IArray components);
        /// <summary>
        /// Validation returns its findings as a property set. The trackCancel argument lets the
        /// native code report progress and observe a cancel request during the run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet Validate([In] bool cascading, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecreateFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        /// <summary>
        /// The extent is computed natively for the given spatial reference. When cascading is set,
        /// the flag is passed on, so parts may be included as the native code decides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope GetEnvelope([In] bool cascading, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        /// <summary>
        /// The argument and the result are marshalled as VARIANTs, so any value convertible to a
        /// variant can pass in either direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ParentParameter([In] [MarshalAs(UnmanagedType.Struct)] object vInParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateDBSchema([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        /// <summary>
        /// Clone returns the native copy as IClone, so the caller casts it back to the line
        /// interface it needs.
        /// </summary>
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
        /// Declared void, only a failing HRESULT surfaces here, as an exception, and success codes
        /// are not returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty follows the COM BOOL convention as a 32-bit integer, where nonzero clears
        /// the dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// This reports the most bytes Save may write, as an unsigned 64-bit structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The property has only a getter, whose BSTR result is converted into a managed string.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
