// GUID, interfaces and members from the original declaration in part 100 (its copy there is in src/Repeats).
namespace ESRI.ArcGIS.Geometry {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Creating the class goes through COM by this Guid, and every extern member is routed by the
    /// runtime to the COM object. Public virtual members can be called on a GeometryBagClass
    /// variable, while interface-qualified ones need a cast to that interface.
    /// ClassInterfaceType.None leaves only the listed interfaces visible to COM.
    /// </summary>
    [ComImport()]
    [Guid("10B5F5C0-3781-11D2-BCC5-0000F875BCCE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeometryBagClass : GeometryBag, IGeometry, IGeometry2, IGeometryBag, IRelationalOperator, ITopologicalOperator, IGeometryCollection, IEnumGeometry, IConstructGeometryCollection, ISupportErrorInfo, IClone, ISpatialIndex {
        
        /// <summary>
        /// These public methods implement the same-named members of any listed interface that has
        /// no explicit version here; IGeometry2 and IGeometryBag have their own explicit copies
        /// further down, so calls through those interfaces reach separate slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// ComAliasName only records the type-library alias of the enum; the value still crosses as
        /// its underlying integer.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType IGeometry2.GeometryType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry2.Dimension {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }
        
        /// <summary>
        /// The setter's param attribute marshals the assigned value as an interface pointer,
        /// mirroring the getter's return attribute.
        /// </summary>
        extern ISpatialReference IGeometry2.SpatialReference {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The bool crosses COM as a VARIANT_BOOL by default and arrives as true or false.
        /// </summary>
        extern bool IGeometry2.IsEmpty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Envelope is a read-only property returning an IEnvelope, whereas QueryEnvelope takes an
        /// IEnvelope argument and returns nothing.
        /// </summary>
        extern IEnvelope IGeometry2.Envelope {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// These explicit IGeometry2 methods share names with the public ones above, yet a call
        /// through an IGeometry2 reference lands here, not on the public members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.SetEmpty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.SnapToSpatialReference();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalizeFromLongitude(double Longitude);
        
        /// <summary>
        /// ProjectEx is public, so no cast is needed; GeoTransformation travels as an interface
        /// pointer, and the two doubles and the bool cross by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);
        /// <summary>
        /// IGeometryBag repeats the IGeometry2 property and method set as a third explicit copy; a
        /// caller holding an IGeometryBag reference reaches only these.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType IGeometryBag.GeometryType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension IGeometryBag.Dimension {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }
        
        extern ISpatialReference IGeometryBag.SpatialReference {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern bool IGeometryBag.IsEmpty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern IEnvelope IGeometryBag.Envelope {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryBag.SetEmpty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryBag.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryBag.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryBag.SnapToSpatialReference();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryBag.GeoNormalize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryBag.GeoNormalizeFromLongitude(double Longitude);
        
        /// <summary>
        /// This Equals overload takes IGeometry, so a call whose argument is statically typed
        /// IGeometry binds here, while an argument typed object still binds to Object.Equals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Equals([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Touches([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Within([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Disjoint([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Crosses([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Overlaps([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// relationDescription crosses as a BSTR; the method answers with a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Relation([MarshalAs(UnmanagedType.Interface)] IGeometry other, [MarshalAs(UnmanagedType.BStr)] string relationDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Simplify();
        /// <summary>
        /// Buffer, ConvexHull and the set operations below return only the IGeometry interface, so
        /// using a more specific interface on the result needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Buffer(double Distance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ConvexHull();
        /// <summary>
        /// Boundary is a get-only property rather than a method, returning an IGeometry interface
        /// pointer.
        /// </summary>
        public virtual extern IGeometry Boundary { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Intersect([MarshalAs(UnmanagedType.Interface)] IGeometry other, [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")] esriGeometryDimension resultDimension);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Union([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// ConstructUnion takes an IEnumGeometry; since this class also implements IEnumGeometry, a
        /// bag instance satisfies that parameter type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructUnion([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Difference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry SymmetricDifference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Clip and ClipDense return void and take only the envelope and a distance, so unlike
        /// QueryClipped they have no output argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clip([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryClipped([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryClippedDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        /// <summary>
        /// Cut produces two geometries through out interface parameters; neither needs a value
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cut([MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance);
        /// <summary>
        /// TypeLibFunc value 1 is TypeLibFuncFlags.FRestricted, a type-library marking that does
        /// not change how the call is made; the handle comes back through an out int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void TopologyCache([ComAliasName("ESRI.ArcObjects.Core.TopologyHandle")] out int topologyCacheHandle);
        /// <summary>
        /// before and after cross as VARIANTs passed by reference (UnmanagedType.Struct on object)
        /// and carry the Optional flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry, [MarshalAs(UnmanagedType.Struct)] [Optional()] ref object before, [MarshalAs(UnmanagedType.Struct)] [Optional()] ref object after);
        /// <summary>
        /// SizeParamIndex=1 points at Count, so the marshaller sizes the array from Count, not
        /// Index; e.g. Index 4, Count 2 moves two elements, and [Out] limits that to the return
        /// trip into geometries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void QueryGeometries(int Index, int Count, [Out()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IGeometry[] geometries);
        /// <summary>
        /// SizeParamIndex=0 ties the array length to Count, and [In] copies the elements to COM
        /// only; e.g. Count 3 sends newGeometries[0] through newGeometries[2].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometries(int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IGeometry[] newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        /// <summary>
        /// Here SizeParamIndex=1 selects Count rather than the leading Index, so
        /// InsertGeometries(0, 2, arr) sends two elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometries(int Index, int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IGeometry[] newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertGeometryCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        /// <summary>
        /// As with AddGeometries, Count at position 0 sets how many array elements are sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometries(int Count, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IGeometry[] newGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);
        /// <summary>
        /// RemoveGeometries takes a start Index and a Count; no array crosses the boundary here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGeometries(int Index, int Count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeometriesChanged();
        /// <summary>
        /// Next and Reset fulfil IEnumGeometry, letting the bag itself be handed to ConstructUnion
        /// or GeometryEnvironmentClass.CreateGeometryFromEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        /// <summary>
        /// divideHow is an enum sent by value with only a type-library alias attached; numDivisions
        /// is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructDivideEqual([MarshalAs(UnmanagedType.Interface)] IPolyline divideSource, int numDivisions, [ComAliasName("ESRI.ArcObjects.Core.esriConstructDivideEnum")] esriConstructDivideEnum divideHow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructDivideLength([MarshalAs(UnmanagedType.Interface)] IPolyline divideSource, double Length, bool asRatio, [ComAliasName("ESRI.ArcObjects.Core.esriConstructDivideEnum")] esriConstructDivideEnum divideHow);
        /// <summary>
        /// riid is passed by reference to match the native signature, but [In] means nothing is
        /// copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref Guid riid);
        /// <summary>
        /// Clone returns IClone, so treating the copy as a geometry needs a cast to IGeometry or
        /// another listed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Assign's src is [In], marshalled to the COM object only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// IsEqual and IsIdentical each answer with a bool marshalled as VARIANT_BOOL; other is
        /// [In] only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Invalidate();
        // Members of interfaces the class lists, as their declaring library has them.
        extern global::ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geometry.IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IGeometry's properties are implemented explicitly, so on a GeometryBagClass variable
        /// they need a cast to IGeometry, unlike the public SetEmpty or QueryEnvelope.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.esriGeometryType global::ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryDimension global::ESRI.ArcGIS.Geometry.IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// SpatialReference through IGeometry, IGeometry2 and IGeometryBag are three separate
        /// slots, all routed to this same COM object.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// get_Geometry is a plain method taking Index, with GeometryCount below giving the count
        /// to loop against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry(int Index);
        /// <summary>
        /// GeometryCount is public and read-only, so it needs no cast.
        /// </summary>
        public virtual extern int GeometryCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
