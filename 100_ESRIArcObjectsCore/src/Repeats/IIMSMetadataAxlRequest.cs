/*
 * Declares a COM interface whose one method sends an Axl request string with a cancel tracker and
 * returns the reply as a string. Both strings cross as BSTRs.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[Guid("64C58B58-B932-4F91-8A60-4A85964AF693"), TypeLibType(256), InterfaceType(1), ComImport]
	public interface IIMSMetadataAxlRequest
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendMetadataAxlRequest([In][MarshalAs(UnmanagedType.BStr)] string Axl, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
	}
}
