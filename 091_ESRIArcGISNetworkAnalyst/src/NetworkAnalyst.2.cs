/*
 * Declares managed wrappers for two COM coclasses so .NET code can create them with new and call
 * them through their COM interfaces. Each class carries ComImport and a Guid, so the runtime
 * creates the underlying COM object from that class identifier instead of running a managed
 * constructor, and TypeLibType FCanCreate marks the coclass as creatable. Every member is extern
 * with InternalCall and has no managed body; the runtime forwards each call to the matching method
 * of the COM object through the interface that declares it. Where two implemented interfaces
 * declare the same member name, explicit implementations keep each interface's slot separate.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
    /// object only through the interfaces listed below; public extern members bind to the interface
    /// methods with matching signatures, and explicit ones bind to the interface they name.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("771F83D4-C698-4836-8222-C0B689A85827")]
    public class NAClosestFacilitySolverClass : NAClosestFacilitySolver, INASolver, INASolverSettings, INASolverSettings2, INASolverSettings3, INAClosestFacilitySolver, INASolverOutputGeneralization, INATimeAwareSolverSettings, INATimeAwareSolverSettings2, INASolverOverrides, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, INASolverForwardStar
    {
        /// <summary>
        /// Context and the result cross as COM interface pointers because of
        /// UnmanagedType.Interface, so the returned INALayer wraps a pointer from the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern INALayer CreateLayer([In] [MarshalAs(UnmanagedType.Interface)] INAContext Context);
        /// <summary>
        /// The bool is whatever the COM method reports back; its meaning is decided by the COM
        /// implementation, not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UpdateLayer([In] [MarshalAs(UnmanagedType.Interface)] INALayer layer);
        /// <summary>
        /// All three arguments cross as interface pointers, so any messages or cancel state the COM
        /// side touches live in the same objects the caller passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Solve([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages messages, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// Name is marshaled as a BSTR, so the .NET string crosses as a length-prefixed COM string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern INAContext CreateContext([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network, [In] [MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Takes the same three kinds of argument as Bind below, but each is a separate COM call,
        /// so calling one never invokes the other through this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateContext([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages messages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In] [MarshalAs(UnmanagedType.Interface)] INAContext Context, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages messages);
        /// <summary>
        /// Indexed COM property exposed as a get_ method because it takes two string keys; the
        /// value travels as a VARIANT (UnmanagedType.Struct), so it arrives as a boxed object whose
        /// runtime type depends on what the COM side holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AttributeParameterValue([In] [MarshalAs(UnmanagedType.BStr)] string AttributeName, [In] [MarshalAs(UnmanagedType.BStr)] string paramName);
        /// <summary>
        /// Setter counterpart keyed by the same two names; Value is converted to a VARIANT, so it
        /// must be a type the interop marshaler can place in one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AttributeParameterValue([In] [MarshalAs(UnmanagedType.BStr)] string AttributeName, [In] [MarshalAs(UnmanagedType.BStr)] string paramName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The travel mode crosses as an INetworkTravelMode interface pointer together with the
        /// context it is applied to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyTravelMode([In] [MarshalAs(UnmanagedType.Interface)] INAContext Context, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkTravelMode TravelMode);
        /// <summary>
        /// This public GetClassID serves IPersist; IPersistStream declares a method of the same
        /// name, so the next declaration is an explicit implementation that keeps the two interface
        /// slots apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// Reachable only through an IPersistStream reference, with the same out Guid shape as the
        /// public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load reads from and Save writes to the same esriSystem IStream type; fClearDirty is a
        /// plain int with no MarshalAs, so it crosses as a 4-byte integer flag rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back through an out _ULARGE_INTEGER structure, not through a return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Declared type is only IClone, so callers cast the result to the interface they need.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Any COM object exposing IClone can be passed as the source; whether it is accepted is up
        /// to the COM implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// IsEqual and IsIdentical below share one signature but are separate COM calls, each
        /// returning the bool the COM object reports for the other IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// Serialize and Deserialize use the same IXMLSerializeData interface type for writing and
        /// reading.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// riid is passed by ref, so the Guid crosses as a pointer to the caller's variable,
        /// matching a COM REFIID parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
        /// <summary>
        /// Indexed property split into set_ and get_ methods; toLevel is the index and Value the
        /// int stored under it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_NumTransitionToHierarchy([In] int toLevel, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_NumTransitionToHierarchy([In] int toLevel);
        /// <summary>
        /// IsForwardTraversal has no MarshalAs, so it uses the default COM bool marshaling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geodatabase.INetworkForwardStarEx CreateForwardStar([In] [MarshalAs(UnmanagedType.Interface)] INAContext Context, [In] bool IsForwardTraversal);
        /// <summary>
        /// Explicit implementations for INASolverSettings2; INASolverSettings3 declares the same
        /// property names further down, so each set is qualified by its interface name and a caller
        /// selects one by casting to that interface.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray INASolverSettings2.AccumulateAttributeNames
        {
            // String-array properties cross as IStringArray interface pointers, so the getter
            // hands back the COM array object itself.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Both accessors marshal the string as a BSTR.
        /// </summary>
        extern string INASolverSettings2.ImpedanceAttributeName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern bool INASolverSettings2.IgnoreInvalidLocations
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern ESRI.ArcGIS.esriSystem.IStringArray INASolverSettings2.RestrictionAttributeNames
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Typed as the Geodatabase esriNetworkForwardStarBacktrack enumeration, which crosses to
        /// COM as its underlying integer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriNetworkForwardStarBacktrack INASolverSettings2.RestrictUTurns
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool INASolverSettings2.UseHierarchy
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern string INASolverSettings2.HierarchyAttributeName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern int INASolverSettings2.HierarchyLevelCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Indexer keyed by level, reachable only through an INASolverSettings2 reference because
        /// the implementation is explicit.
        /// </summary>
        extern int INASolverSettings2.this[[In] int level]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The same property set again for INASolverSettings3; these accessors call through that
        /// interface, independently of the INASolverSettings2 ones above.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray INASolverSettings3.AccumulateAttributeNames
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern string INASolverSettings3.ImpedanceAttributeName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern bool INASolverSettings3.IgnoreInvalidLocations
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern ESRI.ArcGIS.esriSystem.IStringArray INASolverSettings3.RestrictionAttributeNames
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern ESRI.ArcGIS.Geodatabase.esriNetworkForwardStarBacktrack INASolverSettings3.RestrictUTurns
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool INASolverSettings3.UseHierarchy
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern string INASolverSettings3.HierarchyAttributeName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern int INASolverSettings3.HierarchyLevelCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Indexer for INASolverSettings3, separate from the INASolverSettings2 indexer even though
        /// both take an int level.
        /// </summary>
        extern int INASolverSettings3.this[[In] int level]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Declared only under INASolverSettings3 of the two settings interfaces, so it is
        /// reachable only after casting to that interface.
        /// </summary>
        extern bool INASolverSettings3.ResetHierarchyRangesOnBind
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// DateTime with no MarshalAs uses the default COM conversion, crossing as an OLE DATE
        /// value.
        /// </summary>
        extern System.DateTime INATimeAwareSolverSettings2.TimeOfDay
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Enumeration from this namespace, marshaled as its integer value.
        /// </summary>
        extern esriNATimeOfDayUsage INATimeAwareSolverSettings2.TimeOfDayUsage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Second coclass wrapper with its own class identifier; like the solver class it is created
    /// from that Guid and contains no managed logic.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12FFD2EE-9764-4468-B848-2D78A2034506")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NAClosestFacilitySymbolizerClass : NAClosestFacilitySymbolizer, INASymbolizer, INASymbolizer2
    {
        /// <summary>
        /// Public Applies, Priority, CreateLayer and UpdateLayer share names with INASymbolizer2
        /// members, which are repeated below as explicit implementations so each interface keeps
        /// its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);
        /// <summary>
        /// Read-only: only a getter is declared.
        /// </summary>
        public virtual extern int Priority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Same shape as the solver's CreateLayer, but it belongs to this coclass, so the call goes
        /// to a different COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern INALayer CreateLayer([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UpdateLayer([In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);
        /// <summary>
        /// Takes a display IColor and the layer; it has no explicit duplicate below, so this single
        /// public declaration serves it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetRenderers([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor solverColor, [In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);
        /// <summary>
        /// Reached only through an INASymbolizer2 reference; the call goes to that interface's slot
        /// even though the signature equals the public Applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool INASymbolizer2.Applies([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);
        /// <summary>
        /// Read-only through INASymbolizer2, mirroring the public Priority.
        /// </summary>
        extern int INASymbolizer2.Priority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Explicit INASymbolizer2 CreateLayer, returning the layer as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern INALayer INASymbolizer2.CreateLayer([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);
        /// <summary>
        /// Explicit INASymbolizer2 UpdateLayer, separate from the public UpdateLayer above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool INASymbolizer2.UpdateLayer([In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);
    }
}
