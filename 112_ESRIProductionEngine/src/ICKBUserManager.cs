/*
 * Declares the COM contract for managing ICKBUser objects. Initialize receives an
 * IProductEnvironment. CreateUser, GetUser, GetAll and DeleteUser build, find by UID, list and
 * remove users, and GetAll returns them as an ICKBUserCollection. The interface is IUnknown-based
 * and ComImport, so the runtime builds its vtable only from the members declared here, in written
 * order. Reordering or removing one sends calls to the wrong native slot.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("A8945DBA-AA08-41D8-82F4-DF0E6EA0FA08")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBUserManager : ICDBManager
    {
        [DispId(0x60010000)]
        string ID { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        void Store();
        void Cancel();
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        void Shutdown();
        void Refresh([In] bool bRecycle);
        [DispId(0x60020000)]
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        bool IsEditable { get; }

        void Clear();
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBUser CreateUser([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In, MarshalAs(UnmanagedType.BStr)] string sUserName, [In, MarshalAs(UnmanagedType.BStr)] string sLastName, [In, MarshalAs(UnmanagedType.BStr)] string sFirstName);
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBUser GetUser([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBUserCollection GetAll();
        void DeleteUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser ipCKBUser);
    }
}
