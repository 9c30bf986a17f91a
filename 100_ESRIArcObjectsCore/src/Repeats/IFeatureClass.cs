/*
 * Declares the dual COM interface for a native feature class. It covers the class schema (fields,
 * indexes, OID), its identity (class IDs, alias, extension) and its feature data: creating
 * features and buffers, fetching by ID, counting, searching, updating, inserting and selecting.
 * Results come back as IFeature, IFeatureCursor and ISelectionSet objects owned by the native
 * side. The interface is imported, so calls use vtable slots in the order written; members may not
 * be reordered or inserted.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>IFeatureClass Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D4803EE6-79F4-11D0-97FC-0080C7F79481")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureClass : ESRI.ArcObjects.Core.IObjectClass {
        
        /// <summary>
        /// The name is passed as a BSTR and the native field position comes back as an Int32.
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
        
        /// <summary>
        /// AddField, DeleteField, AddIndex and DeleteIndex return void. A failing HRESULT from the
        /// native class is therefore raised by the interop layer as an exception rather than
        /// returned.
        /// </summary>
        void AddField([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IField Field);
        
        void DeleteField([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IField Field);
        
        void AddIndex([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IIndex Index);
        
        void DeleteIndex([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IIndex Index);
        
        /// <summary>
        /// HasOID, OIDFieldName and the other properties here have getters only, so nothing in this
        /// interface changes the class's identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678279)]
        System.Boolean HasOID {
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610678280)]
        System.String OIDFieldName {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get ;
        }
        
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
        /// Extension is marshaled as a bare IUnknown and arrives as System.Object, so callers must
        /// cast it to the interface they need.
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
        /// This indexer is keyed by an esriRelRole value, not by a position. IndexerName exposes it
        /// as RelationshipClasses, while C# callers write fc[role].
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
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeature CreateFeature();
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeature GetFeature([System.Runtime.InteropServices.In()] System.Int32 ID);
        
        /// <summary>
        /// fids is marshaled with UnmanagedType.Struct, so the object passed becomes a VARIANT;
        /// which contents are accepted is decided natively.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeatureCursor GetFeatures([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object fids, [System.Runtime.InteropServices.In()] System.Boolean Recycling);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeatureBuffer CreateFeatureBuffer();
        
        /// <summary>
        /// FeatureCount takes the same IQueryFilter type as Search, Update and Select, so one
        /// filter object can be used both to count and to fetch.
        /// </summary>
        System.Int32 FeatureCount([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter QueryFilter);
        
        /// <summary>
        /// Search, Update and Insert each return an IFeatureCursor. Their Boolean argument
        /// (Recycling, or useBuffering for Insert) is forwarded unchanged to the native class,
        /// which decides what it means.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeatureCursor Search([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter Filter, [System.Runtime.InteropServices.In()] System.Boolean Recycling);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeatureCursor Update([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter Filter, [System.Runtime.InteropServices.In()] System.Boolean Recycling);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IFeatureCursor Insert([System.Runtime.InteropServices.In()] System.Boolean useBuffering);
        
        /// <summary>
        /// All four arguments go straight through to the native class, which returns the resulting
        /// ISelectionSet.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.ISelectionSet Select([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriSelectionType selType, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriSelectionOption selOption, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IWorkspace selectionContainer);
    }
}
