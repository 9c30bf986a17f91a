/*
 * Declares a COM enumerator interface over attachments, with Next returning an IAttachment. Reset
 * is declared before Next, and because the vtable follows declaration order, the two must not be
 * swapped.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("034AA24A-5FC6-476F-8CA2-8374733D71C5")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumAttachment
	{
		void Reset();

		[return: MarshalAs(UnmanagedType.Interface)]
		IAttachment Next();
	}
}
