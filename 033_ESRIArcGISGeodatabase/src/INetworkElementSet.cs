/*
 * Declares a COM interface for adding an element, given its type and 64-bit EID, to a set.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("CCEBB255-C98A-464F-8517-3B6847EFF736")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkElementSet
	{
		void AddEID([In] esriElementType ElementType, [In] long EID);
	}
}
