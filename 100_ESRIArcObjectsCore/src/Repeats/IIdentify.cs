/*
 * Declares a COM interface whose Identify takes a geometry and returns an IArray. The COM object
 * decides what the array holds.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[ComImport, InterfaceType(1), TypeLibType(256), Guid("83033A90-D19F-11D2-8CD0-00C04F5B951E")]
	public interface IIdentify
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IArray Identify([In][MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
	}
}
