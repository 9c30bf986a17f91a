/*
 * Declares a COM interface that imports a picture from a named file and flags whether the picture
 * is saved inside the document.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("C0A341C2-CFE2-11D1-9140-0000F87808EE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPictureElement
	{
		void ImportPictureFromFile([MarshalAs(UnmanagedType.BStr), In] string Name);
		bool SavePictureInDocument { get; [param: In] set; }
	}
}
