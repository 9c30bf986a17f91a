/*
 * Declares a COM interface for spatial lookups against a geometry. It finds the nearest feature or
 * features, the intersected features, a cursor over features within the shape, and an int from
 * WithinFeature. It repeats NearestFeature from IIndexQuery but does not inherit that interface,
 * so each one needs its own cast.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[Guid("3DF5374B-2CEE-11D4-A6A5-0008C7D3AE8D"), ComImport, InterfaceType(1), TypeLibType(256)]
	public interface IIndexQuery2
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NearestFeature([In][MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out int pClosestFeatureFID, out double pDistance);

		/// <summary>
		/// IndexerName("Within") gives the indexer the property name Within for COM and other
		/// languages. C# callers still write query[shape] to get an IFeatureCursor.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Within")]
		[DispId(1610678273)]
		IFeatureCursor this[[In][MarshalAs(UnmanagedType.Interface)] IGeometry pShape]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The id sets come back as an object marshalled as a VARIANT through UnmanagedType.Struct.
		/// The caller must check its runtime type before reading any ids.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NearestFeatures([In][MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Struct)] out object pSAIds, out double pDistance);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void IntersectedFeatures([In][MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Struct)] out object pSAIds);

		/// <summary>
		/// WithinFeature returns its result as a plain int instead of through out parameters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int WithinFeature([In][MarshalAs(UnmanagedType.Interface)] IGeometry pShape);
	}
}
