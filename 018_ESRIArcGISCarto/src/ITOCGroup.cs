/*
 * Exposes a read-only heading and a read-only collection of classes for one table-of-contents
 * group.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

	[ComImport]
	[Guid("47F5D6E6-F528-4EF8-8511-77CC552518D3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITOCGroup
	{
		[DispId(1610678272)]
		string Heading
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// IArray elements are not typed by this declaration, so each item must be cast to the
		/// interface the caller needs.
		/// </summary>
		[DispId(1610678273)]
		esriSystem.IArray Classes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
