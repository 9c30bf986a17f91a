/*
 * Declares a single COM call that rebuilds network connectivity, with an envelope bounding the
 * incremental rebuild area.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{

[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("3FC4DB86-64B4-11D4-A0AD-00C04F6BDD84"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGeometricNetworkConnectivity
{
void RebuildConnectivity([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope incrementalRebuildArea);
}
}
