/*
 * Declares an IUnknown-based COM interface for builder rules. A rule can be created by appending
 * it or by inserting it at an order number, and an existing rule can be moved to another order
 * number.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.NetworkAnalyst;

	/// <summary>
	/// Members are bound by vtable slot, so their declared order must not change.
	/// </summary>
	[Guid("595FC106-9082-4DEA-8A49-BBCEC40A58C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface ISchematicBuilderRuleManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		ISchematicBuilderRule AddSchematicBuilderRule();
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		ISchematicBuilderRule InsertSchematicBuilderRule([In] int OrderNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveSchematicBuilderRule([In, MarshalAs(UnmanagedType.Interface)] ISchematicBuilderRule BuilderRule, [In] int OrderNumber);
	}
}
