using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// ITableProperty Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("4657D951-5FFB-11D3-9F6C-00C04F6BC886")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableProperty : ESRI.ArcObjects.Core.ITableViewInfo
	{
		/// <summary>
		/// PutPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void PutPosition([In] int x1, [In] int y1, [In] int x2, [In] int y2);
		
		/// <summary>
		/// QueryPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void QueryPosition(out int pX1, out int pY1, out int pX2, out int pY2);
    }

	/// <summary>
	/// ITableProperty2 Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("1CF1C3E1-6C5F-4E61-A802-FA00A9E33A9F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableProperty2 : ESRI.ArcObjects.Core.ITableViewInfo
	{
		/// <summary>
		/// PutPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void PutPosition([In] int x1, [In] int y1, [In] int x2, [In] int y2);
		
		/// <summary>
		/// QueryPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void QueryPosition(out int pX1, out int pY1, out int pX2, out int pY2);
		
		/// <summary>
		/// Wrapper class for property SelectionColor
		/// </summary>
		[DispId(1610678274)]
		ESRI.ArcObjects.Core.IColor SelectionColor
		{
			// Because this is an IUnknown-based ComImport interface, calls go through vtable slots
			// in declaration order. The get accessor must stay before set here, and this property
			// must stay after the redeclared QueryPosition, or calls will land on the wrong native
			// method.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// SelectionColor's getter and setter take two consecutive slots, which is why the next
			// DispId is two higher. Reordering or inserting members above this point moves every
			// later slot.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property FieldOrder
		/// </summary>
		[DispId(1610678276)]
		string FieldOrder
		{
			// FieldOrder is passed as a BSTR both ways. Keep the getter before the setter so the
			// slot order matches the native interface.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The managed string is marshalled as a BSTR for the call. A null reference reaches
			// the native side as a null BSTR, not as an empty string.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property this[]
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("FieldWidth")]
		[DispId(1610678278)]
		int this[[In, MarshalAs(UnmanagedType.BStr)] string FieldName]
		{
			// The indexer is published under the name FieldWidth, so the property is FieldWidth on
			// the COM side and in reflection, not Item. Renaming or removing the IndexerName
			// attribute changes the member name other languages and late-bound callers see, though
			// the vtable slot stays where it is.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The setter takes the field name as the index and the width as the value. Keep the
			// getter above it, because the declaration order of the accessors fixes which vtable
			// slot each one uses.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property FrozenFields
		/// </summary>
		[DispId(1610678280)]
		int FrozenFields
		{
			// FrozenFields is a plain 32-bit integer passed by value both ways. The getter must
			// stay before the setter.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The setter receives the new count as its only parameter; no marshalling conversion
			// applies to an int.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property SelectedTable
		/// </summary>
		[DispId(1610743808)]
		bool SelectedTable
		{
			// SelectedTable uses a different DispId range from the properties above. These numbers
			// must stay unchanged for dispatch callers, even though vtable calls ignore them.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// In a COM interop interface a bool is marshalled as a two-byte VARIANT_BOOL by
			// default, not as a four-byte Win32 BOOL.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property Table
		/// </summary>
		[DispId(1610743810)]
		ESRI.ArcObjects.Core.ITable Table
		{
			// Table is returned as an interface pointer wrapped in a runtime callable wrapper. A
			// null native pointer comes back as null.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The table is passed as an interface pointer. Keep this setter right after its getter
			// so the slot order stays intact.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property FeatureLayer
		/// </summary>
		[DispId(1610743812)]
		ESRI.ArcObjects.Core.IFeatureLayer FeatureLayer
		{
			// FeatureLayer follows Table in the vtable. Moving either property swaps the native
			// methods they call.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The layer is passed by interface pointer, the same way as Table.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}

	/// <summary>
	/// ITableSelectionColor Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("B1D2FCEC-F7B9-4B77-B8FD-3425772F6AD8")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableSelectionColor
	{
		/// <summary>
		/// Wrapper class for property SelectionColor
		/// </summary>
		[DispId(1610678274)]
		ESRI.ArcObjects.Core.IColor SelectionColor
		{
			// This SelectionColor uses the same DispId as the one on ITableProperty2, but this
			// interface has no base, so its getter is the first vtable slot after the IUnknown
			// methods.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter follows the getter in slot order. The color object is passed as an
			// interface pointer.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
    }

	/// <summary>
	/// ITableViewCallback Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("22488807-BC7B-11D2-9F23-00C04F6BC886")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableViewCallback
	{
		/// <summary>
		/// Wrapper class for property SpatialReference
		/// </summary>
		[DispId(1610678272)]
		ESRI.ArcObjects.Core.ISpatialReference SpatialReference
		{
			// SpatialReference is read-only on the callback, so it takes a single slot, placed
			// ahead of SelectionChange and the other callback methods.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// SelectionChange method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SelectionChange([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISelectionSet pSelection, [In] bool newSelectionSet);
		
		/// <summary>
		/// RefreshSelection method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RefreshSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope pRedrawArea);
		
		/// <summary>
		/// RefreshDisplay method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RefreshDisplay([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope pRedrawArea);
		
		/// <summary>
		/// RedrawFeatureLayer method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RedrawFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope pRedrawArea);
		
		/// <summary>
		/// StartEditOperation method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StartEditOperation();
		
		/// <summary>
		/// StopEditOperation method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StopEditOperation([MarshalAs(UnmanagedType.BStr)] string operationName);
		
		/// <summary>
		/// EnableEditUndoRedo method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void EnableEditUndoRedo(bool Enable);
		
		/// <summary>
		/// AbortEditOperation method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AbortEditOperation();
		
		/// <summary>
		/// ShowRelationshipTable method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ShowRelationshipTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IRelationshipClass pRelationshipClass, [In] bool showSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISelectionSet pOriginSelectionSet);
		
		/// <summary>
		/// Search method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcObjects.Core.ICursor Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter pQueryFilter, [In] bool Recycling);
    }

	/// <summary>
	/// ITableViewOutput Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("2DAF7BFC-0D1F-47CD-B9D5-D334D300CCA6")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableViewOutput
	{
		/// <summary>
		/// SetPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetPosition([In] int Left, [In] int Top, [In] int Width, [In] int Height);
		
		/// <summary>
		/// Output method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		int Output([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] int dpi, [In] int Left, [In] int Top, [In] int Width, [In] int Height, [In] int StartRow, [In] int StartCol);
    }

	/// <summary>
	/// ITableView2 Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("B68CFFCB-A325-4BD0-BA35-33A51012B025")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableView2
	{
		/// <summary>
		/// Wrapper class for property QueryFilter
		/// </summary>
		[DispId(1610678273)]
		ESRI.ArcObjects.Core.IQueryFilter QueryFilter
		{
			// QueryFilter only has a setter, so the native interface exposes a single slot for it.
			// Adding a getter here would create a slot that does not exist natively and shift
			// every later member.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property SelectionSet
		/// </summary>
		[DispId(1610678274)]
		ESRI.ArcObjects.Core.ISelectionSet SelectionSet
		{
			// SelectionSet has both accessors, taking two consecutive slots. The getter must stay
			// first to match the native order.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The selection set is handed over as an interface pointer. The runtime callable
			// wrapper shares the same native object, so changes made through it afterwards are
			// seen through this view.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property TableSelectionAction
		/// </summary>
		[DispId(1610678276)]
		[ComAliasName("ESRI.ArcObjects.Core.esriTableSelectionActions")]
		ESRI.ArcObjects.Core.esriTableSelectionActions TableSelectionAction
		{
			// TableSelectionAction is write-only and is passed as the enum's underlying value. The
			// ComAliasName only records the native type name and does not change how the value is
			// marshalled.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("ESRI.ArcObjects.Core.esriTableSelectionActions")]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property Callback
		/// </summary>
		[DispId(1610678279)]
		ESRI.ArcObjects.Core.ITableViewCallback Callback
		{
			// Callback is write-only, so this view cannot hand back a callback it was given. The
			// object passed in must implement ITableViewCallback as an IUnknown-based interface.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Show method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Show([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd, [In] ref ESRI.ArcObjects.Core.tagRECT initialExtent, [In] bool initiallyVisible);
    }

	/// <summary>
	/// ITableSelection Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("2C232271-FBAA-11D3-B9D3-00C0F0567A4A")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableSelection
	{
		/// <summary>
		/// AddRow method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IRow Row);
		
		/// <summary>
		/// SelectRows method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SelectRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IQueryFilter Filter, [In] ESRI.ArcObjects.Core.esriSelectionResultEnum Method, [In] bool justOne);
		
		/// <summary>
		/// Clear method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Clear();
		
		/// <summary>
		/// SelectionChanged method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SelectionChanged();
    }

	/// <summary>
	/// ITableSort Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("2D0F935E-32F5-11D2-A06F-0000F8775BF9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableSort
	{
		/// <summary>
		/// Set_SortCharacters method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		void set_SortCharacters([In, MarshalAs(UnmanagedType.BStr)] string Field, [In] int A_2);
		
		/// <summary>
		/// Wrapper class for property CaseSensitive
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		void set_CaseSensitive([In, MarshalAs(UnmanagedType.BStr)] string Field, [In] bool A_2);
		
		/// <summary>
		/// Sort method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Sort([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackCancel pTrackCancel);

		/// <summary>
		/// Get_IDByIndex method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		int get_IDByIndex([In] int Index);
    }

	/// <summary>
	/// ITableUtil Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("D3CB0FC1-8C02-11D3-9F91-00C04F6BDF0C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableUtil
	{
		/// <summary>
		/// GetRow method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcObjects.Core.IRow GetRow([In] int OID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISpatialReference pSpatialReference);
		
		/// <summary>
		/// GetRows method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcObjects.Core.ICursor GetRows([In, MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISpatialReference pSpatialReference);
    }
}
