/*
 * Wraps a COM coclass for a DBGridAnno group, the kind of object DBGridAnnoClass.AddGroup accepts
 * through the IDBGridAnnoGroup interface implemented here. The members shown are clone, stream
 * persistence and XML serialization support, each an extern call forwarded to the native object,
 * with failing HRESULTs surfacing as managed exceptions. Load and Save round-trip the group
 * through a COM stream, while Serialize and Deserialize do the same through XML data.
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
    /// The Guid is the class identifier for creating the native group object.
    /// </summary>
    [Guid("85796066-6448-4DEC-9C4F-3E4249D374FE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class DBGridAnnoGroupClass : DBGridAnnoGroup, IDBGridAnnoGroup, IClone, IPersistStream, IXMLSerialize, IXMLVersionSupport {
        
        /// <summary>
        /// The copy comes back typed as IClone, so callers cast it to IDBGridAnnoGroup to use it as
        /// a group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        /// <summary>
        /// Following IClone, copies the properties of src into this existing object instead of
        /// creating a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// Following IClone, IsIdentical asks whether other is the same object, while IsEqual
        /// compares properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL carried as int; nonzero clears the dirty state after saving.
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
        /// Only a getter is declared, returning a BSTR.
        /// </summary>
        public virtual extern string MinNamespaceSupported {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
