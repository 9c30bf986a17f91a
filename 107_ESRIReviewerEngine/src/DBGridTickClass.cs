/*
 * Declares a COM-imported class that wraps a grid tick for managed code, forwarding every call to
 * a native object created from this class's Guid. It shares the component surface of the segment
 * wrapper: key generation, flattening, lookup by key or match, and cascading schema, feature,
 * validation and envelope operations. It also offers cloning, stream persistence and XML
 * serialization. A tick can take end points, but it has no methods for adding ticks or shared
 * children.
 */
namespace ESRI.Reviewer.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// TypeLibTypeFlags.FCanCreate marks the class as creatable, and together with ComImport and
    /// the Guid it lets managed code instantiate the native object directly.
    /// </summary>
    [Guid("ABD5BA7D-2265-4941-975A-714F611FB5DC"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DBGridTickClass : DBGridTick, IDBGridTick, IDBGridComponent, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// The end point crosses as an interface pointer, and this is the only add method the tick
        /// class declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEndPoint([In, MarshalAs(UnmanagedType.Interface)] IDBGridEndPoint endPoint);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GenerateKey(bool showAncestry);
        /// <summary>
        /// The enumerator comes back as an interface pointer and is used through
        /// IEnumDBGridComponent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDBGridComponent Flatten();
        /// <summary>
        /// The key is sent as a BSTR, and the match comes back as an IDBGridComponent interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDBGridComponent FindComponent([In, MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// The caller owns the array passed in, and because it is marked In and Out, the native
        /// side's changes to it are what the caller sees afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindComponents([In, MarshalAs(UnmanagedType.Interface)] IDBGridComponent matchingComponent, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray components);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Validate([In] bool cascading, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecreateFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFeatures([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        /// <summary>
        /// The envelope is requested in the spatial reference the caller passes, with cascading and
        /// a cancel tracker sent alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope GetEnvelope([In] bool cascading, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        /// <summary>
        /// This getter takes and returns VARIANTs, so any boxed value that COM can represent may
        /// cross in either direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ParentParameter([In, MarshalAs(UnmanagedType.Struct)] object vInParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateDBSchema([In] bool cascading, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        /// <summary>
        /// Clone returns the copy as an IClone, so callers must cast it back to the interface they
        /// need.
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
        /// IPersistStream members report their values through out parameters, such as the class
        /// Guid and the size given as a _ULARGE_INTEGER.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// The stream arrives as an ESRI IStream interface pointer, and the int flag is passed
        /// unchanged to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// XML serialization reads and writes through the supplied IXMLSerializeData object, not
        /// through a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// This getter implements IXMLVersionSupport, and its BSTR result arrives as a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
