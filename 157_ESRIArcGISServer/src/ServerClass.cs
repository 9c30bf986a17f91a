// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Managed class the runtime binds to the server COM class. Because the Server interface names
    /// it as its coclass, new Server() creates one of these. ClassInterface 0 (None) suppresses a
    /// generated class interface, and TypeLibType 2 (FCanCreate) marks the class creatable.
    /// </summary>
    [ComImport, ClassInterface((short) 0), Guid("28841DED-949A-4A34-A8FD-F48720735909"), TypeLibType((short) 2)]
    public class ServerClass : Server, IServer2, IServer
    {
        /// <summary>
        /// Members are virtual extern with InternalCall, so the runtime routes each call to the
        /// underlying COM object instead of to a managed body.
        /// </summary>
        public virtual extern IServerObjectManager ServerObjectManager { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern IServerObjectAdmin ServerObjectAdmin { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IServerObjectManager get_ServerObjectManager2([In, MarshalAs(UnmanagedType.BStr)] string UserInfo);
    }
}
