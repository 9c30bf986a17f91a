/*
 * Exposes a COM-created globe feature-selection tool to .NET as a class whose members have no
 * managed bodies. Every property and method is extern, so the runtime forwards each call to the
 * COM object behind the instance. Creating one with new makes the runtime create that COM object
 * from the class's Guid. Callers then use the ICommand members (state, text, OnCreate, OnClick)
 * and the ITool members (cursor, mouse, keys, context menu, refresh, deactivate).
 */
using System;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
  /// <summary>
  /// ComImport plus the Guid make new create the registered COM class. ClassInterfaceType.None
  /// means no class interface is generated, so the members are reached through ICommand and ITool.
  /// </summary>
  [ComImport, Guid("30CD97CE-978C-4AE8-8AB8-6BDE5EEF5AAE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ControlsGlobeSelectFeaturesToolClass : ControlsGlobeSelectFeaturesTool, ICommand, ITool
  {
    public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// BStr marshaling turns the returned COM string into a managed string; the other string
    /// properties here are handled the same way.
    /// </summary>
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// The handle comes back as a plain int; ComAliasName only records its OLE_HANDLE type from the
    /// type library.
    /// </summary>
    public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
    public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// Hook crosses to COM as an IDispatch pointer, so the object passed must be exposable to COM
    /// through IDispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
    public virtual extern int Cursor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
    /// <summary>
    /// Button, shift state and x, y pass through unchanged as ints; OnMouseMove and OnMouseUp take
    /// the same four values.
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
    /// <summary>
    /// hdc is a device-context handle passed as an int and tagged OLE_HANDLE, like Bitmap and
    /// Cursor.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
    /// <summary>
    /// The bool is returned exactly as the COM object reports it; no managed code checks or changes
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Deactivate();
  }
}
