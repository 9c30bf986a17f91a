/*
 * Declares a COM-imported, creatable name class that gathers name, dataset-name,
 * feature-class-name, metadata and model-info interfaces on one object. No member has a managed
 * body, and the class has no fields, so every read, write or call goes to the COM object behind
 * the instance. Members of interfaces declared in the Geodatabase and esriSystem libraries are
 * implemented explicitly and are reachable only through a reference of that interface type. Open,
 * Synchronize and Metadata are public virtual and can be called on the class itself.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the COM class identifier used when an instance is constructed.
    /// ClassInterfaceType.None means no class interface is generated for it, so access goes through
    /// the interfaces in the base list.
    /// </summary>
    [ComImport, Guid("72F77DE8-122A-11D3-9F31-00C04F79927C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoverageFeatureClassNameClass : CoverageFeatureClassName, IName, ICoverageFeatureClassName, IDatasetName, IDatasetNameFileStat, IFeatureClassName, IMetadata, IMetadataEdit, INativeTypeInfo, ITableName, IModelInfo, IObjectClassName, ITopologyClassName
    {
        /// <summary>
        /// NameString is marshalled as a BSTR in both directions, and as an explicit implementation
        /// it can be read or set only through an IName reference.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Open hands back a bare IUnknown-marshalled object, so callers must cast it to the
        /// interface they need before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
        /// <summary>
        /// This overload takes the enum declared in this namespace. The explicit
        /// IMetadata.Synchronize further down takes the Geodatabase enum, so the interface type of
        /// the caller's reference decides which member runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction"), In] esriMetadataSyncAction Action, [In] int Interval);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Geodatabase.IDatasetName.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Type has only a getter, so the dataset kind cannot be assigned through this interface.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType global::ESRI.ArcGIS.Geodatabase.IDatasetName.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Geodatabase.IDatasetName.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName global::ESRI.ArcGIS.Geodatabase.IDatasetName.WorkspaceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// SubsetNames is read-only and yields an enumeration object rather than a collection.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName global::ESRI.ArcGIS.Geodatabase.IDatasetName.SubsetNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geometry.esriGeometryType global::ESRI.ArcGIS.Geodatabase.IFeatureClassName.ShapeType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// FeatureDatasetName exchanges an IDatasetName interface pointer, tying this name to
        /// another dataset name object.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IDatasetName global::ESRI.ArcGIS.Geodatabase.IFeatureClassName.FeatureDatasetName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.esriFeatureType global::ESRI.ArcGIS.Geodatabase.IFeatureClassName.FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern string global::ESRI.ArcGIS.Geodatabase.IFeatureClassName.ShapeFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.IMetadata.Synchronize([In] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);

        /// <summary>
        /// ModelName is a BSTR read/write property that is reachable only by casting to IModelInfo.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IModelInfo.ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Metadata is public and passes an IPropertySet interface pointer in both directions, so
        /// it needs no cast.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
