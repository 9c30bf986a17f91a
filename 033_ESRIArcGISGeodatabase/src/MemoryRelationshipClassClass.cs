/*
 * Exposes a COM coclass, identified by its Guid, as a managed class whose members are all extern
 * InternalCall declarations. The runtime routes every property read and method call to the native
 * object, and no logic or state lives in managed code. The class implements IDataset,
 * IRelationshipClass and IRelationshipClass2 side by side. Many members therefore appear twice:
 * once public or explicit for IRelationshipClass, and once explicitly for IRelationshipClass2.
 * Which declaration runs depends on the reference type the caller holds. Because
 * ClassInterfaceType.None is set, no class interface is generated.
 */
namespace ESRI.ArcGIS.Geodatabase {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  //
  // MemoryRelationshipClassClass
  //
  [Guid("224BF65E-D9B1-11D3-A154-0000F8775BF9")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class MemoryRelationshipClassClass : ESRI.ArcGIS.Geodatabase.MemoryRelationshipClass, IDataset, ESRI.ArcGIS.Geodatabase.IRelationshipClass, ESRI.ArcGIS.Geodatabase.IRelationshipClass2
  {
      /// <summary>
      /// Explicit implementation, so it is reachable only through an IDataset reference. The getter
      /// hands back the native enumerator as an IEnumDataset interface pointer.
      /// </summary>
      extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// BrowseName has both get and set, unlike the other IDataset properties here, which are
        /// read-only. No MarshalAs is given, so the string uses the default COM interop marshaling.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Cardinality and the getters that follow, through ForwardPathLabel, are explicit
        /// IRelationshipClass members. Their IRelationshipClass2 counterparts are declared again
        /// further down, so editing one declaration does not change the other.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriRelCardinality ESRI.ArcGIS.Geodatabase.IRelationshipClass.Cardinality { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern ESRI.ArcGIS.Geodatabase.IFeatureDataset ESRI.ArcGIS.Geodatabase.IRelationshipClass.FeatureDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// No MarshalAs is given, so the bool result uses the COM default Boolean marshaling,
        /// VARIANT_BOOL.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRelationshipClass.IsComposite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern ESRI.ArcGIS.Geodatabase.esriRelNotification ESRI.ArcGIS.Geodatabase.IRelationshipClass.Notification { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// RelationshipClassID is also declared for IRelationshipClass2. The two getters are
        /// separate extern declarations bound to different interfaces.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRelationshipClass.RelationshipClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Getter only. Rules go in and out through AddRelationshipRule and DeleteRelationshipRule,
        /// not through this property.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumRule ESRI.ArcGIS.Geodatabase.IRelationshipClass.RelationshipRules { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The path labels have getters only, so this class offers no way to set them.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass.BackwardPathLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass.ForwardPathLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// CanCopy, CanDelete and CanRename pair with Copy, Delete and Rename below. Each is a separate
    /// native call, and no managed field keeps a result between calls, so a true answer reflects
    /// only that moment.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CanCopy();

    /// <summary>
    /// copyName crosses as a BSTR and copyWorkspace as an interface pointer. The copy comes back as
    /// a new IDataset reference rather than as this class type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

    /// <summary>
    /// Ask CanDelete first if a failing Delete should be avoided, because the two calls are
    /// independent.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CanDelete();
    /// <summary>
    /// No PreserveSig is set, so a failure HRESULT from the native side surfaces as a managed
    /// exception rather than a return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Delete();

    /// <summary>
    /// CanRename and Rename are two native calls in a row, with nothing in managed code tying them
    /// together.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CanRename();

    /// <summary>
    /// The new name crosses as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Public, so this declaration serves callers holding the class type or an IRelationshipClass
    /// reference. The IRelationshipClass2 version further down is a separate explicit member. Both
    /// objects go in as interface pointers, origin first, then destination.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IRelationship CreateRelationship([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject DestinationObject);

    /// <summary>
    /// Same origin-then-destination order as CreateRelationship. Swapping the arguments hands the
    /// native call a different pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IRelationship GetRelationship([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject DestinationObject);

    /// <summary>
    /// Keeps the same argument order as CreateRelationship and GetRelationship.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DeleteRelationship([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject DestinationObject);

    /// <summary>
    /// Single-object query returning an esriSystem ISet. The ObjectSet variants below take an ISet
    /// instead of one IObject.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject anObject);

    /// <summary>
    /// Returns relationships as an IEnumRelationship enumerator, not the related objects that
    /// GetObjectsRelatedToObject returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IEnumRelationship GetRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject anObject);

    /// <summary>
    /// One object in and no result. Any native failure arrives as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DeleteRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject anObject);

    /// <summary>
    /// Set-based counterpart of GetObjectsRelatedToObject: both the input and the result are ISet
    /// interface pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IEnumRelationship GetRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

    /// <summary>
    /// Returns matches as IRelClassEnumRowPairs. GetObjectsMatchingObjectSetEx and
    /// GetObjectsMatchingObjectArray near the end of the class add a query filter and a bool flag
    /// to this shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IRelClassEnumRowPairs GetObjectsMatchingObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet);

    /// <summary>
    /// Set-based counterpart of DeleteRelationshipsForObject, taking an ISet and returning nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DeleteRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

    /// <summary>
    /// The rule goes in as an IRule interface pointer. RelationshipRules is how rules are read
    /// back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void AddRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRule Rule);

    /// <summary>
    /// Takes the same IRule type as AddRelationshipRule.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DeleteRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRule Rule);

    /// <summary>
    /// The IRelationshipClass2 block starts here. Each member is an explicit implementation,
    /// reachable only through an IRelationshipClass2 reference, and mirrors a member declared
    /// publicly or for IRelationshipClass elsewhere in this class.
    /// </summary>
    extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass2.OriginPrimaryKey
    {
      // The return value is marshaled as a BSTR. The order of the attributes on the accessor has
      // no effect.
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// Each key-field getter in this block returns a BSTR and has no setter.
    /// </summary>
    extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass2.DestinationPrimaryKey
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// The IRelationshipClass getters for the same key fields sit at the end of the class.
    /// </summary>
    extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass2.OriginForeignKey
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass2.DestinationForeignKey
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Same name as the IRelationshipClass getter, but a separate extern declaration bound to this
    /// interface.
    /// </summary>
    extern int ESRI.ArcGIS.Geodatabase.IRelationshipClass2.RelationshipClassID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IRelationshipClass2.OriginClass
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IRelationshipClass2.DestinationClass
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// Returns an IFeatureDataset interface pointer, like the IRelationshipClass getter of the same
    /// name.
    /// </summary>
    extern ESRI.ArcGIS.Geodatabase.IFeatureDataset ESRI.ArcGIS.Geodatabase.IRelationshipClass2.FeatureDataset
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass2.ForwardPathLabel
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass2.BackwardPathLabel
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// Cardinality and Notification return enum values by value, so no MarshalAs is needed.
    /// </summary>
    extern ESRI.ArcGIS.Geodatabase.esriRelCardinality ESRI.ArcGIS.Geodatabase.IRelationshipClass2.Cardinality
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.esriRelNotification ESRI.ArcGIS.Geodatabase.IRelationshipClass2.Notification
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// IsAttributed is declared for both interfaces. The IRelationshipClass one is near the end of
    /// the class.
    /// </summary>
    extern bool ESRI.ArcGIS.Geodatabase.IRelationshipClass2.IsAttributed
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    extern bool ESRI.ArcGIS.Geodatabase.IRelationshipClass2.IsComposite
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Explicit twin of the public CreateRelationship. Calls through IRelationshipClass2 land here,
    /// not on the public method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.Geodatabase.IRelationship ESRI.ArcGIS.Geodatabase.IRelationshipClass2.CreateRelationship([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject DestinationObject);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.Geodatabase.IRelationship ESRI.ArcGIS.Geodatabase.IRelationshipClass2.GetRelationship([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject DestinationObject);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Geodatabase.IRelationshipClass2.DeleteRelationship([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject DestinationObject);

    /// <summary>
    /// From here to DeleteRelationshipsForObjectSet, each method repeats a public signature. Only
    /// the binding to IRelationshipClass2 differs.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.esriSystem.ISet ESRI.ArcGIS.Geodatabase.IRelationshipClass2.GetObjectsRelatedToObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject anObject);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.Geodatabase.IEnumRelationship ESRI.ArcGIS.Geodatabase.IRelationshipClass2.GetRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject anObject);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Geodatabase.IRelationshipClass2.DeleteRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject anObject);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.esriSystem.ISet ESRI.ArcGIS.Geodatabase.IRelationshipClass2.GetObjectsRelatedToObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern ESRI.ArcGIS.Geodatabase.IEnumRelationship ESRI.ArcGIS.Geodatabase.IRelationshipClass2.GetRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern ESRI.ArcGIS.Geodatabase.IRelClassEnumRowPairs ESRI.ArcGIS.Geodatabase.IRelationshipClass2.GetObjectsMatchingObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Geodatabase.IRelationshipClass2.DeleteRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

    /// <summary>
    /// Getter-only rule enumerator for this interface. Rules change through the AddRelationshipRule
    /// and DeleteRelationshipRule declared right after it.
    /// </summary>
    extern ESRI.ArcGIS.Geodatabase.IEnumRule ESRI.ArcGIS.Geodatabase.IRelationshipClass2.RelationshipRules
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// Explicit twin of the public AddRelationshipRule, taking the same IRule pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Geodatabase.IRelationshipClass2.AddRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRule Rule);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Geodatabase.IRelationshipClass2.DeleteRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRule Rule);
    
    /// <summary>
    /// Public and not bound to any explicit interface declaration here. It extends
    /// GetObjectsMatchingObjectSet with an IQueryFilter and a bool, which crosses as a VARIANT_BOOL
    /// by COM default.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IRelClassEnumRowPairs GetObjectsMatchingObjectSetEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilterAppliedToMatchingObjects, [In] bool returnAllObjectMatches);

    /// <summary>
    /// Same shape as GetObjectsMatchingObjectSetEx, except that the source objects come in as an
    /// esriSystem IArray rather than an ISet.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IRelClassEnumRowPairs GetObjectsMatchingObjectArray([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray srcObjectArray, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilterAppliedToMatchingObjects, [In] bool returnAllObjectMatches);

      // IDataset members, as the interface declares them.
      extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

      // IDataset members, as the interface declares them.
      extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
      /// <summary>
      /// Returned as an esriSystem IName interface pointer, the same interface that
      /// MemoryRelationshipClassNameClass implements.
      /// </summary>
      extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      /// <summary>
      /// Category and Workspace are public virtual rather than explicit. They are visible on the
      /// class type and satisfy same-named interface members implicitly.
      /// </summary>
      public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The IRelationshipClass OriginClass and DestinationClass getters sit here, apart from
        /// their IRelationshipClass2 twins. Both return IObjectClass interface pointers.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IRelationshipClass.OriginClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IRelationshipClass.DestinationClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// These key-field getters complete IRelationshipClass. They use short type names through
        /// the using directives but bind the same way as the fully qualified declarations above.
        /// </summary>
        extern string IRelationshipClass.DestinationForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IRelationshipClass.DestinationPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool IRelationshipClass.IsAttributed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IRelationshipClass.OriginForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IRelationshipClass.OriginPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

  }
}
