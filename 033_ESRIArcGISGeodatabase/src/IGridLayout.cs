/*
 * Declares a grid-based diagram layout reached through IUnknown vtable slots. Its inherited name,
 * property set, container and active members are declared again with new to keep their positions.
 * Read-write cell width and height come after them.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{

[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("C0D5C96E-3FC1-4CB8-BD6E-BAB7DA1D4730"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGridLayout : INetworkDiagramLayout
{
[DispId(1610678272)]
new string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
[DispId(1610678273)]
new IPropertySet PropertySet { [return: MarshalAs(UnmanagedType.Interface)] get; }
[DispId(1610678274)]
new bool PreserveContainers { get; [param: In] set; }
[DispId(1610678276)]
new bool IsActive { get; [param: In] set; }
[DispId(1610743808)]
double CellWidth { get; [param: In] set; }
[DispId(1610743810)]
double CellHeight { get; [param: In] set; }
}
}
