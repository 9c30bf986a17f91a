/*
 * Declares a COM interface, bound by vtable through IUnknown, that adds shields as type and
 * description strings, reads a description by index and deletes a shield by index.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("9E82750B-BDDC-40A1-9A63-FF699FFC55E1")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IShields
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_ShieldDescription([In()] int Index);
		void AddShield([In(), MarshalAs(UnmanagedType.BStr)] string Type, [In(), MarshalAs(UnmanagedType.BStr)] string Description);
		void DeleteShield([In()] int Index);
	}
}
