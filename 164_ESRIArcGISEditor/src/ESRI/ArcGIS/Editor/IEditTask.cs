// GUID and members from the original declaration in part 100.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Editor
{
	/// <summary>
	/// The interface is bound by IUnknown vtable slot and marked OLE Automation compatible.
	/// </summary>
	[ComImport]
	[Guid("6D3A6F62-9115-11D1-8461-0000F875B9C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditTask
	{
		/// <summary>
		/// A DispId only matters for IDispatch calls; under IUnknown binding, Name is reached by
		/// its slot.
		/// </summary>
		[DispId(1610678272)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		void Activate([In][MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In][MarshalAs(UnmanagedType.Interface)] IEditTask oldTask);

		void Deactivate();

		void OnFinishSketch();

		void OnDeleteSketch();
	}
}
