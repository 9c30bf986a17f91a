/*
 * Exposes a COM-created rule class whose Alter, Apply, Detach and CanApply calls all run in native
 * code reached through the Guid below. It implements the relationship-rule interface along with
 * the rule, design and filter interfaces, but not the node-reduction interface.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("8E5A9934-7D31-4614-8CB8-744678CDCA1E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SchematicRelationshipRuleClass : ISchematicRelationshipRule, SchematicRelationshipRule, ISchematicRule, ISchematicRuleDesign, ISchematicRuleFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Alter([MarshalAs(UnmanagedType.Interface)][In] ISchematicDiagramClass SchematicDiagramClass, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

		/// <summary>
		/// Apply's second parameter, CancelTracker, is flagged [Optional], while the diagram
		/// parameter is not.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Apply([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryDiagram InMemoryDiagram, [In][Optional][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Detach();

		/// <summary>
		/// CanApply hands the builder to native code as an interface pointer and returns its bool
		/// verdict.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanApply([MarshalAs(UnmanagedType.Interface)][In] ISchematicBuilder SchematicBuiler);
	}
}
