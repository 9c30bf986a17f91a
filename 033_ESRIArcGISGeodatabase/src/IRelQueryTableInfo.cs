/*
 * Exposes an existing COM interface that takes a column name as a BSTR and returns the table it
 * belongs to as an ITable interface pointer.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("D5A1B5BC-9A9F-4A40-BF34-69800D27EBE3")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRelQueryTableInfo
	{
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ITable GetBaseTableOfField([In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string column);
	}

}
