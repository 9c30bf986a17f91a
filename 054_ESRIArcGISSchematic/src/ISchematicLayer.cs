/*
 * Declares the COM entry points for querying features of a schematic layer and for moving its
 * diagram into and out of editing. Each query returns an IEnumSchematicFeature interface pointer.
 * The overloads differ only in how the search is narrowed: not at all, by element type or by
 * element class, and either around a point or inside a polygon. Slots are bound in declaration
 * order, so the members must not be reordered.
 */
using ESRI.ArcGIS.Carto;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Schematic
{

[ComImport]
[Guid("FFB0B3BC-D54D-4983-A000-B9939F7E9020")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ISchematicLayer
{

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IEnumSchematicFeature GetSchematicSelectedFeatures([In]bool OnlyVisible);

	/// <summary>
	/// The point goes across as a COM interface pointer. On COM interfaces the bool flags marshal
	/// by default as VARIANT_BOOL values.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IEnumSchematicFeature GetSchematicFeaturesAtPoint([In][MarshalAs(UnmanagedType.Interface)]IPoint Point, [In]double PointSearchDistance, [In]bool OnlySelectable, [In]bool OnlyVisible);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IEnumSchematicFeature GetSchematicFeaturesAtPointByType([In]esriSchematicElementType ElementType, [In][MarshalAs(UnmanagedType.Interface)]IPoint Point, [In]double PointSearchDistance, [In]bool OnlySelectable, [In]bool OnlyVisible);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IEnumSchematicFeature GetSchematicFeaturesAtPointByClass([In][MarshalAs(UnmanagedType.Interface)]ISchematicElementClass SchematicElementClass, [In][MarshalAs(UnmanagedType.Interface)]IPoint Point, [In]double PointSearchDistance, [In]bool OnlySelectable, [In]bool OnlyVisible);

	/// <summary>
	/// SpatialRelation is an esriSpatialRelEnum passed by value and sets how the polygon is tested.
	/// The ByType and ByClass variants below put one filter argument in front of this same
	/// parameter list.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IEnumSchematicFeature GetSchematicFeaturesInZone([In][MarshalAs(UnmanagedType.Interface)]IPolygon Polygon, [In]esriSpatialRelEnum SpatialRelation, [In]bool OnlySelectable, [In]bool OnlyVisible);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IEnumSchematicFeature GetSchematicFeaturesInZoneByType([In]esriSchematicElementType ElementType, [In][MarshalAs(UnmanagedType.Interface)]IPolygon Polygon, [In]esriSpatialRelEnum SpatialRelation, [In]bool OnlySelectable, [In]bool OnlyVisible);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IEnumSchematicFeature GetSchematicFeaturesInZoneByClass([In][MarshalAs(UnmanagedType.Interface)]ISchematicElementClass SchematicElementClass, [In][MarshalAs(UnmanagedType.Interface)]IPolygon Polygon, [In]esriSpatialRelEnum SpatialRelation, [In]bool OnlySelectable, [In]bool OnlyVisible);

	/// <summary>
	/// The interface holds no fields, so the editing state lives on the native object and
	/// IsEditingSchematicDiagram reads it back from there.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void StartEditSchematicDiagram([In]bool LockDiagram);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void StopEditSchematicDiagram();

	[MethodImpl(MethodImplOptions.InternalCall)]
	bool IsEditingSchematicDiagram();

	/// <summary>
	/// UpdateExtent takes no arguments and returns nothing, so a failing HRESULT reaches the caller
	/// only as a COMException.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void UpdateExtent();
}
}
