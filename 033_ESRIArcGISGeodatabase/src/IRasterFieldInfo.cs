/*
 * Imports a COM interface exposing a field object and its name, returned as an interface pointer
 * and a BSTR that the marshaller turns into a .NET string.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("90FB59F1-D310-11D5-9B74-0000F8780619")]
	[ComImport]
	public interface IRasterFieldInfo
	{
		[DispId(1610678272)]
		IField RasterField
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678273)]
		string RasterFieldName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
