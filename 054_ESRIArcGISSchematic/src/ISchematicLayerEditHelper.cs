/*
 * Declares a COM interface that reads a schematic layer's highlighted vertex, its highlighted
 * in-memory feature and its selected in-memory features. It can also locate a feature port at a
 * point. Each method maps to a vtable slot in declaration order.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Schematic
{

[ComImport]
[Guid("D06FEB19-707C-4721-ACB4-B87D8938965A")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ISchematicLayerEditHelper
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IPoint GetHighlightedVertex([In]bool OnlyVisible);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ISchematicInMemoryFeature GetSchematicInMemoryHighlightedFeature([In]bool OnlyVisible);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IEnumSchematicInMemoryFeature GetSchematicInMemorySelectedFeatures([In]bool OnlyVisible);

	/// <summary>
	/// PortNumber and InMemoryFeature are [In][Out] by-reference arguments. Callers must assign
	/// both before the call, then read the values the native side writes back.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetSchematicInMemoryFeaturePortAtPoint([In][MarshalAs(UnmanagedType.Interface)]IPoint Point, [In]double PointSearchDistance, [In]bool OnlySelectable, [In]bool OnlyVisible, [In][Out] ref int PortNumber, [In][Out][MarshalAs(UnmanagedType.Interface)] ref ISchematicInMemoryFeature InMemoryFeature);
}
}
