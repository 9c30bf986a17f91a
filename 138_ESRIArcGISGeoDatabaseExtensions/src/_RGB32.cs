/*
 * Three int colour channels, laid out in sequence with 4-byte packing for native interop.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct _RGB32
	{
		public int Red;
		public int Green;
		public int Blue;
	}
}
