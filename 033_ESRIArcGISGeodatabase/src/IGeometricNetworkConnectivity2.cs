/*
 * Extends the connectivity contract with a check-and-repair call and a second rebuild method.
 * RebuildConnectivity is declared again first so that it keeps the slot it holds in the base
 * interface.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{

[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("3942BF39-EFE9-4094-9089-BC41B459B384"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGeometricNetworkConnectivity2 : IGeometricNetworkConnectivity
{
void RebuildConnectivity([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope incrementalRebuildArea);
/// <summary>
/// Results come back through out parameters: a set of error selection sets and a flag for internal
/// inconsistencies.
/// </summary>
void CheckAndRepairConnectivity([In] bool checkOnly, [In, MarshalAs(UnmanagedType.BStr)] string logFilePath, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ISet errorSelectionSets, out bool hasInternalInconsistencies, [In, MarshalAs(UnmanagedType.Interface)] IRepairConnectivityProgress RepairConnectivityProgress);
void RebuildConnectivity2([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope incrementalRebuildArea);
}
}
