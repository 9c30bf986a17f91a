/*
 * Declares a managed proxy for a native COM coclass. Because of ComImport and the extern
 * InternalCall members, no method has a managed body: each call is forwarded to the COM object the
 * runtime binds to this class, and all state lives there. With ClassInterfaceType.None, callers
 * use the public virtual QueryGeometry or cast to ITopologyNode for the explicit members.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Security.Policy;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("AA177A93-8E87-4392-B14B-571908BD3688")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class TopologyNodeClass : TopologyNode, ITopologyElement, ITopologyNode {
        
        /// <summary>
        /// A call through a class-typed reference lands here, and a call through an
        /// ITopologyNode-typed reference lands on the explicit QueryGeometry below; both reach the
        /// same native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

        extern IGeometry ITopologyNode.Geometry {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern bool ITopologyNode.IsSelected {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITopologyNode.QueryGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        
        extern bool ITopologyNode.IsDeleted {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IEnumTopologyParent ITopologyNode.Parents {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern bool ITopologyNode.Visited {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
