/*
 * Declares an imported COM interface with two methods that each return an IEnumTable. LoadTables
 * takes no input, and Create takes an input object.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[Guid("7e8f8cbf-0dd6-47e1-bbb8-b049a6ec0267")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITableFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IEnumTable LoadTables();
		
		/// <summary>
		/// The input is marshaled as a raw IUnknown pointer, so any COM object can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IEnumTable Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
	}
}
