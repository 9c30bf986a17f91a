/*
 * Wraps a native COM class that both answers calls and raises events. Every method, property
 * accessor and event accessor is extern, so calls, handler subscriptions and removals are
 * forwarded to the one native object behind the wrapper. The class declares no fields, so any
 * state a call changes lives in that object, such as the value written to SuppressEvents. Because
 * casting to any listed interface queries that same object, that state is seen through each
 * interface. Arguments travel as BSTRs, interface pointers, VARIANT_BOOL and 32-bit integers, and
 * a failing HRESULT is thrown as a COMException.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// ComSourceInterfaces names IProductionDataEvents as the outgoing interface that the event
  /// members at the end of the class correspond to. The Guid is the CLSID the runtime activates
  /// when this wrapper is created.
  /// </summary>
  [ComSourceInterfaces(typeof(IProductionDataEvents))]
  [Guid("EE73EBD6-A659-4B2B-B03D-F37F547CE6A9")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class ProductionDataManagerClass : IProductionDataManager, ProductionDataManager, IProductionDataEvents_Event, IProductionDataManagerAdmin, IPLTSSuppressEvents
  {
    /// <summary>
    /// Only a getter is declared, so the extension can be read but not replaced from managed code.
    /// A null native pointer comes back as null.
    /// </summary>
    public virtual extern IFrameworkExtension Extension
    {
        [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
    }

    /// <summary>
    /// The result is typed by the interface that ProductionDataWorkspaceCollectionClass implements,
    /// so walk it with Count and Item. If the native side returns a null pointer, the result is
    /// null rather than an empty collection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDataWorkspaceCollection GetAll();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDatabase GetProductionDatabaseByWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);

    /// <summary>
    /// This is the same lookup shape as the method above plus an owner passed as a BSTR. A null
    /// owner string reaches the native method as a null BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDatabase GetProductionDatabaseByWorkspaceAndOwner([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface)] IFrameworkExtension ipFrameworkExtension);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Shutdown();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddDataWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveDataWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    /// <summary>
    /// Both parameters have the same type, so swapping them compiles without complaint. Keep the
    /// order: the old workspace first, the new one second.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ReplaceWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipOldWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipNewWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAllDataWorkspaces();
    /// <summary>
    /// This takes the data workspace wrapper rather than an IWorkspace. A caller that holds only an
    /// IWorkspace must obtain the wrapper first, for example from GetDataWorkspace below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RefreshDataWorkspace([In, MarshalAs(UnmanagedType.Interface)] IProductionDataWorkspace ipDataWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDataWorkspace GetDataWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDataWorkspaceCollection GetAllProductionDatabaseWorkspaces();
    /// <summary>
    /// iIndex is sent as a 32-bit integer; if the native call fails for that index, the failing
    /// HRESULT is thrown as a COMException.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDatabase GetProductionDatabaseByIndex([In] int iIndex);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddDataWorkspaceWithOwner([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveDataWorkspaceWithOwner([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDataWorkspace GetDataWorkspaceWithOwner([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner);
    /// <summary>
    /// blnPersistent is marshaled as a COM VARIANT_BOOL, the default for bool on COM interop calls.
    /// It is sent together with the workspace pointer and the owner BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetDataWorkspaceAsPersistent([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner, [In] bool blnPersistent);
    /// <summary>
    /// Unlike the other workspace calls here, this one identifies the workspace by an
    /// IWorkspaceName rather than an open IWorkspace. lngCount is sent as a 32-bit integer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateDataWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName ipWorkspaceName, [In, MarshalAs(UnmanagedType.BStr)] string strOwner, [In] int lngCount);

    /// <summary>
    /// This property is write-only: with no getter, managed code cannot read the current value
    /// back. Code that turns it on for a stretch of work has to remember the value it wants to
    /// restore and set that value again afterwards.
    /// </summary>
    public virtual extern bool SuppressEvents
    {
        set;
    }
      /// <summary>
      /// Both accessors are runtime-implemented calls into the native object, so reading the value
      /// after setting it goes back to native code rather than to a managed copy.
      /// </summary>
      public virtual extern ICDRModelVersion ActiveModelVersion {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
          get;
          // The new value is passed In as an interface pointer; assigning null passes a null
          // pointer to the native setter.
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
          [param: System.Runtime.InteropServices.InAttribute()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
          set;
      }
      /// <summary>
      /// Only a getter is declared. It returns the interface that ProductionComponentManagerClass
      /// implements, and a null native pointer comes back as null.
      /// </summary>
      public virtual extern IProductionComponentManager ComponentManager {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
          get;
      }
      /// <summary>
      /// Five In arguments are marshaled: the workspace and the message and cancel objects as
      /// interface pointers, and the owner and configuration keywords as BSTRs. A null keyword
      /// string reaches the native method as a null BSTR, and a failing HRESULT is thrown as a
      /// COMException once the call returns.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      public virtual extern void CreateWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
      /// <summary>
      /// Getter only; each read is a fresh native call, and nothing is cached on the managed side.
      /// </summary>
      public virtual extern bool Editable {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
          get;
      }
      public virtual extern tagCDBVersionData EnvironmentVersion {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
          get;
      }
      /// <summary>
      /// The BSTR returned by the native getter is converted to a managed string; a null BSTR
      /// becomes null.
      /// </summary>
      public virtual extern string Owner {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          get;
      }
      /// <summary>
      /// This takes the same arguments as CreateWorkspace, in the same order, except that it has no
      /// configuration keywords.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      public virtual extern void RemoveWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
      public virtual extern ICDBToolVersionManager ToolVersionManager {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
          get;
      }
      /// <summary>
      /// The argument list and its marshaling match CreateWorkspace, in the same order.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      public virtual extern void UpgradeWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
      /// <summary>
      /// Getter only; it returns the native workspace pointer wrapped as IWorkspace, or null for a
      /// null pointer.
      /// </summary>
      public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
          get;
      }
      /// <summary>
      /// The event accessors are extern, so there is no managed delegate field. Each += and -= is
      /// forwarded by the runtime to hook or unhook the handler on the native object's
      /// IProductionDataEvents callbacks. Remove handlers when done listening so the native object
      /// stops calling into them.
      /// </summary>
      public virtual extern event IProductionDataEvents_OnActiveModelVersionChangedEventHandler OnActiveModelVersionChanged;
      public virtual extern event IProductionDataEvents_OnAfterProductionDatabaseAddedEventHandler OnAfterProductionDatabaseAdded;
      public virtual extern event IProductionDataEvents_OnDataModelVersionsChangedEventHandler OnDataModelVersionsChanged;
      /// <summary>
      /// Additions and removals are separate events, so a listener that mirrors the set of
      /// workspaces must subscribe to both this event and the next one.
      /// </summary>
      public virtual extern event IProductionDataEvents_OnDataWorkspaceAddedEventHandler OnDataWorkspaceAdded;
      public virtual extern event IProductionDataEvents_OnDataWorkspaceRemovedEventHandler OnDataWorkspaceRemoved;
      public virtual extern event IProductionDataEvents_OnProductionDataChangedEventHandler OnProductionDataChanged;
  }
}
