/*
 * Exposes a COM component, identified by the CLSID in its Guid attribute, as a .NET class whose
 * members all have no managed body and are forwarded by the runtime to the native object. A caller
 * creates it with new, which makes the runtime instantiate the registered COM class, then reaches
 * members through the public virtual methods or through the interfaces the class lists. Those
 * members take a product environment, production workspaces with configuration keywords and
 * message sinks, UIDs, file descriptions and cancel trackers. The class declares no fields, so all
 * state lives in the COM object.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes no class interface to COM, and the Guid is the CLSID the
    /// runtime activates on new; if no class is registered under it, construction throws a
    /// COMException.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("91DE885A-3A5F-4DD7-99B0-D334B731709C")]
    [ComImport]
    public class CKBFileManagerClass : CKBFileManager, ICDBManager, ICKBFileManager, ICDBUpgrade, IProductCleanup
    {
        /// <summary>
        /// The returned BSTR is converted to a managed string and its native copy is released by
        /// the marshaller.
        /// </summary>
        public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// These methods take no arguments; a failing HRESULT from the native call surfaces as an
        /// exception, since the signatures do not preserve it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        /// <summary>
        /// A managed object passed here reaches the native side through a COM-callable wrapper,
        /// while an object that came from COM is unwrapped to its native pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        /// <summary>
        /// In a COM signature the bool parameter is marshalled as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In] bool bRecycle);
        /// <summary>
        /// The configuration string is copied into a BSTR for the call and freed afterwards; a null
        /// string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Takes the same three parameters in the same order as CreateTables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Unlike CreateTables and UpgradeTables, this call takes no configuration keyword string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reinitialize();
        public virtual extern string SolutionName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string LastMod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Read-only; like the other getters, every read crosses into the COM object, and no value
        /// is cached on the managed side.
        /// </summary>
        public virtual extern bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// Explicit ICKBFileManager implementations that share names with the public members above;
        /// a call through an ICKBFileManager reference dispatches through that interface on the COM
        /// object, so editing one declaration does not change the other.
        /// </summary>
        extern string ESRI.Production.Engine.ICKBFileManager.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern tagCDBVersionData ESRI.Production.Engine.ICKBFileManager.Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string ESRI.Production.Engine.ICKBFileManager.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.Production.Engine.ICKBFileManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.Production.Engine.ICKBFileManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.Production.Engine.ICKBFileManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.Production.Engine.ICKBFileManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.Production.Engine.ICKBFileManager.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.Production.Engine.ICKBFileManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.Production.Engine.ICKBFileManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.Production.Engine.ICKBFileManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.Production.Engine.ICKBFileManager.Reinitialize();
        extern string ESRI.Production.Engine.ICKBFileManager.SolutionName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ESRI.Production.Engine.ICKBFileManager.LastMod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool ESRI.Production.Engine.ICKBFileManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.Production.Engine.ICKBFileManager.Clear();
        /// <summary>
        /// A null pointer from the native side comes back as null; any other result is wrapped in a
        /// runtime-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFile GetFile([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFileCollection GetAll();
        /// <summary>
        /// The five strings are marshalled positionally as BSTRs, so swapping two of them still
        /// compiles and reaches the native code with the values exchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFile CreateCKBFile([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In, MarshalAs(UnmanagedType.BStr)] string sFileType, [In, MarshalAs(UnmanagedType.BStr)] string sFilePath, [In, MarshalAs(UnmanagedType.BStr)] string sFileComment, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Identical to CreateCKBFile except for the extra sPath string, which sits just before
        /// pTrackCancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFile CreateCKBFileAtPath([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In, MarshalAs(UnmanagedType.BStr)] string sFileType, [In, MarshalAs(UnmanagedType.BStr)] string sFilePath, [In, MarshalAs(UnmanagedType.BStr)] string sFileComment, [In, MarshalAs(UnmanagedType.BStr)] string sPath, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// An ICKBFile obtained from GetFile, GetAll or a create method is unwrapped to its native
        /// pointer when passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteCKBFile([In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile);
        /// <summary>
        /// Looked up by UID like GetFile, but the result is returned as a geodatabase IRowBuffer
        /// rather than an ICKBFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IRowBuffer GetRowBuffer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
        /// <summary>
        /// Besides the cdbVOCompare result, the native call writes iUpgradeCount through the out
        /// parameter, so the caller must supply a variable, for example uint n; Compare(ws, tvm,
        /// true, out n).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// This public form carries bstrConfigKeyword between the workspace and the version
        /// manager; a caller holding only an ICDBUpgrade reference gets the four-argument form
        /// declared further down instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// The returned IBSTRArray is wrapped like other interface results, and a null pointer
        /// becomes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray Cleanup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Reached only through an ICDBUpgrade reference; it takes no configuration keyword, and
        /// its cdbUpgradeError result comes from the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
