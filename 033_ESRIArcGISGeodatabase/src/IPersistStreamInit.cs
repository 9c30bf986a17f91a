/*
 * Declares a COM interface that loads an object from an IStream, saves it to one, or initializes
 * it fresh.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;

	using ESRI.ArcGIS.esriSystem;

	[Guid("7FD52380-4E07-101B-AE2D-08002B2EC713")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPersistStreamInit : IPersist
    {
		/// <summary>
		/// ComImport interfaces do not inherit vtable slots from C# base interfaces, so the
		/// IPersist method is declared again here, first.
		/// </summary>
		void GetClassID(out Guid pClassID);

		void IsDirty();

		void Load([In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pStm);

		void Save([In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pStm, [In] int fClearDirty);

		void GetSizeMax(out _ULARGE_INTEGER pCbSize);

		void InitNew();
	}
}
