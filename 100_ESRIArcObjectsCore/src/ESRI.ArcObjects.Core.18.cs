namespace ESRI.ArcObjects.Core {
    #region Types and Interfaces

    /// <summary>IFDOGraphicsLayerRead Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("5CEAE408-4C0A-437F-9DB3-054D83919850")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFDOGraphicsLayerRead {
        
        /// <summary>
        /// Each member's position in this interface fixes its vtable slot, so members must stay in
        /// this order. Inserting, removing or reordering any of them makes calls land on the wrong
        /// native method.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumElement GenerateGraphics([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope box, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITrackCancel pTrackCancel, [System.Runtime.InteropServices.In()] System.Boolean useGroupSymbolElement);
        
        /// <summary>
        /// The three flags are plain in-only Booleans. They are marshaled by the default rules for
        /// a Boolean parameter.
        /// </summary>
        void StartGeneratingGraphics([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope box, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] System.Boolean withAttributes, [System.Runtime.InteropServices.In()] System.Boolean useGroupSymbolElement, [System.Runtime.InteropServices.In()] System.Boolean selectedRecordsOnly);
        
        /// <summary>
        /// Both results come back through out parameters, so the caller receives a new runtime
        /// callable wrapper for each pair returned.
        /// </summary>
        void NextFeatureAndGraphic([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IFeature Feature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IElement Element);
    }

    /// <summary>IFDOToADOConnection Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("7461DF2C-6389-11D2-AAAF-00C04FA37849")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFDOToADOConnection {
        
        /// <summary>
        /// The connection argument is marshaled as IUnknown rather than a typed interface, so any
        /// COM object can be passed here. Its type is not checked on the managed side.
        /// </summary>
        void Connect([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspace pWorkspace, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] System.Object pADOConnection);
        
        /// <summary>
        /// The return is likewise an untyped IUnknown. Callers must cast it to the interface they
        /// expect, and that cast fails at run time if the object does not support it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        System.Object CreateADOConnection([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspace pWorkspace);
    }

    /// <summary>IFIDSet Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("D79BDAF1-CAA8-11D2-B2BE-0000F878229E")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFIDSet {
        
        /// <summary>
        /// IDs are 32-bit signed integers, so this set can only hold values in the Int32 range.
        /// </summary>
        void Add([System.Runtime.InteropServices.In()] System.Int32 FID);
        
        void Delete([System.Runtime.InteropServices.In()] System.Int32 FID);
        
        /// <summary>
        /// The result is reported through an out Boolean rather than a return value. That keeps the
        /// slot's signature as declared, so it must not be rewritten as a bool-returning method.
        /// </summary>
        void Find([System.Runtime.InteropServices.In()] System.Int32 FID, out System.Boolean doesExist);
        
        /// <summary>
        /// Next returns its ID through an out parameter. This declaration gives no separate
        /// end-of-sequence flag.
        /// </summary>
        void Next(out System.Int32 FID);
        
        void Reset();
        
        /// <summary>
        /// Count is declared as a method rather than a property, so it occupies one vtable slot.
        /// Turning it into a property would change that slot's signature.
        /// </summary>
        System.Int32 Count();
        
        void SetEmpty();
    }

    /// <summary>IFeature Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D4803EE9-79F4-11D0-97FC-0080C7F79481")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeature : ESRI.ArcObjects.Core.IObject {
        
        /// <summary>
        /// IFeature inherits IObject, but a derived COM import interface does not inherit its
        /// base's vtable slots. Every base member is therefore declared again here, in base order,
        /// ahead of the feature-specific members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        [System.Runtime.CompilerServices.IndexerName("Value")]
        System.Object this[[System.Runtime.InteropServices.In()] System.Int32 Index] {
            // Struct marshaling means the value travels as a VARIANT, so any field type
            // round-trips as object. The caller must cast the result.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get ;
            // The setter also takes a VARIANT, so the managed value must be convertible to one.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set ;
        }
        
        [System.Runtime.InteropServices.DispId(1610678274)]
        ESRI.ArcObjects.Core.IFields Fields {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610743808)]
        System.Boolean HasOID {
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610743809)]
        System.Int32 OID {
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610743810)]
        ESRI.ArcObjects.Core.ITable Table {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        /// <summary>
        /// Store and Delete are declared as methods after the properties. Their order follows the
        /// base interface layout and must not move.
        /// </summary>
        void Store();
        
        void Delete();
    }

    /// <summary>IFeatureBookmark Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3036D35F-EDE5-11D0-87FE-080009EC732A")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureBookmark : ESRI.ArcObjects.Core.ISpatialBookmark {
        
        /// <summary>
        /// These four members follow the inherited bookmark slots and keep the order declared here.
        /// </summary>
        void ZoomTo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMap Map);
        
        void PanTo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display);
        
        void Flash([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display);
        
        void Draw([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display);
    }

    /// <summary>IFeatureBuffer Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("956A4E53-2482-11D1-89D8-006097AFF44E")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureBuffer : ESRI.ArcObjects.Core.IRowBuffer {
        
        /// <summary>
        /// This block repeats the row-buffer members so that the inherited slots come before Shape
        /// in the vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        [System.Runtime.CompilerServices.IndexerName("Value")]
        System.Object this[[System.Runtime.InteropServices.In()] System.Int32 Index] {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get ;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set ;
        }
        
        [System.Runtime.InteropServices.DispId(1610678274)]
        ESRI.ArcObjects.Core.IFields Fields {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        /// <summary>
        /// Shape sits after the redeclared base members. Moving it above them would shift every
        /// slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        ESRI.ArcObjects.Core.IGeometry Shape {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
            // The setter takes the geometry as a raw interface pointer.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set ;
        }
    }

    /// <summary>IFeatureCache Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A802BA71-D947-11D1-8484-0000F875B9C6")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureCache {
        
        /// <summary>
        /// The size is a Double passed by value.
        /// </summary>
        void Initialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point, [System.Runtime.InteropServices.In()] System.Double Size);
        
        void AddFeatures([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureClass fclass);
        
        System.Boolean Contains([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point);
    }

    /// <summary>IFeatureCache2 Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FCF1E491-5BA6-11D4-8367-0080C7E20671")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureCache2 {
        
        /// <summary>
        /// IFeatureCache2 declares no base interface, so it repeats its own copies of the cache
        /// members. Their order here differs from IFeatureCache and defines this interface's own
        /// slots.
        /// </summary>
        void AddFeatures([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureClass fclass, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Clip);
        
        void AddLayers([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumLayer Layers, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Clip);
        
        void Initialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point, [System.Runtime.InteropServices.In()] System.Double Size);
        
        System.Boolean Contains([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point);
        
        /// <summary>
        /// Count is a read-only property here, while IFSet uses a method; each follows its own
        /// interface layout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        System.Int32 Count {
            get ;
        }
        
        /// <summary>
        /// IndexerName exposes this indexer to COM under the name Feature. The index is an Int32.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678277)]
        [System.Runtime.CompilerServices.IndexerName("Feature")]
        IFeature this[[System.Runtime.InteropServices.In()] System.Int32 Index] {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
    }

    /// <summary>IFeatureClass Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D4803EE6-79F4-11D0-97FC-0080C7F79481")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureClass : ESRI.ArcObjects.Core.IObjectClass {
        
        /// <summary>
        /// The field name is marshaled as a BSTR.
        /// </summary>
        System.Int32 FindField([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Name);
        
        [System.Runtime.InteropServices.DispId(1610678273)]
        ESRI.ArcObjects.Core.IFields Fields {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610678274)]
        ESRI.ArcObjects.Core.IIndexes Indexes {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        void AddField([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IField Field);
        
        void DeleteField([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IField Field);
        
        void AddIndex([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IIndex Index);
        
        void DeleteIndex([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IIndex Index);
        
        [System.Runtime.InteropServices.DispId(1610678279)]
        System.Boolean HasOID {
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610678280)]
        System.String OIDFieldName {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get ;
        }
        
        /// <summary>
        /// CLSID and EXTCLSID are returned as UID interface pointers, not as managed Guid values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678281)]
        ESRI.ArcObjects.Core.UID CLSID {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610678282)]
        ESRI.ArcObjects.Core.UID EXTCLSID {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        /// <summary>
        /// Extension is returned as a bare IUnknown, so callers must cast it themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678283)]
        System.Object Extension {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610678284)]
        ESRI.ArcObjects.Core.IPropertySet ExtensionProperties {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610743808)]
        System.Int32 ObjectClassID {
            get ;
        }
        
        /// <summary>
        /// IndexerName exposes this indexer as RelationshipClasses, and it is keyed by role rather
        /// than by position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.CompilerServices.IndexerName("RelationshipClasses")]
        ESRI.ArcObjects.Core.IEnumRelationshipClass this[[System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriRelRole role] {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610743810)]
        System.String AliasName {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get ;
        }
        
        /// <summary>
        /// The feature-class members start here, after all the inherited declarations.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeature CreateFeature();
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeature GetFeature([System.Runtime.InteropServices.In()] System.Int32 ID);
        
        /// <summary>
        /// fids is passed as a VARIANT, so the caller must supply a value that converts to one.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeatureCursor GetFeatures([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object fids, [System.Runtime.InteropServices.In()] System.Boolean Recycling);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeatureBuffer CreateFeatureBuffer();
        
        System.Int32 FeatureCount([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter QueryFilter);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeatureCursor Search([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter Filter, [System.Runtime.InteropServices.In()] System.Boolean Recycling);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeatureCursor Update([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter Filter, [System.Runtime.InteropServices.In()] System.Boolean Recycling);
        
        /// <summary>
        /// useBuffering is passed straight through as an in-only Boolean.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeatureCursor Insert([System.Runtime.InteropServices.In()] System.Boolean useBuffering);
        
        /// <summary>
        /// The selection container is a workspace interface passed alongside the selection type and
        /// option enums.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.ISelectionSet Select([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriSelectionType selType, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriSelectionOption selOption, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IWorkspace selectionContainer);
    }

    /// <summary>IFeatureClassContainer Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("3B439634-CFC3-11D1-AEAD-0000F80372B4")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureClassContainer {
        
        /// <summary>
        /// These are declared as get_ methods taking an argument rather than as properties, because
        /// C# has no named indexed properties. Callers use the method names directly.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IFeatureClass get_ClassByID([System.Runtime.InteropServices.In()] System.Int32 ID);
        
        /// <summary>
        /// The class name is marshaled as a BSTR.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IFeatureClass get_ClassByName([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Name);
    }

    /// <summary>IFeatureClassCreation Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("60749651-4F54-11D2-89FC-006097AFF44E")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureClassCreation {
        
        /// <summary>
        /// This is a read-only property; its DispId must match the type library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        System.Boolean CanCreateFromPoint {
            get ;
        }
    }

    /// <summary>IFeatureClassDescriptor Interface</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("3297E9CE-93A1-11D2-9F33-00C04F8ED1D7")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFeatureClassDescriptor : ESRI.ArcObjects.Core.IGeoDataDescriptor {
        
        /// <summary>
        /// This interface inherits IGeoDataDescriptor but redeclares none of its members, so only
        /// these two methods are callable through it. Their order fixes their slots.
        /// </summary>
        void CreateFromSelectionSet([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISelectionSet SelectionSet, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter Filter, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FieldName);
        
        /// <summary>
        /// Create takes the same filter and field-name arguments as CreateFromSelectionSet, but
        /// starts from a whole feature class rather than a selection set.
        /// </summary>
        void Create([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFeatureClass FeatureClass, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter Filter, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FieldName);
    }

    #endregion
}
