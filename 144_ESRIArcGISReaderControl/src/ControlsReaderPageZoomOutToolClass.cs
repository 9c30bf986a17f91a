/*
 * Declares a COM coclass usable from .NET as both an ICommand and an ITool, with every member an
 * InternalCall extern dispatched through interop. No managed logic is present. The command side
 * exposes strings, help data, an image handle, and the OnCreate and OnClick entry points. The tool
 * side exposes a cursor handle along with the mouse, key, double-click, context-menu, refresh and
 * deactivate callbacks.
 */
namespace ESRI.ArcGIS.ReaderControl
{
    using System;
    using ESRI.ArcGIS.SystemUI;

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

/// <summary>
/// COM creates the object from this Guid when new is called. Because no class interface is
/// generated, callers go through ICommand or ITool.
/// </summary>
[ComImport]
[Guid("428049FE-3A38-473C-8B9B-604E4F6FBABA")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class ControlsReaderPageZoomOutToolClass : ControlsReaderPageZoomOutTool, ICommand, ITool
{
 
public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

/// <summary>
/// The bitmap value is a handle under the OLE_HANDLE alias, not an integer quantity.
/// </summary>
public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }

public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnClick();

/// <summary>
/// The cursor also comes back as an OLE_HANDLE in an int.
/// </summary>
public virtual extern int Cursor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }

/// <summary>
/// OnMouseDown, OnMouseMove and OnMouseUp share one signature: button, shift, x and y, all sent in
/// as ints.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnDblClick();

/// <summary>
/// The key callbacks pass a key code and the shift state as ints.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern bool OnContextMenu([In] int x, [In] int y);

/// <summary>
/// The hdc argument is a device-context handle typed through the OLE_HANDLE alias.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern bool Deactivate();
}
;
}
