/*
 * Declares the COM interface that maps geometry and network element IDs to feature data.
 * GetIntersectingElementsWithPercentAlong returns an ILongLongArray of EIDs, which is the input
 * type the FeaturesForSet family and AttributesForFeatures take. Those variants return more or
 * fewer output arrays for the same EIDs. The weight-ID mapping methods and QueryTraceConfiguration
 * return metadata rather than per-element data. All members bind by vtable slot, so their order
 * must match the native interface.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace ESRI.ArcGIS.Geodatabase
{
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [Guid("190CCDAB-1679-4923-BC92-7D91D69B9189")]
  public interface IUtilityNetworkQueryTracer
  {
    /// <summary>
    /// EIDs is passed by ref as a SAFEARRAY, so the callee may replace the caller's array. Pass a
    /// variable, read it after the call, and do not rely on a reference taken beforehand.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetIntersectingElements([In] esriElementType ElementType, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, ref long[] EIDs);

    /// <summary>
    /// Unlike the method above, this returns EIDs and percent-along values as two separate COM
    /// arrays rather than one ref array.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetIntersectingElementsWithPercentAlong([In] esriElementType ElementType, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface)] out ILongLongArray EIDs, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray percentAlongs);

    /// <summary>
    /// This method uses managed arrays, which default to SAFEARRAY marshalling on a COM interface.
    /// GlobalIDs come back as strings, not Guid values.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ElementsToFeatures([In] esriElementType ElementType, [In] long[] EIDs, out int[] sourceIDs, out string[] GlobalIDs);

    /// <summary>
    /// This is the six-array form of the family. The Basic forms drop terminal, asset group and
    /// asset type, and the WithPosition forms add positionFroms and positionTos as doubles.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void FeaturesForSet([In] esriElementType ElementType, [In] [MarshalAs(UnmanagedType.Interface)] ILongLongArray EIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray TerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray assetTypeCodes);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void FeaturesForSetBasic([In] esriElementType ElementType, [In] [MarshalAs(UnmanagedType.Interface)] ILongLongArray EIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void FeaturesForSetWithPosition([In] esriElementType ElementType, [In] [MarshalAs(UnmanagedType.Interface)] ILongLongArray EIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray TerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray assetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray positionFroms, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray positionTos);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void FeaturesForSetBasicWithPosition([In] esriElementType ElementType, [In] [MarshalAs(UnmanagedType.Interface)] ILongLongArray EIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray positionFroms, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray positionTos);

    /// <summary>
    /// Each of the two mapping methods returns a pair of arrays for one element type: attribute
    /// names or usage types, listed alongside weight IDs.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AttributeNameToWeightIDMapping([In] esriElementType ElementType, [MarshalAs(UnmanagedType.Interface)] out IStringArray attributeNames, [MarshalAs(UnmanagedType.Interface)] out ILongArray weightIDs);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void AttributeUsageTypeToWeightIDMapping([In] esriElementType ElementType, [MarshalAs(UnmanagedType.Interface)] out ILongArray attributeUsageTypes, [MarshalAs(UnmanagedType.Interface)] out ILongArray weightIDs);

    /// <summary>
    /// This adds three outputs to the WithPosition set: geometries, networkAttributeValues and
    /// fieldValues. All three come back as untyped IArray results whose elements the caller must
    /// cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AttributesForFeatures([In] esriElementType ElementType, [In] [MarshalAs(UnmanagedType.Interface)] ILongLongArray EIDs, [In] bool IncludeGeometry, [In] [MarshalAs(UnmanagedType.Interface)] IStringArray NetworkAttributeNames, [In] [MarshalAs(UnmanagedType.Interface)] IArray ResultTypeFields, [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray TerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray assetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray positionFroms, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray positionTos, [MarshalAs(UnmanagedType.Interface)] out IArray geometries, [MarshalAs(UnmanagedType.Interface)] out IArray networkAttributeValues, [MarshalAs(UnmanagedType.Interface)] out IArray fieldValues);

    /// <summary>
    /// Outputs fall into three groups, prefixed via, from and to. Each group has source IDs,
    /// GlobalIDs, object IDs and geometries. Only from and to include terminal IDs, and only via
    /// includes positions.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ConnectivityFeatures([In] [MarshalAs(UnmanagedType.Interface)] ILongLongArray edgeEIDs, [In] bool IncludeGeometry, [MarshalAs(UnmanagedType.Interface)] out ILongArray viaNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray viaGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray viaObjectIDs, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray viaPositionFroms, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray viaPositionTos, [MarshalAs(UnmanagedType.Interface)] out IArray viaGeometries, [MarshalAs(UnmanagedType.Interface)] out ILongArray fromNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray fromGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray fromObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray fromTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out IArray fromGeometries, [MarshalAs(UnmanagedType.Interface)] out ILongArray toNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray toGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray toObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray toTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out IArray toGeometries);

    /// <summary>
    /// Takes a Guid by value and returns the trace type, a configuration object and an IArray of
    /// result types through three out parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void QueryTraceConfiguration([In] Guid GlobalID, out esriUtilityNetworkTraceType traceType, [MarshalAs(UnmanagedType.Interface)] out ITraceConfiguration TraceConfiguration, [MarshalAs(UnmanagedType.Interface)] out IArray ResultTypes);
  }


}
