/*
 * Extends IFillSymbol with a method that builds the fill symbol from a file; the file name is
 * passed as a COM BSTR.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Analyst3D
{
	[Guid("3f6d8301-5a5a-4b84-969f-433af07ee1a3"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITextureFillSymbol : IFillSymbol
	{
		void CreateFillSymbolFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
