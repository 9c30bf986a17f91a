/*
 * Exposes a COM map command to managed code through ICommand. Every member is extern and has no
 * managed body. Each call therefore passes straight to the COM object, and the managed class
 * computes and stores nothing itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{  
  /// <summary>
  /// ComImport with this Guid makes a plain new create the COM class registered under that CLSID
  /// and return a runtime callable wrapper. If no class is registered under that Guid, creation
  /// throws a COMException.
  /// </summary>
  [ComImport]
  [Guid("53C63DCB-5B04-46A3-8653-7CF825FD945A")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ControlsMapZoomOutFixedCommandClass : ControlsMapZoomOutFixedCommand, ICommand
  {
    /// <summary>
    /// The properties are get-only, so state such as Enabled and Checked can be read here but only
    /// the COM object can change it.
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
      // BStr marshaling copies the COM BSTR into a managed string, and the other string getters
      // follow the same rule.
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
      // The bitmap comes back as a raw OLE_HANDLE held in an int, not as a managed image.
      [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get;
    }

    public extern virtual string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// The hook is marshaled as an IDispatch pointer, so a managed object passed here reaches COM
    /// through an IDispatch wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnClick();
  }
}
