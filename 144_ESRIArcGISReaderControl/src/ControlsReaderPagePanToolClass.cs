/*
 * Declares a COM coclass that .NET code can create with new and use as both an ICommand and an
 * ITool. Every member is an extern with InternalCall, so each call passes through COM interop to
 * the registered object and no logic runs in managed code. The ICommand half supplies display
 * text, help details, an image handle, and the OnCreate and OnClick entry points. The ITool half
 * adds a cursor handle and the mouse, keyboard, context-menu, refresh and deactivate callbacks.
 */
namespace ESRI.ArcGIS.ReaderControl
{
    using System;
    using ESRI.ArcGIS.SystemUI;

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

/// <summary>
/// The Guid is the class identifier used to create the COM object. ClassInterfaceType.None stops a
/// class interface from being generated, so callers reach the members through ICommand and ITool.
/// </summary>
[ComImport]
[Guid("1EE4CD99-95BB-4D48-BC24-302B0A5A0E10")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class ControlsReaderPagePanToolClass : ControlsReaderPagePanTool, ICommand, ITool
{
 
public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

/// <summary>
/// Each string getter receives a COM BSTR, which interop converts into a managed string.
/// </summary>
public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

/// <summary>
/// The int holds an OLE_HANDLE value for the image, so it is a handle to pass on, not a number to
/// compute with.
/// </summary>
public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }

public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

/// <summary>
/// The hook goes across as an IDispatch pointer, so any automation-capable object can be handed in.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnClick();

public virtual extern int Cursor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }

/// <summary>
/// Button, shift state, x and y all travel in by value as plain ints.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnDblClick();

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern bool OnContextMenu([In] int x, [In] int y);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern bool Deactivate();
}
;
}
