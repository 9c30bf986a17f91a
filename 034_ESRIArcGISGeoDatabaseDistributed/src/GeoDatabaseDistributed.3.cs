/*
 * Declares managed bindings for one COM interface and five COM classes, each tied to a fixed Guid.
 * No member has a managed body: the runtime forwards each call to the COM object, passing strings
 * as BSTRs and object arguments as COM interface pointers. A ComImport class with a Guid can be
 * created with new, which activates the COM class registered under that Guid. The managed side
 * keeps no state; any state between calls lives in the COM object.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geodatabase;
    
    
    /// <summary>
    /// Interface ITablesDataChanges
    /// </summary>
    [ComImport()]
    [Guid("244F9CD3-873D-42AF-88A9-3F740079D4F9")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITablesDataChanges {
        
        /// <summary>
        /// An IUnknown-based interface binds its methods to vtable slots in declaration order, so
        /// reordering, inserting or removing any of these four members would send calls to the
        /// wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In] esriReplicaModelType ModelType);
        
        /// <summary>
        /// The argument is passed as an ITableDataChangesInfo interface pointer rather than copied
        /// into managed data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] ITableDataChangesInfo TableDataChanges);
        
        /// <summary>
        /// TargetName is marshaled as a BSTR, the same kind of key that FindTableChangesInfo takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string TargetName);
        
        /// <summary>
        /// The returned ITableDataChangesInfo comes back as an interface pointer wrapped in a
        /// runtime-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITableDataChangesInfo FindTableChangesInfo([In, MarshalAs(UnmanagedType.BStr)] string TargetName);
    }
    
    /// <summary>
    /// ReplicaMessageHandler
    /// </summary>
    [ComImport()]
    [Guid("BF4E20AD-2BD9-47B2-8256-364DC4548326")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReplicaMessageHandlerClass : ESRI.ArcGIS.GeoDatabaseDistributed.ReplicaMessageHandler, IReplicaMessageHandler, IReplicaMessageHandler2 {
        
        /// <summary>
        /// A reference typed as the class reaches this public Init. A reference typed as
        /// IReplicaMessageHandler2 reaches the explicit Init below, even though both have the same
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string MsgFileName, [In] esriExportDataChangesOption MsgExportOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IReplicaMessageHandler2.Init([In, MarshalAs(UnmanagedType.BStr)] string MsgFileName, [In] esriExportDataChangesOption MsgExportOption);
        
        /// <summary>
        /// This getter and the four after it are explicit implementations. They can only be read
        /// after casting the object to IReplicaMessageHandler2, for example
        /// ((IReplicaMessageHandler2)handler).ReplicaGuid.
        /// </summary>
        extern string IReplicaMessageHandler2.ReplicaGuid {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern esriReplicaMessageType IReplicaMessageHandler2.MessageType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IReplicaMessageHandler2.MyGenerationNumber {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IReplicaMessageHandler2.SibGenerationNumber {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The getter returns the IDeltaDataChanges interface pointer that the COM object hands
        /// back.
        /// </summary>
        extern IDeltaDataChanges IReplicaMessageHandler2.DeltaDataChanges {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// ReplicaSchemaImporter
    /// </summary>
    [ComImport()]
    [Guid("82823FC8-F978-4E83-A84E-FFF5A96AE6C5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReplicaSchemaImporterClass : ESRI.ArcGIS.GeoDatabaseDistributed.ReplicaSchemaImporter, IImportSchema {
        
        /// <summary>
        /// This is the class's only member, and ISchemaChanges is passed through as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportSchema([In, MarshalAs(UnmanagedType.Interface)] ISchemaChanges SchemaChanges);
    }
    
    /// <summary>
    /// ReplicasExporter
    /// </summary>
    [ComImport()]
    [Guid("6E482C9F-8BBB-4832-9576-EBDE86F32CA0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReplicasExporterClass : ESRI.ArcGIS.GeoDatabaseDistributed.ReplicasExporter, IReplicasExporter {
        
        /// <summary>
        /// Both workspaces and the spatial reference go to native code as interface pointers, and
        /// fcName goes as a BSTR. The result is an IFeatureClass reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IFeatureClass ExportReplicasInfo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pFromWS, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pDestWS, [In, MarshalAs(UnmanagedType.BStr)] string fcName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SR);
    }
    
    /// <summary>
    /// ReplicationDataChanges
    /// </summary>
    [ComImport()]
    [Guid("0B2A0B89-DC53-43DB-B14B-4DF0F3F5C0DE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReplicationDataChangesClass : ESRI.ArcGIS.GeoDatabaseDistributed.ReplicationDataChanges, IDataChanges3, IReplicaDataChangesInit, IReplicaDataChangesInit2, IReplicaDataChanges {
        
        /// <summary>
        /// The method takes no arguments, so whatever it enumerates comes from state the COM object
        /// already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumModifiedClassInfo GetModifiedClassesInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDifferenceCursor Extract([In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] esriDataChangeType changeType);
        
        /// <summary>
        /// The three generation numbers come back through out parameters rather than a return
        /// value. The caller declares all three, e.g. changes.GenerationNumbers(out int b, out int
        /// e, out int t).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GenerationNumbers(out int sourceGenBegin, out int sourceGenEnd, out int targetGen);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkoutWorkspace);
        
        /// <summary>
        /// This explicit Init has the same signature as the public one above. It only runs when the
        /// call is made through an IReplicaDataChangesInit2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IReplicaDataChangesInit2.Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkoutWorkspace);
        
        /// <summary>
        /// Init2 takes the same two arguments as Init plus an esriExportGenerationsOption value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init2([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName checkoutWorkspace, [In] esriExportGenerationsOption GenOption);
    }
    
    /// <summary>
    /// SchemaChangeInfoClass
    /// </summary>
    [ComImport()]
    [Guid("26C46E0A-FEA6-498D-AED9-ED0A3EB53CFD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SchemaChangeInfoClass : ESRI.ArcGIS.GeoDatabaseDistributed.SchemaChangeInfo, ISchemaChangeInfo, IXMLSerialize, IXMLVersionSupport {
        
        /// <summary>
        /// The changes come back as an IEnumSchemaChange enumerator rather than as a managed
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSchemaChange GetChanges();
        
        /// <summary>
        /// Serialize and Deserialize both work through the caller-supplied IXMLSerializeData object
        /// rather than returning data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        /// <summary>
        /// The property is read-only, and its BSTR result is marshaled to a managed string.
        /// </summary>
        public virtual extern string MinNamespaceSupported {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
