/*
 * Declares a COM interface with two read-write properties that hand plain objects to the native
 * XML builder context.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Schematic;
namespace ESRI.ArcGIS.Schematic
{
	#region ISchematicXmlBuilderContext
	[ComImport, Guid("6C4BA488-5ECD-43AD-B740-10540CC0852C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicXmlBuilderContext
	{
		#region Properties
		/// <summary>
		/// XmlSource is marshalled as a VARIANT, so the object's runtime type decides what the
		/// native side receives.
		/// </summary>
		[DispId(1610678272)]
		object XmlSource { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
		/// <summary>
		/// ApplicationHook is marshalled as an IDispatch pointer, so the object assigned must
		/// expose IDispatch.
		/// </summary>
		[DispId(1610678274)]
		object ApplicationHook { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
		#endregion
	}
	#endregion
}
