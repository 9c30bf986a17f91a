/*
 * Extends ILineSymbol with a method that builds the line symbol from a file; the file name is
 * passed as a COM BSTR.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Analyst3D
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("d47a4da5-6d42-11d6-a13e-00508bd60cb9")]
	public interface ITextureLineSymbol : ILineSymbol
	{
		void CreateLineSymbolFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
