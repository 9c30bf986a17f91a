/*
 * Declares two COM interfaces for per-feature 3D properties. One locates the feature and point hit
 * by a query ray, one produces a new geometry from a feature, and one prepares a query filter
 * against a feature class. IFeature3DProperties2 adds a locate that also takes a feature layer.
 * Both interfaces dispatch by vtable slot in declaration order.
 */
namespace ESRI.ArcGIS.Analyst3D
{
using System;
using System.Runtime.InteropServices;

[ComImport]
[Guid("4A4CECE5-F53A-11D3-80D9-00C04FA0ADF8")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IFeature3DProperties
{
	void Locate([In] int hint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IRay pQueryRay, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFeature ppFeat, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppPoint);
	void ApplyFeatureProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature feature, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry newGeometry, [In] bool ignoreOffsetAndScale);
	void PrepareQueryFilter([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pQueryFilter);
}

[ComImport]
[Guid("FF699CBE-9340-4724-9B4C-F88979314BC0")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IFeature3DProperties2 : IFeature3DProperties
{
	/// <summary>
	/// The base members are declared again with new because a ComImport interface's vtable holds
	/// only the members it declares itself. Without them, LocateSymbolized would take the first
	/// slot and calls would reach the wrong native method. For the same reason they must keep the
	/// base interface's order and come before LocateSymbolized.
	/// </summary>
	new void Locate([In] int hint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IRay pQueryRay, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFeature ppFeat, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppPoint);
	new void ApplyFeatureProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature feature, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry newGeometry, [In] bool ignoreOffsetAndScale);
	new void PrepareQueryFilter([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pQueryFilter);
	void LocateSymbolized([In] int hint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IRay pQueryRay, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer pLayer, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFeature ppFeat, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppPoint);
}
}
