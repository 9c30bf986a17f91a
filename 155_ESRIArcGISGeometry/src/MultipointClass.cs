/*
 * Exposes a native COM multipoint geometry to .NET as a class in which every member is an extern
 * stub marked InternalCall, so the runtime sends each call to the native object created for the
 * class GUID and no managed logic or state lives here. The point-collection, geometry, topology,
 * proximity, construction, persistence, clone and transform interfaces all act on the one native
 * instance behind a given wrapper. A public member implements every listed interface member with a
 * matching signature that has no explicit implementation here. The other copies are explicit
 * implementations, reachable only through a reference of that interface type. Marshaling
 * attributes fix the native layout: counts and indexes travel as 32-bit integers, objects as
 * interface pointers, and each array names the sibling parameter that holds its element count.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// ComImport together with the Guid makes new MultipointClass() ask COM to create the object
    /// registered under this GUID instead of running a managed constructor. ClassInterfaceType.None
    /// stops the runtime from generating a class interface, so COM clients see only the interfaces
    /// listed on the declaration.
    /// </summary>
    [ComImport]
    [GuidAttribute("00A5CB40-52DA-11D0-A8F2-00608C85EDE5")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((System.Int16)2)]
    public class MultipointClass : Multipoint, IPointCollection, IPointCollection2, IPointCollection3, IGeometry, IGeometry2, IGeometry3, IGeometry4, IGeometryCollection, IMultipoint, IMAware, IMCollection, IZAware, IZCollection, IPointIDAware, IRelationalOperator, IProximityOperator, ITopologicalOperator, ITopologicalOperator2, IConstructMultipoint, IHitTest, ISupportErrorInfo, IPersist, IPersistStream, IClone, ITransform2D, ISpatialIndex
    {
        //
        // IPointCollection Interface
        //
        #region IPointCollection Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional]
        [MarshalAs(UnmanagedType.Struct)] ref object before, [Optional]
        [MarshalAs(UnmanagedType.Struct)] ref object after);

        /// <summary>
        /// The index crosses as a 32-bit integer and the point as a COM interface pointer, so the
        /// caller's point object itself is handed over rather than a copy of its coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdatePoint([In]
        [MarshalAs(UnmanagedType.I4)] int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);

        /// <summary>
        /// SizeParamIndex = 1 is zero-based and points at Count, not Index, so the native side is
        /// told the Points array holds Count elements. For example, QueryPoints(3, 2, arr)
        /// describes arr as two elements long, whatever arr.Length is. Unlike GetPoints, this array
        /// carries no Out attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count,
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] Points);

        /// <summary>
        /// The array length is taken from Count (parameter 1), so Count must not exceed
        /// newPoints.Length. Index is a separate position argument and plays no part in sizing the
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] newPoints);

        /// <summary>
        /// The whole source collection travels as one interface pointer, so no count parameter is
        /// needed; the native side reads the points from that collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPointCollection([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Here Count is the first parameter, hence SizeParamIndex = 0 rather than 1 as in
        /// InsertPoints. A call of AddPoints(2, arr) describes arr as holding two points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] IPoint[] newPoints);

        /// <summary>
        /// Counterpart of AddPoints that takes a collection interface instead of an array plus
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Shares its marshaling with AddPoints: Count at position 0 sizes newPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] IPoint[] newPoints);

        /// <summary>
        /// Takes the new points as a collection interface, so the native side reads the count from
        /// that object rather than from a parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Both arguments are plain 32-bit integers and no array is involved; the range they
        /// describe is checked, if at all, by native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count);

        /// <summary>
        /// WKSPoint values travel as a flat array of structs instead of one interface pointer per
        /// point, with Count at position 0 giving the length. ComAliasName only records the
        /// type-library name of the struct and does not change its layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        public virtual extern void AddWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);

        /// <summary>
        /// Marshaled exactly like AddWKSPoints: a struct array sized by the Count at position 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        public virtual extern void SetWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);

        /// <summary>
        /// The Out attribute makes the marshaler copy the structs the native side wrote back into
        /// the caller's array. The caller must therefore allocate at least Count elements before
        /// the call, because Count (position 1) is the length reported to native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        public virtual extern void QueryWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [Out]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);

        /// <summary>
        /// Count sits at position 1 after Index, so SizeParamIndex is 1. With InsertWKSPoints(0, 3,
        /// pts) the array is described as three structs long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        public virtual extern void InsertWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] newPoints);

        /// <summary>
        /// SizeParamIndex = 1 points at comingIn, not goingAway. For ReplacePoints(4, 2, 3, pts)
        /// the array is described as two points long, while the 3 is a separate count passed as a
        /// plain integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int comingIn, [In]
        [MarshalAs(UnmanagedType.I4)] int goingAway, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] newPoints);

        /// <summary>
        /// There is no comingIn argument here because the incoming points come from the collection
        /// interface, which carries its own size; only goingAway is given as a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePointCollection([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Returns void and takes the point as an interface pointer, so the caller supplies an
        /// existing point object and any result reaches the caller through that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPoint([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);

        #endregion

        #region IPointCollection2 Members

        /// <summary>
        /// Explicit implementation: the count is readable only after casting to IPointCollection2.
        /// A plain MultipointClass reference cannot see this property.
        /// </summary>
        extern int IPointCollection2.PointCount { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// Read-only indexer with an int parameter; the element comes back as an interface pointer,
        /// and the member exists only behind an IPointCollection2 reference.
        /// </summary>
        extern IPoint IPointCollection2.this[int i] { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Explicit copy of the public AddPoint with identical marshaling. The before and after
        /// arguments marshal as VARIANTs, and Optional lets COM-aware callers leave them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional]
        [MarshalAs(UnmanagedType.Struct)] ref object before, [Optional]
        [MarshalAs(UnmanagedType.Struct)] ref object after);

        /// <summary>
        /// Reached only through IPointCollection2; its marshaling matches the public UpdatePoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.UpdatePoint([In]
        [MarshalAs(UnmanagedType.I4)] int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);

        /// <summary>
        /// Same layout as the public QueryPoints: Count at position 1 sizes Points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.QueryPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count,
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] Points);

        /// <summary>
        /// Explicit form of InsertPoints; Count at position 1 again sizes the array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.InsertPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] newPoints);

        /// <summary>
        /// Collection-based insert, reachable only through an IPointCollection2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.InsertPointCollection([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Explicit AddPoints with Count at position 0 as the array length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.AddPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] IPoint[] newPoints);

        /// <summary>
        /// Explicit collection append, with the same signature as the public member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Explicit SetPoints whose array is sized by the Count at position 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.SetPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] IPoint[] newPoints);

        /// <summary>
        /// Explicit SetPointCollection; the collection interface carries its own count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Explicit RemovePoints taking two 32-bit integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.RemovePoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count);

        /// <summary>
        /// Returns an enumerator interface instead of filling an array, letting the caller walk
        /// vertices without knowing the count in advance.
        /// </summary>
        extern IEnumVertex IPointCollection2.EnumVertices { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Struct-array append, sized by the Count at position 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        extern void IPointCollection2.AddWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);

        /// <summary>
        /// Explicit SetWKSPoints with the same sizing as AddWKSPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        extern void IPointCollection2.SetWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);

        /// <summary>
        /// The Out attribute copies native writes back into the caller's array, so the caller must
        /// allocate at least Count structs first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        extern void IPointCollection2.QueryWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [Out]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);

        /// <summary>
        /// Count at position 1 sizes newPoints; Index only positions the insert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        extern void IPointCollection2.InsertWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] newPoints);

        /// <summary>
        /// As in the public ReplacePoints, comingIn at position 1 sizes the array, not goingAway.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.ReplacePoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int comingIn, [In]
        [MarshalAs(UnmanagedType.I4)] int goingAway, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] newPoints);

        /// <summary>
        /// Explicit ReplacePointCollection; only goingAway is numeric.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.ReplacePointCollection([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// The caller provides the point object that receives the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection2.QueryPoint([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);

        #endregion

        #region IPointCollection3 Members

        /// <summary>
        /// The Out attribute on Points means elements the native side writes are copied back into
        /// the managed array. This is the difference from QueryPoints, whose array has no Out
        /// attribute. Count at position 1 sizes the array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [Out]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] Points);

        /// <summary>
        /// IPointCollection3 declares its own PointCount, so it gets a separate explicit
        /// implementation.
        /// </summary>
        extern int IPointCollection3.PointCount { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// Indexer that exists only for callers holding an IPointCollection3 reference.
        /// </summary>
        extern IPoint IPointCollection3.this[int i] { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Explicit AddPoint for IPointCollection3; before and after are VARIANT refs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional]
        [MarshalAs(UnmanagedType.Struct)] ref object before, [Optional]
        [MarshalAs(UnmanagedType.Struct)] ref object after);

        /// <summary>
        /// Explicit UpdatePoint for IPointCollection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.UpdatePoint([In]
        [MarshalAs(UnmanagedType.I4)] int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);

        /// <summary>
        /// Explicit QueryPoints; Points is sized by Count at position 1 and carries no Out
        /// attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.QueryPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count,
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] Points);

        /// <summary>
        /// Explicit InsertPoints for IPointCollection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.InsertPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] newPoints);

        /// <summary>
        /// Explicit InsertPointCollection for IPointCollection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.InsertPointCollection([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Explicit AddPoints; the Count at position 0 sizes newPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.AddPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] IPoint[] newPoints);

        /// <summary>
        /// Explicit AddPointCollection for IPointCollection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Explicit SetPoints, with Count at position 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.SetPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] IPoint[] newPoints);

        /// <summary>
        /// Explicit SetPointCollection for IPointCollection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Explicit RemovePoints for IPointCollection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.RemovePoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count);

        /// <summary>
        /// Vertex enumerator reachable only through IPointCollection3.
        /// </summary>
        extern IEnumVertex IPointCollection3.EnumVertices { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Explicit AddWKSPoints for IPointCollection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        extern void IPointCollection3.AddWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);

        /// <summary>
        /// Explicit SetWKSPoints for IPointCollection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        extern void IPointCollection3.SetWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);

        /// <summary>
        /// Out-marshaled struct array; the caller allocates Count elements first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        extern void IPointCollection3.QueryWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [Out]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);

        /// <summary>
        /// Explicit InsertWKSPoints, with Count at position 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        extern void IPointCollection3.InsertWKSPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] newPoints);

        /// <summary>
        /// comingIn sizes newPoints, as in the other ReplacePoints forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.ReplacePoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int comingIn, [In]
        [MarshalAs(UnmanagedType.I4)] int goingAway, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] newPoints);

        /// <summary>
        /// Explicit ReplacePointCollection for IPointCollection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.ReplacePointCollection([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

        /// <summary>
        /// Explicit QueryPoint filling the point the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.QueryPoint([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);

        /// <summary>
        /// Because this explicit GetPoints exists, a call made through an IPointCollection3
        /// reference binds here and not to the public GetPoints above, although both share the same
        /// Out-marshaled array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPointCollection3.GetPoints([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [Out]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IPoint[] Points);

        #endregion

        //
        // IPointCollection3 Interface
        //

        #region IPointCollection3 Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumVertex get_IndexedEnumVertices([MarshalAs(UnmanagedType.Interface)] IGeometry QueryGeometry);


        #endregion


        //
        // IGeometry Interface
        //

        #region IGeometry Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();

        /// <summary>
        /// Returns void, so the caller must pass an already-created envelope object for the result
        /// to be written into.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

        /// <summary>
        /// Takes the target spatial reference as an interface pointer and returns nothing, so any
        /// change lands in this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        /// <summary>
        /// Parameterless and void, so it can only act on the native object's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SnapToSpatialReference();

        /// <summary>
        /// Another parameterless void call on the native instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalize();

        /// <summary>
        /// The longitude travels as a plain double by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);



        #endregion

        //
        // IGeometry2 Interface
        //

        #region IGeometry2 Members


        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IGeometry2.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        get; }

        /// <summary>
        /// Explicit IGeometry2 dimension getter; the ComAliasName attributes only record the enum's
        /// type-library name.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry2.Dimension { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        get; }

        /// <summary>
        /// Both the getter and the setter are InternalCall stubs, and the setter's value is
        /// marshaled as an interface pointer.
        /// </summary>
        extern ISpatialReference IGeometry2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        [param: MarshalAs(UnmanagedType.Interface)]
        set; }

        /// <summary>
        /// Read-only bool reachable only through IGeometry2.
        /// </summary>
        extern bool IGeometry2.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// Explicit SetEmpty for IGeometry2; the public SetEmpty serves IGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.SetEmpty();

        /// <summary>
        /// Explicit QueryEnvelope, which fills the envelope the caller passes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

        /// <summary>
        /// Unlike QueryEnvelope, this getter returns an envelope interface instead of filling one
        /// the caller owns.
        /// </summary>
        extern IEnvelope IGeometry2.Envelope { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Explicit Project for IGeometry2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        /// <summary>
        /// Explicit SnapToSpatialReference for IGeometry2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.SnapToSpatialReference();

        /// <summary>
        /// Explicit GeoNormalize for IGeometry2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalize();

        /// <summary>
        /// Explicit GeoNormalizeFromLongitude for IGeometry2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalizeFromLongitude(double Longitude);


        /// <summary>
        /// This public method implements IGeometry2.ProjectEx, while IGeometry3 and IGeometry4 get
        /// explicit copies below. The bool and the two doubles carry no MarshalAs, so they use the
        /// runtime's default COM marshaling; the transformation goes across as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);

        #endregion


        //
        // IGeometry3 Interface
        //

        #region IGeometry3 Members

        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IGeometry3.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        get; }

        /// <summary>
        /// Explicit dimension getter for IGeometry3.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry3.Dimension { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        get; }

        /// <summary>
        /// Get and set of the spatial reference through IGeometry3, both forwarded to native code.
        /// </summary>
        extern ISpatialReference IGeometry3.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        [param: MarshalAs(UnmanagedType.Interface)]
        set; }

        /// <summary>
        /// Emptiness flag visible only through IGeometry3.
        /// </summary>
        extern bool IGeometry3.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// Explicit SetEmpty for IGeometry3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.SetEmpty();

        /// <summary>
        /// Explicit QueryEnvelope for IGeometry3; the caller owns the envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

        /// <summary>
        /// Envelope getter returning an interface, reachable through IGeometry3.
        /// </summary>
        extern IEnvelope IGeometry3.Envelope { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Explicit Project for IGeometry3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        /// <summary>
        /// Explicit SnapToSpatialReference for IGeometry3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.SnapToSpatialReference();

        /// <summary>
        /// Explicit GeoNormalize for IGeometry3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.GeoNormalize();

        /// <summary>
        /// Explicit GeoNormalizeFromLongitude for IGeometry3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.GeoNormalizeFromLongitude(double Longitude);

        /// <summary>
        /// IGeometry3 redeclares ProjectEx, so it needs its own explicit copy even though a public
        /// ProjectEx exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry3.ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);

        #endregion

        #region IGeometry4 Members


        /// <summary>
        /// The envelope struct is passed by ref, so native code writes straight into the caller's
        /// WKSEnvelope variable and no object is allocated. An explicit IGeometry4 copy follows
        /// further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryWKSEnvelope([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope e);



        /// <summary>
        /// Explicit geometry-type getter for IGeometry4.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IGeometry4.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        get; }

        /// <summary>
        /// Explicit dimension getter for IGeometry4.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry4.Dimension { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        get; }

        /// <summary>
        /// Spatial reference get and set through IGeometry4.
        /// </summary>
        extern ISpatialReference IGeometry4.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        [param: MarshalAs(UnmanagedType.Interface)]
        set; }

        /// <summary>
        /// Emptiness flag through IGeometry4.
        /// </summary>
        extern bool IGeometry4.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// Explicit SetEmpty for IGeometry4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.SetEmpty();

        /// <summary>
        /// Explicit QueryEnvelope for IGeometry4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

        /// <summary>
        /// Envelope getter through IGeometry4.
        /// </summary>
        extern IEnvelope IGeometry4.Envelope { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Explicit Project for IGeometry4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        /// <summary>
        /// Explicit SnapToSpatialReference for IGeometry4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.SnapToSpatialReference();

        /// <summary>
        /// Explicit GeoNormalize for IGeometry4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.GeoNormalize();

        /// <summary>
        /// Explicit GeoNormalizeFromLongitude for IGeometry4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.GeoNormalizeFromLongitude(double Longitude);

        /// <summary>
        /// Third explicit ProjectEx, with the same six parameters as the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);

        /// <summary>
        /// Because this explicit copy exists, IGeometry4 callers bind here rather than to the
        /// public QueryWKSEnvelope; both pass the struct by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry4.QueryWKSEnvelope([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope e);


        #endregion


        //
        // IGeometryCollection Interface
        //

        #region IGeometryCollection Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry, [Optional]
        [MarshalAs(UnmanagedType.Struct)] ref object before, [Optional]
        [MarshalAs(UnmanagedType.Struct)] ref object after);

        /// <summary>
        /// Out marshaling copies the geometries written by native code back into the caller's
        /// array, whose length is given by Count at position 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        public virtual extern void QueryGeometries([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [Out]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IGeometry[] geometries);

        /// <summary>
        /// Count at position 0 gives the length of newGeometries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometries([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] IGeometry[] newGeometries);

        /// <summary>
        /// Takes a whole geometry collection as one interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);

        /// <summary>
        /// Index comes first, so the sizing Count is at position 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometries([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)1)] IGeometry[] newGeometries);

        /// <summary>
        /// Collection-based insert at Index; the count comes from the collection itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometryCollection([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);

        /// <summary>
        /// Sized by the Count at position 0, like AddGeometries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometries([In]
        [MarshalAs(UnmanagedType.I4)] int Count, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] IGeometry[] newGeometries);

        /// <summary>
        /// Takes the new parts as a collection interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);

        /// <summary>
        /// Two 32-bit integers; no array is marshaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGeometries([In]
        [MarshalAs(UnmanagedType.I4)] int Index, [In]
        [MarshalAs(UnmanagedType.I4)] int Count);

        /// <summary>
        /// Takes no arguments and returns nothing, so it can only affect the native object's
        /// internal state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeometriesChanged();

        #endregion


        //
        // IMultipoint Interface
        //

        #region IMultipoint Members


        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        extern esriGeometryType IMultipoint.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        get; }

        /// <summary>
        /// Explicit dimension getter for IMultipoint.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        extern esriGeometryDimension IMultipoint.Dimension { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        get; }

        /// <summary>
        /// Spatial reference get and set reachable through IMultipoint.
        /// </summary>
        extern ISpatialReference IMultipoint.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        [param: MarshalAs(UnmanagedType.Interface)]
        set; }

        /// <summary>
        /// Emptiness flag through IMultipoint.
        /// </summary>
        extern bool IMultipoint.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// Explicit SetEmpty for IMultipoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMultipoint.SetEmpty();

        /// <summary>
        /// Explicit QueryEnvelope for IMultipoint; the caller supplies the envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMultipoint.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

        /// <summary>
        /// Envelope getter through IMultipoint.
        /// </summary>
        extern IEnvelope IMultipoint.Envelope { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Explicit Project for IMultipoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMultipoint.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        /// <summary>
        /// Explicit SnapToSpatialReference for IMultipoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMultipoint.SnapToSpatialReference();

        /// <summary>
        /// Explicit GeoNormalize for IMultipoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMultipoint.GeoNormalize();

        /// <summary>
        /// Explicit GeoNormalizeFromLongitude for IMultipoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMultipoint.GeoNormalizeFromLongitude(double Longitude);

        #endregion

        //
        // IMAware Interface
        //

        #region IMAware Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropMs();

        /// <summary>
        /// The factor is a by-value double; the method returns nothing, so any effect is on the
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MultiplyMs([In]
        double factor);

        /// <summary>
        /// Takes a by-value double offset and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OffsetMs([In]
        double Offset);


        #endregion

        //
        // IZAware Interface
        //

        #region IZAware Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropZs();

        /// <summary>
        /// Z counterpart of MultiplyMs, with the same double-by-value signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MultiplyZs([In]
        double factor);

        /// <summary>
        /// Z counterpart of OffsetMs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OffsetZs([In]
        double Offset);



        #endregion

        //
        // IPointIDAware Interface
        //

        #region IPointIDAware Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropPointIDs();

        #endregion



        //
        // IRelationalOperator Interface
        //

        #region IRelationalOperator Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Equals([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// This and the following predicates take the other geometry as an interface pointer and
        /// return a bool computed entirely in native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Touches([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Native bool predicate against the other geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Native bool predicate against the other geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Within([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Native bool predicate against the other geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Disjoint([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Native bool predicate against the other geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Crosses([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Native bool predicate against the other geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Overlaps([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// The description string is marshaled as a BSTR; how its text is parsed is up to the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Relation([MarshalAs(UnmanagedType.Interface)] IGeometry other, [MarshalAs(UnmanagedType.BStr)] string relationDescription);

        #endregion

        //
        // IProximityOperator Interface
        //

        #region IProximityOperator Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint nearest);

        /// <summary>
        /// Returns a new point interface, while QueryNearestPoint writes into a nearest point the
        /// caller already owns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint ReturnNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension);

        /// <summary>
        /// Returns the distance as a double computed on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ReturnDistance([MarshalAs(UnmanagedType.Interface)] IGeometry other);



        #endregion

        //
        // ITopologicalOperator Interface
        //

        #region ITopologicalOperator Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Simplify();

        /// <summary>
        /// Returns a new geometry interface rather than changing this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Buffer([In]
        double Distance);

        /// <summary>
        /// Parameterless; the result comes back as a new geometry interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ConvexHull();
        /// <summary>
        /// A get-only public property whose single accessor is an InternalCall stub; an explicit
        /// ITopologicalOperator2 copy follows further down.
        /// </summary>
        public virtual extern IGeometry Boundary { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The result dimension is passed as an enum value, and the result is returned as a new
        /// geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Intersect([MarshalAs(UnmanagedType.Interface)] IGeometry other, [In]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] esriGeometryDimension resultDimension);

        /// <summary>
        /// Returns the result as a new geometry interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Union([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Unlike Union, this returns nothing, so any result can only land in this object; the
        /// inputs come through an enumerator interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructUnion([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);

        /// <summary>
        /// Returns the result as a new geometry interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Difference([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Returns the result as a new geometry interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry SymmetricDifference([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Returns void, so the clip acts on this object rather than producing a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clip([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);

        /// <summary>
        /// Writes into the clippedGeometry object the caller supplies instead of returning one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryClipped([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);

        /// <summary>
        /// Like QueryClipped, with an extra by-value double placed between the envelope and the
        /// output geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryClippedDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [In]
        double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);

        /// <summary>
        /// Both pieces come back through out parameters, so a C# caller must supply two out
        /// variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cut([MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);

        /// <summary>
        /// In-place variant taking the envelope and a by-value double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [In]
        double denseDistance);

        /// <summary>
        /// The handle comes back through an out int, and ComAliasName records its type-library
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        public virtual extern void TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);

        #endregion

        //
        // ITopologicalOperator2 Interface
        //

        #region ITopologicalOperator2 Members

        extern bool ITopologicalOperator2.IsSimple { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// Read-only flag reachable only through ITopologicalOperator2.
        /// </summary>
        extern bool ITopologicalOperator2.IsKnownSimple { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// Explicit Simplify for ITopologicalOperator2; the public Simplify serves
        /// ITopologicalOperator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.Simplify();

        /// <summary>
        /// Explicit Buffer for ITopologicalOperator2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.Buffer([In]
        double Distance);

        /// <summary>
        /// Explicit ConvexHull for ITopologicalOperator2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.ConvexHull();

        /// <summary>
        /// Explicit Intersect with the same enum parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.Intersect([MarshalAs(UnmanagedType.Interface)] IGeometry other, [In]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] esriGeometryDimension resultDimension);

        /// <summary>
        /// Explicit Union for ITopologicalOperator2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.Union([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Explicit ConstructUnion taking an enumerator interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.ConstructUnion([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);

        /// <summary>
        /// Explicit Difference for ITopologicalOperator2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.Difference([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Explicit SymmetricDifference for ITopologicalOperator2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry ITopologicalOperator2.SymmetricDifference([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Explicit in-place Clip for ITopologicalOperator2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.Clip([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);

        /// <summary>
        /// Explicit QueryClipped; the caller owns the output geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.QueryClipped([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);

        /// <summary>
        /// Explicit QueryClippedDense for ITopologicalOperator2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.QueryClippedDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [In]
        double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);

        /// <summary>
        /// Explicit Cut, with both outputs as out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.Cut([MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);

        /// <summary>
        /// Get-only Boundary seen through ITopologicalOperator2.
        /// </summary>
        extern IGeometry ITopologicalOperator2.Boundary { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// Explicit ClipDense for ITopologicalOperator2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologicalOperator2.ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [In]
        double denseDistance);

        /// <summary>
        /// Explicit TopologyCache returning its handle as an out int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        extern void ITopologicalOperator2.TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);

        /// <summary>
        /// numBuffers at position 0 sizes the distances array, so ConstructBuffers(3, d) describes
        /// d as three doubles long. The results come back as an enumerator interface rather than an
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumGeometry ConstructBuffers([In]
        [MarshalAs(UnmanagedType.I4)] int numBuffers, [In]
        [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (int)0)] double[] distances);

        /// <summary>
        /// Parameterless void call on the native instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClipToDomain();

        /// <summary>
        /// Returns the result as a new geometry interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry IntersectMultidimension([MarshalAs(UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// The curve and the point travel as interface pointers, and nothing is returned, so the
        /// outcome lives in this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructTangent([MarshalAs(UnmanagedType.Interface)] ICurve inCurve, [MarshalAs(UnmanagedType.Interface)] IPoint p);

        /// <summary>
        /// The count is a plain int passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructDivideEqual([MarshalAs(UnmanagedType.Interface)] ICurve inCurve, [In]
        int numInnerPoints);

        /// <summary>
        /// The separation is a double passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructDivideLength([MarshalAs(UnmanagedType.Interface)] ICurve inCurve, [In]
        double separationDistance);

        /// <summary>
        /// The arc travels as an interface pointer, and the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructArcPoints([MarshalAs(UnmanagedType.Interface)] ICircularArc a);

        /// <summary>
        /// The trailing outputs are typed double, double and int, unlike ConstructIntersection,
        /// whose outputs are VARIANT objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructIntersectionEx([MarshalAs(UnmanagedType.Interface)] ISegment segment1, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension extension1, [MarshalAs(UnmanagedType.Interface)] ISegment segment2, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension extension2, [Optional]
        out double params1, [Optional]
        out double params2, [Optional]
        out int tangentBits);

        /// <summary>
        /// The three outputs marshal as VARIANTs into object, so callers must cast or unbox them to
        /// read the values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructIntersection([MarshalAs(UnmanagedType.Interface)] ISegment segment1, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension extension1, [MarshalAs(UnmanagedType.Interface)] ISegment segment2, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension extension2, [Optional]
        [MarshalAs(UnmanagedType.Struct)] out object params1, [Optional]
        [MarshalAs(UnmanagedType.Struct)] out object params2, [Optional]
        [MarshalAs(UnmanagedType.Struct)] out object isTangentPoint);

        #endregion

        //
        // IHitTest Interface
        //

        #region IHitTest Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, [In]
        double searchRadius, [In]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryHitPartType")] esriGeometryHitPartType geometryPart, [MarshalAs(UnmanagedType.Interface)] IPoint hitPoint, [In, Out]
        ref double hitDistance, [In, Out]
        ref int hitPartIndex, [In, Out]
        ref int hitSegmentIndex, [In, Out]
        ref bool bRightSide);

        #endregion


        //
        // ISupportErrorInfo Interface
        //

        #region ISupportErrorInfo Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In]
        ref Guid riid);

        #endregion

        //
        // IPersist Interface
        //

        #region IPersist Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);



        #endregion

        //
        // IPersistStream Interface
        //

        #region IPersistStream Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        /// <summary>
        /// Declared void, so whatever the native call reports beyond failure is not passed back to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// The stream is passed in as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In]
        [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// The clear-dirty flag travels as a 32-bit int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In]
        [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In]
        int fClearDirty);

        /// <summary>
        /// The size comes back through an out _ULARGE_INTEGER struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);



        #endregion

        //
        // IClone Interface
        //

        #region IClone Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// The source is an IClone interface pointer marshaled in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In]
        [MarshalAs(UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// Compares against another IClone and returns a native bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In]
        [MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// Same signature as IsEqual and a separate native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In]
        [MarshalAs(UnmanagedType.Interface)] IClone other);


        #endregion



        //
        // ITransform2D Interface
        //

        #region ITransform2D Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In]
        double dx, [In]
        double dy);

        /// <summary>
        /// Takes the offset as a line interface rather than two doubles as Move does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);

        /// <summary>
        /// The origin is an interface pointer; sx and sy are by-value doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In]
        double sx, [In]
        double sy);

        /// <summary>
        /// The origin is an interface pointer and the angle a by-value double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In]
        double RotationAngle);

        /// <summary>
        /// The direction is an enum value and the transformation an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);


        #endregion



        //
        // ISpatialIndex Interface
        //

        #region ISpatialIndex Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Invalidate();

        #endregion
        /// <summary>
        /// Public read-write property; both accessors are InternalCall stubs, so reading and
        /// writing both go to the native object.
        /// </summary>
        public virtual extern bool MAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A plain public method in accessor form that takes the index as an int and returns the
        /// point interface; here it is not marked SpecialName, unlike get_IndexedEnumVertices.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPoint get_Point(int i);
        /// <summary>
        /// Z counterpart of MAware, also a read-write native property.
        /// </summary>
        public virtual extern bool ZAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IGeometry envelope getter, seen only through an IGeometry reference.
        /// </summary>
        extern IEnvelope IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Emptiness flag for IGeometry callers only.
        /// </summary>
        extern bool IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Geometry-type getter for IGeometry callers only.
        /// </summary>
        extern esriGeometryType IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Dimension getter for IGeometry callers only.
        /// </summary>
        extern esriGeometryDimension IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The base IPointCollection count is explicit too, so a MultipointClass reference must be
        /// cast to one of the point-collection interfaces to read a count.
        /// </summary>
        extern int IPointCollection.PointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Spatial reference get and set reachable through IGeometry.
        /// </summary>
        extern ISpatialReference IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Public accessor-form method that returns a part by index as an interface marshaled with
        /// UnmanagedType.Interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry(int Index);
        /// <summary>
        /// Public get-only count; unlike PointCount, it is reachable without a cast.
        /// </summary>
        public virtual extern int GeometryCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
