/*
 * Exposes a COM map command to managed code through ICommand. The members are extern internal
 * calls without managed bodies. Every property read and method call is carried out by the COM
 * object itself, and the wrapper keeps no state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{  
  /// <summary>
  /// With ComImport and this Guid, new creates the COM class registered under that CLSID. If no
  /// class is registered there, a COMException is thrown.
  /// </summary>
  [ComImport]
  [Guid("76116450-8419-4A6F-9B35-E6CB28A1931F")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ControlsMapZoomToLastExtentBackCommandClass : ControlsMapZoomToLastExtentBackCommand, ICommand
  {
    /// <summary>
    /// Get-only, so Enabled and Checked reflect whatever the COM object reports at the time of the
    /// read.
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
      // The BSTR from COM is converted to a managed string, as with the other string properties
      // here.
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
      // The Bitmap getter returns a raw OLE_HANDLE value packed into an int.
      [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get;
    }

    public extern virtual string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// The managed hook object is handed to COM as an IDispatch pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnClick();
  }
}
