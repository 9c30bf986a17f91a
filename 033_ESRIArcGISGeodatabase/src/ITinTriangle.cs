/*
 * Declares the COM interface for one TIN triangle, deriving from ITinElement. Its read-only
 * properties report emptiness, owning TIN, index, tag value, data-area and void-Z flags, and Init
 * takes a TIN and an index. Further methods return nodes, edges, geometry and neighbours. Geometry
 * comes back either by filling an object the caller supplies or as WKSPointZ structs in out
 * parameters. Neighbours come back either as filled ITinTriangle objects or as plain ints of the
 * same type Init accepts.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    /// <summary>
    /// No FOleAutomation flag is set here, unlike every other interface in this namespace shown
    /// alongside it; vtable order still follows declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3E541323-1132-11D2-92F7-444553540000")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITinTriangle : ESRI.ArcGIS.Geodatabase.ITinElement
    {
        /// <summary>
        /// Every property on this interface is get-only. DispId values serve late-bound callers and
        /// do not change the vtable dispatch used through this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        bool IsEmpty
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678273)]
        ESRI.ArcGIS.Geodatabase.ITin TheTin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678274)]
        int Index
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678275)]
        int TagValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEmpty();

        /// <summary>
        /// Takes the TIN and a triangle index together; an index from QueryAdjacentTriangleIndices
        /// can be passed straight back in with the same TIN.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITin pTin, [System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispId(1610678278)]
        bool IsInsideDataArea
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678279)]
        bool HasVoidZ
        {
            // FRestricted marks this getter restricted in the type library, hiding it from
            // Automation-style callers, while managed code can still call it through this
            // interface.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
            get;
        }

        /// <summary>
        /// IndexerName lets C# write triangle[extent] while other languages see a property named
        /// IsInsideExtent that takes an IEnvelope and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IsInsideExtent")]
        [System.Runtime.InteropServices.DispId(1610678280)]
        bool this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
            get;
        }

        /// <summary>
        /// C# cannot declare a named property with an argument, so SpecialName keeps this a plain
        /// method called as get_Node(i); the int selects the node.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        ESRI.ArcGIS.Geodatabase.ITinNode get_Node([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Same pattern as get_Node, returning an ITinEdge for the given int.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        ESRI.ArcGIS.Geodatabase.ITinEdge get_Edge([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Fills the caller's IVector3D, as ITinSurface3.QueryTriangleNormal does for a triangle
        /// chosen by index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryNormal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IVector3D pNormal);

        /// <summary>
        /// The three vertices are copied out as WKSPointZ structs, so no geometry objects are
        /// needed, unlike QueryAsRing and QueryCentroid, which fill objects the caller supplies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryVertices([System.Runtime.InteropServices.ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPi, [System.Runtime.InteropServices.ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPj, [System.Runtime.InteropServices.ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPk);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryAsRing([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IRing pRing);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryCentroid([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCentroid);

        /// <summary>
        /// Mixes both patterns: the center goes into a caller-supplied IPoint, while the radius is
        /// a double out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryCircumCircle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCenter, out double pRadius);

        /// <summary>
        /// Takes a lower and an upper Z bound and returns an int count and one WKSPointZ through
        /// out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryElevationBand([System.Runtime.InteropServices.In()] double zLowerBound, [System.Runtime.InteropServices.In()] double zUpperBound, out int pCount, [System.Runtime.InteropServices.ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pRegion);

        /// <summary>
        /// All three triangles must already exist, because the callee fills them in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryAdjacentTriangles([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITinTriangle pTi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITinTriangle pTj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITinTriangle pTk);

        /// <summary>
        /// The index form of the previous query; each int can be given to Init with the same TIN to
        /// load that neighbour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryAdjacentTriangleIndices(out int pTi, out int pTj, out int pTk);

        /// <summary>
        /// Restricted like HasVoidZ and the IsInsideExtent indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        bool IsSameTriangle([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITinTriangle pTriangle);
    }

}
