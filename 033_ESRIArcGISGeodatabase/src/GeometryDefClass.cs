/*
 * Wraps a native COM geometry definition object, with every member forwarded by the runtime to the
 * COM object registered under the class Guid. The same values (average point count, geometry type,
 * an indexed double, grid count, spatial reference, and the Z and M flags) are readable through
 * both IGeometryDef and IGeometryDefEdit. IGeometryDefEdit adds write-only members suffixed _2
 * that set them. The object can also be cloned and compared through IClone, persisted to an
 * IStream, and serialized through IXMLSerialize.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// FCanCreate marks the coclass as creatable, so new creates the native object.
    /// ClassInterfaceType.None leaves the listed interfaces as the only way COM clients reach it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("439A0D52-3915-11D1-9CA7-0000F8780619")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GeometryDefClass : GeometryDef, IGeometryDef, IGeometryDefEdit, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize
    {
        /// <summary>
        /// AvgNumPoints is an explicit read-only implementation, reachable only through an
        /// IGeometryDefEdit reference.
        /// </summary>
        extern int IGeometryDefEdit.AvgNumPoints
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// GeometryType is read here and written through GeometryType_2.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.esriGeometryType IGeometryDefEdit.GeometryType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The indexer takes an int and returns a double, and unlike the IGeometryDef indexer it
        /// has a setter. For example, ((IGeometryDefEdit)def)[0] = 1000.0 writes through to the
        /// native object.
        /// </summary>
        extern double IGeometryDefEdit.this[[System.Runtime.InteropServices.In] int Index]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// GridCount is read here and written through GridCount_2.
        /// </summary>
        extern int IGeometryDefEdit.GridCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The spatial reference comes back as an interface pointer. SpatialReference_2 is the
        /// write side.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference IGeometryDefEdit.SpatialReference
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// HasZ is read here and written through HasZ_2.
        /// </summary>
        extern bool IGeometryDefEdit.HasZ
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// HasM is read here and written through HasM_2.
        /// </summary>
        extern bool IGeometryDefEdit.HasM
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// GetClassID exists twice: publicly here, and explicitly below for IPersistStream. Both
        /// write through an out Guid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load reads from the given IStream pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag rather than a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        /// <summary>
        /// The size comes back through an out _ULARGE_INTEGER, a 64-bit unsigned structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The result is typed as IClone, so callers cast it back to IGeometryDef or
        /// IGeometryDefEdit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Assign returns nothing. IsEqual and IsIdentical below take another IClone the same way
        /// but return a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// Serialize and Deserialize both take an IXMLSerializeData interface pointer, one writing
        /// through it and the other reading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        // IGeometryDef members, as its derived interfaces and callers carry them.
        extern int IGeometryDef.AvgNumPoints { get; }
        /// <summary>
        /// IGeometryDef exposes only getters, so these properties cannot change the object. Writes
        /// go through IGeometryDefEdit.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.esriGeometryType IGeometryDef.GeometryType { get; }
        /// <summary>
        /// This indexer is read-only, unlike its IGeometryDefEdit counterpart.
        /// </summary>
        extern double IGeometryDef.this[[System.Runtime.InteropServices.In] int Index] { get; }
        extern int IGeometryDef.GridCount { get; }
        /// <summary>
        /// Returns the same spatial reference as the IGeometryDefEdit getter, marshaled as an
        /// interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference IGeometryDef.SpatialReference { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern bool IGeometryDef.HasZ { get; }
        extern bool IGeometryDef.HasM { get; }

        /// <summary>
        /// The _2 members have setters only and pair with the getter of the same base name. For
        /// example, GeometryType_2 writes the value that GeometryType reads.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.esriGeometryType IGeometryDefEdit.GeometryType_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Sets the value that GridCount reads.
        /// </summary>
        extern int IGeometryDefEdit.GridCount_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IGeometryDefEdit.HasM_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// HasM_2 and HasZ_2 set the flags that HasM and HasZ read.
        /// </summary>
        extern bool IGeometryDefEdit.HasZ_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The new spatial reference is marshaled in as an input interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference IGeometryDefEdit.SpatialReference_2 { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
