/*
 * Declares a sink for the begin, progress and finish of a move, each given the location as a
 * point, together with matching delegates for managed handlers.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("20C9BB7A-2035-4454-A17B-A812B6E400B6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditToolEvents
	{
		/// <summary>
		/// Slots follow declaration order: begin, move, finish.
		/// </summary>
		void OnBeginMove([In][MarshalAs(UnmanagedType.Interface)] IPoint loc);

		void OnMove([In][MarshalAs(UnmanagedType.Interface)] IPoint loc);

		void OnFinishMove([In][MarshalAs(UnmanagedType.Interface)] IPoint loc);
	}
	/// <summary>
	/// These delegates are hidden from COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void IEditToolEvents_OnBeginMoveEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPoint loc);
	[ComVisible(false)]
	public delegate void IEditToolEvents_OnFinishMoveEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPoint loc);
	[ComVisible(false)]
	public delegate void IEditToolEvents_OnMoveEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPoint loc);


}
