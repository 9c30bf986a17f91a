/*
 * Declares managed views of native COM interfaces and two creatable COM classes so that .NET code
 * can call into the network analysis components. No member has a managed body: each is an
 * interface member or an extern method, and the runtime's interop layer carries every call to the
 * native object. On the way, strings are marshaled as BSTRs and object references as COM interface
 * pointers. Because no member sets PreserveSig, a failing HRESULT from native code is raised as an
 * exception. The interfaces are IUnknown-based, so a call reaches its native method by its
 * position in the declaration order, not by its DispId.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Extends INATraversalResultQuery with a feature class lookup per network element type, a
    /// search for connected elements, and read-only names of the fields that hold element and
    /// source identifiers, positions, and the junctions and edges at each end of an element. Member
    /// order here fixes the native slot each call uses, so members must not be reordered, inserted
    /// or removed.
    /// </summary>
    [ComImport()]
    [Guid("AAABEC4F-C0BA-4C92-B20F-DCE0042389C2")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INATraversalResultQuery2 : ESRI.ArcGIS.NetworkAnalyst.INATraversalResultQuery
    {
        
        /// <summary>
        /// IndexerName makes this indexer compile to get_FeatureClass, so it binds to a native
        /// parameterized property of that name while C# callers still write query[elementType].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        [IndexerName("FeatureClass")]
        ESRI.ArcGIS.Geodatabase.IFeatureClass this[[In()] ESRI.ArcGIS.Geodatabase.esriNetworkElementType networkElementType]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns a cursor over elements of searchedElementType connected to Element in
        /// searchedDirection. The recycle flag is passed to the native search unchanged and only
        /// affects how the returned cursor hands out its features.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureCursor SearchConnected([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.INATraversalResultElement Element, [In()] ESRI.ArcGIS.Geodatabase.esriNetworkElementType searchedElementType, [In()] ESRI.ArcGIS.Geodatabase.esriRelDirection searchedDirection, [In()] bool recycle);
        
        /// <summary>
        /// This and the following FieldName properties are getter-only, each a single native slot
        /// returning a BSTR that arrives as a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string ElementIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        string SourceIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        string SourceOIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        string FromPositionFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        string ToPositionFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        string FromJunctionIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        string ToJunctionIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
        string FromEdgeIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        string ToEdgeIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// A collection whose items can be reached both by index and by name. Items cross the boundary
    /// as bare IUnknown pointers, so callers receive a plain object and must cast it to the
    /// interface they need, which makes the runtime query the native object for that interface.
    /// </summary>
    [ComImport()]
    [Guid("6DC54E56-B752-403C-84B6-0EF522DFCF2E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INamedSet
    {
        
        /// <summary>
        /// get_Item is marked SpecialName but is an ordinary method, not an indexer, so C# callers
        /// invoke get_Item(index) directly; valid index ranges are enforced on the native side, and
        /// an out-of-range index surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.SpecialName]
        object get_Item([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.SpecialName]
        object get_ItemByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Add pairs a name with an element. Whether a duplicate name or a null element is accepted
        /// is decided natively, and a refusal comes back as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.IUnknown)] object Element);
        
        /// <summary>
        /// Remove identifies the entry by the element object itself, not by its name or index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] [MarshalAs(UnmanagedType.IUnknown)] object Element);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
    
    /// <summary>
    /// FHidden hides this interface from type-library browsers. Its five parameterless void methods
    /// return no data, so a caller learns only whether each call succeeded or threw.
    /// </summary>
    [ComImport()]
    [Guid("9A54EA7D-39F2-4CBC-97A6-62C2BBB6724A")]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkAnalystProtectNames
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
         void NAClass();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
         void NAContext();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
         void FromPosition();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
         void ToPosition();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
         void Time();
        
        /// <summary>
        /// Name, Type and Length each occupy two consecutive native slots, getter first and then
        /// setter, so the accessor order inside each property matters as much as the order of the
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        int Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
        double Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Retrieves traffic speed and incident data for a set of regions using supplied provider
    /// credentials, and describes the fields of an incident feature class. Results come back as
    /// native enumerators.
    /// </summary>
    [ComImport()]
    [Guid("858F373B-A522-44C9-A8EE-8265D09E8B59")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITrafficProvider
    {
        
        /// <summary>
        /// PredictionDepthInMinutes is passed as a plain int. pRegions is an esriSystem IArray, so
        /// the type of its elements is checked natively, not by the compiler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.NetworkAnalyst.IEnumTrafficRegionSpeeds GetSpeedsData([In()] int PredictionDepthInMinutes, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pRegions, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.ITrafficProviderCredentials pProviderCredentials);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.NetworkAnalyst.IEnumTrafficRegionIncidents GetIncidentsData([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pRegions, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.ITrafficProviderCredentials pProviderCredentials);
        
        /// <summary>
        /// Takes no input and returns an IFields description of the fields an incident feature
        /// class is built with.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFields GetIncidentsFeatureClassFields();
    }
    
    /// <summary>
    /// Adds a SpeedUnits property to ITrafficProvider.
    /// </summary>
    [ComImport()]
    [Guid("3681205B-FC1C-41C7-BDB0-E68D2EA272C7")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITrafficProvider2 : ESRI.ArcGIS.NetworkAnalyst.ITrafficProvider
    {
        
        /// <summary>
        /// A COM-imported interface does not inherit its base's native slots in .NET, so the three
        /// base methods are declared again with new, in the base order. This puts SpeedUnits in the
        /// slot that follows them; dropping or reordering these lines would send calls to the wrong
        /// native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.NetworkAnalyst.IEnumTrafficRegionSpeeds GetSpeedsData([In()] int PredictionDepthInMinutes, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pRegions, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.ITrafficProviderCredentials pProviderCredentials);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.NetworkAnalyst.IEnumTrafficRegionIncidents GetIncidentsData([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pRegions, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.ITrafficProviderCredentials pProviderCredentials);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.Geodatabase.IFields GetIncidentsFeatureClassFields();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        ESRI.ArcGIS.Geodatabase.esriNetworkAttributeUnits SpeedUnits
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// ComImport with this Guid means new NACandidateFieldMapClass() creates the native object by
    /// that class identifier. ClassInterfaceType.None means no class interface is generated, so
    /// every call is bound through one of the listed interfaces.
    /// </summary>
    [ComImport()]
    [Guid("CCB3F939-9A7A-4F5F-9589-E560B7EDFE6D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NACandidateFieldMapClass : ESRI.ArcGIS.NetworkAnalyst.NACandidateFieldMap, ESRI.ArcGIS.NetworkAnalyst.INACandidateFieldMap, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        
        /// <summary>
        /// Serialize and Deserialize move the object's state through an IXMLSerializeData. Load and
        /// Save do the same through an IStream, and GetSizeMax reports the byte bound that
        /// IPersistStream defines for a Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID. This public method serves IPersist,
        /// and the explicit one below serves IPersistStream, so each interface map has its own
        /// target.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty clears the object's dirty state after the
        /// write; zero leaves it unchanged, as when a copy is saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// riid is passed by reference to match the native parameter, which is a pointer to a GUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
        
        /// <summary>
        /// The IXMLVersionSupport property getter, exposed as a SpecialName method that returns a
        /// BSTR as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern string get_MinNamespaceSupported();
    }
    
    /// <summary>
    /// Has the same creation, persistence, XML and error-info members as NACandidateFieldMapClass,
    /// and adds CandidateFieldMaps, which holds an array of INACandidateFieldMap objects.
    /// </summary>
    [ComImport()]
    [Guid("50830225-9438-4081-A2EE-218A77C4DF30")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NAClassCandidateFieldMapClass : ESRI.ArcGIS.NetworkAnalyst.NAClassCandidateFieldMap, ESRI.ArcGIS.NetworkAnalyst.INAClassCandidateFieldMap, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        
        /// <summary>
        /// CandidateFieldMaps is exposed as separate get_ and set_ methods, not as a C# property,
        /// so callers invoke get_CandidateFieldMaps() directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern ESRI.ArcGIS.NetworkAnalyst.INACandidateFieldMap[] get_CandidateFieldMaps();

        /// <summary>
        /// The array is taken by ref to match the by-reference parameter of the native setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_CandidateFieldMaps([In()] ref ESRI.ArcGIS.NetworkAnalyst.INACandidateFieldMap[] ppCandidateFieldMaps);
        
        /// <summary>
        /// Serialize, Deserialize and the stream methods below behave as described for
        /// NACandidateFieldMapClass, here carrying the candidate field map array with the rest of
        /// the state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// The explicit IPersistStream counterpart of the public GetClassID above; both return the
        /// identifier of the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern string get_MinNamespaceSupported();
    }
}
