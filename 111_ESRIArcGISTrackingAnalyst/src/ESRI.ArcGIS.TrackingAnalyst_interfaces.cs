/*
 * Declares managed views of native COM interfaces for temporal layers, their time-based legend
 * classes and legend groups, so .NET code can call the native objects through runtime callable
 * wrappers. Each interface is ComImport with InterfaceIsIUnknown, so calls go through the native
 * vtable in the order the members are declared. Casting a wrapper to one of these types makes the
 * runtime ask the object for that interface's Guid through QueryInterface. A layer hands out its
 * legend group through TemporalLegendGroup, and the group works with legend classes by Int32
 * index. Time values cross the boundary as System.Object, which the marshaler carries as VARIANTs.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst {
    /// <summary>
    /// Because calls bind by vtable slot, adding, removing or reordering a member here shifts every
    /// later call onto a different native method.
    /// </summary>
    [ComImport]
    [Guid("DC282E34-0863-4102-A436-DD82BC15D875")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITemporalLayer3 : ESRI.ArcGIS.TrackingAnalyst.ITemporalLayer {
        /// <summary>
        /// Dispatch ids climb by two after each get/set property and by one after each get-only or
        /// set-only member. Members without a DispId, such as Draw and ProcessActions, still fall
        /// into a gap between their numbered neighbours.
        /// </summary>
        [DispId(1610678272)]
        System.String Name { get; set; }
        [DispId(1610678274)]
        System.Boolean Valid { get; }
        [DispId(1610678275)]
        ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { get; }
        [DispId(1610678276)]
        System.Double MinimumScale { get; set; }
        [DispId(1610678278)]
        System.Double MaximumScale { get; set; }
        [DispId(1610678280)]
        System.Boolean Visible { get; set; }
        [DispId(1610678282)]
        System.Boolean ShowTips { get; set; }
        /// <summary>
        /// IndexerName renames the C# indexer from the default Item to TipText in metadata; callers
        /// still write layer[x, y, tolerance] and only read it.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("TipText")]
        [DispId(1610678284)]
        System.String this[System.Double x, System.Double y, System.Double tolerance] { get; }
        [DispId(1610678285)]
        System.Boolean Cached { get; set; }
        [DispId(1610678287)]
        System.Int32 SupportedDrawPhases { get; }
        /// <summary>
        /// Set-only, so the reference cannot be read back through this interface.
        /// </summary>
        [DispId(1610678288)]
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { set; }
        void Draw(ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, ESRI.ArcGIS.Display.IDisplay display, ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
        [DispId(1610678290)]
        ESRI.ArcGIS.TrackingAnalyst.ITemporalReference TemporalReference { get; set; }
        [DispId(1610678292)]
        ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup TemporalLegendGroup { get; set; }
        [DispId(1610678294)]
        System.Boolean CacheFeatures { get; set; }
        [DispId(1610678296)]
        System.Int32 FeatureCacheWindow { get; set; }
        [DispId(1610678298)]
        ESRI.ArcGIS.Carto.IFeatureRenderer Renderer { get; set; }
        [DispId(1610678300)]
        System.String TemporalFieldName { get; }
        [DispId(1610678301)]
        System.Boolean DisplayOnlyLastKnownEvent { get; set; }
        [DispId(1610678303)]
        System.Boolean DisplayFutureEvents { get; set; }
        [DispId(1610678305)]
        ESRI.ArcGIS.Carto.IActionCollection ActionCollection { get; set; }
        void ProcessActions(System.Boolean bvarResetActions);
        /// <summary>
        /// The typelib type is OLE_COLOR, carried as a 32-bit unsigned value, so no managed Color
        /// conversion happens here.
        /// </summary>
        [DispId(1610678308)]
        [ComAliasName("stdole.OLE_COLOR")]
        System.UInt32 RelativeTimeColor {
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        [DispId(1610678310)]
        ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator RelativeTimeOperator { get; set; }
        /// <summary>
        /// C# requires both ref arguments to be assigned before the call, even to null; whatever
        /// the native side writes into them comes back to the caller.
        /// </summary>
        void QueryTemporalExtent(ref System.Object pvarStartTime, ref System.Object pvarEndTime);
        [DispId(1610678313)]
        System.String EventIDFieldName { get; }
        void SuspendIndexing(System.Boolean bvarSuspend);
        /// <summary>
        /// C# allows only one indexer per interface, and TipText already uses it, so this lookup
        /// keyed by track name is written as a plain method.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IFeature get_MostCurrentInTrack(System.String trackName);
    }
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("B75D6FB8-1333-11D5-B7C9-00010265ADC5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITemporalLegendClass {
        /// <summary>
        /// With [In] on a ref parameter, the VARIANT goes by pointer but is marshaled inward only,
        /// so native changes are not copied back into vTimeValue.
        /// </summary>
        System.Boolean intersects([In] ref System.Object vTimeValue);
        void setReference([In] ref System.Object varReference);
    }
    
    /// <summary>
    /// Redeclares the base members intersects and setReference because a vtable-bound interop
    /// interface builds its slots only from its own member list.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9A974DE5-DD87-43CB-928E-EAE5C62F83AD")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalLegendClass2 : ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendClass {
        [DispId(1610678272)]
        ESRI.ArcGIS.Display.ISymbol Symbol { get; set; }
        [DispId(1610678274)]
        System.String Label { get; set; }
        [DispId(1610678276)]
        System.String Description { get; set; }
        [DispId(1610678278)]
        ESRI.ArcGIS.Carto.ILegendClassFormat Format { get; set; }
        [DispId(1610678280)]
        System.Double StartingOffset { get; set; }
        [DispId(1610678282)]
        System.Double Period { get; set; }
        [DispId(1610678284)]
        ESRI.ArcGIS.TrackingAnalyst.enumTemporalUnits TimeUnits { get; set; }
        [DispId(1610678286)]
        ESRI.ArcGIS.TrackingAnalyst.enumTemporalLegendType Type { get; set; }
        System.Boolean intersects([In] ref System.Object vTimeValue);
        void setReference([In] ref System.Object varReference);
        /// <summary>
        /// Read-only here, unlike Symbol, which can be replaced.
        /// </summary>
        [DispId(1610678290)]
        System.Double SymbolSize { get; }
        [DispId(1610678291)]
        ESRI.ArcGIS.Display.IColor SymbolColor { get; }
    }
    
    [ComImport]
    [Guid("B75D7088-1333-11D5-B7C9-00010265ADC5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalLegendGroup {
        void AddClass(ESRI.ArcGIS.Carto.ILegendClass legendClass);
        void InsertClass(System.Int32 index, ESRI.ArcGIS.Carto.ILegendClass legendClass);
        void RemoveClass(System.Int32 index);
        void ClearClasses();
        /// <summary>
        /// Takes an Int32 index, matching InsertClass, RemoveClass and moveClass.
        /// </summary>
        ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendClass get_TemporalLegendClass(System.Int32 nRangeNdx);
        void setReference([In] ref System.Object varReference);
        /// <summary>
        /// All three ref arguments must be assigned before the call; null is allowed for the
        /// interface-typed ones, and native writes to them are copied back after the call.
        /// </summary>
        System.Int32 intersects([In] ref System.Object pvTimeValue, ref ESRI.ArcGIS.Display.ISymbol ppiSymbol, ref ESRI.ArcGIS.Display.IColor ppiSymbolColor, ref System.Double pdSymbolSize);
        void Update();
        void moveClass(System.Int32 nCurrentIndex, System.Int32 nDestinationIndex);
        /// <summary>
        /// Reports its result through the ref flag rather than a return value, so callers pass a
        /// variable and read it afterwards.
        /// </summary>
        void verify(ref System.Boolean bNoProblems);
    }
}
