/*
 * Declares a COM interface whose single method, Open, takes a geodatabase IWorkspace and returns
 * an ISchematicWorkspace.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Schematic;
namespace ESRI.ArcGIS.Schematic
{
	#region ISchematicWorkspaceFactory
	[ComImport, Guid("990D786D-80D9-429F-9EAB-BD58DA58B10D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicWorkspaceFactory
	{
		#region Methods
		/// <summary>
		/// Both the argument and the result are marshalled as interface pointers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicWorkspace Open([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
		#endregion
	}
	#endregion
}
