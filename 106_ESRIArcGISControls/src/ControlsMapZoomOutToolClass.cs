/*
 * Exposes a COM class to managed code as both a map command (ICommand) and an interactive tool
 * (ITool). ITool adds a cursor handle and callbacks for mouse, keyboard, double-click, context
 * menu, repaint and deactivation. Every member is an extern internal call, so the runtime forwards
 * it to the matching COM interface method. The managed class adds no checks, ordering or state of
 * its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{  
  /// <summary>
  /// The Guid is the CLSID used when new creates the COM object. ClassInterfaceType.None means no
  /// class interface is generated, so callers reach members through ICommand and ITool.
  /// </summary>
  [ComImport]
  [Guid("FB09148C-ABD8-4A81-94A1-828A46A3AAE5")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ControlsMapZoomOutToolClass : ControlsMapZoomOutTool, ICommand, ITool
  {
    /// <summary>
    /// Enabled and Checked have no setters, so their values come only from the COM object.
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
      // The Bitmap getter returns the handle as an OLE_HANDLE int, so the caller receives the raw
      // value and no managed bitmap.
      [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get;
    }

    public extern virtual string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// The hook argument crosses to COM as an IDispatch pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnClick();

    /// <summary>
    /// The cursor handle is likewise an OLE_HANDLE in an int, passed back exactly as COM returns
    /// it.
    /// </summary>
    public extern virtual int Cursor
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get;
    }

    /// <summary>
    /// All four arguments are [In] ints copied one way to COM. Button and shift arrive as raw
    /// integer codes with no managed enum, and x and y are passed unchanged.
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
    /// keyCode and shift are raw integers forwarded as-is, and OnKeyUp below takes the same pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);

    /// <summary>
    /// The bool result is the COM method's return value, converted from the COM boolean by the
    /// marshaler.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool OnContextMenu([In] int x, [In] int y);

    /// <summary>
    /// hdc is a device-context handle typed as OLE_HANDLE and passed as an int. It goes to COM
    /// unchecked.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);

    /// <summary>
    /// Deactivate's bool comes straight from the COM object, and the wrapper does not interpret it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool Deactivate();
  }
}
