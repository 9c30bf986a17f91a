/*
 * Same Identify shape as IIdentify plus a cancel tracker. It is a separate interface with its own
 * GUID, so callers must cast to it explicitly.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[TypeLibType(256), Guid("0483DC2F-8726-4640-98CD-5888FF1A4FA4"), ComImport, InterfaceType(1)]
	public interface IIdentify2
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IArray Identify([In][MarshalAs(UnmanagedType.Interface)] IGeometry pGeom, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
	}
}
