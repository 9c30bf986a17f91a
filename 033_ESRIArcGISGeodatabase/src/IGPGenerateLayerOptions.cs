/*
 * Declares a COM interface for editing a list of IGPGenerateLayerOption entries by index or as a
 * whole.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// The interface is IUnknown-based, so members bind by vtable slot and their declared order
	/// must match the native interface.
	/// </summary>
	[Guid("6EDD7CFA-922E-4D60-9217-7976330C33CD")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPGenerateLayerOptions
	{
		void Remove([In] int Index);

		void RemoveAll();

		void Add([In][MarshalAs(UnmanagedType.Interface)] IGPGenerateLayerOption layerOption);

		/// <summary>
		/// The position is passed as a plain integer.
		/// </summary>
		void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IGPGenerateLayerOption layerOption);
	}
}
