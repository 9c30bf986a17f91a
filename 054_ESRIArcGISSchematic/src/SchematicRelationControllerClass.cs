/*
 * Binds a native COM class, created from the Guid below, whose methods take and return in-memory
 * schematic features. No method has a managed body, and the runtime marshals every interface
 * parameter and return as a COM interface pointer. The class implements the edit, event and plain
 * controller interfaces, so one instance serves all three roles. FindParent returns one feature,
 * while FindChildren and FindParents return enumerators.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("4F6F8852-ED04-4EC7-80A4-D725076A15EC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SchematicRelationControllerClass : ISchematicRelationControllerEdit, ISchematicRelationControllerEvent, ESRI.ArcGIS.Schematic.SchematicRelationController, ISchematicRelationController
	{
		/// <summary>
		/// [return: MarshalAs(Interface)] makes the native result arrive as a COM interface wrapped
		/// for managed use.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual ISchematicInMemoryFeature FindParent([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature InMemoryChild);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual IEnumSchematicInMemoryFeature FindChildren([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature InMemoryParent);

		/// <summary>
		/// This overload-like lookup takes a whole in-memory diagram rather than a single feature.
		/// It yields an enumerator instead of one feature.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual IEnumSchematicInMemoryFeature FindParents([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryDiagram InMemoryDiagram);

		/// <summary>
		/// IsParent returns only a bool and leaves feature state as native code keeps it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsParent([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature InMemoryFeature);

		/// <summary>
		/// CreateRelation takes the child first and the parent second. Swapping the two arguments
		/// compiles without error because both have the same interface type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CreateRelation([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature InMemoryChild, [MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature InMemoryParent);

		/// <summary>
		/// DeleteRelation takes just the child feature, so no parent argument identifies the
		/// relation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DeleteRelation([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature InMemoryChild);

		/// <summary>
		/// OnMoveFeatures receives the display, the layer, an enumerator of the moved features and
		/// the shift as an ILine. It returns nothing, so any effect stays inside the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMoveFeatures([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Carto.ILayer Layer, [MarshalAs(UnmanagedType.Interface)][In] IEnumSchematicInMemoryFeature InMemoryFeatures, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geometry.ILine Shift);
	}
}
