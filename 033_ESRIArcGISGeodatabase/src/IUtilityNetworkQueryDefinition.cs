/*
 * Declares the COM interface for looking up metadata about utility network elements and subnetwork
 * controllers. Most element lookups take an element type and a 64-bit EID and return a single
 * integer through an out parameter. Controller lookups return several values at once, as VARIANTs
 * or as COM string and long arrays. The interface binds by vtable slot, so its members must stay
 * in the order the native interface defines them.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace ESRI.ArcGIS.Geodatabase
{
  /// <summary>
  /// The GUID is the interface ID that QueryInterface uses. With an IUnknown-based layout, calls
  /// bind by slot position, so reordering or inserting a member would invoke the wrong native
  /// method.
  /// </summary>
  [Guid("C8B8BCD5-0F60-4A6C-A374-E62CEEA3A686")]
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IUtilityNetworkQueryDefinition
  {
    /// <summary>
    /// PreserveSig is not set, so a failed HRESULT from any of these calls is raised as a
    /// COMException instead of being returned to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void NetworkSourceID([In] esriElementType ElementType, [In] long EID, out int NetworkSourceID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void AssetGroupCode([In] esriElementType ElementType, [In] long EID, out int AssetGroupCode);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void AssetTypeCode([In] esriElementType ElementType, [In] long EID, out int AssetTypeCode);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void TerminalID([In] long EID, out int TerminalID);

    /// <summary>
    /// SpecialName marks the get_ members as parameterized property getters that are called as
    /// methods. The bool is the native retval, and Category is passed as a BSTR.
    /// </summary>
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool get_SupportCategory([In] int NetworkSourceID, [In] int AssetGroupCode, [In] int AssetTypeCode, [In] [MarshalAs(UnmanagedType.BStr)] string Category);

    /// <summary>
    /// Each of the four outputs is marshalled as a VARIANT into a plain object, so callers must
    /// cast every result themselves.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SubnetworkControllers([MarshalAs(UnmanagedType.Struct)] out object featureSourceIDs, [MarshalAs(UnmanagedType.Struct)] out object featureGlobalIDs, [MarshalAs(UnmanagedType.Struct)] out object subnetworkControllerNames, [MarshalAs(UnmanagedType.Struct)] out object creationDates);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SubnetworkControllerByName([In] [MarshalAs(UnmanagedType.BStr)] string Name, out int tierRank, out Guid featureGlobalID, [MarshalAs(UnmanagedType.BStr)] out string featureAssetGroup, [MarshalAs(UnmanagedType.BStr)] out string featureAssetType, out int featureSourceID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SubnetworkControllerByGlobalID([In] Guid featureGlobalID, [MarshalAs(UnmanagedType.BStr)] out string subnetworkControllerName, out int tierRank, [MarshalAs(UnmanagedType.BStr)] out string featureAssetGroup, [MarshalAs(UnmanagedType.BStr)] out string featureAssetType, out int featureSourceID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SubnetworkControllersBySubnetworkName([In] [MarshalAs(UnmanagedType.BStr)] string SubnetworkName, [MarshalAs(UnmanagedType.Interface)] out IStringArray featureGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray featureTerminalIDs);

    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    ITier get_SourceElementTier([In] esriElementType ElementType, [In] long EID);

    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    esriUtilityNetworkFeatureClassUsageType get_FeatureClassUsageType([In] esriElementType ElementType, [In] int SourceID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    bool get_IsAttributeAssignedToSource([In] [MarshalAs(UnmanagedType.BStr)] string AttributeName, [In] int SourceID);

    /// <summary>
    /// Input and output are both COM array interfaces rather than managed arrays, so callers build
    /// an ILongLongArray first and then read names back from the IStringArray.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void TierNames([In] [MarshalAs(UnmanagedType.Interface)] ILongLongArray subnetworkSourceEIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray TierNames);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SubnetworkNames([In] [MarshalAs(UnmanagedType.Interface)] ILongLongArray subnetworkControllerEIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray SubnetworkNames);

    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool get_IsUpstreamTerminal([In] esriElementType ElementType, [In] long EID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void TerminalInfo([In] int NetworkSourceID, [In] int AssetGroupCode, [In] int AssetTypeCode, [In] int TerminalID, out bool IsUpstreamTerminal, out esriUtilityNetworkTraversabilityModel TraversabilityModel, out int TerminalCount);

    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CheckIfInternalEdge([In] long edgeEID);
  }
}
