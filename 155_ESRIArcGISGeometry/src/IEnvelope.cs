namespace ESRI.ArcGIS.Geometry;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// COM import of the envelope interface; the GUID must match the registered interface exactly, and
/// member order defines the vtable slots, so reordering or inserting methods breaks calls.
/// </summary>
[ComImport(), Guid("1B077914-38C5-11D0-92D2-00805F7C28B0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComConversionLoss()]
public interface IEnvelope : IGeometry
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetEmpty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void QueryEnvelope([MarshalAs(UnmanagedType.Interface)]IEnvelope outEnvelope);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Project([MarshalAs(UnmanagedType.Interface)]ISpatialReference newReferenceSystem);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SnapToSpatialReference();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GeoNormalize();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GeoNormalizeFromLongitude(double Longitude);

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
    /// SizeParamIndex = 0 makes Count the element count marshaled for Points, so Count must not
    /// exceed the array length.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void DefineFromWKSPoints(int Count, [In, ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint"), MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] WKSPoint[] Points);

    /// <summary>
    /// Count sizes the marshaled Points array, as with the WKS variant.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DefineFromPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] IPoint[] Points);

    /// <summary>
    /// Restricted in the type library; fills a plain WKSEnvelope struct rather than separate
    /// doubles.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void QueryWKSCoords([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] out WKSEnvelope e);

    /// <summary>
    /// Passed by ref because the struct is marshaled by pointer to the native side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void PutWKSCoords([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope e);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void PutCoords(double XMin, double YMin, double XMax, double YMax);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void QueryCoords(out double XMin, out double YMin, out double XMax, out double YMax);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void CenterAt([MarshalAs(UnmanagedType.Interface)]IPoint p);

    /// <summary>
    /// Returns a raw pointer rather than a marshaled esriPointAttributes, so the caller must
    /// interpret the memory itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: ComAliasName("ESRI.ArcGIS.Geometry.esriPointAttributes")]
    IntPtr get_MinMaxAttributes();

    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void set_MinMaxAttributes([ComAliasName("ESRI.ArcGIS.Geometry.esriPointAttributes")] ref esriPointAttributes MinMaxAttributes);
    double Depth { get; set; }
    IPoint LowerLeft { get; set; }
    IPoint LowerRight { get; set; }
    IPoint UpperLeft { get; set; }
    IPoint UpperRight { get; set; }
    double XMax { get; set; }
    double XMin { get; set; }
    double YMax { get; set; }
    double YMin { get; set; }
    double Width { get; set; }
    double Height { get; set; }
}
