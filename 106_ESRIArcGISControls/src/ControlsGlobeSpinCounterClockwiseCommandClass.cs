/*
 * Wraps a COM-created globe counter-clockwise-spin command for .NET. Its ICommand properties and
 * methods are all extern, so the runtime routes each call to the COM object and no managed state
 * is kept. Using new creates that object from the Guid on the class attribute.
 */
using System;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
  /// <summary>
  /// ComImport and the Guid tie new to the registered COM class. ClassInterfaceType.None leaves
  /// ICommand as the route to the members.
  /// </summary>
  [ComImport, Guid("943E8AA7-E9B8-4F47-B30C-FB8111402149"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ControlsGlobeSpinCounterClockwiseCommandClass : ControlsGlobeSpinCounterClockwiseCommand, ICommand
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
    /// Bitmap returns a handle as a plain int; ComAliasName only records its OLE_HANDLE type.
    /// </summary>
    public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
    public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// The Hook object crosses to COM as an IDispatch pointer, so it must be exposable through
    /// IDispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
  }
}
