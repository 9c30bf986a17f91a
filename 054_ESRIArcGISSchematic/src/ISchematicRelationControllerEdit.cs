/*
 * Declares edits to the parent-child links that ISchematicRelationController reads. CreateRelation
 * takes the child first and the parent second, while DeleteRelation takes only the child, so a
 * link is addressed through its child feature.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("274C2518-E644-4421-984F-087F3FA435C6")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicRelationControllerEdit
	{
		[TypeLibFunc(1024)]
		void CreateRelation([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryChild, [In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryParent);

		[TypeLibFunc(1024)]
		void DeleteRelation([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryChild);
	}
}
