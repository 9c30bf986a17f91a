/*
 * Declares a COM interface holding one read-write integer property, LayerIndex, whose setter takes
 * its value as an in parameter.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("FC6732DB-6295-4B39-B257-8C799AE20567")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IToolSelectedLayer
	{
		[DispId(1610678272)]
		int LayerIndex { get;[param: In] set; }
	}
}
