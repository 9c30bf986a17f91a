/*
 * Declares a COM interface with one method that returns twelve integers. They give the network
 * source, asset group, asset type and terminal ID for each of the from, to and via sides. The
 * out-parameter order is fixed by the native signature.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace ESRI.ArcGIS.Geodatabase
{
  [Guid("CFDB1151-19F8-4FD3-91D6-C8971C51C426")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IUtilityNetworkRule
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetRuleInfo(out int fromNetworkSourceID, out int fromAssetGroup, out int fromAssetType, out int FromTerminalID, out int toNetworkSourceID, out int toAssetGroup, out int toAssetType, out int ToTerminalID, out int viaNetworkSourceID, out int viaAssetGroup, out int viaAssetType, out int viaTerminalID);
  }
}
