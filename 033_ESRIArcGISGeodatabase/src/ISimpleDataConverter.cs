/*
 * Declares a COM interface whose Convert call returns an IEnumInvalidObject enumerator as an
 * interface pointer, with Reset as its second vtable entry.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("0446469D-FAFA-11D1-AAB1-00C04FA33C20")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISimpleDataConverter
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumInvalidObject Convert();
		void Reset();
	}
}
