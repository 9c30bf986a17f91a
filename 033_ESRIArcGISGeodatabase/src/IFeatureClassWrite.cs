/*
 * Declares a COM interface for writing and removing features, either one IFeature at a time or as
 * a batch held in an ISet. None of the four calls returns a value, so failures come back only as
 * COM exceptions.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("B3E3A101-C50C-11D1-8876-0000F877762D")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureClassWrite
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void WriteFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		/// <summary>
		/// The batch forms take the set as an interface pointer, so callers fill an ISet with
		/// features before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void WriteFeatures([In, MarshalAs(UnmanagedType.Interface)] ISet features);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveFeatures([In, MarshalAs(UnmanagedType.Interface)] ISet features);
	}
}
