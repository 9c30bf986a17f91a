/*
 * Declares a COM-imported, creatable dataset name class that answers to name, dataset-name,
 * feature-dataset-name and metadata interfaces. Every member is extern with InternalCall, so calls
 * are handed to the COM object behind the instance, and that object holds all state.
 * FeatureClassNames, TableNames, RelationshipClassNames and GeometricNetworkNames are each
 * implemented twice, once for the Geodatabase IFeatureDatasetName and once for
 * IFeatureDatasetName2. The interface type of the caller's reference selects which of the two
 * getters runs.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None suppresses a generated class interface, and the GUID is the COM
    /// class identifier that construction uses.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("1E921C72-122F-11D3-9F31-00C04F79927C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoverageNameClass : CoverageName, IName, ICoverageName, IDatasetName, IDatasetNameFileStat, IFeatureDatasetName, IMetadata, IMetadataEdit, INativeTypeInfo, IFeatureDatasetName2
    {
        /// <summary>
        /// NameString passes its value as a BSTR and can be reached only through an IName
        /// reference.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Open returns the object as a raw IUnknown, so the caller chooses and casts to the
        /// interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
        /// <summary>
        /// This public overload takes the local enum. The explicit IMetadata.Synchronize below
        /// takes the Geodatabase enum, so the interface used for the call decides which member
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In, ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action, [In] int Interval);
        /// <summary>
        /// These three getters serve the Geodatabase IFeatureDatasetName interface and are
        /// read-only enumerations of contained dataset names.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IFeatureDatasetName.FeatureClassNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IFeatureDatasetName.TableNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IFeatureDatasetName.RelationshipClassNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These four getters serve IFeatureDatasetName2 and marshal each returned enumeration as
        /// an interface pointer.
        /// </summary>
        extern IEnumDatasetName IFeatureDatasetName2.FeatureClassNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IEnumDatasetName IFeatureDatasetName2.GeometricNetworkNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IEnumDatasetName IFeatureDatasetName2.TableNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IEnumDatasetName IFeatureDatasetName2.RelationshipClassNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Geodatabase.IDatasetName.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Type has no setter, so the dataset kind is fixed as far as this interface is concerned.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType global::ESRI.ArcGIS.Geodatabase.IDatasetName.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Geodatabase.IDatasetName.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// WorkspaceName exchanges an IWorkspaceName interface pointer in both directions.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName global::ESRI.ArcGIS.Geodatabase.IDatasetName.WorkspaceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName global::ESRI.ArcGIS.Geodatabase.IDatasetName.SubsetNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.IMetadata.Synchronize([In] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);

        /// <summary>
        /// GeometricNetworkNames here completes the IFeatureDatasetName set, and it sits apart from
        /// the other three getters of that interface.
        /// </summary>
        extern IEnumDatasetName ESRI.ArcGIS.Geodatabase.IFeatureDatasetName.GeometricNetworkNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Metadata is public virtual, so it can be read or replaced as an IPropertySet without
        /// casting.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
