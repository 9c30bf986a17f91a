/*
 * Gives managed code a COM manager for models. After Initialize with a product environment, a
 * caller can list all models, fetch one by UID, create one from a name and description, or delete
 * one. Store, Cancel, Refresh, Clear and Shutdown cover the manager's life cycle. Each call goes
 * through the COM object's vtable in declaration order, so members must not be moved.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("B306435F-E78C-40C0-BD28-09F0081E192C")]
    public interface ICKBModelManager : ICDBManager
    {
        [DispId(1610678272)]
        string ID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678273)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        void Store();
        void Cancel();
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        void Shutdown();
        /// <summary>
        /// bRecycle has no MarshalAs, so it crosses with the COM interop default for bool, a
        /// two-byte VARIANT_BOOL.
        /// </summary>
        void Refresh([In] bool bRecycle);
        [DispId(1610743808)]
        string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743809)]
        bool IsEditable { get; }
        void Clear();
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModel GetModel([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelCollection GetAll();
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModel CreateModel([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription);
        void DeleteModel([In, MarshalAs(UnmanagedType.Interface)] ICKBModel pCKBModel);
    }
}
