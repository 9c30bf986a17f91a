using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM coclass wrapper: the runtime creates the native object from this Guid, and every member
    /// forwards to it, so member order and signatures must match the native interface layout. The
    /// double null terminator ends the list of source interfaces that supply events.
    /// </summary>
    [Guid("6FE0A99F-5188-4A72-BC96-5E243678E5D8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.Production.Engine.IPLEvents\0\0")]
    [ComImport()]
    public class ProductLibraryClass : 
        ProductLibrary, 
        IProductLibrary, 
        IPLEvents_Event, 
        IPLTSSuppressEvents, 
        ICDBUpgrade, 
        IProductEnvironmentDebug 
    {
        /// <summary>
        /// Each extern with InternalCall has no managed body; the call is routed through COM
        /// interop, and a failing HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductionComponentManager get_ComponentManager();
        /// <summary>
        /// The owner name is marshalled as a BSTR. Keep the workspace reference alive for as long
        /// as this library uses it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace get_Workspace();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICDBToolVersionManager get_ToolVersionManager();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Owner();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Editable();
        /// <summary>
        /// Returns the owner-qualified form of a table name. Pass it the bare name, not one that is
        /// already qualified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BuildQualifiedTableName([In, MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TableExists([In, MarshalAs(UnmanagedType.BStr)] string sTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable OpenTable([In, MarshalAs(UnmanagedType.BStr)] string sTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern tagCDBVersionData get_EnvironmentVersion();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductComponent FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductComponent FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFrameworkExtension get_Extension();
        /// <summary>
        /// Returns a string array built by the native side. The track-cancel argument lets a caller
        /// stop the operation part way through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray Cleanup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// Message and cancel objects are passed in the reverse order from CreateWorkspace and
        /// UpgradeWorkspace, so check the argument order at each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Create, upgrade and remove all take the owner as a separate BSTR, alongside config
        /// keywords (create and upgrade) and progress and message sinks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICDBObject get_CurrentCDBEntry();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CurrentCDBEntry([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pipCurrentCDBObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductLibraryEventManager get_ProductLibraryEventManager();
        /// <summary>
        /// Write-only property from IPLTSSuppressEvents. It takes a plain bool, with no marshalling
        /// attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SuppressEvents([In] bool p0);
        /// <summary>
        /// The upgrade count comes back through the out parameter. The return value is the
        /// comparison outcome only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// Failures are reported through the returned cdbUpgradeError value rather than a count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }

}
