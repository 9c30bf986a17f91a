/*
 * Declares a COM interface with one method, which takes a key code and a shift state and returns a
 * bool.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("10107F77-6A0F-413F-8E88-EDE3B6DEDF66")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IToolKeys
	{
		bool OverrideKey([In]int keyCode, [In]int shift);
	}
}
