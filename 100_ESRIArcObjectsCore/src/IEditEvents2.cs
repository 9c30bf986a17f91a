/*
 * Declares a COM sink for edit events (vertex moves, additions and deletions, Z changes, operation
 * start and stop, aborts and saves), followed by one delegate per method. Each delegate repeats
 * its method's parameters, so a managed handler can be attached to each event on its own.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// The native side calls these methods by vtable position in declaration order, not by name, so
	/// inserting or reordering members shifts every later slot.
	/// </summary>
	[ComImport]
	[Guid("910794B0-106F-4B0E-A102-0C47B8D0FDFC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditEvents2
	{
		void OnCurrentZChanged();

		/// <summary>
		/// The moved vertex arrives as a COM interface pointer, and the added and deleted vertex
		/// methods take their point the same way.
		/// </summary>
		void OnVertexMoved([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);

		void OnVertexAdded([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);

		void OnVertexDeleted([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);

		void BeforeStopEditing([In] bool Save);

		void OnAbort();

		void OnStartOperation();

		void BeforeStopOperation();

		void OnStopOperation();

		void OnSaveEdits();
	}
	/// <summary>
	/// These delegates are hidden from COM and serve only managed subscribers.
	/// </summary>
	[ComVisible(false)]
	public delegate void IEditEvents2_BeforeStopEditingEventHandler([In] bool Save);
	[ComVisible(false)]
	public delegate void IEditEvents2_BeforeStopOperationEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents2_OnAbortEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents2_OnCurrentZChangedEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents2_OnSaveEditsEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents2_OnStartOperationEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents2_OnStopOperationEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents2_OnVertexAddedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
	[ComVisible(false)]
	public delegate void IEditEvents2_OnVertexDeletedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
	[ComVisible(false)]
	public delegate void IEditEvents2_OnVertexMovedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);


}
