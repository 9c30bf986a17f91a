/*
 * Exposes a COM map command to managed code through ICommand. Each member is declared extern with
 * InternalCall, so the runtime forwards calls to the COM object's interface. Nothing is computed
 * or held in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{  
  /// <summary>
  /// This Guid is the CLSID that new uses to create the COM object. Creation throws a COMException
  /// when no class is registered under it.
  /// </summary>
  [ComImport]
  [Guid("581379E6-9DFA-4DE6-A76E-C3C62D334F3F")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ControlsMapZoomToLastExtentForwardCommandClass : ControlsMapZoomToLastExtentForwardCommand, ICommand
  {
    /// <summary>
    /// Both flags are read-only here, and their values are set only by the COM object.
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
      // Each string getter receives a COM BSTR that the marshaler turns into a managed string.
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
      // The Bitmap getter gives back an OLE_HANDLE as an int, not a managed bitmap.
      [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get;
    }

    public extern virtual string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// Hook is marshaled as an IDispatch pointer when it crosses to COM.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnClick();
  }
}
