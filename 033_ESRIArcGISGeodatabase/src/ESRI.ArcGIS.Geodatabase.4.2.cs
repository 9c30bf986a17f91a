/*
 * Declares .NET bindings for three groups of geodatabase COM interfaces: a topology graph,
 * traffic-data timing, and versions. Each interface is marked ComImport with a fixed Guid and an
 * IUnknown-only layout. Calls therefore go straight through the native object's vtable in
 * declaration order, and the member bodies are supplied by that object rather than by managed
 * code. No member preserves its signature, so a failing HRESULT surfaces as a COMException and
 * each declared return value is the COM retval. Objects cross the boundary as interface pointers
 * and strings as BSTRs.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using ESRI.ArcGIS;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Casting a COM object to this type makes the runtime QueryInterface for this Guid; an object
    /// that lacks it raises InvalidCastException. Because the layout is IUnknown-only, the order of
    /// the members below is the vtable order. Inserting, removing or reordering one shifts every
    /// later slot and silently calls the wrong native method.
    /// </summary>
    [Guid("2174251C-D2F1-4188-824B-785A1CC6D673")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyGraph4 : ITopologyGraph3
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSelectionEmpty(int whichType);
        
        /// <summary>
        /// The area arrives as an envelope interface pointer, whereas BuildFromPolygon further down
        /// takes a polygon. BuildExtent and BuildPolygonExtent return values of those same two
        /// types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Build([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, bool preserveSelection);
        
        /// <summary>
        /// The DispId is used only by dispatch-based callers. Calls through this interface bind by
        /// vtable slot, so the property's position matters more than this number.
        /// </summary>
        [DispId(1610678275)]
        ESRI.ArcGIS.Geometry.IEnvelope Extent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610678276)]
        ESRI.ArcGIS.Geometry.IEnvelope BuildExtent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Every parameter here is [In] except the last two, which the callee fills. The bool
        /// result is the COM retval. hitPoint is passed in as an existing object reference, so the
        /// callee cannot hand back a different point object and can only act on the one supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HitTest([In()] int whichElements, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, [In()] double searchRadius, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint hitPoint, out double hitDistance, [MarshalAs(UnmanagedType.Interface)] out ITopologyElement hitElement);
        
        /// <summary>
        /// Unlike HitTest, the results come back as a single enumerator through the out parameter
        /// rather than as one distance and element. The bool is still the retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EnumHitTest(int whichElements, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, double searchRadius, [MarshalAs(UnmanagedType.Interface)] out IEnumTGHitInfo hitInfo);
        
        /// <summary>
        /// C# callers write graph[whichElements] to read this value. IndexerName makes the property
        /// appear as SelectionCount in metadata, so other languages and reflection see that name
        /// instead of Item.
        /// </summary>
        [DispId(1610678279)]
        [IndexerName("SelectionCount")]
        int this[int whichElements]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The element travels as an interface pointer, and the result mode comes from
        /// esriTopologySelectionResultEnum. The bool return is the retval of the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Select(esriTopologySelectionResultEnum selectHow, [MarshalAs(UnmanagedType.Interface)] ITopologyElement Element);
        
        [DispId(1610678281)]
        IEnumTopologyNode NodeSelection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610678282)]
        IEnumTopologyEdge EdgeSelection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// SpecialName together with the get_ prefix marks this as the accessor of a property that
        /// takes two arguments, which C# cannot declare directly. C# code therefore calls this
        /// method by its full name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        ESRI.ArcGIS.Geometry.IEnvelope get_SelectionExtent(int whichElements, bool includeAdjacent);
        
        /// <summary>
        /// Direction and transformation are geometry-library types passed straight through. The
        /// native side receives the transformation object itself, not a copy of its values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformSelection(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transformation, bool proportionalStretch);
        
        /// <summary>
        /// The invalid area is handed back as an out envelope, whereas PostEx below takes an
        /// IInvalidArea object supplied by the caller. Which one to use depends on which shape of
        /// result the caller wants.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Post([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope InvalidArea);
        
        [DispId(1610678286)]
        bool IsPosting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The new path is passed as an interface pointer alongside the edge. The bool return is
        /// the retval reported by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ReshapeEdgeGeometry([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPath reshapeGeometry);
        
        [DispId(1610678288)]
        IEnumTopologyParent SelectionParents
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The parent is identified by a feature class plus an integer id, the same pair that
        /// GetParentGeometry, GetParentNodes and GetParentEdges take. Values obtained for one of
        /// these calls can therefore be reused in the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetParentSelected([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int fID, bool selected);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geometry.IGeometry GetParentGeometry([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int fID);
        
        /// <summary>
        /// The returned feedback object is a display-library interface. The caller owns the wrapper
        /// that the runtime creates for it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Display.IDisplayFeedback GetSelectionFeedback(int whichElements, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint anchor, bool proportionalStretch);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitMoveNode([MarshalAs(UnmanagedType.Interface)] ITopologyNode nodeToSplit, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint moveTo, bool proportionalStretch);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Display.IDisplayFeedback GetSplitMoveNodeFeedback([MarshalAs(UnmanagedType.Interface)] ITopologyNode nodeToSplit, bool proportionalStretch, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference outputSR);
        
        /// <summary>
        /// The edge is split into three results, all written through out parameters: two edges and
        /// the node between them. The caller receives fresh wrappers, not the edge that was passed
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitEdgeAtPoint([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint splitPoint, double tolerance, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge from, [MarshalAs(UnmanagedType.Interface)] out ITopologyNode mid, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge to);
        
        /// <summary>
        /// The position is a double whose meaning is switched by asRatio, and the out parameters
        /// match SplitEdgeAtPoint. For example, the same call can be given either a length along
        /// the edge or a fraction of it, depending on the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitEdgeAtDistance([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, double Distance, bool asRatio, double tolerance, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge from, [MarshalAs(UnmanagedType.Interface)] out ITopologyNode mid, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge to);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEdgeGeometry([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPath Geometry);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeletePseudoNodesFromSelection();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteEdge([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectByGeometry(int whichElements, esriTopologySelectionResultEnum selectHow, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumTopologyNode GetParentNodes([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int fID);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumTopologyEdge GetParentEdges([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int fID);
        
        [DispId(1610678302)]
        IEnumTopologyEdge Edges
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610678303)]
        IEnumTopologyNode Nodes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is the same parameterized-accessor pattern as get_SelectionExtent. C# calls it as a
        /// method that takes the element and returns the bool retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        bool get_HasElement([MarshalAs(UnmanagedType.Interface)] ITopologyElement Element);
        
        /// <summary>
        /// The signature matches HitTest parameter for parameter, so code written for one can
        /// switch to the other without changing its out handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HitTestSelection([In()] int whichElements, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, [In()] double searchRadius, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint hitPoint, out double hitDistance, [MarshalAs(UnmanagedType.Interface)] out ITopologyElement hitElement);
        
        [DispId(1610743808)]
        bool HasPseudoNodes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The caller passes in an IInvalidArea object as an interface pointer, in contrast to
        /// Post's out envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PostEx([MarshalAs(UnmanagedType.Interface)] IInvalidArea InvalidArea);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BuildFromPolygon([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon Extent, bool preserveSelection);
        
        [DispId(1610874881)]
        ESRI.ArcGIS.Geometry.IPolygon BuildPolygonExtent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetermineNodeDegree();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MergeSelectedEdges();
    }
    
    /// <summary>
    /// The Guid and slot-order rules that apply to ITopologyGraph4 hold here as well. This
    /// interface adds two read-only properties.
    /// </summary>
    [Guid("0F7E13A0-8F82-44C6-9C94-F3D8BDFB32F3")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrafficData2 : ITrafficData
    {
        
        /// <summary>
        /// TimeInterval is a bare double whose unit is reported separately by TimeIntervalUnits.
        /// The two must be read together to interpret the value.
        /// </summary>
        [DispId(1610678272)]
        double TimeInterval
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678273)]
        ESRI.ArcGIS.esriSystem.esriTimeUnits TimeIntervalUnits
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Adds read-only lock and info properties, read-write name, description and access, and
    /// version-management methods. All of them are called through the vtable in the order listed.
    /// </summary>
    [Guid("E21436A7-87CA-4E97-9F47-D096C8871BAE")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersion2 : IVersion
    {
        
        [DispId(1610678272)]
        IEnumLockInfo VersionLocks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610678273)]
        IVersionInfo VersionInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// On set, the .NET string is converted to a BSTR for the call. On get, the returned BSTR
        /// is converted back to a managed string, and the runtime frees the native copy.
        /// </summary>
        [DispId(1610678274)]
        string VersionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678276)]
        string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Access is an enum value passed by value in both directions, so no marshaling attribute
        /// is needed.
        /// </summary>
        [DispId(1610678278)]
        esriVersionAccess Access
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasParent();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshVersion();
        
        /// <summary>
        /// The result is typed as the base IVersion. Reaching IVersion2 or IVersion3 members
        /// requires a cast, which performs a QueryInterface and throws if the object does not
        /// support it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IVersion CreateVersion([In()] [MarshalAs(UnmanagedType.BStr)] string newName);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IVersion GetCommonAncestor([In()] [MarshalAs(UnmanagedType.Interface)] IVersion otherVersion);
        
        /// <summary>
        /// The initial-state version is passed as an interface pointer, and the new version comes
        /// back as a base IVersion wrapper, as with CreateVersion.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IVersion CreateChild([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Interface)] IVersion initialStateVersion);
    }
    
    /// <summary>
    /// The inherited members are redeclared with new so that they occupy this interface's own
    /// vtable slots, in the same order, ahead of IsRedefined and DeleteWithChildren. Dropping or
    /// moving a redeclaration would misalign those two added members.
    /// </summary>
    [Guid("D17C7F63-6C94-4C61-8702-A06F631567AD")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersion3 : IVersion2
    {
        
        /// <summary>
        /// The new keyword hides the identical IVersion2 member for callers that hold an IVersion3.
        /// Both declarations carry the same DispId and the same marshaling.
        /// </summary>
        [DispId(1610678272)]
        new IEnumLockInfo VersionLocks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610678273)]
        new IVersionInfo VersionInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610678274)]
        new string VersionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678276)]
        new string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678278)]
        new esriVersionAccess Access
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool HasParent();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RefreshVersion();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IVersion CreateVersion([In()] [MarshalAs(UnmanagedType.BStr)] string newName);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IVersion GetCommonAncestor([In()] [MarshalAs(UnmanagedType.Interface)] IVersion otherVersion);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IVersion CreateChild([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Interface)] IVersion initialStateVersion);
        
        /// <summary>
        /// This is the first member unique to this interface, so its slot follows directly after
        /// the redeclared block above.
        /// </summary>
        [DispId(1610743810)]
        bool IsRedefined
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is the last vtable slot. Any member added after it must keep everything above in
        /// place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteWithChildren();
    }
}
