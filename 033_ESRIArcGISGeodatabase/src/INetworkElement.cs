/*
 * Declares the base dual COM interface for network elements, with one method that reads an
 * attribute value by name as a VARIANT.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("ED843586-99B4-4E36-9684-5BEC34938906")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface INetworkElement
	{
		[DispId(60)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_AttributeValueByName([In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
	}
}
