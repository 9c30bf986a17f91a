/*
 * Wraps a creatable COM coclass whose two methods carry no managed logic and forward straight to
 * the native object.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Security.Policy;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8C690139-67BE-4B5F-86D7-B73474DB26D0")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class TopologyWorkspaceExtensionClass : TopologyWorkspaceExtension, IWorkspaceExtension, IWorkspaceExtensionControl {
        
        /// <summary>
        /// pWorkspaceHelper is marked In, so the interface pointer goes to the native side and the
        /// caller's reference is not replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceHelper pWorkspaceHelper);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
    }
}
