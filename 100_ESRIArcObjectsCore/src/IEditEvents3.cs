/*
 * Declares a one-method sink that receives the display before the sketch is drawn. It is followed
 * by managed delegates for that event and for IEditEvents_ events such as feature create, change
 * and delete, undo, redo, and start or stop of editing.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("C922EA53-634F-4042-9BBE-D1A485E7D265")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditEvents3
	{
		/// <summary>
		/// The display is passed in as a COM interface pointer.
		/// </summary>
		void BeforeDrawSketch([In][MarshalAs(UnmanagedType.Interface)] IDisplay pDpy);
	}
	/// <summary>
	/// Like every delegate here, it is marked invisible to COM because it serves managed
	/// subscribers only.
	/// </summary>
	[ComVisible(false)]
	public delegate void IEditEvents3_BeforeDrawSketchEventHandler([In][MarshalAs(UnmanagedType.Interface)] IDisplay pDpy);
	/// <summary>
	/// Takes the same display argument as the before-draw handler.
	/// </summary>
	[ComVisible(false)]
	public delegate void IEditEvents_AfterDrawSketchEventHandler([In][MarshalAs(UnmanagedType.Interface)] IDisplay pDpy);
	/// <summary>
	/// Feature handlers receive the affected object as an interface pointer.
	/// </summary>
	[ComVisible(false)]
	public delegate void IEditEvents_OnChangeFeatureEventHandler([MarshalAs(UnmanagedType.Interface)] IObject obj);
	[ComVisible(false)]
	public delegate void IEditEvents_OnConflictsDetectedEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents_OnCreateFeatureEventHandler([MarshalAs(UnmanagedType.Interface)] IObject obj);
	[ComVisible(false)]
	public delegate void IEditEvents_OnCurrentLayerChangedEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents_OnCurrentTaskChangedEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents_OnDeleteFeatureEventHandler([MarshalAs(UnmanagedType.Interface)] IObject obj);
	[ComVisible(false)]
	public delegate void IEditEvents_OnRedoEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents_OnSelectionChangedEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents_OnSketchFinishedEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents_OnSketchModifiedEventHandler();
	[ComVisible(false)]
	public delegate void IEditEvents_OnStartEditingEventHandler();
	/// <summary>
	/// The Save flag is forwarded unchanged from the event source.
	/// </summary>
	[ComVisible(false)]
	public delegate void IEditEvents_OnStopEditingEventHandler([In] bool Save);
	[ComVisible(false)]
	public delegate void IEditEvents_OnUndoEventHandler();

}
