/*
 * Declares a COM-imported, creatable class for a relationship class name. Constructing it with new
 * creates the COM object named by the Guid attribute, and the runtime forwards every extern member
 * to that object, so no logic runs in managed code. The name is filled in through the name-string,
 * IDatasetName and Metadata properties, and can be persisted through IPersistStream. Members
 * implemented explicitly are reachable only after casting to their interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{


    /// <summary>
    /// <para>Represents the name of a relationship class.</para>
    /// </summary>
    [Guid("311C2EE1-DA65-11D2-8A54-000000000000")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RelationshipClassNameClass : RelationshipClassName, ESRI.ArcGIS.esriSystem.IName, IDatasetName, IRelationshipClassName, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, IMetadata, IMetadataEdit, INativeTypeInfo, ISQLPrivilege
    {
        /// <summary>
        /// This explicit IName implementation is reachable only through an IName reference, while
        /// the public accessor-style methods below serve callers holding the class type.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// SpecialName marks this as an accessor-style method, and the string crosses to the COM
        /// object as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_NameString([In, MarshalAs(UnmanagedType.BStr)] string NameString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();

        /// <summary>
        /// The result comes back as a plain object marshaled from IUnknown. Casting it to a
        /// specific interface makes the runtime query the COM object, and the cast throws
        /// InvalidCastException if that interface is unsupported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();

        /// <summary>
        /// This public GetClassID serves IPersist. The explicit IPersistStream one below is reached
        /// only through that interface, and each reports a CLSID through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty asks the object to clear its changed state after writing, as
        /// IPersistStream defines. Pass zero to keep that state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports through the out parameter an upper bound, in bytes, on what Save writes, so a
        /// caller can size a stream beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Grant([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In] int privileges, [In] bool withGrant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Revoke([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In] int privileges);

        // IDatasetName members, as callers in other parts implement them.
        extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// No setter is declared, so the dataset type can't be changed through this name.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern int SQLPrivileges { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Metadata travels as an IPropertySet in both directions, and both reading and writing
        /// call into the COM object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
