namespace ESRI.ArcGIS.TrackingAnalyst {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Declared as an IUnknown-based COM interface, so the runtime calls members by vtable slot in
    /// declaration order. Reordering, inserting or removing members shifts every later slot and
    /// calls the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5441A7DE-2109-4863-80AF-637B4971A6EA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IConditionalAction3 {
        
        /// <summary>
        /// The getter and setter share one DispId. The next property's id is two higher (1610678272
        /// to 1610678274) because each accessor takes its own slot in the type library numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        bool FavorQuery {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // InAttribute marks the value as flowing only into the native object; nothing is
            // copied back to the caller.
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string ConditionalActionDescription {
            // Marshaled as a BSTR. The runtime allocates and frees the native string, so callers
            // receive an ordinary managed string.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Attribute order differs from IConditionalAction3 but has no effect; only the GUID, interface
    /// type and member order define the binding.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("9EA7FB9C-109F-48E8-91D5-50BB5170244E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IConditionalAction4 : ESRI.ArcGIS.TrackingAnalyst.IConditionalAction2 {
        
        /// <summary>
        /// DispIds here restart at the same base value as in IConditionalAction3. Ids are scoped
        /// per interface, so the overlap does not collide.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        ESRI.ArcGIS.TrackingAnalyst.enumTriggerType TriggerType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Spatial relation used when the trigger is location-based rather than attribute-based.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum LocationTriggerType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The text crosses as a BSTR in both directions. Setting it hands the native side its own
        /// copy and leaves the managed string unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        string QueryString {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Passed as a raw interface pointer. Both sides hold a reference to the same layer object,
        /// not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        ESRI.ArcGIS.Carto.ILayer TriggerLayer {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The boolean crosses the COM boundary with default interop marshaling, not as a native
        /// C++ bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        bool NegateLocationTrigger {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The polygon source is given as a name object rather than an opened dataset, so it can be
        /// stored and resolved later.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        ESRI.ArcGIS.esriSystem.IName PolygonSourceName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT. Only values the runtime can
        /// express as a VARIANT, such as arrays, strings or numbers, can be set here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678284)]
        object ColumnList {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This property is read-only, so it takes a single DispId. The following id is only one
        /// higher (1610678286 to 1610678287).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678286)]
        string TriggerLayerName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678287)]
        string LocationTriggerName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Geometry crosses as an interface pointer. Changes made to the shared object after it is
        /// set are visible to the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678289)]
        ESRI.ArcGIS.Geometry.IGeometry TestGeometry {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Carried as text, not as a spatial reference object, so any format conversion happens on
        /// the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
        string SpatialReference {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// TypeLibType 768 adds the restricted flag to the OLE Automation flag (256 + 512), so
    /// type-library browsers normally hide this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1C6BA521-2F59-11D5-B7E2-00010265ADC5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(768)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IDirectData {
        
        /// <summary>
        /// Persists properties to a COM stream. ReadProperties must read the same fields in the
        /// same order for a round trip to work.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream piStream);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream piStream);
        
        /// <summary>
        /// Hands a data message to the native object; the message is passed as an interface
        /// reference, not copied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PostMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piMsg);
    }
    
    /// <summary>
    /// Hidden from COM; these delegates exist only so managed code can subscribe to the matching
    /// event callbacks.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IFeatureEvents_InitShapeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IFeatureEvents_OnMergeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IFeatureEvents_OnSplitEventHandler();
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("705AAFE4-568B-4818-A312-2386D3CFBDBA")]
    public interface IHighlightSuppressionAction {
        
        /// <summary>
        /// Chooses between highlighting and suppressing. The native side decides which, and
        /// IsSuppression reports the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        ESRI.ArcGIS.TrackingAnalyst.enumHighlightSuppression ActionType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The symbol is shared by reference. Altering it after assignment can change how
        /// highlighted features are drawn.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        ESRI.ArcGIS.Display.ISymbol HighlightSymbol {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSuppression();
        
        /// <summary>
        /// Looks up a feature by object id among those the action currently holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ContainsFeature([System.Runtime.InteropServices.InAttribute()] int OID);
        
        /// <summary>
        /// Empties the set of held object ids. Afterwards ContainsFeature reports no feature until
        /// the set is filled again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearObjectArray();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("53053771-6EA2-42A6-A4E4-6F6F2746530C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface ILocationTrigger {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Name {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        string Description {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only capability flag. Setting Inverted is only meaningful on triggers that report
        /// true here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        bool Invertable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        bool Inverted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Write-only. The column index cannot be read back through this interface, so callers must
        /// track what they set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        int ShapeColumn {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        int EventIdColumn {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Write-only and marshaled as an interface pointer. The trigger keeps a reference to the
        /// feature class passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        ESRI.ArcGIS.Geodatabase.IFeatureClass TestFeatureClass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Returns void, so any incompatibility between the two geometry types can only surface as
        /// a COM error, which interop raises as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GeometryIsCompatible([System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geometry.esriGeometryType eTypeA, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geometry.esriGeometryType eTypeB);
        
        /// <summary>
        /// Evaluation yields no return value; results are reported by the native object itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvaluateFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature piFeature);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvaluateDataMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piDataMessage);
        
        /// <summary>
        /// The DispId skips from 1610678279 to 1610678283 because the three methods above also take
        /// ids in the type library numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
        ESRI.ArcGIS.Geometry.IGeometry TestGeometry {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Parameterless and hidden from COM. Handlers receive no row details and must obtain them from
    /// the source object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRowEvents_OnChangedEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRowEvents_OnDeleteEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRowEvents_OnInitializeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRowEvents_OnNewEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRowEvents_OnValidateEventHandler();
}
