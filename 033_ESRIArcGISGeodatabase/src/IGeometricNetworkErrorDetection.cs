/*
 * Declares COM calls for network error handling: detecting errors of one type within an area and a
 * set of selections, building an error table, and deleting the network elements in given selection
 * sets.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{

[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("8BF5C9A4-6D40-11D4-A0B4-00C04F6BDD84"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGeometricNetworkErrorDetection
{
[return: MarshalAs(UnmanagedType.Interface)]
ESRI.ArcGIS.esriSystem.ISet CreateSelectionSetFromErrorTable();
/// <summary>
/// The created table is returned through an out parameter rather than as the return value.
/// </summary>
void CreateErrorTable([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out ITable ErrorTable);
void DetectNetworkErrors([In] esriNetworkErrorType errorType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet selectionSets, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ISet problemSelectionSets);
void DeleteNetworkElements([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet selectionSets);
}
}
