using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcObjects;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Manages the ordered set of segments that make up some portion of a polyline shape.
	/// </summary>
	/// <remarks>
	/// Paths are a sequence of connected segments. Paths are homogeneous, so all segments within a path must be of the same type.Paths store the segments in an array of the actual segment type and provide direct access. This structure makes paths efficient for displaying, drawing, and writing coordinates to the user. Path implements all the segment collection and point collection methods so developers can work with path segments individually by segment ID or on a point-by-point basis from start point to end point.
	/// </remarks>
	[ComImport]
	[Guid("30707211-52D5-11D0-A8F2-00608C85EDE5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PathClass : Path, IPointCollection, IGeometry, ISegmentCollection, ICurve, IPath, IConstructPath, ISupportErrorInfo, IClone, ITransform2D, ITransform3D
	{

		#region IPointCollection Members
		/// <summary>
		/// Adds a new vertex to this path.
		/// </summary>
		/// <param name="inPoint">[in, MarshalAs(UnmanagedType.Interface)] inPoint - Point being added to path</param>
		/// <param name="before">[in, Optional, MarshalAs(UnmanagedType.Struct)] ref object before - Insert position (defaults to end)
		/// </param>
		/// <param name="after">
		/// [in, Optional, MarshalAs(UnmanagedType.Struct)] ref object after - Insert position  (defaults to end)
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional, MarshalAs(UnmanagedType.Struct)]ref object before, [Optional, MarshalAs(UnmanagedType.Struct)]ref object after);
		/// <summary>
		/// Updates the vertex of this path.
		/// </summary>
		/// <param name="i">[in] i - Updated Point's index</param>
		/// <param name="p">[in, MarshalAs(UnmanagedType.Interface)] p - Update Point</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);
		/// <summary>
		/// Queries the vertices of this path and returns the subset specified by Index and Count.
		/// </summary>
		/// <param name="Index">[in] Index - Starting vertex</param>
		/// <param name="Count">[in] Count - Number of vertices returned</param>
		/// <param name="Points">[out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] Points - array of existing Points (provided by callee)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]IPoint[] Points);
		/// <summary>
		/// Insert the specified points at the specified position in this path.
		/// </summary>
		/// <param name="Index">[in] Index - Vertex position at which to begin insertion.  All points at or above Index are incremented to make room for the new points.</param>
		/// <param name="Count">[in] Count - Length of "newPoints" array</param>
		/// <param name="newPoints">[in, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] newPoints - SAFEARRAY of new points to be inserted</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]IPoint[] newPoints);
		/// <summary>
		/// Insert the points of the specified point collection at the specified position in this path.
		/// </summary>
		/// <param name="Index">[in] Index - Vertex position at which to begin insertion.  All points at or above Index are incremented to make room for the new points.</param>
		/// <param name="newPoints">[in, MarshalAs(UnmanagedType.Interface)] newPoints - Points to be inserted</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
		/// <summary>
		/// Adds the specified points to the end of this path.
		/// </summary>
		/// <param name="Count">[in] Count - Length of "newPoints" array</param>
		/// <param name="newPoints">[in, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] newPoints - SAFEARRAY of new points to be inserted</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]IPoint[] newPoints);
		/// <summary>
		/// Adds the points of the specified point collection to the end of this path.
		/// </summary>
		/// <param name="newPoints">[in, MarshalAs(UnmanagedType.Interface)] newPoints - Points to be inserted</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
		/// <summary>
		/// Replaces the vertices of this path.
		/// </summary>
		/// <param name="Count">[in] Count - Number of vertices to use</param>
		/// <param name="newPoints">[in, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] newPoints - Points replacing existing vertices</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]IPoint[] newPoints);
		/// <summary>
		/// Replaces the vertices of this path with points of the specified point collection.
		/// </summary>
		/// <param name="newPoints">[in, MarshalAs(UnmanagedType.Interface)] newPoints - Points replacing existing vertices</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
		/// <summary>
		/// Removes the vertices specified by Index and Count from this path.
		/// </summary>
		/// <param name="Index">[in] Index - Index of first point to remove</param>
		/// <param name="Count">[in] Count - Number of vertices to remove</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemovePoints(int Index, int Count);
		/// <summary>
		/// Appends one or more WKSPoints to this path.
		/// </summary>
		/// <param name="Count">[in] Count - Number of WKSPoints being copied.</param>
		/// <param name="pointStructures">[in, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] WKSPoint pointStructures - Array of WKSPoints.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void AddWKSPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), ComAliasName("ESRI.ArcObjects.Core.WKSPoint"), In]WKSPoint[] pointStructures);
		/// <summary>
		/// Replaces existing vertices of this path with new vertices.
		/// </summary>
		/// <param name="Count">[in] Count - Number of WKSPoints being copied.</param>
		/// <param name="pointStructures">[in, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] WKSPoint pointStructures - Array of WKSPoints.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SetWKSPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), ComAliasName("ESRI.ArcObjects.Core.WKSPoint"), In]WKSPoint[] pointStructures);
		/// <summary>
		/// Returns some subset of the path by copying WKS points directly from the path.
		/// </summary>
		/// <param name="Index">[in] Index - Index of first point to be used</param>
		/// <param name="Count">[in] Count - Number of points to use</param>
		/// <param name="pointStructures">[out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] pointStructures - ptrArray of points allocated by the caller</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryWKSPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), Out, ComAliasName("ESRI.ArcObjects.Core.WKSPoint")]WKSPoint[] pointStructures);
		/// <summary>
		/// Inserts WKSPoints at the specified position in this path.
		/// </summary>
		/// <param name="Index">[in] Index - Index of first point to remove</param>
		/// <param name="Count">[in] Count - Number of vertices removed from path</param>
		/// <param name="newPoints">[in, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] newPoints - new vertices added to path</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void InsertWKSPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), ComAliasName("ESRI.ArcObjects.Core.WKSPoint"), In]WKSPoint[] newPoints);
		/// <summary>
		/// Replaces specified vertices of this path with the IPoints in the supplied array.
		/// </summary>
		/// <param name="Index">[in] Index - Index of first point to remove</param>
		/// <param name="comingIn">[in] comingIn - Number of new vertices that replace existing</param>
		/// <param name="goingAway">[in] goingAway - Number of existings vertices to remove</param>
		/// <param name="newPoints">[in, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] newPoints - new vertices</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplacePoints(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In]IPoint[] newPoints);
		/// <summary>
		/// Replaces specified vertices of this path with the IPoints in the specified point collection.
		/// </summary>
		/// <param name="Index">[in] Index - Index of first point to remove</param>
		/// <param name="goingAway">[in] goingAway - Number of existings vertices to remove</param>
		/// <param name="newPoints">[in, MarshalAs(UnmanagedType.Interface)] newPoints - new vertices</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)]IPointCollection newPoints);

		/// <summary>
		/// Returns the specified vertex (point) of this path.
		/// </summary>
		/// <param name="Index">[in] Index - Index of requested vertex</param>
		/// <param name="Point">[out, MarshalAs(UnmanagedType.Interface)] Point - Point Length, existing CoClass is callers responsibility</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)]IPoint Point);
		/// <summary>
		/// Sets this path to empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEmpty();
		/// <summary>
		/// Returns the envelope of this path.
		/// </summary>
		/// <param name="outEnvelope">[in, MarshalAs(UnmanagedType.Interface)] outEnvelope - Envelope</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)]IEnvelope outEnvelope);
		/// <summary>
		/// Reprojects the pointcollection from its existing spatial reference into a new spatial reference.
		/// </summary>
		/// <param name="newReferenceSystem">[in, MarshalAs(UnmanagedType.Interface)] newReferenceSystem - New spatial reference</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Project([MarshalAs(UnmanagedType.Interface)]ISpatialReference newReferenceSystem);
		/// <summary>
		/// This interpolates all of the challeging Z, M and ID attributes
		/// of the points to at least match all of the rules of the current
		/// spatial reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SnapToSpatialReference();
		
		/// <summary>
		/// Forces the X coordinate of any build in vertices to conform to the
		/// rules of the spatial reference system.
		/// </summary>
		/// <remarks>This method is used to keep vertices from crossing the 180 longitude in geographic data.</remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GeoNormalize();
		/// <summary>
		/// Forces the x-coordinate of any build-in vertices to be greater than <i>Longitude</i>
		/// and less than or equal to <i>(Longitude + </i> 360 <i>)</i>.
		/// </summary>
		/// <param name="Longitude">[in] Longitude - Longitude.</param>
		/// <remarks>This method does nothing for data that does not have a geographic (or angular) spatial reference.</remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GeoNormalizeFromLongitude(double Longitude);
		#endregion
		#region ISegmentCollection Members
		/// <summary>
		/// Appends a segment to the end of the path.
		/// </summary>
		/// <param name="inSegment">[in, MarshalAs(UnmanagedType.Interface)] inSegment - New segment</param>
		/// <param name="before">[in, Optional, MarshalAs(UnmanagedType.Struct)] ref object before - Insert position</param>
		/// <param name="after">[in, Optional, MarshalAs(UnmanagedType.Struct)] ref object after - Insert position</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSegment([MarshalAs(UnmanagedType.Interface)]ISegment inSegment, [Optional, MarshalAs(UnmanagedType.Struct)]ref object before, [Optional, MarshalAs(UnmanagedType.Struct)]ref object after);
		/// <summary>
		/// Queries the segments of this path and returns the subset of segments specified by Index and Count.
		/// </summary>
		/// <param name="Index">[in] Index - Starting segment</param>
		/// <param name="Count">[in] Count - Number of segments returned</param>
		/// <param name="segments">
		/// [out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] segments - Array of Segments (new segments are returned)
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuerySegments(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), Out]ISegment[] segments);
		/// <summary>
		/// Adds the specified array of segments to the end of this path.
		/// </summary>
		/// <param name="Count">[in] Count - Length of "newSegments" array</param>
		/// <param name="newSegments">
		/// [in, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] newSegments - Array of new segments
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]ISegment[] newSegments);
		/// <summary>
		/// Adds the specified segment collection to the end of this path.
		/// </summary>
		/// <param name="segments">[in, MarshalAs(UnmanagedType.Interface)] segments - SegmentCollection to add</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSegmentCollection([MarshalAs(UnmanagedType.Interface)]ISegmentCollection segments);
		/// <summary>
		/// Inserts the specified array of segments at the specified position in this path.
		/// </summary>
		/// <param name="Index">[in] Index - Segment position at which to begin insertion </param>
		/// <param name="Count">[in] Count - Length of "newSegments" array</param>
		/// <param name="newSegments">
		/// [in, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] newSegments - Array of new segments
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertSegments(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In]ISegment[] newSegments);
		/// <summary>
		/// Inserts the segments of the specified segment collection at the specified
		/// position in this path.
		/// </summary>
		/// <param name="Index">[in] Index - Segment position at which to begin insertion</param>
		/// <param name="newSegments">
		/// [in, MarshalAs(UnmanagedType.Interface)] newSegments - SegmentCollection to insert
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertSegmentCollection(int Index, [MarshalAs(UnmanagedType.Interface)]ISegmentCollection newSegments);

		/// <summary>
		/// Inserts the segments of the specified segment collection at the specified position in this path.
		/// </summary>
		/// <param name="Index">[in] Index - Segment position at which to begin insertion</param>
		/// <param name="Start">[in] Start - Index of <i>newSegments</i> from where to start insertion</param>
		/// <param name="Count">[in] Count - Number of segments to insert</param>
		/// <param name="newSegments">
		/// [in, MarshalAs(UnmanagedType.Interface)] newSegments - SegmentCollection to insert
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertSegmentCollectionEx(int Index, int Start, int Count, [MarshalAs(UnmanagedType.Interface)]ISegmentCollection newSegments);

		/// <summary>
		/// Replaces the segments of this path with the specified array of segments.
		/// </summary>
		/// <param name="Index">[in] Index - Index of first segment to remove from this path</param>
		/// <param name="comingIn">[in] comingIn - Number of new segments to insert into the existing path</param>
		/// <param name="goingAway">[in] goingAway - Number of existing segments to remove from this path</param>
		/// <param name="newSegments">
		/// [in, MarshalAs(UnmanagedType.Interface)] newSegments - Segment or SegmentCollection of new linear segments
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplaceSegments(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.Interface)]ref ISegment newSegments);
		/// <summary>
		/// Replaces the segments of this path with the segments of the specified segment collection.
		/// </summary>
		/// <param name="Index">[in] Index - Index of first segment to remove from this path</param>
		/// <param name="goingAway">[in] goingAway - Number of existing segments to remove from this path</param>
		/// <param name="newSegments">
		/// [in, MarshalAs(UnmanagedType.Interface)] newSegments - Segment or SegmentCollection of new linear segments
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplaceSegmentCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)]ISegmentCollection newSegments);

		/// <summary>
		/// Removes the segments specified by Index and Count from this path.
		/// </summary>
		/// <param name="Index">[in] Index - Index of first segment to remove</param>
		/// <param name="Count">[in] Count - Number of segments to remove</param>
		/// <param name="closeGap">[in] closeGap - Close gap created by later calling AddSegment or AddSegmentCollection</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveSegments(int Index, int Count, bool closeGap);
		/// <summary>
		/// Replaces the segments of a path with a series of lines that represent a circle.
		/// </summary>
		/// <param name="cp">[in, MarshalAs(UnmanagedType.Interface)] cp - Circle center</param>
		/// <param name="circleRadius">[in] circleRadius - Circle radius</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCircle([MarshalAs(UnmanagedType.Interface)]IPoint cp, double circleRadius);
		/// <summary>
		/// Replaces the segments of a path with four lines that represent a rectangle.
		/// </summary>
		/// <param name="inEnvelope">[in, MarshalAs(UnmanagedType.Interface)] inEnvelope - rectangle envelope</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetRectangle([MarshalAs(UnmanagedType.Interface)]IEnvelope inEnvelope);
		/// <summary>
		/// Replaces the existing segments of a path.
		/// </summary>
		/// <param name="Count">[in] Count - Number of existing segments replaced</param>
		/// <param name="newSegments">
		/// [in, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] newSegments - Array of new segments
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]ISegment[] newSegments);
		/// <summary>
		/// Replaces the existing segments of a path with the segments of the specified segment collection.
		/// </summary>
		/// <param name="newSegments">
		/// [in, MarshalAs(UnmanagedType.Interface)] newSegments - SegmentCollection of new segments
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSegmentCollection([MarshalAs(UnmanagedType.Interface)]ISegmentCollection newSegments);
		/// <summary>
		/// Returns TRUE if this path contains any nonlinear segments like circular arcs or Bezier curves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HasNonLinearSegments([In, Out]ref bool nonLinearSegments);
		/// <summary>
		/// Returns an IEnumIndexedSegments enumerator containing the segments of this path, where
		/// segment id is set correctly.  If QueryGeometry is provided, then only the segments that
		/// intersect the query geometry are enumerated.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSegment get_IndexedEnumSegments([MarshalAs(UnmanagedType.Interface)]IGeometry QueryGeometry);
		/// <summary>
		/// Used for internal purposes. You should not need to call this method!
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SynchronizeEmptyAttributes();
		/// <summary>
		/// Indicates that segments in the path have changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SegmentsChanged();
		#endregion
		#region ICurve Members
		#region Implementation of ICurve
		/// <summary>
		/// Explicit implementations can only be reached through an ICurve reference, never through
		/// a PathClass variable. The ComAliasName keeps the type library name of the enum so the
		/// COM signature matches the interface slot.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
		extern esriGeometryType ICurve.GeometryType
		{
			// InternalCall with no body is how a ComImport class forwards each member. The runtime
			// routes the getter to the native component through the ICurve vtable, so the order
			// and signature here must match the interface exactly.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
			get;
		}

		/// <summary>
		/// Dimension is exposed only through ICurve here. A caller holding a PathClass must cast to
		/// ICurve or IPath to read it.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
		extern esriGeometryDimension ICurve.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
			get;
		}

		/// <summary>
		/// Setter and getter both forward to the native object. The spatial reference it holds is
		/// the one Project and SnapToSpatialReference later work from.
		/// </summary>
		extern ISpatialReference ICurve.SpatialReference
		{
			// MarshalAs Interface passes the reference as a plain COM interface pointer, not a
			// variant, matching the declared COM type.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter is marshalled the same way as the getter, so a null value crosses as a
			// null interface pointer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// There is no managed logic here. Whether the path counts as empty is decided entirely by
		/// the native component.
		/// </summary>
		extern bool ICurve.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This is a second entry point beside the public SetEmpty. Both are extern InternalCall,
		/// so callers through ICurve and through PathClass reach native code by separate slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.SetEmpty();

		/// <summary>
		/// The caller supplies the envelope object and the native side fills it in. No new envelope
		/// is created by this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.QueryEnvelope([MarshalAs(UnmanagedType.Interface)]IEnvelope outEnvelope);

		/// <summary>
		/// Unlike QueryEnvelope, this getter returns an interface the caller receives rather than
		/// one the caller supplies.
		/// </summary>
		extern IEnvelope ICurve.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This duplicates the public Project under the ICurve slot. A change to one signature must
		/// be mirrored here, or the interface mapping no longer lines up.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.Project([MarshalAs(UnmanagedType.Interface)]ISpatialReference newReferenceSystem);

		/// <summary>
		/// This is the ICurve slot for SnapToSpatialReference. It takes no arguments, so it works
		/// only from the spatial reference already set on this path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.SnapToSpatialReference();

		/// <summary>
		/// This is the ICurve slot for GeoNormalize. Like the public method, it depends on the
		/// spatial reference already held by the path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.GeoNormalize();

		/// <summary>
		/// Longitude is passed as a plain double by value, with no range check on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICurve.GeoNormalizeFromLongitude(double Longitude);

		#endregion
		/// <summary>
		/// The starting point of the path. 
		/// </summary>
		/// <param name="from">[in, MarshalAs(UnmanagedType.Interface)] from - Returned starting point.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryFromPoint([MarshalAs(UnmanagedType.Interface)]IPoint from);
		/// <summary>
		/// The ending point of the path.
		/// </summary>
		/// <param name="to">[in, MarshalAs(UnmanagedType.Interface)] to - Returned ending point.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryToPoint([MarshalAs(UnmanagedType.Interface)]IPoint to);
		/// <summary>
		/// Returns the point along the path at the given distance.
		/// </summary>
		/// <param name="Extension">[in] Extension - Extension Type</param>
		/// <param name="DistanceAlongCurve">[in] DistanceAlongCurve - Distance along path</param>
		/// <param name="asRatio">[in] asRatio - DistanceAlongCurve is a Ratio</param>
		/// <param name="outPoint">[in, MarshalAs(UnmanagedType.Interface)] outPoint - Position along path</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")]esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)]IPoint outPoint);
		/// <summary>
		/// Returns the point along this path and the distance along this path of that point.
		/// </summary>
		/// <param name="Extension">[in] Extension - Extension type</param>
		/// <param name="inPoint">[in, MarshalAs(UnmanagedType.Interface)] inPoint - Query point</param>
		/// <param name="asRatio">[in] asRatio - DistanceAlongCurve is a ratio</param>
		/// <param name="outPoint">[in, MarshalAs(UnmanagedType.Interface)] outPoint - outPoint</param>
		/// <param name="DistanceAlongCurve">[in, out] DistanceAlongCurve - Distance along this path</param>
		/// <param name="distanceFromCurve">[in, out] distanceFromCurve - Distance from query point to this path</param>
		/// <param name="bRightSide">[in, out] bRightSide - Returns TRUE if inPoint lies to the right of this path</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")]esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)]IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)]IPoint outPoint, [In, Out]ref double DistanceAlongCurve, [In, Out]ref double distanceFromCurve, [In, Out]ref bool bRightSide);
		/// <summary>
		/// Returns a vector that is tangent to this path at the specified distance.
		/// </summary>
		/// <param name="Extension">[in] Extension - Extension Type</param>
		/// <param name="DistanceAlongCurve">[in] DistanceAlongCurve - Distance along path measured in map units or ratio</param>
		/// <param name="asRatio">[in] asRatio - DistanceAlongCurve is Ratio along path</param>
		/// <param name="Length">[in] Length - Length of the tangent vector</param>
		/// <param name="tangent">[in, MarshalAs(UnmanagedType.Interface)] tangent - Tangent to this path</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")]esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)]ILine tangent);
		/// <summary>
		/// Returns a normal vector to this path at the specified distance.
		/// </summary>
		/// <param name="Extension">[in] Extension - Extension Type</param>
		/// <param name="DistanceAlongCurve">[in] DistanceAlongCurve - Distance along path measured in map units or ratio  </param>
		/// <param name="asRatio">[in] asRatio - DistanceAlongCurve is Ratio along path</param>
		/// <param name="Length">[in] Length - Length of the normal vector</param>
		/// <param name="Normal">[in, MarshalAs(UnmanagedType.Interface)] Normal - # to the path</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")]esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)]ILine Normal);
		/// <summary>
		/// Returns the sub-curve of this path, within the specified start and end bounds.
		/// </summary>
		/// <param name="fromDistance">[in] fromDistance - distance from start of this path to start of sub-curve</param>
		/// <param name="toDistance">[in] toDistance - distance from start of this path to end of sub-curve</param>
		/// <param name="asRatio">[in] asRatio - fromDistance and toDistance are ratios</param>
		/// <param name="outSubcurve">[out, MarshalAs(UnmanagedType.Interface)] outSubcurve - Sub-curve of this path</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)]out ICurve outSubcurve);
		/// <summary>
		/// Reverses the order of the vertices.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReverseOrientation();

		#region Implementation of IPath
		/// <summary>
		/// This block repeats the ICurve members for IPath. COM gives each interface its own
		/// vtable, so every inherited member needs its own explicit slot even when the behaviour is
		/// the same.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
		extern esriGeometryType IPath.GeometryType
		{
			// The getter forwards to the native component through the IPath vtable.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
			get;
		}

		/// <summary>
		/// This is the same alias use as in the ICurve block. The enum crosses as its underlying
		/// integer value.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
		extern esriGeometryDimension IPath.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
			get;
		}

		/// <summary>
		/// Setting the spatial reference through IPath or ICurve reaches the same native object,
		/// since both are forwarded to it.
		/// </summary>
		extern ISpatialReference IPath.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// This is the IPath view of emptiness. Its result comes only from the native component.
		/// </summary>
		extern bool IPath.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This is the IPath slot for SetEmpty. It is kept separate from the ICurve slot for the
		/// vtable reasons given above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.QueryEnvelope([MarshalAs(UnmanagedType.Interface)]IEnvelope outEnvelope);

		/// <summary>
		/// This is the IPath slot for the Envelope getter. The returned interface comes from the
		/// native component.
		/// </summary>
		extern IEnvelope IPath.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This is the IPath slot for Project. The new spatial reference is passed as a plain
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.Project([MarshalAs(UnmanagedType.Interface)]ISpatialReference newReferenceSystem);

		/// <summary>
		/// This is the IPath slot for SnapToSpatialReference. It takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.SnapToSpatialReference();

		/// <summary>
		/// This is the IPath slot for GeoNormalize. It takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.GeoNormalize();

		/// <summary>
		/// This is the IPath slot for GeoNormalizeFromLongitude. Longitude is passed by value with
		/// no managed check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.GeoNormalizeFromLongitude(double Longitude);

		/// <summary>
		/// Length is read-only and exists only on IPath in this class. There is no public Length
		/// property on PathClass.
		/// </summary>
		extern double IPath.Length
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// FromPoint has a setter as well as a getter. Assigning it changes the path's first vertex
		/// through native code, unlike QueryFromPoint, which only fills a caller's point.
		/// </summary>
		extern IPoint IPath.FromPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The new start point crosses as an interface pointer. The managed side copies
			// nothing.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The caller owns the point object passed in, and the native side writes into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.QueryFromPoint([MarshalAs(UnmanagedType.Interface)]IPoint from);

		/// <summary>
		/// ToPoint mirrors FromPoint for the last vertex and is also settable.
		/// </summary>
		extern IPoint IPath.ToPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// Setting ToPoint crosses as an interface pointer, the same as FromPoint.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The caller owns the point passed in and receives the end point in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.QueryToPoint([MarshalAs(UnmanagedType.Interface)]IPoint to);

		/// <summary>
		/// When asRatio is true, DistanceAlongCurve is read as a fraction of the length. For
		/// example, 0.5 on a path of length 10 means the point 5 units along it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")]esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)]IPoint outPoint);

		/// <summary>
		/// The three ref parameters are In/Out, so the native side writes the distance along, the
		/// distance from, and the side back into the caller's variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")]esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)]IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)]IPoint outPoint, [In, Out]ref double DistanceAlongCurve, [In, Out]ref double distanceFromCurve, [In, Out]ref bool bRightSide);

		/// <summary>
		/// The tangent is written into the caller's line. Length sets how long that line is, not
		/// where it lies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")]esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)]ILine tangent);

		/// <summary>
		/// This is the same pattern as QueryTangent. The caller supplies the line that receives the
		/// normal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")]esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)]ILine Normal);

		/// <summary>
		/// outSubcurve is a true out parameter, so the native side creates the curve. Its bounds
		/// follow asRatio in the same way as QueryPoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)]out ICurve outSubcurve);

		/// <summary>
		/// This is the IPath slot for ReverseOrientation. It reverses the order of the vertices in
		/// place through the native component.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPath.ReverseOrientation();

		/// <summary>
		/// Indicates whether this path is closed.
		/// </summary>
		extern bool IPath.IsClosed
		{
			// IsClosed is read-only and exposed only through IPath. The native component decides
			// whether the path is closed.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Generalizes the path using a modified Douglas-Peucker approach.
		/// </summary>
		/// <param name="maxAllowableOffset">[in] maxAllowableOffset - Approximate maximum distance between an original vertex and the generalized path</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Generalize(double maxAllowableOffset);
		/// <summary>
		/// Smooths the entire path according to the offset tolerance using a Bezier-style interpolation approach.
		/// </summary>
		/// <param name="maxAllowableOffset">[in] maxAllowableOffset - Measure of the maximum distance between the center of a smoothed arc and the endpoints of its corresponding original segment</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Smooth(double maxAllowableOffset);
		/// <summary>
		/// Replaces a specified vertex with two new vertices. The new vertices replace the adjacent segments.
		/// </summary>
		/// <param name="vertexIndex">[in] vertexIndex - Vertex  to split</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SmoothLocal(int vertexIndex);
		/// <summary>
		/// Sets the tangents to 1/3 of the length of the adjacent segments with the same slopes.
		/// </summary>
		/// <param name="pointIndex">[in] pointIndex - Segment identifier of the vertex</param>
		/// <param name="prevTangent">[in, MarshalAs(UnmanagedType.Interface)] prevTangent - Tangent of the preceding segment</param>
		/// <param name="prevSetByUser">[in, out] prevSetByUser - Attribute that indicates the tangent was set by the user</param>
		/// <param name="nextTangent">[in, MarshalAs(UnmanagedType.Interface)] nextTangent - Tangent of the next segment</param>
		/// <param name="nextSetByUser">[in, out] nextSetByUser - Tangent was set by the user</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)]IPoint prevTangent, ref bool prevSetByUser, [MarshalAs(UnmanagedType.Interface)]IPoint nextTangent, [In, Out]ref bool nextSetByUser);
		/// <summary>
		/// Sets the tangents for the specified segment.
		/// </summary>
		/// <param name="pointIndex">[in] pointIndex - Segment identifier of the vertex</param>
		/// <param name="prevTangent">[in, MarshalAs(UnmanagedType.Interface)] prevTangent - Tangent of the preceding segment</param>
		/// <param name="nextTangent">[in, MarshalAs(UnmanagedType.Interface)] nextTangent - Tagent of the following segment</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetChordLengthTangents(int pointIndex, [MarshalAs(UnmanagedType.Interface)]IPoint prevTangent, [MarshalAs(UnmanagedType.Interface)]IPoint nextTangent);
		/// <summary>
		/// Stretches or compresses a path using specified anchor vertices. 
		/// </summary>
		/// <param name="srcPath">[in, MarshalAs(UnmanagedType.Interface)] srcPath - Path to stretch</param>
		/// <param name="stretchStartIndex">[in] stretchStartIndex - First vertex to stretch</param>
		/// <param name="startAnchor">[in] startAnchor - Start anchor vertex</param>
		/// <param name="endAnchor">[in] endAnchor - End anchor vertex</param>
		/// <param name="stretchEnd">[in, MarshalAs(UnmanagedType.Interface)] stretchEnd - New point to stretch vertices toward</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructRigidStretch([MarshalAs(UnmanagedType.Interface)]IPath srcPath, int stretchStartIndex, int startAnchor, int endAnchor, [MarshalAs(UnmanagedType.Interface)]IPoint stretchEnd);
		#endregion
		#endregion
		#region ISupportErrorInfo Members
		/// <summary>
		/// Indicates whether the specified interface supports error information.
		/// </summary>
		/// <param name="riid">[in] riid - Interface being checked for support</param>
		/// <remarks>
		///    Returns values:
		///    S_OK if this interface supports the ErrInfo Interface
		///    S_FALSE if not;
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In]ref Guid riid);
		#endregion
		#region IClone Members
		/// <summary>
		/// Create a copy of this path and returns it (deep copy).
		/// </summary>
		/// <returns>[out] Clone - Copy of this path (caller's responsibility to release)</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		/// <summary>
		/// Copies the state of the specified geometry to this one.
		/// </summary>
		/// <param name="src">[in, MarshalAs(UnmanagedType.Interface)] src - Input clone to assign this geometry (deep copy)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)]IClone src);
		/// <summary>
		/// Returns TRUE if the specified geometry is equal to this one.
		/// </summary>
		/// <param name="other">[in, MarshalAs(UnmanagedType.Interface)] other - Other</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)]IClone other);
		/// <summary>
		/// Returns TRUE if the specified geometry is identical to this one.
		/// </summary>
		/// <param name="other">[in, MarshalAs(UnmanagedType.Interface)] other - Other</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)]IClone other);
		#endregion
		#region ITransform2D Members
		/// <summary>
		/// Moves this geometry by the specified distance.
		/// </summary>
		/// <param name="dx">[in] dx - "X" distance</param>
		/// <param name="dy">[in] dy - "Y" distance</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move(double dx, double dy);
		/// <summary>
		/// Moves this geometry by the vector represented by the vector argument
		/// to the specified distance.
		/// </summary>
		/// <param name="v">[in, MarshalAs(UnmanagedType.Interface)] v - Move vector</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)]ILine v);

		/// <summary>
		/// Scales this geometry relative to the origin point.
		/// </summary>
		/// <param name="Origin">[in, MarshalAs(UnmanagedType.Interface)] Origin - Origin</param>
		/// <param name="sx">[in] sx - X Scale factor</param>
		/// <param name="sy">[in] sy - Y Scale factor</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)]IPoint Origin, double sx, double sy);
		/// <summary>
		/// Rotates this geometry relative to the origin point.
		/// </summary>
		/// <param name="Origin">[in, MarshalAs(UnmanagedType.Interface)] Origin - Origin</param>
		/// <param name="RotationAngle">[in] RotationAngle - Rotation angle in radians</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)]IPoint Origin, double RotationAngle);

		/// <summary>
		/// Transform this geometry relative to the origin point and transformation parameters.
		/// </summary>
		/// <param name="Direction">[in] Direction - Forward or Inverse transformation (Default Forward)</param>
		/// <param name="Transformation">[in, MarshalAs(UnmanagedType.Interface)] Transformation - Transformation parameters</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Transform([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")]esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)]ITransformation Transformation);
		#endregion
		#region ITransform3D Members
		/// <summary>
		/// Move3D
		/// </summary>
		/// <param name="dx">[in] dx - dx</param>
		/// <param name="dy">[in] dy - dy</param>
		/// <param name="dz">[in] dz - dz</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move3D(double dx, double dy, double dz);
		/// <summary>
		/// MoveVector3D
		/// </summary>
		/// <param name="v">[in, MarshalAs(UnmanagedType.Interface)] v - v</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveVector3D([MarshalAs(UnmanagedType.Interface)]IVector3D v);
		/// <summary>
		/// Scale3D
		/// </summary>
		/// <param name="Origin">[in, MarshalAs(UnmanagedType.Interface)] Origin - Origin</param>
		/// <param name="sx">[in] sx - sx</param>
		/// <param name="sy">[in] sy - sy</param>
		/// <param name="sz">[in] sz - sz</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Scale3D([MarshalAs(UnmanagedType.Interface)]IPoint Origin, double sx, double sy, double sz);

		/// <summary>
		/// RotateVector3D
		/// </summary>
		/// <param name="axis">[in, MarshalAs(UnmanagedType.Interface)] Axis - points into direction of rotation - must not be empty</param>
		/// <param name="RotationAngle">[in] RotationAngle - counterclicwise when axis points at you - - specified in radians</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateVector3D([MarshalAs(UnmanagedType.Interface)]IVector3D axis, double RotationAngle);

		/// <summary>
		/// general transformation
		/// </summary>
		/// <param name="Direction">[in] Direction - Direction</param>
		/// <param name="Transformation">[in, MarshalAs(UnmanagedType.Interface)] Transformation - Transformation</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Transform3D([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")]esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)]ITransformation3D Transformation);
		/// <summary>
		/// Project this along the vector of the perspective center passing through the geometry to
		/// the plane given by the specified plane geometry. Does not change this geometry.
		/// </summary>
		/// <param name="planarOrigin">[in, MarshalAs(UnmanagedType.Interface)] planarOrigin - Planar origin</param>
		/// <param name="planarPositiveX">[in, MarshalAs(UnmanagedType.Interface)] planarPositiveX - Positive X direction in plane</param>
		/// <param name="planarNorm">[in, MarshalAs(UnmanagedType.Interface)] planarNorm - Norm (Z) direction of the plane</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry ProjectToPlane([MarshalAs(UnmanagedType.Interface)]IPoint planarOrigin, [MarshalAs(UnmanagedType.Interface)]IVector3D planarPositiveX, [MarshalAs(UnmanagedType.Interface)]IVector3D planarNorm);
		#endregion
	}
}
