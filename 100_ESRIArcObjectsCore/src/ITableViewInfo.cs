/*
 * Declares COM interop views of native table-view objects, each bound by vtable slot through
 * IUnknown rather than by name, so member order inside each interface fixes which native slot is
 * called. ITableView2 is configured by assigning a query filter, selection set, selection action
 * and an ITableViewCallback object, then shown in a parent window handle with an initial
 * rectangle. ITableViewCallback declares selection-change, redraw, edit-operation, relationship
 * and search calls. ITableSelectionColor holds a selection color, ITableViewOutput positions and
 * renders into a device context handle, and ITableUtil fetches rows by object ID under a given
 * spatial reference.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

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
		ESRI.ArcGIS.Display.IColor SelectionColor
		{
			// InternalCall on a ComImport member means the runtime forwards the call to the native
			// object's vtable slot for this accessor, chosen by declaration position; the DispId
			// above is not used for that binding. The returned interface pointer comes back
			// wrapped as a managed IColor.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The assigned IColor is marshalled as a COM interface pointer, and [In] limits
			// marshalling to the caller-to-native direction, so nothing is copied back into the
			// managed argument.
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
		ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			// Only a getter is declared, so managed code can read this spatial reference but
			// cannot assign one through this interface. It is the same ISpatialReference type that
			// ITableUtil.GetRow and GetRows take as a parameter.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// SelectionChange method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SelectionChange([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet pSelection, [In] bool newSelectionSet);
		
		/// <summary>
		/// RefreshSelection method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RefreshSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pRedrawArea);
		
		/// <summary>
		/// RefreshDisplay method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RefreshDisplay([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pRedrawArea);
		
		/// <summary>
		/// RedrawFeatureLayer method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RedrawFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pRedrawArea);
		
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
		void ShowRelationshipTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass pRelationshipClass, [In] bool showSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet pOriginSelectionSet);
		
		/// <summary>
		/// Search method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pQueryFilter, [In] bool Recycling);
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
		ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter
		{
			// Only a setter is declared, so a filter can be handed to the view but not read back
			// through ITableView2. The type matches the IQueryFilter that
			// ITableViewCallback.Search receives.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Wrapper class for property SelectionSet
		/// </summary>
		[DispId(1610678274)]
		ESRI.ArcGIS.Geodatabase.ISelectionSet SelectionSet
		{
			// Unlike QueryFilter, this property has both accessors. The getter returns the native
			// selection set as a wrapped ISelectionSet interface pointer.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// Passes the managed ISelectionSet to the native view as an interface pointer, in one
			// direction only.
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
		ESRI.ArcGIS.GeoDatabaseUI.esriTableSelectionActions TableSelectionAction
		{
			// The enum value crosses as its underlying integer; ComAliasName only records the
			// type-library alias for the parameter and does not change how it is marshalled. No
			// getter is declared, so the current action cannot be read back here.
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
			// Write-only: this is where the view receives an object implementing
			// ITableViewCallback, the interface declared earlier in this file. Because that
			// interface is ComImport, a managed implementation passed here reaches native code
			// through a COM callable wrapper.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Show method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Show([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd, [In] ref ESRI.ArcGIS.esriSystem.tagRECT initialExtent, [In] bool initiallyVisible);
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
		ESRI.ArcGIS.Geodatabase.IRow GetRow([In] int OID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialReference);
		
		/// <summary>
		/// GetRows method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor GetRows([In, MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialReference);
    }
}
