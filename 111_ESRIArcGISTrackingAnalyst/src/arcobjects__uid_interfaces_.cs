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
    /// Message of positional arguments and columns. Each value is marshaled as a VARIANT, and each
    /// position is addressed by an int index.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CC018A04-24FB-11D4-B34C-00104BA2ABCC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IDataMessage {
        
        /// <summary>
        /// The value is passed by reference as a VARIANT pointer, but InAttribute means changes the
        /// callee makes are not copied back into the caller's object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setArgument([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pValue);
        
        /// <summary>
        /// Appends at the end; the new argument's index follows the current last one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void addArgument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pValue);
        
        /// <summary>
        /// Removing by index can shift the indices of later arguments, so cached indices may no
        /// longer point to the same value afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void removeArgument([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object getArgument([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Same ref VARIANT convention as setArgument. The variable must be passed with ref even
        /// though its value only flows in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setColumn([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void addColumn([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void removeColumn([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Returns a VARIANT converted to a managed object. Callers must cast or test its runtime
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object getColumn([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Separate from getColumn. The two may return different representations of the same
        /// column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object getRawColumn([System.Runtime.InteropServices.InAttribute()] int nIndex);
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
        void PostMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.IDataMessage piMsg);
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
    
    /// <summary>
    /// Members of ITemporalTable are not repeated here. Under COM import, the vtable slots of this
    /// interface begin with FindField.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A677AB63-2FB8-11D5-B7E2-00010265ADC5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IInternalTable : ESRI.ArcGIS.TrackingAnalyst.ITemporalTable {
        
        /// <summary>
        /// Returns an int field position; the convention for a name that is not found is decided by
        /// the native implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        ESRI.ArcGIS.Geodatabase.IFields Fields {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRow CreateRow();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRow GetRow([System.Runtime.InteropServices.InAttribute()] int OID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RowCount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        
        /// <summary>
        /// With Recycling set to true, the cursor may reuse one row object for each fetch, so a row
        /// must not be kept after the next call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor Search([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling);
        
        /// <summary>
        /// Buffered inserts may be held until the cursor is flushed or released, so rows might not
        /// appear immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor Insert([System.Runtime.InteropServices.InAttribute()] bool useBuffering);
        
        /// <summary>
        /// The selection container workspace receives any temporary selection storage the selection
        /// type needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ISelectionSet Select([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678284)]
        bool HasGeometry {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678285)]
        string GeometryColumnName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Builds a row from a data message and returns an int, which the caller gets back from the
        /// native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddRow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.IDataMessage piDataMessage);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D890E524-DAB5-11D5-B811-00010265ADC5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IListener {
        
        /// <summary>
        /// Extent arguments follow the order XMin, YMin, XMax, YMax. Swapping them gives an
        /// inverted envelope.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass piFeatureClass, [System.Runtime.InteropServices.InAttribute()] double dXMin, [System.Runtime.InteropServices.InAttribute()] double dYMin, [System.Runtime.InteropServices.InAttribute()] double dXMax, [System.Runtime.InteropServices.InAttribute()] double dYMax);
        
        /// <summary>
        /// Takes the same argument order as AddData, so an add and its matching remove can use
        /// identical extents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass piFeatureClass, [System.Runtime.InteropServices.InAttribute()] double dXMin, [System.Runtime.InteropServices.InAttribute()] double dYMin, [System.Runtime.InteropServices.InAttribute()] double dXMax, [System.Runtime.InteropServices.InAttribute()] double dYMax);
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
        void EvaluateDataMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.IDataMessage piDataMessage);
        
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
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("6FB36881-6399-4BD6-BE3D-B07033A79114")]
    public interface ILockedFeatureSearch {
        
        /// <summary>
        /// Locks the features the query returns. UnlockAllFeatures is the only release shown, so
        /// locks persist until it is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor SearchAndLock([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter piQueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling);
        
        /// <summary>
        /// Selection variant of SearchAndLock, with the same selection arguments as
        /// IInternalTable.Select.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ISelectionSet SelectAndLock([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter piQueryFilter, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace piSelectionContainer);
        
        /// <summary>
        /// Releases every lock this search holds at once; there is no per-feature unlock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockAllFeatures();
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
