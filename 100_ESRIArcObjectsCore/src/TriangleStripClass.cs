/*
 * Declares a managed wrapper for a COM triangle-strip geometry object, and every member is extern,
 * so no logic runs in managed code and each call goes to the native object. The class lists
 * point-collection, geometry-collection, clone, 2D and 3D transform, M/Z/point-ID awareness and
 * geometry interfaces, so one instance can be used through any of them. Marshalling attributes on
 * the parameters decide how interface pointers, variants and arrays cross the boundary, and each
 * array's length is read from a sibling count parameter. Because the declaration is a ComImport
 * class, constructing it activates whatever coclass is registered under its Guid, so that
 * registration must exist at run time.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core {
    /// <summary>
    /// ComImport together with the Guid turns `new TriangleStripClass()` into creation of the COM
    /// object registered under this CLSID, which is why the body may hold only extern members and
    /// no managed implementation.
    /// </summary>
    [ComImport()]
    [Guid("8B55549A-1D26-11D4-9F5C-00C04F6BDF0D")]
    [TypeLibType(2)]
    [ClassInterface((short)0)]
    public class TriangleStripClass : TriangleStrip, IPointCollection, IGeometryCollection, IClone, ITransform2D, ITransform3D, IMAware, IZAware, IPointIDAware, IGeometry, IGeometry2, ITriangleStrip, ISupportErrorInfo {
        /// <summary>
        /// The before and after arguments are optional by-reference objects marshalled as VARIANTs,
        /// so the caller passes positions as untyped values rather than as typed indexes.
        /// </summary>
        public virtual extern void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        public virtual extern void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        /// <summary>
        /// SizeParamIndex 1 points at Count, so Count decides how many elements are marshalled. The
        /// array has no Out attribute, so results come back through the point objects it holds
        /// rather than by replacing its slots.
        /// </summary>
        public virtual extern void QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IPoint[] Points);
        /// <summary>
        /// Count again sizes newPoints: with Count 3, elements 0 through 2 are marshalled, and In
        /// means the array is only sent, never copied back.
        /// </summary>
        public virtual extern void InsertPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In] IPoint[] newPoints);
        public virtual extern void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// SizeParamIndex 0 is used here because Count is the first parameter of this method rather
        /// than the second.
        /// </summary>
        public virtual extern void AddPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), In] IPoint[] newPoints);
        public virtual extern void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        public virtual extern void SetPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), In] IPoint[] newPoints);
        public virtual extern void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        public virtual extern void RemovePoints(int Index, int Count);
        /// <summary>
        /// TypeLibFunc flag 1 marks this method as restricted in the type library. It takes
        /// WKSPoint structures instead of IPoint objects, so the points travel as a value array
        /// rather than as interface pointers.
        /// </summary>
        [TypeLibFunc((short)1)]
        public virtual extern void AddWKSPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), ComAliasName("ESRI.ArcObjects.Core.WKSPoint"), In] WKSPoint[] pointStructures);
        [TypeLibFunc((short)1)]
        public virtual extern void SetWKSPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), ComAliasName("ESRI.ArcObjects.Core.WKSPoint"), In] WKSPoint[] pointStructures);
        [TypeLibFunc((short)1)]
        public virtual extern void QueryWKSPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), ComAliasName("ESRI.ArcObjects.Core.WKSPoint"), Out] WKSPoint[] pointStructures);
        [TypeLibFunc((short)1)]
        public virtual extern void InsertWKSPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), ComAliasName("ESRI.ArcObjects.Core.WKSPoint"), In] WKSPoint[] newPoints);
        /// <summary>
        /// The array is sized by comingIn (parameter index 1), not by goingAway. For example, with
        /// comingIn 2 and goingAway 5, exactly two points are marshalled while the native side is
        /// told that five go away.
        /// </summary>
        public virtual extern void ReplacePoints(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In] IPoint[] newPoints);
        /// <summary>
        /// Only goingAway is passed explicitly here, because the incoming count is carried by the
        /// newPoints collection itself.
        /// </summary>
        public virtual extern void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        public virtual extern void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// This is the same optional VARIANT positioning pattern as AddPoint, applied to whole
        /// geometries.
        /// </summary>
        public virtual extern void AddGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        /// <summary>
        /// Out copies Count geometry references back into the caller's array, and flag 1 restricts
        /// the method as with the WKS methods.
        /// </summary>
        [TypeLibFunc((short)1)]
        public virtual extern void QueryGeometries(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), Out] IGeometry[] geometries);
        public virtual extern void AddGeometries(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), In] IGeometry[] newGeometries);
        public virtual extern void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        public virtual extern void InsertGeometries(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In] IGeometry[] newGeometries);
        public virtual extern void InsertGeometryCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        public virtual extern void SetGeometries(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), In] IGeometry[] newGeometries);
        public virtual extern void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);
        public virtual extern void RemoveGeometries(int Index, int Count);
        /// <summary>
        /// GeometriesChanged takes no data, so it only signals the native object after parts have
        /// been edited.
        /// </summary>
        public virtual extern void GeometriesChanged();
        /// <summary>
        /// The clone comes back as a bare interface pointer typed IClone, so callers cast it to the
        /// geometry interface they need.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
        /// <summary>
        /// The 2D transform members take plain doubles or interface arguments, and each call acts
        /// on the native geometry in place.
        /// </summary>
        public virtual extern void Move(double dx, double dy);
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
        /// <summary>
        /// esriTransformDirection is kept under its type-library alias through ComAliasName, so the
        /// enum matches the native definition.
        /// </summary>
        public virtual extern void Transform([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        public virtual extern void Move3D(double dx, double dy, double dz);
        public virtual extern void MoveVector3D([MarshalAs(UnmanagedType.Interface)] IVector3D v);
        public virtual extern void Scale3D([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy, double sz);
        public virtual extern void RotateVector3D([MarshalAs(UnmanagedType.Interface)] IVector3D axis, double RotationAngle);
        public virtual extern void Transform3D([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation3D Transformation);
        /// <summary>
        /// ProjectToPlane returns a new IGeometry interface rather than altering this object's
        /// signature types.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ProjectToPlane([MarshalAs(UnmanagedType.Interface)] IPoint planarOrigin, [MarshalAs(UnmanagedType.Interface)] IVector3D planarPositiveX, [MarshalAs(UnmanagedType.Interface)] IVector3D planarNorm);
        public virtual extern void DropMs();
        public virtual extern void DropZs();
        public virtual extern void DropPointIDs();
        public virtual extern void SetEmpty();
        public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        public virtual extern void SnapToSpatialReference();
        public virtual extern void GeoNormalize();
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// These IGeometry2 members are explicit implementations, reachable only through an
        /// IGeometry2 reference. Each is its own extern slot, separate from the public members of
        /// the same name above.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType IGeometry2.GeometryType {
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry2.Dimension {
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }
        extern ISpatialReference IGeometry2.SpatialReference {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// IsEmpty has only a getter, so emptiness is changed through SetEmpty and never assigned.
        /// </summary>
        extern bool IGeometry2.IsEmpty { get; }
        extern void IGeometry2.SetEmpty();
        extern void IGeometry2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope IGeometry2.Envelope {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern void IGeometry2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        extern void IGeometry2.SnapToSpatialReference();
        extern void IGeometry2.GeoNormalize();
        extern void IGeometry2.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// ProjectEx is public, unlike the other IGeometry2 members, so it can be called directly
        /// on the class.
        /// </summary>
        public virtual extern void ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);
        /// <summary>
        /// ITriangleStrip repeats the geometry members, and explicit implementation keeps its slots
        /// distinct from the IGeometry2 ones and the public ones.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType ITriangleStrip.GeometryType {
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension ITriangleStrip.Dimension {
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }
        /// <summary>
        /// The SpatialReference setter marshals its value as an interface pointer, and the getter
        /// returns one the same way.
        /// </summary>
        extern ISpatialReference ITriangleStrip.SpatialReference {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern bool ITriangleStrip.IsEmpty { get; }
        extern void ITriangleStrip.SetEmpty();
        extern void ITriangleStrip.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        extern IEnvelope ITriangleStrip.Envelope {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern void ITriangleStrip.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        extern void ITriangleStrip.SnapToSpatialReference();
        extern void ITriangleStrip.GeoNormalize();
        extern void ITriangleStrip.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// riid is passed by reference so the native side receives a pointer to the GUID, as the
        /// COM signature expects.
        /// </summary>
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern global::ESRI.ArcGIS.Geometry.IPoint global::ESRI.ArcGIS.Geometry.IPointCollection.get_Point(int i);
        /// <summary>
        /// PointCount is read-only here, so the count changes only through the point-editing
        /// methods above.
        /// </summary>
        extern int global::ESRI.ArcGIS.Geometry.IPointCollection.PointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// MAware and ZAware have both getters and setters, so awareness of M and Z values can be
        /// switched on or off through these interfaces.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Geometry.IMAware.MAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.IZAware.MultiplyZs([In] double factor);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.IZAware.OffsetZs([In] double Offset);
        extern bool global::ESRI.ArcGIS.Geometry.IZAware.ZAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These read-only IGeometry members mirror the IGeometry2 and ITriangleStrip ones, but
        /// they are bound to the ESRI.ArcGIS.Geometry types.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geometry.IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryType global::ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryDimension global::ESRI.ArcGIS.Geometry.IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// get_Geometry is public and virtual, and its return is marshalled as an interface, so it
        /// is reachable without casting to the collection interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry(int Index);
        /// <summary>
        /// GeometryCount has only a getter, and together with get_Geometry it gives indexed access
        /// to the parts.
        /// </summary>
        public virtual extern int GeometryCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
