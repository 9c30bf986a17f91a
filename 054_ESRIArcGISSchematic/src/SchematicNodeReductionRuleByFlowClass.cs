/*
 * Declares a COM coclass that .NET creates from the Guid below. None of its four methods has a
 * managed body, so the runtime forwards each call to the native object. Because it lists the rule,
 * design, filter and node-reduction interfaces, an instance can be cast to any of them.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("479B168E-8E53-4815-A8CC-E794203D76AB")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SchematicNodeReductionRuleByFlowClass : ISchematicNodeReductionRuleByFlow, SchematicNodeReductionRuleByFlow, ISchematicRule, ISchematicRuleDesign, ISchematicRuleFilter, ISchematicNodeReductionRule
	{
		/// <summary>
		/// Alter receives a diagram class and a property set, and both reach native code as COM
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Alter([MarshalAs(UnmanagedType.Interface)][In] ISchematicDiagramClass SchematicDiagramClass, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

		/// <summary>
		/// Only CancelTracker carries [Optional]. InMemoryDiagram has no such marker and must be
		/// supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Apply([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryDiagram InMemoryDiagram, [In][Optional][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Detach();

		/// <summary>
		/// CanApply returns a bool computed by the native object, and the managed side adds no
		/// checks of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanApply([MarshalAs(UnmanagedType.Interface)][In] ISchematicBuilder SchematicBuiler);
	}
}
