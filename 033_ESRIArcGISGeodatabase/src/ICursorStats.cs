/*
 * Declares a COM interface with one method that returns a cursor statistic chosen by an
 * esriCursorStats value.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("2BC26A9C-9F6E-4F6F-98BC-ABD12E227F67")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICursorStats
	{
		/// <summary>
		/// Returned as a VARIANT, so the value's type can differ for each statistic requested.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCursorStat([In] esriCursorStats cursorStat);
	}
}
