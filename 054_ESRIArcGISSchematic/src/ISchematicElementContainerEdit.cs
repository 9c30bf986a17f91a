/*
 * Declares a COM interface for removing schematic elements from a container, with a boolean query
 * that reports whether deletion is possible.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("CA99D81F-50F6-49D1-8900-451345DD1013")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface ISchematicElementContainerEdit
	{
		bool CanDeleteSchematicElements();

		void DeleteSchematicElement([In][MarshalAs(UnmanagedType.Interface)] INgElement NgElement);
	}
}
