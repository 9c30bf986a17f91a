/*
 * Declares a COM interface that exports one schematic dataset into another, using a chosen export
 * mode.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// Represents the export schematic object.
	/// </summary>
	[Guid("4AA23AF7-4B2C-4D68-9829-73B8A99D30B3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface ISchematicExport
	{
		/// <summary>
		/// Because trackCancel defaults to null, C# callers may omit it, and the call then passes a
		/// null interface pointer.
		/// </summary>
		void ExportSchematicDataset([In][MarshalAs(UnmanagedType.Interface)] ISchematicDataset srcDschematicDataset, [In][MarshalAs(UnmanagedType.Interface)] ISchematicDataset destSchematicDataset, [In] esriSchematicExportMode mode, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel = null);
	}
}
