/*
 * Declares the COM-imported data graph window class, so managed code can create it with new and
 * reach it through its positioning members, its persistence methods and the event sinks it
 * implements. ComSourceInterfaces links the outgoing IDataWindowEvents to IDataWindowEvents_Event,
 * so managed handlers can subscribe to the window's events. Every member is an extern
 * InternalCall, so each call passes to the COM object built from the class Guid and nothing is
 * kept in managed fields. IDataGraphWindow2 and IDataWindow declare the same method names, so the
 * IDataWindow set is implemented explicitly and is reached only through an IDataWindow reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// Summary description for DataGraphWindowClass.
	/// </summary>
	[
	ComImport,
	Guid("8945AC7E-D51E-11D3-A65E-0008C7DF88DB"),
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	ComSourceInterfaces(typeof(ESRI.ArcGIS.ArcMapUI.IDataWindowEvents)),
	ClassInterface(ClassInterfaceType.None)
	]
	public class DataGraphWindowClass : DataGraphWindow, IDataGraphWindow2, ESRI.ArcGIS.ArcMapUI.IDataWindowEvents_Event, IDataWindow, IDocumentEvents, ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Carto.IDataGraphCollectionEvents, ESRI.ArcGIS.Carto.IDataGraphTEvents, ESRI.ArcGIS.Display.ITimeDisplayEvents
	{
		#region IDataGraphWindow2 Members

		/// <summary>
		/// Returns the rectangle through four out ints in the same order PutPosition takes, so
		/// values read here can be passed back unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPosition(out int left, out int top, out int right, out int bottom);

		/// <summary>
		/// Edges go in left, top, right, bottom order, matching the outputs of QueryPosition.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] bool Show);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		#endregion

		#region IDataWindow Members

		/// <summary>
		/// These explicit members are separate interface slots from the public ones above, and are
		/// chosen when the object is cast to IDataWindow.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.QueryPosition(out int left, out int top, out int right, out int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.Show([In] bool Show);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDataWindow.Refresh();

		#endregion

		#region IDocumentEvents Members

		/// <summary>
		/// Document event handlers: the document raises these, and the component's own code reacts
		/// to them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ActiveViewChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MapsChanged();

		/// <summary>
		/// The bool result goes back to the event source, whose IDocumentEvents contract gives it
		/// meaning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NewDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenDocument();

		/// <summary>
		/// Like OnContextMenu, this returns a bool to the caller that raised the event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool BeforeCloseDocument();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDocument();

		#endregion

		#region IActiveViewEvents Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsCleared();

		/// <summary>
		/// Item is marshalled as a VARIANT (UnmanagedType.Struct), so the managed object is
		/// converted to the variant type matching its runtime type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemAdded([In] [MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemDeleted([In] [MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemReordered([In] [MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();

		/// <summary>
		/// Data is a VARIANT like Item, while View and envelope pass as COM interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ViewRefreshed([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In] [MarshalAs(UnmanagedType.Struct)] object Data, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterItemDraw([In] short Index, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();

		#endregion

		#region IPersistStream Members

		/// <summary>
		/// Persistence members: Load and Save hand the IStream through as a COM interface, so the
		/// component reads and writes its own state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is an int flag rather than a bool, so the value passes through as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The maximum size comes back in the library's _ULARGE_INTEGER struct through an out
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

		#region IDataGraphCollectionEvents Members

		/// <summary>
		/// Graph collection events receive each graph as an IDataGraphBase interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DataGraphAdded([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphBase pGraph);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DataGraphRemoved([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphBase pGraph);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DataGraphReset();

		#endregion

		#region IDataGraphTEvents Members

		/// <summary>
		/// These share their signatures with DataGraphTWizardClass, including the in/out bools
		/// below, whose callee-set values return to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DataGraphTChanged([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT pGraphT, [In] [MarshalAs(UnmanagedType.BStr)] string kind);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DataGraphTDataSourceEventReceived([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT pGraphT, [In] int iSeries, [In] [MarshalAs(UnmanagedType.BStr)] string kind, [In] [Out] ref bool bProcessEventInwardly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DataGraphTLoadingStatus([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT pGraphT, [In] int iSeries, [In] [MarshalAs(UnmanagedType.BStr)] string info, [In] [Out] ref bool bKeepGoing);

		#endregion

		#region ITimeDisplayEvents Members

		/// <summary>
		/// oldValue and newValue travel as VARIANTs, so values of any variant type can be carried.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisplayTimeChanged([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Struct)] object oldValue, [MarshalAs(UnmanagedType.Struct)] object newValue);

		#endregion
	}
}
