/*
 * Declares managed views of COM interfaces, plus parameterless delegates, so .NET code can call
 * native objects through the runtime's COM interop. Each interface is imported by its GUID and
 * bound through an IUnknown-based vtable, so the runtime supplies every member body rather than
 * managed code. The delegates are ordinary .NET types kept out of COM. No state is held here; the
 * one ordering rule is that interface members must stay in their native vtable order.
 */
namespace ESRI.ArcGIS.TrackingAnalyst {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this GUID turns a cast to this interface into a QueryInterface for that
    /// identifier, so the GUID must not change. InterfaceType 1 means IUnknown-based: calls use
    /// vtable slots in declaration order, so members must not be reordered or inserted.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5441A7DE-2109-4863-80AF-637B4971A6EA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IConditionalAction3 {
        
        /// <summary>
        /// Getter and setter are separate vtable entries, each routed to the COM object through
        /// InternalCall.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        bool FavorQuery {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // In means the value only travels into the native object.
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string ConditionalActionDescription {
            // The native BSTR is converted to a managed string; with no setter, callers can only
            // read it.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Uses the same import pattern with a different GUID and type-library flags; these methods
    /// carry no DispId and are reached purely by vtable position.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1C6BA521-2F59-11D5-B7E2-00010265ADC5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(768)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IDirectData {
        
        /// <summary>
        /// The stream goes in as a COM interface pointer marked In, so nothing is marshaled back
        /// into the argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream piStream);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream piStream);
        
        /// <summary>
        /// The message object is handed over as an interface pointer; what is done with it is
        /// decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PostMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piMsg);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM; each takes no arguments and returns
    /// nothing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IFeatureEvents_InitShapeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IFeatureEvents_OnMergeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IFeatureEvents_OnSplitEventHandler();
    
    /// <summary>
    /// Attribute order differs from the other interfaces but has no effect; the GUID and IUnknown
    /// binding still fix the vtable layout.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("705AAFE4-568B-4818-A312-2386D3CFBDBA")]
    public interface IHighlightSuppressionAction {
        
        /// <summary>
        /// The enum crosses the boundary as its underlying integer value in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        ESRI.ArcGIS.Carto.enumHighlightSuppression ActionType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        ESRI.ArcGIS.Display.ISymbol HighlightSymbol {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the symbol in as an interface pointer, and the getter returns one
            // the same way.
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSuppression();
        
        /// <summary>
        /// The OID goes in by value as a 32-bit integer, and the native object decides the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ContainsFeature([System.Runtime.InteropServices.InAttribute()] int OID);
        
        /// <summary>
        /// Takes and returns nothing, so any effect is only on the native object's own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearObjectArray();
    }
    
    /// <summary>
    /// Row event handlers share the feature handlers' parameterless shape, so a handler receives
    /// neither a sender nor event data.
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
