/*
 * Wraps a native COM object so .NET code can use it. The class is imported by the CLSID in its
 * Guid attribute, and every member is an extern InternalCall that the runtime's COM interop routes
 * to the object's interface methods, so no logic runs in managed code. Creating it with new
 * activates the COM object, and casting to any listed interface asks the object for that
 * interface. The public virtual members implicitly implement the interfaces whose members are not
 * written out separately. The explicit blocks bind the names repeated by IFrameXform and
 * IFrameXform2 to those two interfaces. All views share the one wrapped native instance, and the
 * MarshalAs attributes decide how each argument crosses the boundary: interface pointer, VARIANT
 * or BSTR.
 */
namespace ESRI.ArcGIS.DataSourcesRaster;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

/// <summary>
/// ComImport with this Guid makes construction activate the COM class, and ClassInterfaceType.None
/// stops the runtime from generating a class interface, so callers must reach members through the
/// listed interfaces or these declarations. Casting to an interface the native object does not
/// support throws InvalidCastException.
/// </summary>
[Guid("D3E347AC-80E5-4A75-B4A8-1E7AC5D50710")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport()]
public class FrameXformClass : FrameXform, IGeodataXform,
                       IGeodataXform2, IFrameXform, IFrameXform2, IRasterXform, 
                       ISensorXform, ITransformation,  IClone, IPersistStream,
                       IDocumentVersionSupportGEN, IXMLSerialize,
                       IXMLVersionSupport
{
  /// <summary>
  /// Implicitly serves the SpatialReference of the interfaces not covered by the explicit blocks
  /// below; the value is passed as a COM interface pointer in both directions.
  /// </summary>
  public virtual extern ISpatialReference SpatialReference
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }

  /// <summary>
  /// Read-only; the getter hands back whatever geometry collection the native object returns.
  /// </summary>
  public virtual extern IGeometryCollection Domains
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
  }
  public virtual extern bool IsIdentity
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
  }
  /// <summary>
  /// The points argument is the first element of a caller-owned buffer of npoints WKSPoint values.
  /// WKSPoint is blittable, so the reference arrives as a pointer and the native side can read and
  /// overwrite the following elements in place. Passing a lone variable with npoints above 1 lets
  /// it run past that variable.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Transform([In] esriTransformDirection Direction, [In] int npoints,
    [In] [Out] [ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points);
  /// <summary>
  /// dx and dy are both input and output: the values on entry are replaced by the transformed cell
  /// sizes, and AreaOfInterest goes in only as an interface pointer.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformCellsize([In] esriTransformDirection Direction, [In] [Out] ref double dx,
    [In] [Out] ref double dy, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);
  /// <summary>
  /// Returns nothing, so the transformed extent can only come back through changes to the envelope
  /// object passed in.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformExtent([In] esriTransformDirection Direction,
    [In] [Out] [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
  /// <summary>
  /// Like TransformExtent, the point collection passed in is the one that holds the result.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformPoints([In] esriTransformDirection Direction,
    [In] [Out] [MarshalAs(UnmanagedType.Interface)] IPointCollection points);
  /// <summary>
  /// Same buffer rule as Transform, but each element is a WKSPointZ, so npoints counts
  /// three-coordinate points.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Transform3D([In] esriTransformDirection direction, [In] int npoints,
    [In] [Out] [ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ points);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Transform3DPoints([In] esriTransformDirection direction,
    [In] [Out] [MarshalAs(UnmanagedType.Interface)] IPointCollection pPoints);
  /// <summary>
  /// The footprint comes back as a new geometry through the return value, and MaximumVertices is
  /// passed to the native side unchanged.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public virtual extern IGeometry ComputeFootprint([In] esriTransformDirection direction,
    [In] [MarshalAs(UnmanagedType.Interface)] IGeometry pExtent, [In] int MaximumVertices);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern double GetZ([In] double x, [In] double y);
  /// <summary>
  /// Returns the transformation as an IGeodataXform interface pointer, which may be a different
  /// object from this one.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public virtual extern IGeodataXform Simplify();

  #region "Explicit Interface Members of IFrameXform"
  #region Explicit Property Implementations
  /// <summary>
  /// The explicit IFrameXform members repeat the public ones so that calls made through an
  /// IFrameXform reference bind to that interface's own slots. Removing them would leave that
  /// interface's members unmapped.
  /// </summary>
  extern ISpatialReference IFrameXform.SpatialReference
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }
  extern IGeometryCollection IFrameXform.Domains
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
  }
  extern bool IFrameXform.IsIdentity
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
  }

  #endregion
  /// <summary>
  /// Same buffer contract as the public Transform: a reference to the first of npoints contiguous
  /// points.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform.Transform([In] esriTransformDirection Direction, [In] int npoints,
    [In] [Out] [ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform.TransformCellsize([In] esriTransformDirection Direction, [In] [Out] ref double dx,
    [In] [Out] ref double dy, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform.TransformExtent([In] esriTransformDirection Direction,
    [In] [Out] [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform.TransformPoints([In] esriTransformDirection Direction,
    [In] [Out] [MarshalAs(UnmanagedType.Interface)] IPointCollection points);
  /// <summary>
  /// Public and not explicit, so this one declaration serves QueryKonradyParameters for every
  /// interface that has it except IFrameXform2, which has its own below. pK refers to caller
  /// storage: pass the first element of an array sized for the native side.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void QueryKonradyParameters([In] ref double pK);
  /// <summary>
  /// pMatrix follows the same pattern as pK: a reference to the first double of caller-allocated
  /// storage.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void QueryPerspectiveMatrix([In] ref double pMatrix);
  /// <summary>
  /// Parameters is marshaled as a VARIANT, so the caller may pass a boxed array or other
  /// VARIANT-compatible value.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void PutInteriorOrientationParameters([In] esriTransformDirection direction,
    [In] [MarshalAs(UnmanagedType.Struct)] object Parameters);
  /// <summary>
  /// The three angles and the clockwise flag go in by value. QueryPerspectiveAngles returns the
  /// same four quantities through out parameters.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void PutPerspectiveAngles([In] double omega, [In] double phi, [In] double kappa,
    [In] bool clockwise);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void QueryPerspectiveAngles(out double pOmega, out double pPhi, out double pKappa,
    out bool pClockwise);
  /// <summary>
  /// The two IDoubleArray objects are passed as interface pointers and are read as a paired table,
  /// distances with distortions. GetDistortionTable returns such a pair through two out parameters.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void PutDistortionTable(
    [In] [MarshalAs(UnmanagedType.Interface)] IDoubleArray pDistanceInMillimeters,
    [In] [MarshalAs(UnmanagedType.Interface)] IDoubleArray pDistortionInMicrons);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetDistortionTable(
    [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppDistanceInMillimeters,
    [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppDistortionInMicrons);

  #endregion
  #region "Explicit Interface Members of IFrameXform2"
  #region Explicit Property Implementations
  /// <summary>
  /// The IFrameXform2 block repeats the IFrameXform members and adds camera and orientation
  /// properties, each declared explicitly, so they are reachable only through an IFrameXform2
  /// reference.
  /// </summary>
  extern ISpatialReference IFrameXform2.SpatialReference
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }
  extern IGeometryCollection IFrameXform2.Domains
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
  }
  extern bool IFrameXform2.IsIdentity
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
  }

  #endregion
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.Transform([In] esriTransformDirection Direction, [In] int npoints,
    [In] [Out] [ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.TransformCellsize([In] esriTransformDirection Direction, [In] [Out] ref double dx,
    [In] [Out] ref double dy, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.TransformExtent([In] esriTransformDirection Direction,
    [In] [Out] [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.TransformPoints([In] esriTransformDirection Direction,
    [In] [Out] [MarshalAs(UnmanagedType.Interface)] IPointCollection points);

  #region Explicit Property Implementations
  /// <summary>
  /// Both directions pass an IGeodataXform interface pointer, so another transformation object can
  /// be plugged in.
  /// </summary>
  extern IGeodataXform IFrameXform2.InteriorOrientation
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }
  extern bool IFrameXform2.EnableKonrady
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    set;
  }
  /// <summary>
  /// Exchanged as a VARIANT in both directions, unlike QueryKonradyParameters, which fills
  /// caller-owned doubles.
  /// </summary>
  extern object IFrameXform2.KonradyParameters
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    [param: MarshalAs(UnmanagedType.Struct)]
    set;
  }
  /// <summary>
  /// The value is an esriRasterKonradyType enum passed by value.
  /// </summary>
  extern esriRasterKonradyType IFrameXform2.KonradyType
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    set;
  }

  #endregion
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.QueryKonradyParameters([In] ref double pK);
  #region Explicit Property Implementations
  extern bool IFrameXform2.ApplyCurvatureAndRefraction
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    set;
  }
  extern double IFrameXform2.EarthRadius
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    set;
  }
  extern double IFrameXform2.AverageZ
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    set;
  }
  extern IPoint IFrameXform2.PrincipalPoint
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }
  /// <summary>
  /// VARIANT-marshaled like KonradyParameters. QueryPerspectiveMatrix below reads the matrix into a
  /// caller buffer instead.
  /// </summary>
  extern object IFrameXform2.PerspectiveMatrix
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    [param: MarshalAs(UnmanagedType.Struct)]
    set;
  }

  #endregion
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.QueryPerspectiveMatrix([In] ref double pMatrix);
  #region Explicit Property Implementations
  /// <summary>
  /// Get and set pass IPoint interface pointers, so a point object set here is the object handed to
  /// the native instance.
  /// </summary>
  extern IPoint IFrameXform2.PerspectiveCenter
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }
  /// <summary>
  /// Exposed as a plain int; the native object decides which values it accepts.
  /// </summary>
  extern int IFrameXform2.PerspectivePolarity
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    set;
  }
  extern double IFrameXform2.FocalLength
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    set;
  }

  #endregion
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.PutInteriorOrientationParameters([In] esriTransformDirection direction,
    [In] [MarshalAs(UnmanagedType.Struct)] object Parameters);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.PutPerspectiveAngles([In] double omega, [In] double phi, [In] double kappa, [In] bool clockwise);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.QueryPerspectiveAngles(out double pOmega, out double pPhi, out double pKappa, out bool pClockwise);
  #region Explicit Property Implementations
  /// <summary>
  /// Another IGeodataXform slot, exchanged as an interface pointer like InteriorOrientation.
  /// </summary>
  extern IGeodataXform IFrameXform2.LSR
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
    [MethodImpl(MethodImplOptions.InternalCall)]
    [param: In]
    [param: MarshalAs(UnmanagedType.Interface)]
    set;
  }

  #endregion
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.PutDistortionTable([In] [MarshalAs(UnmanagedType.Interface)] IDoubleArray
    pDistanceInMillimeters, [In] [MarshalAs(UnmanagedType.Interface)] IDoubleArray pDistortionInMicrons);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void IFrameXform2.GetDistortionTable(
    [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppDistanceInMillimeters,
    [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppDistortionInMicrons);
  #region Explicit Property Implementations
  /// <summary>
  /// Read-only; the caller receives an IDoubleArray interface pointer from the native object.
  /// </summary>
  extern IDoubleArray IFrameXform2.Residuals
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get;
  }

  #endregion

  #endregion
  /// <summary>
  /// Takes another IFrameXform and returns the native comparison result as a bool.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool CompareCameraDefinition([In] [MarshalAs(UnmanagedType.Interface)] IFrameXform
    pFrameXf);
  /// <summary>
  /// Five values go in by value, but QueryAircraftOrientation returns only four, a top-of-frame
  /// angle in place of heading and mount angle, so a put followed by a query does not echo the same
  /// parameter list.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void PutAircraftOrientation([In] double rollDeg, [In] double pitchDeg,
    [In] double headingDeg, [In] double cameraMountAngleDeg, [In] bool clockwise);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void QueryAircraftOrientation(out double pRollDeg, out double pPitchDeg,
    out double pTopOfFrameDeg, out bool pClockwise);
  /// <summary>
  /// Returns two angles through out parameters and has no setter counterpart here.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void QueryCameraAxisAngles(out double pCameraAzimuth, out double pCameraElevation);
  /// <summary>
  /// Passes a domain index, two cell sizes and an extent to the native object by value or by
  /// interface pointer.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Prepare([In] int iDomain, [In] double Dx, [In] double Dy,
    [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
  /// <summary>
  /// The suffix letters match the argument types: FF reads doubles and writes doubles, FI doubles
  /// to ints, IF ints to doubles, II ints to ints. inMeasures and outMeasures are references to the
  /// first of cMeasures elements in caller-owned buffers.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformMeasuresFF(esriTransformDirection Direction, int cMeasures,
    ref double inMeasures, ref double outMeasures);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformMeasuresFI(esriTransformDirection Direction, int cMeasures,
    ref double inMeasures, ref int outMeasures);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformMeasuresIF(esriTransformDirection Direction, int cMeasures,
    ref int inMeasures, ref double outMeasures);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformMeasuresII(esriTransformDirection Direction, int cMeasures,
    ref int inMeasures, ref int outMeasures);
  /// <summary>
  /// TransformPoints FF, FI, IF and II follow the same type-suffix pattern. inPoints and outPoints
  /// reference the start of caller buffers whose size the native side derives from cPoints.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformPointsFF(esriTransformDirection Direction, int cPoints, ref double inPoints,
    ref double outPoints);
  /// <summary>
  /// Only this variant marks inPoints with [In]. The marshaling for the double buffer does not
  /// change.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformPointsFI(esriTransformDirection Direction, int cPoints,
    [In] ref double inPoints, ref int outPoints);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformPointsIF(esriTransformDirection Direction, int cPoints, ref int inPoints,
    ref double outPoints);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void TransformPointsII(esriTransformDirection Direction, int cPoints, ref int inPoints,
    ref int outPoints);
  
  #region "Members of IClone"
  /// <summary>
  /// The copy comes back typed as IClone, so callers cast it to the interface they need.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public virtual extern IClone Clone();
  /// <summary>
  /// Copies state from src into this instance through the native implementation.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
  #endregion
  #region "Members of IPersistStream"
  /// <summary>
  /// Returns the CLSID the native object reports, through an out Guid.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetClassID(out Guid pClassID);
  /// <summary>
  /// Declared void, so the result of the COM call reaches managed code only as an exception when
  /// the native side reports a failure.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void IsDirty();
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
  /// <summary>
  /// fClearDirty is an int: under the standard IPersistStream contract, a nonzero value asks the
  /// object to clear its dirty state after saving.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
  /// <summary>
  /// The size comes back as an _ULARGE_INTEGER struct, the 64-bit unsigned type used by
  /// IPersistStream.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
  #endregion
  #region "Members of IDocumentVersionSupportGEN"
  /// <summary>
  /// Takes an elteLixVersion value and returns the native answer as a bool.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
  /// <summary>
  /// The converted object returns as a VARIANT-marshaled object, so the caller checks its runtime
  /// type.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
  #endregion
  #region "Members of IXMLSerialize"
  /// <summary>
  /// Serialize and Deserialize pass the same IXMLSerializeData interface, which carries the data in
  /// each direction.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
  #endregion

  #region "Members of IXMLVersionSupport"
  /// <summary>
  /// The BStr marshaling turns the returned BSTR into a managed string and frees the native copy.
  /// </summary>
  public virtual extern string MinNamespaceSupported
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get;
  }
  #endregion
}
