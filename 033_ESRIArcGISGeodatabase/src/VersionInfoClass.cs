/*
 * Exposes read-only details of one geodatabase version held by a COM object, with each getter
 * forwarding to that object on every access. Parent returns another IVersionInfo, so callers can
 * walk up the version chain.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("23A7329C-AB83-11D4-A64C-0008C711C8C1")]
    public class VersionInfoClass : IVersionInfo, VersionInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsOwner();

        public virtual extern string VersionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern esriVersionAccess Access { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Created and Modified come back as VARIANTs marshaled to object, so callers must check
        /// the runtime type before casting.
        /// </summary>
        public virtual extern object Created { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        public virtual extern object Modified { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        
        public virtual extern IVersionInfo Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
