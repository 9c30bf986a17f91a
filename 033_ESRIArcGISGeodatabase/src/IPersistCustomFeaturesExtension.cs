/*
 * Declares a COM interface that writes custom state to an IStream and reads it back, at class
 * level and separately per feature, through paired Save and Load calls.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;

	using ESRI.ArcGIS.esriSystem;

	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("600811E1-2C1D-11D4-8303-0080C7E20671")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPersistCustomFeaturesExtension
	{
		void SaveClass([In][MarshalAs(UnmanagedType.Interface)] IStream stream);

		/// <summary>
		/// canLoad is passed by reference, so the implementation can change the caller's flag.
		/// </summary>
		void LoadClass([In][MarshalAs(UnmanagedType.Interface)] IStream stream, ref bool canLoad);

		void SaveFeature([In][MarshalAs(UnmanagedType.Interface)] IStream stream, [In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		void LoadFeature([In][MarshalAs(UnmanagedType.Interface)] IStream stream, [In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);
	}
}
