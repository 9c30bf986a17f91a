/*
 * Declares a COM interface that shows or hides a dialog and reads or changes whether cancel is
 * enabled.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("923A1B5A-90E5-4D23-ADD8-ECA3D7D6B1C8")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IProgressDialog
	{
		void ShowDialog();
		void HideDialog();
		[DispId(1610678274)]
		bool CancelEnabled { get;[param: In] set; }
	}
}
