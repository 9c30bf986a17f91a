/*
 * Exposes a COM name object for a feature dataset. It carries identifying properties such as name,
 * category and workspace name, and it lists the names of the feature classes, tables, relationship
 * classes and geometric networks beneath it. It yields a live object only when Open is called. Its
 * state can be written to and read back from a COM IStream, and it also forwards metadata and SQL
 * privilege calls. Every member is an extern stub with no managed state.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// FCanCreate marks the coclass as creatable, so `new` builds the native object from this Guid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("198846CF-CA42-11D1-AA7C-00C04FA33A15")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FeatureDatasetNameClass : FeatureDatasetName, IName, IDatasetName, IFeatureDatasetName, IFeatureDatasetName2, IDatasetContainerName, IPersist, IPersistStream, IMetadata, IMetadataEdit, INativeTypeInfo, ISQLPrivilege
    {
        /// <summary>
        /// The NameString property is explicit, so on a class reference the value is read and
        /// written through get_NameString and set_NameString below.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_NameString([In] [MarshalAs(UnmanagedType.BStr)] string NameString);

        /// <summary>
        /// Returns the opened object as a bare IUnknown wrapper typed as object. The caller casts
        /// it to the interface it needs, and the cast fails with InvalidCastException if the native
        /// QueryInterface refuses it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();

        /// <summary>
        /// The IFeatureDatasetName and IFeatureDatasetName2 enumerations are separate explicit
        /// stubs, so each interface reaches its own native slot even where the member names match.
        /// </summary>
        extern IEnumDatasetName IFeatureDatasetName.FeatureClassNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern IEnumDatasetName IFeatureDatasetName.TableNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern IEnumDatasetName IFeatureDatasetName.RelationshipClassNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern IEnumDatasetName IFeatureDatasetName2.FeatureClassNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        extern IEnumDatasetName IFeatureDatasetName2.GeometricNetworkNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        extern IEnumDatasetName IFeatureDatasetName2.TableNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        extern IEnumDatasetName IFeatureDatasetName2.RelationshipClassNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// This public stub satisfies the plain GetClassID member. IPersistStream gets its own
        /// explicit stub next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Restores state from the stream that Save wrote, so the stream must be positioned where
        /// that saved state begins.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int. Nonzero tells the object to clear its dirty
        /// flag after the write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports through an out parameter the largest number of bytes that Save may need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

        /// <summary>
        /// privileges is passed through as an int, and withGrant as a bool. Revoke takes the same
        /// user name and privileges without the grant flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Grant([In] [MarshalAs(UnmanagedType.BStr)] string UserName, [In] int privileges, [In] bool withGrant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Revoke([In] [MarshalAs(UnmanagedType.BStr)] string UserName, [In] int privileges);

        // IDatasetName members, as callers in other parts implement them.
        extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The workspace name is both read and written as an interface pointer, so a null value
        /// reaches native code as a null pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only here. Grant and Revoke are the calls that change privileges.
        /// </summary>
        public virtual extern int SQLPrivileges { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern IEnumDatasetName IFeatureDatasetName.GeometricNetworkNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Both read and write pass a property set interface pointer. A set hands the native object
        /// the wrapper's underlying pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
