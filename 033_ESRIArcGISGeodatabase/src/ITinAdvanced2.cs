/*
 * Declares the .NET binding for a native COM interface whose members give counts, extents and tag
 * values, index-based access to nodes, edges and triangles, point-based lookups and export into
 * feature classes. Many elements come in several forms: a Get member that returns a new object, a
 * Query member that takes an object the caller creates and passes in, and index-only members that
 * write into out ints or caller-supplied ILongArray objects so callers can move between elements
 * by index alone. Every call is dispatched through vtable slots in the order the members are
 * declared here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	#region TinAdvanced2 Interface
	/// <summary>
	/// ComImport with InterfaceIsIUnknown makes the runtime bind each member to the native vtable
	/// slot matching its position in this declaration, so inserting, removing or reordering members
	/// sends calls to the wrong native method. The Guid must equal the native interface ID, or
	/// casting a COM object to this interface fails in QueryInterface.
	/// </summary>
	[ComImport(), Guid("23FFD401-973F-11D5-8111-00C04FA0ADF8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITinAdvanced2 : ITinAdvanced
	{

		/// <summary>
		/// DispId values name members for dispatch-based callers; vtable calls through this
		/// interface do not use them, but they should stay aligned with the type library.
		/// </summary>
		[DispId(1610678272)]
		bool IsEmpty{get;}

		[DispId(1610678273)]
		bool IsDelaunay{get;}

		/// <summary>
		/// SaveAs carries no DispId, yet the numbering still reserves 1610678274 for it between
		/// IsDelaunay (1610678273) and Extent (1610678275). The optional VARIANT is passed by
		/// reference, so the caller must supply a boxed value or a missing marker.
		/// </summary>
		void SaveAs([In]string newName, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object pOverWrite);

        [DispId(1610678275)]
		ESRI.ArcGIS.Geometry.IEnvelope Extent{[return : MarshalAs(UnmanagedType.Interface)] 
		get;
		}

		[DispId(1610678276)]
		int DataNodeCount{get;}

		[DispId(1610678277)]
		int DataEdgeCount{get;}

		[DispId(1610678278)]
		int DataTriangleCount{get;}

		/// <summary>
		/// A property with both get and set uses two consecutive ids, which is why ZFactor at
		/// 1610678279 is followed by Version at 1610678281 rather than 1610678280.
		/// </summary>
		[DispId(1610678279)]
		double ZFactor{get; set;}

		[DispId(1610678281)]
		int Version{[TypeLibFunc(TypeLibFuncFlags.FHidden)] get;}

		[DispId(1610678282)]
		bool HasNodeTagValues{get;}

		[DispId(1610678283)]
		bool HasEdgeTagValues{get;}

		[DispId(1610678284)]
		bool HasTriangleTagValues{get;}

        [DispId(1610678285)]
		IFields Fields{get;}

		/// <summary>
		/// Get and set again take two ids each: TrackCancel 1610743808 pushes ProcessCancelled to
		/// 1610743810, and that in turn pushes Surface to 1610743812.
		/// </summary>
		[DispId(1610743808)]
		ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel
		{
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
			set;
		}

		[DispId(1610743810)]
		bool ProcessCancelled{get; set;}

		[DispId(1610743812)]
		ISurface Surface		{
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// SetEmpty and Init have no DispId, but the sequence keeps their slots: Surface
		/// 1610743812, then 1610743813 and 1610743814, then Flag at 1610743815.
		/// </summary>
		void SetEmpty();

		void Init([In]string Name);

		[DispId(1610743815)]
		int Flag{get; set;}

		[DispId(1610743817)]
		ESRI.ArcGIS.Geometry.IEnvelope FullExtent{[return : MarshalAs(UnmanagedType.Interface)] 
		get;
		}

        [DispId(1610743818)]
		ESRI.ArcGIS.Geometry.IEnvelope SuperNodeExtent{[TypeLibFunc(TypeLibFuncFlags.FHidden)] [return : MarshalAs(UnmanagedType.Interface)] 
		get;
		}

		bool IsVoidZ([In]double Value);

		/// <summary>
		/// The three enumerator factories share one signature shape: an envelope limiting the area,
		/// an int criteria value passed straight through, and a filter object, each returning a new
		/// enumerator interface.
		/// </summary>
		[return : MarshalAs(UnmanagedType.Interface)]
		IEnumTinNode MakeNodeEnumerator([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In]int Criteria, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);

		[return : MarshalAs(UnmanagedType.Interface)]
		IEnumTinEdge MakeEdgeEnumerator([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In]int Criteria, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);

		[return : MarshalAs(UnmanagedType.Interface)]
		IEnumTinTriangle MakeTriangleEnumerator([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In]int Criteria, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);

		[DispId(1610743823)]
		int NodeCount{get;}

		/// <summary>
		/// GetNode returns an object created on the native side, while QueryNode below expects the
		/// caller to create the ITinNode first and pass it in, which lets one instance be reused
		/// across many indices.
		/// </summary>
		[return : MarshalAs(UnmanagedType.Interface)]
		ITinNode GetNode([In]int Index);

		void QueryNode([In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ITinNode pNode);

		void QueryNodeAsPoint([In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		/// <summary>
		/// WKSPointZ is a struct returned through out, so reading coordinates this way marshals
		/// plain values and creates no COM object per node.
		/// </summary>
		void QueryNodeAsWKSPointZ([In]int Index, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPoint);

		double GetNodeZ([In]int Index);

		int GetNodeTagValue([In]int Index);

		[DispId(1610743830)]
		int EdgeCount{get;}

		[return : MarshalAs(UnmanagedType.Interface)]
        ITinEdge GetEdge([In]int Index);

		void QueryEdge([In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge);

		void QueryEdgeAsLine([In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine pLine);

        void QueryEdgeAsWKSPointZs([In]int Index, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pFrom, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pTo);

        int GetEdgeTagValue([In]int Index);

        void GetEdgeType([In]int edgeIndex, out esriTinEdgeType pType);

		[DispId(1610743837)]
		int TriangleCount{get;}

		[return : MarshalAs(UnmanagedType.Interface)]
        ITinTriangle GetTriangle([In]int Index);

		void QueryTriangle([In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ITinTriangle pTriangle);

		void QueryTriangleAsRing([In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IRing pRing);

        void QueryTriangleAsWKSPointZs([In]int Index, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPk);

		int GetTriangleTagValue([In]int Index);

		/// <summary>
		/// pDistance is ref, so a value travels both into and out of the call; pNode lacks [In] but
		/// is still an object the caller supplies.
		/// </summary>
		void QueryNearestNode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] ITinNode pNode, ref double pDistance);

		void QueryNearestEdge([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge, ref double pDistance);

		[return : MarshalAs(UnmanagedType.Interface)]
		ITinTriangle FindTriangle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		[return : MarshalAs(UnmanagedType.Interface)]
		ITinNodeArray FindNaturalNeighbors([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		[return : MarshalAs(UnmanagedType.Interface)]
		ITinTriangleArray FindTriangleNeighborhood([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		[return : MarshalAs(UnmanagedType.Interface)]
		ITinPolyline ExtractPolyline([In, MarshalAs(UnmanagedType.Interface)] ITinEdge pSeed, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);

		[return : MarshalAs(UnmanagedType.Interface)]
		ITinPolygon ExtractPolygon([In, MarshalAs(UnmanagedType.Interface)] ITinElement pSeed, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter, [In]bool bStopAtEnforcedEdge);

		[return : MarshalAs(UnmanagedType.Interface)]
		IEnumTinTriangle GetTriangleSeeds([In, MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In]bool bStopAtEnforcedEdge);

		/// <summary>
		/// pFieldName is marshalled as a VARIANT by reference and marked Optional; the feature
		/// class parameter has no [In], so it uses default interface marshalling.
		/// </summary>
		void ConvertToPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In]bool bStopAtEnforcedEdge, [In, MarshalAs(UnmanagedType.Struct)][Optional] ref object pFieldName);

		[return : MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPolygon GetDataArea();

		/// <summary>
		/// IndexerName exposes this indexer to other languages as UniqueTagValueCount, while C#
		/// callers write tin[esriTinElementType value]; it is read-only.
		/// </summary>
		[IndexerName("UniqueTagValueCount")]
		[DispId(1610743853)]
		int this[[In]esriTinElementType Type]
		{get;}

        [return : MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ILongArray GetUniqueTagValues([In]esriTinElementType Type);

		int GenerateUniqueTagValue([In]esriTinElementType Type);

		esriTinNodeSourceType GetNodeSource([In]int nodeIndex);

		/// <summary>
		/// Five counts come back in one native call through out parameters instead of five separate
		/// property reads.
		/// </summary>
		void GetNodeSourceCounts(out int pcOriginal, out int pcSuper, out int pcDensified, out int pcIntersection, out int pcUnknown);

		int GetNodeDegree([In]int nodeIndex, [In]bool bEnforcedEdgesOnly);

		bool IsNodeOnDomainBoundary([In]int nodeIndex);

		void GetSpecialEdgeCounts(out int pcHardDataEdges, out int pcSoftDataEdges, out int pcTagValueDataEdges);

		bool HasEdgeType([In]esriTinEdgeType Type);

		int GetLeftTriangleIndex([In]int edgeIndex);

		int GetRightTriangleIndex([In]int edgeIndex);

		/// <summary>
		/// Edge, node and triangle indices returned by this group can be passed straight into the
		/// other index-based members, so callers can walk the structure without creating element
		/// objects.
		/// </summary>
		void QueryBeginEndNodeIndices([In]int edgeIndex, out int pBegin, out int pEnd);

		int GetNeighborEdgeIndex([In]int edgeIndex);

		void QueryTriangleNodeIndices([In]int triangleIndex, out int pA, out int pB, out int pC);

		void QueryTriangleEdgeIndices([In]int triangleIndex, out int pA, out int pB, out int pC);

		/// <summary>
		/// The node and edge query members here take an ILongArray that the caller creates
		/// beforehand, rather than returning a new array.
		/// </summary>
		void QueryNodeIndicesAroundNode([In]int nodeIndex, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pNodes);

		void QueryEdgeIndicesAroundNode([In]int nodeIndex, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pEdges);

		void QueryAllEdgeIndicesAroundNode([In]int nodeIndex, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pEdges);

		void QueryTriangleIndicesAroundNode([In]int nodeIndex, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pTriangles);

		void QueryNaturalNeighborIndices([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pNodes);

		void QueryTriangleNeighborhoodIndices([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pTriangles);

		void QueryElementAsGeometry([In]esriTinElementType Type, [In]int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry);

		/// <summary>
		/// Neighbors and weights are written into two caller-supplied arrays, one of longs and one
		/// of doubles, for a single X, Y location.
		/// </summary>
		void QueryNeighborsAndWeights([In]double X, [In]double Y, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pNeighbors, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray pWeights);

		int FindTriangleIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		bool IsTriangleInsideDataArea([In]int triangleIndex);

		bool IsEdgeInsideDataArea([In]int edgeIndex);

		bool IsNodeInsideDataArea([In]int nodeIndex);

		/// <summary>
		/// Unlike the Query members above, both arrays here are returned through out parameters, so
		/// the native side supplies new array objects.
		/// </summary>
		void GetCountedUniqueTagValues([In]esriTinElementType Type, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppValues, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppCounts);

		double GetNaturalNeighborZ([In]double X, [In]double Y);

        void ConvertToPolylines([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In, MarshalAs(UnmanagedType.Struct)][Optional] ref object pFieldName);

        /// <summary>
        /// SaveAsVersion adds an esriTinVersion argument to the SaveAs signature and keeps the same
        /// optional VARIANT overwrite parameter.
        /// </summary>
        void SaveAsVersion([In]string newName, [In]esriTinVersion ver, [In, MarshalAs(UnmanagedType.Struct)][Optional] ref object pOverWrite);

		/// <summary>
		/// FRestricted marks FreeMemory in the type library as not meant for macro-language
		/// callers; it stays last, so its vtable slot follows every other member.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void FreeMemory();
	}
	#endregion
}
