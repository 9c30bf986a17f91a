/*
 * Declares a dual COM interface with an initialize method that takes a project and an execute
 * method that takes an optional diagram.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using ESRI.ArcGIS.esriSystem;

	[Guid("409E97E5-ADFA-4065-AD83-F278A9EB7411")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ISchematicAutomaticScaling
	{
		[DispId(0x60020000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] INgProject NgProject);

		/// <summary>
		/// Optional lets C# callers leave out the diagram argument.
		/// </summary>
		[DispId(0x60020001)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In, MarshalAs(UnmanagedType.Interface), Optional] INgDiagram pDiagram);
	}
}
