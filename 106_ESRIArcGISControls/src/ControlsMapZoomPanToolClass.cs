/*
 * Exposes a COM class to managed code as both a command (ICommand) and a tool (ITool). It covers
 * command metadata, creation with a hook, and the pointer, keyboard, repaint and deactivation
 * callbacks. Each member is an extern internal call, so calls go directly to the COM interface
 * methods. No value is cached or checked on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{  
  /// <summary>
  /// ComImport binds the class to the COM CLSID in the Guid, and new creates that COM object. The
  /// Guid must match a registered class or construction throws a COMException.
  /// </summary>
  [ComImport]
  [Guid("878A14F3-D589-4F9E-AD05-EFB133ABB204")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ControlsMapZoomPanToolClass : ControlsMapZoomPanTool, ICommand, ITool
  {
    /// <summary>
    /// Read-only properties: only the COM object sets these values.
    /// </summary>
    public extern virtual bool Enabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    public extern virtual bool Checked
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    public extern virtual string Name
    {
      // Name and the string getters after it marshal a COM BSTR into a new managed string.
      [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public extern virtual string Caption
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public extern virtual string Tooltip
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public extern virtual string Message
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public extern virtual string HelpFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public extern virtual int HelpContextID
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    public extern virtual int Bitmap
    {
      // The Bitmap getter yields an OLE_HANDLE value as an int rather than a managed object.
      [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get;
    }

    public extern virtual string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// The hook is passed to COM through an IDispatch interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnClick();

    public extern virtual int Cursor
    {
      // The cursor is returned as an OLE_HANDLE int, exactly as COM supplies it.
      [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get;
    }

    /// <summary>
    /// The button, shift and coordinate values are [In] ints sent one way. OnMouseMove and
    /// OnMouseUp below take the same four arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnDblClick();

    /// <summary>
    /// The key code and shift state go to COM as plain integers without translation.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);

    /// <summary>
    /// The returned bool comes from the COM call after the marshaler converts it from a COM
    /// boolean.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool OnContextMenu([In] int x, [In] int y);

    /// <summary>
    /// The device-context handle travels as an OLE_HANDLE int and is forwarded without checks.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);

    /// <summary>
    /// The result is passed back from COM unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool Deactivate();
  }
}
