/*
 * COM interop declaration that repeats IClipboardFormat's six members in the same order and adds
 * CopyMap as a seventh slot. It does not inherit IClipboardFormat, so the matching order is what
 * keeps the shared vtable slots aligned.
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
	[Guid("9D584D2E-BBCA-423B-A94C-A4D25A4D52E5")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IClipboardFormat2
	{
		void Format(out int Format);
		void Priority(out short Priority);
		void Description([MarshalAs(UnmanagedType.BStr)] out string Description);
		void StorageMedium(out int tymed);
		void Copy([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
		void Paste([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
		/// <summary>
		/// CopyMap is appended last so the earlier slots keep their positions.
		/// </summary>
		void CopyMap([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
	}
}
