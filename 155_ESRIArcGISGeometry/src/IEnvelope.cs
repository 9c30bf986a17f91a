/*
 * Declares the envelope COM interface for the geometry namespace: bounds in X, Y, Z and M that are
 * read and changed by native code through an IUnknown vtable. The interface first restates the
 * geometry-level members with new, then lists its own properties and methods. Vtable slot
 * positions follow this declaration order, so members must not be reordered. Coordinates pass as
 * doubles, corners as IPoint pointers, and flat structs only through the restricted WKS methods.
 */
namespace ESRI.ArcGIS.Geometry;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// ComConversionLoss marks that some type-library detail could not be expressed in these managed
/// signatures.
/// </summary>
[ComImport(), Guid("1B077914-38C5-11D0-92D2-00805F7C28B0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComConversionLoss()]
public interface IEnvelope : IGeometry
{
    /// <summary>
    /// The new modifier hides the inherited IGeometry members of the same name. Restating them is
    /// what places them in this interface's first slots, so calls through IEnvelope reach the
    /// matching native functions.
    /// </summary>
    [DispId(1610678272)]
    [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
    new esriGeometryType GeometryType { [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }

    [DispId(1610678273)]
    [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
    new esriGeometryDimension Dimension { [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }

    [DispId(1610678274)]
    new ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }

    [DispId(1610678276)]
    new bool IsEmpty { get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void SetEmpty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void QueryEnvelope([MarshalAs(UnmanagedType.Interface)]IEnvelope outEnvelope);

    [DispId(1610678279)]
    new IEnvelope Envelope { [return: MarshalAs(UnmanagedType.Interface)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Project([MarshalAs(UnmanagedType.Interface)]ISpatialReference newReferenceSystem);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void SnapToSpatialReference();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void GeoNormalize();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void GeoNormalizeFromLongitude(double Longitude);

    /// <summary>
    /// Unlike the methods, these envelope-level properties carry no MethodImpl attribute. Because
    /// the interface is ComImport they are still routed through the vtable, getter then setter for
    /// each property.
    /// </summary>
    [DispId(1610743808)]
    double Width { get; set; }

    [DispId(1610743810)]
    double Height { get; set; }

    [DispId(1610743812)]
    double Depth { get; set; }

    [DispId(1610743814)]
    IPoint LowerLeft { get; set; }

    [DispId(1610743816)]
    IPoint UpperLeft { get; set; }

    [DispId(1610743818)]
    IPoint UpperRight { get; set; }

    [DispId(1610743820)]
    IPoint LowerRight { get; set; }

    /// <summary>
    /// The eight min/max doubles are each read-write. Their order, with M before Z, fixes sixteen
    /// consecutive slots.
    /// </summary>
    [DispId(1610743822)]
    double XMin { get; set; }

    [DispId(1610743824)]
    double YMin { get; set; }

    [DispId(1610743826)]
    double XMax { get; set; }

    [DispId(1610743828)]
    double YMax { get; set; }

    [DispId(1610743830)]
    double MMin { get; set; }

    [DispId(1610743832)]
    double MMax { get; set; }

    [DispId(1610743834)]
    double ZMin { get; set; }

    [DispId(1610743836)]
    double ZMax { get; set; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Union([MarshalAs(UnmanagedType.Interface)]IEnvelope inEnvelope);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Intersect([MarshalAs(UnmanagedType.Interface)]IEnvelope inEnvelope);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Offset(double X, double Y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OffsetZ(double Z);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OffsetM(double M);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Expand(double dx, double dy, bool asRatio);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ExpandZ(double dz, bool asRatio);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ExpandM(double dm, bool asRatio);

    /// <summary>
    /// Restricted, so it is marked as not for macro-language callers. SizeParamIndex = 0 ties the
    /// array's element count to Count, and native code learns the length only from that argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void DefineFromWKSPoints(int Count, [In, ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint"), MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] WKSPoint[] Points);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DefineFromPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] IPoint[] Points);

    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void QueryWKSCoords([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] out WKSEnvelope e);

    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void PutWKSCoords([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope e);

    /// <summary>
    /// Takes the bounds in the order XMin, YMin, XMax, YMax. QueryCoords hands them back in the
    /// same order through out parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PutCoords(double XMin, double YMin, double XMax, double YMax);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void QueryCoords(out double XMin, out double YMin, out double XMax, out double YMax);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void CenterAt([MarshalAs(UnmanagedType.Interface)]IPoint p);

    /// <summary>
    /// The final pair are separate methods rather than a property. The getter returns an untyped
    /// IntPtr that the caller must marshal itself, and the setter passes the esriPointAttributes
    /// struct by ref, which needs an assigned variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: ComAliasName("ESRI.ArcGIS.Geometry.esriPointAttributes")]
    IntPtr get_MinMaxAttributes();

    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void set_MinMaxAttributes([ComAliasName("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes MinMaxAttributes);
}
