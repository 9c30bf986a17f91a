// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A COM interface for a product library component. It reads the component's version, creates,
    /// upgrades or removes its tables in a production workspace, reinitializes the component, and
    /// hands out its solution name, current user and eight CKB managers. It also runs a cleanup
    /// that returns strings. Calls go by vtable slot in declaration order, so the member order here
    /// must match the native interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("089669A9-C69A-43BC-AE2C-B97B72AE1F61"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductLibraryComponent
    {
        /// <summary>
        /// Version is returned as the tagCDBVersionData value type.
        /// </summary>
        tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Takes the production workspace, configuration keywords as a BSTR and a message
        /// collection; it returns nothing, so failure comes back as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Takes the same three parameters as CreateTables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Unlike create and upgrade, it takes no configuration keywords.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure surfaces only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        /// <summary>
        /// The BSTR is copied into a managed string and the native copy is freed by the marshaler.
        /// </summary>
        string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Returns the current user as an ICKBUser interface wrapper.
        /// </summary>
        ICKBUser CurrentUser
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This getter and the seven after it each return one CKB manager as an interface pointer;
        /// all are read-only and take consecutive slots.
        /// </summary>
        ICKBFileManager CKBFileManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        ICKBFileVersionManager CKBFileVersionManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        ICKBModelManager CKBModelManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        ICKBModelVersionManager CKBModelVersionManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        ICKBSpatialRefManager CKBSpatialRefManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        ICKBDatabaseManager CKBDatabaseManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        ICKBUserManager CKBUserManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        ICKBDatasetManager CKBDatasetManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Same shape as IProductCleanup.Cleanup: a cancel tracker goes in and an IBSTRArray comes
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBSTRArray Cleanup([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
}
