/*
 * Declares a managed wrapper for a COM geometry class that keeps no data of its own. Its ComImport
 * attribute and Guid let `new` create the native object through the runtime. Every member is
 * `extern` with `InternalCall`, so each call goes straight to the matching slot of the native
 * object's interfaces, and its points, parts and envelope stay in that object. Several members
 * appear more than once: SetEmpty, QueryEnvelope, Project, GeoNormalize, and the type, dimension,
 * spatial-reference and empty properties. There is one public copy plus explicit copies for
 * IGeometry2, ITriangleFan and the ESRI.ArcGIS.Geometry interfaces, so which one runs depends on
 * the reference type the caller holds.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the class identifier that object creation passes to COM. ComImport means the
    /// runtime supplies the default constructor and routes calls through COM interop instead of
    /// looking for managed method bodies. The numeric casts on TypeLibType and ClassInterface feed
    /// the System.Runtime.InteropServices attribute constructors directly and must stay in step
    /// with the type library this wrapper mirrors.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("8B555499-1D26-11D4-9F5C-00C04F6BDF0D")]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public class TriangleFanClass : TriangleFan, IPointCollection, IGeometryCollection, IClone, 
        ITransform2D, ITransform3D, IMAware, IZAware, IPointIDAware, IGeometry, 
        IGeometry2, ITriangleFan, ISupportErrorInfo
    {
        /// <summary>
        /// `before` and `after` are marshalled as VARIANTs by reference. With `Optional`, callers
        /// from languages that honour optional COM parameters may omit them and get a missing
        /// VARIANT. C# callers must pass a `ref object`, commonly `Type.Missing`, to leave the
        /// insert position to the native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([MarshalAs(UnmanagedType.Interface)] [In()] IPoint inPoint, [MarshalAs(UnmanagedType.Struct)] [Optional()] ref object before, [MarshalAs(UnmanagedType.Struct)] [Optional()] ref object after);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdatePoint([In()] int i, [MarshalAs(UnmanagedType.Interface)] [In()] IPoint p);
        
        /// <summary>
        /// `SizeParamIndex=1` makes the marshaller take the array length from `Count`, not from
        /// `Points.Length`. For example, QueryPoints(2, 3, arr) exchanges three elements of `arr`
        /// with the native call. Because the array carries no `[Out]`, only the element references
        /// go across; the IPoint objects themselves are what the native side can fill.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoints([In()] int Index, [In()] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] Points);
        
        /// <summary>
        /// Same sizing rule as QueryPoints: `Count` (parameter 1) decides how many entries of
        /// `newPoints` are marshalled into the native call. `Index` is passed through untouched, so
        /// any range checking happens in the COM object, and a failure there comes back as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPoints([In()] int Index, [In()] int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        
        /// <summary>
        /// Here the size comes from parameter 0. AddPoints(4, arr) hands exactly the first four
        /// entries of `arr` to the native side, so `Count` must not exceed the array length the
        /// caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoints([In()] int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] newPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        
        /// <summary>
        /// Sized the same way as AddPoints, with `Count` at parameter 0. The array-based setter and
        /// SetPointCollection are separate COM slots; the collection form takes any
        /// IPointCollection interface pointer instead of a marshalled array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPoints([In()] int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] newPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePoints([In()] int Index, [In()] int Count);
        
        /// <summary>
        /// `TypeLibFunc(1)` copies a function flag from the type library into metadata and does not
        /// change how the call is made. WKSPoint is a value type, so the array is marshalled as a
        /// block of structs sized by `Count` at parameter 0, without one interface pointer per
        /// point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void AddWKSPoints([In()] int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] pointStructures);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void SetWKSPoints([In()] int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] pointStructures);
        
        /// <summary>
        /// The `[Out]` attribute makes the marshaller copy the struct values back into the caller's
        /// array after the native call returns. `Count`, at parameter 1, sets how many are copied:
        /// QueryWKSPoints(0, 5, buf) fills buf[0] to buf[4]. The caller must allocate `buf` with at
        /// least that many slots beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void QueryWKSPoints([In()] int Index, [In()] int Count, [Out()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] pointStructures);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void InsertWKSPoints([In()] int Index, [In()] int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] newPoints);
        
        /// <summary>
        /// Only `comingIn` (parameter 1) sizes `newPoints`; `goingAway` is a plain integer for the
        /// native side. For example, ReplacePoints(4, 2, 5, arr) marshals two points from `arr` and
        /// passes 4 and 5 through unchanged. Arrays of different lengths from the two counts are
        /// legal as far as marshalling goes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePoints([In()] int Index, [In()] int comingIn, [In()] int goingAway, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        
        /// <summary>
        /// The caller supplies the IPoint that receives the result. The method returns nothing, so
        /// a new point is not handed back and the caller's object is what the native code writes
        /// into.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        /// <summary>
        /// Mirrors AddPoint for parts. `before` and `after` travel as VARIANTs by reference, so C#
        /// callers pass `ref` variables even when they want the default position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometry([MarshalAs(UnmanagedType.Interface)] [In()] IGeometry inGeometry, [MarshalAs(UnmanagedType.Struct)] [Optional()] ref object before, [MarshalAs(UnmanagedType.Struct)] [Optional()] ref object after);
        
        /// <summary>
        /// Like QueryWKSPoints, this carries `[Out]`, so the interface pointers the native code
        /// writes are copied back into `geometries`. The number copied is taken from `Count`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void QueryGeometries([In()] int Index, [In()] int Count, [Out()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IGeometry[] geometries);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometries([In()] int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IGeometry[] newGeometries);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometries([In()] int Index, [In()] int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IGeometry[] newGeometries);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometryCollection([In()] int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometries([In()] int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IGeometry[] newGeometries);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGeometries([In()] int Index, [In()] int Count);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect is entirely inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeometriesChanged();
        
        /// <summary>
        /// The result comes back typed as IClone. A caller wanting geometry members must cast it,
        /// and that cast is a COM QueryInterface on the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// Plain doubles are passed by value, with no interface marshalling. The same holds for
        /// Scale's and Rotate's numeric arguments after their IPoint origin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In()] double dx, [In()] double dy);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] [In()] IPoint Origin, [In()] double sx, [In()] double sy);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] [In()] IPoint Origin, [In()] double RotationAngle);
        
        /// <summary>
        /// `esriTransformDirection` is an enum passed as its integer value. The ComAliasName
        /// attribute only records the type-library alias name and does not change marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In()] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] [In()] ITransformation Transformation);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move3D([In()] double dx, [In()] double dy, [In()] double dz);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector3D([MarshalAs(UnmanagedType.Interface)] [In()] IVector3D v);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale3D([MarshalAs(UnmanagedType.Interface)] [In()] IPoint Origin, [In()] double sx, [In()] double sy, [In()] double sz);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateVector3D([MarshalAs(UnmanagedType.Interface)] [In()] IVector3D axis, [In()] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform3D([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In()] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] [In()] ITransformation3D Transformation);
        
        /// <summary>
        /// This is the only transform-style member here that returns a geometry instead of acting
        /// in place. The result is typed as IGeometry and is released by the runtime wrapper like
        /// any other COM reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ProjectToPlane([MarshalAs(UnmanagedType.Interface)] [In()] IPoint planarOrigin, [MarshalAs(UnmanagedType.Interface)] [In()] IVector3D planarPositiveX, [MarshalAs(UnmanagedType.Interface)] [In()] IVector3D planarNorm);
        
        /// <summary>
        /// DropMs, DropZs and DropPointIDs are separate COM slots with no arguments; each call is
        /// forwarded independently of the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropMs();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropZs();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropPointIDs();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] [In()] IEnvelope outEnvelope);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] [In()] ISpatialReference newReferenceSystem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SnapToSpatialReference();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalizeFromLongitude([In()] double Longitude);
        
        /// <summary>
        /// Explicit implementation: it is reachable only through an IGeometry2 reference, so a call
        /// made through that interface resolves here and not to a public member of the same name.
        /// The following block repeats this for every IGeometry2 member that shares a name with a
        /// public method.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType IGeometry2.GeometryType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry2.Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }
        
        extern ISpatialReference IGeometry2.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern bool IGeometry2.IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.SetEmpty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] [In()] IEnvelope outEnvelope);
        
        extern IEnvelope IGeometry2.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.Project([MarshalAs(UnmanagedType.Interface)] [In()] ISpatialReference newReferenceSystem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.SnapToSpatialReference();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalizeFromLongitude([In()] double Longitude);
        
        /// <summary>
        /// The only projection call that takes transform options. It takes a direction, a datum
        /// transformation object, a densify flag and two double limits, all forwarded unchanged.
        /// The plain Project members just below take only the target spatial reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProjectEx([MarshalAs(UnmanagedType.Interface)] [In()] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In()] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] [In()] IGeoTransformation GeoTransformation, [In()] bool bAngularDensify, [In()] double maxSegmentLength, [In()] double maxDeviation);
        
        /// <summary>
        /// ITriangleFan repeats the IGeometry2 member set as its own explicit implementations. A
        /// caller holding an ITriangleFan reference therefore reaches this block, even though the
        /// slots have the same names and signatures.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType ITriangleFan.GeometryType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension ITriangleFan.Dimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }
        
        extern ISpatialReference ITriangleFan.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern bool ITriangleFan.IsEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITriangleFan.SetEmpty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITriangleFan.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] [In()] IEnvelope outEnvelope);
        
        extern IEnvelope ITriangleFan.Envelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITriangleFan.Project([MarshalAs(UnmanagedType.Interface)] [In()] ISpatialReference newReferenceSystem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITriangleFan.SnapToSpatialReference();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITriangleFan.GeoNormalize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITriangleFan.GeoNormalizeFromLongitude([In()] double Longitude);
        
        /// <summary>
        /// `riid` is passed by reference so the native side receives the GUID's address. As with
        /// every member here, a failing HRESULT from the COM call is raised as an exception instead
        /// of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern global::ESRI.ArcGIS.Geometry.IPoint global::ESRI.ArcGIS.Geometry.IPointCollection.get_Point(int i);
        /// <summary>
        /// Declared with `global::` so it binds to the ESRI.ArcGIS.Geometry interface even inside
        /// this namespace. This makes it an explicit implementation, callable only through that
        /// interface type.
        /// </summary>
        extern int global::ESRI.ArcGIS.Geometry.IPointCollection.PointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A read/write property needs InternalCall on each accessor separately, because each
        /// accessor is its own extern method.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Geometry.IMAware.MAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// MultiplyZs and OffsetZs take a single double by value and exist only as explicit
        /// ESRI.ArcGIS.Geometry.IZAware members, so they need a reference of that interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.IZAware.MultiplyZs([In] double factor);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.IZAware.OffsetZs([In] double Offset);
        extern bool global::ESRI.ArcGIS.Geometry.IZAware.ZAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These IGeometry properties repeat the ones declared for IGeometry2 and ITriangleFan, but
        /// they are bound to the ESRI.ArcGIS.Geometry.IGeometry interface. Which block answers
        /// depends on the interface type the caller uses.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geometry.IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryType global::ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryDimension global::ESRI.ArcGIS.Geometry.IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Unlike get_Point above, this accessor is public and virtual, so it can be called on the
        /// class directly as well as through an interface. Its return is marshalled as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry(int Index);
        /// <summary>
        /// The getter is the only accessor and is forwarded to COM, so the count is read from the
        /// native object on every access and never cached in managed code.
        /// </summary>
        public virtual extern int GeometryCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
