/*
 * Declares a COM-imported class that exposes a grid segment to managed code, with no managed logic
 * of its own. Each extern member hands its call to the native object through COM interop, which
 * marshals strings as BSTRs, objects as VARIANTs and references as interface pointers. The segment
 * takes end points, ticks and integer-identified shared children, can be searched by key or by a
 * matching component, and runs cascading schema, feature, validation and envelope operations. It
 * also supports cloning, binary stream persistence and XML serialization.
 */
namespace ESRI.Reviewer.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with this Guid makes `new DBGridSegmentClass()` create the native object through
    /// COM, and ClassInterfaceType.None means callers reach members only through the listed
    /// interfaces.
    /// </summary>
    [Guid("219D9091-005C-4CF3-BED0-27C4CA87029B"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DBGridSegmentClass : DBGridSegment, IDBGridSegment, IDBGridComponent, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// InternalCall on an extern method leaves no managed body, so the runtime dispatches the
        /// call to the native object and passes endPoint as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEndPoint([In, MarshalAs(UnmanagedType.Interface)] IDBGridEndPoint endPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTick([In, MarshalAs(UnmanagedType.Interface)] IDBGridTick tick);
        /// <summary>
        /// Unlike AddEndPoint and AddTick, the child is passed as a plain int rather than as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSharedChild([In] int child);
        /// <summary>
        /// The BSTR result is converted to a managed string, and showAncestry goes out with default
        /// bool marshaling because it has no MarshalAs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GenerateKey(bool showAncestry);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDBGridComponent Flatten();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDBGridComponent FindComponent([In, MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// Because components is marked In and Out, the caller supplies the array and reads any
        /// changes the native side makes to it, since the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindComponents([In, MarshalAs(UnmanagedType.Interface)] IDBGridComponent matchingComponent, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray components);
        /// <summary>
        /// Results come back as a property set, and the ITrackCancel argument is passed to the
        /// native side with the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Validate([In] bool cascading, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecreateFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope GetEnvelope([In] bool cascading, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        /// <summary>
        /// SpecialName with the get_ prefix marks this as a parameterized property getter, and
        /// UnmanagedType.Struct marshals both the argument and the result as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ParentParameter([In, MarshalAs(UnmanagedType.Struct)] object vInParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateDBSchema([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        /// <summary>
        /// Clone, Assign, IsEqual and IsIdentical implement IClone, exchanging other objects only
        /// through the IClone interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// GetClassID through GetSizeMax implement IPersistStream, and results come back through
        /// out parameters rather than return values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int rather than a bool, so it is marshaled as a plain integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Serialize and Deserialize both work through the IXMLSerializeData object that the caller
        /// passes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// This is another property getter, and its BSTR result is returned as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
