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
    /// Creatable COM class whose members all take an IWorkspace as their first argument and forward
    /// to the component. NewRevSession and LoadRevSession each appear twice. The overloads differ
    /// in parameter count, so the compiler picks one by the number of arguments given.
    /// </summary>
    [ComImport, Guid("ADDDECCE-0DB9-4A7F-B4D6-F0CF620E979F"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevSessionManagerClass : RevSessionManager, IRevSessionManager
    {
        /// <summary>
        /// bCheckAllTables is an input-only bool passed alongside the workspace pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool WorkspaceContainsRevTables([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] bool bCheckAllTables);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckPermissions([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// The return string has no MarshalAs, so it uses default interop string marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetReviewerWorkspaceVersion([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// Returns a second IWorkspace wrapper, which the six-argument NewRevSession and
        /// LoadRevSession overloads take as ipAdminWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IWorkspace GetAdminWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// This six-argument overload takes an admin workspace, a config keyword and a spatial
        /// reference. For example, NewRevSession(ws, adminWs, "v", "u", "kw", sr) binds here, while
        /// a five-argument call binds to the overload below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRevSession NewRevSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersionName, [In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference);
        /// <summary>
        /// This six-argument overload takes an admin workspace and an IPropertySet. Calling with
        /// only workspace, id, version and user binds to the four-argument overload below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRevSession LoadRevSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipAdminWorkspace, [In] int lSessionID, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersionName, [In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipProperties);
        /// <summary>
        /// lSessionID is a 32-bit int, and bDeleteResults is an input-only bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRevSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] int lSessionID, [In] bool bDeleteResults);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRevSessionNameEnum GetRevSessionNames([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool WorkspaceContainsSessions([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// This five-argument overload has no admin workspace or spatial reference and takes a
        /// session name and a property set instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRevSession NewRevSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersionName, [In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrSessionName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipProperties);
        /// <summary>
        /// The shortest LoadRevSession takes only the workspace, session id, version name and user.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRevSession LoadRevSession([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] int lSessionID, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersionName, [In, MarshalAs(UnmanagedType.BStr)] string bstrUser);
        /// <summary>
        /// Both of the last two methods take IGPMessages and ITrackCancel pointers, and their
        /// parameters use default interop marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetAdminWorkspace(IWorkspace ipWorkspace, IWorkspace ipAdminWorkspace, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool UpgradeReviewerWorkspace(IWorkspace ipWorkspace, string bstrConfigKeyword, ISpatialReference ipSpatialReference, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
    }
}
