/*
 * COM interface holding a feature's field values by index, its field set, and a geometry in Shape.
 * The members occupy vtable slots in declared order after IDispatch's methods, and the IRowBuffer
 * base adds no slots here, so every member that callers need is listed.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>IFeatureBuffer Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("956A4E53-2482-11D1-89D8-006097AFF44E")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureBuffer : ESRI.ArcObjects.Core.IRowBuffer {
        
        /// <summary>
        /// The indexer compiles as get_Value and set_Value; assigned values are marshalled as
        /// VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        [System.Runtime.CompilerServices.IndexerName("Value")]
        System.Object this[[System.Runtime.InteropServices.In()] System.Int32 Index] {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get ;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set ;
        }
        
        [System.Runtime.InteropServices.DispId(1610678274)]
        ESRI.ArcObjects.Core.IFields Fields {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        /// <summary>
        /// Shape crosses COM as an interface pointer in both directions; assigning null sends a
        /// null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        ESRI.ArcObjects.Core.IGeometry Shape {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set ;
        }
    }
}
