// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;

	/// <summary>
	/// Members must stay in native vtable order after IUnknown's three slots, because reordering
	/// them sends each call to a different native method.
	/// </summary>
	[ComImport]
	[Guid("B1A1CA6D-A96C-11D1-8745-0000F8751720")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISelection
	{
		/// <summary>
		/// A failing HRESULT is thrown as an exception. The bool comes from the hidden return
		/// value, which is marshaled as VARIANT_BOOL.
		/// </summary>
		bool CanCut();
		bool CanCopy();
		bool CanPaste();
		bool CanClear();
		bool CanSelectAll();
		void Cut();
		void Copy();
		void Paste();
		void Clear();
		void SelectAll();

		/// <summary>
		/// Both arguments cross as COM interface pointers. This is the only member that takes
		/// arguments.
		/// </summary>
		void Draw(
			[In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker
			);
	}
}
