/*
 * Declares managed views of native COM interfaces so C# code can call an editing object through
 * COM interop. No member has a managed body: each is marked InternalCall and Runtime, so every
 * call goes straight to the native object. IEditor2 builds on IEditor and exposes edit state,
 * workspaces, selection, tasks and operation control. IEditorProtectNames is a small hidden
 * interface of three argument-less methods. Callers cast an object obtained elsewhere to these
 * interfaces, which queries it for the GUID given.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	#region IElement

	#endregion

	#region IElementCollection

	#endregion

	#region IElementOperation

	#endregion

	#region IElementEditVerticesOperation

	#endregion

	#region IElementEditVertices

	#endregion

	#region IElementProperties2

	#endregion

	#region IElementEditCallout

	#endregion

	#region IElementShutdown

	#endregion

	#region IEditor

	/// <summary>
	/// InterfaceType 1 means the interface derives from IUnknown only, so each call goes through a
	/// vtable slot fixed by declaration order, and the DispIds are not used to dispatch. Adding,
	/// removing or reordering members shifts every later slot onto the wrong native method.
	/// </summary>
	[ComImport, TypeLibType((short)0x100), Guid("7FA2AABD-A885-4F52-B538-969E8B464CBC"), InterfaceType((short)1)]
	public interface IEditor2 : IEditor
	{
		/// <summary>
		/// Each getter-only property fills one slot, and a null interface pointer from the native
		/// side comes back as null.
		/// </summary>
		[DispId(0x60010000)]
		AppRef Parent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(0x60010001)]
		esriEditState EditState
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(0x60010002)]
		IMap Map
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(0x60010003)]
		IScreenDisplay Display
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(0x60010004)]
		IWorkspace EditWorkspace
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(0x60010005)]
		IWorkspace ScratchWorkspace
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// None of these methods uses PreserveSig, so a failing HRESULT is thrown as an exception
		/// rather than returned. Nothing in this declaration checks that StartOperation comes
		/// before StopOperation or AbortOperation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StartEditing([MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StopEditing([In] bool saveChanges);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool HasEdits();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StartOperation();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AbortOperation();
		/// <summary>
		/// menuText is passed as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StopOperation([In, MarshalAs(UnmanagedType.BStr)] string menuText);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void UndoOperation();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RedoOperation();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EnableUndoRedo([In] bool Enabled);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DelayEvents([In] bool delay);

		[DispId(0x60010010)]
		IEnumFeature EditSelection
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(0x60010011)]
		int SelectionCount
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IExtension FindExtension([In, MarshalAs(UnmanagedType.Interface)] UID extensionID);

		[DispId(0x60010013)]
		int TaskCount
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// IndexerName makes the C# indexer compile to a property named Task, so its getter lines
		/// up with the native slot. Index is passed through with no range check against TaskCount
		/// here.
		/// </summary>
		[IndexerName("Task"), DispId(0x60010014)]
		IEditTask this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(0x60010015)]
		IEditTask CurrentTask
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter is declared after the getter, so the pair fills two consecutive slots in
			// that order.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		IGeometry CreateSearchShape([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumFeature SearchSelection([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		/// <summary>
		/// hDC is passed as a plain int tagged with the OLE_HANDLE alias, so callers convert their
		/// handle to int before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void InvertAgent([In, MarshalAs(UnmanagedType.Interface)] IPoint loc, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC);

		[DispId(0x6001001A)]
		IAnchorPoint SelectionAnchor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(0x6001001B)]
		IPoint Location
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// This is the last slot, and any new member belongs after it so existing slots keep their
		/// positions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ResetAuxiliarySelectionAnchorLocation();
	}

	#endregion

	#region IEditorProtectNames

	/// <summary>
	/// TypeLibType 0x10 marks the type hidden in the type library. As with IEditor2, the three
	/// methods map to vtable slots in declared order, so only that order and the GUID tie them to
	/// the native object.
	/// </summary>
	[ComImport, TypeLibType((short)0x10), Guid("1B084072-F190-44B0-B029-4B26F5E6B0A3"), InterfaceType((short)1)]
	public interface IEditorProtectNames
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void turnDirection();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void saveEdits();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EventSource();
	}

	#endregion
}
