/*
 * Declares a restricted, IUnknown-based COM interface with one read-write Layer property,
 * marshalled as an ILayer interface pointer in both directions.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [InterfaceType(((short)(ComInterfaceType.InterfaceIsIUnknown)))]
    [Guid("F0269AE8-86FD-442A-B746-BF10219F9099")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)))]
    public interface IAIAProperties {
        
        /// <summary>
        /// The DispId fixes the property's dispatch identifier, even though calls through this
        /// IUnknown-based interface use vtable order.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.Carto.ILayer Layer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter takes the layer as an [In] interface pointer, the same marshalling the
            // getter uses for its return value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
