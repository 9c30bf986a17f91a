using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	#region IElement

	/// <summary>
	/// The GUID is this interface's COM identity and must stay exactly as written. InterfaceType 1
	/// makes it an IUnknown-based interface, so calls bind by vtable slot, not by name. Declaration
	/// order here is slot order, so reordering, inserting or removing members shifts every later
	/// call onto the wrong native method.
	/// </summary>
	[ComImport, Guid("9B001319-9ED7-11D0-859E-0800091A2A72"), TypeLibType((short)0x100), InterfaceType((short)1)]
	public interface IElement
	{
		/// <summary>
		/// InternalCall with the Runtime code type means there is no managed body. The runtime
		/// forwards each call through the COM vtable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Outline);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool HitTest([In] double X, [In] double Y, [In] double Tolerance);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Deactivate();
	}

	#endregion

	#region IElementCollection

	/// <summary>
	/// Members are declared in slot order. The attribute order on this line has no effect.
	/// </summary>
	[ComImport, InterfaceType((short)1), Guid("CE8F3971-E9BE-11D1-A232-080009B6F22B"), TypeLibType((short)0x100)]
	public interface IElementCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] IElement Element, [In, Optional] int LinkedFeatureID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void QueryItem([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IElement Element, [Optional] out int LinkedFeatureID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Clear();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Remove([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
	}

	#endregion

	#region IElementOperation

	#endregion

	#region IElementEditVerticesOperation

	#endregion

	#region IElementEditVertices

	[ComImport, InterfaceType((short)1), TypeLibType((short)0x100), Guid("86F32B62-7667-11D2-A2D3-080009B6F22B")]
	public interface IElementEditVertices
	{
		/// <summary>
		/// The tracker comes back as a COM interface pointer, not as a copy.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		ISelectionTracker GetMoveVerticesSelectionTracker();
	}

	#endregion

	#region IElementProperties2

	/// <summary>
	/// Properties take a getter slot and then a setter slot, which is why the DispIds step by two.
	/// </summary>
	[ComImport, InterfaceType((short)1), TypeLibType((short)0x100), Guid("7D019A0D-F450-48FE-8A78-A2F0CB8EF3A4")]
	public interface IElementProperties2
	{
		[DispId(0x60010000)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(0x60010002)]
		string Type
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(0x60010004)]
		bool AutoTransform
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(0x60010006)]
		object CustomProperty
		{
			// UnmanagedType.Struct on an object marshals it as a VARIANT. Values must therefore be
			// VARIANT-compatible types.
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Struct), In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CanRotate();
	}

	#endregion

	#region IElementEditCallout

	[ComImport, InterfaceType((short)1), TypeLibType((short)0x100), Guid("B6C88D50-E8B6-11D4-8408-0080C79F0371")]
	public interface IElementEditCallout
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		ISelectionTracker GetMoveTextSelectionTracker();
	}

	#endregion

	#region IElementShutdown

	#endregion

	#region IEditor

	/// <summary>
	/// The editor's methods are bound by vtable position, like the element interfaces. Keep this
	/// declaration order.
	/// </summary>
	[ComImport, Guid("2866E6B0-C00B-11D0-802B-0000F8037368"), InterfaceType((short)1), TypeLibType((short)0x100)]
	public interface IEditor
	{
		/// <summary>
		/// Workspace has no In flag, but as an interface pointer it is still passed by reference to
		/// the same COM object.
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
		/// menuText is the caller's label for the operation being closed.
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
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IExtension FindExtension([In, MarshalAs(UnmanagedType.Interface)] UID extensionID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry CreateSearchShape([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumFeature SearchSelection([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void InvertAgent([In, MarshalAs(UnmanagedType.Interface)] IPoint loc, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC);
	}

	/// <summary>
	/// IEditor2 repeats IEditor's members so that its own vtable lines up. The repeated methods
	/// must keep their positions between the new properties.
	/// </summary>
	[ComImport, TypeLibType((short)0x100), Guid("7FA2AABD-A885-4F52-B538-969E8B464CBC"), InterfaceType((short)1)]
	public interface IEditor2 : IEditor
	{
		/// <summary>
		/// The DispIds rise in declaration order, matching each member's position in the native
		/// interface.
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
		/// From here to DelayEvents, these are IEditor's slots repeated, interleaved with the
		/// properties at the native positions.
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

		/// <summary>
		/// FindExtension sits after SelectionCount here, not at its position in IEditor. The native
		/// layout of IEditor2 governs, not the base declaration.
		/// </summary>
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
		/// IndexerName exposes the indexer to COM and other languages as Task rather than Item.
		/// Index is passed through unchecked on the managed side, so any range rule is enforced
		/// natively.
		/// </summary>
		[IndexerName("Task"), DispId(0x60010014)]
		IEditTask this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// CurrentTask has a setter, so both its slots are present.
		/// </summary>
		[DispId(0x60010015)]
		IEditTask CurrentTask
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// CreateSearchShape, SearchSelection and InvertAgent are again placed at their IEditor2
		/// positions.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		IGeometry CreateSearchShape([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumFeature SearchSelection([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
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
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ResetAuxiliarySelectionAnchorLocation();
	}

	#endregion

	#region IEditorProtectNames

	/// <summary>
	/// TypeLibType 0x10 marks the interface as hidden, unlike the others, which use 0x100. It still
	/// binds by vtable slot, so the three method names must stay in this order and spelling.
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
