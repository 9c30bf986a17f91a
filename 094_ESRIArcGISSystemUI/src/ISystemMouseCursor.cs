/*
 * Declares a COM interface that loads a cursor either from an esriSystemMouseCursor value or from
 * a file name passed as a BSTR.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("623BF41C-3E34-4586-A729-C2E34CBE8FA9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ISystemMouseCursor
	{
		void Load([In]esriSystemMouseCursor mouseCursorType);
		void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName);
	}
}
