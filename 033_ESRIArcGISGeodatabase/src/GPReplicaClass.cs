/*
 * Wraps a creatable COM class, found by the GUID on its declaration, that holds one replica value
 * behind several interfaces. No member has a managed body: each method and accessor is an
 * InternalCall extern that the runtime forwards to the matching interface slot of the underlying
 * COM object. All state therefore lives in that object, and nothing here stores or validates
 * input. A value can be built with new, filled through Init or the IGPReplica2 properties, and
 * turned into text, XML through IXMLSerialize, or bytes through IPersistStream. The managed side
 * enforces no order between these calls.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    /// <summary>
    /// ComImport with this GUID makes new GPReplicaClass() create the COM object by that class id,
    /// so an unregistered GUID makes construction throw. ClassInterfaceType.None generates no class
    /// interface, so the members are reached through the interfaces listed on the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E5524DFC-66E0-49B0-88E7-094040C98F74")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GPReplicaClass : GPReplica, IGPValue, IGPReplica, IGPReplica2, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// Forwarded through IGPValue; the bool is converted from the boolean the COM object
        /// returns, and the answer depends only on state held in that object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        /// <summary>
        /// Has no return value, so the caller sees a failure only as an exception raised from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// The text comes back as a BSTR, which the marshaler turns into a managed string and
        /// frees, so the caller gets an ordinary string with no native memory to release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// The text goes in as a BSTR. The result is an IGPMessage wrapped in a runtime-callable
        /// wrapper, so a caller that discards the return value also discards whatever the COM
        /// object reports about the text. A failing HRESULT still becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        /// <summary>
        /// Serves every listed interface whose Init is not implemented explicitly. The IReplica
        /// argument crosses as an interface pointer, so a managed object passed here reaches COM
        /// through a COM-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IReplica Replica);
        /// <summary>
        /// Explicit slot for IGPReplica2: a call made through an IGPReplica2 reference lands here
        /// and is forwarded through that interface on the COM object, not through the public Init.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IGPReplica2.Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica);
        /// <summary>
        /// Each IGPReplica2 property is implemented explicitly, so it is visible only through an
        /// IGPReplica2 reference and never on a GPReplicaClass variable. Name travels as a BSTR in
        /// both directions.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IGPReplica2.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// A plain 32-bit integer passed by value; any range rule is left to the COM object.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IGPReplica2.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// Typed as a string rather than System.Guid, so the value crosses as a BSTR and the
        /// managed side never checks its format. A caller holding a Guid must convert it to text
        /// first.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IGPReplica2.GUID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// Enum values cross as their underlying integer, so a value outside the declared members
        /// is passed through unchecked.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriReplicaRole ESRI.ArcGIS.Geodatabase.IGPReplica2.Role { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        extern ESRI.ArcGIS.Geodatabase.esriReplicaAccessType ESRI.ArcGIS.Geodatabase.IGPReplica2.AccessType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// Typed object and marshaled as a VARIANT. A DateTime set here travels as VT_DATE, and the
        /// getter returns whatever variant type the object hands back, with VT_EMPTY arriving as
        /// null.
        /// </summary>
        extern object ESRI.ArcGIS.Geodatabase.IGPReplica2.CreationDate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        set; }
        /// <summary>
        /// Uses BSTR in both directions; a null string goes out as a null BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IGPReplica2.ReplicaVersion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// The generation numbers are independent Int32 properties, and the managed side keeps no
        /// relation between them, so setting one changes nothing else here.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IGPReplica2.MyGenerationNumber { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        extern int ESRI.ArcGIS.Geodatabase.IGPReplica2.SibGenerationNumber { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// Set separately from SibGenerationNumber; any consistency between the two is up to the
        /// COM object.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IGPReplica2.SibMyGenerationNumber { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// Forwarded as its integer, like Role and AccessType.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriReplicaState ESRI.ArcGIS.Geodatabase.IGPReplica2.ReplicaState { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// The connection text crosses as a BSTR; nothing on the managed side parses it.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IGPReplica2.SibConnectionString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// Interface-typed, so the setter passes a COM interface pointer and the getter returns a
        /// runtime-callable wrapper, or null when the object returns a null pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IGPReplicaDescription ESRI.ArcGIS.Geodatabase.IGPReplica2.ReplicaDescription { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        set; }
        extern ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType ESRI.ArcGIS.Geodatabase.IGPReplica2.ReconcilePolicy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// In a COM interface signature, bool is marshaled as a VARIANT_BOOL by default, so true
        /// crosses as -1 and false as 0.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IGPReplica2.HasConflicts { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// Writes state into an IXMLSerializeData that the caller creates and keeps; Deserialize
        /// takes the same container type to read state in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// The public GetClassID answers IPersist and writes the COM object's class id into the out
        /// Guid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// IPersistStream declares its own GetClassID, so this explicit slot forwards calls made
        /// through an IPersistStream reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        /// <summary>
        /// Declared with no return value, so only a failing HRESULT reaches the caller, as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Reads from the caller's IStream, which stays owned by the caller; Save writes the
        /// matching data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL passed as int: any nonzero value, such as 1, means true, and 0
        /// means false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        /// <summary>
        /// Under the IPersistStream contract, this reports the size bound for what Save would
        /// write, as a 64-bit unsigned _ULARGE_INTEGER.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Read-only public property for IXMLVersionSupport; the getter's BSTR is converted to a
        /// managed string, and there is no setter.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; }
    }
}
