/*
 * Declares a managed runtime callable wrapper for a native COM class. None of its members has a
 * managed body, so every call marshals its arguments, runs on the COM object created from the
 * class GUID, and has its result wrapped again on return. Strings travel as BSTRs and object
 * arguments as COM interface pointers, with null passed as a null pointer. The class declares no
 * fields, so all state lives in the native object. Casting an instance to any of its listed
 * interfaces makes the runtime query that same object, so every interface shares that state.
 */
namespace ESRI.Production.Engine
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.DataSourcesGDB;
    using ESRI.ArcGIS.GeoDatabaseDistributed;
   
  /// <summary>
  /// FCanCreate together with the Guid lets `new` create the native object. The runtime activates
  /// the COM class registered under this CLSID, so changing the Guid binds the wrapper to a
  /// different class, or creation throws if nothing is registered under it.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("4F540102-E3A0-4D50-A41A-3E1890BEB9FD")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class ProductionComponentManagerClass : IProductionComponentManager, ProductionComponentManager, IProductionComponentManagerAdmin
  {
    /// <summary>
    /// The CLSID string is sent as a BSTR. The returned interface pointer is wrapped as
    /// IProductComponent, and a null pointer comes back as null. Like every member here without
    /// PreserveSig, a failing HRESULT is thrown as a COMException instead of being returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductComponent FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductComponent FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CreateComponents([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipCoreCatID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipCustomCatID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InitializeComponents([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipCatID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductComponent GetComponentByIndex([In] int iComponentIndex);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cancel();
    /// <summary>
    /// The result is a BSTR array interface; if the native side returns a null pointer, the managed
    /// result is null, so check it before reading entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IBSTRArray Cleanup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Shutdown();
        /// <summary>
        /// Count is a runtime-implemented getter with no managed field behind it, so each read is a
        /// fresh native call and no value is cached on the managed side.
        /// </summary>
        public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
