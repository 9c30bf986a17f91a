/*
 * Wraps a natively implemented COM class whose CLSID is the Guid below, so constructing it with
 * new creates the native object. ClassInterfaceType.None means no class interface is generated.
 * Callers reach Alter, Apply, Detach and CanApply through the listed interfaces, and each call
 * crosses into native code.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("17371A87-4723-42DF-95DE-A21B3DA8DFE5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SchematicNodeReductionRuleByPriorityClass : ISchematicNodeReductionRuleByPriority, SchematicNodeReductionRuleByPriority, ISchematicRule, ISchematicRuleDesign, ISchematicRuleFilter, ISchematicNodeReductionRule
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Alter([MarshalAs(UnmanagedType.Interface)][In] ISchematicDiagramClass SchematicDiagramClass, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

		/// <summary>
		/// The diagram is a required COM interface argument. The cancel tracker is marked optional
		/// in the COM signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Apply([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryDiagram InMemoryDiagram, [In][Optional][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Detach();

		/// <summary>
		/// The bool result comes back straight from the native method. The builder is passed
		/// through unchanged as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanApply([MarshalAs(UnmanagedType.Interface)][In] ISchematicBuilder SchematicBuiler);
	}
}
