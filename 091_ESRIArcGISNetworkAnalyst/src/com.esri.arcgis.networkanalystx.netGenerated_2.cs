/*
 * Wraps the COM network-analysis context as a .NET class whose extern members forward directly to
 * the COM object created from its GUID. Beyond setup and binding to a network dataset, it exposes
 * an edit session with undo and redo, stream persistence, and COM connection points. Those
 * connection points back the .NET events from INAContextEvents and INAContextEvents2. No call
 * order is checked in this class, so any sequencing among the editing calls is left to the COM
 * object.
 */
using System;
using ESRI.ArcGIS;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// ComSourceInterfaces lists the two event interfaces separated by null characters and ended by
	/// a double null. The literal is split only by concatenation, which joins back into a single
	/// interface name.
	/// </summary>
	[ComImport()]
	[Guid("E322B95B-B689-4C57-997F-BDB221204738")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ESRI.ArcGIS.NetworkAnalyst.INAContextEvents" + "\0" + "ESRI.ArcGIS.Networ" + "kAnalyst.INAContextEvents2" + "\0" + "\0")]
	public class NAContextClass : NAContext, INAContext, INAContextEvents_Event, INAContextEdit, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Display.IConnectionPointContainer, INAContextEvents2_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkDataset pNetworkDataset, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages pGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearInputNAObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearOutputNAObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContextChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResultChanged();

		/// <summary>
		/// Returns the created analysis class as a COM interface reference built from the passed
		/// definition.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INAClass CreateAnalysisClass([In][MarshalAs(UnmanagedType.Interface)] INAClassDefinition classDef);

		/// <summary>
		/// The withUndoRedo and saveEdits flags are passed through as bools; their effect is
		/// decided entirely by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartEditing([In] bool withUndoRedo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopEditing([In] bool saveEdits);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartEditOperation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopEditOperation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AbortEditOperation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UndoEditOperation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RedoEditOperation();

		/// <summary>
		/// HasUndos and HasRedos return the COM object's answer directly, so callers can test them
		/// before calling UndoEditOperation or RedoEditOperation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasRedos();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasUndos();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsBeingEdited();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// Looks up the connection point for the event interface whose IID is passed by reference.
		/// The event interfaces named on the class attribute are what .NET event subscriptions go
		/// through.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
	}
}
