/*
 * Wraps a creatable COM coclass whose two methods forward to the native object and each return an
 * IEnumLayer interface pointer.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Security.Policy;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("DC920630-3F82-48F6-80EC-59F471A702EC")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class TopologyLayerFactoryClass : TopologyLayerFactory, ILayerFactory {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer LoadLayers();
        
        /// <summary>
        /// inputObject is marshaled as a bare IUnknown, so any COM-visible object can be passed,
        /// and only the native side decides what it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
    }
}
