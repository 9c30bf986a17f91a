/*
 * Declares a managed proxy for a COM raster transformation object. None of its members has a
 * managed body: each is an extern InternalCall that the runtime forwards to the native object.
 * Because the class is ComImport, creating it with new makes the runtime activate the COM class
 * named by the Guid on the class, and a failing HRESULT from any call surfaces as an exception.
 * The MarshalAs attributes decide how each argument crosses to native code: Interface as a COM
 * interface pointer, Struct on object as a VARIANT, and BStr as a BSTR string. Members whose names
 * repeat across several interfaces are declared once publicly and again as explicit interface
 * implementations, so calls through each interface reach that interface's own native slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster {
    /// <summary>
    /// <para>A 3D transformation defined by a rational polynomial function model.</para>
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("7485F1C6-398F-465A-910E-50F69C6F6F79")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RPCXformClass : RPCXform, ESRI.ArcGIS.Geodatabase.IGeodataXform, IGeodataXform2, IRPCXform, IRPCXform2, IRasterXform, ISensorXform, ESRI.ArcGIS.Geometry.ITransformation, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        /// <summary>
        /// The setter hands the reference straight to the native object with no managed check, so
        /// what happens on null or on a mismatched reference is decided natively.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Read-only here, so the collection can only be obtained from the native object, not
        /// replaced through this property.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IGeometryCollection Domains { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern bool IsIdentity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The points argument is a reference to the first of npoints consecutive WKSPoint structs
        /// and is In, Out, so the native side reads and overwrites them in place. For example, with
        /// npoints 3 the caller passes ref arr[0] of an array of at least three elements, and
        /// afterwards all three hold transformed coordinates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        /// <summary>
        /// Both dx and dy are In, Out by reference, so the transformed cell sizes replace the
        /// caller's inputs, while AreaOfInterest is passed in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        /// <summary>
        /// Returns nothing; the result is written into the Extent envelope passed in, so any other
        /// holder of that same envelope sees the change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        /// <summary>
        /// Like TransformExtent, the result is written back into the point collection passed in
        /// rather than returned as a new object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        /// <summary>
        /// Uses the same buffer contract as Transform, with WKSPointZ structs so that z values
        /// travel and are rewritten alongside x and y.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform3D([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ points);
        /// <summary>
        /// This is the collection-based counterpart of Transform3D; the points are changed inside
        /// pPoints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform3DPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection pPoints);
        /// <summary>
        /// Unlike the other transform calls, this one leaves its input geometry alone and returns a
        /// new IGeometry; MaximumVertices is passed to native code unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry ComputeFootprint([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pExtent, [In] int MaximumVertices);
        /// <summary>
        /// x and y are passed by value and a single double comes back, so the signature has no way
        /// to report a point outside the model except by a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetZ([In] double x, [In] double y);
        /// <summary>
        /// The returned object is typed only as IGeodataXform, so callers must query for any other
        /// interface they need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGeodataXform Simplify();
        /// <summary>
        /// These explicit IRPCXform members catch calls made through an IRPCXform reference and
        /// send them to that interface's native slots; the public members above serve the other
        /// interfaces that share these names.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference IRPCXform.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        extern ESRI.ArcGIS.Geometry.IGeometryCollection IRPCXform.Domains { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IRPCXform.IsIdentity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Follows the same buffer rule as the public Transform: a reference to the first of
        /// npoints WKSPoint structs, rewritten in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform.Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform.TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform.TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform.TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        /// <summary>
        /// pRPC crosses as a VARIANT passed by reference but marked In only, so the native side is
        /// not expected to write a value back into the caller's object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DefineFromCoefficients([In, MarshalAs(UnmanagedType.Struct)] ref object pRPC);
        /// <summary>
        /// The VARIANT result arrives as a plain object, so callers must check its runtime type
        /// before casting it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCoefficients();
        /// <summary>
        /// Takes a reference to the first double of the caller's buffer with no count parameter, so
        /// the native object alone decides how many doubles it reads and the buffer must be at
        /// least that long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutCoefficients([In] ref double RPC);
        /// <summary>
        /// Has the same buffer shape as PutCoefficients: a reference to the first double, with no
        /// count passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryCoefficients([In] ref double RPC);
        /// <summary>
        /// This second set of explicit members serves callers holding an IRPCXform2 reference and
        /// maps to that interface's own slots.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference IRPCXform2.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        extern ESRI.ArcGIS.Geometry.IGeometryCollection IRPCXform2.Domains { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IRPCXform2.IsIdentity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform2.Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform2.TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform2.TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform2.TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        /// <summary>
        /// ForwardXform is declared only as an explicit IRPCXform2 member, so it can be reached
        /// only after casting the object to IRPCXform2.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IGeodataXform IRPCXform2.ForwardXform { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform2.DefineFromCoefficients([In, MarshalAs(UnmanagedType.Struct)] ref object pRPC);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRPCXform2.GetCoefficients();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform2.PutCoefficients([In] ref double RPC);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRPCXform2.QueryCoefficients([In] ref double RPC);
        /// <summary>
        /// The envelope is input only and nothing is returned, so any effect of this call stays
        /// inside the native object's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ComputeForwardXform([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
        /// <summary>
        /// iDomain is an int index, Dx and Dy are by-value doubles, and the extent envelope is
        /// input only; nothing comes back but a possible exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Prepare([In] int iDomain, [In] double Dx, [In] double Dy, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
        /// <summary>
        /// cMeasures counts the elements from each reference onward, and inMeasures and outMeasures
        /// start two separate double blocks. With no In or Out attributes, the blittable by-ref
        /// arguments are passed as raw pointers, so the caller's out block is written directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        /// <summary>
        /// Takes double inputs and writes int outputs; outMeasures must start a block of at least
        /// cMeasures ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        /// <summary>
        /// The reverse pairing: int inputs produce double outputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        /// <summary>
        /// Both blocks hold ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
        /// <summary>
        /// cPoints is the count, and inPoints and outPoints begin separate double buffers, so the
        /// input coordinates are left as they were.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        /// <summary>
        /// Only this variant marks inPoints as In; it reads doubles and writes ints into outPoints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        /// <summary>
        /// The copy comes back typed as IClone and must be cast to reach the transformation
        /// interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Copies state from src into this object, replacing what it held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// IsEqual and IsIdentical are separate native calls with the same argument shape, each
        /// returning its own bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// The class identifier is returned through the out parameter rather than as a return
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save both work through a caller-supplied IStream; fClearDirty is an int passed
        /// as a COM BOOL, where nonzero means true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size is returned through an out _ULARGE_INTEGER struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// docVersion is an enum value; IsSupportedAtVersion returns a bool, while
        /// ConvertToSupportedObject returns a VARIANT whose runtime type callers must check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        /// <summary>
        /// Serialize and Deserialize both exchange state only through the IXMLSerializeData object
        /// passed in, and neither returns a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// The value crosses as a BSTR and is converted to a managed string.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
