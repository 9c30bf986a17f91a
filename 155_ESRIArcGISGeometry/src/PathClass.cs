// Written from its callers; the class id is the one part 100 gives it.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Binds the native path class to .NET: constructing PathClass, or Path through that
    /// interface's CoClass link, makes the runtime create the COM object with this class ID, and
    /// each extern member forwards to it. ClassInterface None generates no class interface, and
    /// only get_Segment and SegmentCount are public, so every other call needs a reference typed as
    /// one of the listed interfaces. Members repeated across IGeometry, ICurve and IPath are
    /// needed: each interface has its own vtable, and its declaration fixes which slot answers
    /// calls made through it. A failing HRESULT from any call is thrown as an exception.
    /// </summary>
    [ComImport, Guid("30707211-52D5-11D0-A8F2-00608C85EDE5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class PathClass : Path, IPointCollection, IGeometry, ISegmentCollection, ICurve, IPath, ITransform2D, IClone
    {
        /// <summary>
        /// before and after are VARIANTs passed by reference, so object variables must be supplied
        /// even when no value is meant; Type.Missing is the usual way to send an absent VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.AddPoint( IPoint inPoint, ref object before, ref object after);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.UpdatePoint(int i, IPoint p);
        /// <summary>
        /// Points is passed by value, so the caller sees only the changes the callee makes to point
        /// objects already in the array; fill it with created points before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.QueryPoints(int Index, int Count, IPoint[] Points);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.InsertPoints(int Index, int Count, IPoint[] newPoints);
        /// <summary>
        /// Takes a whole IPointCollection in place of a count and an array, so there is no count to
        /// keep in step with an array length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.InsertPointCollection(int Index, IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.AddPoints(int Count, IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.AddPointCollection( IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.SetPoints(int Count, IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.SetPointCollection( IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.RemovePoints(int Index, int Count);
        /// <summary>
        /// The WKS forms take WKSPoint values in place of IPoint objects, again with an explicit
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.AddWKSPoints(int Count, WKSPoint[] pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.SetWKSPoints(int Count, WKSPoint[] pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.QueryWKSPoints(int Index, int Count, WKSPoint[] pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.InsertWKSPoints(int Index, int Count, WKSPoint[] newPoints);
        /// <summary>
        /// comingIn and goingAway are independent counts, so the number of entries removed at Index
        /// need not match the number taken from newPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.ReplacePoints(int Index, int comingIn, int goingAway, IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.ReplacePointCollection(int Index, int goingAway, IPointCollection newPoints);
        /// <summary>
        /// Point is not passed by ref, so the callee cannot hand back a new object; create the
        /// point first and read the result from it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPointCollection.QueryPoint(int Index, IPoint Point);
        /// <summary>
        /// PathClass has no public PointCount, so the count is read only through IPointCollection.
        /// </summary>
        extern int ESRI.ArcGIS.Geometry.IPointCollection.PointCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The get_ form is how an indexed COM property getter appears as a method; it returns the
        /// entry at i as an IPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPoint ESRI.ArcGIS.Geometry.IPointCollection.get_Point(int i);
        /// <summary>
        /// IGeometry members are used only through an IGeometry reference; ICurve and IPath declare
        /// the same names again for their own vtables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.SetEmpty();
        /// <summary>
        /// outEnvelope must be created by the caller, since without ref the result can only be
        /// written into that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.QueryEnvelope( IEnvelope outEnvelope);
        /// <summary>
        /// Returns nothing and has no output parameter, so projection changes this path itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.Project( ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.GeoNormalize();
        /// <summary>
        /// Unlike GeoNormalize it takes a longitude; both return nothing and act on this path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Envelope hands back an IEnvelope, while QueryEnvelope fills one the caller already owns.
        /// </summary>
        extern IEnvelope ESRI.ArcGIS.Geometry.IGeometry.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryType ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryDimension ESRI.ArcGIS.Geometry.IGeometry.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Getter and setter have separate slots; a set through IGeometry uses this declaration,
        /// and a set through ICurve or IPath uses theirs.
        /// </summary>
        extern ISpatialReference ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// before and after are by-ref VARIANTs, as in AddPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.AddSegment( ISegment inSegment, ref object before, ref object after);
        /// <summary>
        /// segments is passed by value, so fill it with created segments; only changes to those
        /// objects are seen after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.QuerySegments(int Index, int Count, ISegment[] segments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.AddSegments(int Count, ISegment[] newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.AddSegmentCollection( ISegmentCollection segments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.InsertSegments(int Index, int Count, ISegment[] newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.InsertSegmentCollection(int Index, ISegmentCollection newSegments);
        /// <summary>
        /// Start and Count select a range of newSegments, where InsertSegmentCollection takes the
        /// whole collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.InsertSegmentCollectionEx(int Index, int Start, int Count, ISegmentCollection newSegments);
        /// <summary>
        /// comingIn and goingAway are independent counts, as in ReplacePoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.ReplaceSegments(int Index, int comingIn, int goingAway, ref ISegment newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.ReplaceSegmentCollection(int Index, int goingAway, ISegmentCollection newSegments);
        /// <summary>
        /// closeGap is the only input besides the index range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.RemoveSegments(int Index, int Count, bool closeGap);
        /// <summary>
        /// SetCircle and SetRectangle return nothing, so whatever they build is held by this path
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.SetCircle( IPoint cp, double circleRadius);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.SetRectangle( IEnvelope inEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.SetSegments(int Count, ISegment[] newSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.SetSegmentCollection( ISegmentCollection newSegments);
        /// <summary>
        /// The answer comes back through a ref bool, so the variable must be assigned before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.HasNonLinearSegments( ref bool nonLinearSegments);
        /// <summary>
        /// Returns an IEnumSegment for QueryGeometry; as with get_Point, the get_ prefix marks an
        /// indexed property getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumSegment ESRI.ArcGIS.Geometry.ISegmentCollection.get_IndexedEnumSegments( IGeometry QueryGeometry);
        /// <summary>
        /// This and SegmentsChanged take nothing and return nothing, so they act only on the path's
        /// own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.SynchronizeEmptyAttributes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ISegmentCollection.SegmentsChanged();
        /// <summary>
        /// ICurve members repeat the geometry members and add the curve queries; they are used only
        /// through an ICurve reference.
        /// </summary>
        extern esriGeometryType ESRI.ArcGIS.Geometry.ICurve.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryDimension ESRI.ArcGIS.Geometry.ICurve.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISpatialReference ESRI.ArcGIS.Geometry.ICurve.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ESRI.ArcGIS.Geometry.ICurve.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.QueryEnvelope( IEnvelope outEnvelope);
        extern IEnvelope ESRI.ArcGIS.Geometry.ICurve.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.Project( ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Length is read-only and has no public form; it is read through ICurve or IPath.
        /// </summary>
        extern double ESRI.ArcGIS.Geometry.ICurve.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// from here, and to in QueryToPoint, are caller-created points that receive the result,
        /// since neither is passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.QueryFromPoint( IPoint from);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.QueryToPoint( IPoint to);
        /// <summary>
        /// outPoint is caller-created; asRatio is a flag for how DistanceAlongCurve is to be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.QueryPoint( esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, IPoint outPoint);
        /// <summary>
        /// outPoint is caller-created, and the three ref values must be assigned before the call
        /// because C# requires it for ref arguments; they hold the callee's values afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.QueryPointAndDistance( esriSegmentExtension Extension, IPoint inPoint, bool asRatio, IPoint outPoint, ref double DistanceAlongCurve, ref double distanceFromCurve, ref bool bRightSide);
        /// <summary>
        /// tangent, and Normal in QueryNormal, are caller-created ILine objects that receive the
        /// result; Length is an input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.QueryTangent( esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.QueryNormal( esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, ILine Normal);
        /// <summary>
        /// outSubcurve is out, so the callee supplies the ICurve and the caller need not create
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.GetSubcurve(double fromDistance, double toDistance, bool asRatio, out ICurve outSubcurve);
        /// <summary>
        /// Returns nothing, so it changes this path itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ICurve.ReverseOrientation();
        extern bool ESRI.ArcGIS.Geometry.ICurve.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// FromPoint and ToPoint have both get and set slots, so an end point can be replaced as
        /// well as read.
        /// </summary>
        extern IPoint ESRI.ArcGIS.Geometry.ICurve.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern IPoint ESRI.ArcGIS.Geometry.ICurve.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IPath members form a third copy of the shared geometry and curve members for IPath's
        /// vtable, plus the path-only calls after IsClosed.
        /// </summary>
        extern esriGeometryType ESRI.ArcGIS.Geometry.IPath.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryDimension ESRI.ArcGIS.Geometry.IPath.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISpatialReference ESRI.ArcGIS.Geometry.IPath.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ESRI.ArcGIS.Geometry.IPath.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.QueryEnvelope( IEnvelope outEnvelope);
        extern IEnvelope ESRI.ArcGIS.Geometry.IPath.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.Project( ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.GeoNormalizeFromLongitude(double Longitude);
        extern double ESRI.ArcGIS.Geometry.IPath.Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPoint ESRI.ArcGIS.Geometry.IPath.FromPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.QueryFromPoint( IPoint from);
        extern IPoint ESRI.ArcGIS.Geometry.IPath.ToPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.QueryToPoint( IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.QueryPoint( esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, IPoint outPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.QueryPointAndDistance( esriSegmentExtension Extension, IPoint inPoint, bool asRatio, IPoint outPoint, ref double DistanceAlongCurve, ref double distanceFromCurve, ref bool bRightSide);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.QueryTangent( esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, ILine tangent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.QueryNormal( esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, ILine Normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.GetSubcurve(double fromDistance, double toDistance, bool asRatio, out ICurve outSubcurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.ReverseOrientation();
        extern bool ESRI.ArcGIS.Geometry.IPath.IsClosed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Generalize and Smooth take a maxAllowableOffset and return nothing, so they act on this
        /// path itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.Generalize(double maxAllowableOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.Smooth(double maxAllowableOffset);
        /// <summary>
        /// SmoothLocal takes a vertex index in place of an offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.SmoothLocal(int vertexIndex);
        /// <summary>
        /// prevTangent and nextTangent are caller-created points that receive values; the two ref
        /// bools must be assigned first and are read back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.QueryChordLengthTangents(int pointIndex, IPoint prevTangent, ref bool prevSetByUser, IPoint nextTangent, ref bool nextSetByUser);
        /// <summary>
        /// The setting counterpart takes the same index and two tangent points, without the flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPath.SetChordLengthTangents(int pointIndex, IPoint prevTangent, IPoint nextTangent);
        /// <summary>
        /// ITransform2D members return nothing, so each changes this path itself; they are reached
        /// only through an ITransform2D reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Move(double dx, double dy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.MoveVector( ILine v);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Scale( IPoint Origin, double sx, double sy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Rotate( IPoint Origin, double RotationAngle);
        /// <summary>
        /// Direction picks which way Transformation is applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Transform( esriTransformDirection Direction, ITransformation Transformation);
        /// <summary>
        /// Returns an IClone, so the caller casts the result to IPath or another listed interface
        /// to use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IClone ESRI.ArcGIS.esriSystem.IClone.Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IClone.Assign( IClone src);
        /// <summary>
        /// IsEqual and IsIdentical are separate native calls, each returning a bool for another
        /// IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.esriSystem.IClone.IsEqual( IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.esriSystem.IClone.IsIdentical( IClone other);
        /// <summary>
        /// One of only two public members, so it can be called on a PathClass reference without a
        /// cast; get_ marks an indexed property getter, and the segment returns as an ISegment
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.ISegment get_Segment(int Index);
        /// <summary>
        /// SegmentCount is the other public member; no public PointCount exists, so point counts
        /// still need IPointCollection.
        /// </summary>
        public virtual extern int SegmentCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
