/*
 * Declares a schematic rule that Alter reconfigures from a diagram class and a property set, and
 * that Apply runs against an in-memory diagram.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("0F611689-2C12-4E4D-80B9-CCA2B3D5C7F4")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicRule
	{
		[DispId(1610678272)]
		void Alter([In][MarshalAs(UnmanagedType.Interface)] ISchematicDiagramClass SchematicDiagramClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

		/// <summary>
		/// CancelTracker is marked Optional, so C# callers may leave it out.
		/// </summary>
		[DispId(1610678275)]
		[TypeLibFunc(1024)]
		void Apply([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram, [In][Optional][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
	}
}
