// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding whose one call, OpenCatalog at DispId 11, passes a typed Table to the
	/// server.
	/// </summary>
	[ComImport]
	[Guid("8CAC7B81-1CEA-4DF0-92B0-49FE66FFA991")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoImageLayer
	{
		/// <summary>
		/// An omitted ImageDirPath is sent as a null BSTR. An omitted OpenOptions becomes
		/// moOpenImagesInDisplay, and that value is compiled into each call site, so callers see a
		/// changed default only after they are rebuilt.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		void OpenCatalog([MarshalAs(UnmanagedType.Interface)][In] Table pTable, [Optional, MarshalAs(UnmanagedType.BStr)][In] string ImageDirPath, ImageCatalogConstants OpenOptions = ImageCatalogConstants.moOpenImagesInDisplay);
	}
}
