/*
 * Declares the route node-reduction coclass as a COM import created from the Guid below. It
 * exposes the same four extern methods as the other rule classes, and each is executed by the
 * native object. The class can be used through the rule, design, filter and node-reduction
 * interfaces.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("6D1506DE-1E31-48C8-9730-54D4FA2D22C5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SchematicRouteNodeReductionRuleClass : ISchematicRouteNodeReductionRule, SchematicRouteNodeReductionRule, ISchematicRule, ISchematicRuleDesign, ISchematicRuleFilter, ISchematicNodeReductionRule
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Alter([MarshalAs(UnmanagedType.Interface)][In] ISchematicDiagramClass SchematicDiagramClass, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

		/// <summary>
		/// Apply requires the in-memory diagram, and its cancel tracker is optional in the COM
		/// signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Apply([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryDiagram InMemoryDiagram, [In][Optional][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Detach();

		/// <summary>
		/// The builder argument crosses as a COM interface, and the bool result is whatever native
		/// code returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanApply([MarshalAs(UnmanagedType.Interface)][In] ISchematicBuilder SchematicBuiler);
	}
}
