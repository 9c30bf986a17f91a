/*
 * COM interop declaration for a clipboard format handler: four methods report the format id,
 * priority, description and storage medium through out parameters, and Copy and Paste act on an
 * IMxDocument.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("52BB5361-947E-11D2-ACFF-0000F87808EE")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IClipboardFormat
	{
		/// <summary>
		/// Values come back through out parameters, and a failing HRESULT is raised as an
		/// exception.
		/// </summary>
		void Format(out int Format);
		void Priority(out short Priority);
		void Description([MarshalAs(UnmanagedType.BStr)] out string Description);
		void StorageMedium(out int tymed);
		void Copy([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
		void Paste([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
	}
}
