/*
 * Declares a COM interface with a single Next method returning ITopologyErrorFeature pointers; it
 * declares no Reset and no Count.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("C18BEC52-C376-469B-899F-4DEA0CE3CB61"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumTopologyErrorFeature
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITopologyErrorFeature Next();
	}
}
