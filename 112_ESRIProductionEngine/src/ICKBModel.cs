/*
 * Exposes a COM model object to managed code. It has read-only identity and audit strings, a name,
 * and an alias and description that can be set. Its methods find, create and delete the model's
 * versions by UID or by version data. Early-bound calls go through the COM object's vtable in
 * declaration order, and the dual attributes plus DispIds let late-bound callers reach the
 * properties through IDispatch.
 */
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("DD22BF08-D306-4144-BA88-9BE7C0654386")]
    public interface ICKBModel : ICDBNamedObject
    {
        /// <summary>
        /// Late-bound IDispatch callers find each property by its DispId, so changing a DispId
        /// breaks late-bound access while vtable calls keep working.
        /// </summary>
        [DispId(1610678272)]
        UID ID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610678273)]
        string Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678274)]
        string CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678275)]
        string Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678276)]
        string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        [DispId(1610743808)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743809)]
        string Alias
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The getter and the setter are separate vtable entries, so they must keep this order
            // relative to each other and to the other members.
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1610743811)]
        string Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersion GetModelVersionById([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        /// <summary>
        /// The version data is an [In] struct passed by value, so the callee works on a copy and
        /// cannot change the caller's variable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersion GetModelVersionByVersion([In] tagCDBVersionData oCDBVersionData);
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersion CreateModelVersion([In] tagCDBVersionData oCDBVersionData, [In, MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In] ckbSchemaType eCKBSchemaType, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile);
        void DeleteModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
        /// <summary>
        /// Declared last, so it takes the final vtable slot, and any new member has to go after it.
        /// </summary>
        ICKBFileCollection RelatedFiles { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
