/*
 * Returns topology error features from native code, each result as an IEnumTopologyErrorFeature
 * enumerator. All three calls take a spatial reference and an Exceptions flag. They differ in
 * narrowing by rule, geometry type or rule type, and in whether an extent and an Errors flag
 * apply.
 */
namespace ESRI.ArcObjects.Core;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport(), Guid("27C444DC-25EE-41FF-A2BD-C69B6343A6C3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IErrorFeatureContainer
{
    /// <summary>
    /// Named like property getters but declared as methods because they take arguments. Their order
    /// fixes the three vtable slots after IUnknown.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IEnumTopologyErrorFeature get_ErrorFeatures([MarshalAs(UnmanagedType.Interface), In] ISpatialReference SpatialReference, [MarshalAs(UnmanagedType.Interface), In] ITopologyRule Rule, [MarshalAs(UnmanagedType.Interface), In] IEnvelope Extent, [In] bool Errors, [In] bool Exceptions);
    [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
    IEnumTopologyErrorFeature get_ErrorFeaturesByGeometryType([MarshalAs(UnmanagedType.Interface), In] ISpatialReference SpatialReference, [In, ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] esriGeometryType GeometryType, [In] bool Exceptions);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IEnumTopologyErrorFeature get_ErrorFeaturesByRuleType([MarshalAs(UnmanagedType.Interface), In] ISpatialReference SpatialReference, [In] esriTopologyRuleType TopologyRuleType, [MarshalAs(UnmanagedType.Interface), In] IEnvelope Extent, [In] bool Errors, [In] bool Exceptions);
}
