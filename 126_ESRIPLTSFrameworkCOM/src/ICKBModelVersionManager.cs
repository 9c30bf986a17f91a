/*
 * Manages model versions through COM. After Initialize with a product environment, callers fetch a
 * version by UID, list all versions or only those tied to one model, create a version for a given
 * model and file, or delete one. Store, Cancel, Refresh, Clear and Shutdown cover the manager's
 * life cycle. Every call is bound by vtable slot in declaration order, so the blank line inside
 * the body has no effect, but moving members does.
 */
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("2344144A-ABD1-4379-B1C9-B1FB507F52D2")]
    public interface ICKBModelVersionManager : ICDBManager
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
        ICKBModelVersion GetModelVersion([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersionCollection GetAll();
        /// <summary>
        /// This overload takes the model as its last argument, unlike ICKBModel.CreateModelVersion,
        /// which has no model parameter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersion CreateModelVersion(
            [In] tagCDBVersionData oCDBVersionData,
            [In, MarshalAs(UnmanagedType.BStr)] string sVersionDate,
            [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In] ckbSchemaType eCKBSchemaType,
            [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile,
            [In, MarshalAs(UnmanagedType.Interface)] ICKBModel pCKBModel);
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersionCollection GetRelatedModelVersions([In, MarshalAs(UnmanagedType.Interface)] ICKBModel ipCKBModel);
        void DeleteModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
    }
}
