/*
 * Declares read-only queries over parent and child links between in-memory schematic features: the
 * parent of a child, the children of a parent, the parents within an in-memory diagram, and
 * whether a feature is a parent. ISchematicRelationControllerEdit in this namespace declares the
 * matching create and delete calls.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("28213779-9140-4A1E-B0FC-12A34F4DC82A")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicRelationController
	{
		[TypeLibFunc(1024)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicInMemoryFeature FindParent([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryChild);

		[return: MarshalAs(UnmanagedType.Interface)]
		[TypeLibFunc(1024)]
		IEnumSchematicInMemoryFeature FindChildren([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryParent);

		[DispId(1610678278)]
		[TypeLibFunc(1024)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeature FindParents([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);

		[DispId(1610678279)]
		[TypeLibFunc(1024)]
		bool IsParent([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryFeature);
	}
}
