/*
 * Declares the spatial-query rule coclass, imported from COM through the Guid below. The runtime
 * forwards Alter, Apply, Detach and CanApply to the native object without any managed code
 * running. The class implements the rule, design and filter interfaces but not a node-reduction
 * interface.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("5956FD35-7200-49B2-82A6-B6D7408A3D3F")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SchematicSpatialQueryRuleClass : ISchematicSpatialQueryRule, SchematicSpatialQueryRule, ISchematicRule, ISchematicRuleDesign, ISchematicRuleFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Alter([MarshalAs(UnmanagedType.Interface)][In] ISchematicDiagramClass SchematicDiagramClass, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

		/// <summary>
		/// The cancel tracker is the only parameter here marked [Optional]. The diagram must be
		/// passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Apply([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryDiagram InMemoryDiagram, [In][Optional][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Detach();

		/// <summary>
		/// CanApply returns the native object's bool for the given builder.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanApply([MarshalAs(UnmanagedType.Interface)][In] ISchematicBuilder SchematicBuiler);
	}
}
