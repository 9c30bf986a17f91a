/*
 * Declares five wrapper classes for native COM objects: two schematic diagram save commands and
 * three schematic selection tools. No member has a managed body. Each is an extern InternalCall,
 * so the runtime forwards every property read and method call to the COM object created from the
 * class's Guid. The two save commands expose only the ICommand members. The three selection tools
 * add the ITool members for cursor, mouse, keyboard, context menu, redraw and deactivation.
 * Strings cross the boundary as BSTRs, handles as plain ints, and the hook given to OnCreate as an
 * IDispatch pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The Guid is the class identifier the runtime passes to COM activation when this type is
	/// constructed with new. If the identifier is not registered, construction throws a
	/// COMException. Because of ComImport the class can hold no managed code, and with no class
	/// interface its members are reached through the interfaces it lists.
	/// </summary>
	[Guid("33a7e617-5eb3-48f8-89a9-d69d6d410743")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsSchematicSaveAsDiagramCommandClass : ControlsSchematicSaveAsDiagramCommand, ICommand
	{
		/// <summary>
		/// Each read goes to the native object. Nothing is cached on the managed side, so two reads
		/// can differ if the native state changed between them.
		/// </summary>
		public extern virtual bool Enabled
		{
			// With ComImport, InternalCall routes this getter to the COM object. A failing HRESULT
			// from the native getter is thrown as an exception rather than returned as false.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual bool Checked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The native getter returns a BSTR, which the marshaler turns into a managed string and
		/// frees. A null BSTR arrives as null, so callers should not assume a non-null value.
		/// </summary>
		public extern virtual string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Tooltip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Message
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// A plain int read from the native getter; the managed side enforces no range on it.
		/// </summary>
		public extern virtual int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Returned as a raw int handle rather than a managed image. The ComAliasName attribute
		/// only records the COM type name and changes no marshaling.
		/// </summary>
		public extern virtual int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		public extern virtual string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The hook is marshaled as an IDispatch pointer, so the object passed must be exposable to
		/// COM through IDispatch. The native command receives that pointer, not the managed
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCreate([In] [MarshalAs(UnmanagedType.IDispatch)] object hook);

		/// <summary>
		/// Passes nothing and returns nothing, so any effect happens inside the native object. A
		/// native failure still surfaces here as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnClick();
	}

	/// <summary>
	/// Differs from the class above only in its Guid and the first type it lists. The members,
	/// their order and their marshaling are the same, member for member.
	/// </summary>
	[Guid("8f8fa273-66c4-4bff-bb42-25de07a0a185")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsSchematicSaveDiagramCommandClass : ControlsSchematicSaveDiagramCommand, ICommand
	{
		public extern virtual bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual bool Checked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Same BSTR-to-string marshaling as Name; a null native string comes back as null.
		/// </summary>
		public extern virtual string Tooltip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Message
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Same int handle under the OLE_HANDLE alias as the other command's Bitmap.
		/// </summary>
		public extern virtual int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		public extern virtual string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Receives the hook as an IDispatch pointer, exactly as the save-as command does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCreate([In] [MarshalAs(UnmanagedType.IDispatch)] object hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnClick();
	}

	/// <summary>
	/// Lists ITool next to ICommand. After the command members, it declares Cursor and the input,
	/// redraw and deactivation members that the tool interface adds.
	/// </summary>
	[Guid("d95766df-9daf-4e8e-834b-2356f083e240")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsSchematicSelectElementToolClass : ControlsSchematicSelectElementTool, ICommand, ITool
	{
		public extern virtual bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual bool Checked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Tooltip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Message
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		public extern virtual string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCreate([In] [MarshalAs(UnmanagedType.IDispatch)] object hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnClick();

		/// <summary>
		/// Like Bitmap, this handle comes back as an int under the OLE_HANDLE alias with no managed
		/// wrapper around it.
		/// </summary>
		public extern virtual int Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// All four arguments are passed by value as ints. The values go to the native tool
		/// unchanged, so whatever coordinate space the caller uses is what the tool sees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

		/// <summary>
		/// Has the same signature as OnMouseDown and OnMouseUp, so one forwarding path can feed all
		/// three mouse events.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

		/// <summary>
		/// Carries no position or button state; only the earlier mouse calls sent those.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnDblClick();

		/// <summary>
		/// The key code and shift state travel as plain ints, with no managed translation of either
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);

		/// <summary>
		/// The bool is marshaled back from a COM boolean. The managed side gives it no meaning of
		/// its own and returns what the native tool reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool OnContextMenu([In] int x, [In] int y);

		/// <summary>
		/// The device context goes across as an int under the OLE_HANDLE alias. The native code
		/// uses that handle during the call, so it must be valid when Refresh is invoked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Refresh([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);

		/// <summary>
		/// Returns the native tool's boolean answer unchanged. A failing HRESULT is thrown instead
		/// of returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Deactivate();
	}

	/// <summary>
	/// A third selection tool with the same ICommand and ITool members as the element tool. Only
	/// the Guid and the first listed type differ.
	/// </summary>
	[Guid("e87d74e5-7591-43d7-9897-bc9a98a0c2ce")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsSchematicSelectEndToolClass : ControlsSchematicSelectEndTool, ICommand, ITool
	{
		public extern virtual bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual bool Checked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Tooltip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Message
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		public extern virtual string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCreate([In] [MarshalAs(UnmanagedType.IDispatch)] object hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnClick();

		/// <summary>
		/// An int handle, as in the element tool's Cursor.
		/// </summary>
		public extern virtual int Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// Coordinates and flags reach the native tool as given, with no managed checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnDblClick();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);

		/// <summary>
		/// As in the element tool, the boolean result comes straight from the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool OnContextMenu([In] int x, [In] int y);

		/// <summary>
		/// Same hdc handling as the element tool's Refresh: an int handle that must be valid for
		/// the duration of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Refresh([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Deactivate();
	}

	/// <summary>
	/// The last selection tool class, with members matching the two tools above. Its Guid selects
	/// which native class is created.
	/// </summary>
	[Guid("af6c3935-abbd-42f6-92c1-a2075fc39ddc")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsSchematicSelectRootToolClass : ControlsSchematicSelectRootTool, ICommand, ITool
	{
		public extern virtual bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual bool Checked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Tooltip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Message
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public extern virtual int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		public extern virtual string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCreate([In] [MarshalAs(UnmanagedType.IDispatch)] object hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnClick();

		public extern virtual int Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// Same four-int signature as the other tools' OnMouseDown, forwarded without change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnDblClick();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);

		/// <summary>
		/// The boolean result is whatever the native root tool reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool OnContextMenu([In] int x, [In] int y);

		/// <summary>
		/// The device context handle is passed through as an int without validation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Refresh([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);

		/// <summary>
		/// Forwards to the native tool and returns its boolean result. A native failure surfaces as
		/// an exception rather than as false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Deactivate();
	}

}
