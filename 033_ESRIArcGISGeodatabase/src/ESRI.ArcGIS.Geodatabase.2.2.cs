/*
 * Declares managed views of native COM interfaces for querying and walking a network dataset; no
 * logic runs here, and each call is forwarded by the runtime's COM interop layer to a native
 * object created elsewhere. INetworkQuery2 creates element, forward-star and adjacency objects and
 * fills caller-supplied element objects by element ID (EID). INetworkForwardStarEx takes those
 * elements, plus restrictions and attribute adjustments added through its Add methods, when
 * listing adjacencies. INetworkJunction2 reads values from one junction, and
 * INetworkFieldEvaluator2 stores an expression with its language. Calls bind by slot, so member
 * order in each interface must match the native layout.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The Guid is the interface identifier the runtime asks the native object for when a reference
    /// is cast to this type, so it must match exactly. ComImport marks the type as defined outside
    /// .NET. InterfaceIsIUnknown means managed calls go through the vtable by slot, never through
    /// IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.Guid("371F4A7D-EDEA-457E-920D-4B7DE2D2B6A5")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkFieldEvaluator2 : ESRI.ArcGIS.Geodatabase.INetworkFieldEvaluator
    {
        
        /// <summary>
        /// Both strings cross as BSTRs and are set in one call, so the expression and its
        /// accompanying pre-logic text are always replaced together, never one without the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetExpression([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string preLogic);
        
        /// <summary>
        /// Both parameters are ref with In and Out, so the caller's strings are sent in and then
        /// overwritten with the callee's values on return. C# requires both variables to be
        /// assigned before the call, even though their incoming values are replaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetExpression([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Expression, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string preLogic);
        
        /// <summary>
        /// The language travels in its own call, separate from the expression pair, so setting it
        /// does not resend or clear the expression and pre-logic strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLanguage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string language);
        
        /// <summary>
        /// Uses the same ref-string pattern as GetExpression: the variable passed in must already
        /// be assigned, and it holds the stored language once the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLanguage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string language);
    }
    /// <summary>
    /// An IUnknown-only interface with no declared base, so its slots begin right after
    /// QueryInterface, AddRef and Release, in the order written below. Adding, removing or moving a
    /// member shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.Guid("25C310EB-BFF3-4A47-A694-3F17E16FBFDA")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkForwardStarEx
    { 
        #region Interface Methods

        /// <summary>
        /// Takes four interface pointers and returns nothing, so any result reaches the caller only
        /// through the adjacencies object passed last. INetworkQuery2.CreateForwardStarAdjacencies
        /// returns an object of that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryAdjacencies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkJunction atJunction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEdge fromEdge, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEdge lastExteriorEdge, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkForwardStarAdjacencies adjacencies);
        /// <summary>
        /// QueryJunction, QueryEdge and QueryTurn return void and take an EID plus an existing
        /// element object. Their output can only arrive through that object, so the caller must
        /// create it first; INetworkQuery2.CreateNetworkElement returns one for a given element
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryJunction([System.Runtime.InteropServices.In()] int EID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkJunction Junction);
        /// <summary>
        /// The direction enum is passed by value as its underlying integer, alongside the EID. The
        /// Edge argument must be a live object, as in QueryJunction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryEdge([System.Runtime.InteropServices.In()] int EID, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkEdgeDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEdge Edge);
        /// <summary>
        /// Follows the same fill-in pattern as QueryJunction: pass an EID and an already created
        /// turn object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryTurn([System.Runtime.InteropServices.In()] int EID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkTurn Turn);
        /// <summary>
        /// One input position on the edge yields four outputs: a from/to position pair and one
        /// accessibility flag for each end. Because they are out parameters, incoming values are
        /// ignored and callers need not initialise them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryTraversableRange([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEdge Edge, [System.Runtime.InteropServices.In()] double queryPosition, out double fromPosition, out double toPosition, out bool isFromPositionAccessible, out bool isToPositionAccessible);
        /// <summary>
        /// cutoffValue is marshalled as a VARIANT, so any value that converts to one, such as an
        /// int or a double, can be passed. The two out doubles return a range in the same way as
        /// QueryTraversableRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryAttributeCutoffRange([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEdge Edge, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkAttribute Attribute, [System.Runtime.InteropServices.In()] double queryPosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object cutoffValue, out double fromPosition, out double toPosition);
        
        /// <summary>
        /// Read-only, with the dataset returned as a COM interface pointer. The DispId matters only
        /// to late-bound callers; calls through this managed type still bind by slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678278)]
        ESRI.ArcGIS.Geodatabase.INetworkDataset NetworkDataset
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The getter and setter each take their own slot, in declared order. The bool crosses COM
        /// as a VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678281)]
        bool IsForwardTraversal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Adds one restriction attribute per call. RemoveRestrictionAttributes has no parameters,
        /// so through this interface removal cannot target a single attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddRestrictionAttribute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkAttribute Attribute);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveRestrictionAttributes();
        
        /// <summary>
        /// Readable and writable. The setter takes an interface pointer, and its slot directly
        /// follows the getter's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678287)]
        ESRI.ArcGIS.Geodatabase.INetworkAttribute HierarchyAttribute
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// AddJunctionRestriction and AddTurnRestriction take only the element. AddEdgeRestriction
        /// also takes a from/to position pair on the edge.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddJunctionRestriction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkJunction Junction);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddEdgeRestriction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEdge Edge, [System.Runtime.InteropServices.In()] double fromPosition, [System.Runtime.InteropServices.In()] double toPosition);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTurnRestriction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkTurn Turn);
        /// <summary>
        /// Like RemoveRestrictionAttributes, this takes no arguments, so element restrictions
        /// cannot be withdrawn one at a time through this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveElementRestrictions();
        /// <summary>
        /// The adjustmentType enum selects how Value is applied. Value crosses as a VARIANT, so the
        /// caller's boxed type, for example int versus double, is what the native side receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AdjustJunctionAttributeValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkJunction Junction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkAttribute Attribute, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkAttributeAdjustmentType adjustmentType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The edge form adds the same from/to position pair as AddEdgeRestriction, placed between
        /// the edge and the attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AdjustEdgeAttributeValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEdge Edge, [System.Runtime.InteropServices.In()] double fromPosition, [System.Runtime.InteropServices.In()] double toPosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkAttribute Attribute, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkAttributeAdjustmentType adjustmentType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AdjustTurnAttributeValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkTurn Turn, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkAttribute Attribute, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkAttributeAdjustmentType adjustmentType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Takes no arguments, so adjustments made through the three Adjust methods cannot be
        /// removed one at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAttributeValueAdjustments();
        
        /// <summary>
        /// A property with a parameter, written as a get_ method because C# cannot declare a named
        /// property that takes arguments. It returns a bool for the given element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_IsRestricted([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkElement Element);
        #endregion
    }
    /// <summary>
    /// FDual with FDispatchable and no InterfaceType attribute means the default, dual binding:
    /// vtable slots follow IDispatch's methods, and the DispIds serve late-bound callers.
    /// Base-interface members are repeated here because a COM import's vtable is built only from
    /// members declared on the interface itself, so they occupy the first slots.
    /// </summary>
    [System.Runtime.InteropServices.Guid("10C79F21-F00B-4F1F-B6D3-372C8DC3C129")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface INetworkJunction2 : ESRI.ArcGIS.Geodatabase.INetworkJunction
    {
        /// <summary>
        /// A read-only int. The same DispId sits on both the property and its getter, and each
        /// DispId must match the native dispatch table for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        int EID
        {
            [System.Runtime.InteropServices.DispId(10)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only, returned as the element-type enum's underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        ESRI.ArcGIS.Geodatabase.esriNetworkElementType ElementType
        {
            [System.Runtime.InteropServices.DispId(20)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// SourceID and OID together form the pair that INetworkQuery2.get_ElementsByOID takes as
        /// input.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        int SourceID
        {
            [System.Runtime.InteropServices.DispId(30)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// A read-only int, used together with SourceID as above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        int OID
        {
            [System.Runtime.InteropServices.DispId(40)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// IndexerName makes this indexer appear as AttributeValue in metadata, so C# writes
        /// junction[id] while other languages see an AttributeValue property. The VARIANT result
        /// comes back as object, and the caller must cast it to the expected type.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("AttributeValue")]
        [System.Runtime.InteropServices.DispId(50)]
        object this[
                [System.Runtime.InteropServices.In()] int AttributeID]
        {
            [System.Runtime.InteropServices.DispId(50)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// A by-name form of the AttributeValue indexer. The name crosses as a BSTR, and the result
        /// is a VARIANT returned as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get_AttributeValueByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AttributeName);
        
        /// <summary>
        /// EdgeCount bounds the Index argument of QueryEdge below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        int EdgeCount
        {
            [System.Runtime.InteropServices.DispId(100)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// TurnCount bounds the Index argument of QueryTurn below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        int TurnCount
        {
            [System.Runtime.InteropServices.DispId(110)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Selects an edge by Index plus a leavingJunction flag, unlike INetworkQuery2.QueryEdge,
        /// which takes an EID and a direction enum. Results go into the caller's Edge object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryEdge([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool leavingJunction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEdge Edge);
        /// <summary>
        /// Takes an Index bounded by TurnCount and fills the caller's turn object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(160)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryTurn([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkTurn Turn);
        /// <summary>
        /// Fills the caller-supplied IPoint from the geometry library, so the point must be created
        /// before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(170)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);
        /// <summary>
        /// The DateTime crosses COM as an OLE Automation DATE by default. DATE carries no
        /// DateTime.Kind, so whether the time is local or UTC is not conveyed by the value itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610874880)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_AttributeValueAtTime([System.Runtime.InteropServices.In()] int AttributeID, [System.Runtime.InteropServices.In()] System.DateTime localTime, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkTimeUsage timeUsage);
    }
    /// <summary>
    /// An IUnknown-only interface like INetworkForwardStarEx, so the order of the members below
    /// fixes their native slots.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F5C55877-9FBE-47DC-92CD-B49037605B9F")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkQuery2 : ESRI.ArcGIS.Geodatabase.INetworkQuery
    { 
        #region Interface Methods

        /// <summary>
        /// IndexerName exposes this read-only indexer as MaxEID, keyed by the element-type enum, so
        /// query[type] in C# asks for one element type at a time.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("MaxEID")]
        [System.Runtime.InteropServices.DispId(1610678272)]
        int this[
                [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkElementType ElementType]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only int with no parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678273)]
        int MaxValence
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes the same enum key as the MaxEID indexer but is written as a get_ method. The
        /// element count and the maximum EID are separate calls, and nothing here makes them equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_ElementCount([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkElementType ElementType);
        
        /// <summary>
        /// A read-only int with no parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678275)]
        int ComplexTurnCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returns the base INetworkForwardStar, not INetworkForwardStarEx. Reaching the Ex
        /// interface needs a cast, which asks the native object for that Guid and fails if the
        /// object does not implement it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.INetworkForwardStar CreateForwardStar();
        /// <summary>
        /// Returns the adjacencies object that INetworkForwardStarEx.QueryAdjacencies takes as its
        /// last argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.INetworkForwardStarAdjacencies CreateForwardStarAdjacencies();
        /// <summary>
        /// Returns the base INetworkElement. Callers cast it to the junction, edge or turn
        /// interface matching the requested type before passing it to the Query methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.INetworkElement CreateNetworkElement([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkElementType ElementType);
        /// <summary>
        /// Same fill-in pattern as INetworkForwardStarEx.QueryEdge: the Edge argument must already
        /// exist and receives the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryEdge([System.Runtime.InteropServices.In()] int EID, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkEdgeDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEdge Edge);
        /// <summary>
        /// Takes an EID and a caller-created junction object, as in the forward-star version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryJunction([System.Runtime.InteropServices.In()] int EID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkJunction Junction);
        /// <summary>
        /// Takes an EID and a caller-created turn object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryTurn([System.Runtime.InteropServices.In()] int EID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkTurn Turn);
        
        /// <summary>
        /// Returns an enumerator rather than a single element, so one SourceID and OID pair may
        /// match zero, one or several elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IEnumNetworkElement get_ElementsByOID([System.Runtime.InteropServices.In()] int SourceID, [System.Runtime.InteropServices.In()] int OID);
        
        /// <summary>
        /// Adds a position and a bool flag to the SourceID and OID pair; the result is again an
        /// enumerator of elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IEnumNetworkElement get_EdgesByPosition([System.Runtime.InteropServices.In()] int SourceID, [System.Runtime.InteropServices.In()] int OID, [System.Runtime.InteropServices.In()] double Position, [System.Runtime.InteropServices.In()] bool includeRelatedSDCHyperEdges);
        
        /// <summary>
        /// The segment form takes a from/to position pair instead of a single position, and has no
        /// flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IEnumNetworkElement get_EdgesBySegment([System.Runtime.InteropServices.In()] int SourceID, [System.Runtime.InteropServices.In()] int OID, [System.Runtime.InteropServices.In()] double fromPosition, [System.Runtime.InteropServices.In()] double toPosition);
        
        /// <summary>
        /// Enumerates by element type alone, using the same enum as the MaxEID indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IEnumNetworkElement get_Elements([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkElementType ElementType);
        
        /// <summary>
        /// A batch form of get_ElementsByOID: one SourceID with many OIDs passed in an ILongArray,
        /// giving one combined enumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IEnumNetworkElement get_ElementsByOIDs([System.Runtime.InteropServices.In()] int SourceID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray oids);
        
        /// <summary>
        /// Takes only a SourceID and returns an enumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IEnumNetworkElement get_ElementsForSource([System.Runtime.InteropServices.In()] int SourceID);
        /// <summary>
        /// Takes no arguments, while PopulateIDCache takes one SourceID, so filling several sources
        /// needs one PopulateIDCache call per source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearIDCache();
        /// <summary>
        /// Takes a single SourceID per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PopulateIDCache([System.Runtime.InteropServices.In()] int SourceID);
        
        /// <summary>
        /// Returns an int zone ID for one element, in the form that the localTimeZoneID parameter
        /// of the two converters below expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_TimeZoneID([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkElement networkElement);
        /// <summary>
        /// Takes the zone ID and a DateTime. The DateTime crosses as a DATE, so its Kind is not
        /// carried, and only the method chosen says whether the input is local or UTC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime ConvertLocalTimeToUTCTime([System.Runtime.InteropServices.In()] int localTimeZoneID, [System.Runtime.InteropServices.In()] System.DateTime localTime);
        /// <summary>
        /// The reverse of ConvertLocalTimeToUTCTime, with the same zone ID parameter first and the
        /// same DATE marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime ConvertUTCTimeToLocalTime([System.Runtime.InteropServices.In()] int localTimeZoneID, [System.Runtime.InteropServices.In()] System.DateTime utcTime);
        #endregion
    }
}
