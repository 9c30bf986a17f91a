/*
 * Wraps a COM coclass for a geodatabase raster catalog layer so .NET code can create and call it.
 * Every member is declared extern with no managed body, so the runtime forwards each call, with
 * its marshalled arguments, to the matching interface on the underlying COM object. The class
 * declares no fields, so all data, selection, rendering and persistence state lives in that one
 * COM object, and every cast of the same instance reaches it. Members that several interfaces
 * declare with one signature appear once per interface as explicit implementations, reachable only
 * through a cast. Public virtual members answer directly and satisfy any listed interface that has
 * no explicit declaration of its own. No call order is enforced on the managed side; any
 * sequencing rules belong to the COM object.
 */
using ESRI.ArcGIS.Display;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// With ComImport, constructing this class with new makes the runtime create the COM object
    /// identified by this Guid. ClassInterfaceType.None stops an extra class interface from being
    /// generated, so clients reach the object only through the listed interfaces.
    /// ComSourceInterfaces names ILayerEvents as the outgoing event interface. Its string is a
    /// null-separated list that ends in a double null, and here it holds one entry.
    /// </summary>
    [Guid("297D796D-384E-48F8-A189-E0347281AC7D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents\0\0")]
    public class GdbRasterCatalogLayerClass : GdbRasterCatalogLayer, IGdbRasterCatalogLayer, ILayerEvents_Event, ILayer,
        IRasterCatalogDisplayProps, IRasterCatalogDisplayProps2, ESRI.ArcGIS.Geodatabase.IGeoDataset, ILegendInfo,
        ESRI.ArcGIS.esriSystem.IPersistStream, IIdentify, IDataLayer, ILayerEffects, ILayerExtensions,
        ESRI.ArcGIS.Display.IDisplayAdmin, ESRI.ArcGIS.Display.IDisplayAdmin2, IFeatureLayer, IGeoFeatureLayer,
        IHotlinkContainer, IHotlinkMacro, IHotlinkExpression, IHyperlinkContainer, IIdentify2, ILayerGeneralProperties,
        ILayerSymbologyExtents, IRelationshipClassCollection, IRelationshipClassCollectionEdit, ISecureLayer, ISymbolLevels,
        ESRI.ArcGIS.Display.IDisplayFilterManager, ESRI.ArcGIS.Display.IMapLevel, ESRI.ArcGIS.Geodatabase.ITableFields,
        ESRI.ArcGIS.esriSystem.IPropertySupport, IFeatureLayer2, ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents, ILayer2,
        ESRI.ArcGIS.Geodatabase.IDataset, ESRI.ArcGIS.Geodatabase.IClass, ESRI.ArcGIS.Geodatabase.ITable, ITableSelection,
        IDisplayTable, IAttributeTable, IFeatureSelection, IDataLayer2, IFeatureLayerDefinition, IFeatureLayerDefinition2,
        ITableDefinition, ILayerFields, IFind, ESRI.ArcGIS.Display.IConnectionPointContainer, IDisplayRelationshipClass,
        ILayerDrawingProperties, ILayerPosition, ILayerInfo, ESRI.ArcGIS.DataSourcesRaster.IRasterDataManagementEvents,
        IHTMLPopupInfo, IHTMLPopupInfo2, IHTMLPopupIdentify, IHTMLPopupIdentify2, IPublishLayer,
        ESRI.ArcGIS.Geodatabase.ITableCapabilities, IDisplayString, IIdentifyDisplay, IOrderedLayerFields, ITimeData,
        ITimeData2, ITimeDataDisplay, ITimeDimensionDefinition, ITimeDisplayTable, ITimeDisplayTable2, ITimeTableDefinition,
        ESRI.ArcGIS.Geodatabase.IObjectClassEvents, ESRI.ArcGIS.Geodatabase.IWorkspaceEvents
    {
        // Code typed as IDataset reads the subset enumeration through this property. Code holding
        // the class type can call the public get_Subsets method declared further down instead.
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // Nothing is cached on the managed side. Reading this after AddRelationshipClass,
        // RemoveRelationshipClass or RemoveAllRelationshipClasses shows whatever the COM object
        // holds at that moment.
        extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass ESRI.ArcGIS.Carto.IRelationshipClassCollection.RelationshipClasses { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // The getter has no MarshalAs, so the returned pointer uses the default marshalling for an
        // interface type. SetFieldOrder below takes the same IFieldInfoSet type.
        extern ESRI.ArcGIS.Carto.IFieldInfoSet ESRI.ArcGIS.Carto.IOrderedLayerFields.FieldInfos { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // Reachable only through IDataset. The public get_BrowseName and set_BrowseName methods
        // also take and return a string for callers holding the class type.
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        // DisplayField is also declared explicitly for IGeoFeatureLayer and IFeatureLayer2. The
        // cast a caller uses picks the declaration, but all of them forward to the same COM
        // object.
        extern string ESRI.ArcGIS.Carto.IFeatureLayer.DisplayField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        // Get-only, so the display selection can be read here but not replaced. Selection is set
        // through ITableSelection.SelectionSet or IFeatureSelection.SelectionSet instead.
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Carto.IDisplayTable.DisplaySelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // Typed as plain object, so callers must cast the result to the interface they need before
        // using it.
        extern object ESRI.ArcGIS.Carto.IAttributeTable.AttributeTable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // There is no setter, so validity can only be read. Valid is also declared separately for
        // IFeatureLayer, IGeoFeatureLayer and ILayer2.
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // Public and get-only. IFeatureLayerDefinition2.RelationshipClass is a distinct explicit
        // declaration that adds a setter and is reached only through that interface.
        public virtual extern ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // Public and get-only, with no MarshalAs on the getter, so the returned table pointer uses
        // default interface marshalling.
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable DisplayTable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        // The setter hands the renderer reference to the COM object, and the managed side keeps no
        // copy. Reading the property back returns whatever the COM object currently reports.
        public virtual extern ESRI.ArcGIS.Carto.IFeatureRenderer Renderer { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		// Both directions marshal the name as a BSTR, and a null string crosses as a null BSTR.
		// The same name is also declared for IFeatureLayer, IGeoFeatureLayer and ILayer2.
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

        // The table pointer goes one-way into the COM object, and the bool result comes straight
        // back from the COM call.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Setup([MarshalAs(UnmanagedType.Interface), In] ITable pTable);

        // The returned IRasterRenderer is a different interface type from the IFeatureRenderer
        // that Renderer accepts, so it can't be assigned there without a cast.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRasterRenderer ChooseRenderer([MarshalAs(UnmanagedType.Interface), In] IRaster pRaster);

        // This public Draw serves every listed interface with this signature that has no explicit
        // Draw here. IFeatureLayer, IGeoFeatureLayer and ILayer2 each get their own explicit Draw.
        // All three arguments pass one-way, and the drawing itself happens in the COM object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] esriDrawPhase DrawPhase, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);

        // Reachable only through IRasterCatalogDisplayProps2. The setter's int is marshalled
        // one-way with no range check on the managed side, so any value, negative ones included,
        // reaches the COM object unchanged.
        extern int IRasterCatalogDisplayProps2.DisplayRasters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // The symbol crosses as an interface pointer in both directions. Assigning null passes a
        // null pointer to COM, which decides how to treat it.
        extern ISymbol IRasterCatalogDisplayProps2.Symbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        // Get and set each forward separately. Setting and then reading back within one thread
        // returns whatever the COM object stored, not a managed copy.
        extern bool IRasterCatalogDisplayProps2.UseScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // A plain double with no managed validation, so zero, negative and non-finite values are
        // all passed through as given.
        extern double IRasterCatalogDisplayProps2.TransitionScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // Like the other IRasterCatalogDisplayProps2 flags, this bool is visible only after a cast
        // to that interface.
        extern bool IRasterCatalogDisplayProps2.RedrawDisplay
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // An int forwarded unchanged in both directions. Any unit or valid range is decided by the
        // COM object.
        extern int IRasterCatalogDisplayProps2.DelayDraw
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // The enum crosses as its underlying integer. C# allows any integer in an enum variable,
        // so a value that isn't a defined rstResamplingTypes member is still passed on.
        extern rstResamplingTypes IRasterCatalogDisplayProps2.ResamplingType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // Another explicit IRasterCatalogDisplayProps2 flag, with a one-way setter and a getter
        // that reads the COM object's current value.
        extern bool IRasterCatalogDisplayProps2.DrawRastersOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // A SpecialName method spelled like an accessor, callable directly on the class. The
        // explicit IGeoDataset.SpatialReference property near the end also returns an
        // ISpatialReference, for callers typed as IGeoDataset.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference get_SpatialReference();
        // Returns the extent as an IEnvelope interface pointer. IGeoDataset.Extent near the end
        // declares the property form for callers typed as that interface.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope get_Extent();
        
        // Writes the class identifier into the out Guid. Under the IPersistStream pattern, a
        // reader uses it to know which class to create before calling Load.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        // Reads state from the stream at its current position, expecting data in the form Save
        // writes for this class.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        // fClearDirty is an int rather than a bool. Pass nonzero to clear the dirty flag after
        // writing, or zero to keep it set.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        // Returns, through an unsigned 64-bit structure, the upper bound in bytes that Save may
        // write. This lets a caller size a stream before saving.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        // The single-argument overload. The overload further down adds an ITrackCancel and is
        // declared separately, so each keeps its own COM target.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray Identify([MarshalAs(UnmanagedType.Interface), In] IGeometry pGeom);
        // Connect is declared twice: this public form and the explicit IDataLayer2 form. Both take
        // an IName interface pointer and return the COM call's bool.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Connect([MarshalAs(UnmanagedType.Interface), In] IName pOptRepairName);
        // Any object compiles here because it crosses as a raw IUnknown pointer. Whether the
        // object is usable as an extension is decided by the COM object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddExtension([MarshalAs(UnmanagedType.IUnknown), In] object ext);
        // Removes by position rather than by object. The index is forwarded with no bounds check
        // on the managed side.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveExtension([In] int Index);
        // Public method form of UsesFilter. IDisplayAdmin2 and IDisplayFilterManager each also get
        // an explicit get-only property of the same name.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UsesFilter();
        // Get-only and reachable only through IDisplayAdmin2. The public get_UsesFilter above is
        // the uncast route.
        extern bool ESRI.ArcGIS.Display.IDisplayAdmin2.UsesFilter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }


        // A public accessor-style method with no parameters. It returns the COM object's bool
        // directly.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_RequiresBanding();
        // Like get_RequiresBanding, a read-only bool query with no managed logic.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_DoesBlending();
        // The IFeatureLayer copy of Name, marshalled as a BSTR both ways. It is independent of the
        // ILayer declaration only in how it is reached.
        extern string IFeatureLayer.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IFeatureLayer.Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        // This ILayer getter has no MarshalAs, while the IFeatureLayer and IGeoFeatureLayer
        // versions mark the return as an interface pointer.
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Carto.ILayer.AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geometry.IEnvelope IFeatureLayer.AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        // Minimum and maximum scale are separate doubles with no managed check that one is below
        // the other. Any pairing is accepted as given.
        extern double IFeatureLayer.MinimumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern double IFeatureLayer.MaximumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IFeatureLayer.Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IFeatureLayer.ShowTips { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        // IFeatureLayer and ILayer2 expose the tip text as a get_TipText method taking x, y and a
        // tolerance. IGeoFeatureLayer exposes the same three inputs as a read-only indexer.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IFeatureLayer.get_TipText([In] double x, [In] double y, [In] double Tolerance);
        extern bool IFeatureLayer.Cached { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        // An int with no setter. How its bits or values are read is defined by the COM object.
        extern int IFeatureLayer.SupportedDrawPhases { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        // Set-only: the layer accepts a spatial reference through this interface, but reading it
        // back needs get_SpatialReference or IGeoDataset.SpatialReference.
        extern ESRI.ArcGIS.Geometry.ISpatialReference IFeatureLayer.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureLayer.Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        // The public Search returns a feature cursor, while the explicit ITable.Search returns a
        // plain ICursor. The recycling flag is forwarded unchanged in both.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureCursor Search([MarshalAs(UnmanagedType.Interface), In] IQueryFilter queryFilter, [In] bool recycling);
        // The IGeoFeatureLayer copy of the name, kept separate so code typed as that interface
        // compiles against it.
        extern string IGeoFeatureLayer.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool IGeoFeatureLayer.Valid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IEnvelope IGeoFeatureLayer.AreaOfInterest
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern double IGeoFeatureLayer.MinimumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern double IGeoFeatureLayer.MaximumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IGeoFeatureLayer.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IGeoFeatureLayer.ShowTips
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // A C# indexer over (x, y, Tolerance) that maps to the interface's parameterised TipText
        // getter. Callers write layer[x, y, tol] after casting to IGeoFeatureLayer.
        extern string IGeoFeatureLayer.this[[In] double x, [In] double y, [In] double Tolerance]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern bool IGeoFeatureLayer.Cached
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern int IGeoFeatureLayer.SupportedDrawPhases
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        // Set-only, like the IFeatureLayer and ILayer2 versions. The reference is passed to COM as
        // an interface pointer.
        extern ISpatialReference IGeoFeatureLayer.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoFeatureLayer.Draw([In] esriDrawPhase DrawPhase, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);

        // FeatureClass has get and set here. The IFeatureLayer version near the end omits
        // MarshalAs on both accessors.
        extern IFeatureClass IGeoFeatureLayer.FeatureClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        // Data source type as a BSTR, readable and writable through IGeoFeatureLayer.
        // IFeatureLayer2 declares its own copy.
        extern string IGeoFeatureLayer.DataSourceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IGeoFeatureLayer.DisplayField
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        // Selectable is declared for IGeoFeatureLayer, IFeatureLayer2 and IFeatureLayer. Setting
        // it through any of them reaches the same COM object.
        extern bool IGeoFeatureLayer.Selectable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // The IGeoFeatureLayer form of Search, kept explicit so it doesn't clash with the public
        // Search of the same signature.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IFeatureCursor IGeoFeatureLayer.Search([MarshalAs(UnmanagedType.Interface), In] IQueryFilter queryFilter, [In] bool recycling);

        // A get and set bool, with a matching explicit declaration on IFeatureLayer2.
        extern bool IGeoFeatureLayer.ScaleSymbols
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // Has the same parameter shape as Search but a different member on the COM side, so the
        // two can return different features for one filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureCursor SearchDisplayFeatures([MarshalAs(UnmanagedType.Interface), In] IQueryFilter queryFilter, [In] bool recycling);
        // Takes a row object as an interface pointer and returns a BSTR string built by the COM
        // object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExecuteExpression([MarshalAs(UnmanagedType.Interface), In] IObject pObject);
        // Hyperlinks are added as objects but removed by index through RemoveHyperlink, so a
        // caller needs to track positions to remove a given link.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddHyperlink([MarshalAs(UnmanagedType.Interface), In] IHyperlink Link);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveHyperlink([In] int Index);
        // Overload with an ITrackCancel. A null cancel pointer is passed through as null, and how
        // it is handled is up to the COM object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray Identify([MarshalAs(UnmanagedType.Interface), In] IGeometry pGeom, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        // The public form takes pDisplay and pRegion. The explicit IFeatureLayer2 form below has
        // the same types with different parameter names.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExpandRegionForSymbols([MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In] IGeometry pRegion);
        // The role enum crosses as its integer value, and the object class as an interface
        // pointer.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRelationshipClass FindRelationshipClasses([MarshalAs(UnmanagedType.Interface), In] IObjectClass objectClass, [In] esriRelRole Role);
        // Adding and removing relationship classes edits state held by the COM object. The managed
        // layer keeps no list to check for duplicates.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRelationshipClass([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRelationshipClass([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass);
        // Takes no arguments and clears whatever relationship classes the COM object holds.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllRelationshipClasses();
        // bForceReconnect has neither [In] nor MarshalAs, so it uses default bool marshalling.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearPassword(bool bForceReconnect);
        // A third UsesFilter declaration, reachable only through IDisplayFilterManager.
        extern bool IDisplayFilterManager.UsesFilter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        // A setter and getter written as a method pair rather than a property. Pass the filter to
        // set_DisplayFilter and read it back with get_DisplayFilter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DisplayFilter([MarshalAs(UnmanagedType.Interface), In] IDisplayFilter DisplayFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDisplayFilter get_DisplayFilter();
        // get_MapLevel and set_MapLevel form an int pair, and no range is checked on the managed
        // side.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MapLevel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_MapLevel([In] int MapLevel);
        // Reports the field count that get_Field and get_FieldInfo index into. Neither indexer
        // checks bounds here, so an index outside this count is passed to COM as is.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_FieldCount();
        // Returns one field by position as an interface pointer.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IField get_Field([In] int Index);
        // Returns per-field display information at the same position used by get_Field.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFieldInfo get_FieldInfo([In] int Index);

        // Four FindField declarations exist: this public one and explicit ones for IClass, ITable
        // and ILayerFields. The static type a caller holds decides which one runs.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindField([MarshalAs(UnmanagedType.BStr), In] string FieldName);

        // Applies and CanApply both take any object as a raw IUnknown and return the COM object's
        // bool answer.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        // Takes an IUnknown and returns an IUnknown, so callers must cast the result to the
        // interface they expect.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        // Hands a new object in as IUnknown and receives an object back the same way.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([MarshalAs(UnmanagedType.IUnknown), In] object newObject);
        // The IFeatureLayer2 copy of FeatureClass, with the setter's argument marked both [In] and
        // Interface.
        extern IFeatureClass IFeatureLayer2.FeatureClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        // A BSTR property kept separate from the IGeoFeatureLayer declaration of the same name.
        extern string IFeatureLayer2.DataSourceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IFeatureLayer2.DisplayField
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool IFeatureLayer2.Selectable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // Explicit so it doesn't clash with the public Search. Callers reach it after a cast to
        // IFeatureLayer2.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IFeatureCursor IFeatureLayer2.Search([MarshalAs(UnmanagedType.Interface), In] IQueryFilter queryFilter, [In] bool recycling);

        extern bool IFeatureLayer2.ScaleSymbols
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // Same types as the public ExpandRegionForSymbols but reached only through IFeatureLayer2.
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureLayer2.ExpandRegionForSymbols([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] IGeometry region);
       
        // OnAddField, OnDeleteField and OnBehaviorChanged are public, so calling them forwards
        // into the COM object just as a schema event source would.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnAddField([MarshalAs(UnmanagedType.BStr), In] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDeleteField([MarshalAs(UnmanagedType.BStr),In] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnBehaviorChanged();
        // ILayer2's explicit Draw, one of the three explicit Draw declarations besides the public
        // one.
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILayer2.Draw([In] esriDrawPhase DrawPhase, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);

        // Get-only: through IDataset the name can be read but not set here. The ILayer name has a
        // setter.
        extern string ESRI.ArcGIS.Geodatabase.IDataset.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        // Returns the full name as an interface pointer, in accessor-style method form.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IName get_FullName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BrowseName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BrowseName([MarshalAs(UnmanagedType.BStr), In] string Name);
        // Returns the dataset type enum as its integer-backed value.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern esriDatasetType get_Type();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDataset get_Subsets();
        // Returns the workspace as an interface pointer. IDataset.Workspace near the end declares
        // the property form without MarshalAs.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspace get_Workspace();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet get_PropertySet();
        // Each Can query is separate from its action. Copy, Delete and Rename are not guarded by
        // these checks here, so calling one without checking leaves the outcome to the COM object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        // The copy name crosses as a BSTR and the target workspace as an interface pointer.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset Copy([MarshalAs(UnmanagedType.BStr), In] string copyName, [MarshalAs(UnmanagedType.Interface), In] IWorkspace copyWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        // Takes no arguments, and the managed side does nothing before or after forwarding.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Geodatabase.IClass.FindField([MarshalAs(UnmanagedType.BStr), In] string Name);
        // Method form of the field collection. ITable.Fields and IClass.Fields declare property
        // forms for callers typed as those interfaces.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFields get_Fields();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IIndexes get_Indexes();
        // AddField, DeleteField, AddIndex and DeleteIndex have public forms here and explicit
        // ITable forms below. Each passes its argument as an interface pointer.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField([MarshalAs(UnmanagedType.Interface), In] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteField([MarshalAs(UnmanagedType.Interface), In] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddIndex([MarshalAs(UnmanagedType.Interface), In] IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteIndex([MarshalAs(UnmanagedType.Interface), In] IIndex Index);
        // Reports whether the COM object has an object ID field. get_OIDFieldName gives that
        // field's name.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_HasOID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OIDFieldName();
        // The class and extension identifiers come back as UID objects rather than Guid values.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_CLSID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_EXTCLSID();
        // Returns the extension as a raw IUnknown, so callers cast it to the interface they need.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Extension();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet get_ExtensionProperties();
        
        // The ITable form of FindField, reached only after a cast.
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Geodatabase.ITable.FindField([MarshalAs(UnmanagedType.BStr), In] string Name);
        extern IFields ESRI.ArcGIS.Geodatabase.ITable.Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IIndexes ESRI.ArcGIS.Geodatabase.ITable.Indexes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ITable.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ITable.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ITable.AddIndex([MarshalAs(UnmanagedType.Interface), In] IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ITable.DeleteIndex([MarshalAs(UnmanagedType.Interface), In] IIndex Index);
        extern bool ESRI.ArcGIS.Geodatabase.ITable.HasOID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string ESRI.ArcGIS.Geodatabase.ITable.OIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern UID ESRI.ArcGIS.Geodatabase.ITable.CLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern UID ESRI.ArcGIS.Geodatabase.ITable.EXTCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        // The getter's attributes are listed in a different order than its neighbours, which makes
        // no difference to how it marshals.
        extern object ESRI.ArcGIS.Geodatabase.ITable.Extension
        {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IPropertySet ESRI.ArcGIS.Geodatabase.ITable.ExtensionProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        // Returns a new row as an interface pointer.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow CreateRow();
        // Takes a 32-bit OID. The explicit ITable.GetRow below takes a 64-bit OID, and code typed
        // as ITable binds to that wider form.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow GetRow([In] int OID);
        // The oids argument is typed object and marshalled as a VARIANT. The Recycling flag is
        // forwarded unchanged.
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICursor GetRows([MarshalAs(UnmanagedType.Struct), In] object oids, [In] bool Recycling);
        // Returns a row buffer as an interface pointer. UpdateSearchedRows takes that same
        // IRowBuffer type.
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRowBuffer CreateRowBuffer();

        // Applies one buffer's values to the rows the filter matches, all in one COM call.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateSearchedRows([MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter, [MarshalAs(UnmanagedType.Interface), In] IRowBuffer buffer);
        // Deletes every row the filter matches in one call. A null filter is passed through as
        // null, and what it matches is up to the COM object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSearchedRows([MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter);

        // Returns an int count. The explicit ITable.RowCount further down returns a long, so the
        // count type depends on the static type used.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RowCount([MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor ESRI.ArcGIS.Geodatabase.ITable.Search([MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter, [In] bool Recycling);
        // Update and Insert both return an ICursor. Insert takes only the buffering flag.
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICursor Update([MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter, [In] bool Recycling);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICursor Insert([In] bool useBuffering);
        // The selection type and option enums cross as integers, and the selection container as a
        // workspace pointer.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet Select([MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [MarshalAs(UnmanagedType.Interface), In] IWorkspace selectionContainer);

        // ITableSelection's selection set, with get and set. IFeatureSelection declares its own
        // SelectionSet near the end.
        extern ISelectionSet ITableSelection.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRow([MarshalAs(UnmanagedType.Interface), In] IRow Row);
        // The result method enum and justOne flag are forwarded unchanged.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectRows([MarshalAs(UnmanagedType.Interface), In] IQueryFilter Filter, [In] esriSelectionResultEnum Method, [In] bool justOne);
        // This public Clear serves ITableSelection. IFeatureSelection gets its own explicit Clear
        // below.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();

        // A search over the display table, returning a plain cursor with a recycling flag.
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICursor SearchDisplayTable([MarshalAs(UnmanagedType.Interface), In] IQueryFilter pQueryFilter, [In] bool recycling);
        // Has the same shape as Select but targets the display table.
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISelectionSet SelectDisplayTable([MarshalAs(UnmanagedType.Interface), In] IQueryFilter pQueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [MarshalAs(UnmanagedType.Interface), In] IWorkspace pSelWorkspace);

        // Adds a single feature as an interface pointer, while SelectFeatures adds by filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] IFeature Feature);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectFeatures([MarshalAs(UnmanagedType.Interface), In] IQueryFilter Filter, [In] esriSelectionResultEnum Method, [In] bool justOne);
        // Explicit so it stays separate from the public Clear.
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureSelection.Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureSelection.SelectionChanged();
        // IDataLayer2's data source name, readable and writable. IDataLayer.DataSourceName near
        // the end has no MarshalAs.
        extern IName IDataLayer2.DataSourceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        // A read-only indexer that takes an IName and returns a bool. The public
        // get_DataSourceSupported near the end offers the same input and result as a method.
        extern bool IDataLayer2.this[[MarshalAs(UnmanagedType.Interface), In] IName Name]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IDataLayer2.Connect([MarshalAs(UnmanagedType.Interface), In] IName pOptRepairName);
        // A BSTR in both directions, so a null string crosses as a null BSTR.
        extern string IDataLayer2.RelativeBase
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        // Takes no arguments. The managed side keeps no connection flag, so Connect and Disconnect
        // are both tracked only by the COM object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InWorkspace([MarshalAs(UnmanagedType.Interface), In] IWorkspace Workspace);
        // The layer name, join table names and expression all cross as BSTRs. The explicit
        // IFeatureLayerDefinition2 form below has the same signature.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureLayer CreateSelectionLayer([MarshalAs(UnmanagedType.BStr), In] string LayerName, [In] bool useCurrentSelection, [MarshalAs(UnmanagedType.BStr), In] string joinTableNames, [MarshalAs(UnmanagedType.BStr), In] string Expression);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IFeatureLayer IFeatureLayerDefinition2.CreateSelectionLayer([MarshalAs(UnmanagedType.BStr), In] string LayerName, [In] bool useCurrentSelection, [MarshalAs(UnmanagedType.BStr), In] string joinTableNames, [MarshalAs(UnmanagedType.BStr), In] string Expression);

        // Three DefinitionExpression declarations exist: this one, one for ITableDefinition and
        // one for IFeatureLayerDefinition, reached by whichever interface the caller holds.
        extern string IFeatureLayerDefinition2.DefinitionExpression
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        // Get-only through IFeatureLayerDefinition2. ITableDefinition declares a matching
        // read-only property.
        extern ISelectionSet IFeatureLayerDefinition2.DefinitionSelectionSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        // Unlike the public RelationshipClass, this explicit form also accepts a value.
        extern IRelationshipClass IFeatureLayerDefinition2.RelationshipClass
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILayerFields.FindField([MarshalAs(UnmanagedType.BStr), In] string FieldName);
        // Fields is typed object and marshalled as a VARIANT. Search is a BSTR and Contains a
        // bool, all forwarded unchanged.
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IArray Find([MarshalAs(UnmanagedType.BStr), In] string Search, [In] bool Contains, [MarshalAs(UnmanagedType.Struct), In] object Fields, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);
        // Returns the enumerator through an out parameter rather than a return value.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        // The interface ID is passed by ref because the COM call takes a pointer to it. The
        // matching connection point comes back through the out parameter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        // The join type enum crosses as its integer. JoinType near the end is a get-only property.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayRelationshipClass([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass relClass, [In] esriJoinType JoinType);
        // The event name is a BSTR and the parameter a VARIANT, so any value type or object can be
        // passed as vParam.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEvent([In, MarshalAs(UnmanagedType.BStr)] string EventName, [In, MarshalAs(UnmanagedType.Struct)] object vParam);
        // The feature and options go in as interface pointers, and the HTML comes back as a BSTR.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HTMLOutput([MarshalAs(UnmanagedType.Interface), In] IFeature pFeature, [MarshalAs(UnmanagedType.Interface), In] IPropertySet pOptions);

        // HTMLPopupEnabled and HTMLPresentationStyle are get-only and reachable only through
        // IHTMLPopupIdentify.
        extern bool IHTMLPopupIdentify.HTMLPopupEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern esriHTMLPopupStyle IHTMLPopupIdentify.HTMLPresentationStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        // This HTMLIdentify returns one string for a point and tolerance. The overload below
        // returns two parallel string arrays through out parameters.
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string HTMLIdentify([MarshalAs(UnmanagedType.Interface), In] IPoint pPoint, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HTMLTipText([MarshalAs(UnmanagedType.Interface), In] IPoint pPoint, [In] double Tolerance);
        // Both out arrays are filled by the COM object. Read ppItemNames and ppItemHTML together
        // by position.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HTMLIdentify([MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In] IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface), In] IPropertySet pOptions, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppItemNames, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppItemHTML);

        // Takes no arguments and has no managed effect beyond forwarding.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForPublishing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_CanSelect();
        // Takes an object as an interface pointer and returns a BSTR.
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string FindDisplayString([MarshalAs(UnmanagedType.Interface), In] IObject pObject);
        // Like the two-argument Identify, but it also takes the display as its first argument.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray IdentifyEx([MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In] IGeometry pGeom, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFieldOrder([MarshalAs(UnmanagedType.Interface), In] IFieldInfoSet FieldInfoSet);
        // Public form of the full time extent. ITimeData2 declares its own explicit
        // GetFullTimeExtent below.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITimeExtent GetFullTimeExtent();
        // SupportsTime is get-only, while UseTime below can be set. Both are reached only through
        // ITimeData2.
        extern bool ITimeData2.SupportsTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ITimeData2.UseTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // Get-only, returned as an interface pointer.
        extern ITimeReference ITimeData2.TimeReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ITimeExtent ITimeData2.GetFullTimeExtent();
        
        // The filter is marked both In and Out, so the call may change the filter the caller
        // passes in. Reuse a filter only if that is acceptable.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareTimeQuery([MarshalAs(UnmanagedType.Interface), In] ITimeValue pTimeValue, [In, Out, MarshalAs(UnmanagedType.Interface)] IQueryFilter pFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITimeDisplayTable2.PrepareTimeQuery([MarshalAs(UnmanagedType.Interface), In] ITimeValue pTimeValue, [In, Out, MarshalAs(UnmanagedType.Interface)] IQueryFilter pFilter);

        // Adds a time relation enum to PrepareTimeQuery's inputs. The explicit ITimeDisplayTable2
        // form near the end has the same signature.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareTimeQueryEx([MarshalAs(UnmanagedType.Interface), In] ITimeValue pTimeValue, [In] esriTimeRelation eTimeRelation, [In, Out, MarshalAs(UnmanagedType.Interface)] IQueryFilter pFilter);
        // Takes the display instead of a time value and still updates the in/out filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareTimeQueryFromDisplay([MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In, Out] IQueryFilter pFilter);
        // OnCreate, OnDelete and OnChange each take the affected object as an interface pointer
        // and forward it to the COM object's handler.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([MarshalAs(UnmanagedType.Interface), In] IObject obj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDelete([MarshalAs(UnmanagedType.Interface), In] IObject obj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnChange([MarshalAs(UnmanagedType.Interface), In] IObject obj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreateDataset([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);
        // Both old and new names cross as BSTRs alongside the renamed dataset.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnRenameDataset([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset, [MarshalAs(UnmanagedType.BStr), In] string oldName, [MarshalAs(UnmanagedType.BStr), In] string newName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDeleteDataset([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);

        // IDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        // IGeoDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // The property form of get_Extent for callers typed as IGeoDataset.
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // ILayer2 members, as the interface declares them.
        extern string ILayer2.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        // Valid, scales, visibility, tips and caching are each declared again here for ILayer2.
        extern bool ILayer2.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern double ILayer2.MinimumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        extern double ILayer2.MaximumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        extern bool ILayer2.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        extern bool ILayer2.ShowTips { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        // ILayer2's tip text as a method over x, y and tolerance, matching the IFeatureLayer form.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ILayer2.get_TipText([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In] double Tolerance);
        extern bool ILayer2.Cached { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        extern int ILayer2.SupportedDrawPhases { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        // Set-only, like the other layer-interface SpatialReference declarations.
        extern ESRI.ArcGIS.Geometry.ISpatialReference ILayer2.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        // ITable members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IRow ESRI.ArcGIS.Geodatabase.ITable.GetRow([System.Runtime.InteropServices.In] System.Int64 OID);
        // ITableDefinition members, as the interface declares them.
        extern string ITableDefinition.DefinitionExpression { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        // Get-only through ITableDefinition.
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ITableDefinition.DefinitionSelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // ITableFields members, as the interface declares them.
        extern int ESRI.ArcGIS.Geodatabase.ITableFields.FieldCount { get; }
        // ITimeDisplayTable2 members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ITimeDisplayTable2.PrepareTimeQueryEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITimeValue pTimeValue, [System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.esriTimeRelation eTimeRelation, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);

        // The ITable form of RowCount returns a 64-bit count.
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern long ESRI.ArcGIS.Geodatabase.ITable.RowCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);

        // IDataset members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // IDataset.Workspace and IClass.Fields have no MarshalAs, so their returns use default
        // interface marshalling.
        extern IWorkspace IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern IFields ESRI.ArcGIS.Geodatabase.IClass.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        // The IFeatureLayer copy of FeatureClass, with get and set and no MarshalAs on either.
        extern IFeatureClass IFeatureLayer.FeatureClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        // The IClass copies of the class and extension identifiers, read-only and reached after a
        // cast.
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern object ESRI.ArcGIS.Geodatabase.IClass.Extension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Geodatabase.IClass.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IClass.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        // IFeatureSelection's selection set, kept separate from ITableSelection.SelectionSet.
        extern ISelectionSet IFeatureSelection.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        // The ILayer copy of Visible, with a setter that has no [In] attribute.
        extern bool ESRI.ArcGIS.Carto.ILayer.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        // A short, so values outside its range don't compile without a cast. Any narrower valid
        // range is left to the COM object.
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        // The Name argument carries neither [In] nor MarshalAs.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
        extern bool ESRI.ArcGIS.Carto.IFeatureLayer.Selectable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string ESRI.ArcGIS.Carto.IFeatureLayerDefinition.DefinitionExpression { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        // Get-only. The join type is supplied through DisplayRelationshipClass.
        public virtual extern ESRI.ArcGIS.Geodatabase.esriJoinType JoinType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        // DisplayAnnotation and AnnotationProperties are public get and set properties that
        // forward straight to the COM object.
        public virtual extern bool DisplayAnnotation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern ESRI.ArcGIS.Carto.IAnnotateLayerPropertiesCollection AnnotationProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
