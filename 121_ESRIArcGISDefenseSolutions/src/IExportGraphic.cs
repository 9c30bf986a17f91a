/*
 * Imports a native COM interface whose single call writes a display's contents for an extent to a
 * named file, taking pixel height, image height and width, a scale factor, a resolution and a
 * world-file flag, and reports the outcome as a bool.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, TypeLibType((short) 0x100), Guid("BB616A0B-BFA2-47F7-8C77-60BE2F5ECA28"), InterfaceType((short) 1)]
	public interface IExportGraphic
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ExportToFile([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In] int HeightInPixels, [In] int ImageHeight, [In] int ImageWidth, [In] double ScaleBy, [In] double Resolution, [In] bool OutputWorldFile);
	}
}
