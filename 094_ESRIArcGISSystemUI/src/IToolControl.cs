/*
 * Declares a COM interface with three members: a window handle carried as an int, an OnFocus call
 * that receives an ICompletionNotify, and a bool OnDrop that takes an esriCmdBarType.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("E2287753-940F-11D0-835B-080009B996CC")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IToolControl
	{
		[DispId(1610678272)]
		[ComAliasName("esriSystem.OLE_HANDLE")]
		int hWnd {[return: ComAliasName("esriSystem.OLE_HANDLE")] get;}
		void OnFocus([In][MarshalAs(UnmanagedType.Interface)] ICompletionNotify complete);
		bool OnDrop([In]esriCmdBarType barType);
	}
}
