/*
 * Declares three COM curve interfaces, each extending the one before and identified by its own
 * Guid. ICurve3 derives from ICurve2, which derives from ICurve, which derives from IGeometry.
 * Each interface repeats every inherited member, in order, before adding its own. With
 * InterfaceIsIUnknown, .NET calls members by their position in the native table, so that order is
 * what makes the calls reach the right slots. Results come back in three ways: as property values,
 * through caller-supplied objects passed to Query methods, or through ref and out parameters.
 */
namespace ESRI.ArcGIS.Geometry;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The members from GeometryType to GeoNormalizeFromLongitude restate IGeometry so that they occupy
/// the first table slots, ahead of the curve members. Moving, inserting or removing any declaration
/// here shifts every later slot and sends calls to the wrong native method.
/// </summary>
[Guid("1B077916-38C5-11D0-92D2-00805F7C28B0")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICurve : IGeometry
{
    [DispId(1610678272)]
    [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
    esriGeometryType GeometryType { [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }

    [DispId(1610678273)]
    [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
    esriGeometryDimension Dimension { [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }

    [DispId(1610678274)]
    ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    [DispId(1610678276)]
    bool IsEmpty { get; }

    void SetEmpty();

    /// <summary>
    /// QueryEnvelope receives an existing envelope object as an input reference, while the Envelope
    /// property hands one back. Callers must create the envelope before the call.
    /// </summary>
    void QueryEnvelope([In, MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

    [DispId(1610678279)]
    IEnvelope Envelope { [return: MarshalAs(UnmanagedType.Interface)] get; }

    void Project([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

    void SnapToSpatialReference();

    void GeoNormalize();

    void GeoNormalizeFromLongitude(double Longitude);

    /// <summary>
    /// From here on the declarations are the curve-specific slots, placed after the inherited
    /// geometry members.
    /// </summary>
    [DispId(1610743808)]
    double Length { get; }

    [DispId(1610743809)]
    IPoint FromPoint { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    /// <summary>
    /// Like QueryEnvelope, this takes a point the caller already holds instead of returning one as
    /// the FromPoint getter does; QueryToPoint follows the same pattern.
    /// </summary>
    void QueryFromPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint from);

    [DispId(1610743812)]
    IPoint ToPoint { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    void QueryToPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint to);

    /// <summary>
    /// DistanceAlongCurve is read as a fraction when asRatio is true and as a plain distance
    /// otherwise. The esriSegmentExtension value is passed straight through as an enum, and
    /// outPoint must be an existing point object.
    /// </summary>
    void QueryPoint([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [In, MarshalAs(UnmanagedType.Interface)] IPoint outPoint);

    /// <summary>
    /// The two doubles and the bool are marked In and Out and passed by ref. C# therefore requires
    /// the caller to assign them before the call, and the values are written back to those same
    /// variables afterwards.
    /// </summary>
    void QueryPointAndDistance([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [In, MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [In, MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);

    /// <summary>
    /// Length is an extra double passed with the position. The tangent line, like the Normal line
    /// in QueryNormal, is an object the caller supplies instead of receiving one back.
    /// </summary>
    void QueryTangent([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [In, MarshalAs(UnmanagedType.Interface)] ILine tangent);

    void QueryNormal([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [In, MarshalAs(UnmanagedType.Interface)] ILine Normal);

    /// <summary>
    /// Unlike the Query methods, the sub-curve comes back through an out parameter, so the caller
    /// gets a new interface reference and does not create one beforehand.
    /// </summary>
    void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);

    void ReverseOrientation();

    [DispId(1610743821)]
    bool IsClosed { get; }
}

/// <summary>
/// ICurve2 restates every IGeometry and ICurve member in the same order as ICurve before its own
/// addition. This keeps its table layout identical to ICurve for all shared slots.
/// </summary>
[Guid("058DEF33-2848-11D4-9F82-00C04F6BC8E8")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICurve2 : ICurve
{
    [DispId(1610678272)]
    [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
    new esriGeometryType GeometryType { [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }

    [DispId(1610678273)]
    [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
    new esriGeometryDimension Dimension { [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }

    [DispId(1610678274)]
    new ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    [DispId(1610678276)]
    new bool IsEmpty { get; }

    new void SetEmpty();

    new void QueryEnvelope([In, MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

    [DispId(1610678279)]
    new IEnvelope Envelope { [return: MarshalAs(UnmanagedType.Interface)] get; }

    new void Project([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

    new void SnapToSpatialReference();

    new void GeoNormalize();
    
    new void GeoNormalizeFromLongitude(double Longitude);

    [DispId(1610743808)]
    double Length { get; }

    [DispId(1610743809)]
    IPoint FromPoint { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    new void QueryFromPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint from);

    [DispId(1610743812)]
    IPoint ToPoint { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    new void QueryToPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint to);

    new void QueryPoint([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [In, MarshalAs(UnmanagedType.Interface)] IPoint outPoint);

    new void QueryPointAndDistance([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [In, MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [In, MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);

    new void QueryTangent([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [In, MarshalAs(UnmanagedType.Interface)] ILine tangent);

    new void QueryNormal([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [In, MarshalAs(UnmanagedType.Interface)] ILine Normal);

    new void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);

    new void ReverseOrientation();

    [DispId(1610743821)]
    bool IsClosed { get; }

    /// <summary>
    /// PutCoordsEx is the only member ICurve2 adds, so it must stay last to take the first slot
    /// after the inherited ones.
    /// </summary>
    void PutCoordsEx([In, MarshalAs(UnmanagedType.Interface)] IPoint from, [In, MarshalAs(UnmanagedType.Interface)] IPoint to);
}

/// <summary>
/// ICurve3 repeats the full ICurve2 layout, including PutCoordsEx, and adds one member at the end.
/// </summary>
[Guid("EA7AB50B-1A9D-11D6-9FA9-00C04F6BDF0D")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICurve3 : ICurve2
{
    [DispId(1610678272)]
    [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
    new esriGeometryType GeometryType { [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] get; }
    [DispId(1610678273)]
    [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
    new esriGeometryDimension Dimension { [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] get; }
    [DispId(1610678274)]
    new ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    [DispId(1610678276)]
    new bool IsEmpty { get; }
    new void SetEmpty();
    new void QueryEnvelope([In, MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
    [DispId(1610678279)]
    new IEnvelope Envelope { [return: MarshalAs(UnmanagedType.Interface)] get; }
    new void Project([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
    new void SnapToSpatialReference();
    new void GeoNormalize();
    new void GeoNormalizeFromLongitude(double Longitude);
    [DispId(1610743808)]
    new double Length { get; }
    [DispId(1610743809)]
    new IPoint FromPoint { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    new void QueryFromPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint from);
    [DispId(1610743812)]
    new IPoint ToPoint { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    new void QueryToPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint to);
    new void QueryPoint([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [In, MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
    new void QueryPointAndDistance([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [In, MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [In, MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
    new void QueryTangent([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [In, MarshalAs(UnmanagedType.Interface)] ILine tangent);
    new void QueryNormal([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [In, MarshalAs(UnmanagedType.Interface)] ILine Normal);
    new void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
    new void ReverseOrientation();
    [DispId(1610743821)]
    new bool IsClosed { get; }
    new void PutCoordsEx([In, MarshalAs(UnmanagedType.Interface)] IPoint from, [In, MarshalAs(UnmanagedType.Interface)] IPoint to);
    /// <summary>
    /// Takes a searchRadius as well as the usual extension, point and ratio arguments.
    /// distanceFromCurve is passed by ref with In and Out, so it must be assigned before the call
    /// and is written back afterwards. The point and distance results arrive as an enumerator
    /// through the out parameter, not in a caller-supplied object.
    /// </summary>
    void QueryPointsAndDistances([In, ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double searchRadius, [In, MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [In, Out] ref double distanceFromCurve, [MarshalAs(UnmanagedType.Interface)] out IEnumPointAndDistance pointsAndDistances);
}
