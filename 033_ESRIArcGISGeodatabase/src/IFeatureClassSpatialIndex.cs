/*
 * Declares a COM interface to recreate, delete or look up a feature class's spatial index. The
 * lookup returns the index as an IIndex interface pointer.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("AE097531-F17C-4F36-9C8C-FA3269EDD728")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureClassSpatialIndex
	{
		/// <summary>
		/// The index name is marshaled as a BSTR, and the three grid sizes are passed as doubles in
		/// this parameter order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RecreateSpatialIndex([In, MarshalAs(UnmanagedType.BStr)] string bIndexName, [In] double gridSize1, [In] double gridSize2, [In] double gridSize3);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DeleteSpatialIndex();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		IIndex FindSpatialIndex();
	}
}
