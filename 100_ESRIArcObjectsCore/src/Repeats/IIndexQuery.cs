/*
 * Declares a COM interface whose NearestFeature takes a geometry and returns two results through
 * out parameters: an int feature id and a double distance.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("59F60295-C1FB-11D2-9F23-00C04F6BC886"), InterfaceType(1), TypeLibType(256)]
	public interface IIndexQuery
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NearestFeature([In][MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out int pClosestFeatureFID, out double pDistance);
	}
}
