/*
 * Wraps six COM command objects from the ArcGIS Controls type library so that managed code can
 * create them and call them through the SystemUI ICommand interface. Each class is an empty
 * runtime-callable shell. The Guid attribute names the COM class to create, and every member is an
 * extern InternalCall stub that the runtime routes to the COM object. No class holds managed
 * state, so each property read and method call goes straight to the native object. The six classes
 * differ only in their Guid and in the order their members are declared.
 */
namespace ESRI.ArcGIS.Controls
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Carto;
  using ESRI.ArcGIS.Display;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.Output;
  using ESRI.ArcGIS.SystemUI;

  /// <summary>
  /// Because of ComImport, the runtime creates the COM class whose CLSID is this Guid when "new" is
  /// used on the type. FCanCreate marks the coclass as creatable in the type library.
  /// ClassInterfaceType.None means no class interface is generated, so callers reach the members
  /// only through the interfaces listed on the class.
  /// </summary>
  [Guid("3ECE8CAB-3DAD-4B04-B586-D9B6369885C3"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class ControlsEditingSketchDeflectionCommandClass : ControlsEditingSketchDeflectionCommand, ICommand
  {
    /// <summary>
    /// The getter has no managed body. InternalCall hands the call to the runtime, which forwards
    /// it to the COM object. A failing HRESULT comes back to the caller as a COMException rather
    /// than as false.
    /// </summary>
    public virtual extern bool Enabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    /// <summary>
    /// The wrapper stores nothing, so each read asks the COM object again and may return a
    /// different value from one call to the next.
    /// </summary>
    public virtual extern bool Checked
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    /// <summary>
    /// The BStr return marshalling turns the COM BSTR into a managed string. A null BSTR arrives as
    /// null, so callers should not assume a non-null name.
    /// </summary>
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Caption
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Tooltip
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// The hook is marshalled as an IDispatch pointer, so whatever object is passed must be
    /// exposable to COM through IDispatch. Under the ICommand contract the host calls this once
    /// with its hook before relying on the command.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
    public virtual extern string Message
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string HelpFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// Returns nothing. Any effect of the click happens inside the COM object, and a failure
    /// surfaces only as a thrown COMException.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
    public virtual extern int HelpContextID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    /// <summary>
    /// The value is a raw OLE_HANDLE carried in an int, not a managed image. ComAliasName only
    /// records the type library's type name for tools and does not change what is marshalled.
    /// </summary>
    public virtual extern int Bitmap
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("esriSystem.OLE_HANDLE")]
      get;
    }
    /// <summary>
    /// Like the other BSTR-returning getters, this one yields a freshly marshalled managed string
    /// on each call.
    /// </summary>
    public virtual extern string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
  }

  /// <summary>
  /// This class has the same member set as the class above. Only this Guid decides which COM class
  /// gets created, so changing it points the wrapper at a different object.
  /// </summary>
  [Guid("E5D330C9-8E98-4148-818F-7128D152DFD5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class ControlsEditingSketchDeleteCommandClass : ControlsEditingSketchDeleteCommand, ICommand
  {
    /// <summary>
    /// Every read is a cross-boundary COM call, so hosts that poll this often pay that cost each
    /// time.
    /// </summary>
    public virtual extern bool Enabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern bool Checked
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Caption
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Tooltip
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// The parameter is In only. The COM side receives the hook reference, and the managed argument
    /// is not replaced on return.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
    public virtual extern string Message
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string HelpFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// Dispatch goes through ICommand, so this call reaches the same interface method no matter
    /// where it sits in the class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
    public virtual extern int HelpContextID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern int Bitmap
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("esriSystem.OLE_HANDLE")]
      get;
    }
    public virtual extern string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
  }

  /// <summary>
  /// The attribute order here differs from the classes above. Attribute order has no effect on how
  /// the runtime treats the type.
  /// </summary>
  [Guid("061BD3E1-4245-4699-863C-DE478647FBE3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class ControlsEditingSketchDeltaXYCommandClass : ControlsEditingSketchDeltaXYCommand, ICommand
  {
    /// <summary>
    /// Member declaration order in a ComImport class does not define the vtable. Calls go through
    /// the implemented interfaces, which is why reordering members across these classes is
    /// harmless.
    /// </summary>
    public virtual extern bool Enabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern bool Checked
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Caption
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Tooltip
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// Marshalled from a BSTR like Name and Caption. A null BSTR returns null.
    /// </summary>
    public virtual extern string Message
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string HelpFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// Under the ICommand contract this number identifies a topic inside the file given by
    /// HelpFile, so the two values are read together.
    /// </summary>
    public virtual extern int HelpContextID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    /// <summary>
    /// Declared after the help properties here, yet it still maps to the same ICommand slot as
    /// OnCreate in the other classes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
    public virtual extern int Bitmap
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("esriSystem.OLE_HANDLE")]
      get;
    }
    public virtual extern string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
  }

  /// <summary>
  /// The Guid here is the only thing that separates this wrapper's behaviour from its neighbours.
  /// </summary>
  [Guid("4E6E4BB5-4B2E-4E1F-8E08-18E24FF80A13"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class ControlsEditingSketchDirectionCommandClass : ControlsEditingSketchDirectionCommand, ICommand
  {
    public virtual extern bool Enabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern bool Checked
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Caption
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Tooltip
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Message
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string HelpFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern int HelpContextID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    /// <summary>
    /// On the managed side this is a plain int, so it cannot be disposed or freed through this
    /// wrapper.
    /// </summary>
    public virtual extern int Bitmap
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("esriSystem.OLE_HANDLE")]
      get;
    }
    /// <summary>
    /// The hook passed here must support IDispatch, or the marshaller cannot pass it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
    public virtual extern string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// Throws COMException if the COM object reports failure, so callers that invoke it directly
    /// may need to catch that.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
  }

  /// <summary>
  /// This is another creatable coclass wrapper. Instances are runtime-callable wrappers whose COM
  /// lifetime is governed by reference counting, not by anything declared here.
  /// </summary>
  [Guid("9DB473E5-BF90-465B-8758-74C656F136EB"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class ControlsEditingSketchDirectionLengthCommandClass : ControlsEditingSketchDirectionLengthCommand, ICommand
  {
    /// <summary>
    /// Like every getter in these classes, it carries no managed fallback value.
    /// </summary>
    public virtual extern bool Enabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern bool Checked
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Caption
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Tooltip
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Message
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string HelpFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern int HelpContextID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern int Bitmap
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("esriSystem.OLE_HANDLE")]
      get;
    }
    /// <summary>
    /// The category string comes from the COM object at call time and is not fixed in this wrapper.
    /// </summary>
    public virtual extern string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// OnCreate and OnClick sit together at the end of this class. Their position has no bearing on
    /// how they are called.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
  }

  /// <summary>
  /// Creating this type creates the COM class with this CLSID. If that class is not registered on
  /// the machine, construction fails with a COMException.
  /// </summary>
  [Guid("2A876779-8A6A-4B73-9B89-AE0099B0571A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class ControlsEditingSketchFinishCommandClass : ControlsEditingSketchFinishCommand, ICommand
  {
    public virtual extern bool Enabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern bool Checked
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Caption
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Tooltip
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Message
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string HelpFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern int HelpContextID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    /// <summary>
    /// The int carries a handle value as-is. Its meaning depends on the COM object that returns it.
    /// </summary>
    public virtual extern int Bitmap
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("esriSystem.OLE_HANDLE")]
      get;
    }
    /// <summary>
    /// Receives the host's hook as IDispatch, exactly as in the other classes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
    public virtual extern string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// Forwarded unchanged to ICommand on the wrapped object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
  }

  /// <summary>
  /// This last wrapper follows the same pattern: only the CLSID in this Guid differs.
  /// </summary>
  [Guid("D69E981F-4FDE-4077-B224-0C58A35AF668"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class ControlsEditingSketchFinishPartCommandClass : ControlsEditingSketchFinishPartCommand, ICommand
  {
    /// <summary>
    /// Forwarded to ICommand. A failing HRESULT throws instead of returning false.
    /// </summary>
    public virtual extern bool Enabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern bool Checked
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Caption
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Tooltip
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string Message
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string HelpFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern int HelpContextID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    public virtual extern int Bitmap
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("esriSystem.OLE_HANDLE")]
      get;
    }
    public virtual extern string Category
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// The hook is marshalled as IDispatch with In direction, as in the other five classes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
    /// <summary>
    /// Has no managed body. The runtime routes the call to the COM object's ICommand
    /// implementation.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnClick();
  }
}
