/*
 * Wraps a COM coclass whose Init takes a feature class, a query filter and two field names, and
 * whose Find returns a spatial reference plus a zone polygon for an area of interest. Every member
 * is an extern runtime call, so each managed call is forwarded to the matching method of the
 * native object, and a failing HRESULT surfaces as a managed exception. Export hands results to a
 * workspace as a feature class. The clone, stream and XML members let one instance be copied,
 * saved and restored.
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
    /// The Guid is the class identifier the runtime uses to create the native object when this type
    /// is constructed; ClassInterfaceType.None means no class interface is generated, so members
    /// are reached through the listed interfaces.
    /// </summary>
    [Guid("459D876D-2977-4D3D-9FCF-C1812BD1A5CA")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CoordinateSystemRecordSetClass : CoordinateSystemRecordSet, ICoordinateSystemRecordSet, IClone, IPersistStream, IXMLSerialize, IXMLVersionSupport {
        
        /// <summary>
        /// Both field names cross as BSTRs, and the feature class and filter cross as interface
        /// pointers; among these members only Init takes a feature class, filter or field names,
        /// since Find and Export receive none of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, [In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter query, [MarshalAs(UnmanagedType.BStr)] string ZoneFieldName, [MarshalAs(UnmanagedType.BStr)] string SpatialReferenceFieldName);
        
        /// <summary>
        /// One call yields two results: the spatial reference as the return value and the zone
        /// polygon through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference Find([In] [MarshalAs(UnmanagedType.Interface)] IPolygon areaOfInterest, [MarshalAs(UnmanagedType.Interface)] out IPolygon zone);
        
        /// <summary>
        /// The caller supplies only the target workspace and gets the result back as an
        /// IFeatureClass interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass Export([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace workspace);
        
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
        /// fClearDirty is a COM BOOL carried as int, so zero keeps the dirty state after saving and
        /// any nonzero value clears it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// Reports an upper bound on the bytes Save would write, as a 64-bit unsigned struct, so a
        /// caller can size a stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        /// <summary>
        /// Only a getter is declared, so the value is read-only and comes back as a BSTR.
        /// </summary>
        public virtual extern string MinNamespaceSupported {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
