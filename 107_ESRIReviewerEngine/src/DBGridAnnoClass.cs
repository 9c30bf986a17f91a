/*
 * Wraps a COM coclass for an annotation component in a DBGrid hierarchy: groups are added through
 * AddGroup, and the component can be flattened, searched by key or by a matching component,
 * validated, and asked to create schema, recreate or delete features, or compute an envelope.
 * Every member is an extern call forwarded to the native object, and failing HRESULTs become
 * managed exceptions. Five operations, Validate, RecreateFeatures, DeleteFeatures, GetEnvelope and
 * CreateDBSchema, take the same cascading flag and ITrackCancel pair. The clone, stream and XML
 * members copy, persist and restore the component.
 */
namespace ESRI.Reviewer.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.Reviewer.Public.Engine;
    
    
    /// <summary>
    /// The Guid is the class identifier for creating the native object; ClassInterfaceType.None
    /// leaves the listed interfaces as the only way to reach members.
    /// </summary>
    [Guid("5971DC95-F637-4D16-A0A6-CB4C7EE7CDD6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class DBGridAnnoClass : DBGridAnno, IDBGridAnno, IDBGridComponent, IClone, IPersistStream, IXMLSerialize, IXMLVersionSupport {
        
        /// <summary>
        /// Accepts any IDBGridAnnoGroup, which includes instances of DBGridAnnoGroupClass since
        /// that class implements the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGroup([In] [MarshalAs(UnmanagedType.Interface)] IDBGridAnnoGroup group);
        
        /// <summary>
        /// showAncestry has no MarshalAs, so COM interop marshals it as a VARIANT_BOOL by default;
        /// the key comes back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GenerateKey(bool showAncestry);
        
        /// <summary>
        /// Returns the components as an IEnumDBGridComponent enumerator rather than an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDBGridComponent Flatten();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDBGridComponent FindComponent([In] [MarshalAs(UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// Results are delivered through the caller's IArray, marked In and Out, instead of a
        /// return value, so the caller must create the array before calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindComponents([In] [MarshalAs(UnmanagedType.Interface)] IDBGridComponent matchingComponent, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray components);
        
        /// <summary>
        /// Returns an IPropertySet instead of a bool; the cancel tracker is the standard ArcObjects
        /// means for a caller to stop a long run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet Validate([In] bool cascading, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecreateFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        
        /// <summary>
        /// Besides the cascading flag and tracker, this operation takes the spatial reference to
        /// use and returns the envelope as an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope GetEnvelope([In] bool cascading, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        
        /// <summary>
        /// The get_ prefix marks a parameterized property getter exposed as a method; input and
        /// output are marshalled as VARIANTs through UnmanagedType.Struct, so any value a VARIANT
        /// can hold crosses as object.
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL carried as int: zero keeps the dirty state, nonzero clears it
        /// after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        public virtual extern string MinNamespaceSupported {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
