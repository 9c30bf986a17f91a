/*
 * Declares an IUnknown-based COM interface with no dispatch numbers. It pairs boolean Can queries
 * with the matching operations on a schematic diagram: delete, rename, copy and element deletion.
 * Copy takes a new name, a target container and an optional cancel tracker, and returns the
 * resulting dataset.
 */
namespace ESRI.ArcGIS.Schematic
{
	using ESRI.ArcGIS.Geodatabase;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.NetworkAnalyst;
	using ESRI.ArcGIS;

  
	/// <summary>
	/// InterfaceIsIUnknown binds calls by vtable slot, so the declared member order is the
	/// contract. FOleAutomation restricts the signatures to automation-compatible types.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3FE73993-B9A3-42B9-9A02-CF6EB0E7281B"), ComImport]
	public interface ISchematicBuilderEdit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanDeleteDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDeleteDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram);
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanRenameDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnRenameDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram, [In, MarshalAs(UnmanagedType.BStr)] string NewName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanCopyDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram);
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		IDataset CopyDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram, [In, MarshalAs(UnmanagedType.BStr)] string CopyName, [In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagramContainer Container, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel cancelTracker);
		/// <summary>
		/// CanDeleteElement receives only the diagram, while DeleteElement also names the element
		/// to remove.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanDeleteElement([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteElement([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram, [In, MarshalAs(UnmanagedType.Interface)] INgElement pNgElement);
	}
}
