/*
 * Declares a COM interface with one read-write property, InitialObjects. It passes an IEnumObject
 * enumerator to and from the native builder context as an interface pointer.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Schematic;
namespace ESRI.ArcGIS.Schematic
{
	#region ISchematicStandardBuilderContext
	[ComImport, Guid("2313AEBE-C280-46DF-9234-1F07D499E5B1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicStandardBuilderContext
	{
		#region Properties
		/// <summary>
		/// The getter and setter share one DispId, and the setter's value is input-only.
		/// </summary>
		[DispId(1610678272)]
		IEnumObject InitialObjects { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		#endregion
	}
	#endregion
}
